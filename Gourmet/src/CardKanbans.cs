/*
 * Shows one order as a card on a board. CardKanban fills the table or ticket label, stores the
 * order time and appends the product lines. The timer is enabled from the start and recomputes the
 * elapsed minutes on every tick. Each tick recolours the card and, once the minutes reach
 * TempoPedidoMedia, takes the card off the board.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class CardKanbans : UserControl
    {
        /// <summary>
        /// Order time as text, parsed on every tick in pt-BR day/month/year form and replaced by
        /// CardKanban.
        /// </summary>
        string TempoPedido = "26/11/2017 02:20:00";
        int TempoPedidoMedia = 15;

        public CardKanbans()
        {
            InitializeComponent();
        }


        public void CardKanban(string SenhaMesa, string TempoPedidos, string[] produtos)
        {
            lblSenhaMesa.Text = SenhaMesa;
            TempoPedido = TempoPedidos;
            foreach(var s in produtos)
            {
                // Each entry is added onto the label's current text with no separator, so every
                // string must carry its own line break.
                lblProdutos.Text += s;
            }
        }


        private void tmrTempoPedido_Tick(object sender, EventArgs e)
        {
            var TempoAtual = DateTime.Now;
            DateTime TempoTotal = Convert.ToDateTime(TempoPedido, new CultureInfo("pt-BR"));
            // Convert.ToInt32 rounds to the nearest whole number, with halves going to even: 6.5
            // minutes gives 6, and 7.5 gives 8.
            var minutos = Convert.ToInt32(TempoAtual.Subtract(TempoTotal).TotalMinutes);
            lblTempoPedido.Text = "Tempo: " + minutos + "Min.";

                if (minutos < 7)
                {
                    this.BackColor = System.Drawing.Color.FromName("Green");
                }
                // With TempoPedidoMedia at 15 this matches minutes 8, 7 and 6. Because it runs
                // after the green check, minute 6 ends up orange, while minutes 9 and 10 keep
                // whatever colour was set last.
                if(minutos == TempoPedidoMedia - 7 || minutos == TempoPedidoMedia - 8 || minutos == TempoPedidoMedia - 9)
                {
                    this.BackColor = System.Drawing.Color.FromName("DarkOrange");
                }
                if (minutos > 10)
                {
                    this.BackColor = System.Drawing.Color.FromName("Firebrick");
                }
            
            // Removing the card from its parent takes it off the board; the timer is stopped and
            // the card released.
            if (minutos >= TempoPedidoMedia)
            {
                tmrTempoPedido.Stop();
                this.Parent = null;
                this.Dispose();
            }

        }
    }
}
