/*
 * Public row of string values for one line, with no logic.
 */
namespace Relatorios.Model
{
    public class GuiaOutrasDespesasDespesas
    {
        /// <summary>
        /// A separate member from codigoItem; nothing here relates the two.
        /// </summary>
        public string codigo { get; set; }  


        public string data { get; set; }

        public string horaInicial { get; set; }

        public string horaFinal { get; set; }

        public string tabela { get; set; }

        public string codigoItem { get; set; }

        public string quantidade { get; set; }

        public string unidadeMedida { get; set; }

        public string fatorReducaoAcrescimo { get; set; }

        public string valorUnitario { get; set; }

        /// <summary>
        /// Stored as given, not computed from quantidade, valorUnitario and fatorReducaoAcrescimo.
        /// </summary>
        public string valorTotal { get; set; }

        public string registroAnvisa { get; set; }

        public string referenciaFabricante { get; set; }

        public string autorizacaoFuncionamento { get; set; }

        public string descricao { get; set; }
    }
}
