/*
 * Public row of strings. Setting quantidade to "2" and valorUnitario to "10,00" leaves valorTotal
 * null until it is set too.
 */
namespace Relatorios.Model
{
    public class FaturaGeralItens
    {
        public string descricao { get; set; }

        public string beneficiario { get; set; }

        public string quantidade { get; set; }

        public string valorUnitario { get; set; }

        public string valorTotal { get; set; }
    }
}
