/*
 * Lists delivery orders filtered by customer phone and drives the delivery workflow. Novo
 * registers the customer and fee in FDelivery_Cadastro, then opens the order screen with those
 * values; Alterar lets the user pick a courier and marks the delivery "F". Each action ends with
 * afterBuscar, which joins deliveries to their orders and customers and fills the grid. The public
 * overrides wrap the private steps so any exception becomes a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using BLL.Pedido;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// Pedidos de entrega: busca pelo telefone do cliente; Novo abre FDelivery_Cadastro e depois a tela
    /// de pedido com o cliente e a taxa; Alterar escolhe o entregador da entrega.
    /// </summary>
    public partial class FDelivery_Busca : FormPadrao.PadraoBusca
    {
        public FDelivery_Busca()
        {
            InitializeComponent();
        }

        private void afterNovo()
        {
            FDelivery_Cadastro fcad = new FDelivery_Cadastro();
            fcad.vModo = padroes.vModo.Inserir;
            // Cancelling the registration dialog stops here without opening an order.
            if (fcad.ShowDialog() != DialogResult.OK)
                return;

            FPedidoGourmet frm = new FPedidoGourmet();
            frm.VendaDelivery = true;
            frm.Cd_Clifor = fcad.Cd_Clifor;
            frm.Vl_Entrega = fcad.Vl_Entrega;
            // The customer name is looked up by code; if none is found the order screen gets an
            // empty name.
            frm.NClienteDelivery = BLL.Financeiro.LanClifor.Buscar(fcad.Cd_Clifor.ToString(), "", "", "", "", "A").Select(c => c.NM_CLIFOR).FirstOrDefault() ?? "";
            frm.ShowDialog();
            afterBuscar();
        }

        /// <summary>O entregador escolhido sai com a entrega: a entrega fica "F".</summary>
        private void afterAlterar()
        {
            if (BS_Delivery.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            TlanDelivery entrega = BS_Delivery.Current as TlanDelivery;

            frmEntregador_Busca busca = new frmEntregador_Busca();
            busca.ModoBusca = true;
            busca.ShowDialog();
            // A vID of zero or less means no courier was picked, so nothing changes.
            if (busca.vID <= 0)
                return;

            int transacao = 0;
            LanDelivery.Gravar(new TB_GOU_DELIVERY { CD_DELIVERY = entrega.CD_DELIVERY, CD_PEDIDO = entrega.CD_PEDIDO, CD_ENTREGADOR = busca.vID, ST_STATUS = "F" }, padroes.vModo.Alterar, ref transacao);
            afterBuscar();
        }

        private void afterBuscar()
        {
            DALDataContext db = ObjetoBanco.DataContext;
            // Trimmed and stripped of hyphens, so " 3333-4444 " searches as "33334444".
            string vTelefone = txt_telefone.Text.Trim().Replace("-", "");
            var lista = (from d in LanDelivery.Buscar("", "", "")
                         join p in db.TB_GOU_PEDIDO on d.CD_PEDIDO equals p.CD_PEDIDO
                         join c in db.TB_FIN_CLIFOR on p.CD_CLIFOR equals c.CD_CLIFOR
                         where c.TELEFONE.Contains(vTelefone)
                         orderby d.CD_DELIVERY descending
                         select new TlanDelivery
                         {
                             CD_DELIVERY = d.CD_DELIVERY,
                             CD_PEDIDO = d.CD_PEDIDO,
                             CD_ENTREGADOR = d.CD_ENTREGADOR ?? 0,
                             NM_ENTREGADOR = d.TB_FIN_ENTREGADOR.NM_ENTREGADOR,
                             ST_STATUS = d.ST_STATUS,
                             VL_ENTREGA = d.VL_ENTREGA ?? 0,
                             VL_SUBTOTAL_P = db.TB_GOU_ITEMPEDIDO.Where(i => i.CD_PEDIDO == d.CD_PEDIDO && i.ST_ATIVO == "A").Sum(i => i.VL_SUBTOTAL) ?? 0,
                             NM_CLIFOR = c.NM_CLIFOR,
                             TELEFONE = c.TELEFONE,
                             DT_Cad = d.DT_CAD
                         }).ToList();
            if (lista.Count > 0)
                BS_Delivery.DataSource = lista;
            else
                BS_Delivery.Clear();
        }

        public override void Novo() { try { afterNovo(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Alterar() { try { afterAlterar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        private void FDelivery_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void gc_delivery_DoubleClick(object sender, EventArgs e)
        {
            // Double-click takes the same path as the button, including the message box on error.
            this.Alterar();
        }

        private void FDelivery_Busca_Load(object sender, EventArgs e)
        {
            // Relabels button 1 for choosing the courier and hides buttons 2 and 4; the grid is
            // then filled at once.
            buttonPanel.Buttons[1].Properties.Caption = "Entregador (F3)";
            buttonPanel.Buttons[2].Properties.Visible = false;
            buttonPanel.Buttons[4].Properties.Visible = false;
            Buscar();
        }
    }
}
