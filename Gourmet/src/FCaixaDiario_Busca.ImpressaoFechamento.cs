/*
 * Prints a cash register's closing report on a receipt printer. It takes the register picked in
 * the grid and uses its opening and closing times as an inclusive window for LINQ queries over
 * orders, order items, complements, withdrawals and deliveries. Only when the register's final
 * cash value is nonzero does it run those queries and write the report sections: header, staff
 * meals, sold products, tickets, service charge, deliveries, payment forms, withdrawals and the
 * closing balance. Settings switch several sections on or off. Everything goes to one
 * `Printer.Printer` object, and `PrintDocument` is the last call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.Financeiro;
using BLL.Estoque;
using DAL;
using DevExpress.XtraGrid.Columns;
using System.Transactions;
using System.Data.Linq;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using FormPadrao;
using DevExpress.XtraEditors.Controls;
using BLL.Configuracoes;
using FastReport;
using Printer;


namespace Gourmet
{
    public partial class FCaixaDiario_Busca : PadraoBusca
    {
        /// <summary>
        /// Reads the data context directly and builds the whole receipt in one pass. The chosen
        /// register row must exist, and both `DT_ABERTURA` and `DT_FECHAMENTO` must be set.
        /// Otherwise `vendas[0]` or `.Value` throws before anything is printed. When `VL_FINAL` is
        /// exactly zero, the method queries but prints nothing.
        /// </summary>
        public void ImprimirFechamento()
        {
            // Multiplier used only to flip a negative difference into a positive amount for the
            // "ESTA FALTANDO" line. For example, a difference of -12.50 prints as 12.50.
            int sinal = -1;
            // With no current row in `BS_Caixa`, register code 6 is used as it stands. Otherwise
            // the selected row's `CD_CAIXA` is used.
            var itens = BS_Caixa.Current == null ? 6 : (BS_Caixa.Current as TregistroCaixaDiario).CD_CAIXA;
            var vf = DAL.ObjetoBanco.DataContext;
            // `ToList` runs the query at once. Every later step reads `vendas[0]`, so a code with
            // no matching row throws here at the first index.
            var vendas = vf.TB_FIN_CAIXADIARIO.Where(i => i.CD_CAIXA == itens).ToList();
            // Rebuilds the opening time at whole-second precision, dropping any fractional
            // seconds. For example, 08:15:30.750 becomes 08:15:30. This value is the lower,
            // inclusive bound of every date filter below.
            var dataInicial = new DateTime(vendas[0].DT_ABERTURA.Value.Year,
                                              vendas[0].DT_ABERTURA.Value.Month,
                                              vendas[0].DT_ABERTURA.Value.Day,
                                              vendas[0].DT_ABERTURA.Value.Hour,
                                              vendas[0].DT_ABERTURA.Value.Minute,
                                              vendas[0].DT_ABERTURA.Value.Second);
            // Same truncation for the closing time, which is the inclusive upper bound. `.Value`
            // throws if the register has no closing time yet.
            var dataFinal = new DateTime(vendas[0].DT_FECHAMENTO.Value.Year,
                                              vendas[0].DT_FECHAMENTO.Value.Month,
                                              vendas[0].DT_FECHAMENTO.Value.Day,
                                              vendas[0].DT_FECHAMENTO.Value.Hour,
                                              vendas[0].DT_FECHAMENTO.Value.Minute,
                                              vendas[0].DT_FECHAMENTO.Value.Second);
            // Deferred query of clients flagged as staff. It only runs when the staff section is
            // printed.
            var colaboradores = vf.TB_FIN_CLIFOR.Where(a => a.ST_COLABORADOR == true);

            // Active orders with status "F" created inside the window. There is no register
            // filter, so orders from any register in that span are counted. Its count becomes the
            // TICKETS figure.
            var pedidos = from pe in vf.TB_GOU_PEDIDO
                          where pe.ST_ATIVO == "A" && pe.ST_STATUS == "F" && pe.DT_CAD >= dataInicial && pe.DT_CAD <= dataFinal
                          select pe;
            // Withdrawals of this register inside the window. They are summed and listed near the
            // end.
            var sangria = from s in vf.TB_FIN_SANGRIA
                          where s.CD_CAIXA == itens && s.DT_CAD >= dataInicial && s.DT_CAD <= dataFinal
                          select s;
            var financeiro = from f in LanParcelas.Buscar("", "", "", "", "", "R")
                             where f.ST_STATUS != "Aberto"
                             select f;


            // Paid, active main items ("P") of non-combo products on active orders of client 1.
            // They are grouped by product and unit price, with a null price grouped as 0. The same
            // product sold at two prices gives two rows. For example, 3 sold at 10.00 plus 2 at
            // 10.00 gives one row with QTD 5 and VL_TOTAL 50.00. `CD_CLIFOR` is in the key but
            // always equals 1 here, so it never splits a group.
            var itemRelatorio1 = from ip in vf.TB_GOU_ITEMPEDIDO
                                 where ip.ST_ATIVO == "A" && ip.ST_PAGO == true && ip.ST_P_C == "P" && ip.TB_EST_PRODUTO.ST_COMBO == false &&
                                       ip.TB_GOU_PEDIDO.CD_CLIFOR == 1 && ip.TB_GOU_PEDIDO.ST_ATIVO == "A" 
                                       && ip.DT_CAD >= dataInicial && ip.DT_CAD <= dataFinal
                                 group new { ip.TB_EST_PRODUTO, ip } by new
                                 {
                                     ip.TB_EST_PRODUTO.CD_PRODUTO,
                                     ip.TB_EST_PRODUTO.DS_PRODUTO,
                                     VL_UNITARIO = ip.VL_UNITARIO ?? 0,
                                     ip.TB_GOU_PEDIDO.CD_CLIFOR                                     
                                 } into g
                                 select new
                                 {
                                     // `VL_TOTAL` is the summed quantity times the grouped price,
                                     // so item subtotals do not enter the product listing.
                                     CD_PRODUTO = g.Key.CD_PRODUTO,
                                     DS_PRODUTO = g.Key.DS_PRODUTO,
                                     UNITARIO = g.Key.VL_UNITARIO,
                                     QTD = g.Sum(p => p.ip.QUANTIDADE),
                                     VL_TOTAL = (g.Sum(p => p.ip.QUANTIDADE) * g.Key.VL_UNITARIO)
                                 };

            // Complements marked "AP" on paid, active items of active client-1 orders, grouped by
            // product and `VALOR`. Unlike the "AC" grouping, this one has no combo test on the
            // complement's product, and the key has no client.
            var itemRelatorio2 = from ic in vf.TB_GOU_ITEMCOMPLEMENTO
                                 where ic.TB_GOU_ITEMPEDIDO.ST_ATIVO == "A" && ic.TB_GOU_ITEMPEDIDO.ST_PAGO == true &&
                                   ic.ST_AP_AC == "AP" && ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO.CD_CLIFOR == 1 && 
                                   ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO.ST_ATIVO == "A" && ic.TB_GOU_ITEMPEDIDO.DT_CAD >= dataInicial && ic.TB_GOU_ITEMPEDIDO.DT_CAD <= dataFinal
                                 group new { ic.TB_EST_PRODUTO, ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO, ic } by new
                                 {
                                     DS_PRODUTO = ic.TB_EST_PRODUTO.DS_PRODUTO,
                                     CD_PRODUTO = ic.TB_EST_PRODUTO.CD_PRODUTO,
                                     VL_UNITARIO = ic.VALOR ?? 0
                                 } into g
                                 select new
                                 {
                                     CD_PRODUTO = g.Key.CD_PRODUTO,
                                     DS_PRODUTO = g.Key.DS_PRODUTO,
                                     UNITARIO = g.Key.VL_UNITARIO,
                                     QTD = g.Sum(p => p.ic.QUANTIDADE),
                                     VL_TOTAL = (g.Sum(p => p.ic.QUANTIDADE) * g.Key.VL_UNITARIO)
                                 };

            // Paid, active items marked "C" whose product is flagged as a combo, grouped and
            // totalled the same way as the main products.
            var itemRelatorio3 = from ip in vf.TB_GOU_ITEMPEDIDO
                                 where ip.ST_ATIVO == "A" && ip.ST_PAGO == true && ip.ST_P_C == "C" && ip.TB_EST_PRODUTO.ST_COMBO == true && 
                                       ip.TB_GOU_PEDIDO.CD_CLIFOR == 1 && ip.TB_GOU_PEDIDO.ST_ATIVO == "A" && ip.DT_CAD >= dataInicial && ip.DT_CAD <= dataFinal
                                 group new { ip.TB_EST_PRODUTO, ip } by new
                                 {
                                     ip.TB_EST_PRODUTO.CD_PRODUTO,
                                     ip.TB_EST_PRODUTO.DS_PRODUTO,
                                     VL_UNITARIO = ip.VL_UNITARIO ?? 0,
                                     ip.TB_GOU_PEDIDO.CD_CLIFOR
                                 } into g
                                 select new
                                 {
                                     CD_PRODUTO = g.Key.CD_PRODUTO,
                                     DS_PRODUTO = g.Key.DS_PRODUTO,
                                     UNITARIO = g.Key.VL_UNITARIO,
                                     QTD = g.Sum(p => p.ip.QUANTIDADE),
                                     VL_TOTAL = (g.Sum(p => p.ip.QUANTIDADE) * g.Key.VL_UNITARIO)
                                 };

            // Side items of combos ("AC"). As in the other groupings, a null VALOR is treated
            // as 0.
            var itemRelatorio4 = from ic in vf.TB_GOU_ITEMCOMPLEMENTO
                                 where ic.TB_GOU_ITEMPEDIDO.ST_ATIVO == "A" && ic.TB_EST_PRODUTO.ST_COMBO == false &&
                                   ic.TB_GOU_ITEMPEDIDO.ST_PAGO == true && ic.ST_AP_AC == "AC" && ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO.CD_CLIFOR == 1 
                                   && ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO.ST_ATIVO == "A"
                                   && ic.TB_GOU_ITEMPEDIDO.DT_CAD >= dataInicial && ic.TB_GOU_ITEMPEDIDO.DT_CAD <= dataFinal
                                 group new { ic.TB_EST_PRODUTO, ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO, ic } by new
                                 {
                                     CD_PRODUTO = ic.TB_EST_PRODUTO.CD_PRODUTO,
                                     DS_PRODUTO = ic.TB_EST_PRODUTO.DS_PRODUTO,
                                     VL_UNITARIO = ic.VALOR ?? 0,
                                     ic.TB_GOU_ITEMPEDIDO.TB_GOU_PEDIDO.CD_CLIFOR
                                 } into g
                                 select new
                                 {
                                     CD_PRODUTO = g.Key.CD_PRODUTO,
                                     DS_PRODUTO = g.Key.DS_PRODUTO,
                                     UNITARIO = g.Key.VL_UNITARIO,
                                     QTD = g.Sum(p => p.ic.QUANTIDADE),
                                     VL_TOTAL = (g.Sum(p => p.ic.QUANTIDADE) * g.Key.VL_UNITARIO)
                                 };
            // The whole receipt depends on this test. A register closed with `VL_FINAL` of 0.00
            // prints nothing. A null `VL_FINAL` compares unequal under lifted comparison and
            // enters the branch.
            if (vendas[0].VL_FINAL != 0.00M)
            {   List<TB_FIN_CLIFOR> ListaCol = colaboradores.ToList();
                List<TB_GOU_PEDIDO> listaPedidos = pedidos.ToList();
                // `Count()` sends its own COUNT query instead of reusing the list above. The
                // result feeds the ticket count and the average.
                int contaPedi = pedidos.Count();
                List<TB_GOU_PEDIDO> listaVendas = pedidos.ToList();
                List<TB_FIN_SANGRIA> listaSangria = sangria.ToList();

                // Each `ToList` runs its grouping query now. The later `Any()` and index calls
                // then work on memory.
                var listaItensRelatorio1 = itemRelatorio1.ToList();

                var listaItensRelatorio2 = itemRelatorio2.ToList();

                var listaItensRelatorio3 = itemRelatorio3.ToList();

                var listaItensRelatorio4 = itemRelatorio4.ToList();

                string texto = "\r\n";
                string imprimirPedido = "";

                // All configured printers. They are only used as a fallback address.
                var impressora = BLL.Configuracoes.LanImpressora.Buscar("", "");
                var listaImpressora1 = impressora.ToList();
                //PRINTER SETTINGS
                String caminho = Gourmet.Properties.Settings.Default.caminhoImpressora;
                // When the saved printer path setting is empty, the first printer record's
                // `ENDERECO` is used. An empty printer list then throws at index 0.
                if (caminho == "")
                {
                    caminho = listaImpressora1[0].ENDERECO;
                }
                // Creates the receipt writer for that address with the Epson printer type. Every
                // line below is written to this object.
                Printer.Printer cupom = new Printer.Printer(caminho, Printer.Enums.PrinterType.Epson);

                cupom.NewLines(2);

                // Section header pattern used throughout: a 42-character rule, an expanded centred
                // bold title, a return to normal left alignment, then another rule.
                cupom.WriteLine("==========================================");
                cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                cupom.AlignCenter();
                cupom.BoldMode("APURACAO");

                cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);

                cupom.AlignLeft();
                cupom.WriteLine("==========================================");
                // Database text passes through `FileIni.RemoveAccents` before printing. Each
                // `ToString()` call on a null navigation or field throws.
                cupom.BoldMode("EMPRESA: " + FileIni.RemoveAccents(vendas[0].TB_CFG_EMPRESA.FANTASIA.ToString()));
                cupom.BoldMode("CNPJ          :" + FileIni.RemoveAccents(vendas[0].TB_CFG_EMPRESA.TB_FIN_CLIFOR.CNPJ.ToString()));
                cupom.BoldMode("USUARIO       :" + FileIni.RemoveAccents(vendas[0].TB_CFG_USUARIO.NOME.ToString()));
                cupom.BoldMode("NR.CAIXA      :" + FileIni.RemoveAccents(vendas[0].CD_CAIXA.ToString()));
                // Prints the stored opening and closing values, with their fractional seconds if
                // any, not the truncated window bounds.
                cupom.BoldMode("DATA INICIAL  :" + FileIni.RemoveAccents(vendas[0].DT_ABERTURA.ToString()));
                cupom.BoldMode("DATA FINAL    :" + FileIni.RemoveAccents(vendas[0].DT_FECHAMENTO.ToString()));
                cupom.WriteLine(" ");

                //itens
                decimal totalvenda = 0.00M;
                // `nivelVendas` counts the staff item lines printed, and `totalvenda` sums their
                // rounded subtotals. Both feed the staff totals.
                int nivelVendas = 0;
                // The staff meal section only appears when the `ImprimirColaboradores` setting is
                // on.
                if (Gourmet.Properties.Settings.Default.ImprimirColaboradores)
                {
                    
                    if ((ListaCol.Any()) || (ListaCol.Count != 0))
                    {
                        int nivelColaboradores = 0;
                        for (int i = 0; i < ListaCol.Count; i++)
                        {
                            // One database query per staff member: active orders of that client
                            // inside the window. Unlike `pedidos`, order status is not checked.
                            var ColVendas = vf.TB_GOU_PEDIDO.Where(v => v.ST_ATIVO == "A" && v.CD_CLIFOR == ListaCol[i].CD_CLIFOR && v.DT_CAD >= dataInicial && v.DT_CAD <= dataFinal);
                            List<TB_GOU_PEDIDO> listaVendaUsuario = ColVendas.ToList();
                            if ((listaVendaUsuario.Any()) || (listaVendaUsuario.Count != 0))
                            {
                                // The flag prints the section title once, on the first staff
                                // member who has orders. If nobody has orders, the title and
                                // totals are both skipped.
                                if (nivelColaboradores == 0)
                                {
                                    cupom.NewLines(2);
                                    cupom.WriteLine("==========================================");
                                    cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                                    cupom.AlignCenter();
                                    cupom.BoldMode("REFEICOES DE COLABORADORES");
                                    cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                                    cupom.AlignLeft();
                                    cupom.WriteLine("==========================================");
                                    cupom.NewLines(2);
                                    nivelColaboradores = 1;
                                }
                                
                                cupom.BoldMode("COLABORADOR  :" + FileIni.RemoveAccents(ListaCol[i].NM_CLIFOR.ToString()));

                                cupom.WriteLine("------------------------------------------");
                                // Item number restarts at 1 for each staff member and is
                                // zero-padded to two digits. For example, 1 prints "01", 12 prints
                                // "12" and 100 prints "100".
                                int linha = 1;
                                for (int p = 0; p < listaVendaUsuario.Count; p++)
                                {
                                    // Walks every item of the order through its item collection,
                                    // with no active or paid filter.
                                    for (int j = 0; j < listaVendaUsuario[p].TB_GOU_ITEMPEDIDO.Count; j++)
                                    {
                                        cupom.BoldMode("ITM  DESCRICAO");
                                        cupom.BoldMode(" " + linha.ToString().PadLeft(2, '0') +
                                                       "   " + FileIni.RemoveAccents(listaVendaUsuario[p].TB_GOU_ITEMPEDIDO[j].TB_EST_PRODUTO.DS_PRODUTO.ToString()));
                                        cupom.BoldMode("     VALOR       DATA/HORA  ");
                                        // The subtotal is rounded to two places. `.Value` throws
                                        // if an item has no subtotal.
                                        cupom.BoldMode("      R$ " + decimal.Round(listaVendaUsuario[p].TB_GOU_ITEMPEDIDO[j].VL_SUBTOTAL.Value, 2).ToString() +
                                                       "    " + listaVendaUsuario[p].TB_GOU_ITEMPEDIDO[j].DT_CAD.ToString().PadLeft(25, ' '));

                                        if (i < listaVendaUsuario.Count - 1) cupom.WriteLine("------------------------------------------");
                                        linha++;
                                        nivelVendas++;
                                        // Adds the same rounded value that was printed, so the
                                        // staff total equals the sum of the printed lines.
                                        totalvenda = totalvenda + (decimal.Round(listaVendaUsuario[p].TB_GOU_ITEMPEDIDO[j].VL_SUBTOTAL.Value, 2));
                                    }
                                }
                            }
                            imprimirPedido = imprimirPedido + texto;
                        }
                        if (nivelColaboradores == 1)
                        {
                            // The count is zero-padded to five digits, so 7 prints "00007". The
                            // total uses the "c2" currency format of the current culture.
                            cupom.BoldMode("REF.COLABORADORES  :" + nivelVendas.ToString().PadLeft(5, '0'));
                            cupom.BoldMode("TOTAL              :" + System.Convert.ToDecimal(totalvenda).ToString("c2"));
                            cupom.NewLines(3);
                        }
                    }
                }

                // Product listings print only with the `ImprimirProFinal` setting on. The "RELACAO
                // DE PRODUTOS VENDIDOS" title sits inside the main-product branch, so when that
                // list is empty the other subgroups print without it.
                if (Gourmet.Properties.Settings.Default.ImprimirProFinal)
                {
                    if (listaItensRelatorio1.Any())
                    {
                        cupom.WriteLine("==========================================");
                        cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                        cupom.AlignCenter();
                        cupom.BoldMode("RELACAO DE");
                        cupom.BoldMode("PRODUTOS VENDIDOS");
                        cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                        cupom.AlignLeft();
                        cupom.WriteLine("==========================================");
                        cupom.WriteLine(" ");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("RELACAO DE PRODUTO PRINCIPAL");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("DESCRICAO             V.UN     QTD   Total");
                        // `vTotalQ` sums the rounded line totals, and `vl_produto_total` sums
                        // quantities. They are reset for each subgroup.
                        decimal vTotalQ = 0.00M;
                        decimal vl_produto_total = 0.00M;
                        for (int l = 0; l < listaItensRelatorio1.Count; l++)
                        {
                            // Row is 42 columns, matching the rule width. The description is
                            // padded to 25 and then cut to 19, so it never throws on a short name.
                            // Then come the unit price (7), quantity (8) and total (8), all
                            // right-aligned. For example, "X-BURGUER" at 15.50 with quantity 3
                            // gives "X-BURGUER", 10 spaces, "  15.50", "       3", "   46.50".
                            cupom.BoldMode(FileIni.RemoveAccents(listaItensRelatorio1[l].DS_PRODUTO).PadRight(25, ' ').Substring(0, 19) +
                                           decimal.Round((decimal)listaItensRelatorio1[l].UNITARIO, 2).ToString().PadLeft(7, ' ') +
                                           Convert.ToString(listaItensRelatorio1[l].QTD.Value).PadLeft(8, ' ') +
                                           decimal.Round(((decimal)listaItensRelatorio1[l].VL_TOTAL), 2).ToString().PadLeft(8, ' '));
                            // Adds the rounded total that was printed, so the subgroup total
                            // matches the printed rows.
                            vTotalQ += decimal.Round((decimal)listaItensRelatorio1[l].VL_TOTAL, 2);
                            vl_produto_total += listaItensRelatorio1[l].QTD.Value;
                        }
                        cupom.WriteLine(" ");
                        // Subgroup footer: the quantity sum padded to 5, then the value sum
                        // rounded to two places and padded to 8.
                        cupom.BoldMode("TOTAL SUBGRUPO          " +
                                       Convert.ToString(vl_produto_total).PadLeft(5, ' ') +
                                       decimal.Round(vTotalQ, 2).ToString().PadLeft(8, ' '));
                    }
                    // "AP" complements use the same 42-column layout, footer and running sums as
                    // the main products.
                    if (listaItensRelatorio2.Any())
                    {
                       
                       cupom.WriteLine(" ");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("RELACAO DE ACOMPANHAMENTO PRINCIPAL");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("DESCRICAO             V.UN     QTD   Total");
                        decimal vTotalQ = 0.00M;
                        decimal vl_produto_total = 0.00M;

                        for (int l = 0; l < listaItensRelatorio2.Count; l++)
                        {
                            cupom.BoldMode(FileIni.RemoveAccents(listaItensRelatorio2[l].DS_PRODUTO).PadRight(25, ' ').Substring(0, 19) +
                                           decimal.Round((decimal)listaItensRelatorio2[l].UNITARIO, 2).ToString().PadLeft(7, ' ') +
                                           Convert.ToString(listaItensRelatorio2[l].QTD.Value).PadLeft(8, ' ') +
                                           decimal.Round(((decimal)listaItensRelatorio2[l].VL_TOTAL), 2).ToString().PadLeft(8, ' '));
                            vTotalQ += decimal.Round((decimal)listaItensRelatorio2[l].VL_TOTAL, 2);
                            vl_produto_total += listaItensRelatorio2[l].QTD.Value;
                        }

                        cupom.WriteLine(" ");
                        cupom.BoldMode("TOTAL SUBGRUPO          " +
                                       Convert.ToString(vl_produto_total).PadLeft(5, ' ') +
                                       decimal.Round(vTotalQ, 2).ToString().PadLeft(8, ' '));
                    }

                    // Combo items use the same layout and subgroup totals.
                    if (listaItensRelatorio3.Any())
                    {

                        cupom.WriteLine(" ");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("RELACAO DE COMBO");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("DESCRICAO             V.UN     QTD   Total");
                        decimal vTotalQ = 0.00M;
                        decimal vl_produto_total = 0.00M;

                        for (int l = 0; l < listaItensRelatorio3.Count; l++)
                        {
                            cupom.BoldMode(FileIni.RemoveAccents(listaItensRelatorio3[l].DS_PRODUTO).PadRight(25, ' ').Substring(0, 19) +
                                           decimal.Round((decimal)listaItensRelatorio3[l].UNITARIO, 2).ToString().PadLeft(7, ' ') +
                                           Convert.ToString(listaItensRelatorio3[l].QTD.Value).PadLeft(8, ' ') +
                                           decimal.Round(((decimal)listaItensRelatorio3[l].VL_TOTAL), 2).ToString().PadLeft(8, ' '));
                            vTotalQ += decimal.Round((decimal)listaItensRelatorio3[l].VL_TOTAL, 2);
                            vl_produto_total += listaItensRelatorio3[l].QTD.Value;
                        }
                        cupom.WriteLine(" ");
                        cupom.BoldMode("TOTAL SUBGRUPO          " +
                                       Convert.ToString(vl_produto_total).PadLeft(5, ' ') +
                                       decimal.Round(vTotalQ, 2).ToString().PadLeft(8, ' '));
                    }
                    // "AC" complements, laid out like the other subgroups.
                    if (listaItensRelatorio4.Any())
                    {

                        cupom.WriteLine(" ");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("RELACAO DE ACOMPANHAMENTO DE COMBO");
                        cupom.WriteLine("------------------------------------------");
                        cupom.BoldMode("DESCRICAO             V.UN     QTD   Total");
                        decimal vTotalQ = 0.00M;
                        decimal vl_produto_total = 0.00M;

                        for (int l = 0; l < listaItensRelatorio4.Count; l++)
                        {
                            // Here the quantity is rounded to whole units before printing. For
                            // example, 2.00 prints "2". The other subgroups print `QTD` as stored.
                            // The cast throws if the summed quantity is null.
                            cupom.BoldMode(FileIni.RemoveAccents(listaItensRelatorio4[l].DS_PRODUTO).PadRight(25, ' ').Substring(0, 19) +
                                           decimal.Round((decimal)listaItensRelatorio4[l].UNITARIO, 2).ToString().PadLeft(7, ' ') +
                                           decimal.Round((decimal)listaItensRelatorio4[l].QTD, 0).ToString().PadLeft(8, ' ') +
                                           decimal.Round(((decimal)listaItensRelatorio4[l].VL_TOTAL), 2).ToString().PadLeft(8, ' '));
                            vTotalQ += decimal.Round((decimal)listaItensRelatorio4[l].VL_TOTAL, 2);
                            vl_produto_total += listaItensRelatorio4[l].QTD.Value;
                        }
                        cupom.WriteLine(" ");
                        cupom.BoldMode("TOTAL SUBGRUPO          " +
                                       Convert.ToString(vl_produto_total).PadLeft(5, ' ') +
                                       decimal.Round(vTotalQ, 2).ToString().PadLeft(8, ' '));
                    }



                    cupom.WriteLine(" ");
                }

                // The "other information" block always prints, whatever the settings.
                cupom.WriteLine("==========================================");
                cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                cupom.AlignCenter();
                cupom.BoldMode("OUTRAS IMFOMACOES");
                cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                cupom.AlignLeft();
                cupom.WriteLine("==========================================");

                // Number of finished orders in the window, zero-padded to five digits.
                cupom.BoldMode("TICKETS            :" + contaPedi.ToString().PadLeft(5, '0'));
                if (vendas[0].VL_ENTRADA != 0.00M && contaPedi != 0)
                {
                    // Average ticket is the register intake divided by the number of orders. If
                    // contaPedi is 0, the average prints as zero.
                    cupom.BoldMode("TICKETS MEDIO      :" + decimal.Round((decimal)vendas[0].VL_ENTRADA / contaPedi, 2).ToString().PadLeft(5, '0'));
                }
                else
                {
                    // Fallback line when there is no intake or there are no orders. It prints
                    // "00000".
                    cupom.BoldMode("TICKETS MEDIO      :" + "0".PadLeft(5, '0'));
                }
                cupom.WriteLine(" ");
                // Sums the surcharge of the same rows as the main-product listing. `?? 0.00M`
                // covers the null that a SQL SUM returns when no row matches.
                decimal produtosPrincipais = vf.TB_GOU_ITEMPEDIDO.Where(ip => ip.ST_ATIVO == "A" && ip.ST_PAGO == true && ip.ST_P_C == "P" && ip.TB_EST_PRODUTO.ST_COMBO == false &&
                                            ip.TB_GOU_PEDIDO.CD_CLIFOR == 1 && ip.TB_GOU_PEDIDO.ST_ATIVO == "A"
                                            && ip.DT_CAD >= dataInicial && ip.DT_CAD <= dataFinal).Sum(a => a.VL_ACRESCIMO) ?? 0.00M;
                // The same rows grouped by the user who recorded each item, giving each user's
                // surcharge sum. `Valor60` is 60% of that sum. For example, 25.00 gives 15.00.
                var UsuarioTotal = vf.TB_GOU_ITEMPEDIDO.Where(ip => ip.ST_ATIVO == "A" && ip.ST_PAGO == true && ip.ST_P_C == "P" && ip.TB_EST_PRODUTO.ST_COMBO == false &&
                                     ip.TB_GOU_PEDIDO.CD_CLIFOR == 1 && ip.TB_GOU_PEDIDO.ST_ATIVO == "A"
                                     && ip.DT_CAD >= dataInicial && ip.DT_CAD <= dataFinal)
                                       .GroupBy(i => new
                                       {
                                           i.CD_USUARIO,
                                           i.TB_CFG_USUARIO.NOME,
                                           i.TB_GOU_PEDIDO.CD_CLIFOR
                                       }, ip => new { ip })
                                       .Select(o => new
                                       {
                                           CD_USUARIO = o.Key.CD_USUARIO,
                                           NOME = o.Key.NOME,
                                           Valor = o.Sum(p => p.ip.VL_ACRESCIMO),
                                           Valor60 = ((60 * o.Sum(p => p.ip.VL_ACRESCIMO)) / 100)
                                       }).ToList();
                // The service-charge block needs both the `mostra10` setting and a nonzero
                // surcharge sum.
                if (Gourmet.Properties.Settings.Default.mostra10)
                {
                    if (produtosPrincipais != 0.00M)
                    {
                        cupom.WriteLine("==========================================");
                        cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                        cupom.AlignCenter();
                        cupom.BoldMode("IMFOMACOES EXTRA");
                        cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                        cupom.AlignLeft();
                        cupom.WriteLine("==========================================");
                        cupom.BoldMode("NOME".PadRight(19, ' ') +
                                       "VT.10%".PadLeft(12, ' '));

                        for (int i = 0; i < UsuarioTotal.Count(); i++)
                        {
                            // Names are padded to 19 but not cut, so a longer name pushes the
                            // amount right. The cast throws for a user whose surcharge sum is
                            // null.
                            cupom.BoldMode(UsuarioTotal[i].NOME.PadRight(19, ' ') + 
                                           ":R$ " + decimal.Round(((decimal)UsuarioTotal[i].Valor), 2).ToString().PadLeft(8, ' ')
                                           );
                        }
                        cupom.WriteLine(" ");
                        // The grand total comes from the separate `produtosPrincipais` query, not
                        // from adding the printed per-user values.
                        cupom.BoldMode("TOTAL.".PadRight(19, ' ') +
                                       ":R$ " + decimal.Round(produtosPrincipais, 2).ToString().PadLeft(8, ' ')
                                       );

                        cupom.WriteLine(" ");
                        cupom.WriteLine("------------------------------------------");
                        // Splits the surcharge sum 60/40 under the labels as written. For example,
                        // 50.00 prints 30.00 and then 20.00. The next "TOTAL G." line repeats the
                        // full 50.00.
                        cupom.BoldMode("TOTAL.    6%       :R$ " + decimal.Round(60 * produtosPrincipais / 100, 2).ToString().PadLeft(8, ' '));
                        cupom.BoldMode("TOTAL.    4%       :R$ " + decimal.Round(40 * produtosPrincipais / 100, 2).ToString().PadLeft(8, ' '));
                        cupom.WriteLine(" ");
                        cupom.BoldMode("TOTAL G. 10%       :R$ " + decimal.Round(produtosPrincipais, 2).ToString().PadLeft(8, ' '));

                        cupom.WriteLine(" ");
                    }
                }

                // Finished deliveries whose `DT_ALT` falls in the window, grouped by courier. The
                // order's client is also in the key, so one courier with deliveries for different
                // clients gets several rows under the same name.
                var entregas = vf.TB_GOU_DELIVERY.Where(ip => ip.ST_STATUS == "F" && ip.DT_ALT >= dataInicial && ip.DT_ALT <= dataFinal)
                                               .GroupBy(i => new
                                               {
                                                   i.CD_ENTREGADOR,
                                                   i.TB_FIN_ENTREGADOR.NM_ENTREGADOR,
                                                   i.TB_GOU_PEDIDO.CD_CLIFOR
                                               }, ip => new { ip })
                                               .Select(o => new
                                               {
                                                   CD_ENTREGADOR = o.Key.CD_ENTREGADOR,
                                                   NM_ENTREGADOR = o.Key.NM_ENTREGADOR,
                                                   ValorEntrega = o.Sum(p => p.ip.VL_ENTREGA)
                                               }).ToList();
                // Ungrouped form of the same filter. It is queried again for the overall delivery
                // sum and count.
                var entrega = vf.TB_GOU_DELIVERY.Where(ip => ip.ST_STATUS == "F" && ip.DT_ALT >= dataInicial && ip.DT_ALT <= dataFinal);

                // The delivery block needs the `mostraEntrega` setting and at least one grouped
                // row.
                if (Gourmet.Properties.Settings.Default.mostraEntrega)
                {
                    if (entregas.Any())
                    {
                        cupom.WriteLine("==========================================");
                        cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                        cupom.AlignCenter();
                        cupom.BoldMode("IMFOMACOES DE ENTREGA");
                        cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                        cupom.AlignLeft();
                        cupom.WriteLine("==========================================");
                        cupom.BoldMode("NOME".PadRight(19, ' ') +
                                       "VT. ENTREGA".PadLeft(11, ' '));

                        for (int i = 0; i < entregas.Count(); i++)
                        {
                            cupom.BoldMode(entregas[i].NM_ENTREGADOR.PadRight(19, ' ') +
                                           ":R$ " + decimal.Round((decimal)entregas[i].ValorEntrega, 2).ToString().PadLeft(8, ' '));
                        }
                        cupom.WriteLine(" ");
                        cupom.BoldMode("TOTAL.".PadRight(19, ' ') +
                                       ":R$ " + decimal.Round((decimal)entrega.Sum(e => e.VL_ENTREGA), 2).ToString().PadLeft(8, ' '));
                        cupom.WriteLine(" ");
                        cupom.WriteLine("------------------------------------------");
                        // Delivery count, zero-padded to five digits, taken from another COUNT
                        // query.
                        cupom.BoldMode("TOTAL DE ENTREGAS  :" + entrega.Count().ToString().PadLeft(5, '0'));
                        cupom.WriteLine(" ");
                    }
                }

                // Payment forms print only when the register's intake is nonzero.
                if (vendas[0].VL_ENTRADA != 0.00M)
                {
                    cupom.WriteLine("==========================================");
                    cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                    cupom.AlignCenter();
                    cupom.BoldMode("FORMAS DE PAGAMENTO");
                    cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                    cupom.AlignLeft();
                    cupom.WriteLine("==========================================");
                    // Reaches the register's payment detail rows through the first detail row's
                    // register navigation. Each row prints the form's description padded to 19 and
                    // its total rounded to two places. At least one detail row must exist for
                    // `[0]` to resolve.
                    for (int g = 0; g < vendas[0].TB_FIN_DETALHECAIXA[0].TB_FIN_CAIXADIARIO.TB_FIN_DETALHECAIXA.Count; g++)
                    {
                        cupom.BoldMode(vendas[0].TB_FIN_DETALHECAIXA[g].TB_FIN_CAIXADIARIO.TB_FIN_DETALHECAIXA[g].TB_FIN_FORMAPGTO.DS_FORMA.ToString().PadRight(19, ' ') +
                                                   ":R$ " + decimal.Round(((decimal)vendas[0].TB_FIN_DETALHECAIXA[g].TB_FIN_CAIXADIARIO.TB_FIN_DETALHECAIXA[g].VL_TOTAL), 2).ToString().PadLeft(7, ' '));
                    }
                    cupom.WriteLine(" ");
                    // `TOTAL GERAL` prints `VL_ENTRADA` with its stored scale, without the
                    // rounding applied to the rows above.
                    cupom.BoldMode("TOTAL GERAL        :R$ " + System.Convert.ToDecimal(vendas[0].VL_ENTRADA.Value).ToString().PadLeft(7, ' '));
                }

                // Nullable running sum of the withdrawals. Lifted addition makes it null as soon
                // as one `VL_SAIDA` is null.
                decimal? totalSangria = 0.00M;
                for (int s = 0; s < listaSangria.Count; s++)
                {
                    totalSangria += listaSangria[s].VL_SAIDA;
                }
                // The withdrawal list only prints when the total is nonzero.
                if (totalSangria != 0.00M)
                {
                    cupom.WriteLine(" ");
                    cupom.WriteLine("==========================================");
                    cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                    cupom.AlignCenter();
                    cupom.BoldMode("SANGRIA DESCRICAO");
                    cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                    cupom.AlignLeft();
                    cupom.WriteLine("==========================================");
                    cupom.BoldMode("DESCRICAO                            Total");
                    for (int s = 0; s < listaSangria.Count; s++)
                    {
                        // Cost-centre description padded and cut to 35 characters, plus the amount
                        // right-aligned in 7, gives the 42-column width.
                        cupom.BoldMode(listaSangria[s].TB_FIN_CENTROCUSTO.DS_CCUSTO.PadRight(35, ' ').Substring(0, 35) +
                                        decimal.Round(listaSangria[s].VL_SAIDA.Value, 2).ToString().PadLeft(7, ' '));
                    }
                    cupom.WriteLine(" ");
                    cupom.BoldMode("TOTAL SANGRIA".PadRight(35, ' ').Substring(0, 35) + decimal.Round(totalSangria.Value, 2).ToString().PadLeft(7, ' '));
                }

                // Every closing figure is rounded to two places. Each `.Value` requires the
                // register column to be set.
                decimal? vl_inicial = decimal.Round(vendas[0].VL_INICIAL.Value, 2);
                decimal? vl_dinheiro = decimal.Round(vendas[0].VL_FINAL.Value, 2);
                decimal? vl_recebido = decimal.Round(vendas[0].VL_ENTRADA.Value, 2);
                decimal? vl_final_Cartao = decimal.Round(vendas[0].VL_FINAL_CARTAO.Value, 2);
                decimal? vl_sangria = decimal.Round(totalSangria.Value, 2);
                decimal? vl_cancelado = 0.00M;
                // Cancellations show only when `AtivaCancelamento` is on. Otherwise the line
                // prints 0.00.
                if (Gourmet.Properties.Settings.Default.AtivaCancelamento)
                {
                    vl_cancelado = decimal.Round(vendas[0].VL_CANCELADO.Value, 2);
                }
                decimal? vl_desconto = decimal.Round(vendas[0].VL_DESCONTO.Value, 2);
                decimal? vl_fut = decimal.Round(vendas[0].VL_FUTUROS.Value, 2);
                cupom.WriteLine(" ");
                cupom.WriteLine("==========================================");
                cupom.ExpandedMode(Printer.Enums.PrinterModeState.On);
                cupom.AlignCenter();
                cupom.BoldMode("FECHAMENTO");
                cupom.ExpandedMode(Printer.Enums.PrinterModeState.Off);
                cupom.AlignLeft();
                cupom.WriteLine("==========================================");
                cupom.BoldMode("TOTAL INICIAL      :R$ " + vl_inicial.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL F. DINHEIRO  :R$ " + vl_dinheiro.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL F. CARTAO    :R$ " + vl_final_Cartao.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL RECEBIDO     :R$ " + vl_recebido.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL DESCONTO     :R$ " + vl_desconto.ToString().PadLeft(8, ' '));
                // Prints the same `vl_recebido` value as the "TOTAL RECEBIDO" line.
                cupom.BoldMode("TOTAL REC. LIQUIDO :R$ " + vl_recebido.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL CANCELAMENTO :R$ " + vl_cancelado.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL PRAZO        :R$ " + vl_fut.ToString().PadLeft(8, ' '));
                cupom.BoldMode("TOTAL SANGRIA      :R$ " + vl_sangria.ToString().PadLeft(8, ' '));
                cupom.WriteLine(" ");
                // When received minus withdrawals plus deferred comes to exactly -1.00, both
                // totals print 0.00. For example, received 0.00, withdrawals 1.00 and deferred
                // 0.00 reach this case.
                if (Convert.ToDecimal((decimal)vl_recebido - (decimal)vl_sangria + (decimal)vl_fut) == -1.00M)
                {
                    cupom.BoldMode("TOTAL LOJA         :R$ " + decimal.Round(0.00M, 2).ToString().PadLeft(8, ' '));
                    cupom.BoldMode("TOTAL SISTEMA      :R$ " + decimal.Round(0.00M, 2).ToString().PadLeft(8, ' '));
                }
                else
                {
                    // Store total is cash plus card minus the opening float plus withdrawals plus
                    // deferred. For example, cash 300 + card 200 − float 100 + withdrawals 50 +
                    // deferred 0 = 450. System total is received plus deferred.
                    cupom.BoldMode("TOTAL LOJA         :R$ " + Convert.ToDecimal((vl_dinheiro + vl_final_Cartao) - vl_inicial + vl_sangria + vl_fut).ToString().PadLeft(8, ' '));
                    cupom.BoldMode("TOTAL SISTEMA      :R$ " + Convert.ToDecimal(vl_recebido + vl_fut).ToString().PadLeft(8, ' '));
                }
                cupom.WriteLine(" ");
                // Store figure minus system figure. The deferred amount appears on both sides and
                // cancels. For example, store 450 against received 460 gives -10.00.
                decimal? vl_falta = ((vl_dinheiro - vl_inicial) + vl_final_Cartao + vl_sangria + vl_fut) - (vl_recebido + vl_fut);
                // A negative difference prints as a shortfall, a positive one as a surplus, and
                // exactly zero as the register difference.
                if (vl_falta < 0)
                {
                    cupom.BoldMode("ESTA FALTANDO      :R$ " + Convert.ToDecimal(vl_falta * sinal).ToString().PadLeft(8, ' ') + " NO CAIXA.");
                }
                else
                {
                    if (vl_falta > 0)
                    {
                        cupom.BoldMode("ESTA SOBRANDO      :R$ " + Convert.ToDecimal(vl_falta).ToString().PadLeft(8, ' ') + " NO CAIXA.");
                    }
                    else
                    {
                        if (vl_falta == 0)
                        {
                            cupom.BoldMode("DIFERENCA DO CAIXA :R$ " + Convert.ToDecimal(vl_falta).ToString().PadLeft(8, ' '));
                        }
                    }
                }
                cupom.AlignLeft();
                cupom.WriteLine("==========================================");
                cupom.AlignCenter();
                cupom.BoldMode("Fornecedor Sistemas - V" + Utils.Funcoes.MM + "." + Utils.Funcoes.YY + " - X-INFINITY");
                cupom.BoldMode("www.fornecedor.example");
                cupom.AlignLeft();
                cupom.WriteLine("==========================================");
                // Feeds the configured number of blank lines before the optional partial paper
                // cut.
                cupom.NewLines(Gourmet.Properties.Settings.Default.linhas);
                
                    if (Gourmet.Properties.Settings.Default.cortaPapel)
                    {
                        cupom.PartialPaperCut();
                    }
                
                // Hands the finished receipt to the printer with `QtdVias` as the argument. This
                // is the final step of the method.
                cupom.PrintDocument(QtdVias);
            }
        }
    }
}
