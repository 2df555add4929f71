/*
 * Splits one stream of name/value pairs from the "dados" table into two report data sources:
 * Organizar builds the single header row of the AnexoQuimio table, and OrganizarFilhas builds the
 * repeated rows of the AnexoQuimioMedicamentos table. A field belongs to the child table when its
 * name equals one of that table's column names, ignoring case. Organizar skips those fields and
 * OrganizarFilhas takes only them, so both must receive the same DataSet for the report to see
 * every value.
 */
using System;

using System.Data;
using Microsoft.Reporting.WinForms;
using Relatorios.Model;

namespace Relatorios.Business
{
    public class AnexoQuimioBusiness
    {
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(AnexoQuimio));
            dt.TableName = "AnexoQuimio";
            
            // Built only so that its column names can tell which fields belong to the child rows;
            // no row is ever added to it here.
            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(AnexoQuimioMedicamentos));
            dt2.TableName = "AnexoQuimioMedicamentos";
            
            DataRow row = dt.NewRow();
            

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // Instruction names are tested before the child-column check, so they always go to
                // the header's instrucoes column, joined by newlines, even if a child column
                // shares the name.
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
                        // This is an exact match on the whole name after lowercasing both sides,
                        // not a prefix match as used for instructions.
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

        public ReportDataSource OrganizarFilhas(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(AnexoQuimioMedicamentos));
            dt2.TableName = "AnexoQuimioMedicamentos";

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
                    // Child values are uppercased, unlike the header values, which are copied as
                    // given.
                    row2[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString().ToUpper();
                    // The field matching the child table's last column closes a row. With columns
                    // A, B, C, the sequence A, B, C, A, C yields two rows, and the second keeps B
                    // at its new-row default. Fields after the last closing field are never added.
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
