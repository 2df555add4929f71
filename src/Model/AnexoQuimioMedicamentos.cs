namespace Relatorios.Model
{
    /// <summary>
    /// QUIMI - Medicamentos do anexo de quimioterapia
    /// </summary>
    public class AnexoQuimioMedicamentos
    {
        /// <summary>
        /// Data da administração da medicação
        /// </summary>
        public string dataAdministracao { get; set; }

        /// <summary>
        /// Tabela do item solicitado
        /// </summary>
        public string tabela { get; set; }

        /// <summary>
        /// Código do item solicitado
        /// </summary>
        public string codigo { get; set; }

        /// <summary>
        /// Descrição do item solicitado
        /// </summary>
        public string descricao { get; set; }

        /// <summary>
        /// Dosagem
        /// </summary>
        public string dosagem { get; set; }

        /// <summary>
        /// Unidade de medida
        /// </summary>
        public string unidadeMedida { get; set; }

        /// <summary>
        /// Via de Administração
        /// </summary>
        public string viaAdm { get; set; }

        /// <summary>
        /// Frequência
        /// </summary>
        public string frequencia { get; set; }
    }
}
