/*
 * Checks rules shared by the report business classes, using requests built by Pedido.Ler.
 * Cabecalhos maps each upper-case report name to the call that turns a request into its header
 * data source. Itens maps each item table name to its model type and to the call that builds its
 * rows. The two theories run the same check over every entry. The facts cover the prefixed fields
 * of ContaMedicaBusiness, the empty columns of TermoGalnezoBusiness items and the failure on a
 * field that names no column; every test runs under the pt-BR culture set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using Microsoft.Reporting.WinForms;
using Relatorios.Business;
using Relatorios.Model;
using Xunit;

namespace Relatorios.Tests
{
    /// <summary>
    /// The rules the reports rest on: how fields become header and item rows.
    /// </summary>
    public class RegrasTests
    {
        /// <summary>
        /// Keys are the report names exactly as the first theory passes them; a name missing here
        /// makes that InlineData case throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Func<DataSet, ReportDataSource>> Cabecalhos =
            new Dictionary<string, Func<DataSet, ReportDataSource>>
            {
                { "ANEXOOPME", d => new AnexoOpmeBusiness().Organizar(d) },
                { "ANEXOQUIMIO", d => new AnexoQuimioBusiness().Organizar(d) },
                { "ANEXORADIO", d => new AnexoRadioBusiness().Organizar(d) },
                { "AUTORIZACAOPAGTO", d => new AutorizPagtoBusiness().Organizar(d) },
                { "BOLETO", d => new BoletoBusiness().OrganizarDadosBoleto(d) },
                { "CARTEIRASAME", d => new CarteiraSameBusiness().Organizar(d) },
                { "DANFE", d => new DanfeBusiness().OrganizarDanfe(d) },
                { "FATURA288", d => new Fatura288Business().OrganizarDadosFatura(d) },
                { "FATURAGERAL", d => new FaturaGeralBusiness().Organizar(d) },
                { "FICHAINTERNACAO", d => new FichaInternacaoBusiness().Organizar(d) },
                { "GUIACONSULTA", d => new GuiaConsultaBusiness().Organizar(d) },
                { "GUIAHONORARIOS", d => new GuiaHonorarioBusiness().Organizar(d) },
                { "GUIAOUTRASDESPESAS", d => new GuiaOutrasDespesasBusiness().Organizar(d) },
                { "GUIARESUMOINTERNACAO", d => new GuiaResumoInternacaoBusiness().Organizar(d) },
                { "GUIASOLICITACAOINTERNACAO", d => new GuiaSolicitacaoInternacaoBusiness().Organizar(d) },
                { "GUIASPSADT", d => new GuiaSpSadtBusiness().Organizar(d) },
            };

        /// <summary>
        /// Item1 is the model type whose columns the item theory builds its fields from; Item2
        /// builds the item rows from a request.
        /// </summary>
        private static readonly Dictionary<string, Tuple<Type, Func<DataSet, ReportDataSource>>> Itens =
            new Dictionary<string, Tuple<Type, Func<DataSet, ReportDataSource>>>
            {
                { "FaturaGeralItens", Item(typeof(FaturaGeralItens), d => new FaturaGeralBusiness().OrganizarItens(d)) },
                { "GuiaOutrasDespesasDespesas", Item(typeof(GuiaOutrasDespesasDespesas), d => new GuiaOutrasDespesasBusiness().OrganizarFilhas(d)) },
                { "GuiaSolicitacaoInternacaoItens", Item(typeof(GuiaSolicitacaoInternacaoItens), d => new GuiaSolicitacaoInternacaoBusiness().OrganizarFilhas(d)) },
                { "GuiaHonorarioItens", Item(typeof(GuiaHonorarioItens), d => new GuiaHonorarioBusiness().OrganizarFilha1(d)) },
                { "GuiaHonorarioEquipe", Item(typeof(GuiaHonorarioEquipe), d => new GuiaHonorarioBusiness().OrganizarFilha2(d)) },
                { "GuiaSpSadtSolicitados", Item(typeof(GuiaSpSadtSolicitados), d => new GuiaSpSadtBusiness().OrganizarFilha1(d)) },
                { "GuiaSpSadtExecutantes", Item(typeof(GuiaSpSadtExecutantes), d => new GuiaSpSadtBusiness().OrganizarFilha3(d)) },
                { "GuiaSpSadtExecutados", Item(typeof(GuiaSpSadtExecutados), d => new GuiaSpSadtBusiness().OrganizarFilha4(d)) },
                { "GuiaResumoInternacaoItens", Item(typeof(GuiaResumoInternacaoItens), d => new GuiaResumoInternacaoBusiness().OrganizarFilha1(d)) },
                { "AnexoQuimioMedicamentos", Item(typeof(AnexoQuimioMedicamentos), d => new AnexoQuimioBusiness().OrganizarFilhas(d)) },
                { "AutorizPagtoTitulo", Item(typeof(AutorizPagtoTitulo), d => new AutorizPagtoBusiness().OrganizarFilha1(d)) },
            };

        /// <summary>
        /// A lambda has no type of its own, so Tuple.Create could not infer one from it; this
        /// helper's typed parameter converts each lambda to the Func.
        /// </summary>
        private static Tuple<Type, Func<DataSet, ReportDataSource>> Item(Type modelo, Func<DataSet, ReportDataSource> organizar)
        {
            return Tuple.Create(modelo, organizar);
        }

        public RegrasTests()
        {
            // Test values use comma decimals and day-first dates, such as 150,00 and 2/12/2012.
            // xUnit makes a new instance for every test, so the culture is set again before each
            // one.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        [Theory]
        [InlineData("ANEXOOPME")]
        [InlineData("ANEXOQUIMIO")]
        [InlineData("ANEXORADIO")]
        [InlineData("AUTORIZACAOPAGTO")]
        [InlineData("BOLETO")]
        [InlineData("CARTEIRASAME")]
        [InlineData("DANFE")]
        [InlineData("FATURA288")]
        [InlineData("FATURAGERAL")]
        [InlineData("FICHAINTERNACAO")]
        [InlineData("GUIACONSULTA")]
        [InlineData("GUIAHONORARIOS")]
        [InlineData("GUIAOUTRASDESPESAS")]
        [InlineData("GUIARESUMOINTERNACAO")]
        [InlineData("GUIASOLICITACAOINTERNACAO")]
        [InlineData("GUIASPSADT")]
        public void InstructionLinesAreJoinedOneALineWithoutALeadingBreak(string nomeRelatorio)
        {
            // Two instruction fields in order; every header source is expected to join them with a
            // newline between the lines and nothing before the first.
            DataSet pedido = Pedido.Ler(nomeRelatorio, "instrucao1", "Nao receber apos o vencimento", "instrucao2", "Multa de 2%");

            DataTable cabecalho = (DataTable)Cabecalhos[nomeRelatorio](pedido).Value;

            Assert.Equal("Nao receber apos o vencimento\nMulta de 2%", cabecalho.Rows[0]["instrucoes"]);
        }

        [Theory]
        [InlineData("FaturaGeralItens")]
        [InlineData("GuiaOutrasDespesasDespesas")]
        [InlineData("GuiaSolicitacaoInternacaoItens")]
        [InlineData("GuiaHonorarioItens")]
        [InlineData("GuiaHonorarioEquipe")]
        [InlineData("GuiaSpSadtSolicitados")]
        [InlineData("GuiaSpSadtExecutantes")]
        [InlineData("GuiaSpSadtExecutados")]
        [InlineData("GuiaResumoInternacaoItens")]
        [InlineData("AnexoQuimioMedicamentos")]
        [InlineData("AutorizPagtoTitulo")]
        public void ItemRowsCloseOnTheLastColumnAndATrailingPartialItemIsDropped(string tabela)
        {
            // The expected columns come from the model type, so the request always matches
            // whatever columns that type has.
            DataTable modelo = ObjectToDataTable.CreateDataTable(Itens[tabela].Item1);
            List<string> campos = new List<string>();
            // Two whole items, each column in order, then the start of a third.
            for (int item = 1; item <= 3; item++)
                foreach (DataColumn coluna in modelo.Columns)
                {
                    // Item 3 stops before the last column and never completes. With columns codigo
                    // and descricao, the fields are codigo=codigo1, descricao=descricao1,
                    // codigo=codigo2, descricao=descricao2, codigo=codigo3, which must give two
                    // rows.
                    if (item == 3 && coluna.Ordinal == modelo.Columns.Count - 1)
                        break;
                    campos.Add(coluna.ColumnName);
                    // DateTime columns get day-first dates, 1/12/2012 for item 1; every other
                    // column gets its name plus the item number, such as descricao2.
                    campos.Add(coluna.DataType == typeof(DateTime) ? item + "/12/2012" : coluna.ColumnName + item);
                }

            DataTable itens = (DataTable)Itens[tabela].Item2(Pedido.Ler(tabela, campos.ToArray())).Value;

            // The partial third item adds no row.
            Assert.Equal(2, itens.Rows.Count);
            foreach (DataColumn coluna in itens.Columns)
                if (coluna.DataType == typeof(string))
                    Assert.Equal((coluna.ColumnName + 2).ToUpper(), itens.Rows[1][coluna]);
        }

        [Fact]
        public void ContaMedicaItemsTakeOnlyUpperCaseSuffixesOfTheirPrefix()
        {
            // diaria-descricao has a lower-case suffix and material-DESCRICAO another prefix;
            // neither may change the single diária row.
            DataSet pedido = Pedido.Ler("CONTAMEDICA",
                "diaria-CODIGO", "10", "diaria-DESCRICAO", "enfermaria", "diaria-descricao", "apartamento",
                "material-DESCRICAO", "gaze", "diaria-QTDE", "2", "diaria-VLRUNITARIO", "150,00", "diaria-VLRTOTAL", "300,00");

            DataTable diarias = (DataTable)new ContaMedicaBusiness().LerServHospital(pedido).Value;

            // Five values in the order CODIGO, DESCRICAO, QTDE, VLRUNITARIO, VLRTOTAL, with the
            // description upper-cased and the numbers kept as text.
            Assert.Equal(new object[] { "10", "ENFERMARIA", "2", "150,00", "300,00" }, diarias.Rows[0].ItemArray);
        }

        [Fact]
        public void TermItemsWithoutQuantityOrValuePrintThemEmpty()
        {
            // The items give only item and numcontrol fields, with no qtdeitem or valoritem.
            DataSet pedido = Pedido.Ler("TERMOGALNEZO", "item1", "cadeira de rodas", "numcontrol1", "77", "item2", "muleta", "numcontrol2", "78");

            DataTable itens = (DataTable)new TermoGalnezoBusiness().OrganizarDetalhes(pedido).Value;

            // The missing quantity and value come out as empty strings in the second and third
            // columns, not as DBNull.
            Assert.Equal(new object[] { "CADEIRA DE RODAS", "", "", "77" }, itens.Rows[0].ItemArray);
            Assert.Equal(new object[] { "MULETA", "", "", "78" }, itens.Rows[1].ItemArray);
        }

        [Fact]
        public void AFieldThatNamesNoColumnFailsTheRequest()
        {
            DataSet pedido = Pedido.Ler("GUIACONSULTA", "nome", "Carlos", "campoInexistente", "x");

            // The message has to name the unknown field.
            ArgumentException erro = Assert.Throws<ArgumentException>(() => new GuiaConsultaBusiness().Organizar(pedido));
            Assert.Contains("campoInexistente", erro.Message);
        }
    }
}
