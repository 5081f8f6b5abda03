/*
 * Prints a statement for each active order not yet marked as printed, using a FastReport template,
 * and then flags that order as printed. ImprimirOriginal reads the pending order codes once. For
 * each code it loads Extrato.frx, registers the order row and a per-product summary of its items,
 * and prints the report, or opens the designer instead. It then sets the printed flag inside a
 * TransactionScope. The shared flag Utils.padroes.EmImpressao turns away calls made while a run is
 * active, and ErroVez holds the current step so an error message can name it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.Xml.Serialization;

using DAL;
using BLL.Pedido;

using FastReport;
using Printer;

using Utils;

namespace Gerenciador_Impressao
{
    public partial class frmGerenciadorImpressao : frmMinimizeToTray
    {

        private void ImprimirOriginal()
        {
            // The flag is set only once the loop reaches an order, so an empty order list never
            // sets it.
            if (Utils.padroes.EmImpressao)
                return;
            Report relatorio = new Report();

            var db = ObjetoBanco.DataContext;
            ErroVez = "Busca pedido";
            // Only codes whose ST_IMPRESSO is false are kept. The list is materialised here, so
            // orders flagged during this run do not change the set being looped over.
            var pedidos = LanPedido.Buscar("", "", "A", "").Where(p => p.ST_IMPRESSO == false).Select(p => p.CD_PEDIDO).ToList();

            try
            {
                for (int i = 0; i < pedidos.Count(); i++)
                {
                    Utils.padroes.EmImpressao = true;
                    // The template is reloaded for every order, so each print starts from the
                    // file's definition.
                    relatorio.Load(Arquivos.CaminhoPath() + "/Report/Extrato.frx");
                    ErroVez = "Dados Pedido";
                    int cdPedido = pedidos.ToList()[i]; // read here: linq2db can't run the query inside the queries below
                    var Pedido = db.TB_GOU_PEDIDO.Where(a => a.CD_PEDIDO == cdPedido);
                    ErroVez = "DadosAgrupados";
                    // Active items are grouped by product. Quantity and subtotal sum every active
                    // row of that product, so rows of quantity 1 and 2 give a QUANTIDADE of 3. The
                    // unit price is the first active "V" price, or 0 if there is none. The
                    // discount is the first "D" row's VALOR, while the advance is the sum of all
                    // "A" rows; each is 0 when no matching row exists.
                    var PedidoAgrupado = (from a in db.TB_GOU_ITEMPEDIDO
                                          join x in db.TB_EST_PRODUTO on a.CD_PRODUTO equals x.CD_PRODUTO
                                          where a.CD_PEDIDO == cdPedido && a.ST_ATIVO == "A"
                                          group x by new { x.DS_PRODUTO, x.CD_PRODUTO, a.CD_PEDIDO } into gr
                                          select new
                                          {
                                              DS_PRODUTO = gr.Key.DS_PRODUTO,
                                              ST_IMPRESSO = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.CD_PRODUTO == (int)gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").FirstOrDefault().ST_IMPRESSO,
                                              CD_PRODUTO = (int)gr.Key.CD_PRODUTO,
                                              QUANTIDADE = (decimal?)db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.CD_PRODUTO == (int)gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.QUANTIDADE),
                                              VL_UNITARIO = (decimal?)db.TB_EST_PRECOITEM.Where(p => p.CD_PRODUTO == (int)gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").FirstOrDefault().VL_PRECO ?? 0,
                                              SUB_TOTAL = (decimal?)db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.CD_PRODUTO == (int)gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.VL_SUBTOTAL),
                                              TOTALDESCONTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.TP == "D").Count() > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.TP == "D").FirstOrDefault().VALOR ?? 0 : 0,
                                              TOTALADIANTAMENTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.TP == "A").Count() > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0,
                                              COMPLEMENTOS = db.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.FirstOrDefault(x => x.CD_PEDIDO == (int)gr.Key.CD_PEDIDO && x.CD_PRODUTO == (int)gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").CD_ITEMPEDIDO),
                                              TAXASERVICO = db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0
                                          }).AsParallel();

                    ErroVez = "Prepara Impressao";
                    relatorio.RegisterData(Pedido, "Pedido");
                    relatorio.RegisterData(PedidoAgrupado, "PedidoAgrupado");
                    PrintSettings pSettings = new PrintSettings();
                    pSettings.ShowDialog = false;
                    pSettings.PrintMode = PrintMode.Split;

				relatorio.SetParameterValue("Delivery", false);

                    relatorio.PrintSettings.Assign(pSettings);
                    ErroVez = "Imprimi";
                    // Even when the designer opens instead of printing, the order is still flagged
                    // as printed below.
                    if (editarExtrato)
                        relatorio.Design();
                    else
                        relatorio.Print();

                    ErroVez = "Atualiza Impresso";
                    // An exception in printing or updating ends the whole loop, so the remaining
                    // orders wait for a later call.
                    using (TransactionScope db1 = new TransactionScope())
                    {
                        LanPedido.AtualizaTRUEtImpresso(pedidos.ToList()[i], db);
                        db1.Complete();
                    }
                }
            }
            catch (Exception er)
            {
                // The step name and message are appended to the on-screen text, and the whole
                // accumulated text is written to the debug log.
                txtUltimaMsg.Text += ErroVez + " -  Erro: " + er.Message + "\r\n\r\n";
                GeraLog.Debug(txtUltimaMsg.Text);
            }
            // This runs after success and after a caught error alike, which clears the flag so
            // later calls can print.
            Utils.padroes.EmImpressao = false;
        }

    }
}
