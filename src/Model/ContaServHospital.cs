/*
 * Public row of five string values; vlrTotal is stored as given, not computed from qtde and
 * vlrUnitario.
 */
namespace Relatorios.Model
{
    public class ContaServHospital
    {
        public string codigo { get; set; }

        public string descricao { get; set; }

        public string qtde { get; set; }

        public string vlrUnitario { get; set; }

        public string vlrTotal { get; set; }
    }
}
