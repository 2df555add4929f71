/*
 * Drives the report program end to end. Each test writes XML requests into the upload folder named
 * by the UploadFolder setting and runs the program's entry point. It then checks the PDFs written
 * (read back as text with the pdftotext tool), the request files left behind and, where a run
 * opens dialogs, their titles. The constructor and Dispose give every test a fresh upload folder
 * and a random temporary output folder, and remove both afterwards. Runs that may open modal
 * dialogs go through ExecutarFechandoDialogos, which runs the program in a separate application
 * domain with a timer that closes each modal form and passes the titles back. The last test builds
 * its request with the schema classes and SchemasHelper, and shows frRelatorio directly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Reporting.WinForms;
using Relatorio.Schema;
using Xunit;

namespace Relatorios.Tests
{
    /// <summary>
    /// Runs the program as it is started: requests dropped into the upload folder of its settings.
    /// </summary>
    public class FrRelatorioTests : IDisposable
    {
        /// <summary>
        /// Every test uses this same folder from the settings; the constructor creates it and
        /// Dispose deletes it with its contents, so requests left by one test do not reach the
        /// next.
        /// </summary>
        private readonly DirectoryInfo upload = new DirectoryInfo(ConfigurationManager.AppSettings["UploadFolder"]);
        private readonly string saida = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FrRelatorioTests()
        {
            upload.Create();
            Directory.CreateDirectory(saida);
        }

        public void Dispose()
        {
            Directory.Delete(saida, true);
            upload.Delete(true);
        }

        private static void Executar()
        {
            // Main takes no parameters, so Invoke gets null arguments. It runs on the test thread
            // and returns when Application.Run ends, with the ObjectDisposedException from the
            // form closing itself caught inside Main.
            typeof(frRelatorio).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Runs the program in a fresh application domain, as a new process would, and closes each
        /// dialog it opens as a user cancels it; returns their titles.
        /// </summary>
        private static string[] ExecutarFechandoDialogos()
        {
            AppDomain dominio = AppDomain.CreateDomain("execucao", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack runs a static method with no captured state in the new domain; the
                // titles come back through SetData and GetData because the callback returns
                // nothing.
                dominio.DoCallBack(FecharDialogosAoExecutar);
                return (string[])dominio.GetData("dialogos");
            }
            finally
            {
                // Unloading in finally removes the domain even when the callback throws.
                AppDomain.Unload(dominio);
            }
        }

        private static void FecharDialogosAoExecutar()
        {
            List<string> dialogos = new List<string>();
            // A Windows Forms timer ticks through this thread's message loop, and a modal dialog
            // runs its own loop, so ticks keep firing every 200 ms while a dialog blocks the
            // program.
            using (Timer relogio = new Timer { Interval = 200 })
            {
                relogio.Tick += delegate
                {
                    // ToList copies the forms first because Close changes Application.OpenForms
                    // during the loop; closing a modal form gives it the Cancel result, as a user
                    // dismissing it would.
                    foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        dialogos.Add(dialogo.Text);
                        dialogo.Close();
                    }
                };
                relogio.Start();
                Executar();
            }
            AppDomain.CurrentDomain.SetData("dialogos", dialogos.ToArray());
        }

        private static string TextoDoPdf(string pdf)
        {
            ProcessStartInfo inicio = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -");
            inicio.UseShellExecute = false;
            inicio.RedirectStandardOutput = true;
            using (Process processo = Process.Start(inicio))
            {
                // Standard output is read to the end before WaitForExit, so a long text cannot
                // fill the pipe and leave both processes waiting on each other.
                string texto = processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                return texto;
            }
        }

        [Fact]
        public void GuiaConsultaInPdfModeWritesTheNamedFileAndDeletesTheRequest()
        {
            string pdf = Path.Combine(saida, "guia.pdf");
            Pedido.Xml("GuiaConsulta", 3, pdf, "registroAns", "123456", "nome", "Maria da Silva")
                .Save(Path.Combine(upload.FullName, "guia.xml"));

            Executar();

            string texto = TextoDoPdf(pdf);
            Assert.Contains("registroAns = 123456", texto);
            Assert.Contains("nome = Maria da Silva", texto);
            Assert.Empty(upload.GetFiles("*.xml"));
        }

        [Fact]
        public void EachRequestOfARunGivesItsOwnPdf()
        {
            string pdfA = Path.Combine(saida, "a.pdf"), pdfB = Path.Combine(saida, "b.pdf");
            Pedido.Xml("FaturaGeral", 3, pdfA, "emitNome01", "Operadora A", "descricao", "mensalidade A", "beneficiario", "Ana",
                "quantidade", "1", "valorUnitario", "10,00", "valorTotal", "10,00").Save(Path.Combine(upload.FullName, "a.xml"));
            XElement pedidoB = Pedido.Xml("FaturaGeral", 10, pdfB, "emitNome01", "Operadora B");
            // Request B names its own logo, while A keeps VAZIO and is expected to print the
            // ImagemLogotipoBanco setting instead.
            pedidoB.Element("cabecalho").Element("logoBanco").Value = "/logos/banco.png";
            pedidoB.Save(Path.Combine(upload.FullName, "b.xml"));

            Executar();

            string textoA = TextoDoPdf(pdfA), textoB = TextoDoPdf(pdfB);
            Assert.Contains("emitNome01 = Operadora A", textoA);
            Assert.Contains("beneficiario = ANA", textoA);
            Assert.Contains("PathLogoBanco = " + ConfigurationManager.AppSettings["ImagemLogotipoBanco"], textoA);
            Assert.Contains("emitNome01 = Operadora B", textoB);
            Assert.Contains("PathLogoBanco = /logos/banco.png", textoB);
            // Nothing from A may appear in B's PDF, though both requests are handled in the same
            // run.
            Assert.DoesNotContain("Operadora A", textoB);
            Assert.DoesNotContain("ANA", textoB);
            Assert.Empty(upload.GetFiles("*.xml"));
        }

        [Fact]
        public void AnUnknownReportWritesNothing()
        {
            string pdf = Path.Combine(saida, "nada.pdf");
            Pedido.Xml("RelatorioInexistente", 3, pdf, "nome", "Carlos").Save(Path.Combine(upload.FullName, "nada.xml"));

            Executar();

            Assert.False(File.Exists(pdf));
            Assert.Empty(upload.GetFiles("*.xml"));
        }

        [Fact]
        public void AFailedRequestIsDeletedAndTheOthersWaitForTheNextRun()
        {
            string pdf = Path.Combine(saida, "boa.pdf");
            // Unclosed XML, so reading this request fails.
            File.WriteAllText(Path.Combine(upload.FullName, "ruim.xml"), "<relatorio><cabecalho>");
            // The good request sits in a subfolder; after the failure it is expected to stay in
            // place until a later run.
            string boa = Path.Combine(upload.CreateSubdirectory("seguinte").FullName, "boa.xml");
            Pedido.Xml("GuiaConsulta", 3, pdf, "nome", "Bia").Save(boa);

            string[] dialogos = ExecutarFechandoDialogos();

            Assert.Equal(new[] { "Inconsistência" }, dialogos);
            Assert.False(File.Exists(Path.Combine(upload.FullName, "ruim.xml")));
            Assert.True(File.Exists(boa));
        }

        [Fact]
        public void CancellingTheSaveDialogSkipsThatRequestAndPrintsTheNext()
        {
            string pdf = Path.Combine(saida, "boa.pdf");
            // An empty nomeArquivo; the test expects the run to open a dialog for it, the helper
            // cancels that dialog, and the request in the subfolder is still printed.
            Pedido.Xml("GuiaConsulta", 3, "", "nome", "Sem Nome").Save(Path.Combine(upload.FullName, "semnome.xml"));
            Pedido.Xml("GuiaConsulta", 3, pdf, "nome", "Bia").Save(Path.Combine(upload.CreateSubdirectory("seguinte").FullName, "boa.xml"));

            string[] dialogos = ExecutarFechandoDialogos();

            Assert.DoesNotContain("Inconsistência", dialogos);
            Assert.Contains("nome = Bia", TextoDoPdf(pdf));
            // AllDirectories: both requests, the cancelled one included, must be gone.
            Assert.Empty(upload.GetFiles("*.xml", SearchOption.AllDirectories));
        }

        [Fact]
        public void ARequestWrittenWithSchemasHelperIsShownOnScreen()
        {
            relatorio pedido = new relatorio();
            pedido.cabecalho = new ct_cabecalho { nomeRelatorio = "GuiaConsulta", administradora = "1", tipoExibicao = st_tipoExibicao.Item1,
                nomeArquivo = "", formulario = "GuiaConsulta.rdlc", logoBanco = "VAZIO" };
            pedido.dados = new[] { new ct_dados { nomeCampo = "nome", valorCampo = "Maria da Silva" } };
            SchemasHelper.SerializeToXML(pedido, "").Save(Path.Combine(upload.FullName, "tela.xml"));

            // The form is shown directly, not through Main, so the test can inspect its controls
            // before closing it.
            using (frRelatorio tela = new frRelatorio())
            {
                tela.Show();

                Assert.True(tela.ShowInTaskbar);
                ReportViewer visualizador = tela.Controls.OfType<ReportViewer>().Single();
                DataTable guia = (DataTable)visualizador.LocalReport.DataSources.Single().Value;
                Assert.Equal("Maria da Silva", guia.Rows[0]["nome"]);
                tela.Close();
            }
            Assert.Empty(upload.GetFiles("*.xml"));
        }
    }
}
