/*
 * Lists issued NFC-e records in a grid bound to BS_NFCe and reprints their receipts. On load the
 * grid is filled with all three filters empty. Buscar refilters it by the typed number and the two
 * date editors. Clicking a row copies its number into txtNumero, so a click followed by Imprimir
 * prints that row's note. imprimirNFCe is static but reads _configuracoes, which the constructor
 * sets, so a form must have been constructed before it is called.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes;
using NFe.Danfe.Base.NFCe;
using NFe.Utils;
using Utils;
using BLL;
using DAL;
using NFe.Danfe.Nativo.NFCe;
using FormPadrao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using NFe.Servicos;
using NFe.Servicos.Retorno;

namespace Gourmet
{
    public partial class frmListaNfce : PadraoBusca
    {
        /// <summary>
        /// Root folder under which Imprimir builds both XML folder paths.
        /// </summary>
        private static readonly string _path = @"C:\Gourmet";
        /// <summary>
        /// Static, so every instance and the static imprimirNFCe share it; each new form replaces
        /// it.
        /// </summary>
        private static ConfiguracaoApp _configuracoes;
        public frmListaNfce()
        {
            InitializeComponent();
            SetStyle(
                ControlStyles.ContainerControl |
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer |
                ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            _configuracoes = new ConfiguracaoApp();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, which paints the window and its
                // children with double buffering to reduce flicker.
                handleParam.ExStyle |= 0x02000000;

                return handleParam;
            }
        }


        private void FListaNfce_Load(object sender, EventArgs e)
        {
            // Hides the first three buttons of the inherited button panel.
            buttonPanel.Buttons[0].Properties.Visible = false;
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;

            BuscaListaNfce();
        }


        private void BuscaListaNfce()
        {
            try
            {
                // If the query throws for any reason, buttons 3 and 4 are disabled and the user is
                // told no NFC-e was issued.
                BS_NFCe.DataSource = BLL.Gourmet.LanNFCe.Buscar("", "", "");
            }
            catch (System.Exception)
            {
                buttonPanel.Buttons[3].Properties.Enabled = false;
                buttonPanel.Buttons[4].Properties.Enabled = false;

                XtraMessageBox.Show("Nenhuma NFCe emitida...");
            }
        }

        public override void Buscar()
        {
            // Passes the editors' raw text; unlike BuscaListaNfce, a thrown exception is not
            // caught here.
            BS_NFCe.DataSource = BLL.Gourmet.LanNFCe.Buscar(txtNumero.Text, txtDtInicial.Text, txtDtFinal.Text);
        }

        public override void Imprimir()
        {
            if (txtNumero.Text != "")
            {
                // Searches by number only, so every record with that number is printed in turn.
                var listaNFCe = BLL.Gourmet.LanNFCe.Buscar(txtNumero.Text, "", "").ToList();
                if (listaNFCe.Count() > 0)
                {
                    for (int i = 0; i < listaNFCe.Count; i++)
                    {
                        // Builds the month-year folder name: month 3 pads to "03", followed by the
                        // four-digit year, so the folder is the two-digit month then the year.
                        var mesano = Convert.ToDateTime(listaNFCe[i].DT_CAD.ToString()).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(listaNFCe[i].DT_CAD.ToString()).Year.ToString().PadLeft(4, '0');

                        string nfeXmlproc = _path + @"\NOTA-XML-PROC-NFCe\" + mesano + @"\" + listaNFCe[i].CHAVE_NFCe + "-procNfe.xml";
                        string nfeXml = _path + @"\NOTA-XML-NFCe\" + mesano + @"\" + listaNFCe[i].CHAVE_NFCe + ".xml";

                        // The processed XML is preferred. When neither file exists, the record is
                        // skipped with no message.
                        if(File.Exists(nfeXmlproc))
                        {
                            imprimirNFCe(nfeXmlproc, true);
                        }
                        else if (File.Exists(nfeXml))
                        {
                            imprimirNFCe(nfeXml, false);
                        }

                    }
                }
            }
            else
            {
                Utils.Funcoes.Mensagem("Numero da NFC-e não encontrada, Tente de novo...!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        public static void imprimirNFCe(string nomeArquivoXml, bool Proc)
        {
            var impressora = BLL.Configuracoes.LanImpressora.Buscar("", "");
            var listaDeImpressoras = impressora.ToList();

            string xml = null;
            string caminhoImpressora;

            // Proc selects the parser. true loads the nfeProc wrapper; false loads a bare NFe.
            // Either way it is serialized back to a string for the DANFE.
            if(Proc == true)
            {
                NFe.Classes.nfeProc _Proc = ExtNfeProc.CarregarDeArquivoXml(new NFe.Classes.nfeProc(), nomeArquivoXml);
                xml = ExtNfeProc.ObterXmlString(_Proc);
            }
            else
            {
                NFe.Classes.NFe _nfe = NFe.Utils.NFe.ExtNFe.CarregarDeArquivoXml(new NFe.Classes.NFe(), nomeArquivoXml);
                xml = NFe.Utils.NFe.ExtNFe.ObterXmlString(_nfe);
            }

            ConfiguracaoDanfeNfce configuracaoDanfeNfce = new ConfiguracaoDanfeNfce(
                    NFe.Danfe.Base.NfceDetalheVendaNormal.DuasLinhas,
                    NFe.Danfe.Base.NfceDetalheVendaContigencia.DuasLinhas,
                    _configuracoes.ConfiguracaoDanfeNfce.Logomarca,
                    false,
                    (float)4.50,
                    (float)4.50);

            // The CSC token id and CSC come from the shared configuration.
            DanfeNativoNfce danfeNativo = new DanfeNativoNfce(
                xml,
                configuracaoDanfeNfce,
                _configuracoes.ConfiguracaoCsc.CIdToken,
                _configuracoes.ConfiguracaoCsc.Csc,
                decimal.Zero,
                decimal.Zero,
                "Tahoma",
                false);

            // An empty saved setting falls back to the first registered printer's ENDERECO. With
            // no printers registered, the index throws ArgumentOutOfRangeException.
            if (Properties.Settings.Default.caminhoImpressora == "")
            {
                caminhoImpressora = listaDeImpressoras[0].ENDERECO;
            }
            else
            {
                caminhoImpressora = Properties.Settings.Default.caminhoImpressora;
            }

            danfeNativo.Imprimir(caminhoImpressora, null);
        }
        private void gv_ListaNFCe_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }


        private void gv_ListaNFCe_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }

        private void gc_ListaNFCe_Click(object sender, EventArgs e)
        {
            // The box is cleared first, so a click with no current row leaves it empty.
            txtNumero.EditValue = "";
            if (BS_NFCe.Current == null) return;
            var obj = (TB_FIS_NFCE)BS_NFCe.Current;

            txtNumero.EditValue = obj.NR_NFCe.ToString();
        }
    }
}
