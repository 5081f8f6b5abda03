/*
 * Collects the cash amount handed over for an order and shows the change due. The caller sets
 * ValorPago to the order total before showing the form, and Load copies it into the total label
 * and the entry box. Keypad and note buttons append their captions to the entry through
 * btnN_Click, and a 500 ms timer recomputes the change from the two displayed texts. Confirmar
 * closes with OK only when the entry is at least the total, leaving the paid amount in ValorPago
 * and the change text in troco.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Gourmet
{
    public partial class FrmValorDinheiro : FormPadrao.FPadrao
    {

        public FrmValorDinheiro()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ContainerControl, true);
            this.UpdateStyles();

            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED paints the window and its child controls together off-screen,
                // which reduces flicker when the labels refresh.
                cp.ExStyle |= (int)(0x02000000L);  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// "0" marks an empty entry, so the next key replaces it instead of appending to it.
        /// </summary>
        public string currentString = "0";

        public string previusString = null;

        /// <summary>
        /// When true, the next key press moves currentString into previusString and starts a new
        /// number.
        /// </summary>
        public bool isTempStringShown = false;

        /// <summary>
        /// Holds the order total on entry; after OK it holds the amount entered.
        /// </summary>
        public decimal ValorPago = 0;

        /// <summary>
        /// Holds the change text from lbTroco at confirmation; it is not set on cancel.
        /// </summary>
        public string troco;

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.F4))
            {
                Confirmar();
            }
        }

        private void MandarFocus()
        {
            txtValor.Select();
        }

        private void FValorDinheiro_Load(object sender, EventArgs e)
        {
            // Rounded to cents with banker's rounding, so 12.345 becomes 12.34. The entry box
            // starts equal to the total, so the change starts at zero.
            lbValorPedido.Text = Math.Round(ValorPago, 2, MidpointRounding.ToEven).ToString();
            txtValor.Text = Math.Round(ValorPago, 2, MidpointRounding.ToEven).ToString();
            lbTroco.Text = "0,00";
            MandarFocus();

        }
        private void Confirmar()
        {
            try
            {
                // Both values are parsed back from display text with the current culture; text
                // that cannot be parsed throws and is shown by the catch.
                decimal valor = Convert.ToDecimal(txtValor.Text);
                decimal operacao = Convert.ToDecimal(lbValorPedido.Text);

                if (valor < operacao)
                {
                    MandarFocus();
                    // Throwing sends the message to the catch below and keeps the dialog open.
                    throw new Exception("O Valor deve ser maior ou igual!");
                }
                else
                {
                    ValorPago = valor;
                    // The change is taken as the label last showed it, not recomputed here.
                    troco = lbTroco.Text;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }


        private void Voltar()
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void CalculaTroco()
        {
            try
            {
                decimal valor = Convert.ToDecimal(txtValor.Text);
                decimal operacao = Convert.ToDecimal(lbValorPedido.Text);

                // Entering 50 against a total of 37.80 gives 12.20; an entry below the total gives
                // a negative value.
                decimal calcula = valor - operacao;
                lbTroco.Text = Math.Round(calcula, 2, MidpointRounding.ToEven).ToString();
            }
            catch (Exception ex)
            {
                // Parse errors while the user is still typing are ignored, so the label keeps its
                // last value.
                ex.Message.ToString();
            }
        }

        private void TmrTroco_Tick(object sender, EventArgs e)
        {
            CalculaTroco();
            
        }

        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The Tags "0" and "1" set in the designer map to Confirma and Cancela.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    Confirmar();
                    break;
                case 1:
                    Voltar();
                    break;
            }
        }

        private void btnLimpa_Click(object sender, EventArgs e)
        {
            txtValor.Text = "0,00";
            // Resets the typing state together with the box, so the next key starts a new number.
            currentString = "0";
            previusString = null;
            isTempStringShown = false;
        }

        //Metodos Usados Eventos Click Numeros e Operações
        private void setCurrentString(string s)
        {
            currentString = s;
            txtValor.Text = s;
        }
        private void btnN_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton button = (SimpleButton)sender;
                if (isTempStringShown)
                {
                    previusString = currentString;
                    currentString = "0";
                    isTempStringShown = false;
                }
                string btnText = button.Text;

                // Note buttons append their caption and do not add their value: pressing 5 and
                // then 20 gives "520".
                if (currentString.Equals("0"))
                    setCurrentString(btnText);
                else
                    setCurrentString(currentString + btnText);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao fazer a operação! " + ex.Message);
            }
        }
    }
}
