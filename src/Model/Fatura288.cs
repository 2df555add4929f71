/*
 * Public holder of one record's header values as auto-properties. Three dates are DateTime,
 * numeroFatura and valorTotalFatura are decimal, and the rest are strings. With no logic here,
 * unset dates read as DateTime.MinValue and unset decimals as 0. Its rows are Fatura288Detalhes
 * objects, which this class does not reference.
 */
using System;

namespace Relatorios.Model
{
    public class Fatura288
    {
        public string sacado { get; set; }

        public string endereco { get; set; }

        public string bairro { get; set; }

        public string contrato { get; set; }

        public string cnpj { get; set; }

        public string inscricaoEstadual { get; set; }

        public string municipio { get; set; }

        public string cep { get; set; }

        public DateTime dataEmissao { get; set; }

        public string competencia { get; set; }

        public decimal numeroFatura { get; set; }

        public DateTime dataVencimento { get; set; }

        public decimal valorTotalFatura { get; set; }

        /// <summary>
        /// Set apart from valorTotalFatura; nothing here turns the number into words or checks that
        /// the two agree.
        /// </summary>
        public string valorTotalExtenso { get; set; }

        public string codigoBanco { get; set; }

        public string numeroBoleto { get; set; }

        public string codigoBarras { get; set; }

        public string agenciaCodCedente { get; set; }

        public string especieDocumento { get; set; }

        public DateTime dataProcessamento { get; set; }

        public string nossoNumero { get; set; }

        public string carteira { get; set; }

        public string instrucoes { get; set; }

    }
}
