/*
 * Public row of two strings. Fatura288Detalhes derives from it, so a change here reaches that
 * class too.
 */
namespace Relatorios.Model
{
    public class FaturaA500Historico
    {
        public string historico { get; set; }

        public string valorHistorico { get; set; }
    }
}
