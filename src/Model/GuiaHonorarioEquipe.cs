/*
 * Public row of string values for one group entry.
 */
namespace Relatorios.Model
{
    public class GuiaHonorarioEquipe
    {
        /// <summary>
        /// A string, so ordering by it compares text, and "10" sorts before "2".
        /// </summary>
        public string sequencia { get; set; }

        public string participacao { get; set; }

        public string codigoOperadora { get; set; }

        public string nome { get; set; }

        public string conselho { get; set; }

        public string numeroConselho { get; set; }

        public string ufConselho { get; set; }

        public string cbo { get; set; }
    }
}
