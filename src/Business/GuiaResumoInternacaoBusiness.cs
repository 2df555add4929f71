/*
 * Turns the name/value pairs of the "dados" table (nomeCampo, valorCampo) into two report data
 * sources. Organizar fills one header row, joining all "instrucao…" fields into instrucoes and
 * skipping names that are item columns. OrganizarFilha1 reads the same pairs again and cuts the
 * item fields into rows. Neither method changes the DataSet, so they can be called in either
 * order.
 */
using Microsoft.Reporting.WinForms;
using Relatorios.Model;
using System;
using System.Data;

namespace Relatorios.Business
{
    public class GuiaResumoInternacaoBusiness
    {
        /// <summary>
        /// Always yields exactly one header row, even when "dados" is empty. Every non-item name
        /// must be a header column, and an instrucoes column must exist, or the DataRow indexer
        /// throws.
        /// </summary>
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaResumoInternacao));
            dt.TableName = "GuiaResumoInternacao";

            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(GuiaResumoInternacaoItens));
            dt2.TableName = "GuiaResumoInternacaoItens";

            DataRow dr = dt.NewRow();
            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    // A new row holds "", so the first line gets no leading
                    // break. For example, instrucao1="A" then instrucao2="B" gives "A\nB".
                    if (!(dr["instrucoes"].ToString().Equals("")))
                        dr["instrucoes"] = dr["instrucoes"] + "\n";
                    dr["instrucoes"] = dr["instrucoes"] + DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
                else
                {
                    Boolean vdd = false;
                    for (int y = 0; y < dt2.Columns.Count; y++)
                    {
                        // A case-insensitive match marks the pair as item data for
                        // OrganizarFilha1, so it stays out of the header.
                        if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt2.Columns[y].ToString().ToLower())
                        {
                            vdd = true;
                        }
                    }
                    if (!vdd)
                    {
                        // The value is copied as is, unlike item values, which are upper-cased. A
                        // repeated name keeps its last value.
                        dr[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                    }
                }
            }

            dt.Rows.Add(dr);
            rds.Name = dt.TableName;
            rds.Value = dt;
            return rds;
        }
        /// <summary>
        /// Builds item rows from every pair whose name is an item column, ignoring case, and
        /// upper-cases each value. Pairs with other names are skipped, and an empty "dados" gives
        /// an empty table.
        /// </summary>
        public ReportDataSource OrganizarFilha1(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaResumoInternacaoItens));
            dt.TableName = "GuiaResumoInternacaoItens";

            DataRow dr = dt.NewRow();
            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                Boolean vdd = false;
                for (int y = 0; y < dt.Columns.Count; y++)
                {
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt.Columns[y].ToString().ToLower())
                    {
                        vdd = true;
                    }
                }
                if (vdd)
                {


                    dr[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString().ToUpper();

                    // Seeing the last property's column closes the row, so each item's fields must
                    // end with that one. With columns A,B,C, the pairs A=1,B=x,C=2,A=3 give one
                    // row (1,X,2), and the pending A=3 is dropped.
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt.Columns[dt.Columns.Count - 1].ToString().ToLower())
                    {
                        dt.Rows.Add(dr);
                        dr = dt.NewRow();
                    }
                }
            }


            rds.Name = dt.TableName;
            rds.Value = dt;
            return rds;
        }
    }
}
