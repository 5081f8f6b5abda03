/*
 * Builds one tile per active table (ST_ATIVO "A"), ordered by CD_MESA, and colours it by state. A
 * table with an order found by VerificaPedido is red and "OCUPADA", one with an active reservation
 * is orange and shows the name and time, and any other is green. Clicking a tile opens
 * FPedidoGourmet modally for that table and rebuilds all tiles when the dialog closes. F5 and
 * Atualizar rebuild the tiles, and Esc and Sair close the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL.Gourmet;
using BLL.Pedido;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Mapa de mesas: uma peça por mesa, livre, reservada ou ocupada (pedido aberto). Util.virtualvTipoVenda
    /// escolhe o que o clique abre: 1 o pedido da mesa, 0 a venda no bar.
    /// </summary>
    public partial class MapadeMesa : XtraForm
    {
        public MapadeMesa()
        {
            InitializeComponent();
        }

        /// <summary>Monta as peças das mesas ativas com a situação de cada uma.</summary>
        public void CarregarMesas()
        {
            // The group is cleared first so that a reload replaces the tiles instead of adding
            // duplicates.
            Grupo_Mesas.Items.Clear();
            // A single transacao variable is passed by ref to every VerificaPedido call in one
            // load. Its value is not read afterwards.
            int transacao = 0;
            // All tables are loaded, and the filter and sort run in memory after ToList.
            foreach (var mesa in LanMesas.Buscar("", "", 0).ToList().Where(m => m.ST_ATIVO == "A").OrderBy(m => m.CD_MESA))
            {
                var pedido = LanFuncoesPedido.VerificaPedido(mesa.CD_MESA, ref transacao).FirstOrDefault();
                var reserva = LanReservaMesa.Buscar("", mesa.CD_MESA, "A").FirstOrDefault();
                var item = new TileItem { Name = mesa.CD_MESA, Text = "MESA " + mesa.CD_MESA };
                item.Elements.Add(new TileItemElement { Text = mesa.DS_AMBIENTE });
                // An open order takes precedence over a reservation, so a table with both shows
                // "OCUPADA" and is red.
                item.Elements.Add(new TileItemElement { Text = pedido != null ? "OCUPADA" : reserva != null ? "RESERVADA " + reserva.NOME + " " + reserva.HORA : "LIVRE" });
                item.AppearanceItem.Normal.BackColor = pedido != null ? Color.Firebrick : reserva != null ? Color.DarkOrange : Color.SeaGreen;
                // The foreach variable is a new variable on each pass, so each tile's handler
                // opens its own table.
                item.ItemClick += (s, e) => AbrirMesa(mesa);
                Grupo_Mesas.Items.Add(item);
            }
        }

        /// <summary>Abre o pedido da mesa (o aberto continua); no bar, como VendaBar.</summary>
        public void AbrirMesa(TlanMesa mesa)
        {
            try
            {
                int transacao = 0;
                // The order is looked up again when the tile is clicked rather than taken from the
                // tile, so an order opened since the last load is still found.
                var pedido = LanFuncoesPedido.VerificaPedido(mesa.CD_MESA, ref transacao).FirstOrDefault();
                var frm = new FPedidoGourmet();
                frm.NrMesa = mesa.CD_MESA;
                frm.NrAmbiente = mesa.CD_AMBIENTE.ToString();
                // With no open order, 0 is passed as the order number.
                frm.NrPedido = pedido != null ? pedido.CD_PEDIDO : 0;
                // 0 selects the bar sale, and any other value opens the table's direct sale.
                if (Util.virtualvTipoVenda == 0)
                    frm.VendaBar = true;
                else
                    frm.VendaDiretaMesa = true;
                frm.ShowDialog();
                CarregarMesas();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void MapadeMesa_Load(object sender, EventArgs e)
        {
            try
            {
                lblTitulo.Text = Util.virtualvTipoVenda == 0 ? "VENDA BAR MESA" : "MAPA DE MESAS";
                CarregarMesas();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys work even while a tile has focus.
        /// </summary>
        private void MapadeMesa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F5)
                CarregarMesas();
        }

        private void btSair_Click(object sender, EventArgs e) => Close();

        private void btAtualizar_Click(object sender, EventArgs e) => CarregarMesas();
    }
}
