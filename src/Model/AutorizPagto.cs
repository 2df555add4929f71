/*
 * Holds one record's header values as public string auto-properties, with no logic, validation or
 * conversion, so every field is null until set. The class has no access modifier, so it is
 * internal and visible only inside its own assembly.
 */
namespace Relatorios.Model
{
    class AutorizPagto
    {
        public string beneficiario {get;set;}

        public string cnpjBeneficiario { get; set; }

        public string dataEmissao { get; set; }
        
        public string nroBorderaux { get; set; }

        public string dataBorderaux { get; set; }

        public string dataLiqBorderaux { get; set; }

        public string banco { get; set; }

        public string agencia { get; set; }

        public string contaCorrente { get; set; }
        
        public string nomeRespAutoriz { get; set; }
        
        public string cargoRespAutoriz { get; set; }

        public string nomeRespBorderaux { get; set; }

        public string cargoResBorderaux { get; set; }

        public string nomeRespAutoriz2 { get; set; }

        public string cargoRespAutoriz2 { get; set; }

        public string nomeRespBorderaux2 { get; set; }

        public string cargoResBorderaux2 { get; set; }

        /// <summary>
        /// Kept as text and never computed here, so nothing ties this total to the row values in
        /// AutorizPagtoTitulo; a caller has to parse and add them itself.
        /// </summary>
        public string vlrTotalBorderaux { get; set; }

        public string instrucoes { get; set; }

    }
}
