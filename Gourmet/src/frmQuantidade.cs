/*
 * Asks for a quantity to cancel and returns it in vQuantidade with DialogResult OK. Load shows the
 * maximum and starts the box at 1; Confirma, Return and F4 all go through the same validation,
 * while Cancela and Escape close without setting vQuantidade.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Pede quantas unidades do item cancelar: de 1 até vQuantidadeItens (quando informado). O valor
    /// escolhido fica em vQuantidade depois do OK.
    /// </summary>
    public partial class frmQuantidade : FormPadrao.FPadrao
    {
        /// <summary>
        /// Upper limit for the quantity; 0 or less turns off the upper check, so only a positive
        /// value is required.
        /// </summary>
        public decimal vQuantidadeItens = 0;
        public decimal vQuantidade = 0;

        public frmQuantidade()
        {
            InitializeComponent();
            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        private void Confirmar()
        {
            try
            {
                // An empty box counts as 0, so it fails the check below instead of causing a
                // conversion error; with vQuantidadeItens 3, for example, typing 4 is refused and
                // 3 is accepted.
                decimal qtd = Convert.ToDecimal(txtQuantidade.Text.Trim() == "" ? "0" : txtQuantidade.Text.Trim());
                if (qtd <= 0 || (vQuantidadeItens > 0 && qtd > vQuantidadeItens))
                {
                    txtQuantidade.Select();
                    // The throw goes straight to the catch, which shows the message and leaves the
                    // dialog open for another try.
                    throw new Exception("Quantidade inválida!");
                }
                vQuantidade = qtd;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Tag "0" é Confirma e "1" é Cancela, como nos outros diálogos.
            if (Convert.ToInt32(e.Button.Properties.Tag) == 0)
                Confirmar();
            else
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F4)
                Confirmar();
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frmQuantidade_Load(object sender, EventArgs e)
        {
            lbQuantidade.Text = "Quantidade a cancelar" + (vQuantidadeItens > 0 ? " (máx. " + vQuantidadeItens.ToString("0.###") + ")" : "") + ":";
            txtQuantidade.Text = "1";
            txtQuantidade.Select();
        }
    }
}
