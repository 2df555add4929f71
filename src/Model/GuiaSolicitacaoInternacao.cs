/*
 * Public holder of one record's values as string auto-properties, with no logic or collections, so
 * every field is preformatted text and unset ones are null. Rows are
 * GuiaSolicitacaoInternacaoItens objects that this class does not reference.
 */
namespace Relatorios.Model
{
    public class GuiaSolicitacaoInternacao
    {
        public string numeroGuiaPrestador { get; set; }

        public string registroAns { get; set; }
        
        public string numeroGuiaOperadora { get; set; }

        /// <summary>
        /// dataAutorizacao, validadeSenha and validadeCarteira are independent strings; nothing
        /// checks their order.
        /// </summary>
        public string dataAutorizacao { get; set; }
        
        public string senha { get; set; }

        public string validadeSenha { get; set; }

        public string numeroCarteira { get; set; }

        public string validadeCarteira { get; set; }

        public string atendimentoRn { get; set; }

        public string nome { get; set; }

        public string cns { get; set; }

        /// <summary>
        /// The solicitante, profissional, hospital and autorizado fields are separate sets; nothing
        /// here copies one set into another.
        /// </summary>
        public string codigoSolicitante { get; set; }

        public string nomeSolicitante { get; set; }

        public string nomeProfissional { get; set; }

        public string conselhoProfissional { get; set; }

        public string numeroConselhoProfissional { get; set; }

        public string ufConselhoProfissional { get; set; }

        public string cboProfissional { get; set; }

        public string codigoHospital { get; set; }

        public string nomeHospital { get; set; }

        public string dataSugeridaInternacao { get; set; }

        public string caraterInternacao { get; set; }

        public string tipoInternacao { get; set; }

        public string regimeInternacao { get; set; }

        /// <summary>
        /// Text with no check against diariasAutorizadas, so a value of "5" here with "3"
        /// authorized is stored as is.
        /// </summary>
        public string diariasSolicitadas { get; set; }

        public string previsaoOpme { get; set; }

        public string previsaoQuimio { get; set; }

        public string indicacaoClinica { get; set; }

        /// <summary>
        /// Four fixed slots; a fifth code needs a new property.
        /// </summary>
        public string cid1 { get; set; }

        public string cid2 { get; set; }

        public string cid3 { get; set; }

        public string cid4 { get; set; }

        public string indicadorAcidente { get; set; }

        public string dataAdmissao { get; set; }

        public string diariasAutorizadas { get; set; }

        public string tipoAcomodacao { get; set; }

        public string codigoAutorizado { get; set; }

        public string nomeAutorizado { get; set; }

        public string cnesAutorizado { get; set; }

        public string observacao { get; set; }

        public string instrucoes { get; set; }

    }
}
