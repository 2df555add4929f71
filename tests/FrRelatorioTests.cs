using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Relatorios.Tests
{
    /// <summary>
    /// Runs the program as it is started: requests dropped into the upload folder of its settings.
    /// </summary>
    public class FrRelatorioTests : IDisposable
    {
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
        }

        private static void Executar()
        {
            typeof(frRelatorio).Assembly.EntryPoint.Invoke(null, null);
        }

        private static string TextoDoPdf(string pdf)
        {
            ProcessStartInfo inicio = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -");
            inicio.UseShellExecute = false;
            inicio.RedirectStandardOutput = true;
            using (Process processo = Process.Start(inicio))
            {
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
    }
}
