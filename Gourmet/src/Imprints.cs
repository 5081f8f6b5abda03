/*
 * Reprints an order's statement through the FastReport template Extrato.frx. It registers two data
 * sources: the order row, and one row per active product with that order's totals attached. It
 * also sets the delivery flag, then prints without a dialog.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BLL;
using DAL;
using FastReport;
using NFe.Classes;
using NFe.Danfe.Base;
using NFe.Danfe.Nativo;
using NFe.Servicos;
using NFe.Utils;
using System.Linq;

namespace Gourmet
{
    /// <summary>
    /// Static class: it cannot be instantiated, and members are reached through the type name.
    /// </summary>
    public static class Imprints
    {
        /// <summary>
        /// Reimprime o extrato (Extrato.frx) de um pedido, com os mesmos dados das telas de pedido:
        /// o pedido e os produtos agrupados, com desconto, adiantamentos, complementos e taxa.
        /// </summary>
        public static void Extrato(int cdPedido)
        {
            var db = ObjetoBanco.DataContext;
            Report report = new Report();
            report.Load(Utils.Arquivos.CaminhoPath() + "/Report/Extrato.frx");
            var pedido = from i in db.TB_GOU_PEDIDO where i.CD_PEDIDO == cdPedido select i;
            // The group key includes the product, so each product gets one row. Every figure comes
            // from a correlated subquery rather than from the group itself. For example, two
            // active lines of one product with quantities 1 and 2 give a single row with
            // QUANTIDADE 3. VL_UNITARIO is the product's current active sale price ("V"), not the
            // price stored on the item.
            var agrupado = from i in db.TB_GOU_ITEMPEDIDO
                           join x in db.TB_EST_PRODUTO on i.CD_PRODUTO equals x.CD_PRODUTO
                           where i.CD_PEDIDO == cdPedido && i.ST_ATIVO == "A"
                           group x by new { x.DS_PRODUTO, x.CD_PRODUTO, i.CD_PEDIDO } into gr
                           select new
                           {
                               // COMPLEMENTOS covers only the first active item line of the
                               // product. The advance, discount and service-fee totals belong to
                               // the whole order and repeat on every row.
                               gr.Key.DS_PRODUTO,
                               gr.Key.CD_PRODUTO,
                               QUANTIDADE = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.QUANTIDADE),
                               VL_UNITARIO = db.TB_EST_PRECOITEM.Where(p => p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").Select(p => p.VL_PRECO).FirstOrDefault() ?? 0,
                               SUB_TOTAL = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.VL_SUBTOTAL),
                               TOTALADIANTAMENTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0,
                               TOTALDESCONTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").Select(p => p.VALOR).FirstOrDefault() ?? 0,
                               COMPLEMENTOS = db.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.Where(y => y.CD_PEDIDO == gr.Key.CD_PEDIDO && y.CD_PRODUTO == gr.Key.CD_PRODUTO && y.ST_ATIVO == "A").Select(y => y.CD_ITEMPEDIDO).FirstOrDefault()),
                               TAXASERVICO = db.TB_CFG_PARAMETROS.Select(p => p.TAXASERVICO).FirstOrDefault() ?? 0
                           };
            // These names must match the data source names used inside Extrato.frx.
            report.RegisterData(pedido, "Pedido");
            report.RegisterData(agrupado, "PedidoAgrupado");
            // Pedido com entrega sai com o bloco de entrega do extrato.
            report.SetParameterValue("Delivery", db.TB_GOU_DELIVERY.Any(p => p.CD_PEDIDO == cdPedido));
            PrintSettings printSettings = new PrintSettings();
            // With the dialog off, the report goes straight to the configured printer.
            printSettings.ShowDialog = false;
            printSettings.PrintMode = PrintMode.Split;
            report.PrintSettings.Assign(printSettings);
            // Prepare builds the pages from the registered queries before Print sends them.
            report.Prepare();
            report.Print();
        }
    }
}
