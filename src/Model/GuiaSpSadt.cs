/*
 * Plain data holders for a form with header, requester, executor, totals and procedure-line
 * fields, with no logic of their own. Every property is an auto-property, so unset values stay at
 * their defaults (null for strings) and nothing is validated, parsed or computed. GuiaSpSadt is
 * one flat record that carries up to six procedure lines in numbered property groups. The smaller
 * classes each describe a single row: an executed procedure, an executant, a requested procedure,
 * or a described item with quantity, value and control number. None of these objects refers to
 * another, so any code that builds a form must keep the related rows together itself.
 */
using System;

namespace Relatorios.Model
{
    /// <summary>
    /// Holds a whole form as flat string properties, so callers format dates, times and amounts
    /// before assigning them and read back exactly the text they stored.
    /// </summary>
    public class GuiaSpSadt
    {
        /// <summary>
        /// C# names are case-sensitive, so the mixed casing here (GuiaPrestador, GuiaPrincipal
        /// beside registroAns and guiaOperadora) must be matched exactly wherever these are
        /// referenced.
        /// </summary>
        public string GuiaPrestador { get; set; }
        public string registroAns { get; set; }
        public string GuiaPrincipal { get; set; }
        /// <summary>
        /// Dates such as this one are plain strings, so an invalid or empty date is kept as given
        /// and is not rejected.
        /// </summary>
        public string dataAutorizacao { get; set; }
        public string senha { get; set; }
        public string dataValidadeSenha { get; set; }
        public string guiaOperadora { get; set; }
        public string carteira { get; set; }
        public string validadeCarteira { get; set; }
        public string nomeBeneficiario { get; set; }
        public string cns { get; set; }
        public string rn { get; set; }
        public string codigoSolicitante { get; set; }
        public string nomeContratadoSolicitante { get; set; }
        public string nomeSolicitante { get; set; }
        public string conselhoSolicitante { get; set; }
        public string numeroConselhoSolicitante { get; set; }
        public string ufConselhoSolicitante { get; set; }
        public string cboSolicitante { get; set; }
        public string carater { get; set; }
        public string dataSolicitacao { get; set; }
        public string indicacaoClinica { get; set; }
        public string codigoExecutante { get; set; }
        public string nomeExecutante { get; set; }
        public string cnesExecutante { get; set; }
        public string tipoAtendimento { get; set; }
        public string indicadorAcidente { get; set; }
        public string tipoConsulta { get; set; }
        public string modoEncerramento { get; set; }
        public string observacao { get; set; }
        /// <summary>
        /// Each total is set on its own. Nothing here adds up the valorTotalExecN fields or the
        /// partial totals into totalGeral, so the caller keeps them consistent.
        /// </summary>
        public string totalProcedimentos { get; set; }
        public string totalTaxas { get; set; }
        public string totalMateriais { get; set; }
        public string totalOpme { get; set; }
        public string totalMedicamentos { get; set; }
        public string totalGases { get; set; }
        public string totalGeral { get; set; }
        /// <summary>
        /// Start of the first of six fixed procedure-line slots, each with the same twelve fields.
        /// A form with more than six lines has no place for the extra ones, and unused slots stay
        /// null.
        /// </summary>
        public string dataExec1 { get; set; }
        public string horaInicialExec1 { get; set; }
        public string horaFinalExec1 { get; set; }
        public string tabelaExec1 { get; set; }
        public string codigoProcedExec1 { get; set; }
        public string descricaoExec1 { get; set; }
        public string quantidadeExec1 { get; set; }
        public string viaExec1 { get; set; }
        public string tecnicaExec1 { get; set; }
        public string fatorRedAcresExec1 { get; set; }
        public string valorUnitarioExec1 { get; set; }
        public string valorTotalExec1 { get; set; }
        /// <summary>
        /// Second slot, same field layout as the first.
        /// </summary>
        public string dataExec2 { get; set; }
        public string horaInicialExec2 { get; set; }
        public string horaFinalExec2 { get; set; }
        public string tabelaExec2 { get; set; }
        public string codigoProcedExec2 { get; set; }
        public string descricaoExec2 { get; set; }
        public string quantidadeExec2 { get; set; }
        public string viaExec2 { get; set; }
        public string tecnicaExec2 { get; set; }
        public string fatorRedAcresExec2 { get; set; }
        public string valorUnitarioExec2 { get; set; }
        public string valorTotalExec2 { get; set; }
        public string dataExec3 { get; set; }
        public string horaInicialExec3 { get; set; }
        public string horaFinalExec3 { get; set; }
        public string tabelaExec3 { get; set; }
        public string codigoProcedExec3 { get; set; }
        public string descricaoExec3 { get; set; }
        public string quantidadeExec3 { get; set; }
        public string viaExec3 { get; set; }
        public string tecnicaExec3 { get; set; }
        public string fatorRedAcresExec3 { get; set; }
        public string valorUnitarioExec3 { get; set; }
        public string valorTotalExec3 { get; set; }
        /// <summary>
        /// Fourth slot. Slots are filled independently, so an empty slot may sit between filled
        /// ones.
        /// </summary>
        public string dataExec4 { get; set; }
        public string horaInicialExec4 { get; set; }
        public string horaFinalExec4 { get; set; }
        public string tabelaExec4 { get; set; }
        public string codigoProcedExec4 { get; set; }
        public string descricaoExec4 { get; set; }
        public string quantidadeExec4 { get; set; }
        public string viaExec4 { get; set; }
        public string tecnicaExec4 { get; set; }
        public string fatorRedAcresExec4 { get; set; }
        public string valorUnitarioExec4 { get; set; }
        public string valorTotalExec4 { get; set; }
        public string dataExec5 { get; set; }
        public string horaInicialExec5 { get; set; }
        public string horaFinalExec5 { get; set; }
        public string tabelaExec5 { get; set; }
        public string codigoProcedExec5 { get; set; }
        public string descricaoExec5 { get; set; }
        public string quantidadeExec5 { get; set; }
        public string viaExec5 { get; set; }
        public string tecnicaExec5 { get; set; }
        public string fatorRedAcresExec5 { get; set; }
        public string valorUnitarioExec5 { get; set; }
        public string valorTotalExec5 { get; set; }
        /// <summary>
        /// Sixth and last slot. Adding capacity means adding another full set of twelve properties.
        /// </summary>
        public string dataExec6 { get; set; }
        public string horaInicialExec6 { get; set; }
        public string horaFinalExec6 { get; set; }
        public string tabelaExec6 { get; set; }
        public string codigoProcedExec6 { get; set; }
        public string descricaoExec6 { get; set; }
        public string quantidadeExec6 { get; set; }
        public string viaExec6 { get; set; }
        public string tecnicaExec6 { get; set; }
        public string fatorRedAcresExec6 { get; set; }
        public string valorUnitarioExec6 { get; set; }
        public string valorTotalExec6 { get; set; }
        /// <summary>
        /// Free text that follows the procedure slots.
        /// </summary>
        public string instrucoes { get; set; }

    }

