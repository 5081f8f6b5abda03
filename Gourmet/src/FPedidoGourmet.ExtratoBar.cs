/*
 * Prints a consumption statement for the current order (NrPedido) on a receipt printer. It first
 * builds queries that read the order, its active items, its complements, its discount and advance
 * entries and the service-tax parameter. It then lists the items and adds up the totals. The
 * footer identifies the order by password, table, card, delivery code or customer, and after the
 * copies are printed the order is marked as printed.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DAL;
using Gourmet.Properties;
using Printer.Enums;
using Utils;

namespace Gourmet {
  public partial class FPedidoGourmet : XtraForm {
    /// <summary>
    /// Builds and prints the statement; NomeImpressora picks a configured printer by description,
    /// and when empty the first configured printer is used.
    /// </summary>
    private void ImprimirGenericoExtratoBar(string NomeImpressora = "") {
      // All queries below share this one context, and most run only at the ToList calls further
      // down, after dadosArray has been filled.
      var db = ObjetoBanco.DataContext;
      Decimal totalItens = 0.0M;
      Decimal totalComplementos = 0.0M;
      // Only the first row of this result is read, for the company, number, date and
      // identification fields.
      IQueryable<TB_GOU_PEDIDO> pedido = from a in db.TB_GOU_PEDIDO where a.CD_PEDIDO == NrPedido select a;
      // Gives one row per product of the order's active items, but only the first row is used, for
      // the per-order discount, advance total and service tax. For that reason the order needs at
      // least one active item, or the [0] reads fail.
      var resumo = (from a in db.TB_GOU_ITEMPEDIDO
                    join x in db.TB_EST_PRODUTO on a.CD_PRODUTO equals (int?)x.CD_PRODUTO
                    where a.CD_PEDIDO == NrPedido && a.ST_ATIVO == "A"
                    group x by new {
                      x.DS_PRODUTO,
                      x.CD_PRODUTO,
                      a.CD_PEDIDO,
                      a.ST_IMPRESSO
                    } into gr
                    select new {
                      gr.Key.DS_PRODUTO,
                      gr.Key.ST_IMPRESSO,
                      gr.Key.CD_PRODUTO,
                      QUANTIDADE = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p).Sum(p => p.QUANTIDADE),
                      VL_UNITARIO = db.TB_EST_PRECOITEM.FirstOrDefault(p => p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").VL_PRECO ?? 0,
                      SUB_TOTAL = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p).Sum(p => p.VL_SUBTOTAL),
                      TOTALDESCONTO = (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO select p).Count(p => p.TP == "D") > 0 ? (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO select p).FirstOrDefault(p => p.TP == "D").VALOR ?? 0 : 0,
                      TOTALADIANTAMENTO = (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO select p).Count(p => p.TP == "A") > 0 ? (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A" select p).Sum(p => p.VALOR) ?? 0 : 0,
                      COMPLEMENTOS = from p in db.TB_GOU_ITEMCOMPLEMENTO where p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.FirstOrDefault(x => x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").CD_ITEMPEDIDO select p,
                      TAXASERVICO = db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0
                    }).AsParallel();
      // This query runs at once so that the item queries below can split rows by whether they own
      // complements.
      var complementosPedido = (from ITEM_COMPL in db.TB_GOU_ITEMCOMPLEMENTO where ITEM_COMPL.TB_GOU_ITEMPEDIDO.CD_PEDIDO == NrPedido select new {
        ITEM_COMPL.CD_ITEMPEDIDO
      }).ToList();
      // Holds the CD_ITEMPEDIDO of every item row that has a complement, with one entry per
      // complement; the slots left unset stay 0.
      int[] dadosArray = new int[500];
      for (int i = 0; i < complementosPedido.Count(); i++) {
        dadosArray[i] = complementosPedido[i].CD_ITEMPEDIDO;
      }

      // Item rows with no complement are merged when product, description, flags, unit price,
      // unit, tax codes and discount all match, and their quantities and subtotals are summed. Two
      // rows of 1 unit of the same product at the same price print as one line of 2.
      var itensSemComplemento = from ITEM_PEDIDO1 in db.TB_GOU_ITEMPEDIDO
                                where !dadosArray.Contains(ITEM_PEDIDO1.CD_ITEMPEDIDO) && ITEM_PEDIDO1.CD_PEDIDO == NrPedido
                                group new {
                                  ITEM_PEDIDO1,
                                  ITEM_PEDIDO1.TB_EST_PRODUTO
                                } by new {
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
                                } into g
                                select new {
                                  g.Key.CD_PRODUTO,
                                  g.Key.DS_PRODUTO,
                                  QUANTIDADE = g.Sum(p => p.ITEM_PEDIDO1.QUANTIDADE),
                                  g.Key.VL_UNITARIO,
                                  VL_SUBTOTAL = g.Sum(p => p.ITEM_PEDIDO1.VL_SUBTOTAL),
                                  g.Key.ST_P_C,
                                  g.Key.ST_ATIVO,
                                  g.Key.ST_IMPRESSO,
                                  g.Key.SG_UNIDADE,
                                  g.Key.NCM,
                                  g.Key.CFOP,
                                  VL_DESCONTO = g.Sum(p => p.ITEM_PEDIDO1.VL_DESCONTO)
                                };
      // Item rows that own complements are not grouped, so each keeps its own line and its own
      // complements.
      var itensComComplemento = from ITEM_PEDIDO2 in db.TB_GOU_ITEMPEDIDO where dadosArray.Contains(ITEM_PEDIDO2.CD_ITEMPEDIDO) && ITEM_PEDIDO2.CD_PEDIDO == NrPedido select new {
        ITEM_PEDIDO2.CD_PRODUTO,
        ITEM_PEDIDO2.TB_EST_PRODUTO.DS_PRODUTO,
        ITEM_PEDIDO2.QUANTIDADE,
        ITEM_PEDIDO2.VL_UNITARIO,
        ITEM_PEDIDO2.VL_SUBTOTAL,
        ITEM_PEDIDO2.ST_P_C,
        ITEM_PEDIDO2.ST_ATIVO,
        ITEM_PEDIDO2.ST_IMPRESSO,
        ITEM_PEDIDO2.CD_ITEMPEDIDO,
        ITEM_PEDIDO2.TB_EST_PRODUTO.TB_EST_UNIDADEMEDIDA.SG_UNIDADE,
        ITEM_PEDIDO2.TB_EST_PRODUTO.NCM,
        ITEM_PEDIDO2.TB_EST_PRODUTO.CFOP,
        ITEM_PEDIDO2.VL_DESCONTO
      };
      // Every complement of the order, with the price from its product's first active price entry;
      // it is matched to its item through CD_ITEMPEDIDO.
      var complementos = from ITEM_COMPL in db.TB_GOU_ITEMCOMPLEMENTO where ITEM_COMPL.TB_GOU_ITEMPEDIDO.CD_PEDIDO == NrPedido select new {
        ITEM_COMPL.ST_AP_AC,
        ITEM_COMPL.CD_ITEMPEDIDO,
        CD_PRODUTO_COMPL = ITEM_COMPL.CD_PRODUTO,
        DS_PRODUTO_COMPL = ITEM_COMPL.TB_EST_PRODUTO.DS_PRODUTO,
        QUANTIDADE_COMPL = ITEM_COMPL.QUANTIDADE,
        VALOR_COMPL = ITEM_COMPL.TB_EST_PRODUTO.TB_EST_PRECOITEM.FirstOrDefault(a => a.CD_PRODUTO == ITEM_COMPL.CD_PRODUTO && a.ST_ATIVO == "A").VL_PRECO,
        SG_UNIDADE_COMPL = ITEM_COMPL.TB_EST_PRODUTO.TB_EST_UNIDADEMEDIDA.SG_UNIDADE,
        NCM_COMPL = ITEM_COMPL.TB_EST_PRODUTO.NCM,
        CFOP_COMPL = ITEM_COMPL.TB_EST_PRODUTO.CFOP
      };
      var impressoras = db.TB_CFG_IMPRESSORA;
      var listaImpressoras = impressoras.ToList();
      var listaPedido = pedido.ToList();
      var listaResumo = resumo.ToList();
      var listaItens = itensSemComplemento.ToList();
      var listaItensComplemento = itensComComplemento.ToList();
      var listaComplementos = complementos.ToList();
      Decimal taxaServico = listaResumo[0].TAXASERVICO;
      Decimal totalDesconto = listaResumo[0].TOTALDESCONTO;
      Decimal totalAdiantamento = listaResumo[0].TOTALADIANTAMENTO;
      int item = 1;
      string endereco;
      // When no name is given, the address of the first configured printer is used.
      if (listaImpressoras.Count >= 0 && string.IsNullOrEmpty(NomeImpressora)) {
        endereco = listaImpressoras[0].ENDERECO;
      } else {
        string enderecoImpressora = "";
        // Looks for the printer whose description equals NomeImpressora and stops at the first
        // match. If no entry matches, the address of the first printer is kept, and with an empty
        // list the address stays "".
        for (int index = 0; index < listaImpressoras.Count; index++) {
          if (listaImpressoras[index].DS_IMPRESSORA == NomeImpressora) {
            enderecoImpressora = listaImpressoras[index].ENDERECO;
            break;
          }

          enderecoImpressora = listaImpressoras[0].ENDERECO;
        }

        endereco = enderecoImpressora;
      }

      // The statement is sent to this printer at the chosen address, using Bematech commands.
      var impressora = new Printer.Printer(endereco, PrinterType.Bematech);
      impressora.ExpandedMode(PrinterModeState.On);
      impressora.AlignCenter();
      impressora.BoldMode("EXTRATO DE CONSUMO");
      impressora.ExpandedMode(PrinterModeState.Off);
      impressora.AlignLeft();
      impressora.WriteLine("------------------------------------------");
      impressora.AlignCenter();
      // Accents are removed from the company's trade name before it is printed.
      impressora.BoldMode(FileIni.RemoveAccents(listaPedido[0].TB_CFG_EMPRESA.FANTASIA.ToString()));
      impressora.AlignCenter();
      impressora.BoldMode("Nao possui valor fiscal");
      impressora.AlignLeft();
      impressora.WriteLine("------------------------------------------");
      impressora.AlignLeft();
      impressora.WriteLine("N:" + listaPedido[0].CD_PEDIDO + "      Data: " + listaPedido[0].DT_CAD);
      impressora.WriteLine("==========================================");
      impressora.AlignLeft();
      impressora.BoldMode("ITM  DESCRICAO");
      impressora.BoldMode("      QTD UN   x   VL.UNIT        VL.TOTAL");
      impressora.WriteLine("==========================================");
      // Item lines are printed only when the order has at least one item row; the totals below are
      // printed either way.
      if (listaPedido[0].TB_GOU_ITEMPEDIDO.Any()) {
        for (int index1 = 0; index1 < listaItens.Count(); index1++) {
          // Rows with ST_ATIVO "C" are skipped, so they add nothing to the item counter or the
          // totals.
          if (listaItens[index1].ST_ATIVO != "C") {
            int numero = item;
            // The item number is zero-padded to three digits, so item 7 prints as "007".
            impressora.BoldMode(numero.ToString().PadLeft(3, '0') + "  " + FileIni.RemoveAccents(listaItens[index1].DS_PRODUTO.ToString()));
            // The second line shows the quantity rounded to 3 places, the unit, the unit price
            // padded to 5 characters and the line total padded to 15.
            impressora.BoldMode("      " + Math.Round((Decimal)listaItens[index1].QUANTIDADE, 3).ToString() + "  " + listaItens[index1].SG_UNIDADE + "  x  " + Math.Round((Decimal)listaItens[index1].VL_UNITARIO, 2).ToString().PadLeft(5, ' ') + Math.Round((Decimal)listaItens[index1].QUANTIDADE * (Decimal)listaItens[index1].VL_UNITARIO, 2).ToString().PadLeft(15, ' '));
            // A separator goes between plain items. After the last plain item it is printed only
            // when items with complements follow.
            if (index1 < listaItens.Count() - 1)
              impressora.WriteLine("------------------------------------------");
            else if (listaItensComplemento.Any())
              impressora.WriteLine("------------------------------------------");
            item++;
            totalItens += Math.Round((Decimal)listaItens[index1].QUANTIDADE * (Decimal)listaItens[index1].VL_UNITARIO, 2);
          }
        }

        for (int index1 = 0; index1 < listaItensComplemento.Count(); index1++) {
          if (listaItensComplemento[index1].ST_ATIVO != "C") {
            {
              int numero = item;
              Decimal valorComplementos = 0.00M;
              // Adds up the rounded unit prices of this item's complements for the printed unit
              // price. totalComplementos adds quantity times price for each complement.
              for (int index2 = 0; index2 < listaComplementos.Count(); index2++) {
                if (listaComplementos[index2].CD_ITEMPEDIDO == listaItensComplemento[index1].CD_ITEMPEDIDO) {
                  valorComplementos += Convert.ToDecimal(Math.Round((Decimal)listaComplementos[index2].VALOR_COMPL, 2).ToString().PadLeft(15, ' '));
                  totalComplementos += Math.Round(Convert.ToDecimal(listaComplementos[index2].QUANTIDADE_COMPL) * (Decimal)listaComplementos[index2].VALOR_COMPL, 2);
                }
              }

              impressora.BoldMode(numero.ToString().PadLeft(3, '0') + "  " + FileIni.RemoveAccents(listaItensComplemento[index1].DS_PRODUTO.ToString()));
              // The printed unit price is the base price plus the complement prices, so a base of
              // 20.00 with one complement at 3.00 prints 23.00, and 2 units print 46.00.
              impressora.BoldMode("      " + Math.Round((Decimal)listaItensComplemento[index1].QUANTIDADE, 3).ToString() + "  " + listaItensComplemento[index1].SG_UNIDADE + "  x  " + Math.Round((Decimal)listaItensComplemento[index1].VL_UNITARIO + valorComplementos, 2).ToString().PadLeft(5, ' ') + Math.Round((Decimal)listaItensComplemento[index1].QUANTIDADE * ((Decimal)listaItensComplemento[index1].VL_UNITARIO + valorComplementos), 2).ToString().PadLeft(15, ' '));
              // No separator is printed after the last item with complements.
              if (index1 < listaItensComplemento.Count() - 1)
                impressora.WriteLine("------------------------------------------");
            }

            item++;
            // Only the base price goes into totalItens here, because the complements are counted
            // in totalComplementos.
            totalItens += Math.Round((Decimal)listaItensComplemento[index1].QUANTIDADE * (Decimal)listaItensComplemento[index1].VL_UNITARIO, 2);
          }
        }
      }

      Decimal subTotal;
      // Example: items 40.00 plus complements 12.00 minus a discount of 2.00 give a subtotal of
      // 50.00.
      subTotal = Convert.ToDecimal(totalItens + totalComplementos - totalDesconto);
      Decimal valorTaxa;
      // The tax is a percentage of the subtotal, so 10 on 50.00 gives 5.00.
      valorTaxa = Convert.ToDecimal(taxaServico * subTotal / new Decimal(100));
      Decimal totalFinal;
      // With a positive tax the total is the subtotal plus the tax (55.00 in the example),
      // otherwise it equals the subtotal.
      totalFinal = Convert.ToDecimal(taxaServico > Decimal.Zero ? taxaServico * subTotal / new Decimal(100) + subTotal : subTotal);
      impressora.WriteLine("==========================================");
      // item began at 1 and was increased once per printed line, so item - 1 is the number of
      // printed lines, padded to two digits (3 prints as "03").
      impressora.BoldMode("Qtd. total de itens:                    " + (item - 1).ToString().PadLeft(2, '0'));
      if (totalDesconto != 0.00M)
        impressora.BoldMode("Desconto:-                  " + totalDesconto.ToString("c2").PadLeft(14, ' '));
      // The advance total is only printed; it is not part of the subtotal or the final total.
      if (totalAdiantamento != 0.00M)
        impressora.BoldMode("Adiantamentos:              " + totalAdiantamento.ToString("c2").PadLeft(14, ' '));
      impressora.BoldMode("SubTotal:                   " + subTotal.ToString("c2").PadLeft(14, ' '));
      // The tax line is left out when the rate is zero.
      if (valorTaxa != 0.00M)
        impressora.BoldMode("Taxa de Servico:            " + valorTaxa.ToString("c2").PadLeft(14, ' '));
      // The final total is printed in expanded mode, which is switched off again afterwards.
      impressora.ExpandedMode(PrinterModeState.On);
      impressora.AlignLeft();
      impressora.BoldMode("Total Final:");
      impressora.AlignCenter();
      impressora.UnderlineMode(totalFinal.ToString("c2").PadLeft(14, ' '));
      impressora.ExpandedMode(PrinterModeState.Off);
      impressora.AlignLeft();
      impressora.WriteLine("------------------------------------------");
      impressora.AlignCenter();
      impressora.BoldMode("PROCON GOIANIA 156");
      impressora.AlignLeft();
      impressora.WriteLine("------------------------------------------");
      // Only the first matching branch prints. A 3-character CD_MESA is shown as passwords, a
      // 2-character one as a table, then a 4-character card number other than "000", then a
      // 3-character delivery code other than "000", and last a CD_MESA of 4 or more characters as
      // the customer. For example, CD_MESA "12" prints "MESA: 12".
      if (listaPedido[0].CD_MESA.ToString().Length == 3) {
        impressora.AlignCenter();
        impressora.BoldMode("AS SENHAS SÃO ALEATÓRIAS");
        impressora.AlignCenter();
        impressora.BoldMode("SENHAS: " + listaPedido[0].CD_MESA.ToString());
      } else if (listaPedido[0].CD_MESA.Length == 2) {
        impressora.AlignCenter();
        impressora.BoldMode("NUMERO DA MESA");
        impressora.ExpandedMode(PrinterModeState.On);
        impressora.AlignCenter();
        impressora.BoldMode("MESA: " + listaPedido[0].CD_MESA.ToString());
        impressora.ExpandedMode(PrinterModeState.Off);
      } else if (listaPedido[0].NR_CARTAO != "" && listaPedido[0].NR_CARTAO != "000" && listaPedido[0].NR_CARTAO.Length == 4) {
        impressora.AlignCenter();
        impressora.BoldMode("NUMERO DO CARTAO");
        impressora.AlignCenter();
        impressora.BoldMode("CARTAO: " + listaPedido[0].NR_CARTAO.ToString());
      } else if (listaPedido[0].CD_ENTREGA != "" && listaPedido[0].CD_ENTREGA != "000" && listaPedido[0].CD_ENTREGA.Length == 3) {
        impressora.AlignCenter();
        impressora.BoldMode("NUMERO DO CARTAO");
        impressora.AlignCenter();
        impressora.BoldMode("CARTAO: " + listaPedido[0].CD_ENTREGA.ToString());
      } else if (listaPedido[0].CD_MESA.Length >= 4) {
        impressora.AlignCenter();
        impressora.BoldMode("CLIENTE: " + listaPedido[0].CD_MESA.ToString());
      }

      impressora.AlignLeft();
      // Shows the selected waiter's name and the current time of printing.
      impressora.BoldMode("AT: " + cbGarçom.Text + " " + DateTime.Now.ToString("HH:mm:ss"));
      impressora.AlignLeft();
      impressora.WriteLine("==========================================");
      impressora.AlignCenter();
      impressora.BoldMode("DalviNo - V" + Funcoes.MM + "." + Funcoes.YY + " - SELVATIX");
      impressora.BoldMode("www.dalvino.example");
      impressora.AlignLeft();
      impressora.WriteLine("==========================================");
      // Feeds the configured number of lines and cuts the paper when that setting is on. Three
      // more lines are added when a printer name was given.
      impressora.NewLines(Settings.Default.linhas);
      if (Settings.Default.cortaPapel)
        impressora.PartialPaperCut();
      if (!string.IsNullOrEmpty(NomeImpressora))
        impressora.NewLines(3);
      // PrintDocument is called once for each configured copy, so QtdVias of 0 prints nothing.
      for (int index = 0; index < Settings.Default.QtdVias; index++)
        impressora.PrintDocument(1);

      // Marks the order as printed through the same context, and only after every copy has been
      // requested.
      BLL.Pedido.LanPedido.AtualizaTRUEtImpresso(NrPedido, db);
    }
  }
}
