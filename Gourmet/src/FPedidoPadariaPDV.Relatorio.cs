/*
 * Prints the statement report for the current order NR_pedido with FastReport. Imprimir loads the
 * Extrato.frx template and registers two LINQ queries on the shared data context as data sources.
 * It then sets the Delivery parameter and applies print settings with no dialog. After preparing
 * the report, it opens the designer when editarExtrato is set and otherwise prints.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using FastReport;
using FormPadrao;
using System;
using System.Linq;
using System.Windows.Forms;
using Utils;
using DAL;
namespace Gourmet
{
    public partial class FPedidoPadariaPDV : DevExpress.XtraEditors.XtraForm
    {
        private void Imprimir()
        {
            var db = DAL.ObjetoBanco.DataContext;
            Report report = new Report();
            // The data source names and the Delivery parameter set below have to match the names
            // this template refers to.
            report.Load(Utils.Arquivos.CaminhoPath() + "/Report/Extrato.frx");
            // Both queries are deferred, so they run against the database when the report is
            // prepared, not here.
            var PedidoLocDados = from i in db.TB_GOU_PEDIDO
                                where i.CD_PEDIDO == NR_pedido
                                select i;
            // Active items of the order are grouped by product, giving one row per product.
            // QUANTIDADE and SUB_TOTAL are re-summed by subqueries over the same active items; for
            // example, two active lines of one product with quantities 1 and 2 give QUANTIDADE 3.
            var PedidoAgrupado = from i in db.TB_GOU_ITEMPEDIDO
                                 join x in db.TB_EST_PRODUTO on i.CD_PRODUTO equals x.CD_PRODUTO
                                 where i.CD_PEDIDO == NR_pedido && i.ST_ATIVO == "A"
                                 group x by new { x.DS_PRODUTO, x.CD_PRODUTO, i.CD_PEDIDO } into gr
                                 select new
                                 {
                                     // VL_UNITARIO is the first active sale price ("V") and falls
                                     // back to 0. TOTALADIANTAMENTO sums the order's type "A"
                                     // rows, while TOTALDESCONTO takes the first type "D" value;
                                     // both are 0 when no such rows exist. COMPLEMENTOS belong
                                     // only to the first active item of the product. TAXASERVICO
                                     // comes from the first parameter row and repeats on every
                                     // product row.
                                     gr.Key.DS_PRODUTO,
                                     gr.Key.CD_PRODUTO,
                                     QUANTIDADE = (from p in db.TB_GOU_ITEMPEDIDO
                                                   where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A"
                                                   select p.QUANTIDADE).Sum(),
                                     VL_UNITARIO = (from p in db.TB_EST_PRECOITEM
                                                    where p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V"
                                                    select p).FirstOrDefault().VL_PRECO ?? 0,
                                     SUB_TOTAL = (from p in db.TB_GOU_ITEMPEDIDO
                                                  where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A"
                                                  select p.VL_SUBTOTAL).Sum(),
                                     TOTALADIANTAMENTO = (from p in db.TB_GOU_ADIANTAMENTOS
                                                             where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A"
                                                          select p).Count() > 0 ? (from p in db.TB_GOU_ADIANTAMENTOS
                                                                                where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A"
                                                                                select p.VALOR).Sum() ?? 0 : 0,
                                     TOTALDESCONTO = (from p in db.TB_GOU_ADIANTAMENTOS
                                                      where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D"
                                                      select p).Count() > 0 ? (from p in db.TB_GOU_ADIANTAMENTOS
                                                                               where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D"
                                                                               select p.VALOR).FirstOrDefault() ?? 0 : 0,
                                     COMPLEMENTOS = from p in db.TB_GOU_ITEMCOMPLEMENTO
                                                    where p.CD_ITEMPEDIDO == (from i in db.TB_GOU_ITEMPEDIDO
                                                                              where i.CD_PEDIDO == gr.Key.CD_PEDIDO && i.CD_PRODUTO == gr.Key.CD_PRODUTO && i.ST_ATIVO == "A"
                                                                              select i).FirstOrDefault().CD_ITEMPEDIDO
                                                    select p
                                     ,
                                     TAXASERVICO = (from t in db.TB_CFG_PARAMETROS
                                                   select t).FirstOrDefault().TAXASERVICO ?? 0
                                 };
            report.RegisterData(PedidoLocDados, "Pedido");
            report.RegisterData(PedidoAgrupado, "PedidoAgrupado");
            var printSettings = new PrintSettings();
            // Without this, a print dialog would interrupt the PDV flow.
            printSettings.ShowDialog = false;
            report.SetParameterValue("Delivery", St_Delivery);
            printSettings.PrintMode = PrintMode.Split;

            // The settings only take effect on the report once they are assigned to it.
            report.PrintSettings.Assign(printSettings);
            // Prepare is the step that executes the registered queries and builds the pages.
            report.Prepare();
            if (editarExtrato) report.Design(); else report.Print();
        }
    }
}
