using System;

using System.Data;
using Microsoft.Reporting.WinForms;
using Relatorios.Model;

namespace Relatorios.Business
{
    /// <summary>
    /// Flattens the "dados" field/value list into a single-row "AnexoRadio" table. Instruction
    /// lines are merged the same way as in the other attachments.
    /// </summary>
    public class AnexoRadioBusiness
    {
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(AnexoRadio));
            dt.TableName = "AnexoRadio";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // Every "instrucao*" field goes into the single "instrucoes" cell, joined by
                // newlines.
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

            dt.Rows.Add(row);

            rp.Name = dt.TableName;
            rp.Value = dt;

            return rp;
        }
    }
}
