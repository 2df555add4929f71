/*
 * Exercises each business class through the calls frRelatorio makes for one report, on requests
 * built by Pedido.Ler under pt-BR. Tabela checks each data source's name and row count before a
 * test reads its values. In these tests, header text keeps the case it was sent in, while text in
 * item rows is upper-cased. Values stay the sent text except where a test expects a DateTime or
 * decimal, as with Fatura288's header and GuiaSpSadt2's dataExec. Items come either from numbered
 * fields (historico1, historico2) or from the same field names repeated once per item.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Microsoft.Reporting.WinForms;
using Relatorios.Business;
using Xunit;

namespace Relatorios.Tests
{
    /// <summary>
    /// One test a report: the request read as frRelatorio reads it, through the business class
    /// calls that frRelatorio makes for that nomeRelatorio, under the culture frRelatorio sets.
    /// </summary>
    public class TrabalhosTests
    {
        public TrabalhosTests()
        {
            // Amounts such as 1.234,56 and dates such as 10/01/2013 are parsed with this culture:
            // the first as 1234.56 and the second as 10 January 2013.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        /// <summary>
        /// Fails the test unless the source has the expected name and row count; returns the table
        /// for further checks.
        /// </summary>
        private static DataTable Tabela(ReportDataSource fonte, string nome, int linhas)
        {
            Assert.Equal(nome, fonte.Name);
            DataTable tabela = (DataTable)fonte.Value;
            Assert.Equal(linhas, tabela.Rows.Count);
            return tabela;
        }

        [Fact]
        public void FaturaA500()
        {
            // Numbered fields historicoN and valorhistoricoN, for N = 1 and 2, become the two
            // Itens rows, while credor and numeroFatura go to the single Detalhe row.
            DataSet pedido = Pedido.Ler("FATURAA500", "credor", "Cooperativa Exemplo", "numeroFatura", "77",
                "historico1", "consulta", "valorhistorico1", "10,00", "historico2", "exame", "valorhistorico2", "20,00");
            FaturaA500Business negocio = new FaturaA500Business();

            Assert.Equal("Cooperativa Exemplo", Tabela(negocio.OrganizarDetalhe(pedido), "Detalhe", 1).Rows[0]["credor"]);
            DataTable itens = Tabela(negocio.OrganizarItens(pedido), "Itens", 2);
            // The description is upper-cased, while the amount stays the text 10,00.
            Assert.Equal(new object[] { "CONSULTA", "10,00" }, new[] { itens.Rows[0]["historico"], itens.Rows[0]["valorHistorico"] });
            Assert.Equal(new object[] { "EXAME", "20,00" }, new[] { itens.Rows[1]["historico"], itens.Rows[1]["valorHistorico"] });
        }

        [Fact]
        public void Fatura288()
        {
            // Three numbered history entries; the header fields are typed, so their text has to
            // parse under pt-BR.
            DataSet pedido = Pedido.Ler("FATURA288", "sacado", "Empresa Exemplo", "dataEmissao", "25/12/2012",
                "valorTotalFatura", "1.234,56", "numeroFatura", "4321",
                "historico1", "mensalidade", "valorhistorico1", "1.000,00",
                "historico2", "coparticipacao", "valorhistorico2", "200,00",
                "historico3", "taxa", "valorhistorico3", "34,56");
            Fatura288Business negocio = new Fatura288Business();

            DataRow fatura = Tabela(negocio.OrganizarDadosFatura(pedido), "Fatura288", 1).Rows[0];
            Assert.Equal("Empresa Exemplo", fatura["sacado"]);
            // 25/12/2012 becomes 25 December 2012, 1.234,56 drops the group dot and becomes
            // 1234.56m, and 4321 becomes the decimal 4321m.
            Assert.Equal(new DateTime(2012, 12, 25), fatura["dataEmissao"]);
            Assert.Equal(1234.56m, fatura["valorTotalFatura"]);
            Assert.Equal(4321m, fatura["numeroFatura"]);
            DataTable detalhes = Tabela(negocio.OrganizarDetalhes(pedido), "Fatura288Detalhes", 3);
            for (int i = 0; i < 3; i++)
                Assert.Equal(i + 1, detalhes.Rows[i]["ordemDetalhe"]);
            Assert.Equal("COPARTICIPACAO", detalhes.Rows[1]["historico"]);
            // The third detail's value stays as the sent text, unlike valorTotalFatura in the
            // header.
            Assert.Equal("34,56", detalhes.Rows[2]["valorHistorico"]);
        }

        [Fact]
        public void FaturaGeral()
        {
            // The header fields come first, then the item fields repeat their names in one group
            // of five per item.
            DataSet pedido = Pedido.Ler("FATURAGERAL", "emitNome01", "Operadora Exemplo", "destNome", "Empresa",
                "descricao", "mensalidade", "beneficiario", "Ana", "quantidade", "1", "valorUnitario", "100,00", "valorTotal", "100,00",
                "descricao", "mensalidade", "beneficiario", "Bruno", "quantidade", "2", "valorUnitario", "50,00", "valorTotal", "100,00");
            FaturaGeralBusiness negocio = new FaturaGeralBusiness();

            Assert.Equal("Operadora Exemplo", Tabela(negocio.Organizar(pedido), "FaturaGeral", 1).Rows[0]["emitNome01"]);
            DataTable itens = Tabela(negocio.OrganizarItens(pedido), "FaturaGeralItens", 2);
            // Item text is upper-cased, so Ana becomes ANA, while emitNome01 in the header keeps
            // its case.
            Assert.Equal("ANA", itens.Rows[0]["beneficiario"]);
            Assert.Equal("BRUNO", itens.Rows[1]["beneficiario"]);
            Assert.Equal("50,00", itens.Rows[1]["valorUnitario"]);
        }

        [Fact]
        public void GuiaConsulta()
        {
            DataSet pedido = Pedido.Ler("GUIACONSULTA", "registroAns", "123456", "nome", "Maria da Silva");

            DataRow guia = Tabela(new GuiaConsultaBusiness().Organizar(pedido), "GuiaConsulta", 1).Rows[0];
            Assert.Equal("123456", guia["registroAns"]);
            Assert.Equal("Maria da Silva", guia["nome"]);
        }

        [Fact]
        public void GuiaOutrasDespesas()
        {
            // The items repeat codigo, quantidade and descricao, with the codes given as 03 and
            // then 02.
            DataSet pedido = Pedido.Ler("GUIAOUTRASDESPESAS", "registroAns", "123456", "totalGeral", "30,00",
                "codigo", "03", "quantidade", "1", "descricao", "seringa",
                "codigo", "02", "quantidade", "2", "descricao", "soro");
            GuiaOutrasDespesasBusiness negocio = new GuiaOutrasDespesasBusiness();

            Assert.Equal("30,00", Tabela(negocio.Organizar(pedido), "GuiaOutrasDespesas", 1).Rows[0]["totalGeral"]);
            DataTable despesas = Tabela(negocio.OrganizarFilhas(pedido), "GuiaOutrasDespesasDespesas", 2);
            // The rows stay in input order rather than being sorted by code, and 03 keeps its
            // leading zero as text.
            Assert.Equal(new object[] { "03", "SERINGA" }, new[] { despesas.Rows[0]["codigo"], despesas.Rows[0]["descricao"] });
            Assert.Equal(new object[] { "02", "SORO" }, new[] { despesas.Rows[1]["codigo"], despesas.Rows[1]["descricao"] });
        }

        [Fact]
        public void GuiaSolicitacaoInternacao()
        {
            // Two items of four repeated fields each follow the header fields nome and
            // diariasSolicitadas.
            DataSet pedido = Pedido.Ler("GUIASOLICITACAOINTERNACAO", "nome", "Carlos", "diariasSolicitadas", "3",
                "codigoItem", "30602", "descricao", "cirurgia", "quantidadeSolicitada", "1", "quantidadeAutorizada", "1",
                "codigoItem", "10101", "descricao", "visita", "quantidadeSolicitada", "3", "quantidadeAutorizada", "2");
            GuiaSolicitacaoInternacaoBusiness negocio = new GuiaSolicitacaoInternacaoBusiness();

            Assert.Equal("Carlos", Tabela(negocio.Organizar(pedido), "GuiaSolicitacaoInternacao", 1).Rows[0]["nome"]);
            DataTable itens = Tabela(negocio.OrganizarFilhas(pedido), "GuiaSolicitacaoInternacaoItens", 2);
            Assert.Equal("CIRURGIA", itens.Rows[0]["descricao"]);
            // The second item keeps its own authorised quantity of 2, not its requested 3.
            Assert.Equal(new object[] { "VISITA", "2" }, new[] { itens.Rows[1]["descricao"], itens.Rows[1]["quantidadeAutorizada"] });
        }

        [Fact]
        public void GuiaHonorarios()
        {
            // Procedure and team fields are interleaved: codigo, descricao and valorTotal, then
            // nome and cbo, twice over.
            DataSet pedido = Pedido.Ler("GUIAHONORARIOS", "nomeBeneficiario", "Carlos",
                "codigo", "30602", "descricao", "cirurgia", "valorTotal", "900,00",
                "nome", "Dr. Paulo", "cbo", "225125",
                "codigo", "30603", "descricao", "anestesia", "valorTotal", "300,00",
                "nome", "Dra. Rita", "cbo", "225151");
            GuiaHonorarioBusiness negocio = new GuiaHonorarioBusiness();

            Assert.Equal("Carlos", Tabela(negocio.Organizar(pedido), "GuiaHonorarios", 1).Rows[0]["nomeBeneficiario"]);
            // OrganizarFilha1 takes only the procedure fields from the interleaved list, and
            // OrganizarFilha2 below takes only the team fields; each still gives two rows.
            DataTable itens = Tabela(negocio.OrganizarFilha1(pedido), "GuiaHonorarioItens", 2);
            Assert.Equal(new object[] { "ANESTESIA", "300,00" }, new[] { itens.Rows[1]["descricao"], itens.Rows[1]["valorTotal"] });
            DataTable equipe = Tabela(negocio.OrganizarFilha2(pedido), "GuiaHonorarioEquipe", 2);
            Assert.Equal(new object[] { "DR. PAULO", "225125" }, new[] { equipe.Rows[0]["nome"], equipe.Rows[0]["cbo"] });
            Assert.Equal("DRA. RITA", equipe.Rows[1]["nome"]);
        }

        [Fact]
        public void GuiaSpSadt()
        {
            // dataExec1 is a header field here, followed by repeated requested-procedure and
            // executant fields.
            DataSet pedido = Pedido.Ler("GUIASPSADT", "nomeBeneficiario", "Carlos", "dataExec1", "25/12/2012",
                "codigoProcedSolic", "40301", "quantidadeAutorizada", "1",
                "codigoProcedSolic", "40302", "quantidadeAutorizada", "2",
                "nomeExec", "Dr. Paulo", "cboExec", "225125",
                "nomeExec", "Dra. Rita", "cboExec", "225151");
            GuiaSpSadtBusiness negocio = new GuiaSpSadtBusiness();

            DataRow guia = Tabela(negocio.Organizar(pedido), "GuiaSpSadt", 1).Rows[0];
            // The header keeps dataExec1 as the text 25/12/2012.
            Assert.Equal(new object[] { "Carlos", "25/12/2012" }, new[] { guia["nomeBeneficiario"], guia["dataExec1"] });
            DataTable solicitados = Tabela(negocio.OrganizarFilha1(pedido), "GuiaSpSadtSolicitados", 2);
            Assert.Equal(new object[] { "40302", "2" }, new[] { solicitados.Rows[1]["codigoProcedSolic"], solicitados.Rows[1]["quantidadeAutorizada"] });
            // OrganizarFilha3 reads the executant pairs, upper-casing their names.
            DataTable executantes = Tabela(negocio.OrganizarFilha3(pedido), "GuiaSpSadtExecutantes", 2);
            Assert.Equal("DRA. RITA", executantes.Rows[1]["nomeExec"]);
        }

        [Fact]
        public void GuiaSpSadt2()
        {
            // The same GuiaSpSadtBusiness handles GUIASPSADT2; this request adds executed
            // procedures, each with a date, a description and a total.
            DataSet pedido = Pedido.Ler("GUIASPSADT2", "nomeBeneficiario", "Carlos",
                "nomeExec", "Dr. Paulo", "cboExec", "225125",
                "nomeExec", "Dra. Rita", "cboExec", "225151",
                "dataExec", "25/12/2012", "descricaoExec", "raio x", "valorTotalExec", "1.234,56",
                "dataExec", "26/12/2012", "descricaoExec", "tomografia", "valorTotalExec", "900,00");
            GuiaSpSadtBusiness negocio = new GuiaSpSadtBusiness();

            Assert.Equal("Carlos", Tabela(negocio.Organizar(pedido), "GuiaSpSadt", 1).Rows[0]["nomeBeneficiario"]);
            Assert.Equal("DR. PAULO", Tabela(negocio.OrganizarFilha3(pedido), "GuiaSpSadtExecutantes", 2).Rows[0]["nomeExec"]);
            DataTable executados = Tabela(negocio.OrganizarFilha4(pedido), "GuiaSpSadtExecutados", 2);
            // In the executed rows dataExec becomes a DateTime, 25 December 2012, while
            // valorTotalExec stays the text 1.234,56 and the description is upper-cased.
            Assert.Equal(new object[] { new DateTime(2012, 12, 25), "RAIO X", "1.234,56" },
                new[] { executados.Rows[0]["dataExec"], executados.Rows[0]["descricaoExec"], executados.Rows[0]["valorTotalExec"] });
            Assert.Equal(new DateTime(2012, 12, 26), executados.Rows[1]["dataExec"]);
        }

        [Fact]
        public void GuiaResumoInternacao()
        {
            // Header fields nomeBeneficiario and cid1, then two procedures of three repeated
            // fields each.
            DataSet pedido = Pedido.Ler("GUIARESUMOINTERNACAO", "nomeBeneficiario", "Carlos", "cid1", "K35",
                "codigoProcedimento", "30602", "descricao", "cirurgia", "valorTotal", "900,00",
                "codigoProcedimento", "10101", "descricao", "visita", "valorTotal", "80,00");
            GuiaResumoInternacaoBusiness negocio = new GuiaResumoInternacaoBusiness();

            Assert.Equal("K35", Tabela(negocio.Organizar(pedido), "GuiaResumoInternacao", 1).Rows[0]["cid1"]);
            DataTable itens = Tabela(negocio.OrganizarFilha1(pedido), "GuiaResumoInternacaoItens", 2);
            Assert.Equal("CIRURGIA", itens.Rows[0]["descricao"]);
            Assert.Equal(new object[] { "10101", "80,00" }, new[] { itens.Rows[1]["codigoProcedimento"], itens.Rows[1]["valorTotal"] });
        }

        [Fact]
        public void AnexoOpme()
        {
            // These numbered fields stay in the single header row: descricao1 and qtdeSolicitada1
            // are columns, not an item, and Placa keeps its case.
            DataSet pedido = Pedido.Ler("ANEXOOPME", "nomeBeneficiario", "Carlos", "descricao1", "Placa", "qtdeSolicitada1", "2");

            DataRow anexo = Tabela(new AnexoOpmeBusiness().Organizar(pedido), "AnexoOpme", 1).Rows[0];
            Assert.Equal(new object[] { "Carlos", "Placa", "2" }, new[] { anexo["nomeBeneficiario"], anexo["descricao1"], anexo["qtdeSolicitada1"] });
        }

        [Fact]
        public void AnexoQuimio()
        {
            // Header fields nome and peso, then two medications of three repeated fields each.
            DataSet pedido = Pedido.Ler("ANEXOQUIMIO", "nome", "Carlos", "peso", "70",
                "descricao", "cisplatina", "dosagem", "50", "frequencia", "1",
                "descricao", "fluorouracil", "dosagem", "500", "frequencia", "2");
            AnexoQuimioBusiness negocio = new AnexoQuimioBusiness();

            Assert.Equal("70", Tabela(negocio.Organizar(pedido), "AnexoQuimio", 1).Rows[0]["peso"]);
            DataTable medicamentos = Tabela(negocio.OrganizarFilhas(pedido), "AnexoQuimioMedicamentos", 2);
            Assert.Equal("CISPLATINA", medicamentos.Rows[0]["descricao"]);
            // The second medication keeps its own dosage of 500.
            Assert.Equal(new object[] { "FLUOROURACIL", "500" }, new[] { medicamentos.Rows[1]["descricao"], medicamentos.Rows[1]["dosagem"] });
        }

        [Fact]
        public void AnexoRadio()
        {
            DataSet pedido = Pedido.Ler("ANEXORADIO", "nome", "Carlos", "doseTotal", "60");

            DataRow anexo = Tabela(new AnexoRadioBusiness().Organizar(pedido), "AnexoRadio", 1).Rows[0];
            Assert.Equal(new object[] { "Carlos", "60" }, new[] { anexo["nome"], anexo["doseTotal"] });
        }

        [Fact]
        public void Boleto()
        {
            // Boleto's header has typed columns for its two dates and the document value.
            DataSet pedido = Pedido.Ler("BOLETO", "pagador", "Carlos", "dataDocto", "25/12/2012", "venctoDocto", "10/01/2013",
                "valorDocto", "1.234,56", "historico1", "mensalidade", "valorhistorico1", "1.234,56");

            DataRow boleto = Tabela(new BoletoBusiness().OrganizarDadosBoleto(pedido), "Boleto", 1).Rows[0];
            Assert.Equal("Carlos", boleto["pagador"]);
            Assert.Equal(new DateTime(2012, 12, 25), boleto["dataDocto"]);
            // 10/01/2013 is read day first, as 10 January 2013.
            Assert.Equal(new DateTime(2013, 1, 10), boleto["venctoDocto"]);
            // 1.234,56 becomes 1234.56m.
            Assert.Equal(1234.56m, boleto["valorDocto"]);
        }

        [Fact]
        public void AutorizacaoPagto()
        {
            // The header fields come first, then two titles of three repeated fields each.
            DataSet pedido = Pedido.Ler("AUTORIZACAOPAGTO", "beneficiario", "Clinica", "vlrTotalBorderaux", "300,00",
                "nroTitulo", "11", "vlrPagto", "100,00", "contaCorrenteTit", "123-4",
                "nroTitulo", "12", "vlrPagto", "200,00", "contaCorrenteTit", "567-8");
            AutorizPagtoBusiness negocio = new AutorizPagtoBusiness();

            Assert.Equal("Clinica", Tabela(negocio.Organizar(pedido), "AutorizPagto", 1).Rows[0]["beneficiario"]);
            DataTable titulos = Tabela(negocio.OrganizarFilha1(pedido), "AutorizPagtoTitulo", 2);
            Assert.Equal(new object[] { "11", "100,00" }, new[] { titulos.Rows[0]["nroTitulo"], titulos.Rows[0]["vlrPagto"] });
            // The second title keeps its own account number, 567-8.
            Assert.Equal(new object[] { "12", "567-8" }, new[] { titulos.Rows[1]["nroTitulo"], titulos.Rows[1]["contaCorrenteTit"] });
        }

        [Fact]
        public void Danfe()
        {
            // The second product gives no name: it stays empty.
            DataSet pedido = Pedido.Ler("DANFE", "numero", "1001", "destNome", "Hospital",
                "produtoCodigo", "A1", "produtoNome", "luva", "produtoQuant", "10", "produtoAliqIcms", "18",
                "produtoCodigo", "A2", "produtoQuant", "5", "produtoAliqIcms", "12");
            DanfeBusiness negocio = new DanfeBusiness();

            Assert.Equal("Hospital", Tabela(negocio.OrganizarDanfe(pedido), "Danfe", 1).Rows[0]["destNome"]);
            // The second product leaves out produtoNome, yet its later fields stay in their own
            // columns and there are still two rows.
            DataTable produtos = Tabela(negocio.OrganizarDanfeProdutos(pedido), "DanfeProdutos", 2);
            Assert.Equal(new object[] { "A1", "LUVA", "10", "18" },
                new[] { produtos.Rows[0]["produtoCodigo"], produtos.Rows[0]["produtoNome"], produtos.Rows[0]["produtoQuant"], produtos.Rows[0]["produtoAliqIcms"] });
            // The missing name comes out as an empty string.
            Assert.Equal(new object[] { "A2", "", "5", "12" },
                new[] { produtos.Rows[1]["produtoCodigo"], produtos.Rows[1]["produtoNome"], produtos.Rows[1]["produtoQuant"], produtos.Rows[1]["produtoAliqIcms"] });
        }

        [Fact]
        public void CarteiraSame()
        {
            DataSet pedido = Pedido.Ler("CARTEIRASAME", "nome", "Carlos", "titular", "Ana");

            DataRow carteira = Tabela(new CarteiraSameBusiness().Organizar(pedido), "CarteiraSame", 1).Rows[0];
            Assert.Equal(new object[] { "Carlos", "Ana" }, new[] { carteira["nome"], carteira["titular"] });
        }

        [Fact]
        public void FichaInternacao()
        {
            // The request is named FICHAAMBULATORIAL; this class's summary says frRelatorio passes
            // it to FichaInternacaoBusiness, whose source is still named FichaInternacao.
            DataSet pedido = Pedido.Ler("FICHAAMBULATORIAL", "nomePaciente", "Carlos", "leito", "12B");

            DataRow ficha = Tabela(new FichaInternacaoBusiness().Organizar(pedido), "FichaInternacao", 1).Rows[0];
            Assert.Equal(new object[] { "Carlos", "12B" }, new[] { ficha["nomePaciente"], ficha["leito"] });
        }

        [Fact]
        public void TermoGalnezo()
        {
            // Item fields are numbered: item1, qtdeitem1, valoritem1 and numcontrol1 for the first
            // item, and so on.
            DataSet pedido = Pedido.Ler("TERMOGALNEZO", "nomeBeneficiario", "Carlos", "cpf", "123.456.789-00",
                "item1", "cadeira de rodas", "qtdeitem1", "1", "valoritem1", "800,00", "numcontrol1", "77",
                "item2", "muleta", "qtdeitem2", "2", "valoritem2", "90,00", "numcontrol2", "78");
            TermoGalnezoBusiness negocio = new TermoGalnezoBusiness();

            DataRow termo = Tabela(negocio.OrganizarDados(pedido), "TermoGalnezo", 1).Rows[0];
            Assert.Equal(new object[] { "Carlos", "123.456.789-00" }, new[] { termo["nomeBeneficiario"], termo["cpf"] });
            DataTable itens = Tabela(negocio.OrganizarDetalhes(pedido), "TermoGalnezoItens", 2);
            // The item values land in columns renamed descricao, qtde, valor and numControl, with
            // the description upper-cased.
            Assert.Equal(new object[] { "CADEIRA DE RODAS", "1", "800,00", "77" },
                new[] { itens.Rows[0]["descricao"], itens.Rows[0]["qtde"], itens.Rows[0]["valor"], itens.Rows[0]["numControl"] });
            Assert.Equal(new object[] { "MULETA", "2", "78" }, new[] { itens.Rows[1]["descricao"], itens.Rows[1]["qtde"], itens.Rows[1]["numControl"] });
        }

        [Fact]
        public void ContaMedica()
        {
            // Each field has a prefix: conta- for the header, then procedimento-, diaria-,
            // material- and medicamento- for the four item tables, with two items each.
            DataSet pedido = Pedido.Ler("CONTAMEDICA", "conta-nomePaciente", "Carlos", "conta-totalServico", "1.000,00",
                "procedimento-CODIGO", "1", "procedimento-DESCRICAO", "consulta", "procedimento-PRESTADOR", "Dr. Paulo",
                "procedimento-CRM", "123", "procedimento-QTDE", "1", "procedimento-VLRUNITARIO", "80,00",
                "procedimento-VLRTOTAL", "80,00", "procedimento-VLRFILME", "0,00",
                "procedimento-CODIGO", "2", "procedimento-DESCRICAO", "raio x", "procedimento-PRESTADOR", "Dra. Rita",
                "procedimento-CRM", "456", "procedimento-QTDE", "2", "procedimento-VLRUNITARIO", "50,00",
                "procedimento-VLRTOTAL", "100,00", "procedimento-VLRFILME", "20,00",
                "diaria-CODIGO", "10", "diaria-DESCRICAO", "enfermaria", "diaria-QTDE", "2", "diaria-VLRUNITARIO", "150,00", "diaria-VLRTOTAL", "300,00",
                "diaria-CODIGO", "11", "diaria-DESCRICAO", "uti", "diaria-QTDE", "1", "diaria-VLRUNITARIO", "900,00", "diaria-VLRTOTAL", "900,00",
                "material-CODIGO", "20", "material-DESCRICAO", "gaze", "material-QTDE", "5", "material-VLRUNITARIO", "1,00", "material-VLRTOTAL", "5,00",
                "material-CODIGO", "21", "material-DESCRICAO", "sonda", "material-QTDE", "1", "material-VLRUNITARIO", "9,00", "material-VLRTOTAL", "9,00",
                "medicamento-CODIGO", "30", "medicamento-DESCRICAO", "dipirona", "medicamento-QTDE", "3", "medicamento-VLRUNITARIO", "2,00", "medicamento-VLRTOTAL", "6,00",
                "medicamento-CODIGO", "31", "medicamento-DESCRICAO", "soro", "medicamento-QTDE", "1", "medicamento-VLRUNITARIO", "7,00", "medicamento-VLRTOTAL", "7,00");
            ContaMedicaBusiness negocio = new ContaMedicaBusiness();

            // The prefix is removed, so conta-nomePaciente fills nomePaciente.
            DataRow conta = Tabela(negocio.LerContamedica(pedido), "ContaMedica", 1).Rows[0];
            Assert.Equal(new object[] { "Carlos", "1.000,00" }, new[] { conta["nomePaciente"], conta["totalServico"] });
            DataTable medicos = Tabela(negocio.LerServMedico(pedido), "ContaServMedico", 2);
            // Each item table takes only its own prefix. Procedure rows hold eight values in the
            // order CODIGO, DESCRICAO, PRESTADOR, CRM, QTDE, VLRUNITARIO, VLRTOTAL, VLRFILME, with
            // the description and provider upper-cased.
            Assert.Equal(new object[] { "2", "RAIO X", "DRA. RITA", "456", "2", "50,00", "100,00", "20,00" }, medicos.Rows[1].ItemArray);
            DataTable diarias = Tabela(negocio.LerServHospital(pedido), "ContaServHospital", 2);
            // The other three tables hold five values each: code, description, quantity, unit
            // value and total.
            Assert.Equal(new object[] { "11", "UTI", "1", "900,00", "900,00" }, diarias.Rows[1].ItemArray);
            DataTable materiais = Tabela(negocio.LerServMaterial(pedido), "ContaServMaterial", 2);
            Assert.Equal(new object[] { "20", "GAZE", "5", "1,00", "5,00" }, materiais.Rows[0].ItemArray);
            DataTable medicamentos = Tabela(negocio.LerServMedicamento(pedido), "ContaServMedicamento", 2);
            Assert.Equal(new object[] { "31", "SORO", "1", "7,00", "7,00" }, medicamentos.Rows[1].ItemArray);
        }
    }
}
