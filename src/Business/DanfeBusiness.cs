/*
 * Turns a flat list of name/value rows from the "dados" table of a DataSet into the two report
 * data sources of a DANFE. OrganizarDanfe fills a single header row with every field whose name
 * does not begin with a product prefix, and joins "instrucao" fields into instrucoes.
 * OrganizarDanfeProdutos keeps only the product fields and writes one product row each time a
 * produtoAliqIcms field arrives. Each method scans the whole input on its own and keeps its own
 * copy of the twelve prefixes, so the two lists must change together. The product values are held
 * in instance fields between rows.
 */
using System;
using System.Data;
using System.Collections;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: DanfeBusiness
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão do nf
     */
    public class DanfeBusiness
    {
        /// <summary>
        /// These fields hold the latest value seen for each product column while
        /// OrganizarDanfeProdutos walks the rows, and are reset after each product row.
        /// </summary>
        private string produtoCodigo;
        private string produtoNome;
        private string produtoNcm;
        private string produtoCst;
        private string produtoCfop;
        private string produtoUnid;
        private string produtoQuant;
        private string produtoValorUnitario;
        private string produtoValorTotal;
        private string produtoBaseIcms;
        private string produtoValorIcms;
        /// <summary>
        /// Setting this field is what closes a product in OrganizarDanfeProdutos; the other eleven
        /// only collect values until then.
        /// </summary>
        private string produtoAliqIcms;

        #region Métodos

        /*
         * Metodo para organizar os dados do Danfe
         */
        public ReportDataSource OrganizarDanfe(DataSet DadosXml)
        {
            // Builds the header data source: one row holding every field that is neither a product
            // field nor an instruction, plus the joined instructions.
            ReportDataSource ReportDataSource = new ReportDataSource();
            // The columns come from the Danfe model type. Every field name that reaches the plain
            // assignment below must be one of these columns, because the DataRow indexer throws
            // ArgumentException for an unknown column name.
            DataTable DtDanfe = ObjectToDataTable.CreateDataTable(typeof(Danfe));
            DtDanfe.TableName = "Danfe";
            // One row collects all header fields. A name that appears twice overwrites the earlier
            // value, so the last occurrence wins.
            DataRow Row = DtDanfe.NewRow();
            // These are the prefixes of the product fields. Those fields belong to
            // OrganizarDanfeProdutos and are skipped here. If a prefix is missing from this list,
            // that product field falls through to the header row and must then exist as a Danfe
            // column.
            ArrayList Campos = new ArrayList();
            Campos.Add("produtoCodigo");
            Campos.Add("produtoNome");
            Campos.Add("produtoNcm");
            Campos.Add("produtoCst");
            Campos.Add("produtoCfop");
            Campos.Add("produtoUnid");
            Campos.Add("produtoQuant");
            Campos.Add("produtoValorUnitario");
            Campos.Add("produtoValorTotal");
            Campos.Add("produtoBaseIcms");
            Campos.Add("produtoValorIcms");
            Campos.Add("produtoAliqIcms");

            //percorrer pelo xml
            Boolean Validar;
            // The DataSet must contain a table named "dados" with nomeCampo and valorCampo
            // columns. If that table is empty, the result is still one row with only default
            // values.
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                //percorrer pelos campos de produtos da NF
                for (int K = 0; K < Campos.Count; K++)
                {
                    // Both sides are lowered before the prefix test, so PRODUTONOME and
                    // produtoNome2 both count as product fields. The inner loop does not stop at
                    // the first hit; Validar only records whether any prefix matched.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[K].ToString().ToLower()))
                    {
                        Validar = true;
                    }
                }
                if (Validar == false)
                {
                    //validar se ja tem instrução
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                    {
                        // A newline is placed in front of each instruction except when the column
                        // still equals the empty string, so rows A, B, C give "A\nB\nC" once the
                        // column starts out empty.
                        if (!Row["instrucoes"].Equals(""))
                        {
                            //inserir quebra de linha
                            Row["instrucoes"] += "\n";
                        }
                        Row["instrucoes"] += DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                    else
                    {
                        // Any other name is used as the column name as it stands. The value is
                        // stored as read, without the upper-casing that product rows get.
                        Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                }
            }
            // The row is added only after the scan, so it holds every header field and all joined
            // instructions.
            DtDanfe.Rows.Add(Row);
            // The report viewer matches data sources by this name, so it has to match the dataset
            // the report expects.
            ReportDataSource.Name = "Danfe";
            ReportDataSource.Value = DtDanfe;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados da NF produtos
         */
        public ReportDataSource OrganizarDanfeProdutos(DataSet DadosXml)
        {
            // Builds the product data source: one row per product, taken only from the prefixed
            // product fields. Every other input row is ignored.
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtDanfeProdutos = ObjectToDataTable.CreateDataTable(typeof(DanfeProdutos));
            DtDanfeProdutos.TableName = "DanfeProdutos";
            DataRow Row = DtDanfeProdutos.NewRow();
            // This list must match the one in OrganizarDanfe, and its order matters here. The
            // branch chain below tests Campos[0] through Campos[10] by index and treats any other
            // prefix match as the closing produtoAliqIcms field.
            ArrayList Campos = new ArrayList();
            Campos.Add("produtoCodigo");
            Campos.Add("produtoNome");
            Campos.Add("produtoNcm");
            Campos.Add("produtoCst");
            Campos.Add("produtoCfop");
            Campos.Add("produtoUnid");
            Campos.Add("produtoQuant");
            Campos.Add("produtoValorUnitario");
            Campos.Add("produtoValorTotal");
            Campos.Add("produtoBaseIcms");
            Campos.Add("produtoValorIcms");
            Campos.Add("produtoAliqIcms");

            Boolean Validar;
            int Indice = 0;
            // Product fields must arrive grouped per product, with produtoAliqIcms last. Values
            // seen before it are gathered into the instance fields and written out together when
            // it appears.
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                //percorrer pelos campos de produtos da NF
                for (int K = 0; K < Campos.Count; K++)
                {
                    // This is the same prefix test as in OrganizarDanfe: a name passes if, once
                    // lowered, it begins with any of the twelve prefixes.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[K].ToString().ToLower()))
                    {
                        Validar = true;
                    }
                }
                if (Validar == true)
                {
                    // Each branch stores its value and clears Validar, so only the closing field
                    // creates a row. Example: produtoCodigo1=p1, produtoNome1=caneta,
                    // produtoAliqIcms1=18 stores codigo and nome, and the third row emits P1,
                    // CANETA, 18 with the other nine columns empty.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[0].ToString().ToLower()))
                    {
                        produtoCodigo = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                        Validar = false;
                    }
                    else
                    {
                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[1].ToString().ToLower()))
                        {
                            produtoNome = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                            Validar = false;
                        }
                        else
                        {
                            if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[2].ToString().ToLower()))
                            {
                                produtoNcm = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                Validar = false;
                            }
                            else
                            {
                                if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[3].ToString().ToLower()))
                                {
                                    produtoCst = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                    Validar = false;
                                }
                                else
                                {
                                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[4].ToString().ToLower()))
                                    {
                                        produtoCfop = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                        Validar = false;
                                    }
                                    else
                                    {
                                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[5].ToString().ToLower()))
                                        {
                                            produtoUnid = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                            Validar = false;
                                        }
                                        else
                                        {
                                            if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[6].ToString().ToLower()))
                                            {
                                                produtoQuant = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                                Validar = false;
                                            }
                                            else
                                            {
                                                if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[7].ToString().ToLower()))
                                                {
                                                    produtoValorUnitario = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                                    Validar = false;
                                                }
                                                else
                                                {
                                                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[8].ToString().ToLower()))
                                                    {
                                                        produtoValorTotal = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                                        Validar = false;
                                                    }
                                                    else
                                                    {
                                                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[9].ToString().ToLower()))
                                                        {
                                                            produtoBaseIcms = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                                            Validar = false;
                                                        }
                                                        else
                                                        {
                                                            if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[10].ToString().ToLower()))
                                                            {
                                                                produtoValorIcms = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                                                Validar = false;
                                                            }
                                                            else
                                                            {
                                                                // This branch is reached by any name that passed the
                                                                // prefix test but matched none of the first eleven
                                                                // prefixes, which with the current list means
                                                                // produtoAliqIcms. A prefix added to Campos without
                                                                // its own branch would end up here, be stored as the
                                                                // rate and close a row.
                                                                produtoAliqIcms = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                                                                Validar = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A row is emitted for each closing field. The fields are reset after it, so a
                    // field missing from a product is empty.
                    if (Validar.Equals(true))
                    {
                        Indice = Indice + 1;
                        Row = DtDanfeProdutos.NewRow();
                        // A field this product never set is null, either from the last reset or
                        // because this is a new instance. It becomes an empty string so that the
                        // ToUpper calls below have a value to work on.
                        if (produtoCodigo == null)
                        {
                            produtoCodigo = "";
                        }
                        if (produtoNome == null)
                        {
                            produtoNome = "";
                        }
                        if (produtoNcm == null)
                        {
                            produtoNcm = "";
                        }
                        if (produtoCst == null)
                        {
                            produtoCst = "";
                        }
                        if (produtoCfop == null)
                        {
                            produtoCfop = "";
                        }
                        if (produtoUnid == null)
                        {
                            produtoUnid = "";
                        }
                        if (produtoQuant == null)
                        {
                            produtoQuant = "";
                        }
                        if (produtoValorUnitario == null)
                        {
                            produtoValorUnitario = "";
                        }
                        if (produtoValorTotal == null)
                        {
                            produtoValorTotal = "";
                        }
                        if (produtoBaseIcms == null)
                        {
                            produtoBaseIcms = "";
                        }
                        if (produtoValorIcms == null)
                        {
                            produtoValorIcms = "";
                        }
                        if (produtoAliqIcms == null)
                        {
                            produtoAliqIcms = "";
                        }
                        // Every product value is upper-cased, numbers included. Digits and
                        // separators do not change, so a quantity like 2,5 stays 2,5.
                        Row["produtoCodigo"] = produtoCodigo.ToUpper();
                        Row["produtoNome"] = produtoNome.ToUpper();
                        Row["produtoNcm"] = produtoNcm.ToUpper();
                        Row["produtoCst"] = produtoCst.ToUpper();
                        Row["produtoCfop"] = produtoCfop.ToUpper();
                        Row["produtoUnid"] = produtoUnid.ToUpper();
                        Row["produtoQuant"] = produtoQuant.ToUpper();
                        Row["produtoValorUnitario"] = produtoValorUnitario.ToUpper();
                        Row["produtoValorTotal"] = produtoValorTotal.ToUpper();
                        Row["produtoBaseIcms"] = produtoBaseIcms.ToUpper();
                        Row["produtoValorIcms"] = produtoValorIcms.ToUpper();
                        Row["produtoAliqIcms"] = produtoAliqIcms.ToUpper();
                        DtDanfeProdutos.Rows.Add(Row);
                        produtoCodigo = produtoNome = produtoNcm = produtoCst = produtoCfop = produtoUnid = null;
                        produtoQuant = produtoValorUnitario = produtoValorTotal = produtoBaseIcms = produtoValorIcms = produtoAliqIcms = null;
                    }
                }
            }
            // Product fields read after the last closing field stay in the instance fields. They
            // become part of the first product of a later call on this same object.
            ReportDataSource.Name = "DanfeProdutos";
            ReportDataSource.Value = DtDanfeProdutos;
            return ReportDataSource;
        }
        #endregion
    }
}
