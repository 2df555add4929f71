/*
 * Public holder of one record's header values as string auto-properties, with no logic.
 * GuiaHonorarioItens and GuiaHonorarioEquipe rows are not referenced from here.
 */
namespace Relatorios.Model
{
    public class GuiaHonorarios
    {
        public string registroAns { get; set; }

        public string numeroGuiaPrestador { get; set; }

        public string numeroGuiaSolicitacao { get; set; }

        public string senha { get; set; }

        public string numeroGuiaOperadora { get; set; }

        public string numeroCarteira { get; set; }
        
        public string nomeBeneficiario { get; set; }

        public string atendimentoRn { get; set; }

        public string codigoHospital { get; set; }

        public string nomeHospital { get; set; }

        public string cnesHospital { get; set; }

        public string codigoExecutante { get; set; }

        public string nomeExecutante { get; set; }

        public string cnesExecutante { get; set; }

        /// <summary>
        /// Two independent strings; nothing checks that the end comes after the start.
        /// </summary>
        public string dataInicioFaturamento { get; set; }

        public string dataFinalFaturamento { get; set; }

        public string observacao { get; set; }

        /// <summary>
        /// Text set from outside; nothing here sums the item valorTotal values into it.
        /// </summary>
        public string valorTotalHonorarios { get; set; }

        public string instrucoes { get; set; }
    }
}
