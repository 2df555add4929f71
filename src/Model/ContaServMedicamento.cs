/*
 * Same shape as ContaServHospital, with every name ending in 1; vlrTotal1 is not derived from
 * qtde1 and vlrUnitario1.
 */
namespace Relatorios.Model
{
    public class ContaServMedicamento
    {
        public string codigo1 { get; set; }

        public string descricao1 { get; set; }

        public string qtde1 { get; set; }

        public string vlrUnitario1 { get; set; }

        public string vlrTotal1 { get; set; }
    }
}
