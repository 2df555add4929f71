/*
 * Splits the "dados" name/value table of an other-expenses guide into a one-row header source and
 * a list of expense rows. The GuiaOutrasDespesasDespesas columns decide the split: Organizar skips
 * any field whose whole name matches one of them, and OrganizarFilhas keeps only those and closes
 * a row on the last column. Instrucao fields in the header are joined one per line.
 */
using System;
using System.Data;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: GuiaOutrasDespesasBusiness
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de guia outras despesas
     */
    public class GuiaOutrasDespesasBusiness
    {
        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtGuiaOutrasDespesas = ObjectToDataTable.CreateDataTable(typeof(GuiaOutrasDespesas));
            DtGuiaOutrasDespesas.TableName = "GuiaOutrasDespesas";
            // This table is built only to read its column names for the exclusion test below.
            DataTable DtGuiaOutrasDespesasDespesas = ObjectToDataTable.CreateDataTable(typeof(GuiaOutrasDespesasDespesas));
            DtGuiaOutrasDespesasDespesas.TableName = "GuiaOutrasDespesasDespesas";
            DataRow Row = DtGuiaOutrasDespesas.NewRow();

            Boolean Validar;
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
                    Validar = false;
                    for (int K = 0; K < DtGuiaOutrasDespesasDespesas.Columns.Count; K++)
                    {
                        // The whole name is matched, ignoring case. The loop does not stop early,
                        // so Validar ends true if any column matches.
                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaOutrasDespesasDespesas.Columns[K].ToString().ToLower())
                        {
                            Validar = true;
                        }
                    }
                    if (Validar == false)
                    {
                        // Everything else must be a GuiaOutrasDespesas column; a repeated name
                        // keeps its last value.
                        Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                }
            }
            DtGuiaOutrasDespesas.Rows.Add(Row);
            ReportDataSource.Name = DtGuiaOutrasDespesas.TableName;
            ReportDataSource.Value = DtGuiaOutrasDespesas;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource OrganizarFilhas(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtGuiaOutrasDespesasDespesas = ObjectToDataTable.CreateDataTable(typeof(GuiaOutrasDespesasDespesas));
            DtGuiaOutrasDespesasDespesas.TableName = "GuiaOutrasDespesasDespesas";
            // This row collects one expense until the table's last column arrives.
            DataRow Row = DtGuiaOutrasDespesasDespesas.NewRow();

            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                for (int K = 0; K < DtGuiaOutrasDespesasDespesas.Columns.Count; K++)
                {
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaOutrasDespesasDespesas.Columns[K].ToString().ToLower())
                    {
                        Validar = true;
                    }
                }
                if (Validar == true)
                {
                    // The value is upper-cased before it is stored. A name repeated before the
                    // closing column overwrites the earlier value in the same row.
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString().ToUpper();
                    // Example: with columns x, y, z, the input x=1, y=2, z=3 adds one row. Fields
                    // after the last z stay in a row that is never added, so they are lost.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaOutrasDespesasDespesas.Columns[DtGuiaOutrasDespesasDespesas.Columns.Count - 1].ToString().ToLower())
                    {
                        DtGuiaOutrasDespesasDespesas.Rows.Add(Row);
                        Row = DtGuiaOutrasDespesasDespesas.NewRow();
                    }
                }
            }
            ReportDataSource.Name = DtGuiaOutrasDespesasDespesas.TableName;
            ReportDataSource.Value = DtGuiaOutrasDespesasDespesas;
            return ReportDataSource;
        }
    }
}
