/*
 * Public row of string values for one line. produtoValorTotal and produtoValorIcms are stored as
 * given, not computed from produtoQuant, produtoValorUnitario, produtoBaseIcms or produtoAliqIcms.
 */
namespace Relatorios.Model
{
    public class DanfeProdutos
    {
        public string produtoCodigo { get; set; }

        public string produtoNome { get; set; }

        public string produtoNcm { get; set; }

        public string produtoCst { get; set; }

        public string produtoCfop { get; set; }

        public string produtoUnid { get; set; }

        public string produtoQuant { get; set; }

        public string produtoValorUnitario { get; set; }

        public string produtoValorTotal { get; set; }

        public string produtoBaseIcms { get; set; }

        public string produtoValorIcms { get; set; }

        public string produtoAliqIcms { get; set; }
    }
}
