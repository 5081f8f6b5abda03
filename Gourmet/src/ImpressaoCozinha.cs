/*
 * Reprints a kitchen ticket for an order. It loads the order's active items together with each
 * product's configured printer, groups them by printer address, and writes one ticket per printer
 * through EscreverComanda before calling PrintDocument. EscreverComanda queries each item's
 * complements and additionals as it writes. TestPrinter sends a printer test page, then a partial
 * cut, to a given printer path.
 */
using DAL;
using Printer;
using Printer.Enums;
using System.Runtime.CompilerServices;
using System.Windows;
using System;
using System.Linq;

namespace Gourmet
{
    public static class ImpressaoCozinha
    {
        /// <summary>
        /// Passed to PrintDocument for each printer group in ImprimirGenerico.
        /// </summary>
        private static int QtdVias = 1;

        private static ProtocolType ObterProtocolo()
        {
            return ProtocolType.Serial;
        }

        private static PrinterType ObterModeloImpressora()
        {
            return PrinterType.Elgin;
        }

        /// <summary>
        /// Always builds an Epson printer over serial, whatever value impressora holds.
        /// </summary>
        private static Printer.Printer ObterPrinter(string impressora)
        {
            return new Printer.Printer(impressora, PrinterType.Epson, ProtocolType.Serial);
        }

        /// <summary>
        /// Reimprime a comanda de um pedido: todos os itens ativos, cada impressora (a do produto, em
        /// TB_CFG_IMPRESSORA) com os seus, e em cada item os complementos, os adicionais COM/SEM e a
        /// observação. Não muda a marca de impresso dos itens.
        /// </summary>
        public static void ImprimirGenerico(int cdPedido)
        {
            var db = ObjetoBanco.DataContext;
            // First throws if no order has this code, so nothing is printed for an unknown order.
            var pedido = db.TB_GOU_PEDIDO.First(p => p.CD_PEDIDO == cdPedido);
            // Both joins are inner joins, so an item whose product has no matching
            // TB_CFG_IMPRESSORA row is left off every ticket; ToList runs the query once before
            // grouping.
            var itens = (from i in db.TB_GOU_ITEMPEDIDO
                         join p in db.TB_EST_PRODUTO on i.CD_PRODUTO equals p.CD_PRODUTO
                         join m in db.TB_CFG_IMPRESSORA on p.CD_IMPRESSORA equals m.CD_IMPRESSORA
                         where i.CD_PEDIDO == cdPedido && i.ST_ATIVO == "A"
                         select new { i.CD_ITEMPEDIDO, i.QUANTIDADE, i.OBS, p.DS_PRODUTO, m.ENDERECO }).ToList();
            // Each distinct ENDERECO gets its own ticket. For example, two items on address A and
            // one on B produce two tickets, with the first holding both A items.
            foreach (var impressora in itens.GroupBy(i => i.ENDERECO))
            {
                Printer.Printer printer = ObterPrinter(impressora.Key);
                // Cancelado is passed as false for every item, so a reprint never shows the
                // cancelled marker.
                EscreverComanda(printer, "REIMPRESSAO COMANDA", cdPedido, pedido.CD_MESA, pedido.DT_CAD,
                    impressora.Select(i => (i.CD_ITEMPEDIDO, i.QUANTIDADE, i.OBS, i.DS_PRODUTO, false)));
                printer.PrintDocument(QtdVias);
            }
        }

        /// <summary>A comanda de uma impressora: cabeçalho, itens com complementos, adicionais COM/SEM e observação, corte.</summary>
        internal static void EscreverComanda(Printer.Printer printer, string titulo, int cdPedido, string mesa, DateTime data,
            System.Collections.Generic.IEnumerable<(int CD_ITEMPEDIDO, decimal? QUANTIDADE, string OBS, string DS_PRODUTO, bool Cancelado)> itens)
        {
            // The context is used inside the item loop, so each item costs one query for
            // complements and one for additionals.
            var db = ObjetoBanco.DataContext;
            printer.ExpandedMode(PrinterModeState.On);
            printer.AlignCenter();
            printer.BoldMode(titulo);
            printer.ExpandedMode(PrinterModeState.Off);
            printer.AlignLeft();
            printer.WriteLine("==========================================");
            printer.BoldMode("PEDIDO: " + cdPedido + "   MESA/SENHA: " + mesa);
            printer.WriteLine("Data: " + data.ToString("dd/MM/yyyy HH:mm:ss"));
            printer.WriteLine("==========================================");
            foreach (var item in itens)
            {
                // A null quantity prints as 0. PadLeft right-aligns the quantity in six characters
                // but never truncates a longer value.
                printer.BoldMode(Math.Round(item.QUANTIDADE ?? 0, 3).ToString().PadLeft(6, ' ') + "  " + FileIni.RemoveAccents(item.DS_PRODUTO) + (item.Cancelado ? "  *** CANCELADO ***" : ""));
                foreach (var c in db.TB_GOU_ITEMCOMPLEMENTO.Where(c => c.CD_ITEMPEDIDO == item.CD_ITEMPEDIDO).Select(c => new { c.QUANTIDADE_REPORT, c.TB_EST_PRODUTO.DS_PRODUTO }).ToList())
                    printer.WriteLine("        + " + c.QUANTIDADE_REPORT + " " + FileIni.RemoveAccents(c.DS_PRODUTO));
                foreach (var a in (from x in db.TB_GOU_ITEMADICIONAL join g in db.TB_EST_GRUPOADICIONAIS on x.CD_ADICIONAL equals g.CD_ADICIONAL where x.CD_ITEMPEDIDO == item.CD_ITEMPEDIDO select new { g.ST_TIPO, g.DS_ADICIONAL }).ToList())
                    printer.WriteLine("        " + (a.ST_TIPO == "S" ? "SEM " : "COM ") + FileIni.RemoveAccents(a.DS_ADICIONAL));
                // The observation line is skipped when OBS is null or empty.
                if (!string.IsNullOrEmpty(item.OBS))
                    printer.WriteLine("        OBS: " + FileIni.RemoveAccents(item.OBS));
            }
            printer.WriteLine("==========================================");
            // The blank feed-line count and the choice to cut both come from user settings, so the
            // ticket ends the same way on every printer.
            printer.NewLines(Gourmet.Properties.Settings.Default.linhas);
            if (Gourmet.Properties.Settings.Default.cortaPapel)
                printer.PartialPaperCut();
        }

        /// <summary>
        /// caminhoImpressora goes straight to the Printer constructor; the test output and partial
        /// cut come before PrintDocument(1).
        /// </summary>
        public static void TestPrinter(string caminhoImpressora)
        {
            Printer.Printer printer = ObterPrinter(caminhoImpressora);
            printer.TestPrinter();
            printer.PartialPaperCut();
            printer.PrintDocument(1);
        }
    }
}
