/*
 * A cash withdrawal (sangria) form for the user's open till. On load it finds the till opened by
 * CodUsuario and fills the header fields. The user then picks a cost centre through a search
 * dialog and types an amount on the on-screen keypad. Gravar validates both fields, saves a
 * TB_FIN_SANGRIA in insert mode, prints a receipt and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DAL;
using BLL;
using BLL.Configuracoes;
using Utils;
using DevExpress.XtraGrid.Columns;
using Printer;
using BLL.Financeiro;

namespace Gourmet
{
    public partial class FSangria : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Record to save; if the caller leaves it null, afterGravar creates a new one.
        /// </summary>
        public TB_FIN_SANGRIA vRegistro;
        /// <summary>
        /// Must be set before the form loads, because FSangria_Load filters tills and looks up the
        /// user name by this code.
        /// </summary>
        public int CodUsuario;
        public int CodCaixa;
        /// <summary>
        /// Cost centre code from the last search; 0 means the search dialog returned no choice.
        /// </summary>
        public int vID;

        /// <summary>
        /// Keypad buffer. The value "0" means nothing has been typed yet, so the next key replaces
        /// it instead of being appended.
        /// </summary>
        private string currentString = "0";
        private string previusString = null;
        private bool isTempStringShown = false;

        #region Ações

        public FSangria()
        {
            InitializeComponent();
            // Turns on user painting and double buffering so the maximised form redraws without
            // flicker; UpdateStyles applies the new flags to the control.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // ORs an extra bit into the extended window style used when the window handle is
                // created.
                handleParam.ExStyle |= 0x02000000;
                return handleParam;
            }
        }

        private void FSangria_Load(object sender, EventArgs e)
        {
            // Hides the second button of the inherited button bar for this form.
            buttonPanel.Buttons[1].Properties.Visible = false;
            var db = DAL.ObjetoBanco.DataContext;

            List<DAL.TB_FIN_CAIXADIARIO> listaAux = new List<TB_FIN_CAIXADIARIO>();

            // Only the user's open tills (status "A") are read. If there are none the list is
            // empty, and the form is closed.
            listaAux = db.TB_FIN_CAIXADIARIO.Where(i => i.CD_USUARIO == this.CodUsuario && i.ST_STATUS == "A")
                .ToList<TB_FIN_CAIXADIARIO>();

            if (listaAux.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("É necessário abrir o caixa para continuar!");
                this.Close();
                return;
            }

            // If the user has more than one open till, only the first one read is used.
            int codCaixa = listaAux[0].CD_CAIXA;

            CodCaixa = codCaixa;
            lblCaixa.Text += listaAux[0].CD_CAIXA.ToString();
            List<DAL.TB_CFG_USUARIO> lsUsuario = BLL.Configuracoes.LanUsuario.Buscar("", CodUsuario.ToString(), "", "", "").ToList();
            if (lsUsuario.Count != 0)
            {
                // The trailing spaces are part of the displayed text; with no matching user the
                // box shows only spaces.
                this.txtUsuario.Text = lsUsuario[0].NOME + "  ";
            }
            else { this.txtUsuario.Text = "  "; }
            // The timestamp is taken once at load, and the receipt prints this same text.
            this.txtData.Text = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            txt_Descricao.Text = "";
            // Opens the cost centre search modally in search mode. After ShowDialog returns, its
            // vID holds the chosen code.
            FCCusto_Busca frm = new FCCusto_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            vID = frm.vID;

            if (vID != 0)
            {
                // The search result is filtered again by exact code, and its description is shown.
                // afterGravar later finds the code again from this description text.
                string Resultado = LanCCusto.Buscar(vID.ToString().Trim(), "", "A").Where(p => p.CD_CCUSTO == vID).FirstOrDefault().DS_CCUSTO;
                if (Resultado.Count() > 0) { this.txt_Descricao.Text = Resultado; } else { this.txt_Descricao.Text = ""; }
                // Moves the caret to the amount box so typing can continue on the keypad.
                focus();
            }
            else
            {
                txt_Descricao.Text = "";
            }
        }

        public override void Gravar()
        {
            try
            {
                // Any exception from validation, saving or printing ends up here and is shown as a
                // message; the form stays open.
                afterGravar();
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
        }

        private void afterGravar()
        {
            // Throws before anything is written if the description or the amount is missing.
            CamposObrigatorios();
            if (vRegistro == null)
                vRegistro = new TB_FIN_SANGRIA();

            // The cost centre code is found by matching DS_CCUSTO exactly to the description text,
            // not from vID.
            vRegistro.CD_CCUSTO = BLL.Financeiro.LanCCusto.Buscar("", this.txt_Descricao.Text.Trim(), "A").Where(p => p.DS_CCUSTO == this.txt_Descricao.Text).FirstOrDefault().CD_CCUSTO;
            vRegistro.VL_SAIDA = Decimal.Round(Convert.ToDecimal(txtValor.Text.Trim()), 2);
            vRegistro.CD_CAIXA = CodCaixa;

            // The record is written before printing starts. An error from the printer is shown by
            // Gravar after the sangria has already been saved.
            BLL.Gourmet.LanSangria.Gravar(vRegistro, padroes.vModo.Incluir);

            List<DAL.TB_CFG_IMPRESSORA> impressoras = BLL.Configuracoes.LanImpressora.Buscar("", "").ToList();
            string caminhoImpressora;
            // An empty setting means the address of the first configured printer is used.
            if (Properties.Settings.Default.caminhoImpressora == "")
            {
                caminhoImpressora = impressoras[0].ENDERECO;
            }
            else
            {
                caminhoImpressora = Properties.Settings.Default.caminhoImpressora;
            }

            Printer.Printer p2 = new Printer.Printer(caminhoImpressora, Printer.Enums.PrinterType.Epson);

            p2.WriteLine("==========================================");
            p2.ExpandedMode(Printer.Enums.PrinterModeState.Off);
            p2.AlignCenter();
            p2.BoldMode("SANGRIA DESCRICAO");
            p2.ExpandedMode(Printer.Enums.PrinterModeState.On);
            p2.AlignLeft();
            p2.WriteLine("==========================================");
            p2.BoldMode("N: " + CodCaixa.ToString() + "       Data: " + txtData.Text);
            p2.BoldMode("DESCRICAO                            Total");
            p2.WriteLine(" ");
            // The description is padded and then cut to exactly 35 characters, and the amount is
            // left-padded to 7. For example, a 4-character amount gets 3 leading spaces, so the
            // value lines up under "Total".
            p2.BoldMode(txt_Descricao.Text.PadRight(35, ' ').Substring(0, 35) + Decimal.Round(Convert.ToDecimal(txtValor.Text.Trim()), 2).ToString().PadLeft(7, ' '));
            p2.NewLines(2);
            p2.BoldMode("ASS.--------------------------------------");

            p2.AlignLeft();
            p2.WriteLine("==========================================");
            p2.AlignCenter();

            p2.BoldMode("DalviNo - V" + Funcoes.MM + "." + Funcoes.YY + " - X-INFINITY");
            p2.BoldMode("www.dalvino.com.br");
            p2.AlignLeft();
            p2.WriteLine("==========================================");

            // Feeds the configured number of blank lines so the receipt clears the cutter.
            p2.NewLines(Properties.Settings.Default.linhas);

            if (Properties.Settings.Default.cortaPapel)
            {
                p2.PartialPaperCut();
            }

            p2.PrintDocument();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Dispose();
        }
        private void CamposObrigatorios()
        {
            if (txt_Descricao.Text.Trim().Length == 0)
                throw new Exception("Descrição obrigatório!");

            // Only the exact displayed text "R$ 0,00" is rejected as a zero amount.
            if (txtValor.Text.Trim() == "R$ 0,00")
                throw new Exception("Valor obrigatório!");
        }


        #endregion
        #region Teclado
        private void btn1_Click(object sender, EventArgs e) { chamarDisplay("1"); }

        private void btn2_Click(object sender, EventArgs e) { chamarDisplay("2"); }

        private void btn3_Click(object sender, EventArgs e) { chamarDisplay("3"); }

        private void btn4_Click(object sender, EventArgs e) { chamarDisplay("4"); }

        private void btn5_Click(object sender, EventArgs e) { chamarDisplay("5"); }

        private void btn6_Click(object sender, EventArgs e) { chamarDisplay("6"); }

        private void btn7_Click(object sender, EventArgs e) { chamarDisplay("7"); }

        private void btn8_Click(object sender, EventArgs e) { chamarDisplay("8"); }

        private void btn9_Click(object sender, EventArgs e) { chamarDisplay("9"); }

        private void btPonto_Click(object sender, EventArgs e) { chamarDisplay(","); }

        private void btn0_Click(object sender, EventArgs e) { chamarDisplay("0"); }

        private void btnLimpa_Click(object sender, EventArgs e) { limparFocus(); }

        private void limparFocus()
        {
            // Resetting the buffer to "0" makes the next key start a new number instead of
            // appending to the cleared one.
            currentString = "0";
            txtValor.Text = "";
            focus();
        }

        private void focus()
        {
            this.txtValor.Select();
        }

        private void setCurrentString(string s)
        {
            // The buffer and the text box are kept in step, so each key builds on what was shown
            // before.
            currentString = s;
            txtValor.Text = s;
        }

        public void chamarDisplay(string pessTecla)
        {
            if (isTempStringShown)
            {
                previusString = currentString;
                currentString = "0";
                isTempStringShown = false;
            }
            string theString = pessTecla;
            // Example: the buffer is "0", and pressing 5, comma and 2 gives "5", then "5,", then
            // "5,2". A first key of 0 leaves "0", so leading zeros never pile up.
            if (currentString.Equals("0"))
                setCurrentString(theString);
            else
                setCurrentString(currentString + theString);
        }
        #endregion
    }
}
