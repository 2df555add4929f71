/*
 * Public holder of one record's values as string auto-properties, with no logic or collections.
 * Every field, dates and hours included, arrives as preformatted text, and unset fields are null.
 */
namespace Relatorios.Model
{
    public class FichaInternacao
    {
        public string numeroAtendimento { get; set; }

        /// <summary>
        /// Set apart from numeroAtendimento; nothing here derives it.
        /// </summary>
        public string numeroAtdBarras { get; set; }

        public string dataInternacao { get; set; }

        public string horaInternacao { get; set; }
        
        public string nroProntuario { get; set; }

        public string nomePaciente { get; set; }

        public string idade { get; set; }

        public string endereco { get; set; }

        public string bairro { get; set; }

        /// <summary>
        /// Starts with a capital letter, as does Recepcionista. C# member names are case-sensitive,
        /// so references must match that casing.
        /// </summary>
        public string Municipio { get; set; }

        public string telefone1 { get; set; }

        public string telefone2 { get; set; }

        public string dataNascimento { get; set; }

        public string naturalidade { get; set; }

        public string sexo { get; set; }

        public string rg { get; set; }

        public string cpf { get; set; }

        public string estadoCivil { get; set; }

        public string cor { get; set; }

        public string nomeMae { get; set; }

        public string nomePai { get; set; }

        public string profissao { get; set; }

        public string empresaTitular { get; set; }

        public string convenio { get; set; }

        public string nroCarteira { get; set; }

        public string acomodacao { get; set; }

        public string numGuia { get; set; }

        public string numGuiaTiss { get; set; }

        public string medico { get; set; }

        public string crm { get; set; }

        public string medicoEspecialista { get; set; }

        public string crmEspecialista { get; set; }

        public string Recepcionista { get; set; }

        public string leito { get; set; }

        /// <summary>
        /// Not derived from dataInternacao; the two are filled independently.
        /// </summary>
        public string dataExtenso { get; set; }

        /// <summary>
        /// Three fixed slots. A fourth value has no place without a new property, and unused slots
        /// stay null.
        /// </summary>
        public string ultimoAtd1 { get; set; }

        public string ultimoAtd2 { get; set; }

        public string ultimoAtd3 { get; set; }

        public string instrucoes { get; set; }
    }
}
