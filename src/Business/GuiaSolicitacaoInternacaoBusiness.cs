/*
 * Reshapes the nomeCampo/valorCampo pairs of the "dados" table into a header data source and an
 * item data source. Organizar writes one header row, appending each "instrucao…" value to
 * instrucoes and dropping names that are item columns. OrganizarFilhas rescans the same pairs and
 * turns the item fields into rows. Both methods only read the DataSet.
 */
using Microsoft.Reporting.WinForms;
using Relatorios.Model;
using System;
using System.Data;

namespace Relatorios.Business
{
    public class GuiaSolicitacaoInternacaoBusiness
    {
        /// <summary>
        /// The header row is added after the loop, so exactly one row is returned even when "dados"
        /// has no rows.
        /// </summary>
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaSolicitacaoInternacao));
            dt.TableName = "GuiaSolicitacaoInternacao";

            // Used only for its column names, which decide what the header leaves out; this table
            // never gets rows.
            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(GuiaSolicitacaoInternacaoItens));
            dt2.TableName = "GuiaSolicitacaoInternacaoItens";

            DataRow dr = dt.NewRow();
            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    // "instrucoes" starts as "". The line break is
                    // therefore added only between entries, never before the first one.
                    if (!(dr["instrucoes"].ToString().Equals("")))
                        dr["instrucoes"] = dr["instrucoes"] + "\n";
                    dr["instrucoes"] = dr["instrucoes"] + DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
                else
                {
                    Boolean vdd = false;
                    for (int y = 0; y < dt2.Columns.Count; y++)
                    {
                        if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt2.Columns[y].ToString().ToLower())
                        {
                            vdd = true;
                        }
                    }
                    if (!vdd)
                    {
                        // Reached only by names that are neither instructions nor item columns.
                        // Each must exist in the header table or the indexer throws, and a
                        // repeated name overwrites the earlier value.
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
        /// Fills item rows with upper-cased values. Pairs whose names are not item columns,
        /// compared without case, are skipped.
        /// </summary>
        public ReportDataSource OrganizarFilhas(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaSolicitacaoInternacaoItens));
            dt.TableName = "GuiaSolicitacaoInternacaoItens";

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

                    // The last column in property order ends an item. With columns X,Y, the pairs
                    // X=a,Y=b,X=c,Y=d make rows (A,B) and (C,D). A final X=e with no Y after it
                    // never becomes a row.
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
