/*
 * Same shape as ContaServHospital, but every name ends in 2, so the two types share no member
 * names.
 */
namespace Relatorios.Model
{
    public class ContaServMaterial
    {
        public string codigo2 { get; set; }

        public string descricao2 { get; set; }

        public string qtde2 { get; set; }

        public string vlrUnitario2 { get; set; }

        public string vlrTotal2 { get; set; }
    }
}
