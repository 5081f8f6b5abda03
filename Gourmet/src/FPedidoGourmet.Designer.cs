using FastReport;
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Printer;
using DAL;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using FormPadrao;
using DevExpress.XtraEditors;
using System.Linq.Expressions;
using BLL;
using Expression = System.Linq.Expressions.Expression;

namespace Gourmet
{
    partial class FPedidoGourmet
    {
        
            private void Imprimir()
            {
                var db = ObjetoBanco.DataContext;
                FastReport.Report Report = new FastReport.Report();
                Report.Load(Arquivos.CaminhoPath() + "/Report/Extrato.frx");
                var consulta = from i in db.TB_GOU_PEDIDO where i.CD_PEDIDO == NrPedido select i;
                var agrupado = from i in db.TB_GOU_ITEMPEDIDO
                               join x in db.TB_EST_PRODUTO on i.CD_PRODUTO equals x.CD_PRODUTO
                               where i.CD_PEDIDO == NrPedido && i.ST_ATIVO == "A"
                               group x by new { x.DS_PRODUTO, x.CD_PRODUTO, i.CD_PEDIDO } into gr
                               select new
                               {
                                   gr.Key.DS_PRODUTO,
                                   gr.Key.CD_PRODUTO,
                                   QUANTIDADE = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.QUANTIDADE),
                                   VL_UNITARIO = (decimal?)db.TB_EST_PRECOITEM.Where(p => p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").FirstOrDefault().VL_PRECO ?? 0,
                                   SUB_TOTAL = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.VL_SUBTOTAL),
                                   TOTALADIANTAMENTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Count() > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0,
                                   TOTALDESCONTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").Count() > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").FirstOrDefault().VALOR ?? 0 : 0,
                                   COMPLEMENTOS = db.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.Where(y => y.CD_PEDIDO == gr.Key.CD_PEDIDO && y.CD_PRODUTO == gr.Key.CD_PRODUTO && y.ST_ATIVO == "A").FirstOrDefault().CD_ITEMPEDIDO),
                                   TAXASERVICO = db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0
                               };
                Report.RegisterData(consulta, "Pedido");
                Report.RegisterData(agrupado, "PedidoAgrupado");
                FastReport.PrintSettings printSettings1 = new FastReport.PrintSettings();
                printSettings1.ShowDialog = false;
                Report.SetParameterValue("Delivery", VendaDelivery);
                printSettings1.PrintMode = FastReport.PrintMode.Split;
                Report.PrintSettings.Assign(printSettings1);
                Report.Prepare();
                if (editarExtrato) Report.Design();
                else Report.Print();
            }
        }
    }
