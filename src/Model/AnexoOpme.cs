namespace Relatorios.Model
{
    /// <summary>
    /// OPME - Anexo com as informações para solicitações e autorizações de Órteses, próteses e materiais especiais – OPME
    /// </summary>
    public class AnexoOpme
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
        /// Nome do beneficiario
        /// </summary>
        public string nomeBeneficiario { get; set; }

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
        /// Justificativa do Pedido
        /// </summary>
        public string justificativa { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela1 { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo1 { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao1 { get; set; }

        /// <summary>
        /// Opção do item solicitado
        /// </summary>
        public string opcao1 { get; set; }

        /// <summary>
        /// Quantidade Solicitada
        /// </summary>
        public string qtdeSolicitada1 { get; set; }

        /// <summary>
        /// Valor solicitado
        /// </summary>
        public string valorSolicitado1 { get; set; }

        /// <summary>
        /// Quantidade autorizada
        /// </summary>
        public string qtdeAutorizada1 { get; set; }

        /// <summary>
        /// Valor autorizado
        /// </summary>
        public string valorAutorizado1 { get; set; }

        /// <summary>
        /// Número Registro ANVISA
        /// </summary>
        public string registroAnvisa1 { get; set; }

        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        public string referenciaFabricante1 { get; set; }

        /// <summary>
        /// Autorização de Funcionamento
        /// </summary>
        public string autorizacaoFuncionamento1 { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela2 { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo2 { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao2 { get; set; }

        /// <summary>
        /// Opção do item solicitado
        /// </summary>
        public string opcao2 { get; set; }

        /// <summary>
        /// Quantidade Solicitada
        /// </summary>
        public string qtdeSolicitada2 { get; set; }

        /// <summary>
        /// Valor solicitado
        /// </summary>
        public string valorSolicitado2 { get; set; }

        /// <summary>
        /// Quantidade autorizada
        /// </summary>
        public string qtdeAutorizada2 { get; set; }

        /// <summary>
        /// Valor autorizado
        /// </summary>
        public string valorAutorizado2 { get; set; }

        /// <summary>
        /// Número Registro ANVISA
        /// </summary>
        public string registroAnvisa2 { get; set; }

        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        public string referenciaFabricante2 { get; set; }

        /// <summary>
        /// Autorização de Funcionamento
        /// </summary>
        public string autorizacaoFuncionamento2 { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela3 { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo3 { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao3 { get; set; }

        /// <summary>
        /// Opção do item solicitado
        /// </summary>
        public string opcao3 { get; set; }

        /// <summary>
        /// Quantidade Solicitada
        /// </summary>
        public string qtdeSolicitada3 { get; set; }

        /// <summary>
        /// Valor solicitado
        /// </summary>
        public string valorSolicitado3 { get; set; }

        /// <summary>
        /// Quantidade autorizada
        /// </summary>
        public string qtdeAutorizada3 { get; set; }

        /// <summary>
        /// Valor autorizado
        /// </summary>
        public string valorAutorizado3 { get; set; }

        /// <summary>
        /// Número Registro ANVISA
        /// </summary>
        public string registroAnvisa3 { get; set; }

        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        public string referenciaFabricante3 { get; set; }

        /// <summary>
        /// Autorização de Funcionamento
        /// </summary>
        public string autorizacaoFuncionamento3 { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela4 { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo4 { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao4 { get; set; }

        /// <summary>
        /// Opção do item solicitado
        /// </summary>
        public string opcao4 { get; set; }

        /// <summary>
        /// Quantidade Solicitada
        /// </summary>
        public string qtdeSolicitada4 { get; set; }

        /// <summary>
        /// Valor solicitado
        /// </summary>
        public string valorSolicitado4 { get; set; }

        /// <summary>
        /// Quantidade autorizada
        /// </summary>
        public string qtdeAutorizada4 { get; set; }

        /// <summary>
        /// Valor autorizado
        /// </summary>
        public string valorAutorizado4 { get; set; }

        /// <summary>
        /// Número Registro ANVISA
        /// </summary>
        public string registroAnvisa4 { get; set; }

        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        public string referenciaFabricante4 { get; set; }

        /// <summary>
        /// Autorização de Funcionamento
        /// </summary>
        public string autorizacaoFuncionamento4 { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela5 { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo5 { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao5 { get; set; }

        /// <summary>
        /// Opção do item solicitado
        /// </summary>
        public string opcao5 { get; set; }

        /// <summary>
        /// Quantidade Solicitada
        /// </summary>
        public string qtdeSolicitada5 { get; set; }

        /// <summary>
        /// Valor solicitado
        /// </summary>
        public string valorSolicitado5 { get; set; }

        /// <summary>
        /// Quantidade autorizada
        /// </summary>
        public string qtdeAutorizada5 { get; set; }

        /// <summary>
        /// Valor autorizado
        /// </summary>
        public string valorAutorizado5 { get; set; }

        /// <summary>
        /// Número Registro ANVISA
        /// </summary>
        public string registroAnvisa5 { get; set; }

        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        public string referenciaFabricante5 { get; set; }

        /// <summary>
        /// Autorização de Funcionamento
        /// </summary>
        public string autorizacaoFuncionamento5 { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela6 { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo6 { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao6 { get; set; }

        /// <summary>
        /// Opção do item solicitado
        /// </summary>
        public string opcao6 { get; set; }

        /// <summary>
        /// Quantidade Solicitada
        /// </summary>
        public string qtdeSolicitada6 { get; set; }

        /// <summary>
        /// Valor solicitado
        /// </summary>
        public string valorSolicitado6 { get; set; }

        /// <summary>
        /// Quantidade autorizada
        /// </summary>
        public string qtdeAutorizada6 { get; set; }

        /// <summary>
        /// Valor autorizado
        /// </summary>
        public string valorAutorizado6 { get; set; }

        /// <summary>
        /// Número Registro ANVISA
        /// </summary>
        public string registroAnvisa6 { get; set; }

        /// <summary>
        /// Referência do Fabricante
        /// </summary>
        public string referenciaFabricante6 { get; set; }

        /// <summary>
        /// Autorização de Funcionamento
        /// </summary>
        public string autorizacaoFuncionamento6 { get; set; }

        /// <summary>
        /// Especificação
        /// </summary>
        public string especificacao { get; set; }

        /// <summary>
        /// Observações
        /// </summary>
        public string observacao { get; set; }

        public string instrucoes { get; set; }
    }
}
