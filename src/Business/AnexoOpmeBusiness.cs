/*
 * Flattens the name/value pairs of the "dados" table (columns nomeCampo and valorCampo) into one
 * row of a table built from the AnexoOpme model. Every "instrucao" field is joined into the
 * instrucoes column, and the table is returned wrapped as a report data source.
 */
namespace Relatorios.Business
{
    using System;
    using System.Data;
    using Microsoft.Reporting.WinForms;
    using Relatorios.Model;


    public class AnexoOpmeBusiness
    {
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(AnexoOpme));
            dt.TableName = "AnexoOpme";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // The prefix test uses the lowercased name, so "Instrucao2" also counts.
                // Instruction lines are appended in input order. Any other name goes to the column
                // of that name, so a repeated name keeps its last value.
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

            // The row is added even when "dados" has no rows, so the report always receives
            // exactly one row.
            dt.Rows.Add(row);

            rp.Name = dt.TableName;
            rp.Value = dt;

            return rp;
        }
    }
}
