/*
 * Fills one GuiaConsulta row from the "dados" name/value table and wraps it as a report data
 * source named after the table. Fields whose names start with instrucao are gathered into
 * instrucoes, separated by newlines, and every other field is written to the column of the same
 * name.
 */
using System;
using System.Data;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: GuiaConsultaBusiness
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de guia de consulta
     */
    public class GuiaConsultaBusiness
    {
        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtGuiaConsulta = ObjectToDataTable.CreateDataTable(typeof(GuiaConsulta));
            DtGuiaConsulta.TableName = "GuiaConsulta";
            DataRow Row = DtGuiaConsulta.NewRow();

            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                // This is a prefix test on the lowered name, so instrucao1, Instrucao2 and similar
                // names all join the same column.
                if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    //validar se ja tem instrução
                    if (!Row["instrucoes"].Equals(""))
                    {
                        //inserir quebra de linha
                        Row["instrucoes"] += "\n";
                    }
                    Row["instrucoes"] += DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                }
                else
                {
                    // A name that is not a GuiaConsulta column makes the DataRow indexer throw,
                    // which stops the whole conversion.
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                }
            }
            DtGuiaConsulta.Rows.Add(Row);
            ReportDataSource.Name = DtGuiaConsulta.TableName;
            ReportDataSource.Value = DtGuiaConsulta;
            return ReportDataSource;
        }
    }
}
