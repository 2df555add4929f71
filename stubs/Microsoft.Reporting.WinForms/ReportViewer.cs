// Stand-in for Microsoft's ReportViewer control (Microsoft.Reporting.WinForms), which no package
// registry here serves. It holds only the members the program calls and lays out no RDLC: the
// report is shown as plain text (its name, its parameters as name = value, and each data source
// with its rows as column = value lines), in the control by RefreshReport and as a PDF by Render.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox texto = new TextBox();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ServerReport = new ServerReport();
            texto.Multiline = true;
            texto.ReadOnly = true;
            texto.TabStop = false;
            texto.ScrollBars = ScrollBars.Both;
            texto.Dock = DockStyle.Fill;
            Controls.Add(texto);
        }

        public LocalReport LocalReport { get; private set; }

        public ServerReport ServerReport { get; private set; }

        public void RefreshReport()
        {
            texto.Text = string.Join(Environment.NewLine, LocalReport.Linhas());
        }
    }

    public class ServerReport
    {
        public Uri ReportServerUrl { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    public class Warning
    {
    }

    public class LocalReport
    {
        private const double Margem = 40, Entrelinha = 12;
        private const int ColunasPorLinha = 110;
        private List<ReportParameter> parametros = new List<ReportParameter>();

        static LocalReport()
        {
            GlobalFontSettings.FontResolver = new FonteDejaVu();
        }

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public Collection<ReportDataSource> DataSources { get; private set; }

        public string ReportEmbeddedResource { get; set; }

        public string ReportPath { get; set; }

        public string DisplayName { get; set; }

        public bool EnableExternalImages { get; set; }

        /// <summary>
        /// Any parameter name is accepted here, while the real LocalReport throws when a parameter
        /// is not declared in the report definition.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            parametros = new List<ReportParameter>(parameters);
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Only PDF is produced here, and deviceInfo is ignored. The real control also renders
            // formats such as Excel, Word and Image, and reads page settings from deviceInfo.
            if (format != "PDF")
                throw new NotSupportedException("Formato não suportado: " + format);
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            // Warnings always come back empty here, whereas the real Render returns the warnings
            // raised while processing the report.
            warnings = new Warning[0];

            PdfDocument documento = new PdfDocument();
            documento.Info.Title = DisplayName ?? "";
            XFont fonte = new XFont(FonteDejaVu.Familia, 8);
            XGraphics pagina = null;
            double y = 0;
            foreach (string linha in Linhas())
            {
                for (int inicio = 0; inicio == 0 || inicio < linha.Length; inicio += ColunasPorLinha)
                {
                    if (pagina == null || y > pagina.PageSize.Height - Margem)
                    {
                        pagina = XGraphics.FromPdfPage(documento.AddPage());
                        y = Margem;
                    }
                    pagina.DrawString(linha.Substring(inicio, Math.Min(ColunasPorLinha, linha.Length - inicio)),
                        fonte, XBrushes.Black, Margem, y);
                    y += Entrelinha;
                }
            }
            if (documento.PageCount == 0)
                documento.AddPage();

            using (MemoryStream saida = new MemoryStream())
            {
                documento.Save(saida, false);
                return saida.ToArray();
            }
        }

        // The report as text lines. As in the real control, a data source is looked up by name:
        // the first one with a given name is used and one without a value is left out.
        internal List<string> Linhas()
        {
            List<string> linhas = new List<string>();
            linhas.Add(DisplayName ?? "");
            foreach (ReportParameter parametro in parametros)
                linhas.Add(parametro.Name + " = " + parametro.Value);

            List<string> usados = new List<string>();
            foreach (ReportDataSource fonte in DataSources)
            {
                DataTable tabela = fonte.Value as DataTable;
                if (tabela == null || usados.Contains(fonte.Name))
                    continue;
                usados.Add(fonte.Name);
                linhas.Add("");
                linhas.Add(fonte.Name);
                foreach (DataRow registro in tabela.Rows)
                {
                    linhas.Add("");
                    foreach (DataColumn coluna in tabela.Columns)
                        foreach (string parte in Convert.ToString(registro[coluna]).Split('\n'))
                            linhas.Add(coluna.ColumnName + " = " + parte);
                }
            }
            return linhas;
        }
    }

    // PDFsharp finds no system fonts under Mono: every face is DejaVu Sans from fonts-dejavu-core.
    internal class FonteDejaVu : IFontResolver
    {
        internal const string Familia = "DejaVu Sans";
        private const string Arquivo = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(Familia);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Arquivo);
        }
    }
}
