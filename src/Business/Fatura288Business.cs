/*
 * Prepares the two data sources of a fatura 288 report from the "dados" name/value table.
 * OrganizarDadosFatura puts every field except the historico and valorhistorico pairs into one
 * header row and joins instrucao fields line by line. OrganizarDetalhes turns the pairs into
 * numbered detail rows. The detail method keeps the most recent historico in an instance field, so
 * each historico has to come before its valorhistorico.
 */
using System;
using System.Data;
using System.Collections;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: Fatura288Business
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de fatura 288
     */
    public class Fatura288Business
    {
        /// <summary>
        /// Holds the most recent historico text. It is not cleared after a row is written, so it
        /// carries into later rows and later calls on the same instance.
        /// </summary>
        private string historico;
        private string valor;

        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource OrganizarDadosFatura(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFatura288 = ObjectToDataTable.CreateDataTable(typeof(Fatura288));
            DtFatura288.TableName = "Fatura288";
            DataRow Row = DtFatura288.NewRow();
            ArrayList Campos = new ArrayList();
            Campos.Add("historico");
            Campos.Add("valorhistorico");

            //percorrer pelo xml
            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                for (int K = 0; K < Campos.Count; K++)
                {
                    // The Campos entries are already lowercase literals, so only the input name is
                    // lowered. A name starting with either prefix is left to OrganizarDetalhes.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[K].ToString()))
                    {
                        Validar = true;
                    }
                }
                if (Validar == false)
                {
                    //validar se ja tem instrução
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                    {
                        if (!Row["instrucoes"].Equals(""))
                        {
                            //inserir quebra de linha
                            Row["instrucoes"] += "\n";
                        }
                        Row["instrucoes"] += DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                    else
                    {
                        // Any other name must be a column of the Fatura288 table; otherwise the
                        // DataRow indexer throws.
                        Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                }
            }
            DtFatura288.Rows.Add(Row);
            ReportDataSource.Name = "Fatura288";
            ReportDataSource.Value = DtFatura288;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados 
         */
        public ReportDataSource OrganizarDetalhes(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFatura288 = ObjectToDataTable.CreateDataTable(typeof(Fatura288Detalhes));
            DtFatura288.TableName = "Fatura288Detalhes";
            DataRow Row = DtFatura288.NewRow();
            ArrayList Campos = new ArrayList();
            Campos.Add("historico");
            Campos.Add("valorhistorico");

            Boolean Validar;
            // This is a running 1-based sequence that counts the detail rows written and goes into
            // ordemDetalhe.
            int Indice = 0;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                for (int K = 0; K < Campos.Count; K++)
                {
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[K].ToString()))
                    {
                        Validar = true;
                    }
                }
                if (Validar == true)
                {
                    // Example: historico1=Tarifa, valorhistorico1=10,00, historico2=Juros,
                    // valorhistorico2=1,50 gives rows (1, TARIFA, 10,00) and (2, JUROS, 1,50). The
                    // text is upper-cased but the value keeps its case.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith(Campos[0].ToString()))
                    {
                        historico = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                        Validar = false;
                    }
                    else
                    {
                        // The only other prefix that can reach this branch is valorhistorico. It
                        // closes a detail row and pairs the value with the latest historico, so
                        // two values in a row repeat the same text.
                        valor = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                        Validar = true;

                    }
                    if (Validar.Equals(true))
                    {
                        Indice = Indice + 1;
                        Row = DtFatura288.NewRow();
                        Row["ordemDetalhe"] = Indice;
                        Row["historico"] = historico.ToUpper();
                        if (valor == null)
                        {
                            valor = "";
                        }
                        Row["valorHistorico"] = valor;
                        DtFatura288.Rows.Add(Row);
                    }
                }
            }
            ReportDataSource.Name = "Fatura288Detalhes";
            ReportDataSource.Value = DtFatura288;
            return ReportDataSource;
        }
    }
}