    /// <summary>
    /// No access modifier makes this class internal, visible only inside its own assembly. It has
    /// one slot's fields, but dataExec is a DateTime: copying it into a GuiaSpSadt slot needs a
    /// conversion to string, and an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    class GuiaSpSadtExecutados
    {
        public DateTime dataExec { get; set; }
        public string horaInicialExec { get; set; }
        public string horaFinalExec { get; set; }
        /// <summary>
        /// Capital T here, unlike tabelaExec1 to tabelaExec6 on GuiaSpSadt.
        /// </summary>
        public string TabelaExec { get; set; }
        public string codigoProcedExec { get; set; }
        public string descricaoExec { get; set; }
        public string quantidadeExec { get; set; }
        public string viaExec { get; set; }
        public string tecnicaExec { get; set; }
        public string fatorRedAcresExec { get; set; }
        public string valorUnitarioExec { get; set; }
        public string valorTotalExec { get; set; }
    }

    /// <summary>
    /// One row per participating professional. It holds no reference to a GuiaSpSadt, so the link
    /// to its form is kept by whoever builds the rows.
    /// </summary>
    public class GuiaSpSadtExecutantes
    {
        public string sequenciaExec { get; set; }
        public string participacaoExec { get; set; }
        public string codigoExec { get; set; }
        public string nomeExec { get; set; }
        public string conselhoExec { get; set; }
        public string numeroConselhoExec { get; set; }
        public string ufConselhoExec { get; set; }
        public string cboExec { get; set; }
    }

    public class GuiaSpSadtSolicitados
    {
        public string tabelaSolic { get; set; }
        public string codigoProcedSolic { get; set; }
        public string descricaoSolic { get; set; }
        /// <summary>
        /// Requested and authorized quantities are separate strings. Nothing stops an authorized
        /// quantity from exceeding the requested one.
        /// </summary>
        public string quantidadeSolicitada { get; set; }
        public string quantidadeAutorizada { get; set; }
    }

    /// <summary>
    /// One item row. Quantity and value are strings, so any arithmetic on them first needs parsing
    /// by the caller.
    /// </summary>
    public class TermoGalnezoItens
    {
        public string descricao { get; set; }
        
        public string qtde { get; set; }
        public string valor { get; set; }
        /// <summary>
        /// Stored as given, with no uniqueness check across rows.
        /// </summary>
        public string numControl { get; set; }
    }
}
