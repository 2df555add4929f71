/*
 * Splits the "dados" name/value table of an A500 invoice into a one-row Detalhe source and an
 * Itens source of historico/value pairs. Both methods test the same two prefixes: one keeps the
 * names that do not match, the other keeps only those that do. Instrucao fields are not joined
 * here; they go to the column of that exact name like any other field.
 */
using System;
using System.Data;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: FaturaA500Business
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de fatura A500
     */
    public class FaturaA500Business
    {
        private string historico;
        private string valor;

        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource OrganizarDetalhe(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFaturaA500 = ObjectToDataTable.CreateDataTable(typeof(FaturaA500));
            DtFaturaA500.TableName = "Detalhe";
            DataRow Row = DtFaturaA500.NewRow();

            //percorrer pelo xml para montar registro de detalhe
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                // Every field that does not begin with historico or valorhistorico is copied into
                // the single row. A name missing from the FaturaA500 columns makes the assignment
                // throw, and a repeated name keeps its last value.
                if ((!DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("historico")) && (!DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("valorhistorico")))
                {
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                }
            }
            DtFaturaA500.Rows.Add(Row);
            ReportDataSource.Name = "Detalhe";
            ReportDataSource.Value = DtFaturaA500;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados 
         */
        public ReportDataSource OrganizarItens(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtFuraA500 = ObjectToDataTable.CreateDataTable(typeof(FaturaA500Historico));
            DtFuraA500.TableName = "Itens";
            DataRow Row;
            Boolean Validar;
            //percorrer pelo xml para montar os itens
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                // Pairs are formed in input order. A historico updates the pending text, and a
                // valorhistorico writes a row using it.
                if ((DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("historico")) || (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("valorhistorico")))
                {
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("historico"))
                    {
                        historico = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                        Validar = false;
                    }
                    else
                    {
                        valor = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                        Validar = true;

                    }
                    if (Validar.Equals(true))
                    {
                        Row = DtFuraA500.NewRow();
                        // The text is upper-cased and the value is kept as read. Since ToUpper is
                        // called on historico, some earlier row must already have set it on this
                        // instance.
                        Row["Historico"] = historico.ToUpper();
                        Row["ValorHistorico"] = valor;
                        DtFuraA500.Rows.Add(Row);
                    }
                }
            }
            ReportDataSource.Name = "Itens";
            ReportDataSource.Value = DtFuraA500;
            return ReportDataSource;
        }
    }
}
