/*
 * Prints the receipt for the current order, NR_pedido, with FastReport, or opens the report
 * designer when editarExtrato is set. It loads the Extrato.frx layout and builds two LINQ queries
 * on the shared DataContext: the order row, and its active items grouped per product. It registers
 * both as report data, passes St_Delivery as the Delivery parameter, sets silent printing, and
 * then prepares the report before designing or printing it.
 */
using DevExpress.XtraBars;
using System;
using System.Linq;
using System.Windows.Forms;
using Utils;
using DAL;
using System.Data;
using System.Data.SqlClient;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Pagamento;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes;
using FastReport;
using NFe.Classes.Informacoes.Cobranca;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Transactions;
using System.Security.Cryptography.X509Certificates;

namespace Gourmet
{
    public partial class FPedidoGourmetPDV : DevExpress.XtraEditors.XtraForm
    {
        //Função responsável por imprimir o pedido dependendo da situação que e passa.
        private void Imprimir()
        {
            //Object do Banco de dados.
            var db = DAL.ObjetoBanco.DataContext;

            //Carregando layout de impressão e onde eles estão localizados.
            Report report = new Report();
            // The layout path is built from Arquivos.CaminhoPath(), so the Report folder must sit
            // under that base path.
            report.Load(Arquivos.CaminhoPath() + "/Report/Extrato.frx");

            //Filtrando Pedido conforme numero do Pedido que esta sendo realizado.
            var lstPedidoImpressao = from i in db.TB_GOU_PEDIDO
                                     where i.CD_PEDIDO == NR_pedido
                                     select i;

            //Filtrando para que exiba os itens do pedido que esta sendo realizado.
            var tbGouItemPedido = from i in db.TB_GOU_ITEMPEDIDO
                                  join x in db.TB_EST_PRODUTO on i.CD_PRODUTO equals x.CD_PRODUTO
                                  where i.CD_PEDIDO == NR_pedido && i.ST_ATIVO == "A"
                                  group x by
                                      new
                                      {
                                          // The order number is fixed by the where clause, so this
                                          // key gives one row per product. For example, two active
                                          // rows of one product with quantities 1 and 2 become a
                                          // single row with QUANTIDADE 3.
                                          x.DS_PRODUTO,
                                          x.CD_PRODUTO,
                                          i.CD_PEDIDO
                                      } into gr
                                  select new
                                  {
                                      // Each column is a subquery keyed by the group. VL_UNITARIO
                                      // is the first active sale price ('V'), and ?? 0 is meant to
                                      // give 0 when there is none. TOTALADIANTAMENTO sums every
                                      // 'A' advance on the order, while TOTALDESCONTO takes only
                                      // the first 'D' entry. These order-level values and
                                      // TAXASERVICO repeat on every product row. COMPLEMENTOS come
                                      // only from the first active item of that product.
                                      gr.Key.DS_PRODUTO,
                                      gr.Key.CD_PRODUTO,
                                      QUANTIDADE = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.QUANTIDADE),
                                      VL_UNITARIO = db.TB_EST_PRECOITEM.FirstOrDefault(p => p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").VL_PRECO ?? 0,
                                      SUB_TOTAL = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.VL_SUBTOTAL),
                                      TOTALADIANTAMENTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).Count(p => p.TP == "A") > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0,
                                      TOTALDESCONTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).Count(p => p.TP == "D") > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).FirstOrDefault(p => p.TP == "D").VALOR ?? 0 : 0,
                                      COMPLEMENTOS = (from p in db.TB_GOU_ITEMCOMPLEMENTO where p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.FirstOrDefault(x => x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").CD_ITEMPEDIDO select p),
                                      TAXASERVICO = (db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO) ?? 0,
                                  };

            //Registrando os dados.
            report.RegisterData(lstPedidoImpressao, "Pedido");
            // The names "Pedido" and "PedidoAgrupado" must match the data source names used inside
            // Extrato.frx.
            report.RegisterData(tbGouItemPedido, "PedidoAgrupado");


            //Variável para configurar a impressora.
            PrintSettings printSettings1 = new PrintSettings();
            // With the dialog off, printing starts without asking the user anything.
            printSettings1.ShowDialog = false;

            //Informando se o pedido e entrega
            report.SetParameterValue("Delivery", St_Delivery);

            printSettings1.PrintMode = PrintMode.Split;
            // Assign copies the settings, including Split mode, into the report's own
            // PrintSettings before Prepare and Print use them.
            report.PrintSettings.Assign(printSettings1);
            // Prepare builds the pages from the registered data. After it, editarExtrato decides
            // whether the designer opens to change the layout or the receipt is sent to print.
            report.Prepare();

            //Chama o Report para editar
            if (editarExtrato)
                report.Design();
            else
                report.Print();
        }
    }
}
