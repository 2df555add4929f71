namespace Relatorios.Model
{
    /// <summary>
    /// TERRA - Anexo para solicitação de Radioterapia
    /// </summary>
    public class AnexoRadio
    {
        /// <summary>
        /// Número de registro da ANS
        /// </summary>
        public string registroAns { get; set; }

        /// <summary>
        /// Número da Guia no Prestador
        /// </summary>
        public string numeroGuiaPrestador { get; set; }

        /// <summary>
        /// Número da guia referenciada
        /// </summary>
        public string numeroGuiaReferenciada { get; set; }

        /// <summary>
        /// Senha 
        /// </summary>
        public string senha { get; set; }

        /// <summary>
        /// Data de Autorização
        /// </summary>
        public string dataAutorizacao { get; set; }

        /// <summary>
        /// Número da Guia na Operadora
        /// </summary>
        public string numeroGuiaOperadora { get; set; }

        /// <summary>
        /// Número da Carteira
        /// </summary>
        public string numeroCarteira { get; set; }

        /// <summary>
        /// Nome do Paciente
        /// </summary>
        public string nome { get; set; }

        /// <summary>
        /// Idade do Paciente
        /// </summary>
        public string idade { get; set; }

        /// <summary>
        /// Sexo do Paciente
        /// </summary>
        public string sexo { get; set; }

        /// <summary>
        /// Nome do Profissional Solicitante
        /// </summary>
        public string nomeSolicitante { get; set; }

        /// <summary>
        /// Telefone do Profissional Solicitante
        /// </summary>
        public string foneSolicitante { get; set; }

        /// <summary>
        /// E-mail do Profissional Solicitante
        /// </summary>
        public string emailSolicitante { get; set; }

        /// <summary>
        /// Data do diagnóstico
        /// </summary>
        public string dataDiagnostico { get; set; }

        /// <summary>
        /// CID 1
        /// </summary>
        public string cid1 { get; set; }

        /// <summary>
        /// CID 2
        /// </summary>
        public string cid2 { get; set; }

        /// <summary>
        /// CID 3
        /// </summary>
        public string cid3 { get; set; }

        /// <summary>
        /// CID 4
        /// </summary>
        public string cid4 { get; set; }

        /// <summary>
        /// Diagnóstico por Imagem
        /// </summary>
        public string diagnosticoImagem { get; set; }

        /// <summary>
        /// Estadiamento
        /// </summary>
        public string estadiamento { get; set; }

        /// <summary>
        /// ECOG
        /// </summary>
        public string ecog { get; set; }

        /// <summary>
        /// Finalidade da Terapia
        /// </summary>
        public string finalidade { get; set; }

        /// <summary>
        /// Diagnóstico citológico ou histopatológico
        /// </summary>
        public string diagnosticoCitoHisto { get; set; }

        /// <summary>
        /// Informações relevantes
        /// </summary>
        public string informacoes { get; set; }

        /// <summary>
        /// Cirurgia
        /// </summary>
        public string cirurgia { get; set; }

        /// <summary>
        /// Data de realização
        /// </summary>
        public string dataRealizacao { get; set; }

        /// <summary>
        /// Quimioterapia
        /// </summary>
        public string quimioterapia { get; set; }

        /// <summary>
        /// Data de aplicação
        /// </summary>
        public string dataAplicacao { get; set; }

        /// <summary>
        /// Número de campos
        /// </summary>
        public string numeroCampos { get; set; }

        /// <summary>
        /// Dose por dia
        /// </summary>
        public string doseDia { get; set; }

        /// <summary>
        /// Dose total
        /// </summary>
        public string doseTotal { get; set; }

        /// <summary>
        /// Número de dias
        /// </summary>
        public string numeroDias { get; set; }

        /// <summary>
        /// Data da administração
        /// </summary>
        public string dataAdministracao { get; set; }

        /// <summary>
        /// Observações
        /// </summary>
        public string observacao { get; set; }

        /// <summary>
        /// Data de Solicitação
        /// </summary>
        public string dataSolicitacao { get; set; }

        public string instrucoes { get; set; }
    }
}
