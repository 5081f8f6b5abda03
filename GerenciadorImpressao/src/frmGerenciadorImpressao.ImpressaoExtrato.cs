/*
 * Prints an extract report with a FastReport template for each order from LanPedido.Buscar whose
 * ST_IMPRESSO is false, then marks that order as printed. The shared padroes.EmImpressao flag
 * makes a call return at once while a run is in progress. ErroVez records the current step. For
 * each order, the code registers the order row and a per-product grouped query as report data,
 * prints or opens the designer, and updates the printed flag in a transaction.
 */
using System;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using Utils;
using BLL.Pedido;
using DAL;
using FastReport;
using System.Transactions;

namespace Gerenciador_Impressao
{
    public partial class frmGerenciadorImpressao : frmMinimizeToTray
    {

        private void ImprimirExtrato()
        {
            // The flag is set inside the loop and cleared in the finally block, so with no pending
            // orders it is never set.
            if (padroes.EmImpressao)
                return;

            // One Report instance is reused, and Load at the start of each pass reloads the
            // template before the next order's data is registered.
            var report1 = new Report();

            var db = DAL.ObjetoBanco.DataContext;

            // ErroVez is reset to empty only after every order has been handled, so after an
            // exception it still names the step that failed.
            ErroVez = "Busca pedido";
            // Read once into a list: Count() and ToList() below work on this snapshot.
            var pedidos = LanPedido.Buscar("", "", "A", "").Where(p => p.ST_IMPRESSO == false).Select(p => p.CD_PEDIDO).ToList();

            try
            {
            for (int i = 0; i < pedidos.Count(); i++)
            {
                padroes.EmImpressao = true;

                report1.Load(Arquivos.CaminhoPath() + "/Report/Extrato.frx");

                ErroVez = "Dados Pedido";
                int cdPedido = pedidos.ToList()[i]; // read here: linq2db can't run the query inside the queries below
                var ds = (from p in db.TB_GOU_PEDIDO
                         where p.CD_PEDIDO == cdPedido
                         select p);

                ErroVez = "DadosAgrupados";
                // Active item lines are grouped per product, so each product appears once. For
                // example, two lines of one product with quantities 1 and 2 give a single row with
                // QUANTIDADE 3, and SUB_TOTAL sums their VL_SUBTOTAL.
                var dsAgrupado = (from a in db.TB_GOU_ITEMPEDIDO
                                  join x in db.TB_EST_PRODUTO on a.CD_PRODUTO equals x.CD_PRODUTO
                                  where a.CD_PEDIDO == cdPedido && a.ST_ATIVO == "A"
                                  group x by new { x.DS_PRODUTO, x.CD_PRODUTO, a.CD_PEDIDO } into gr

                                  select new
                                  {
                                      // ST_IMPRESSO and COMPLEMENTOS come from the first matching
                                      // item line only. TOTALDESCONTO takes the first "D" entry's
                                      // VALOR, while TOTALADIANTAMENTO sums every "A" entry. Both
                                      // fall back to 0 when none exist and repeat on every product
                                      // row.
                                      gr.Key.DS_PRODUTO,
                                      ST_IMPRESSO = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.CD_PRODUTO == (int)gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").FirstOrDefault().ST_IMPRESSO,
                                      gr.Key.CD_PRODUTO,
                                      QUANTIDADE = (from a in db.TB_GOU_ITEMPEDIDO where a.CD_PEDIDO == gr.Key.CD_PEDIDO && a.CD_PRODUTO == gr.Key.CD_PRODUTO && a.ST_ATIVO == "A" select a.QUANTIDADE).Sum(),
                                      VL_UNITARIO = (from p in db.TB_EST_PRECOITEM where p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V" select p).FirstOrDefault().VL_PRECO ?? 0,
                                      SUB_TOTAL = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p.VL_SUBTOTAL).Sum(),
                                      TOTALDESCONTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").Count() > 0
                                          ? (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").FirstOrDefault().VALOR ?? 0)
                                          : 0,
                                      TOTALADIANTAMENTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Count() > 0
                                          ? (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0)
                                          : 0,
                                      COMPLEMENTOS = db.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.Where(x => x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").FirstOrDefault().CD_ITEMPEDIDO),
                                      TAXASERVICO = db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0
                                  });

                ErroVez = "Prepara Impressao";
                // The names "Pedido" and "PedidoAgrupado" are how the Extrato.frx template refers
                // to these data sources.
                report1.RegisterData(ds, "Pedido");
                report1.RegisterData(dsAgrupado.AsParallel(), "PedidoAgrupado");

                PrintSettings printSettings = new PrintSettings();
                // With no dialog, printing goes straight to the configured printer without
                // prompting.
                printSettings.ShowDialog = false;
                printSettings.PrintMode = FastReport.PrintMode.Split;

                report1.SetParameterValue("Delivery", false);
                report1.PrintSettings.Assign(printSettings);

                ErroVez = "Imprimi";

                // When editarExtrato is true, the designer opens instead of printing, yet the
                // order is still marked printed afterwards.
                if (editarExtrato)
                    report1.Design();
                else
                    report1.Print();

                ErroVez = "Atualiza Impresso";
                // If the update throws, Complete is skipped and the scope rolls back. The
                // exception then ends the loop, so the remaining orders wait for a later call.
                using (var transaction = new TransactionScope())
                {
                    LanPedido.AtualizaTRUEtImpresso(pedidos.ToList()[i], db);
                    transaction.Complete();
                }
            }

            ErroVez = "";
            }
            finally
            {
                // Clearing the flag here means a failed print cannot leave it set and block every
                // later run.
                padroes.EmImpressao = false;
            }
        }

    }
}
