using System.Data;
using System.IO;
using System.Xml.Linq;

namespace Relatorios.Tests
{
    /// <summary>
    /// Report requests as the other system writes them: a cabecalho, then one dados per field.
    /// </summary>
    static class Pedido
    {
        /// <summary>
        /// campos holds field names and values in turn: name, value, name, value...
        /// </summary>
        public static XElement Xml(string nomeRelatorio, int tipoExibicao, string nomeArquivo, params string[] campos)
        {
            XElement relatorio = new XElement("relatorio",
                new XElement("cabecalho",
                    new XElement("nomeRelatorio", nomeRelatorio),
                    new XElement("administradora", 1),
                    new XElement("tipoExibicao", tipoExibicao),
                    new XElement("nomeArquivo", nomeArquivo),
                    new XElement("formulario", nomeRelatorio + ".rdlc"),
                    new XElement("logoBanco", "VAZIO")));
            for (int i = 0; i < campos.Length; i += 2)
                relatorio.Add(new XElement("dados", new XElement("nomeCampo", campos[i]), new XElement("valorCampo", campos[i + 1])));
            return relatorio;
        }

        /// <summary>
        /// The request read back as frRelatorio reads it.
        /// </summary>
        public static DataSet Ler(string nomeRelatorio, params string[] campos)
        {
            DataSet dados = new DataSet();
            dados.ReadXml(new StringReader(Xml(nomeRelatorio, 3, "", campos).ToString()));
            return dados;
        }
    }
}
