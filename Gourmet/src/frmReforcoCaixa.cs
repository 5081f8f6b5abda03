/*
 * Records a cash top-up for the user's open cash register. On load it takes the first open record
 * (status "A") for CodUsuario and shows its register number, current amount, user name and time,
 * closing the form if no such record exists. The on-screen keypad builds a string in currentString
 * and mirrors it into txtValor. Enter or F2 in that editor calls Gravar, which validates the
 * amount, stores current plus top-up through GravarReforco, prints a receipt on a serial printer,
 * and then sets DialogResult to OK and disposes the form. CodUsuario must be set before the form
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FormPadrao;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class frmReforcoCaixa : Padrao_Cadastro
    {
        /// <summary>
        /// Record written on save: if null a new one is created, otherwise the instance the caller
        /// supplied is overwritten with CodCaixa and the summed amount.
        /// </summary>
        public TB_FIN_CAIXADIARIO vRegistro;
        /// <summary>
        /// Caller must assign this before Load, since it filters both the open-register query and
        /// the user-name lookup.
        /// </summary>
        public int CodUsuario;
        /// <summary>
        /// Filled in Load from the open record, then reused for the saved record and the receipt
        /// header.
        /// </summary>
        public int CodCaixa;
        public int vID;

        /// <summary>
        /// Keypad buffer where "0" means empty, so the next key replaces it instead of being
        /// appended.
        /// </summary>
        private string currentString = "0";
        private string previusString = null;
        private bool isTempStringShown = false;

        public frmReforcoCaixa()
        {
            InitializeComponent();

            // Custom, double-buffered painting so the maximized form redraws without flicker.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.DoubleBuffer |
                ControlStyles.ContainerControl |
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.SupportsTransparentBackColor,
              true);
            UpdateStyles();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return createParams;
            }
        }

        private void frmReforcoCaixa_Load(object sender, EventArgs e)
        {
            // Hides the second button of the inherited button panel on this screen.
            this.buttonPanel.Buttons[1].Properties.Visible = false;

            var ctx = ObjetoBanco.DataContext;

            List<TB_FIN_CAIXADIARIO> vListaAberto =
                 ctx.TB_FIN_CAIXADIARIO.Where(i => i.CD_USUARIO == CodUsuario && i.ST_STATUS == "A").ToList();

            // Needs at least one open ("A") record for this user; with none the form is closed.
            if (vListaAberto.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("É necessário abrir o caixa para continuar!");
                this.Close();
                return;
            }
            // When several records are open, only the first is used, e.g. register 3 makes the
            // header read "Reforço do caixa: 3".
            CodCaixa = vListaAberto[0].CD_CAIXA;
            lblCaixa.Text += vListaAberto[0].CD_CAIXA.ToString();

            // The current amount is that record's VL_INICIAL, which saving later replaces with the
            // sum.
            this.txtValoratualcaixa.Text = vListaAberto[0].VL_INICIAL.ToString();
            List<TB_CFG_USUARIO> lista = BLL.Configuracoes.LanUsuario.Buscar("", CodUsuario.ToString(), "", "", "").ToList();
            // An empty user lookup leaves only blanks in the field.
            txtUsuario.Text = lista.Count > 0 ? lista[0].NOME + "  " : "  ";

            // Captured once at load, and the same text is printed on the receipt.
            txtData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

            // Focus in txtValor is what lets Enter or F2 trigger saving.
            focus();
        }

        public override void Gravar()
        {
            try
            {
                // Any exception from validation, saving or printing is shown as a message, and the
                // form is not disposed.
                afterGravar();
            }
            catch (Exception erro)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(erro.Message);
            }
        }

        private void afterGravar()
        {
            // Throws when the amount is zero, before anything is saved or printed.
            CamposObrigatorios();

            if (vRegistro == null)
                vRegistro = new TB_FIN_CAIXADIARIO();

            vRegistro.CD_CAIXA = CodCaixa;
            // Example: current 150,00 plus top-up 50,25 stores 200,25 as the new VL_INICIAL.
            vRegistro.VL_INICIAL = decimal.Round(Convert.ToDecimal(txtValor.Text.Trim()) + Convert.ToDecimal(txtValoratualcaixa.Text.Trim()), 2);

            BLL.Financeiro.LanCaixaDiario.GravarReforco(vRegistro, padroes.vModo.Novo);

            var impressora = BLL.Configuracoes.LanImpressora.Buscar("", "");
            var img = impressora.ToList();

            string endereco;
            // An empty caminhoImpressora setting falls back to the address of the first registered
            // printer.
            if (Properties.Settings.Default.caminhoImpressora == "")
            {
                endereco = img[0].ENDERECO;
            }
            else
            {
                endereco = Properties.Settings.Default.caminhoImpressora;
            }
            Printer.Printer printer = new Printer.Printer(endereco, Printer.Enums.PrinterType.Serial);
            printer.WriteLine("==========================================");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.Deactived);
            printer.AlignCenter();
            printer.BoldMode("REFORCO DESCRICAO");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.Actived);
            printer.AlignLeft();
            printer.WriteLine("==========================================");
            printer.BoldMode("N: " + this.CodCaixa.ToString() + "       Data: " + txtData.Text);
            printer.BoldMode("DESCRICAO                            Total");
            printer.WriteLine(" ");

            // Each line is a label padded or cut to 35 characters, then the amount right-aligned
            // in 7, giving 42 characters like the separators; e.g. 50,25 becomes "  50,25".
            printer.BoldMode("VALOR CAIXA".PadRight(35, ' ').Substring(0, 35)  + decimal.Round(Convert.ToDecimal(txtValoratualcaixa.Text.Trim()),2).ToString().PadLeft(7, ' '));
            printer.BoldMode("VALOR REFORCO".PadRight(35, ' ').Substring(0, 35) + decimal.Round(Convert.ToDecimal(txtValor.Text.Trim()),2).ToString().PadLeft(7, ' '));
            printer.BoldMode("TOTAL CAIXA".PadRight(35, ' ').Substring(0, 35) + decimal.Round(Convert.ToDecimal(txtValor.Text.Trim()) + Convert.ToDecimal(txtValoratualcaixa.Text.Trim()), 2).ToString().PadLeft(7, ' '));

            printer.NewLines(2);
            printer.BoldMode("ASS.--------------------------------------");
            printer.AlignLeft();
            printer.WriteLine("==========================================");
            printer.AlignCenter();
            printer.BoldMode("DalviNo - V" + Funcoes.MM + "." + Funcoes.YY + " - X-INFINITY");
            printer.BoldMode("www.dalvino.example");
            printer.AlignLeft();
            printer.WriteLine("==========================================");
            // Extra feed lines come from settings, and the paper is cut only when cortaPapel is
            // on.
            printer.NewLines(Properties.Settings.Default.linhas);
            if (Properties.Settings.Default.cortaPapel)
            {
                printer.PartialPaperCut();
            }
            printer.PrintDocument(1);
            // Signals success to the caller, then the form disposes itself.
            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        private void CamposObrigatorios()
        {
            // Zero counts as missing whether the editor text is in currency form or plain form.
            if (txtValor.Text.Trim() == "R$ 0,00" || txtValor.Text.Trim() == "0,00")
                throw new Exception("Valor obrigatório!");
        }

        /// <summary>
        /// Each keypad button passes its character to chamarDisplay.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            chamarDisplay("1");
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            chamarDisplay("2");
        }
       
        private void btn3_Click(object sender, EventArgs e)
        {
            chamarDisplay("3");
        }
        
        private void btn4_Click(object sender, EventArgs e)
        {
            chamarDisplay("4");
        }
        
        private void btn5_Click(object sender, EventArgs e)
        {
            chamarDisplay("5");
        }
        
        private void btn6_Click(object sender, EventArgs e)
        {
            chamarDisplay("6");
        }
        
        private void btn7_Click(object sender, EventArgs e)
        {
            chamarDisplay("7");
        }
        
        private void btn8_Click(object sender, EventArgs e)
        {
            chamarDisplay("8");
        }
        
        private void btn9_Click(object sender, EventArgs e)
        {
            chamarDisplay("9");
        }
      
        private void btPonto_Click(object sender, EventArgs e)
        {
            // Appends the decimal comma used by the n2 mask.
            chamarDisplay(",");
        }
        
        private void btn0_Click(object sender, EventArgs e)
        {
            chamarDisplay("0");
        }

        private void btnLimpa_Click(object sender, EventArgs e)
        {
            limparFocus();
        }

        /// <summary>
        /// Resets the buffer to "0" and clears the editor, so the next key starts a new number.
        /// </summary>
        private void limparFocus() 
        {
            currentString = "0";
            this.txtValor.Text = "";
            focus();
        }

        private void focus()
        {
            this.txtValor.Select();
        }

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and F2 both save.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                Gravar();
            }
        }

        //Setar nova string
        private void setCurrentString(String s)
        {
            // Keeps the buffer and the editor text identical.
            currentString = s;
            txtValor.Text = s;
        }

        //Verificar se pode concatenar o botão pressionado a strng
        public void chamarDisplay(String pessTecla)
        {
            if (isTempStringShown)
            {
                previusString = currentString;
                currentString = "0";
                isTempStringShown = false;
            }

            String tecla = pessTecla;

            // Example: from "0", pressing 5, comma, 2 gives "5", then "5,", then "5,2"; pressing 0
            // while at "0" keeps "0".
            if (currentString.Equals("0"))
                setCurrentString(tecla);
            else
                setCurrentString(currentString + tecla);
        }
    }
}
