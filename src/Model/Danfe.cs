/*
 * Public holder of one record's header values, all string auto-properties with no logic. Dates,
 * hours and amounts therefore arrive already formatted, and unset fields are null. Rows live in
 * DanfeProdutos, which has no reference back to this class.
 */
namespace Relatorios.Model
{
    public class Danfe
    {
        public string numero { get; set; }

        public string serie { get; set; }

        /// <summary>
        /// Kept as given; nothing here checks its length or its characters.
        /// </summary>
        public string codigoAcesso { get; set; }

        public string entradaSaida { get; set; }

        public string natureza { get; set; }

        public string protocolo { get; set; }

        public string dataEmissao { get; set; }

        public string dataEntradaSaida { get; set; }

        public string horaEntradaSaida { get; set; }

        public string remetenteInscricao { get; set; }

        public string remetenteCnpj { get; set; }        

        public string remetenteNome { get; set; }

        public string remetenteEndereco { get; set; }

        public string remetenteCidade { get; set; }

        public string remetenteCep { get; set; }

        public string remetenteFone { get; set; }

        public string destNome { get; set; }

        public string destCnpj { get; set; }

        public string destEndereco { get; set; }

        public string destBairro { get; set; }

        public string destCep { get; set; }

        public string destCidade { get; set; }

        public string destFone { get; set; }

        public string destUf { get; set; }

        public string destInscricao { get; set; }

        /// <summary>
        /// None of these value fields is computed here. valorTotalNota is not checked against
        /// valorTotalProdutos, valorFrete, valorSeguro, valorDesconto, valorDespesas or valorIpi;
        /// it holds whatever text was set.
        /// </summary>
        public string baseIcms { get; set; }

        public string valorIcms { get; set; }
        
        public string baseIcmsSubst { get; set; }

        public string valorIcmsSubst { get; set; }

        public string valorTotalProdutos { get; set; }

        public string valorFrete { get; set; }

        public string valorSeguro { get; set; }

        public string valorDesconto { get; set; }

        public string valorDespesas { get; set; }

        public string valorIpi { get; set; }

        public string valorTotalNota { get; set; }

        public string fretePorConta { get; set; }

        /// <summary>
        /// Three fixed slots. Text that does not fit must be split by the caller, since there is no
        /// list property.
        /// </summary>
        public string dadosAdicionais1 { get; set; }

        public string dadosAdicionais2 { get; set; }

        public string dadosAdicionais3 { get; set; }

        public string instrucoes { get; set; }
    }
}
