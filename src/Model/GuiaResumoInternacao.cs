/*
 * Public holder of one record's values as string auto-properties, with no logic or collections.
 * Repeated data is flattened into numbered slots: four cid fields and six groups of eight team
 * fields. The property list therefore fixes the capacity, and unused slots stay null. Rows are
 * GuiaResumoInternacaoItens objects that this class does not reference, and no total here is
 * computed from them.
 */
namespace Relatorios.Model
{
    public class GuiaResumoInternacao
    {
        public string numeroGuiaPrestador { get; set; }

        public string registroAns { get; set; }

        public string numeroGuiaSolicitacao { get; set; }

        public string dataAutorizacao { get; set; }

        public string senha { get; set; }

        public string dataValidadeSenha { get; set; }

        public string numeroGuiaOperadora { get; set; }

        public string numeroCarteira { get; set; }

        public string validadeCarteira { get; set; }

        public string nomeBeneficiario { get; set; }

        public string cns { get; set; }

        public string rn { get; set; }

        public string codigoContratado { get; set; }

        public string nomeContratado { get; set; }

        public string cnesContratado { get; set; }

        public string carater { get; set; }

        public string tipoFaturamento { get; set; }

        /// <summary>
        /// Dates and hours are separate strings, so comparing a start with an end means combining
        /// and parsing them first. Nothing here checks that the end follows the start.
        /// </summary>
        public string dataInicioFaturamento { get; set; }

        public string horaInicioFaturamento { get; set; }

        public string dataFimFaturamento { get; set; }

        public string horaFimFaturamento { get; set; }

        public string tipoInternacao { get; set; }

        public string regimeInternacao { get; set; }

        /// <summary>
        /// Four fixed slots; a fifth code has no place without a new property.
        /// </summary>
        public string cid1 { get; set; }

        public string cid2 { get; set; }

        public string cid3 { get; set; }

        public string cid4 { get; set; }

        public string indicacaoAcidente { get; set; }

        public string motivoEncerramento { get; set; }

        public string declaracaoNascVivo { get; set; }

        public string cidObito { get; set; }

        public string declaracaoObito { get; set; }

        public string indicadorRn { get; set; }

        /// <summary>
        /// These totals are set from outside, and totalGeral is not the sum of the others here.
        /// Changing one total leaves totalGeral as it was.
        /// </summary>
        public string totalProcedimentos { get; set; }

        public string totalDiarias { get; set; }

        public string totalTaxas { get; set; }

        public string totalMateriais { get; set; }

        public string totalOpme { get; set; }

        public string totalMedicamentos { get; set; }

        public string totalGases { get; set; }

        public string totalGeral { get; set; }

        public string observacao { get; set; }


        //EQUIPE SUPLEMENTAR 
        public string seqRef1 { get; set; }

        /// <summary>
        /// Each group is eight members sharing one number suffix, from 1 to 6. A group count of
        /// three fills groups 1 to 3 and leaves 4 to 6 null. A seventh group cannot be stored
        /// without adding eight new properties.
        /// </summary>
        public string participacao1 { get; set; }

        public string codigoOperadora1 { get; set; }

        public string nomeProfissional1 { get; set; }

        public string conselho1 { get; set; }

        public string numeroConselho1 { get; set; }

        public string ufConselho1 { get; set; }

        public string cbo1 { get; set; }

        /// <summary>
        /// Starts the second group. Groups are independent, so nothing here keeps them filled in
        /// order or stops group 2 being set while group 1 is empty.
        /// </summary>
        public string seqRef2 { get; set; }
        
        public string participacao2 { get; set; }

        public string codigoOperadora2 { get; set; }

        public string nomeProfissional2 { get; set; }

        public string conselho2 { get; set; }

        public string numeroConselho2 { get; set; }

        public string ufConselho2 { get; set; }

        public string cbo2 { get; set; }

        public string seqRef3 { get; set; }

        public string participacao3 { get; set; }

        public string codigoOperadora3 { get; set; }

        public string nomeProfissional3 { get; set; }

        public string conselho3 { get; set; }

        public string numeroConselho3 { get; set; }

        public string ufConselho3 { get; set; }

        public string cbo3 { get; set; }

        public string seqRef4 { get; set; }

        public string participacao4 { get; set; }

        public string codigoOperadora4 { get; set; }

        public string nomeProfissional4 { get; set; }

        public string conselho4 { get; set; }

        public string numeroConselho4 { get; set; }

        public string ufConselho4 { get; set; }

        public string cbo4 { get; set; }

        /// <summary>
        /// seqRef values are strings, so sorting groups by them compares text, putting "10" before
        /// "2".
        /// </summary>
        public string seqRef5 { get; set; }

        public string participacao5 { get; set; }

        public string codigoOperadora5 { get; set; }

        public string nomeProfissional5 { get; set; }

        public string conselho5 { get; set; }

        public string numeroConselho5 { get; set; }

        public string ufConselho5 { get; set; }

        public string cbo5 { get; set; }

        public string seqRef6 { get; set; }

        public string participacao6 { get; set; }

        public string codigoOperadora6 { get; set; }

        public string nomeProfissional6 { get; set; }

        public string conselho6 { get; set; }

        public string numeroConselho6 { get; set; }

        public string ufConselho6 { get; set; }

        public string cbo6 { get; set; }

        public string instrucoes { get; set; }

    }
}
