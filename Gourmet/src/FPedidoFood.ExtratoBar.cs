/*
 * Prints a non-fiscal consumption statement for the current order NrPedido on a serial receipt
 * printer, then records the order as printed. ImprimirGenericoExtratoBar loads the order, its
 * items, complements, discount, advances and service rate through LINQ queries on
 * ObjetoBanco.DataContext. It picks a printer address from TB_CFG_IMPRESSORA and writes a header,
 * item lines, totals and a footer through Printer.Printer. Items without complements are grouped
 * and printed first. Items that carry complements follow one per row, with the complement prices
 * folded into the unit price. The printed-flag call runs only after the document has been sent.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Input;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Transactions;
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Gourmet.Properties;
using Printer;
using Printer.Enums;
using Utils;
using FastReport;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Server = Microsoft.SqlServer.Management.Smo.Server;
using BLL;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;

namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm
    {
        #region Opções de Impressão
        /// <summary>
        /// NomeImpressora selects a printer by its DS_IMPRESSORA description; when it is left
        /// empty, the first configured printer is used. The method reads NrPedido and the cbGarçom
        /// text from the form. The order needs at least one active item, because the discount,
        /// advance and service values are read from the first row of the Produtos result.
        /// </summary>
        void ImprimirGenericoExtratoBar(string NomeImpressora = "")
        {
            var db = ObjetoBanco.DataContext;
            decimal TOTAL_PEDIDO = 0, COMPLEMENTOS_TOTAL = 0;
            int qtdItens = db.TB_GOU_ITEMPEDIDO.Where(p => p.ST_ATIVO == "A" && p.CD_PEDIDO == NrPedido).Count();

            //Aloca dados na variaveis
            var Pedidos = from a in db.TB_GOU_PEDIDO where a.CD_PEDIDO == NrPedido select a;
            // Only the first row of this query is used, for three order-wide values. TOTALDESCONTO
            // is the VALOR of the first adiantamento row with TP "D". TOTALADIANTAMENTO is the sum
            // of VALOR over the rows with TP "A". TAXASERVICO comes from the first
            // TB_CFG_PARAMETROS row. Each falls back to 0 when absent.
            var Produtos = (from a in db.TB_GOU_ITEMPEDIDO
                            join x in db.TB_EST_PRODUTO on a.CD_PRODUTO equals (int?)x.CD_PRODUTO
                            where (a.CD_PEDIDO == NrPedido && a.ST_ATIVO == "A")
                            group x by new { x.DS_PRODUTO, x.CD_PRODUTO, a.CD_PEDIDO, a.ST_IMPRESSO } into gr
                            select new
                            {
                                DS_PRODUTO = gr.Key.DS_PRODUTO,
                                ST_IMPRESSO = gr.Key.ST_IMPRESSO,
                                CD_PRODUTO = gr.Key.CD_PRODUTO,
                                QUANTIDADE = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.QUANTIDADE),
                                VL_UNITARIO = db.TB_EST_PRECOITEM.FirstOrDefault(p => p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").VL_PRECO ?? 0,
                                SUB_TOTAL = db.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A").Sum(p => p.VL_SUBTOTAL),
                                TOTALDESCONTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).Count(p => p.TP == "D") > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).FirstOrDefault(p => p.TP == "D").VALOR ?? 0 : 0,
                                TOTALADIANTAMENTO = db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).Count(p => p.TP == "A") > 0 ? db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0,
                                COMPLEMENTOS = db.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.FirstOrDefault(x => x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").CD_ITEMPEDIDO),
                                TAXASERVICO = db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0
                            }).AsParallel();

            //Dados Complementos
            var dadosComplementos = from ITEM_COMPL in db.TB_GOU_ITEMCOMPLEMENTO
                                where ITEM_COMPL.TB_GOU_ITEMPEDIDO.CD_PEDIDO == this.NrPedido
                                select ITEM_COMPL;

            // Holds the CD_ITEMPEDIDO of every complement of this order, so items can be split
            // into those with complements and those without. Slots that are not filled stay 0.
            var dadosArray = new int[500];

            var dados1 = (from d in dadosComplementos select new { d.CD_ITEMPEDIDO }).ToList();

            // Copies the ids in query order; an item with several complements appears several
            // times, which does not change the Contains checks below.
            for (int i1 = 0; i1 < dados1.Count(); i1++)
            {
                dadosArray[i1] = dados1[i1].CD_ITEMPEDIDO;
            }

            // Items without complements, grouped so that identical lines merge: rows with the same
            // product, status, printed flag, unit price and discount are summed into one line.
            // Example: two rows of one product at 5.00 with quantities 1 and 2 print once with
            // quantity 3, while a third row at 6.00 prints separately. Cancelled rows are not
            // filtered here; the print loop skips ST_ATIVO "C".
            var produtos1 = from ITEM_PEDIDO1 in db.TB_GOU_ITEMPEDIDO
                            where !dadosArray.Contains(ITEM_PEDIDO1.CD_ITEMPEDIDO) && ITEM_PEDIDO1.CD_PEDIDO == NrPedido
                            group new { ITEM_PEDIDO1, ITEM_PEDIDO1.TB_EST_PRODUTO } by new
                            {
                                ITEM_PEDIDO1.CD_PRODUTO,
                                ITEM_PEDIDO1.TB_EST_PRODUTO.DS_PRODUTO,
                                ITEM_PEDIDO1.ST_P_C,
                                ITEM_PEDIDO1.ST_ATIVO,
                                ITEM_PEDIDO1.ST_IMPRESSO,
                                ITEM_PEDIDO1.VL_UNITARIO,
                                ITEM_PEDIDO1.TB_EST_PRODUTO.TB_EST_UNIDADEMEDIDA.SG_UNIDADE,
                                ITEM_PEDIDO1.TB_EST_PRODUTO.NCM,
                                ITEM_PEDIDO1.TB_EST_PRODUTO.CFOP,
                                ITEM_PEDIDO1.VL_DESCONTO
                            }
                        into g
                            select new
                            {
                                g.Key.CD_PRODUTO,
                                g.Key.DS_PRODUTO,
                                QUANTIDADE = (decimal?)g.Sum(p => p.ITEM_PEDIDO1.QUANTIDADE),
                                g.Key.VL_UNITARIO,
                                VL_SUBTOTAL = (decimal?)g.Sum(p => p.ITEM_PEDIDO1.VL_SUBTOTAL),
                                g.Key.ST_P_C,
                                g.Key.ST_ATIVO,
                                g.Key.ST_IMPRESSO,
                                g.Key.SG_UNIDADE,
                                g.Key.NCM,
                                g.Key.CFOP,
                                VL_DESCONTO = g.Key.VL_DESCONTO
                            };
            // Items with at least one complement stay one row each, because the print loop matches
            // their complements to them by CD_ITEMPEDIDO.
            var produtos2 = from ITEM_PEDIDO2 in db.TB_GOU_ITEMPEDIDO
                            where dadosArray.Contains(ITEM_PEDIDO2.CD_ITEMPEDIDO) && ITEM_PEDIDO2.CD_PEDIDO == NrPedido
                            select new { ITEM_PEDIDO2.CD_PRODUTO, ITEM_PEDIDO2.TB_EST_PRODUTO.DS_PRODUTO, ITEM_PEDIDO2.QUANTIDADE, ITEM_PEDIDO2.VL_UNITARIO, ITEM_PEDIDO2.VL_SUBTOTAL, ITEM_PEDIDO2.ST_P_C, ITEM_PEDIDO2.ST_ATIVO, ITEM_PEDIDO2.ST_IMPRESSO, ITEM_PEDIDO2.CD_ITEMPEDIDO, ITEM_PEDIDO2.TB_EST_PRODUTO.TB_EST_UNIDADEMEDIDA.SG_UNIDADE, ITEM_PEDIDO2.TB_EST_PRODUTO.NCM, ITEM_PEDIDO2.TB_EST_PRODUTO.CFOP, ITEM_PEDIDO2.VL_DESCONTO };

            // VALOR_COMPL is the first active price row of the complement product, with no
            // price-type filter, unlike VL_UNITARIO in Produtos, which requires TP_PRECO "V".
            var COMPLEMENTOS = from ITEM_COMPL in db.TB_GOU_ITEMCOMPLEMENTO
                               where ITEM_COMPL.TB_GOU_ITEMPEDIDO.CD_PEDIDO == this.NrPedido
                               select new { ITEM_COMPL.ST_AP_AC, ITEM_COMPL.CD_ITEMPEDIDO, CD_PRODUTO_COMPL = ITEM_COMPL.CD_PRODUTO, DS_PRODUTO_COMPL = ITEM_COMPL.TB_EST_PRODUTO.DS_PRODUTO, QUANTIDADE_COMPL = ITEM_COMPL.QUANTIDADE, VALOR_COMPL = ITEM_COMPL.TB_EST_PRODUTO.TB_EST_PRECOITEM.FirstOrDefault(a => a.CD_PRODUTO == ITEM_COMPL.CD_PRODUTO && a.ST_ATIVO == "A").VL_PRECO, SG_UNIDADE_COMPL = ITEM_COMPL.TB_EST_PRODUTO.TB_EST_UNIDADEMEDIDA.SG_UNIDADE, NCM_COMPL = ITEM_COMPL.TB_EST_PRODUTO.NCM, CFOP_COMPL = ITEM_COMPL.TB_EST_PRODUTO.CFOP };

            // Fetches the user who opened the order; that user's name is printed as "AT:" in the
            // header.
            var Atendente = (from a in db.TB_GOU_PEDIDO
                             where a.CD_PEDIDO == NrPedido
                             select new { CD_USUARIO = (int?)a.CD_USUARIO, DT_CAD = (DateTime?)a.DT_CAD }
                        ).ToList();

            // The list order decides which printer is the default, since index 0 is used as the
            // fallback.
            var impressora = db.TB_CFG_IMPRESSORA;
            var impressoras = impressora.ToList();
            var pedido = Pedidos.ToList();
            var ProdutosPedido = Produtos.ToList();
            var CompletPedido1 = produtos1.ToList();
            var CompletPedido2 = produtos2.ToList();
            var Complementos = COMPLEMENTOS.ToList();

            // All three values come from the first row; ProdutosPedido has rows only when the
            // order has an active item that joins to a product.
            decimal TAXASERVICO = ProdutosPedido[0].TAXASERVICO, TOTALDESCONTO = ProdutosPedido[0].TOTALDESCONTO, TOTALADIANTAMENTO = ProdutosPedido[0].TOTALADIANTAMENTO;
            int count = 1;

            string LocationPrint;
            // With no printer name given, the address of the first configured printer is used
            // directly.
            if (impressoras.Count >= 0 && string.IsNullOrEmpty(NomeImpressora))
            {
                LocationPrint = impressoras[0].ENDERECO;
            }
            else //importante
            {
                // Searches by description and stops at the first match. Each non-matching pass
                // stores the first printer's address, so that address remains when nothing
                // matches. Example: with printers A and B and NomeImpressora equal to B's
                // description, pass 0 stores A's address and pass 1 matches and stores B's. With
                // no printers configured, the address stays empty.
                var contPrinter = "";
                //Busca a impressora que esta na lista caso passe mais que uma impressora
                for (int i1 = 0; i1 < impressoras.Count; i1++)
                {
                    if (impressoras[i1].DS_IMPRESSORA == NomeImpressora)
                    {
                        contPrinter = impressoras[i1].ENDERECO;
                        break;
                    }
                    contPrinter = impressoras[0].ENDERECO; //impressora local
                }
                LocationPrint = contPrinter;
                //FIM
            }

            //Aloca Garçom
            var AtendResult = (from a in db.TB_CFG_USUARIO
                               where a.CD_USUARIO == Atendente[0].CD_USUARIO
                               select new { a.NOME, a.DT_CAD }).ToList();

            // Waiter name for the header; AtendResult needs a matching TB_CFG_USUARIO row.
            var idUsuario = AtendResult[0].NOME;
            var idATENDIMENTO = pedido[0].TB_CFG_USUARIO.NOME;
            //FIM

            //Inicia Impressao Documentos
            var impress = new Printer.Printer(LocationPrint, PrinterType.Serial);
            // Expanded mode is off for the title and on for the body; the same toggle recurs
            // around the final total and the table number.
            impress.ExpandedMode(PrinterModeState.Off);

            impress.AlignCenter();
            impress.BoldMode("EXTRATO DE CONSUMO");
            impress.ExpandedMode(PrinterModeState.On);
            impress.AlignLeft();
            impress.WriteLine("------------------------------------------");

            impress.AlignCenter();
            // Accents are stripped before printing, here and for product descriptions.
            impress.BoldMode(FileIni.RemoveAccents(pedido[0].TB_CFG_EMPRESA.FANTASIA.ToString()));
            impress.AlignCenter();
            impress.BoldMode("Nao possui valor fiscal");

            impress.AlignLeft();
            impress.WriteLine("------------------------------------------");
            impress.AlignLeft();
            // Prints the order number and creation date. The 42-character rules set the line width
            // that the padded columns below assume.
            impress.WriteLine("N:" + pedido[0].CD_PEDIDO + "      Data: " + pedido[0].DT_CAD);
            impress.BoldMode("AT: " + idUsuario);
            impress.WriteLine("==========================================");
            impress.AlignLeft();
            impress.BoldMode("ITM  DESCRICAO");
            impress.BoldMode("      QTD UN   x   VL.UNIT        VL.TOTAL");
            impress.WriteLine("==========================================");
            // Item lines print only when the order has item rows; otherwise TOTAL_PEDIDO and
            // COMPLEMENTOS_TOTAL stay zero.
            if (pedido[0].TB_GOU_ITEMPEDIDO.Any())
            {
                // count numbers the printed lines across both loops and is shown as three digits,
                // so 1 becomes "001". Cancelled rows (ST_ATIVO "C") neither print nor take a
                // number.
                for (int j = 0; j < CompletPedido1.Count(); j++)
                {
                    if (CompletPedido1[j].ST_ATIVO != "C")
                    {
                        impress.BoldMode(count.ToString().PadLeft(3, '0') + "  " + FileIni.RemoveAccents(CompletPedido1[j].DS_PRODUTO.ToString()));
                        // Second line of an item: the quantity rounded to 3 decimals, the unit,
                        // the unit price padded to 5 characters, and the line total (quantity
                        // times unit price, rounded to 2) padded to 15.
                        impress.BoldMode("      " + Decimal.Round((decimal)CompletPedido1[j].QUANTIDADE, 3) + "  " + CompletPedido1[j].SG_UNIDADE + "  x  " +
                        Decimal.Round((decimal)CompletPedido1[j].VL_UNITARIO, 2).ToString().PadLeft(5, ' ') +
                        (Decimal.Round((decimal)CompletPedido1[j].QUANTIDADE * (decimal)CompletPedido1[j].VL_UNITARIO, 2)).ToString().PadLeft(15, ' ')
                        );

                        // A dashed separator goes between items; after the last item of this loop
                        // it prints only when complement items follow.
                        if (j < CompletPedido1.Count() - 1)
                        {
                            impress.WriteLine("------------------------------------------");
                        }
                        else
                        {
                            if (CompletPedido2.Any())
                                impress.WriteLine("------------------------------------------");
                        }
                        count++;
                        // Adds the same rounded value that was printed, so the printed lines of
                        // this loop add up to what they contribute to TOTAL_PEDIDO.
                        TOTAL_PEDIDO += Decimal.Round((decimal)CompletPedido1[j].QUANTIDADE * (decimal)CompletPedido1[j].VL_UNITARIO, 2);
                    }
                }
                for (int i = 0; i < CompletPedido2.Count(); i++)
                {
                    if (CompletPedido2[i].ST_ATIVO != "C")
                    {
                        {
                            // COMPLE collects the complement prices of this one item and restarts
                            // at zero for each item.
                            decimal COMPLE = 0.00M;
                            for (int z = 0; z < Complementos.Count(); z++)
                            {
                                if (Complementos[z].CD_ITEMPEDIDO == CompletPedido2[i].CD_ITEMPEDIDO)
                                {
                                    // Adds each complement's unit price once, ignoring its
                                    // quantity, to show a combined unit price.
                                    COMPLE += Decimal.Round((decimal)Complementos[z].VALOR_COMPL, 2);
                                    // Complement money is kept apart in COMPLEMENTOS_TOTAL, using
                                    // each complement's own quantity.
                                    COMPLEMENTOS_TOTAL += Decimal.Round(Convert.ToDecimal(Complementos[z].QUANTIDADE_COMPL) * (decimal)Complementos[z].VALOR_COMPL, 2);
                                }
                            }
                            // The printed unit price is the item's price plus COMPLE. Example:
                            // quantity 1, unit 10.00 and complements priced 3.00 and 2.00, each at
                            // quantity 1, give a printed unit of 15.00 and a line of 15.00.
                            // Meanwhile TOTAL_PEDIDO gains 10.00 and COMPLEMENTOS_TOTAL gains
                            // 5.00.
                            impress.BoldMode(count.ToString().PadLeft(3, '0') + "  " + FileIni.RemoveAccents(CompletPedido2[i].DS_PRODUTO.ToString()));
                            impress.BoldMode("      " + Decimal.Round((decimal)CompletPedido2[i].QUANTIDADE, 3) + "  " + CompletPedido2[i].SG_UNIDADE + "  x  " +
                            Decimal.Round((decimal)(CompletPedido2[i].VL_UNITARIO + COMPLE), 2).ToString().PadLeft(5, ' ') +
                            (Decimal.Round((decimal)CompletPedido2[i].QUANTIDADE * (decimal)(CompletPedido2[i].VL_UNITARIO + COMPLE), 2)).ToString().PadLeft(15, ' ')
                            );

                            // Separators go only between complement items, with none after the
                            // last one.
                            if (i < CompletPedido2.Count() - 1)
                            {
                                impress.WriteLine("------------------------------------------");
                            }
                        }
                        count++;
                        // Adds only the item's own price; complements reach the total through
                        // COMPLEMENTOS_TOTAL.
                        TOTAL_PEDIDO += Decimal.Round((decimal)CompletPedido2[i].QUANTIDADE * (decimal)CompletPedido2[i].VL_UNITARIO, 2);
                    }
                }
            }
            //soma total itens             
            decimal SUBTOTAL = Convert.ToDecimal((TOTAL_PEDIDO + COMPLEMENTOS_TOTAL - TOTALDESCONTO));
            // Service is a percentage of the subtotal after discount. Example: items 90.00,
            // complements 15.00 and a discount of 5.00 give SUBTOTAL 100.00; TAXASERVICO 10 then
            // gives SERVICO 10.00 and TOTAL 110.00. Advances are printed but are not subtracted
            // here.
            decimal SERVICO = Convert.ToDecimal(TAXASERVICO * SUBTOTAL / 100);
            // With a zero or negative rate, the total is the subtotal alone.
            decimal TOTAL = Convert.ToDecimal(TAXASERVICO > 0 ? ((TAXASERVICO * SUBTOTAL / 100) + SUBTOTAL) : SUBTOTAL);

            impress.WriteLine("==========================================");
            // count starts at 1 and grows after each printed line, so count - 1 is the number of
            // printed lines, padded to two digits.
            impress.BoldMode("Qtd. total de itens:                    " + Convert.ToString(count - 1).PadLeft(2, '0'));
            if (TOTALDESCONTO != 0.00M) impress.BoldMode("Desconto:-                  " + TOTALDESCONTO.ToString("c2").PadLeft(14, ' '));
            // Discount and advance lines appear only when nonzero; "c2" formats the amounts as
            // currency in the current culture.
            if (TOTALADIANTAMENTO != 0.00M) impress.BoldMode("Adiantamentos:              " + TOTALADIANTAMENTO.ToString("c2").PadLeft(14, ' '));
            impress.BoldMode("SubTotal:                   " + SUBTOTAL.ToString("c2").PadLeft(14, ' '));
            if (SERVICO != 0.00M) impress.BoldMode("Taxa de Servico:            " + SERVICO.ToString("c2").PadLeft(14, ' '));

            // The "Total Final" label and the underlined total print with expanded mode off; it is
            // switched back on afterwards.
            impress.ExpandedMode(PrinterModeState.Off);
            impress.AlignLeft();
            impress.BoldMode("Total Final:");

            impress.AlignCenter();
            impress.UnderlineMode(TOTAL.ToString("c2").PadLeft(14, ' '));

            impress.ExpandedMode(PrinterModeState.On);
            impress.AlignLeft();
            impress.WriteLine("------------------------------------------");
            impress.AlignCenter();
            impress.BoldMode("PROCON GOIANIA 156");
            impress.AlignLeft();
            impress.WriteLine("------------------------------------------");

            // Chooses one identifier line for the order, and the first test that matches wins. A
            // three-character CD_MESA prints as passwords, a two-character one as a table number,
            // a four-character NR_CARTAO other than "000" as a card, a three-character CD_ENTREGA
            // also as a card, and a CD_MESA of four or more characters as the client. Example:
            // CD_MESA "12" prints "MESA: 12"; an empty CD_MESA with NR_CARTAO "0042" prints
            // "CARTAO: 0042".
            if (pedido[0].CD_MESA.ToString().Length == 3)
            {
                impress.AlignCenter();
                impress.BoldMode("AS SENHAS SÃO ALEATÓRIAS");
                impress.AlignCenter();
                impress.BoldMode("SENHAS: " + pedido[0].CD_MESA.ToString());
            }
            else if (pedido[0].CD_MESA.Length == 2)
            {
                impress.AlignCenter();
                impress.BoldMode("NUMERO DA MESA");
                // The table number prints with expanded mode off, which is restored right after.
                impress.ExpandedMode(PrinterModeState.Off);
                impress.AlignCenter();
                impress.BoldMode("MESA: " + pedido[0].CD_MESA.ToString());
                impress.ExpandedMode(PrinterModeState.On);
            }
            else if ((pedido[0].NR_CARTAO != "" && pedido[0].NR_CARTAO != "000") && pedido[0].NR_CARTAO.Length == 4)
            {
                impress.AlignCenter();
                impress.BoldMode("NUMERO DO CARTAO");
                impress.AlignCenter();
                impress.BoldMode("CARTAO: " + pedido[0].NR_CARTAO.ToString());
            }
            else if ((pedido[0].CD_ENTREGA != "" && pedido[0].CD_ENTREGA != "000") && pedido[0].CD_ENTREGA.Length == 3)
            {
                // Delivery codes reuse the card label text.
                impress.AlignCenter();
                impress.BoldMode("NUMERO DO CARTAO");
                impress.AlignCenter();
                impress.BoldMode("CARTAO: " + pedido[0].CD_ENTREGA.ToString());
            }
            else if (pedido[0].CD_MESA.Length >= 4)
            {
                impress.AlignCenter();
                impress.BoldMode("CLIENTE: " + pedido[0].CD_MESA.ToString());
            }


            impress.AlignLeft();
            // The closing line uses the waiter currently chosen on the form and the print time,
            // which can differ from the header's "AT:" user stored on the order.
            impress.BoldMode("AT: " + cbGarçom.Text + " " + DateTime.Now.ToString("HH:mm:ss"));

            impress.AlignLeft();
            impress.WriteLine("==========================================");

            impress.AlignCenter();
            // Version text built from Funcoes.MM and Funcoes.YY.
            impress.BoldMode("DalviNo - V" + Funcoes.MM + "." + Funcoes.YY + " - X-INFINITY");
            impress.BoldMode("www.dalvino.com.br");
            impress.AlignLeft();
            impress.WriteLine("==========================================");
            // Feed lines and the partial cut come from user settings; a named printer gets three
            // extra blank lines after the cut.
            impress.NewLines(Settings.Default.linhas);
            if (Settings.Default.cortaPapel)
            {
                impress.PartialPaperCut();
            }
            if (!string.IsNullOrEmpty(NomeImpressora))
            {
                impress.NewLines(3);
            }
            // PrintDocument(1) is called once per copy in Settings.Default.QtdVias; with 0 it is
            // never called.
            for (int i1 = 0; i1 < Settings.Default.QtdVias; i1++)
            {
                impress.PrintDocument(1);
            }
            TOTAL_PEDIDO = 0;
            // Calls BLL.Pedido.LanPedido.AtualizaTRUEtImpresso with the order number and the same
            // DataContext, after all copies; if an earlier step throws, this call is not reached.
            BLL.Pedido.LanPedido.AtualizaTRUEtImpresso(NrPedido, db);

            //FINALIZA IMPRESSAO
        }
        #endregion
    }
}
