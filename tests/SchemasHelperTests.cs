/*
 * Round-trips a relatorio request through SchemasHelper: it is serialized to an XmlDocument, read
 * back from the document's root element, and compared field by field.
 */
using System.Xml;
using Relatorio.Schema;
using Xunit;

namespace Relatorios.Tests
{
    public class SchemasHelperTests
    {
        [Fact]
        public void ARequestWrittenAsXmlIsReadBack()
        {
            relatorio pedido = new relatorio();
            pedido.cabecalho = new ct_cabecalho { nomeRelatorio = "FaturaGeral", administradora = "1", tipoExibicao = st_tipoExibicao.Item2,
                nomeArquivo = "fatura.pdf", formulario = "FaturaGeral.rdlc", logoBanco = "/logos/banco.png" };
            pedido.dados = new[] { new ct_dados { nomeCampo = "emitNome01", valorCampo = "Operadora" }, new ct_dados { nomeCampo = "destNome", valorCampo = "Empresa" } };

            XmlDocument xml = SchemasHelper.SerializeToXML(pedido, "");
            // DeserializeFromXML is given the root element, not the whole document.
            relatorio lido = SchemasHelper.DeserializeFromXML<relatorio>(xml.DocumentElement);

            // The enum value Item2 is written as the text 2 in tipoExibicao.
            Assert.Equal("2", xml.SelectSingleNode("/relatorio/cabecalho/tipoExibicao").InnerText);
            Assert.Equal(new[] { "FaturaGeral", "1", "fatura.pdf", "FaturaGeral.rdlc", "/logos/banco.png" },
                new[] { lido.cabecalho.nomeRelatorio, lido.cabecalho.administradora, lido.cabecalho.nomeArquivo, lido.cabecalho.formulario, lido.cabecalho.logoBanco });
            Assert.Equal(st_tipoExibicao.Item2, lido.cabecalho.tipoExibicao);
            // The dados array keeps its order, and both the name and the value of each entry
            // survive.
            Assert.Equal(new[] { "emitNome01", "Operadora", "destNome", "Empresa" },
                new[] { lido.dados[0].nomeCampo, lido.dados[0].valorCampo, lido.dados[1].nomeCampo, lido.dados[1].valorCampo });
        }
    }
}
