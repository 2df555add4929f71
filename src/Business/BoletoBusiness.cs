/*
 * Builds the single header row of a Boleto report table from the "dados" name/value pairs. It
 * leaves out any field whose lowercased name starts with "historico" or "valorhistorico". Every
 * remaining field is copied by name, and "instrucao" fields are joined into instrucoes. The result
 * is returned as a report data source named "Boleto".
 */
using System;
using System.Collections;

using System.Data;
using Microsoft.Reporting.WinForms;
using Relatorios.Model;

namespace Relatorios.Business
{
    class BoletoBusiness
    {
        public ReportDataSource OrganizarDadosBoleto(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(Boleto));
            dt.TableName = "Boleto";
            DataRow row = dt.NewRow();

            // These are prefixes, not exact names. Both "historico3" and "valorHistorico1" are
            // excluded, because the field name is lowercased before comparing.
            ArrayList columns = new ArrayList();
            columns.Add("historico");
            columns.Add("valorhistorico");

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                bool Flag = false;
                for (int j = 0; j < columns.Count; j++)
                {
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith(columns[j].ToString()))
                        Flag = true;
                }
                if (!Flag)
                {
                    // For the fields that remain, instruction lines build up in input order. Any
                    // other name overwrites its column, so the last duplicate wins.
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
            }

            // One row is added even when every field was excluded or the input was empty.
            dt.Rows.Add(row);

            rp.Name = "Boleto";
            rp.Value = dt;

            return rp;
        }
    }
}
