/*
 * Public holder of one record's header values as string auto-properties, with no methods and no
 * collections. Rows such as ContaServMedico or ContaServMaterial are separate objects that nothing
 * here references.
 */
namespace Relatorios.Model
{
    public class ContaMedica
    {
        public string numeroAtendimento { get; set; }

        /// <summary>
        /// Set apart from numeroAtendimento; nothing here derives one from the other.
        /// </summary>
        public string numeroAtdBarras { get; set; }

        public string nroProntuario { get; set; }

        public string nomePaciente { get; set; }
        
        public string idade { get; set; }

        public string endereco { get; set; }

        public string bairro { get; set; }

        /// <summary>
        /// Unlike most of its neighbours, this name starts with a capital letter. C# member names
        /// are case-sensitive, so references must match it exactly.
        /// </summary>
        public string Municipio { get; set; }

        public string telefone1 { get; set; }

        public string dataNascimento { get; set; }

        public string convenio { get; set; }
        
        public string nroCarteira { get; set; }

        public string medico { get; set; }

        public string crm { get; set; }

        public string medicoEspecialista { get; set; }

        public string crmEspecialista { get; set; }

        /// <summary>
        /// These totals are plain text set from outside. totalServico and totalMatMed are not
        /// computed from the other totals, and none is summed from row values.
        /// </summary>
        public string totalVlrMedicos { get; set; }

        public string totalVlrFilme { get; set; }

        public string totalVlrHospital { get; set; }
        
        public string totalVlrMaterial { get; set; }

        public string totalVlrMedicamento { get; set; }

        public string totalServico { get; set; }

        public string totalMatMed { get; set; }

        public string cpf { get; set; }

        public string empresaTitular { get; set; }

        public string senha { get; set; }

        public string numGuia { get; set; }

        public string periodoInternacao { get; set; }

        public string cidDefinitivo { get; set; }

        public string tipoAtd { get; set; }

        public string dataFecha { get; set; }
    }
}
