/*
 * Public holder of one record's header values, all string auto-properties with no logic. Its rows
 * are FaturaA500Historico objects, which this class does not reference.
 */
namespace Relatorios.Model
{
    public class FaturaA500
    {
        public string credor { get; set; }

        public string credorEndereco { get; set; }

        public string credorMunicipio { get; set; }

        public string credorTelefone { get; set; }

        public string credorCnpj { get; set; }            

        public string credorInscrMun { get; set; }

        public string devedor { get; set; }

        public string devedorEndereco { get; set; }

        public string devedorMunicipio { get; set; }

        public string devedorTelefone { get; set; }

        public string devedorCnpj { get; set; }

        public string numeroFatura { get; set; }
        
        public string dataEmissao { get; set; }

        public string dataVencimento { get; set; }

        /// <summary>
        /// Set apart from valorTotal; nothing here produces the words or sums the valorHistorico
        /// values.
        /// </summary>
        public string valorTotal { get; set; }

        public string valorExtenso { get; set; }

        public string observacao { get; set; }

        /// <summary>
        /// Only a string; nothing here loads or checks what it names.
        /// </summary>
        public string logotipo { get; set; }        
    }
}
