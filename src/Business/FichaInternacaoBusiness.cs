/*
 * Copies the whole "dados" name/value table into a single FichaInternacao row for the report. Each
 * instrucao field is added to instrucoes on its own line. Every other name must be a column of
 * that table, and a repeated name keeps its last value.
 */
using System;
using System.Data;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: FichaInternacaoBusiness
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de ficha de internação
     */
    public class FichaInternacaoBusiness
    {
        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFichaInternacao = ObjectToDataTable.CreateDataTable(typeof(FichaInternacao));
            DtFichaInternacao.TableName = "FichaInternacao";
            DataRow Row = DtFichaInternacao.NewRow();

            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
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
                    // The value is stored as read, without any change of case.
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                }
            }
            // The row is added even when the input is empty, so the report always gets exactly one
            // record.
            DtFichaInternacao.Rows.Add(Row);
            ReportDataSource.Name = DtFichaInternacao.TableName;
            ReportDataSource.Value = DtFichaInternacao;
            return ReportDataSource;
        }
    }
}
