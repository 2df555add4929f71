/*
 * Turns prefixed name/value pairs from the "dados" table into five report data sources for a
 * medical bill. One header row comes from "conta-" fields. The line-item tables for procedures,
 * daily charges, materials and medicines come from "procedimento-", "diaria-", "material-" and
 * "medicamento-" fields. Each item reader gathers a group's values into instance fields and emits
 * a row at the group's closing field. Those fields are shared by all readers and kept between
 * calls, so a value missing from a group is taken from whatever was read last on the same
 * instance.
 */
namespace Relatorios.Business
{
    using System;
    using System.Data;
    using Microsoft.Reporting.WinForms;
    using Relatorios.Model;

    public class ContaMedicaBusiness
    {
        /// <summary>
        /// Scratch state for all the readers. nomeCampo holds the name suffix after the prefix, and
        /// the rest hold the current group's values. Nothing resets them, so they carry over
        /// between groups, readers and calls.
        /// </summary>
        private string nomeCampo, codigo, descricao, prestador, crm, qtde, vlrUnitario, vlrTotal, vlrFilme;
        #region ContaMedica

        public ReportDataSource LerContamedica(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(ContaMedica));
            dt.TableName = "ContaMedica";
            DataRow row = dt.NewRow();
            
            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // Only "conta-" fields are copied here. The item prefixes are ignored by this
                // reader.
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("conta-"))
                {
                    // Six is the length of "conta-". The rest is kept in its original case and
                    // used as the column name, so "CONTA-Nome" becomes "Nome". A repeated name
                    // keeps its last value.
                    nomeCampo = DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().Substring(6);
                    row[nomeCampo] = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                }
            }

            // The header row is added even when no "conta-" field exists.
            dt.Rows.Add(row);

            rp.Name = "ContaMedica";
            rp.Value = dt;

            return rp;
        }

        #endregion

        #region ServMedico

        public ReportDataSource LerServMedico(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(ContaServMedico));
            dt.TableName = "ContaServMedico";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                // The prefix test lowercases the name, but the switch below compares the suffix in
                // upper case with case sensitivity. So "procedimento-codigo" passes this test yet
                // matches no case and is ignored.
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("procedimento-"))
                {
                    // Thirteen is the length of "procedimento-".
                    nomeCampo = DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().Substring(13);
                    bool Flag = false;
                    switch (nomeCampo)
                    {
                        case "CODIGO": codigo = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "DESCRICAO": descricao = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "PRESTADOR": prestador = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "CRM": crm = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "QTDE": qtde = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (qtde.Equals(null))
                                qtde = "";
                            break;
                        case "VLRUNITARIO": vlrUnitario = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrUnitario.Equals(null))
                                vlrUnitario = "";
                            break;
                        case "VLRTOTAL": vlrTotal = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrTotal.Equals(null))
                                vlrTotal = "";
                            break;
                        case "VLRFILME": vlrFilme = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrFilme.Equals(null))
                                vlrFilme = "";
                            // Only VLRFILME sets Flag, so it closes the group. A procedure row is
                            // emitted once per VLRFILME, using whatever the shared fields hold at
                            // that moment.
                            Flag = true;
                            break;
                    }
                    if (Flag.Equals(true))
                    {
                        // The row is built from the shared fields, not from the current pair. For
                        // example, CODIGO=1, DESCRICAO=x, PRESTADOR=y, CRM=z, QTDE=2,
                        // VLRUNITARIO=5, VLRTOTAL=10, VLRFILME=0 gives one row with x, y and z
                        // uppercased and the numbers kept as the given strings. If DESCRICAO,
                        // PRESTADOR or CRM was never assigned on this instance, it is null and
                        // ToUpper throws.
                        row = dt.NewRow();
                        row["codigo"] = codigo;
                        row["descricao"] = descricao.ToUpper();
                        row["prestador"] = prestador.ToUpper(); ;
                        row["crm"] = crm.ToUpper(); ;
                        row["qtde"] = qtde;
                        row["vlrUnitario"] = vlrUnitario;
                        row["vlrTotal"] = vlrTotal;
                        row["vlrFilme"] = vlrFilme;
                        dt.Rows.Add(row);
                    }
                }
            }

            rp.Name = "ContaServMedico";
            rp.Value = dt;

            return rp;
        }

        #endregion

        #region ServHospital

        /// <summary>
        /// Uses the same grouping as the procedure reader, but there are no PRESTADOR, CRM or
        /// VLRFILME fields, so VLRTOTAL closes each group.
        /// </summary>
        public ReportDataSource LerServHospital(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(ContaServHospital));
            dt.TableName = "ContaServHospital";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("diaria-"))
                {
                    // Seven is the length of "diaria-". The suffix must again be upper case to
                    // match a case.
                    nomeCampo = DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().Substring(7);
                    bool Flag = false;
                    switch (nomeCampo)
                    {
                        case "CODIGO": codigo = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "DESCRICAO": descricao = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "QTDE": qtde = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (qtde.Equals(null))
                                qtde = "";
                            break;
                        case "VLRUNITARIO": vlrUnitario = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrUnitario.Equals(null))
                                vlrUnitario = "";
                            break;
                        case "VLRTOTAL": vlrTotal = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrTotal.Equals(null))
                                vlrTotal = "";
                            Flag = true;
                            break;
                    }
                    if (Flag.Equals(true))
                    {
                        // A group that omits CODIGO or DESCRICAO takes the value from an earlier
                        // group, reader or call on this instance. The code throws only if
                        // descricao was never set at all.
                        row = dt.NewRow();
                        row["codigo"] = codigo;
                        row["descricao"] = descricao.ToUpper();
                        row["qtde"] = qtde;
                        row["vlrUnitario"] = vlrUnitario;
                        row["vlrTotal"] = vlrTotal;
                        dt.Rows.Add(row);
                    }
                }
            }

            rp.Name = "ContaServHospital";
            rp.Value = dt;

            return rp;
        }

        #endregion

        #region ServMaterial

        /// <summary>
        /// Reads "material-" groups, each closed by VLRTOTAL, into the material table.
        /// </summary>
        public ReportDataSource LerServMaterial(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();
            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(ContaServMaterial));
            dt.TableName = "ContaServMaterial";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("material-"))
                {
                    // Nine is the length of "material-".
                    nomeCampo = DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().Substring(9);
                    bool Flag = false;
                    switch (nomeCampo)
                    {
                        case "CODIGO": codigo = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "DESCRICAO": descricao = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "QTDE": qtde = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (qtde.Equals(null))
                                qtde = "";
                            break;
                        case "VLRUNITARIO": vlrUnitario = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrUnitario.Equals(null))
                                vlrUnitario = "";
                            break;
                        case "VLRTOTAL": vlrTotal = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrTotal.Equals(null))
                                vlrTotal = "";
                            Flag = true;
                            break;
                    }
                    if (Flag.Equals(true))
                    {
                        row = dt.NewRow();
                        // This table's columns end in 2, unlike the plain names in the hospital
                        // table. The values still come from the shared fields, so a missing
                        // DESCRICAO here reuses the last one read anywhere.
                        row["codigo2"] = codigo;
                        row["descricao2"] = descricao.ToUpper();
                        row["qtde2"] = qtde;
                        row["vlrUnitario2"] = vlrUnitario;
                        row["vlrTotal2"] = vlrTotal;
                        dt.Rows.Add(row);
                    }
                }
            }

            rp.Name = "ContaServMaterial";
            rp.Value = dt;

            return rp;
        }

        #endregion

        #region ServMedicamento

        /// <summary>
        /// Reads "medicamento-" groups, each closed by VLRTOTAL, into the medicine table.
        /// </summary>
        public ReportDataSource LerServMedicamento(DataSet DadosXml)
        {
            ReportDataSource rp = new ReportDataSource();

            DataTable dt = ObjectToDataTable.CreateDataTable(typeof(ContaServMedicamento));
            dt.TableName = "ContaServMedicamento";
            DataRow row = dt.NewRow();

            for (int i = 0; i < DadosXml.Tables["dados"].Rows.Count; i++)
            {
                if (DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().ToLower().StartsWith("medicamento-"))
                {
                    // Twelve is the length of "medicamento-".
                    nomeCampo = DadosXml.Tables["dados"].Rows[i]["nomeCampo"].ToString().Substring(12);
                    bool Flag = false;
                    switch (nomeCampo)
                    {
                        case "CODIGO": codigo = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "DESCRICAO": descricao = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            break;
                        case "QTDE": qtde = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (qtde.Equals(null))
                                qtde = "";
                            break;
                        case "VLRUNITARIO": vlrUnitario = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrUnitario.Equals(null))
                                vlrUnitario = "";
                            break;
                        case "VLRTOTAL": vlrTotal = DadosXml.Tables["dados"].Rows[i]["valorCampo"].ToString();
                            if (vlrTotal.Equals(null))
                                vlrTotal = "";
                            Flag = true;
                            break;
                    }
                    if (Flag.Equals(true))
                    {
                        row = dt.NewRow();
                        // The column names here end in 1. A group without QTDE, VLRUNITARIO or
                        // VLRTOTAL before its closing field inherits those values from the
                        // previous group.
                        row["codigo1"] = codigo;
                        row["descricao1"] = descricao.ToUpper();
                        row["qtde1"] = qtde;
                        row["vlrUnitario1"] = vlrUnitario;
                        row["vlrTotal1"] = vlrTotal;
                        dt.Rows.Add(row);
                    }
                }
            }

            rp.Name = "ContaServMedicamento";
            rp.Value = dt;

            return rp;
        }

        #endregion
    }
}
