namespace Relatorios.Model
{
    /// <summary>
    /// QUIMI - Anexo utilizado para solicitação de terapia sistêmica
    /// </summary>
    public class AnexoQuimio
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
        /// Peso do Paciente
        /// </summary>
        public string peso { get; set; }

        /// <summary>
        /// Altura do Paciente
        /// </summary>
        public string altura { get; set; }

        /// <summary>
        /// Superfíce Corporal do Paciente
        /// </summary>
        public string superficieCorporal { get; set; }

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
        /// Estadiamento
        /// </summary>
        public string estadiamento { get; set; }

        /// <summary>
        /// Tipo de Quimioterapia
        /// </summary>
        public string tipoQuimio { get; set; }

        /// <summary>
        /// Finalidade da Terapia
        /// </summary>
        public string finalidade { get; set; }

        /// <summary>
        /// ECOG
        /// </summary>
        public string ecog { get; set; }

        /// <summary>
        /// Tumor
        /// </summary>
        public string tumor { get; set; }

        /// <summary>
        /// Nódulo
        /// </summary>
        public string nodulo { get; set; }

        /// <summary>
        /// Metástase
        /// </summary>
        public string metastase { get; set; }

        /// <summary>
        /// Plano Terapêutico
        /// </summary>
        public string planoTerapeutico { get; set; }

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
        /// Área irradiada
        /// </summary>
        public string areaIrradiada { get; set; }

        /// <summary>
        /// Data de aplicação
        /// </summary>
        public string dataAplicacao { get; set; }

        /// <summary>
        /// Observações
        /// </summary>
        public string observacao { get; set; }

        /// <summary>
        /// Número de ciclos
        /// </summary>
        public string numeroCiclos { get; set; }

        /// <summary>
        /// Ciclo atual
        /// </summary>
        public string cicloAtual { get; set; }

        /// <summary>
        /// Dias do ciclo atual
        /// </summary>
        public string diasCicloAtual { get; set; }

        /// <summary>
        /// Intervalo entre os ciclos
        /// </summary>
        public string intervaloCiclos { get; set; }

        /// <summary>
        /// Data de Solicitação
        /// </summary>
        public string dataSolicitacao { get; set; }

        public string instrucoes { get; set; }
    }
}
