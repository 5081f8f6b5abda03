/*
 * Prints the statement for order NrPedido using a FastReport template. Imprimir loads the template
 * and builds two LINQ queries over the shared data context: one for the order header and one for
 * the order's active items grouped per product. It registers both as report data, sets the
 * Delivery parameter from VendaDelivery and prepares the report. It then opens the designer when
 * editarExtrato is set, or prints without a dialog otherwise.
 */
using DAL;
using DevExpress.XtraEditors;
using FastReport;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using Utils;
namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm 
    {

        private void Imprimir()
        {
						
            Report rep = new Report();
            DALDataContext db = ObjetoBanco.DataContext;
            rep.Load(Arquivos.CaminhoPath() + "/Report/Extrato.frx");
            var q = from i in db.TB_GOU_PEDIDO where i.CD_PEDIDO == NrPedido select i;            
            // Active item lines are grouped per product, so repeated lines of one product become a
            // single row. Each row recomputes its quantity and subtotal with subqueries; two
            // active lines with quantities 1 and 2 give QUANTIDADE 3. Each row also repeats
            // order-wide values: the sum of type "A" entries, the first type "D" value, and the
            // service fee.
            var t = from i in db.TB_GOU_ITEMPEDIDO
                    join x in db.TB_EST_PRODUTO on i.CD_PRODUTO equals x.CD_PRODUTO
                    where i.CD_PEDIDO == NrPedido && i.ST_ATIVO == "A"
                    group x by new { x.DS_PRODUTO, x.CD_PRODUTO, i.CD_PEDIDO } into gr
                    select new
                    {
                        gr.Key.DS_PRODUTO,
                        gr.Key.CD_PRODUTO,
                        QUANTIDADE = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.QUANTIDADE),
                        VL_UNITARIO = db.TB_EST_PRECOITEM.FirstOrDefault(p => p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").VL_PRECO ?? 0,
                        SUB_TOTAL = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.VL_SUBTOTAL),
                        TOTALADIANTAMENTO = (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Count() > 0) ?
                         db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0,
                        TOTALDESCONTO = (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").Count() > 0) ?
                         db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").FirstOrDefault().VALOR ?? 0 : 0,
                        COMPLEMENTOS = db.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.Where(x => x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").FirstOrDefault().CD_ITEMPEDIDO),
                        TAXASERVICO = db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0                        
                    };
            // These names must match the data source names that Extrato.frx refers to.
            rep.RegisterData(q, "Pedido");
            rep.RegisterData(t, "PedidoAgrupado");
            PrintSettings printSettings = new PrintSettings();
            printSettings.ShowDialog = false;            
            rep.SetParameterValue("Delivery", VendaDelivery);
            printSettings.PrintMode = PrintMode.Split; 
            // The settings are assigned before Prepare, so the printout below uses them.
            rep.PrintSettings.Assign(printSettings);
            rep.Prepare();
            if (editarExtrato)
                rep.Design();
            else
                rep.Print();
        }
    }
}
