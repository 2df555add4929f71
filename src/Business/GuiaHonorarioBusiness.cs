/*
 * Turns the "dados" name/value table of a fee guide into three report data sources: one header
 * row, item rows and team rows. The column names of the two child table types decide which fields
 * belong to which list. Organizar leaves out any name that is a column of either child table.
 * OrganizarFilha1 and OrganizarFilha2 each keep only their own names and close a record when their
 * table's last column arrives. Each method scans the full input on its own, so none depends on
 * another having run.
 */
using System;
using System.Data;
using Relatorios.Model;
using Microsoft.Reporting.WinForms;

namespace Relatorios.Business
{
    /*
     * Nome: GuiaHonorarioBusiness
     * Data de criação: 09/11/2012
     * Descrição: Massagens de conversão de guia de honorário
     */
    public class GuiaHonorarioBusiness
    {
        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource Organizar(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtGuiaHonorarios = ObjectToDataTable.CreateDataTable(typeof(GuiaHonorarios));
            DtGuiaHonorarios.TableName = "GuiaHonorarios";
            // The child tables are built here only so their column names can be matched. They stay
            // empty and are not returned.
            DataTable DtGuiaHonorarioItens = ObjectToDataTable.CreateDataTable(typeof(GuiaHonorarioItens));
            DtGuiaHonorarioItens.TableName = "GuiaHonorarioItens";
            DataTable DtGuiaHonorarioEquipe = ObjectToDataTable.CreateDataTable(typeof(GuiaHonorarioEquipe));
            DtGuiaHonorarioEquipe.TableName = "GuiaHonorarioEquipe";
            DataRow Row = DtGuiaHonorarios.NewRow();

            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower().StartsWith("instrucao"))
                {
                    //validar se ja tem instrução
                    if (!Row["instrucoes"].Equals(""))
                    {
                        //inserir quebra de linha
                        Row["instrucoes"] += "\n";
                    }
                    Row["instrucoes"] += DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                }
                else
                {
                    Validar = false;
                    for (int K = 0; K < DtGuiaHonorarioItens.Columns.Count; K++)
                    {
                        // A name found in either child table is excluded from the header. If that
                        // name is also a header column, the header never receives it.
                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaHonorarioItens.Columns[K].ToString().ToLower())
                        {
                            Validar = true;
                        }
                    }
                    for (int K = 0; K < DtGuiaHonorarioEquipe.Columns.Count; K++)
                    {
                        if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaHonorarioEquipe.Columns[K].ToString().ToLower())
                        {
                            Validar = true;
                        }
                    }
                    if (Validar == false)
                    {
                        // The remaining names go to the header unchanged. A name that none of the
                        // three tables has makes the assignment throw.
                        Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString();
                    }
                }
            }
            DtGuiaHonorarios.Rows.Add(Row);
            ReportDataSource.Name = DtGuiaHonorarios.TableName;
            ReportDataSource.Value = DtGuiaHonorarios;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource OrganizarFilha1(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtGuiaHonorarioItens = ObjectToDataTable.CreateDataTable(typeof(GuiaHonorarioItens));
            DtGuiaHonorarioItens.TableName = "GuiaHonorarioItens";
            // Fields for one item build up in this row until the closing column is seen.
            DataRow Row = DtGuiaHonorarioItens.NewRow();

            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                for (int K = 0; K < DtGuiaHonorarioItens.Columns.Count; K++)
                {
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaHonorarioItens.Columns[K].ToString().ToLower())
                    {
                        Validar = true;
                    }
                }
                if (Validar == true)
                {
                    // Values are upper-cased, and a record closes on the last column of
                    // GuiaHonorarioItens. With columns (a, b), the input a=1, b=2, a=3, b=4 gives
                    // two rows, and any item fields after the final b are dropped.
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString().ToUpper();
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaHonorarioItens.Columns[DtGuiaHonorarioItens.Columns.Count - 1].ToString().ToLower())
                    {
                        DtGuiaHonorarioItens.Rows.Add(Row);
                        // Starting a new row keeps one item's values out of the next. A column
                        // missing from the next item stays at its default.
                        Row = DtGuiaHonorarioItens.NewRow();
                    }
                }
            }
            ReportDataSource.Name = DtGuiaHonorarioItens.TableName;
            ReportDataSource.Value = DtGuiaHonorarioItens;
            return ReportDataSource;
        }

        /*
         * Metodo para organizar os dados
         */
        public ReportDataSource OrganizarFilha2(DataSet DadosXml)
        {
            ReportDataSource ReportDataSource = new ReportDataSource();
            DataTable DtGuiaHonorarioEquipe = ObjectToDataTable.CreateDataTable(typeof(GuiaHonorarioEquipe));
            DtGuiaHonorarioEquipe.TableName = "GuiaHonorarioEquipe";
            // The team list follows the same scheme as the item list, checked against the
            // GuiaHonorarioEquipe columns instead.
            DataRow Row = DtGuiaHonorarioEquipe.NewRow();

            Boolean Validar;
            for (int I = 0; I < DadosXml.Tables["dados"].Rows.Count; I++)
            {
                Validar = false;
                for (int K = 0; K < DtGuiaHonorarioEquipe.Columns.Count; K++)
                {
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaHonorarioEquipe.Columns[K].ToString().ToLower())
                    {
                        Validar = true;
                    }
                }
                if (Validar == true)
                {
                    // Values are upper-cased and matched by whole name. A name that is a column of
                    // both child tables is copied into both lists.
                    Row[DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString()] = DadosXml.Tables["dados"].Rows[I]["valorCampo"].ToString().ToUpper();
                    // A record is written each time the team table's last column is seen; fields
                    // that follow the final one are not added.
                    if (DadosXml.Tables["dados"].Rows[I]["nomeCampo"].ToString().ToLower() == DtGuiaHonorarioEquipe.Columns[DtGuiaHonorarioEquipe.Columns.Count - 1].ToString().ToLower())
                    {
                        DtGuiaHonorarioEquipe.Rows.Add(Row);
                        Row = DtGuiaHonorarioEquipe.NewRow();
                    }
                }
            }
            ReportDataSource.Name = DtGuiaHonorarioEquipe.TableName;
            ReportDataSource.Value = DtGuiaHonorarioEquipe;
            return ReportDataSource;
        }
    }
}
