/*
 * Borderless screen where a card number is typed to open the order screen for that card. Gravar
 * pads the number, rejects "0000", looks the card up with LanCartoes.BuscaCartoes and opens
 * FPedidoGourmet modally on the card's CD_PEDIDO in direct card sale mode. Enter in the field, F2
 * or the Tag "0" button run Gravar; Esc or the other button close the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FormPadrao;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Venda no cartão (comanda): o número de um cartão aberto abre a tela de pedido sobre ele.
    /// </summary>
    public partial class FPedidoBar : FPadrao
    {
        public FPedidoBar()
        {
            InitializeComponent();
        }

        public void Gravar()
        {
            try
            {
                // For example "7" becomes "0007"; an empty field becomes "0000" and is rejected.
                string vNrCartao = txt_NrCartao.Text.Trim().PadLeft(4, '0');
                if (vNrCartao == "0000")
                    throw new Exception("Informe um número de cartão!");

                var cartao = BLL.Gourmet.LanCartoes.BuscaCartoes(vNrCartao).FirstOrDefault();
                if (cartao == null)
                    throw new Exception("Cartão não está aberto!");

                FPedidoGourmet frm = new FPedidoGourmet();
                frm.NrCartao = Convert.ToInt32(vNrCartao);
                frm.NrPedido = cartao.CD_PEDIDO;
                frm.VendaDiretaCartao = true;
                // ShowDialog blocks, so the field is cleared only after the order screen closes.
                frm.ShowDialog();

                txt_NrCartao.Text = "";
                txt_NrCartao.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void buttonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Only the button tagged "0" confirms; the other one, tagged "2", closes.
            if (Convert.ToInt32(e.Button.Properties.Tag) == 0)
                Gravar();
            else
                Close();
        }

        private void FPedidoBar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F2 and Esc reach this handler from any control.
            if (e.KeyCode == Keys.F2)
                Gravar();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void txt_NrCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Gravar();
        }
    }
}
