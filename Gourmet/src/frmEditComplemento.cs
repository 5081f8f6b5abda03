using System;
using System.Windows.Forms;
using BLL.Pedido;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Altera a quantidade de um complemento do item. totalComplemento é a soma das quantidades dos
    /// outros complementos do item e aparece com a nova quantidade no total. Depois do OK a nova
    /// quantidade está em vRegistro.QUANTIDADE (o chamador recalcula o valor).
    /// </summary>
    public partial class frmEditComplemento : FormPadrao.FPadrao
    {
        public TregistroItemComplemento vRegistro = new TregistroItemComplemento();
        public decimal totalComplemento = 0;

        public frmEditComplemento()
        {
            InitializeComponent();
            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        private void frmEditComplemento_Load(object sender, EventArgs e)
        {
            lbComplemento.Text = vRegistro.DS_PRODUTO;
            txtQuantidade.Text = vRegistro.QUANTIDADE.ToString("0.####");
            txtQuantidade.Select();
        }

        private decimal Quantidade() => Convert.ToDecimal(txtQuantidade.Text.Trim() == "" ? "0" : txtQuantidade.Text.Trim());

        private void txtQuantidade_EditValueChanged(object sender, EventArgs e)
        {
            decimal vQtd;
            lbTotal.Text = "Total dos complementos: " + (totalComplemento + (decimal.TryParse(txtQuantidade.Text, out vQtd) ? vQtd : 0)).ToString("0.####");
        }

        private void Confirmar()
        {
            try
            {
                // Quantidade zero não é aceita: o valor unitário do complemento é o valor dividido
                // pela quantidade.
                decimal vQtd = Quantidade();
                if (vQtd <= 0)
                {
                    txtQuantidade.Select();
                    throw new Exception("Quantidade inválida!");
                }
                vRegistro = new TregistroItemComplemento
                {
                    CD_GRUPO = vRegistro.CD_GRUPO, CD_COMPLEMENTO = vRegistro.CD_COMPLEMENTO, CD_ITEMPEDIDO = vRegistro.CD_ITEMPEDIDO,
                    CD_PRODUTO_PEDIDO = vRegistro.CD_PRODUTO_PEDIDO, CD_PRODUTO = vRegistro.CD_PRODUTO, DS_PRODUTO = vRegistro.DS_PRODUTO,
                    ST_AP_AC = vRegistro.ST_AP_AC, VALOR = vRegistro.VALOR, QUANTIDADE = vQtd
                };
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

        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F4)
                Confirmar();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
