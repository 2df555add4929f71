/*
 * Internal holder of one record's values as string auto-properties, with no logic.
 */
namespace Relatorios.Model
{
    class CarteiraSame
    {
        public string empresa { get; set; }

        public string nome { get; set; }

        /// <summary>
        /// casado and saolteiro are independent strings, as are comInternacao and semInternacao;
        /// nothing here keeps either pair exclusive.
        /// </summary>
        public string casado { get; set; }

        public string saolteiro { get; set; }

        public string nroRegistro { get; set; }

        public string comInternacao { get; set; }

        public string semInternacao { get; set; }

        public string dataNascimento { get; set; }

        public string dataInclusao { get; set; }

        public string titular { get; set; }

        public string parentesco { get; set; }

        public string instrucoes { get; set; }
    }
}
