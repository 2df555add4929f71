/*
 * Builds a header row and a list of item rows for the TermoGalnezo report from the "dados"
 * name/value pairs, split by four name prefixes: item, qtdeitem, valoritem and numcontrol.
 * OrganizarDados copies every field outside those prefixes into the single header row.
 * OrganizarDetalhes reads only those prefixed fields and closes an item row at each numcontrol
 * field. Both need the same DataSet for the report to receive all fields.
 */
namespace Relatorios.Business
{
    using System;
    using System.Collections;
    using System.Data;
    using Microsoft.Reporting.WinForms;
    using Relatorios.Model;

    /// <summary>
    /// Family planning term: one header row plus item rows. The item description persists across
    /// items and calls on the same instance; quantity and value start empty for each item.
    /// </summary>
    public class TermoGalnezoBusiness
    {
        /// <summary>
        /// numcontrol is overwritten just before each item row is built, while qtde and valor are
        /// set back to null right after it.
        /// </summary>
        private string descricao, qtde, valor, numcontrol;
        public ReportDataSource OrganizarDados(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(TermoGalnezo));
            dt.TableName = "TermoGalnezo";
            DataRow row = dt.NewRow();

           // These are matched as lowercase prefixes, so "item3" or "QtdeItem3" land in this list
           // and stay out of the header.
           ArrayList columns = new ArrayList();
            columns.Add("item");
            columns.Add("qtdeitem");
            columns.Add("valoritem");
            columns.Add("numcontrol");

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
                        // There is no instruction joining here. Each remaining field, including
                        // any "instrucao" one, goes to the column of its exact name, and a
                        // repeated name keeps its last value.
                        row[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
            }

            // One header row is always added, even for empty input.
            dt.Rows.Add(row);

            rp.Name = "TermoGalnezo";
            rp.Value = dt;

            return rp;
        }


        public ReportDataSource OrganizarDetalhes(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(TermoGalnezoItens));
            dt.TableName = "TermoGalnezoItens";
            DataRow row = dt.NewRow();

           ArrayList columns = new ArrayList();
            columns.Add("item");
            columns.Add("qtdeitem");
            columns.Add("valoritem");
            columns.Add("numcontrol");

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                bool Flag = false;
                for (int j = 0; j < columns.Count; j++)
                {
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith(columns[j].ToString()))
                        Flag = true;
                }
                if (Flag)
                {
                    bool flagInsert;
                    // Any name that matches a listed prefix but not the first three is treated as
                    // numcontrol, because that is the only prefix left.
                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith(columns[0].ToString()))
                    {
                        descricao = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                        flagInsert = false;
                    }
                    else if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith(columns[1].ToString()))
                    {
                        qtde = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                        flagInsert = false;
                    }
                    else if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith(columns[2].ToString()))
                    {
                        valor = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                        flagInsert = false;
                    }
                    else
                    {
                        numcontrol = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                        flagInsert = true;
                    }

                    // For example, item=A, qtdeitem=2, numcontrol=7, numcontrol=8 gives the rows
                    // (A, 2, empty, 7) and (A, empty, empty, 8). If numcontrol arrives before any
                    // item field on this instance, ToUpper on the null description throws.
                    if (flagInsert.Equals(true))
                    {
                        row = dt.NewRow();
                        row["descricao"] = descricao.ToUpper();
                        if (qtde == null)
                            qtde = "";
                        row["qtde"] = qtde;
                        if (valor == null)
                            valor = "";
                        row["valor"] = valor;
                        if (numcontrol == null)
                            numcontrol = "";
                        row["numcontrol"] = numcontrol;

                        dt.Rows.Add(row);
                        // Clearing these values makes an item without its own qtdeitem or
                        // valoritem field show empty strings instead of the previous item's
                        // values.
                        qtde = valor = null;
                    }
                }
            }

            rp.Name = "TermoGalnezoItens";
            rp.Value = dt;

            return rp;
        }
    }
}
