/*
 * Public row of string values for one line. It has the same shape as GuiaHonorarioItens, except
 * that its code member is codigoProcedimento rather than codigo.
 */
namespace Relatorios.Model
{
    public class GuiaResumoInternacaoItens
    {
        public string data { get; set; }

        public string horaInicial { get; set; }

        public string horaFinal { get; set; }

        public string tabela { get; set; }

        public string codigoProcedimento { get; set; }

        public string descricao { get; set; }

        public string quantidade { get; set; }

        public string via { get; set; }

        public string tecnica { get; set; }

        public string fatorRedAcresc { get; set; }

        public string valorUnitario { get; set; }

        /// <summary>
        /// Stored as given, not computed from quantidade, valorUnitario and fatorRedAcresc.
        /// </summary>
        public string valorTotal { get; set; }
    }
}
