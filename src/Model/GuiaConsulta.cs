/*
 * Public holder of one record's values as string auto-properties, with no logic; unset fields are
 * null.
 */
namespace Relatorios.Model
{
    public class GuiaConsulta
    {
        public string numeroGuiaPrestador { get; set; }

        public string registroAns { get; set; }

        public string numeroGuiaOperadora { get; set; }

        public string numeroCarteira { get; set; }

        public string validadeCarteira { get; set; }

        public string atendimentoRn { get; set; }

        public string nome { get; set; }

        public string cns { get; set; }

        public string codigoContratado { get; set; }

        public string nomeContratado { get; set; }

        public string cnesContratado { get; set; }

        public string nomeExecutante { get; set; }

        public string conselhoExecutante { get; set; }

        /// <summary>
        /// conselhoExecutante, numeroConselhoExecutante, ufConselhoExecutante and cboExecutante are
        /// separate strings; nothing here checks them against each other.
        /// </summary>
        public string numeroConselhoExecutante { get; set; }

        public string ufConselhoExecutante { get; set; }

        public string cboExecutante { get; set; }

        public string indicadorAcidente { get; set; }

        public string dataAtendimento { get; set; }

        public string tipoConsulta { get; set; }

        public string tabela { get; set; }

        /// <summary>
        /// A single code and a single value, with no list property, so each instance carries
        /// exactly one entry. More entries need more instances or new members.
        /// </summary>
        public string codigoProcedimento { get; set; }

        public string valorProcedimento { get; set; }

        public string observacao { get; set; }

        public string instrucoes { get; set; }

    }
}
