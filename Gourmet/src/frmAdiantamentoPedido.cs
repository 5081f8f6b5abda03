/*
 * A dialog that reads vCdPedido, Tipo and vVlSubtotal, which the caller sets before it loads. Load
 * adapts the captions and either binds the payment forms ("A") or preloads the current discount
 * ("D"). Confirmar validates, reuses or builds the TB_GOU_ADIANTAMENTOS row, saves it and its
 * receivable, then closes with DialogResult.OK. Enter, F4 and Confirma confirm; Esc and Cancela
 * close without setting DialogResult.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using BLL.PedidoGourmet;
using DAL;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Lança no pedido vCdPedido um desconto (Tipo "D") ou um adiantamento (Tipo "A") em
    /// TB_GOU_ADIANTAMENTOS. O pedido tem um só desconto: um novo valor troca o anterior. Cada
    /// adiantamento é uma linha, com a forma de pagamento, e gera o seu contas a receber. O valor
    /// não passa do subtotal do pedido (vVlSubtotal).
    /// </summary>
    public partial class frmAdiantamentoPedido : FormPadrao.FPadrao
    {
        /// <summary>
        /// Load and Confirmar read these three. vVlSubtotal is the largest value accepted.
        /// </summary>
        public int vCdPedido = 0;
        public string Tipo = "A";
        public decimal vVlSubtotal = 0;

        public frmAdiantamentoPedido()
        {
            InitializeComponent();
            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        private void frmAdiantamentoPedido_Load(object sender, EventArgs e)
        {
            try
            {
                Text = Tipo == "D" ? "Desconto no Pedido" : "Adiantamento do Pedido";
                lbTitulo.Text = (Tipo == "D" ? "DESCONTO" : "ADIANTAMENTO") + " - PEDIDO " + vCdPedido;
                lbSubtotal.Text = "Subtotal: " + string.Format("{0:c}", vVlSubtotal);
                // Only "A" shows the payment-form picker; Confirmar also requires a choice only
                // for "A".
                lbForma.Visible = cb_formapgto.Visible = Tipo == "A";
                if (Tipo == "A")
                {
                    cb_formapgto.Properties.DataSource = LanFormaPGTO.Buscar("", "").OrderBy(p => p.CD_FORMAPGTO).ToList();
                    cb_formapgto.Properties.DisplayMember = "DS_FORMA";
                    cb_formapgto.Properties.ValueMember = "CD_FORMAPGTO";
                }
                else
                {
                    // A discount starts from the pedido's existing "D" value, or 0.00 when there
                    // is none or its VALOR is null.
                    var vDesconto = LanAdiantamentoPedido.Buscar(vCdPedido).FirstOrDefault(p => p.TP == "D");
                    txtValor.Text = (vDesconto != null ? vDesconto.VALOR ?? 0 : 0).ToString("0.00");
                }
                txtValor.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void Confirmar()
        {
            try
            {
                // Blank text becomes "0", which then fails the check below instead of failing the
                // conversion.
                decimal vValor = Convert.ToDecimal(txtValor.Text.Trim() == "" ? "0" : txtValor.Text.Trim());
                // With a subtotal of 50.00, 50.00 passes but 0 or 50.01 do not. The thrown message
                // lands in the catch, so the dialog stays open with focus on the field.
                if (vValor <= 0 || vValor > vVlSubtotal)
                {
                    txtValor.Select();
                    throw new Exception("Informe um valor maior que zero e até o subtotal do pedido!");
                }
                if (Tipo == "A" && cb_formapgto.EditValue == null)
                {
                    cb_formapgto.Select();
                    throw new Exception("Informe a forma de pagamento!");
                }

                // For "D", the existing discount row is reused so its VALOR is overwritten. For
                // "A", a new row is always built.
                TB_GOU_ADIANTAMENTOS vRegistro = Tipo == "D" ? LanAdiantamentoPedido.Buscar(vCdPedido).FirstOrDefault(p => p.TP == "D") : null;
                if (vRegistro == null)
                    vRegistro = new TB_GOU_ADIANTAMENTOS { CD_PEDIDO = vCdPedido, TP = Tipo };
                vRegistro.VALOR = vValor;
                if (Tipo == "A")
                    vRegistro.CD_FORMAPGTO = Convert.ToInt32(cb_formapgto.EditValue);

                int vTransacao = 0;
                // Both calls share vTransacao by ref, so whatever value Gravar leaves in it is
                // what GravarDuplicataAdiantamento receives.
                LanAdiantamentoPedido.Gravar(vRegistro, ref vTransacao);
                LanAdiantamentoPedido.GravarDuplicataAdiantamento(vRegistro, ref vTransacao);

                // Reached only when both saves return without throwing. Any exception skips this
                // and keeps the dialog open.
                DialogResult = DialogResult.OK;
                Close();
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
                Close();
        }

        private void frmAdiantamentoPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these keys act from any field.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F4)
                Confirmar();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
