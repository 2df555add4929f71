/*
 * Builds the AutorizPagto report from the "dados" name/value pairs in two passes over the same
 * input. Organizar fills one header row with every field whose name is not a column of
 * AutorizPagtoTitulo, joining "instrucao" fields with newlines. OrganizarFilha1 collects only
 * those title fields, in upper case, into one row per group. A group is closed by the field that
 * matches the title table's last column.
 */
using System;

using System.Data;
using Microsoft.Reporting.WinForms;
using Relatorios.Model;

namespace Relatorios.Business
{
    class AutorizPagtoBusiness
    {
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(AutorizPagto));
            dt.TableName = "AutorizPagto";

            // Used only for its column names, which decide which fields are left out of the
            // header.
            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(AutorizPagtoTitulo));
            dt2.TableName = "AutorizPagtoTitulo";

            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // Instruction fields are checked first, so they reach the header even when their
                // name also matches a title column.
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    if (!row["instrucoes"].Equals(""))
                    {
                        row["instrucoes"] = row["instrucoes"] + "\n";
                    }
                    row["instrucoes"] = row["instrucoes"] + DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
                else
                {
                    bool Flag = false;
                    for (int j = 0; j < dt2.Columns.Count; j++)
                    {
                        // Case is ignored on both sides, and the whole name must match. For
                        // example, a field named after the second title column is excluded, but
                        // that name with an extra suffix is not.
                        if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt2.Columns[j].ToString().ToLower())
                            Flag = true;
                    }
                    if (!Flag)
                        row[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
            }

            dt.Rows.Add(row);

            rp.Name = dt.TableName;
            rp.Value = dt;

            return rp;
        }

        public ReportDataSource OrganizarFilha1(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(AutorizPagtoTitulo));
            dt2.TableName = "AutorizPagtoTitulo";

            // The working row is reused until a closing field arrives, so a repeated name inside
            // one group keeps only its last value.
            DataRow row2 = dt2.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                bool Flag = false;
                for (int j = 0; j < dt2.Columns.Count; j++)
                {
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt2.Columns[j].ToString().ToLower())
                        Flag = true;
                }
                if (Flag)
                {
                    row2[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString().ToUpper();
                    // The last column acts as the terminator. Fields that arrive after the final
                    // terminator are never added, and a group that lacks some columns keeps their
                    // new-row defaults.
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt2.Columns[dt2.Columns.Count - 1].ToString().ToLower())
                    {
                        dt2.Rows.Add(row2);
                        row2 = dt2.NewRow();
                    }
                }
            }
            rp.Name = dt2.TableName;
            rp.Value = dt2;

            return rp;
        }
    }
}
