/*
 * Converts the name/value pairs of the "dados" table (nomeCampo, valorCampo) into four report data
 * sources: one header and three child lists. Organizar builds the header row, gathering
 * "instrucao…" fields into instrucoes and leaving out any name that is a column of one of the
 * three child tables. OrganizarFilha1, OrganizarFilha3 and OrganizarFilha4 each rescan the same
 * pairs, keep only the names of their own table and cut them into rows. The four methods only read
 * the DataSet and share no state, so they can be called in any order.
 */
using Microsoft.Reporting.WinForms;
using Relatorios.Model;
using System;
using System.Data;

namespace Relatorios.Business
{
    public class GuiaSpSadtBusiness
    {
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadt));
            dt.TableName = "GuiaSpSadt";

            // These tables are built only so their column names can tell which pairs to keep out
            // of the header; no rows are ever added to them.
            DataTable dt2 = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadtSolicitados));
            dt2.TableName = "GuiaSpSadtSolicitados";

            DataTable dt3 = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadtExecutantes));
            dt3.TableName = "GuiaSpSadtExecutantes";

            DataTable dt4 = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadtExecutados));
            dt4.TableName = "GuiaSpSadtExecutados";

            // A single row gathers every header field. It is added once after the loop, so an
            // empty "dados" still yields one row of defaults.
            DataRow dr = dt.NewRow();
            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    // The cell starts as "", so entries are joined with "\n" and have no leading
                    // break. For example, "X","Y" gives "X\nY".
                    if (!(dr["instrucoes"].ToString().Equals("")))
                        dr["instrucoes"] = dr["instrucoes"] + "\n";
                    dr["instrucoes"] = dr["instrucoes"] + DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
                else
                {
                    // vdd turns true when the name matches a column of any child table. The three
                    // scans differ only in the table they check.
                    Boolean vdd = false;
                    for (int y = 0; y < dt2.Columns.Count; y++)
                    {
                        if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt2.Columns[y].ToString().ToLower())
                        {
                            vdd = true;
                        }
                    }

                    for (int y = 0; y < dt3.Columns.Count; y++)
                    {
                        if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt3.Columns[y].ToString().ToLower())
                        {
                            vdd = true;
                        }
                    }

                    for (int y = 0; y < dt4.Columns.Count; y++)
                    {
                        if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt4.Columns[y].ToString().ToLower())
                        {
                            vdd = true;
                        }
                    }


                    // The value is copied without upper-casing, and a repeated name keeps its last
                    // value. The name must be a header column, or the DataRow indexer throws.
                    if (!vdd)
                    {
                        dr[DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                    }
                }
            }

            dt.Rows.Add(dr);
            // Report data sources are bound by name, so this must match the dataset name the
            // report expects.
            rds.Name = dt.TableName;
            rds.Value = dt;
            return rds;
        }
        /// <summary>
        /// Builds the GuiaSpSadtSolicitados rows. Each pair whose name is one of its columns,
        /// compared without case, is stored upper-cased in the pending row; all other pairs are
        /// ignored.
        /// </summary>
        public ReportDataSource OrganizarFilha1(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadtSolicitados));
            dt.TableName = "GuiaSpSadtSolicitados";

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

                    // The pending row is added only when the last column by property order
                    // arrives. With columns A,B, the pairs A=p,B=q,A=r give one row (P,Q), and r
                    // never reaches the table. A lone B=s gives a row with A left at its default.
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
        /// <summary>
        /// Uses the same row cutting as OrganizarFilha1, over the GuiaSpSadtExecutantes columns. A
        /// name shared with another child table is also picked up here, since each method checks
        /// only its own columns.
        /// </summary>
        public ReportDataSource OrganizarFilha3(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadtExecutantes));
            dt.TableName = "GuiaSpSadtExecutantes";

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

                    // If a field repeats before the closing column appears, the later value
                    // overwrites the earlier one in the same row.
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
        /// <summary>
        /// Uses the same scheme for GuiaSpSadtExecutados: item fields arrive in sequence, and each
        /// item is closed by the field named after its last property.
        /// </summary>
        public ReportDataSource OrganizarFilha4(DataSet DadosXml)
        {
            ReportDataSource rds = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(GuiaSpSadtExecutados));
            dt.TableName = "GuiaSpSadtExecutados";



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

                    if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower() == dt.Columns[dt.Columns.Count - 1].ToString().ToLower())
                    {
                        dt.Rows.Add(dr);
                        dr = dt.NewRow();
                    }

                }
            }


            // Rows that never saw the closing field are not in dt, so a trailing partial item is
            // not shown.
            rds.Name = dt.TableName;
            rds.Value = dt;
            return rds;
        }
    }
}
