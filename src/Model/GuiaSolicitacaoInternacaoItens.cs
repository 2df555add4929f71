/*
 * Public row of string values. quantidadeAutorizada is never compared with quantidadeSolicitada
 * here.
 */
namespace Relatorios.Model
{
    public class GuiaSolicitacaoInternacaoItens
    {
        public string tabela { get; set; }

        public string codigoItem { get; set; }

        public string descricao { get; set; }

        public string quantidadeSolicitada { get; set; }

        public string quantidadeAutorizada { get; set; }
    }
}
