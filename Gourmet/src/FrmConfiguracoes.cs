/*
 * Backs a settings form that loads and saves point-of-sale options kept in two places: a parameter
 * record read and written through LanParametros, and per-machine values in Settings.Default. On
 * Load the form fills its controls from the first parameter record and from Settings, lists the
 * installed printers and shows the NFC-e logo from a Base64 setting. When the NFC-e XML
 * configuration file exists, CarregarConfiguracao then loads it and, if it carries a logo,
 * replaces that picture. Gravar and GravarNovo both run afterGravar, which reads the controls
 * back, saves Settings first, then fills and writes the record and closes the form with
 * DialogResult.OK. The vRegistro field links loading and saving, so a save updates the record Load
 * found rather than a fresh one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Canducci.Zip;
using DevExpress.XtraEditors;
using DAL;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using BLL.Configuracoes;
using Gourmet.Properties;
using Utils;
using NFe.Danfe.Base;
using DFe.Classes.Flags;
using NFe.Servicos;

namespace Gourmet
{
    public partial class frmConfiguracoes : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Holds the parameter record loaded in FEmpresa_Cadastro_Load; afterGravar writes the
        /// control values into this same object, so fields the form never touches, such as
        /// CD_PARAMETRO, travel back unchanged to LanParametros.Gravar.
        /// </summary>
        private TB_CFG_PARAMETROS vRegistro = new TB_CFG_PARAMETROS();
        private readonly IniFile iFile = new IniFile();
        /// <summary>
        /// Base folder for the NFC-e XML file; joined with ArquivoConfiguracao, which starts with a
        /// backslash, it gives C:\Gourmet\configuracao.xml, the same path Load tests literally.
        /// </summary>
        private readonly string _path = @"C:\Gourmet";
        /// <summary>
        /// Two-digit month followed by the four-digit year (format MMyyyy), computed once when the
        /// form is constructed, not when a value is later used.
        /// </summary>
        internal string MesAno =
                        DateTime.Now.ToString("MM") + DateTime.Now.ToString("yyyy");
        /// <summary>
        /// Hours, minutes and seconds as six digits on a 24-hour clock, fixed at construction time
        /// like MesAno and DiaMes.
        /// </summary>
        internal string hms = DateTime.Now.ToString("HHmmss");
        /// <summary>
        /// Two-digit day followed by two-digit month (ddMM), also captured once at construction.
        /// </summary>
        internal string DiaMes = string.Concat(DateTime.Now.ToString("dd"), DateTime.Now.ToString("MM"));
        private static Microsoft.SqlServer.Management.Smo.Server servidor;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraTab.XtraTabControl tabsConfiguracoes;
        internal DevExpress.XtraTab.XtraTabPage tabGeral;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTaxaServico;
        private DevExpress.XtraEditors.SimpleButton btnApagarStringBD;
        internal DevExpress.XtraEditors.LabelControl labelControl_9;
        private DevExpress.XtraEditors.SimpleButton btn_Del_Zerar;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbPadaria;
        private System.Windows.Forms.RadioButton rbMercado;
        private System.Windows.Forms.RadioButton rbGourmet;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtFinalRad;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        internal DevExpress.XtraEditors.LabelControl labelControl25;
        internal DevExpress.XtraEditors.LabelControl labelControl24;
        internal DevExpress.XtraEditors.LabelControl labelControl23;
        internal DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_DSusuario;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCondicao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_usuario;
        private DevExpress.XtraEditors.TextEdit txtSenhaMasterAdm;
        private DevExpress.XtraEditors.TextEdit txtSenhaMaster;
        private DevExpress.XtraEditors.TextEdit txtCouvert;
        private DevExpress.XtraEditors.TextEdit txtInicioRad;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cbTema;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ToggleSwitch cbAtivaCancelamento;
        private DevExpress.XtraEditors.ToggleSwitch cbImprimirColaboradores;
        private DevExpress.XtraEditors.ToggleSwitch cbImprimirProFinal;
        private DevExpress.XtraEditors.ToggleSwitch cbControlaEstoque;
        private DevExpress.XtraEditors.ToggleSwitch cbCodBarra;
        private DevExpress.XtraEditors.ToggleSwitch cbEstoqueNeg;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtAT;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtDe;
        private DevExpress.XtraTab.XtraTabPage tabImpressoraFiscalEletronico;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rbAtivaImprimirPapelN;
        private System.Windows.Forms.RadioButton rbAtivaImprimirPapelS;
        private System.Windows.Forms.RadioButton rbAtivaImprimirPapelP;
        private DevExpress.XtraEditors.TextEdit txtValidade;
        internal DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLogo;
        private DevExpress.XtraEditors.ButtonEdit btnArquivoConfiguracaoNFCe;
        private DevExpress.XtraEditors.SimpleButton btnBuscarValidade;
        private DevExpress.XtraEditors.PictureEdit pbLogoEmitente;
        private DevExpress.XtraEditors.SimpleButton btnLogo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit cbUsarNFe;
        private DevExpress.XtraEditors.CheckEdit cbUsarNFCe;
        internal DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SpinEdit txtSerie;
        internal DevExpress.XtraTab.XtraTabPage tabImpressoraNãoFiscal;
        internal DevExpress.XtraEditors.GroupControl groupControl_2;
        private DevExpress.XtraEditors.CheckEdit cbUsarGaveta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbElgin;
        private System.Windows.Forms.RadioButton rbBematech;
        private System.Windows.Forms.RadioButton rbEpson;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbNunca;
        private System.Windows.Forms.RadioButton rbSempre;
        private System.Windows.Forms.RadioButton rbPerguntar;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.CheckEdit cbUsarNFNormal;
        private DevExpress.XtraEditors.CheckEdit cbCortaPapel;
        private DevExpress.XtraEditors.CheckEdit cbUsarNFDrive;
        /// <summary>
        /// A label, not an editor: afterGravar parses its text with Convert.ToInt16, so it must
        /// always hold a whole number in Int16 range or the save throws.
        /// </summary>
        internal DevExpress.XtraEditors.LabelControl txtQtdVias;
        /// <summary>
        /// Also a label whose text afterGravar parses as Int16 into Settings.Default.linhas; Load
        /// sets it from that setting together with tbTag.
        /// </summary>
        internal DevExpress.XtraEditors.LabelControl txtTag;
        internal DevExpress.XtraEditors.TrackBarControl tbQtdVias;
        private DevExpress.XtraEditors.SimpleButton btnDemo;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        internal DevExpress.XtraEditors.TrackBarControl tbTag;
        internal DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.Label lblImpressora;
        internal DevExpress.XtraEditors.ComboBoxEdit cmbImpressora;
        internal DevExpress.XtraEditors.LabelControl labelControl_8;
        internal DevExpress.XtraTab.XtraTabPage tabSQLServerBackupRestore;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtServidor;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.ComboBox cboDataBase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtBkp;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        internal DevExpress.XtraTab.XtraTabPage tabsTaxasEntrega;
        internal DevExpress.XtraEditors.GroupControl groupControl_0;
        internal DevExpress.XtraEditors.LabelControl labelControl_12;
        internal DevExpress.XtraEditors.TextEdit textEdit_3;
        internal DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_1;
        internal DevExpress.XtraEditors.LabelControl labelControl_13;
        internal DevExpress.XtraEditors.LabelControl labelControl_3;
        internal DevExpress.XtraEditors.TextEdit textEdit_0;
        internal DevExpress.XtraEditors.LabelControl labelControl_0;
        internal DevExpress.XtraEditors.TextEdit textEdit_1;
        internal DevExpress.XtraEditors.LabelControl labelControl_1;
        internal DevExpress.XtraEditors.TextEdit textEdit_2;
        internal DevExpress.XtraEditors.LabelControl labelControl_2;
        private DevExpress.XtraTab.XtraTabPage tabsModoTrabalho;
        internal DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// The six work-mode switches are saved as the codes 1 to 6 in FORMA_TRABALHO, and Load
        /// matches those codes against each switch's Tag, so each Tag must hold the same digit the
        /// save code uses or the switch is never restored.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch tsVendaDireta;
        private DevExpress.XtraEditors.ToggleSwitch tsVendaCartao;
        private DevExpress.XtraEditors.ToggleSwitch tsVendaBarMesas;
        private DevExpress.XtraEditors.ToggleSwitch tsVendaBarCartao;
        private DevExpress.XtraEditors.ToggleSwitch tsDelivery;
        private DevExpress.XtraEditors.ToggleSwitch tsMapaMesas;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit cbDEMO_REDUZIDO;
        private System.Windows.Forms.ComboBox cboModelo;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit txtSerie1;
        private DevExpress.XtraEditors.CheckEdit cbvisualisarImpresao;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ToggleSwitch cb10p;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ToggleSwitch cbEntregadores;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ToggleSwitch cbPedirLimpar;
        internal DevExpress.XtraEditors.LabelControl labelControl31;
        private System.Windows.Forms.RadioButton rbFood;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        internal DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtDesconto;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.CheckEdit cbImpresaoConzinha;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first, then turns on double-buffered user painting for the
        /// whole form so the many tabbed DevExpress controls redraw without flicker.
        /// </summary>
        public frmConfiguracoes()
        {
            InitializeComponent();

            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the styles just set; without this call SetStyle only takes effect on the
            // next handle recreation.
            UpdateStyles();
        }

        /// <summary>
        /// Adds an extended window style so Windows paints this window and all its child controls
        /// into one off-screen buffer, removing flicker on resize and tab switches at some drawing
        /// cost.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Static, so the last loaded NFC-e configuration is shared by every instance of this form
        /// rather than held per window.
        /// </summary>
        private static ConfiguracaoApp _configuracoes;
        private const string ArquivoConfiguracao = "\\configuracao.xml";
        /// <summary>
        /// Carregar as configurações do arquivo XML da NFCe
        /// </summary>
        private void CarregarConfiguracao()
        {
            // Any failure, from a malformed XML file to an undecodable logo, ends in one message
            // box and leaves the logo picture as it was.
            try
            {
                // Carrega o arquivo com os dados da NFCe
                _configuracoes = (File.Exists(_path + ArquivoConfiguracao))
                                     ? _configuracoes = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<ConfiguracaoApp>(_path + ArquivoConfiguracao)
                                     : new ConfiguracaoApp();

                // A TimeOut of 0 can mean the file lacked the value or a new ConfiguracaoApp was
                // created; either way it is raised to 3000 so service calls get a non-zero
                // timeout.
                if (_configuracoes.CfgServico.TimeOut == 0) _configuracoes.CfgServico.TimeOut = 3000;

                // Mostra logomarca?
                if (_configuracoes.ConfiguracaoDanfeNfce.Logomarca != null
                    && _configuracoes.ConfiguracaoDanfeNfce.Logomarca.Length != 0)
                {
                    // BitmapCacheOption.OnLoad makes WPF decode the whole image while the stream
                    // is open, which is required because the using block disposes the stream right
                    // after; the WPF frame is then converted to a GDI+ Image for the WinForms
                    // PictureEdit.
                    using (var ms = new MemoryStream(_configuracoes.ConfiguracaoDanfeNfce.Logomarca))
                    {
                        pbLogoEmitente.Image = (Image)BitmapFromSource(
                               System.Windows.Media.Imaging.BitmapFrame.Create(ms,
                                                                        System.Windows.Media.Imaging.BitmapCreateOptions.None,
                                                                        System.Windows.Media.Imaging.BitmapCacheOption.OnLoad));
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception with an empty message is swallowed with no dialog.
                if (!String.IsNullOrEmpty(ex.Message))
                    Funcoes.Mensagem(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Converts a WPF BitmapSource to a GDI+ Bitmap by encoding it as BMP into memory and
        /// building the Bitmap from those bytes; BMP is used because it keeps the pixels without
        /// lossy compression.
        /// </summary>
        private Bitmap BitmapFromSource(System.Windows.Media.Imaging.BitmapSource bitmapsource)
        {
            Bitmap bitmap;
            using (MemoryStream outStream = new MemoryStream())
            {
                System.Windows.Media.Imaging.BitmapEncoder enc = new System.Windows.Media.Imaging.BmpBitmapEncoder();
                // The source is wrapped in a new frame because an encoder accepts frames, not bare
                // bitmap sources.
                enc.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmapsource));
                enc.Save(outStream);
                bitmap = new Bitmap(outStream);
            }
            return bitmap;
        }
    
        /// <summary>
        /// Lets the user pick a certificate from the Windows store and records its expiry both on
        /// screen and in Settings, saving Settings at once rather than waiting for Gravar.
        /// </summary>
        private void CarregaDadosCertificado()
        {
            try
            {
                var cert = DFe.Utils.CertificadoDigitalUtils.ListareObterDoRepositorio();
                // Only a non-empty expiry string is shown and stored; otherwise txtValidade and
                // the setting keep their previous values.
                if (cert.GetExpirationDateString() != String.Empty)
                {
                    // The text box gets a "Validade: " prefix, and afterGravar later copies that
                    // whole text into ValidadeCertificado, so after a save the stored value
                    // carries the prefix while this method stores only the date.
                    txtValidade.Text = "Validade: " + cert.GetExpirationDateString();
                    Settings.Default.ValidadeCertificado = cert.GetExpirationDateString();
                    Settings.Default.Save();
                }
            }
            catch (Exception e)
            {
                // The inner exception is appended after the message; string.Format writes an empty
                // string for a null inner exception, so only the message shows in that case.
                if (!String.IsNullOrEmpty(e.Message))
                    Funcoes.Mensagem(string.Format("{0} \n\nDetalhes: {1}", e.Message, e.InnerException), "Erro", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Copies the form into Settings.Default and the parameter record, saves both and closes
        /// the form. It does no validation of its own: a non-numeric entry in any field parsed with
        /// Convert throws, the caller's catch shows the message, and the form stays open.
        /// </summary>
        void afterGravar()
        {
            // Load leaves vRegistro null when the table has no parameter record; a new record is
            // then created, so the first save inserts the settings rather than failing.
            vRegistro = vRegistro ?? new TB_CFG_PARAMETROS();

            vRegistro.PATHBKP = txtBkp.Text.Trim();
            string vTaxaServico = txtTaxaServico.Text.Trim();
            // Sempre maps to "S" and Perguntar to "P"; Nunca, or no option checked, becomes "N".
            vRegistro.IMPRESSAOEXTRATO = rbSempre.Checked ? "S" : rbPerguntar.Checked ? "P" : "N";
            // An empty fee is stored as 0; otherwise the text is parsed with the current culture,
            // so "10,5" or "10.5" is read according to the machine's decimal separator.
            vRegistro.TAXASERVICO = (vTaxaServico.Length > 0 ? Convert.ToDecimal(vTaxaServico) : 0);
            vRegistro.TEMA = cbTema.Text;
            Settings.Default.TEMA = cbTema.Text.Trim();

            Settings.Default.AtivarAbrirGaveta = cbUsarGaveta.Checked;
            Settings.Default.AtivarNFCe = cbUsarNFCe.Checked;
            Settings.Default.AtivarNFe = cbUsarNFe.Checked;
            Settings.Default.AtivarNFNormal = cbUsarNFNormal.Checked ;
            Settings.Default.AtivarNFDrive = cbUsarNFDrive.Checked;
            // SpinEdit text parsed as Int32; an empty spin box makes Convert.ToInt32 throw, and at
            // this point neither Settings nor the record has been saved.
            Settings.Default.Serie = Convert.ToInt32(txtSerie.Text);
            Settings.Default.Serie1 = Convert.ToInt32(txtSerie1.Text);
            Settings.Default.cortaPapel = cbCortaPapel.Checked;
            Settings.Default.caminhoImpressora = cmbImpressora.Text;
            Settings.Default.QtdVias = Convert.ToInt16(txtQtdVias.Text);
            Settings.Default.linhas = Convert.ToInt16(txtTag.Text);
            Settings.Default.ImprimirProFinal = cbImprimirProFinal.IsOn;
            Settings.Default.ImprimirColaboradores = cbImprimirColaboradores.IsOn;
            Settings.Default.ArquivoConfiguracaoNFCe = btnArquivoConfiguracaoNFCe.Text;
            Settings.Default.DEMO_REDUZIDO = cbDEMO_REDUZIDO.Checked;
            Settings.Default.MODELO = cboModelo.Text;
            Settings.Default.visualisarImpresao = cbvisualisarImpresao.Checked;

            Settings.Default.mostraEntrega = cbEntregadores.IsOn;
            Settings.Default.mostra10 = cb10p.IsOn;

            Settings.Default.InicioRad = Convert.ToInt16(txtInicioRad.Text);
            Settings.Default.FinalRad = Convert.ToInt16(txtFinalRad.Text);
            // Bematech gives 1 and Epson 2; Elgin, or no option checked, gives 3. On Load an
            // unknown value falls back to Bematech instead.
            Settings.Default.TipoImpressora = rbBematech.Checked ? 1 : rbEpson.Checked ? 2 : 3;
            Settings.Default.senhaMaster = txtSenhaMasterAdm.Text ?? "";
            Settings.Default.AtivaCancelamento = cbAtivaCancelamento.IsOn;

            Settings.Default.AtivaImprimirPapel = rbAtivaImprimirPapelS.Checked ? "S" : rbAtivaImprimirPapelP.Checked ? "P" : "N";
            // Four one-letter profile codes, with "G" used when nothing is checked; Load reads the
            // same letters back and also defaults to Gourmet.
            Settings.Default.GUR_PDV = rbGourmet.Checked ? "G" : rbMercado.Checked ? "M" : rbPadaria.Checked ? "P" : rbFood.Checked ? "F" : "G";
            // Stored as "De;AT", for example "1" and "10" become "1;10"; Load splits on ';' and
            // takes parts 0 and 1, so both parts must stay present.
            Settings.Default.FuncaoF5 = string.Concat(txtDe.Text, ";", txtAT.Text);
            // With no certificate chosen (the form's "Validade: 00/00/0000 00:00:00", or the empty
            // text an earlier save left: Mono saves a setting never assigned as empty) the setting
            // gets its placeholder, which the dashboard skips.
            Settings.Default.ValidadeCertificado = txtValidade.Text == "Validade: 00/00/0000 00:00:00" || txtValidade.Text == "" ? "00/00/0000 00:00:00" : txtValidade.Text;
            Settings.Default.ImpressaoCozinha = cbImpresaoConzinha.Checked;
            Settings.Default.pedirLimpar = cbPedirLimpar.IsOn;

            var vDesc = txtDesconto.Text.Trim();
            // Empty discount becomes 0; like the other decimals it is parsed with the current
            // culture.
            Settings.Default.desconto = vDesc.Length > 0 ? Convert.ToDecimal(vDesc) : 0;


            // Settings are persisted here, before the record fields are filled. If a later
            // conversion such as the couvert value throws, these per-machine settings are already
            // saved while the database record is not.
            Settings.Default.Save();

            vRegistro.ST_ESTOQUE = cbControlaEstoque.IsOn;
            vRegistro.ST_ESTOQUENEG = cbEstoqueNeg.IsOn;
            vRegistro.ST_CODBARRA = cbCodBarra.IsOn;
            vRegistro.SENHAMASTER = txtSenhaMaster.Text.Trim();
            string vCouvert = txtCouvert.Text.Trim();
            // Same empty-means-zero rule as the service fee, parsed with the current culture.
            vRegistro.VL_COUVERT = (vCouvert.Length > 0 ? Convert.ToDecimal(vCouvert) : 0);
            // A waiter code of "0" is cleared so it counts as no default waiter. When the field is
            // empty CD_GARCOMPADRAO is reset to its default, so the record has no default
            // waiter.
            if (txt_usuario.Text.Trim() == "0") txt_usuario.Text = string.Empty;
            // Any other non-empty text must be an integer or Convert.ToInt32 throws and the record
            // is not written.
            if (txt_usuario.Text.Trim().Length > 0) vRegistro.CD_GARCOMPADRAO = Convert.ToInt32(txt_usuario.Text.Trim());
            else vRegistro.CD_GARCOMPADRAO = default;

            // Builds the work-mode list by appending ":code" for each switch that is on, in a
            // fixed order; for example direct sale and delivery give ":1:3", and all switches off
            // give an empty string.
            var lista = "";
            if (tsVendaDireta.IsOn)
            {
                lista += ":1";
            }
            if (tsMapaMesas.IsOn)
            {
                lista += ":2";
            }
            if (tsDelivery.IsOn)
            {
                lista += ":3";
            }
            if (tsVendaBarCartao.IsOn)
            {
                lista += ":4";
            }
            if (tsVendaBarMesas.IsOn)
            {
                lista += ":5";
            }
            if (tsVendaCartao.IsOn)
            {
                lista += ":6";
            }

            vRegistro.FORMA_TRABALHO = lista;

            int retorno = 0;
            // Writes the record through the business layer; an exception from it propagates to
            // Gravar or GravarNovo after Settings have already been saved.
            LanParametros.Gravar(vRegistro, ref retorno);

            // Marks the dialog as accepted for the caller, then disposes the form, which closes
            // it.
            DialogResult = DialogResult.OK;
            Dispose();
        }

        /// <summary>
        /// Save action of the base registration form: runs afterGravar and shows any exception's
        /// message in a plain box.
        /// </summary>
        public override void Gravar()
        {
            try
            {
                afterGravar();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Save-and-new action: saves through afterGravar, then clears the fields. A message
        /// containing '@' is shown as a warning with the '@' removed; any other message is shown as
        /// an error.
        /// </summary>
        public override void GravarNovo()
        {
            try
            {

                afterGravar();
                LimparCampos();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("@"))
                {
                    XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
  

        /// <summary>
        /// Forwards key presses to the base form's handler so this form shares its keyboard
        /// shortcuts.
        /// </summary>
        private void FEmpresa_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            Padrao_Cadastro_KeyDown(sender, e);
        }

        /// <summary>
        /// Fills the form in order: server name and printer list first, then, only when a parameter
        /// record exists, record values, Settings values, radio choices and logos. An exception at
        /// any step shows its message and leaves the remaining controls unfilled.
        /// </summary>
        private void FEmpresa_Cadastro_Load(object sender, EventArgs e)
        {
            try
            {
                DALDataContext _dc = ObjetoBanco.DataContext;

                // Shows the data source of the shared data context's connection, the SQL Server
                // instance name used on the backup tab.
                txtServidor.Text = _dc.Connection.DataSource;
                
                // Lists every printer installed on this machine so the saved printer name can be
                // chosen from the combo.
                foreach (string impressora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cmbImpressora.Properties.Items.Add(impressora);
                }
                // Only the first parameter record is used; with none, every control below keeps
                // its designer default.
                vRegistro = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();

                if (vRegistro != null)
                {
             

                    cbTema.Text = vRegistro.TEMA;
                    txtSerie.Text = Settings.Default.Serie.ToString();
                    txtSerie1.Text = Settings.Default.Serie1.ToString();
                 
                    txtCodigo.Text          = vRegistro.CD_PARAMETRO.ToString();
                    txtBkp.Text             = vRegistro.PATHBKP;
                    rbSempre.Checked        = vRegistro.IMPRESSAOEXTRATO == "S";
                    rbPerguntar.Checked     = vRegistro.IMPRESSAOEXTRATO == "P";
                    rbNunca.Checked         = vRegistro.IMPRESSAOEXTRATO == "N";
                    txtTaxaServico.Text     = vRegistro.TAXASERVICO.ToString();
                    cbControlaEstoque.IsOn  = vRegistro.ST_ESTOQUE.GetValueOrDefault();
                    cbEstoqueNeg.IsOn       = vRegistro.ST_ESTOQUENEG.GetValueOrDefault();
                    cbCodBarra.IsOn         = (vRegistro.ST_CODBARRA.GetValueOrDefault());
                    txtSenhaMaster.Text     = vRegistro.SENHAMASTER ?? "";
                    txtCouvert.Text         = vRegistro.VL_COUVERT.ToString();
                    
                    txt_usuario.Text = vRegistro.CD_GARCOMPADRAO.ToString();
                    // Runs the waiter field's leave handler as if focus had left it, passing null
                    // for both arguments, so that handler must not rely on sender or event args.
                    txt_usuario_Leave(null, null);
                    // Splitting a saved value such as ":1:3" yields "", "1", "3"; the loop starts
                    // at index 1 to skip the empty part before the first colon. An empty
                    // FORMA_TRABALHO yields one empty part and no switch is turned on.
                    String[] listaForma = vRegistro.FORMA_TRABALHO.Split(':');
                    for (int i = 1; i < listaForma.Count(); i++)
                    {
                        // Switches are only ever turned on here, never off, so a mode absent from
                        // the list keeps whatever state the designer gave its switch.
                        if (tsVendaDireta.Tag.ToString() == listaForma[i].ToString())
                        {
                            tsVendaDireta.IsOn = true;
                        }
                        if (tsMapaMesas.Tag.ToString() == listaForma[i].ToString())
                        {
                            tsMapaMesas.IsOn = true;
                        }
                        if (tsDelivery.Tag.ToString() == listaForma[i].ToString())
                        {
                            tsDelivery.IsOn = true;
                        }
                        if (tsVendaBarCartao.Tag.ToString() == listaForma[i].ToString())
                        {
                            tsVendaBarCartao.IsOn = true;
                        }
                        if (tsVendaBarMesas.Tag.ToString() == listaForma[i].ToString())
                        {
                            tsVendaBarMesas.IsOn = true;
                        }
                        if (tsVendaCartao.Tag.ToString() == listaForma[i].ToString())
                        {
                            tsVendaCartao.IsOn = true;
                        }

                    }

                    cbUsarGaveta.Checked = Settings.Default.AtivarAbrirGaveta;
                    cbUsarNFCe.Checked = Settings.Default.AtivarNFCe;
                    cbUsarNFe.Checked = Settings.Default.AtivarNFe;
                    cbUsarNFNormal.Checked = Settings.Default.AtivarNFNormal;
                    cbUsarNFDrive.Checked = Settings.Default.AtivarNFDrive;
                    cbCortaPapel.Checked = Settings.Default.cortaPapel;
                    // The vias and lines values are written both to the labels and, below, to the
                    // track bars, since afterGravar reads the labels.
                    txtQtdVias.Text = Settings.Default.QtdVias.ToString();
                    txtTag.Text = Settings.Default.linhas.ToString();
                    cmbImpressora.Text = Settings.Default.caminhoImpressora;
                    cbImprimirProFinal.IsOn = Settings.Default.ImprimirProFinal;
                    cbImprimirColaboradores.IsOn = Settings.Default.ImprimirColaboradores;
                    btnArquivoConfiguracaoNFCe.Text = Settings.Default.ArquivoConfiguracaoNFCe;
                    txtSenhaMasterAdm.Text = Settings.Default.senhaMaster;
                    cbAtivaCancelamento.IsOn = Settings.Default.AtivaCancelamento;
                    cbDEMO_REDUZIDO.Checked = Settings.Default.DEMO_REDUZIDO;
                    cboModelo.Text = Settings.Default.MODELO;
                    
                    cbEntregadores.IsOn = Settings.Default.mostraEntrega;
                    cb10p.IsOn = Settings.Default.mostra10;
                    cbvisualisarImpresao.Checked = Settings.Default.visualisarImpresao;
                    // Shown as stored: after a save this holds the "Validade: ..." text, or the
                    // zero placeholder when no certificate was chosen.
                    txtValidade.Text = Settings.Default.ValidadeCertificado;
                    tbQtdVias.Value = Settings.Default.QtdVias;
                    tbTag.Value = Settings.Default.linhas;

                    //Funcoes de F5
                    txtDesconto.Text = Settings.Default.desconto.ToString();
                    // The range limits are shown padded to three digits, for example 5 as "005";
                    // afterGravar's Convert.ToInt16 reads "005" back as 5.
                    txtInicioRad.Text = Settings.Default.InicioRad.ToString("000");
                    txtFinalRad.Text = Settings.Default.FinalRad.ToString("000");
                    cbPedirLimpar.IsOn = Settings.Default.pedirLimpar;
                    cbImpresaoConzinha.Checked = Settings.Default.ImpressaoCozinha;

                    string funcaoF5 = Settings.Default.FuncaoF5;

                    // A FuncaoF5 value with no ';' makes index 1 throw, and the catch below then
                    // skips every remaining step, including the radio buttons and the logo.
                    txtDe.Text = funcaoF5.Split(';')[0];
                    txtAT.Text = funcaoF5.Split(';')[1];

                    // "S", "P" and "N" select their radio buttons; any other stored value,
                    // including an empty one, selects "S".
                    switch (Settings.Default.AtivaImprimirPapel)
                    {
                        case "S":
                            {
                                rbAtivaImprimirPapelS.Checked = true;
                                break;
                            }
                        case "P":
                            {
                                rbAtivaImprimirPapelP.Checked = true;
                                break;
                            }
                        case "N":
                            {
                                rbAtivaImprimirPapelN.Checked = true;
                                break;
                            }
                        default:
                            {
                                rbAtivaImprimirPapelS.Checked = true;
                                break;
                            }
                    }
                    // Unknown or empty profile codes fall back to the Gourmet option, matching the
                    // "G" default used when saving.
                    switch (Settings.Default.GUR_PDV)
                    {
                        case "M":
                            {
                                rbMercado.Checked = true;
                                break;
                            }
                        case "G":
                            {
                                rbGourmet.Checked = true;
                                break;
                            }
                        case "P":
                            {
                                rbPadaria.Checked = true;
                                break;
                            }
                        case "F":
                            {
                                rbFood.Checked = true;
                                break;
                            }
                        default:
                            {
                                rbGourmet.Checked = true;
                                break;
                            }
                    }
                    // Printer type 3 selects Elgin; any value other than 1, 2 or 3 selects
                    // Bematech.
                    switch (Settings.Default.TipoImpressora)
                    {
                        case 1:
                            {
                                rbBematech.Checked = true;
                                break;
                            }
                        case 2:
                            {
                                rbEpson.Checked = true;
                                break;
                            }
                        case 3:
                            {
                                rbElgin.Checked = true;
                                break;
                            }
                        default:
                            {
                                rbBematech.Checked = true;
                                break;
                            }
                    }

                    // A non-empty setting is decoded from Base64; invalid Base64 throws and ends
                    // Load in the catch. An empty setting shows the built-in NFC-e image.
                    if (Settings.Default.logoNFCe != "")
                    {
                        byte[] imagemBytes = Convert.FromBase64String(Settings.Default.logoNFCe);
                        // The stream is left open, which GDI+ requires for an Image created with
                        // FromStream to stay usable while it is displayed.
                        MemoryStream ms = new MemoryStream(imagemBytes);

                        Image img = Image.FromStream(ms);
                        pbLogoEmitente.Image = img;
                    }
                    else
                        pbLogoEmitente.Image = Properties.Resources.nfce;
                    // Runs only when the XML file exists, after the Settings logo is set, so a
                    // non-empty logo inside that file replaces the one just shown.
                    if (File.Exists(@"C:\Gourmet\configuracao.xml"))
                    {
                        CarregarConfiguracao();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the message text; controls already filled keep their values and the
                // rest keep their designer defaults.
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
