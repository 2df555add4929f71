/*
 * Collapses the "dados" name/value pairs into the single row of a CarteiraSame table and returns
 * it as a report data source. Fields named "instrucao…" are concatenated into instrucoes, and
 * every other field is written to the column named by nomeCampo.
 */
using System;

using System.Data;
using Microsoft.Reporting.WinForms;
using Relatorios.Model;

namespace Relatorios.Business
{
    class CarteiraSameBusiness
    {
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(CarteiraSame));
            dt.TableName = "CarteiraSame";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // Instruction lines are appended in input order, and a newline goes in only once
                // the column holds something other than an empty string. Repeated non-instruction
                // names overwrite each other.
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    if (!row["instrucoes"].Equals(""))
                    {
                        row["instrucoes"] = row["instrucoes"] + "\n";
                    }
                    row["instrucoes"] = row["instrucoes"] + DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
                else
                    row[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
            }

            // Exactly one row is produced, even for empty input.
            dt.Rows.Add(row);

            rp.Name = dt.TableName;
            rp.Value = dt;

            return rp;
        }
    }
}
