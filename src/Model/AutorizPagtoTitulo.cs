/*
 * Internal row type of string auto-properties with no logic. No property refers to AutorizPagto,
 * so grouping rows under a header is left to whoever builds the lists.
 */
namespace Relatorios.Model
{
    class AutorizPagtoTitulo
    {
        public string tipoDocto { get; set; }

        public string nroTitulo { get; set; }
        
        public string dataVencto { get; set; }

        public string codigoCedente { get; set; }

        public string cedente { get; set; }

        public string cnpjCedente { get; set; }

        public string vlrTitulo { get; set; }

        public string vlrJuros { get; set; }

        public string vlrDesconto { get; set; }

        /// <summary>
        /// Not derived here from vlrTitulo, vlrJuros and vlrDesconto; each value is stored exactly
        /// as given.
        /// </summary>
        public string vlrPagto { get; set; }

        public string bancoTit { get; set; }

        public string agenciaTit { get; set; }

        public string contaCorrenteTit { get; set; }
    }
}
