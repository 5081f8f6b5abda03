/*
 * Shows the cards returned by LanCartoes.BuscaCartoes, optionally narrowed to the number typed in
 * txt_cartao, and lets the user open a credit dialog or a sale for the selected row. Every action
 * goes through Executar, which turns any exception into a message box, so an empty selection only
 * shows the message from Selecionado. Both dialogs are modal, and the list is queried again after
 * they close so the grid shows their changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Pedido;

namespace Gourmet
{
    /// <summary>
    /// Cartões abertos com o saldo (crédito menos consumo) e o tempo aberto; do cartão escolhido lança
    /// crédito (frmCredito) ou abre a venda.
    /// </summary>
    public partial class ListaCartoes : XtraForm
    {
        public ListaCartoes()
        {
            InitializeComponent();
        }

        public void Buscar()
        {
            // The typed number is trimmed and left-padded with zeros to four characters, so "7"
            // becomes "0007", while "12345" stays as it is because PadLeft never truncates. Blank
            // text sends "".
            var lista = BLL.Gourmet.LanCartoes.BuscaCartoes(txt_cartao.Text.Trim().Length > 0 ? txt_cartao.Text.Trim().PadLeft(4, '0') : "").OrderBy(p => p.NR_CARTAO).ToList();
            // An empty result clears the binding source instead of binding an empty list.
            if (lista.Count > 0)
                BS_Cartoes.DataSource = lista;
            else
                BS_Cartoes.Clear();
        }

        private TregistroPedido Selecionado()
        {
            if (BS_Cartoes.Current == null)
                throw new Exception("Nenhum cartão selecionado!");
            return BS_Cartoes.Current as TregistroPedido;
        }

        public void Credito()
        {
            frmCredito credito = new frmCredito();
            credito.Nr_Cartão = Selecionado().NR_CARTAO;
            credito.ShowDialog();
            Buscar();
        }

        public void Vender()
        {
            var cartao = Selecionado();
            FPedidoGourmet frm = new FPedidoGourmet();
            frm.NrCartao = Convert.ToInt32(cartao.NR_CARTAO);
            frm.NrPedido = cartao.CD_PEDIDO;
            frm.VendaDiretaCartao = true;
            frm.ShowDialog();
            Buscar();
        }

        private void Executar(Action acao)
        {
            try { acao(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        private void buttonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button with no Tag runs Credito. Any
            // Tag other than 0, 1 or 2 closes the form.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0: Executar(Credito); break;
                case 1: Executar(Vender); break;
                case 2: Executar(Buscar); break;
                default: Close(); break;
            }
        }

        private void ListaCartoes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2: Executar(Credito); break;
                case Keys.F3: Executar(Vender); break;
                case Keys.F5: Executar(Buscar); break;
                case Keys.Escape: Close(); break;
            }
        }

        /// <summary>
        /// The form loads the full list once on opening, because the filter box starts empty.
        /// </summary>
        private void ListaCartoes_Load(object sender, EventArgs e) => Executar(Buscar);
    }
}
