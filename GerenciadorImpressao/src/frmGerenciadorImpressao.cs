/*
 * Builds a printer-management window that configures receipt printers: the user picks a model and
 * a protocol in combo boxes, and ObterPrinter turns those two selections plus a printer name into
 * a Printer.Printer instance. ObterModeloImpressora and ObterProtocolo translate the selected
 * indexes into enum values, falling back to defaults when nothing or an unknown item is selected.
 * The constructor sets up the designer controls, enables double-buffered, composited painting to
 * reduce flicker, and then starts timerMinimiseOnStart.
 */
using BLL;
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Printer;
using Printer.Enums;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;


namespace Gerenciador_Impressao
{
    public partial class frmGerenciadorImpressao : frmMinimizeToTray
    {
        private System.Windows.Forms.BindingSource bsItens;
        private System.Windows.Forms.Timer tmrVerifica;
        private System.Windows.Forms.TextBox txtUltimaMsg;
        private System.Windows.Forms.Timer timerMinimiseOnStart;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotifyIcon;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbImpressora;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        internal DevExpress.XtraTab.XtraTabControl xtraTabControl_0;
        internal DevExpress.XtraTab.XtraTabPage xtraTabPage_1;
        internal DevExpress.XtraEditors.GroupControl groupControl_0;
        internal DevExpress.XtraEditors.GroupControl groupControl_1;
        internal DevExpress.XtraEditors.SpinEdit txtlinhas;
        internal DevExpress.XtraEditors.LabelControl labelControl_10;
        internal DevExpress.XtraEditors.SpinEdit txtEspaco;
        internal DevExpress.XtraEditors.LabelControl labelControl_5;
        internal DevExpress.XtraTab.XtraTabPage xtraTabPage_2;
        internal DevExpress.XtraTab.XtraTabPage xtraTabPage_3;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.GroupControl groupControl1;
        internal DevExpress.XtraEditors.SpinEdit txtQtdVias;
        private DevExpress.XtraEditors.ToggleSwitch chG;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ToggleSwitch chO;
        private DevExpress.XtraEditors.ToggleSwitch chIExpergunta;
        private DevExpress.XtraEditors.ToggleSwitch chCortaPapel;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnImpressao;
        private System.Windows.Forms.Button btnsair;
        private DevExpress.XtraEditors.ToggleSwitch tsVisualizaImpressao;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.ComboBox cboModelo;
        internal DevExpress.XtraTab.XtraTabPage xtraTabPage_4;
        internal DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnInicializar;
        private DevExpress.XtraEditors.SimpleButton btnImprimirTeste;
        private DevExpress.XtraEditors.SimpleButton btnQrCode;
        private DevExpress.XtraEditors.SimpleButton btnImagem;
        private DevExpress.XtraEditors.SimpleButton btnCodigoEan13;
        private DevExpress.XtraEditors.SimpleButton btnGaveta;
        private DevExpress.XtraEditors.SimpleButton btnAutoTeste;
        private DevExpress.XtraEditors.SimpleButton btnCodigoDeBarras;
        private System.Windows.Forms.ComboBox cboProtocolo;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ComboBox cmdImpressora;
        private DevExpress.XtraEditors.ToggleSwitch chIP;
        internal DevExpress.XtraEditors.LabelControl labelControl9;
        private string ErroVez = "";
        private bool editarExtrato = false;
        /// <summary>
        /// Set by the field initializer, which runs before the constructor body, so it holds the
        /// QtdVias setting as it was when the form was created.
        /// </summary>
        int QtdVias = Properties.Settings.Default.QtdVias;
        private System.ComponentModel.IContainer components = null;

        public frmGerenciadorImpressao()
        {
            // Must run first because it creates the designer controls, including
            // timerMinimiseOnStart, which the constructor starts at the end; that field has no
            // initializer, so starting it earlier would fail on a null reference.
            InitializeComponent();


            // Turns on user painting and double buffering so the form redraws through an
            // off-screen buffer; UpdateStyles below applies the changed flags to the window that
            // already exists.
            SetStyle(ControlStyles.AllPaintingInWmPaint |
            ControlStyles.UserPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.ResizeRedraw |
            ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.ContainerControl,
            true);
            UpdateStyles();
            // Started only after the controls exist and the painting styles are in place.
            timerMinimiseOnStart.Start();
        }

        /// <summary>
        /// Adds the composited extended style whenever the window is created, so the form and its
        /// child controls are painted together with double buffering, complementing the SetStyle
        /// flags set in the constructor.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x2000000;   // WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Creates a new Printer.Printer on each call and reads the model and protocol selections
        /// at that moment. For example, model index 2 and protocol index 1 give an Epson thermal
        /// printer using TCP for the given name.
        /// </summary>
        Printer.Printer ObterPrinter(string impressora)
        {
            return new Printer.Printer(impressora, ObterModeloImpressora(), ObterProtocolo());
        }

        Printer.Enums.ProtocolType ObterProtocolo()
        {
            // Index 0 maps to RAW and index 1 to TCP. Any other index, including -1 when nothing
            // is selected, also falls back to RAW.
            switch (cboProtocolo.SelectedIndex)
            {
                case 0:
                    return Printer.Enums.ProtocolType.RAW;
                case 1:
                    return Printer.Enums.ProtocolType.TCP;
                default:
                    return Printer.Enums.ProtocolType.RAW;
            }
        }

        Printer.Enums.PrinterType ObterModeloImpressora()
        {
            // Indexes 0 to 3 map to Bematech, Daruma, Epson and the normal printer type, so the
            // combo box items must stay in that order. An index of -1, or any index past 3,
            // defaults to Daruma.
            switch (cboModelo.SelectedIndex)
            {
                case 0:
                    return PrinterType.TermicaBematech;

                case 1:
                    return PrinterType.TermicaDaruma;

                case 2:
                    return PrinterType.TermicaEpson;

                case 3:
                    return PrinterType.Normal;

                default:
                    return PrinterType.TermicaDaruma;
            }
        }
    }
}
