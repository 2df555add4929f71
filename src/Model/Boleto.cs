/*
 * Internal holder of one record's values as auto-properties of mixed types: three members are
 * DateTime, five are decimal and the rest are strings. No method here computes, formats or checks
 * any field, so an unset DateTime reads as DateTime.MinValue, an unset decimal as 0 and an unset
 * string as null.
 */
using System;

namespace Relatorios.Model
{
    class Boleto
    {
        public string codigoBanco { get; set; }

        /// <summary>
        /// Stored apart from linhaEditavel; nothing here derives one from the other or checks that
        /// they agree.
        /// </summary>
        public string codigoBarras { get; set; }

        public string linhaEditavel { get; set; }

        public string beneficiario { get; set; }

        public string enderecoBeneficiario { get; set; }

        public string agenciaContaBeneficiario { get; set; }

        public string sacador { get; set; }

        public string enderecoSacador { get; set; }

        public string pagador { get; set; }

        public string cpfPagador { get; set; }

        public string enderecoPagador { get; set; }

        public string cidadeUfPagador { get; set; }

        public DateTime dataDocto { get; set; }

        public string nroDocto { get; set; }

        public DateTime venctoDocto { get; set; }

        public string especieDocDocto { get; set; }

        public string aceiteDocto { get; set; }

        public DateTime dtProcessamentoDocto { get; set; }

        public string carteiraDocto { get; set; }

        public string especieDocto { get; set; }

        public string quantidadeDocto { get; set; }

        public string valorMoedaDocto { get; set; }

        public string agenciaCtaDocto { get; set; }

        public string nossoNroDocto { get; set; }

        /// <summary>
        /// The decimals below are separate from this one and are never combined here, so any net
        /// amount is the caller's sum: 100 less 5 of descontoDocto plus 2 of moraMultaDocto gives
        /// 97.
        /// </summary>
        public decimal valorDocto { get; set; }

        public decimal descontoDocto { get; set; }

        public decimal outrasDeducoesDocto { get; set; }

        public decimal moraMultaDocto { get; set; }

        public decimal outrosAcrescimosDocto { get; set; }

        public string localPagto { get; set; }

        public string instrucoes { get; set; }
    }
}
