/*
 * Prints or exports reports described by XML files found in a configured upload folder. When the
 * form loads, Form1_Load walks the folder tree, loads each .xml file into a DataSet and hands it
 * to gerarImpressao. That method reads a "cabecalho" header row to pick the layout file, the
 * display mode and the output name. It then fills the one shared ReportViewer with data sources
 * built by a report-specific business class and with image-path parameters taken from
 * configuration. Depending on the mode, the viewer is shown maximized, or the report is rendered
 * to PDF, saved and possibly opened. After a file is handled it is deleted, and on an error the
 * failing file is deleted and the form closes after a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Reporting.WinForms;
using Relatorios.Business;

namespace Relatorios
{
    public partial class frRelatorio : Form
    {
        /// <summary>
        /// Builds the designer controls, which leave the form minimized and hidden from the taskbar
        /// until a report asks to be shown.
        /// </summary>
        public frRelatorio()
        {
            InitializeComponent();
            // Sets the culture after InitializeComponent, so later parsing and formatting on this
            // thread use Brazilian Portuguese conventions, such as the int.Parse of tipoExibicao.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>
        /// Runs on the form's Load event, wired in the designer, so the whole batch is processed as
        /// soon as the form opens. Files are handled one at a time in the order GetFiles returns
        /// them, including files in subfolders.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string strCaminho = ConfigurationSettings.AppSettings["UploadFolder"];
            DirectoryInfo dirInfo = new DirectoryInfo(strCaminho);
            // The list is taken once before the loop, so files added to the folder while reports
            // are being generated are not picked up in this run.
            FileInfo[] aFiles = dirInfo.GetFiles("*", SearchOption.AllDirectories);
            // Remembers which file is being processed, so the catch block can delete exactly that
            // file.
            FileInfo ArquivoAtual = null;

            try
            {
                DataSet dsDados;

                foreach (FileInfo Arquivo in aFiles)
                {
                    // The comparison is ordinal and case-sensitive, so only files ending in
                    // lowercase ".xml" are read; ".XML" and every other extension are left in
                    // place.
                    if (Arquivo.Extension.Equals(".xml"))
                    {
                        // Set before ReadXml, so a file that fails to parse is still the one
                        // identified as current.
                        ArquivoAtual = Arquivo;
                        dsDados = new DataSet();
                        // ReadXml infers tables from the XML, and gerarImpressao depends on one of
                        // them being named "cabecalho".
                        dsDados.ReadXml(Arquivo.FullName);
                        gerarImpressao(dsDados);
                        // Reached only after gerarImpressao returns normally, which includes the
                        // case of an unrecognised report name, so such a file is deleted without
                        // anything being printed.
                        Arquivo.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                // apagando o relatorio que contém inconsistencia.

                foreach (FileInfo Arquivo in aFiles)
                {
                    // Reference comparison works because ArquivoAtual was taken from this same
                    // array. If nothing was current yet, nothing matches and nothing is deleted.
                    if (Arquivo == ArquivoAtual)
                    {
                        Arquivo.Delete();
                    }
                }

                // One failure stops the whole batch: the files after the failing one stay in the
                // folder, and the form closes.
                MessageBox.Show(ex.Message + " Não foi possível emitir a impressão", "Inconsistência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// Configures reportViewer1 for one XML payload and then either displays it or writes it as
        /// a PDF. Every failure here, such as a missing "cabecalho" table, an empty header, or a
        /// tipoExibicao that is not an integer, propagates to Form1_Load's catch.
        /// </summary>
        private void gerarImpressao(DataSet DadosImpressao)
        {

            // 0 - Primeiro ler o cabecalho para determinar: (nomeRelatorio), (tipoExibicao) - (nomeArquivo)
            string strNomeRelatorio = DadosImpressao.Tables["cabecalho"].Rows[0]["nomeRelatorio"].ToString();
            // The display mode drives everything after the switch. 1 shows the viewer maximized. 2
            // or more renders a PDF. 0 or below leaves the form minimized, off the taskbar, and
            // writes no file.
            int iTipoExibicao = int.Parse(DadosImpressao.Tables["cabecalho"].Rows[0]["tipoExibicao"].ToString());
            // Used both as the viewer's display name and as the PDF output path. When it is blank,
            // the user is asked for a path instead.
            string strNomeArquivo = DadosImpressao.Tables["cabecalho"].Rows[0]["nomeArquivo"].ToString();
            // This is a file path to the .rdlc layout, and it replaces the embedded resource set
            // in the designer.
            string strFormulario = DadosImpressao.Tables["cabecalho"].Rows[0]["formulario"].ToString();
            // Read for every report but used only by FATURAGERAL, where the value "VAZIO" means
            // fall back to the configured bank logo.
            string strLogoBanco = DadosImpressao.Tables["cabecalho"].Rows[0]["logoBanco"].ToString();

            // Image paths come from appSettings and are passed as report parameters, so the report
            // layouts can load them as external images. Each case uses only the keys its layout
            // needs.
            string pathLogoOperadora = ConfigurationSettings.AppSettings["ImagemLogotipo"];
            string pathLogoBanco = ConfigurationSettings.AppSettings["ImagemLogotipoBanco"];
            string pathImagemRegistroANS = ConfigurationSettings.AppSettings["ImagemRegistroANS"];

            string pathLogoBradesco = ConfigurationSettings.AppSettings["ImagemLogoBradesco"];
            string pathLogoRegistroANS = ConfigurationSettings.AppSettings["ImagemLogoRegANS"];

            string pathImagemDANFE = ConfigurationSettings.AppSettings["ImagemDanfe"];

            // These receive the out values that Render requires. Only the byte array Render
            // returns is used afterwards.
            string strMimeType = string.Empty;
            string strEncoding = string.Empty;
            string strExtension = string.Empty;
            string[] arrayStreams;
            Warning[] arrayWarnings;
            

            // 3 - Após definir o modo de apresentação, completar o dataSources e SetParameters

            // lista de ReportParameters
            List<ReportParameter> listaParametros = new List<ReportParameter>();
            // Every report that reaches SetParameters gets "Path" with the operator logo, in
            // addition to whatever its own case adds below.
            listaParametros.Add(new ReportParameter("Path", pathLogoOperadora));

            // gerar a visualização do relatorio
            if (iTipoExibicao == 1)
            {
                // Undoes the designer's minimized, hidden-from-taskbar state, so the user can see
                // and interact with the viewer.
                this.WindowState = FormWindowState.Maximized;
                this.ShowInTaskbar = true;
            }

            // Set before the data sources and parameters, so they apply to this layout.
            reportViewer1.LocalReport.ReportPath = strFormulario;
            reportViewer1.LocalReport.DisplayName = strNomeArquivo;
            // Required for report images whose source is an external path, which is how the logo
            // parameters are consumed.
            reportViewer1.LocalReport.EnableExternalImages = true;
            // Removes the designer's placeholder "DataSet1", whose value is null, and any sources
            // left from the previous XML file processed by this same viewer.
            reportViewer1.LocalReport.DataSources.Clear();

            ReportDataSource dadosCarregados = new ReportDataSource();

            // The match ignores case because of ToUpper. Each case asks its business class for one
            // or more ReportDataSource objects built from the same DataSet and adds them all to
            // the viewer.
            switch (strNomeRelatorio.ToUpper())
            {
                case "FATURAA500":

                    FaturaA500Business objFatura500 = new FaturaA500Business();

                    dadosCarregados = objFatura500.OrganizarDetalhe(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objFatura500.OrganizarItens(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Fatura PTU A500";

                    break;

                case "FATURA288":

                    Fatura288Business objFatura288 = new Fatura288Business();

                    dadosCarregados = objFatura288.OrganizarDadosFatura(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objFatura288.OrganizarDetalhes(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Específica de Fatura - Cooperativa Exemplo";
                    listaParametros.Add(new ReportParameter("PathCedente", pathLogoBanco));
                    listaParametros.Add(new ReportParameter("PathRegistroANS", pathImagemRegistroANS));
                    break;

                case "FATURAGERAL":

                    FaturaGeralBusiness objFaturaGeral = new FaturaGeralBusiness();

                    dadosCarregados = objFaturaGeral.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objFaturaGeral.OrganizarItens(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Fatura";
                    listaParametros.Add(new ReportParameter("PathLogoOperadora", pathLogoOperadora));
                    listaParametros.Add(new ReportParameter("PathLogoRegistroAns", pathImagemRegistroANS));
                    // A value other than "VAZIO" is passed straight through as the bank logo path.
                    // For example, "VAZIO" yields the path configured under ImagemLogotipoBanco.
                    if (strLogoBanco != "VAZIO") listaParametros.Add(new ReportParameter("PathLogoBanco", strLogoBanco));
                    else listaParametros.Add(new ReportParameter("PathLogoBanco", pathLogoBanco));

                    break;

                case "GUIACONSULTA":

                    GuiaConsultaBusiness objGuiaConsulta = new GuiaConsultaBusiness();

                    dadosCarregados = objGuiaConsulta.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Guia de Consulta";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    break;

                case "GUIAOUTRASDESPESAS":

                    GuiaOutrasDespesasBusiness objOutrasDespesas = new GuiaOutrasDespesasBusiness();

                    dadosCarregados = objOutrasDespesas.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objOutrasDespesas.OrganizarFilhas(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Guia de Outras Despesas";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    break;

                case "GUIASOLICITACAOINTERNACAO":

                    GuiaSolicitacaoInternacaoBusiness objSolicitacaoInternacao = new GuiaSolicitacaoInternacaoBusiness();

                    dadosCarregados = objSolicitacaoInternacao.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objSolicitacaoInternacao.OrganizarFilhas(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Guia de Solicitação de Internação";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));

                    break;

                case "GUIAHONORARIOS":

                    GuiaHonorarioBusiness objGuiaHonorarios = new GuiaHonorarioBusiness();

                    dadosCarregados = objGuiaHonorarios.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaHonorarios.OrganizarFilha1(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaHonorarios.OrganizarFilha2(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Guia de Honorário";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));


                    break;

                case "GUIASPSADT":

                    GuiaSpSadtBusiness objGuiaSpSadt = new GuiaSpSadtBusiness();

                    dadosCarregados = objGuiaSpSadt.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaSpSadt.OrganizarFilha1(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaSpSadt.OrganizarFilha3(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Guia de SP/SADT";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    
                    break;

                case "GUIASPSADT2":

                    // Uses the same business class as GUIASPSADT but a different set of child
                    // data, Filha3 and Filha4 instead of Filha1 and Filha3.
                    GuiaSpSadtBusiness objGuiaSpSadt2 = new GuiaSpSadtBusiness();

                    dadosCarregados = objGuiaSpSadt2.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaSpSadt2.OrganizarFilha3(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaSpSadt2.OrganizarFilha4(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impresso de Guia de SP/SADT";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    
                    break;

                case "GUIARESUMOINTERNACAO":

                    GuiaResumoInternacaoBusiness objGuiaResumoInternacao = new GuiaResumoInternacaoBusiness();

                    dadosCarregados = objGuiaResumoInternacao.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objGuiaResumoInternacao.OrganizarFilha1(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Guia de Resumo de Internação";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    break;

                case "ANEXOOPME":

                    AnexoOpmeBusiness objAnexoOpme = new AnexoOpmeBusiness();

                    dadosCarregados = objAnexoOpme.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Anexo de OPME";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));

                    break;

                case "ANEXOQUIMIO":

                    AnexoQuimioBusiness objAnexoQuimio = new AnexoQuimioBusiness();

                    dadosCarregados = objAnexoQuimio.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objAnexoQuimio.OrganizarFilhas(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Anexo de Quimioterapia";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    
                    break;

                case "ANEXORADIO":

                    AnexoRadioBusiness objAnexoRadio = new AnexoRadioBusiness();

                    dadosCarregados = objAnexoRadio.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Anexo de Radioterapia";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));

                    break;

                case "BOLETO":

                    BoletoBusiness objBoleto = new BoletoBusiness();

                    dadosCarregados = objBoleto.OrganizarDadosBoleto(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Boleto";

                    listaParametros.Add(new ReportParameter("PathCedente", pathLogoBradesco));
                    listaParametros.Add(new ReportParameter("PathRegistroANS", pathLogoRegistroANS));

                    break;

                case "AUTORIZACAOPAGTO":

                    AutorizPagtoBusiness objAutorizPagto = new AutorizPagtoBusiness();

                    dadosCarregados = objAutorizPagto.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objAutorizPagto.OrganizarFilha1(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão de Autorização de Pagamento";
                    listaParametros.Add(new ReportParameter("PathLogotipo", pathLogoOperadora));
                    listaParametros.Add(new ReportParameter("PathRegistroANS", pathLogoRegistroANS));
                    break;

                case "DANFE":
                    DanfeBusiness objDanfe = new DanfeBusiness();
                   
                    dadosCarregados = objDanfe.OrganizarDanfe(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objDanfe.OrganizarDanfeProdutos(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão DANFE";
                    listaParametros.Add(new ReportParameter("PathDanfe", pathImagemDANFE));
                    break;

                case "CARTEIRASAME":

                    CarteiraSameBusiness objCarteiraSame = new CarteiraSameBusiness();

                    dadosCarregados = objCarteiraSame.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);
                    this.Text = "Impressão Carteira";
                    break;

                // These four names share one business class and one window title. Any difference
                // in their output comes from the layout file named in the header's "formulario".
                case "FICHAINTERNACAO":
                case "FICHAPROCEDEXTRA":
                case "FICHAESPECIALIDADE":
                case "FICHAAMBULATORIAL":

                    FichaInternacaoBusiness objFichaInt = new FichaInternacaoBusiness();

                    dadosCarregados = objFichaInt.Organizar(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Ficha de Internação";
                    break;

                case "TERMOGALNEZO":
                    TermoGalnezoBusiness objTermo = new TermoGalnezoBusiness();
                    dadosCarregados = objTermo.OrganizarDados(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objTermo.OrganizarDetalhes(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Termo de Cessão";
                    break;

                case "CONTAMEDICA":

                    ContaMedicaBusiness objConta = new ContaMedicaBusiness();

                    dadosCarregados = objConta.LerContamedica(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objConta.LerServMedico(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objConta.LerServHospital(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objConta.LerServMaterial(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    dadosCarregados = objConta.LerServMedicamento(DadosImpressao);
                    reportViewer1.LocalReport.DataSources.Add(dadosCarregados);

                    this.Text = "Impressão Conta Médica";
                    break;

                default:

                    // An unrecognised name returns before any parameters are set or anything is
                    // rendered. The form stays as it was, and the caller still deletes the file.
                    return;


            }

            // Applies the parameters only after the switch, so each case's additions are included.
            reportViewer1.LocalReport.SetParameters(listaParametros);

            // 4 - gerar a apresentação
            reportViewer1.RefreshReport();

            // Modes 2 and above produce a PDF. For example, with mode 2 and nomeArquivo
            // "fatura.pdf", the bytes are written to fatura.pdf, the file is opened with its
            // associated program, and the form closes.
            if (iTipoExibicao >= 2)
            {
                // Renders with no device info, so the PDF export uses its default page settings.
                Byte[] bTela = reportViewer1.LocalReport.Render("PDF", null, out strMimeType, out strEncoding, out strExtension, out arrayStreams, out arrayWarnings);

                // Trim means a name made only of spaces also counts as blank and triggers the save
                // dialog.
                if (strNomeArquivo.Trim().Equals(""))
                {
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = "*PDF files (*.pdf)|*.pdf";
                    save.FilterIndex = 2;
                    save.RestoreDirectory = true;
                    save.FileName = strNomeArquivo;

                    if (save.ShowDialog() == DialogResult.OK)
                        strNomeArquivo = save.FileName;
                    else
                    {
                        // If the user cancels, no file is written and the form closes. The method
                        // returns normally, so Form1_Load still deletes the XML file.
                        Close();
                        return;
                    }
                }

                // FileMode.Create overwrites any existing file at that path. A relative name
                // resolves against the process's current directory.
                FileStream fs = new FileStream(strNomeArquivo, FileMode.Create);

                fs.Write(bTela, 0, bTela.Length);
                fs.Close();

                // Modes 3 and 10 only save the PDF. Mode 2 and every other value of 4 or more hand
                // the file to Process.Start, which opens it with the program associated with .pdf.
                switch (iTipoExibicao)
                {
                    case 2:
                        Process.Start(strNomeArquivo);
                        break;

                    case 3://não printa o arquivo pdf
                    case 10://visualiza o relatorio
                        break;

                    default:
                        Process.Start(strNomeArquivo);
                        break;
                        
                }

                // Every PDF path closes the form once the file is written. Only mode 1 keeps the
                // form open for viewing.
                Close();
            }
        }

        /// <summary>
        /// Wired to the viewer's Load event in the designer. It does nothing.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
    }
}
