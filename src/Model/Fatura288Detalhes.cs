/*
 * Adds an integer order to the historico and valorHistorico inherited from FaturaA500Historico.
 */
namespace Relatorios.Model
{
    public class Fatura288Detalhes : FaturaA500Historico
    {
        /// <summary>
        /// Defaults to 0. Nothing here keeps it unique or sorts rows by it.
        /// </summary>
        public int ordemDetalhe { get; set; }
    }
}
