/*
 * Public holder of one record's header values as string auto-properties with no logic, so dates,
 * amounts and codes arrive preformatted and unset fields are null. Its rows are FaturaGeralItens
 * objects, which this class does not reference.
 */
namespace Relatorios.Model
{
    public class FaturaGeral
    {
        /// <summary>
        /// emitNome01 and emitNome02 are two separate slots; longer text is split by the caller.
        /// </summary>
        public string emitNome01 { get; set; }

        public string emitNome02 { get; set; }

        public string emitEndereco { get; set; }

        public string emitCidade { get; set; }

        public string emitCep { get; set; }

        public string emitFone { get; set; }

        public string emitCnpj { get; set; }

        public string emitInscricao { get; set; }

        public string destNome { get; set; }

        /// <summary>
        /// One field holds either kind of number; nothing here records which kind it is or checks
        /// its digits.
        /// </summary>
        public string destCnpjCpf { get; set; }

        public string destEndereco { get; set; }

        public string destInscricao { get; set; }

        public string destBairro { get; set; }

        public string destCidade { get; set; }
        
        public string destContrato { get; set; }

        public string destCep { get; set; }        

        public string dataEmissao { get; set; }
              
        public string mesAnoCompetencia { get; set; }

        public string nroFatura { get; set; }

        public string dataVencimento { get; set; }

        public string valorTotalFat { get; set; }

        /// <summary>
        /// Set apart from valorTotalFat; nothing here derives or checks it.
        /// </summary>
        public string valorExtenso { get; set; }

        public string localPagamento { get; set; }

        public string banco { get; set; }

        public string agencia { get; set; }

        public string especieDocto { get; set; }

        public string especie { get; set; }

        public string aceite { get; set; }

        public string dataProcessamento { get; set; }

        public string nossoNumero { get; set; }

        public string carteira { get; set; }

        /// <summary>
        /// Independent of codigoBarras; nothing here derives one from the other or checks that they
        /// match.
        /// </summary>
        public string linhaDigitavel { get; set; }

        public string codigoBarras { get; set; }

        public string instrucoes { get; set; }

        public string prontuario { get; set; }

    }
}
