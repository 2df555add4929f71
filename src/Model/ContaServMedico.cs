/*
 * Public row of string values for one line. vlrTotal and vlrFilme are stored as given, and nothing
 * here adds them into the ContaMedica totals.
 */
namespace Relatorios.Model
{
    public class ContaServMedico
    {
        public string codigo { get; set; }

        public string descricao { get; set; }

        public string prestador { get; set; }

        public string crm { get; set; }
        
        public string qtde { get; set; }

        public string vlrUnitario { get; set; }

        public string vlrTotal { get; set; }

        public string vlrFilme { get; set; }        
    }
}
