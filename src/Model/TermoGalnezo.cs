namespace Relatorios.Model
{
    /// <summary>
    /// Header of the term that hands items to a beneficiary; the items are TermoGalnezoItens rows.
    /// </summary>
    public class TermoGalnezo
    {
        public string nomeBeneficiario { get; set; }

        public string carteira { get; set; }

        public string cpf { get; set; }

        public string endereco { get; set; }

        public string municipio { get; set; }

        public string dataEmissao { get; set; }
    }
}
