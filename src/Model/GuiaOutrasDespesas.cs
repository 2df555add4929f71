/*
 * Public holder of one record's header values as string auto-properties. Its rows are
 * GuiaOutrasDespesasDespesas objects, which this class does not reference.
 */
namespace Relatorios.Model
{
    public class GuiaOutrasDespesas
    {
        public string registroAns { get; set; }

        public string numeroGuiaReferenciada { get; set; }

        public string codigoContratado { get; set; }

        public string nomeContratado { get; set; }

        public string cnesContratado { get; set; }

        public string totalGases { get; set; }

        public string totalMedicamentos { get; set; }

        public string totalMateriais { get; set; }

        public string totalOpme { get; set; }

        public string totalTaxas { get; set; }

        public string totalDiarias { get; set; }

        /// <summary>
        /// Not computed from the six totals above; each one is stored as given.
        /// </summary>
        public string totalGeral { get; set; }

        public string instrucoes { get; set; }

    }
}
