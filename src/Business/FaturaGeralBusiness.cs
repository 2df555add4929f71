/*
 * Builds the header and item data sources of a general invoice from the "dados" name/value table.
 * Organizar routes each field by its whole name, compared case-insensitively: names that are
 * FaturaGeralItens columns are left out, instrucao fields are joined into instrucoes, and the rest
 * fill one header row. OrganizarItens takes only the item-column names and starts a new item each
 * time the table's last column arrives.
 */
using System;
using System.Data;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: FaturaGeralBusiness
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de fatura geral
     */
    public class FaturaGeralBusiness
    {
        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFaturaGeral = ObjectToDataTable.CreateDataTable(typeof(FaturaGeral));
            DtFaturaGeral.TableName = "FaturaGeral";
            // This table is created only for its column names, which decide what Organizar skips.
            // It is never filled or returned here.
            DataTable DtFaturaGeralItens = ObjectToDataTable.CreateDataTable(typeof(FaturaGeralItens));
            DtFaturaGeralItens.TableName = "FaturaGeralItens";
            DataRow Row = DtFaturaGeral.NewRow();

            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                // Every "instrucao..." field is joined into instrucoes, one per line.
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
                    for (int K = 0; K < DtFaturaGeralItens.Columns.Count; K++)
                    {
                        // The whole name is compared, not a prefix, so a suffixed name such as an
                        // item column followed by a digit is not treated as an item field here.
                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtFaturaGeralItens.Columns[K].ToString().ToLower())
                        {
                            Validar = true;
                        }
                    }
                    if (Validar == false)
                    {
                        Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                }
            }
            DtFaturaGeral.Rows.Add(Row);
            ReportDataSource.Name = DtFaturaGeral.TableName;
            ReportDataSource.Value = DtFaturaGeral;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource OrganizarItens(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFaturaGeralItens = ObjectToDataTable.CreateDataTable(typeof(FaturaGeralItens));
            DtFaturaGeralItens.TableName = "FaturaGeralItens";
            DataRow Row = DtFaturaGeralItens.NewRow();

            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                for (int K = 0; K < DtFaturaGeralItens.Columns.Count; K++)
                {
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtFaturaGeralItens.Columns[K].ToString().ToLower())
                    {
                        Validar = true;
                    }
                }
                if (Validar == true)
                {
                    // Values are upper-cased. A row is added when the name equals the last column,
                    // so that column must come last in each item. Example: with columns a, b, c,
                    // the fields a=1, b=2, c=3, a=4 give one row (1, 2, 3), and the trailing a=4
                    // is never added.
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString().ToUpper();
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtFaturaGeralItens.Columns[DtFaturaGeralItens.Columns.Count - 1].ToString().ToLower())
                    {
                        DtFaturaGeralItens.Rows.Add(Row);
                        // A fresh row starts the next item, so values from the previous item do
                        // not carry over.
                        Row = DtFaturaGeralItens.NewRow();
                    }
                }
            }
            ReportDataSource.Name = DtFaturaGeralItens.TableName;
            ReportDataSource.Value = DtFaturaGeralItens;
            return ReportDataSource;
        }
    }
}
