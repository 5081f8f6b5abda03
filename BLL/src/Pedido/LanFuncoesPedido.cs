/*
 * Updates order and order-item rows through the shared ObjetoBanco.DataContext, covering print
 * flags, payment, surcharge and discount, and order status. The helpers that take a transaction
 * reference either pass it unused or bracket the work with ObjetoBanco.StatusTran, Commit and
 * RollBack. Every catch rethrows a plain Exception carrying only the message, so the original
 * exception type and stack are not passed on. VerificaMesaSemItem closes orders that are left with
 * no unpaid items, and VerificaPedido lists the orders still open for a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL;
using Utils;


namespace BLL.Pedido
{
    public static class LanFuncoesPedido
    {
        /// <summary>
        /// Clears the printed flag and stores the new status on the order matching vCdPedido.
        /// </summary>
        public static void MudaStatusPedido(int vCdPedido, string vStatus, ref int transacao)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;
                var Pedido = db.TB_GOU_PEDIDO.FirstOrDefault(p => p.CD_PEDIDO == vCdPedido);
                Pedido.ST_IMPRESSO = false;
                Pedido.ST_STATUS = vStatus;
                db.SubmitChanges();
            }
            catch (Exception)
            {

                // Any failure ends up with this fixed message, including no matching order, where
                // FirstOrDefault returns null and the assignment throws.
                throw new Exception("Não pode fechar o pedido sem adicionar um produto!");
            }
           
        }
        /// <summary>
        /// Marks the item for reprinting: the printed flag is cleared, REIMPRIMIR is set to true
        /// and DT_ALT gets the server time.
        /// </summary>
        public static void SetImpressoNull(int cdItemPedido, ref int transacao)
        {
            try
            {
                // Changes are submitted once per item, and Commit only runs after all of them
                // succeed, so an error part way through goes to RollBack.
                ObjetoBanco.StatusTran(ref transacao);

                List<TB_GOU_ITEMPEDIDO> itempedido = ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.Where(a => a.CD_ITEMPEDIDO == cdItemPedido).ToList();
                for (int i = 0; i < itempedido.Count; i++)
                {
                    itempedido[i].DT_ALT = ObjetoBanco.Data_Servidor();
                    itempedido[i].ST_IMPRESSO = null;
                    itempedido[i].REIMPRIMIR = true;
                    ObjetoBanco.DataContext.SubmitChanges();
                }
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Clears the printed flag on every item of the order. REIMPRIMIR is left as it is, and the
        /// transaction calls are not made.
        /// </summary>
        public static void SetImpressoItem(int cdPedido, ref int transacao)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;

                List<TB_GOU_ITEMPEDIDO> itempedido = db.TB_GOU_ITEMPEDIDO.Where(a => a.CD_PEDIDO == cdPedido).ToList();
                for (int i = 0; i < itempedido.Count; i++)
                {
                    itempedido[i].DT_ALT = ObjetoBanco.Data_Servidor();
                    itempedido[i].ST_IMPRESSO = null;
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Marks one item as paid and records its surcharge. A null cd_itemPedido or an unknown id
        /// finds no row and fails in the catch.
        /// </summary>
        public static void SetVendaItem(int? cd_itemPedido, ref int transacao, decimal vAcrescimo)
        {
            try
            {
               
                DALDataContext db = ObjetoBanco.DataContext;
                var Item = db.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == cd_itemPedido);
                Item.ST_PAGO = true;
                Item.VL_ACRESCIMO = vAcrescimo;
                Item.DT_ALT = ObjetoBanco.Data_Servidor();
                db.SubmitChanges();
               
            }
            catch (Exception ex)
            {
               
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Records the item as printed ("S") and turns off the reprint request.
        /// </summary>
        public static void AtualizaSTimpresso(int vCdItem)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;
                int CdItem = vCdItem;
                var item = db.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == CdItem);
                item.ST_IMPRESSO = "S";
                item.REIMPRIMIR = false;
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                
                throw new Exception(ex.Message);
            }       }
        /// <summary>
        /// Like AtualizaSTimpresso, but leaves the item unprinted (null) and still clears the
        /// reprint request.
        /// </summary>
        public static void AtualizaNULLTimpresso(int vCdItem)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;
                int CdItem = vCdItem;
                var item = db.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == CdItem);
                item.ST_IMPRESSO = null;
                item.REIMPRIMIR = false;
                db.SubmitChanges();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Gives each active item the same surcharge and splits a discount across the items, so the
        /// per-item values add up exactly to vlDescontoTotal.
        /// </summary>
        public static void AtualizaAcresDescItens(List<TB_GOU_ITEMPEDIDO> vItemPedido, decimal vlAcrescimo, decimal vlDesconto, decimal vlDescontoTotal, ref int transacao)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;
                decimal vlDescontorateadoAtual = 0;
                for (int i = 0; i < vItemPedido.Count; i++)
                {
                    var itempedido = db.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == vItemPedido[i].CD_ITEMPEDIDO && p.ST_ATIVO == "A");
                    itempedido.VL_ACRESCIMO = vlAcrescimo;
                    // For example, with a total of 3.70 and a per-item value of 1.2333 over three
                    // items, the first two get 1.233 each, and the last gets 3.70 - 2.466 = 1.234,
                    // which absorbs the rounding remainder.
                    itempedido.VL_DESCONTO = i == vItemPedido.Count - 1 ? vlDescontoTotal - vlDescontorateadoAtual : Math.Round(vlDesconto, 3, MidpointRounding.AwayFromZero);
                    db.SubmitChanges();
                    // The running sum uses the same rounded value that was stored, so the last
                    // item's remainder matches what was actually written.
                    vlDescontorateadoAtual = vlDescontorateadoAtual + Math.Round(vlDesconto, 3, MidpointRounding.AwayFromZero);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Closes orders whose table has nothing left to settle. If some paid items remain, the
        /// order stays active ("A"), otherwise it is cancelled ("C").
        /// </summary>
        public static void VerificaMesaSemItem(DALDataContext db)
        {
            // Pedido is a deferred query, so each Count() and ToList() below evaluates it again.
            var Pedido = LanPedido.Buscar("", "", "A", "").Where(p => (p.ST_STATUS == "O" || p.ST_STATUS == "E") && (p.NR_CARTAO == "0000" || p.NR_CARTAO == "0"));
            if (Pedido.Count() == 0)
                return;
            for (int i = 0; i < Pedido.Count(); i++)
            {
                var itens = db.TB_GOU_ITEMPEDIDO.Where(a => a.CD_PEDIDO == Pedido.ToList()[i].CD_PEDIDO && ((a.ST_PAGO??false) == false && a.ST_ATIVO == "A")).ToList();
                // An order with table "0" and card "0" is closed even when it still has unpaid
                // items.
                if (itens.Count == 0 || (Pedido.ToList()[i].CD_MESA == "0" && Pedido.ToList()[i].NR_CARTAO == "0"))
                {
                    var pedidos = db.TB_GOU_PEDIDO.Where(p => p.CD_PEDIDO == Pedido.ToList()[i].CD_PEDIDO).FirstOrDefault();

                    var itenstotal = db.TB_GOU_ITEMPEDIDO.Where(it => it.CD_PEDIDO == Pedido.ToList()[i].CD_PEDIDO && (it.ST_PAGO == true && it.ST_ATIVO == "A")).ToList();
                    if (itenstotal.Count != 0)
                    {
                        pedidos.ST_STATUS = "F";
                        pedidos.ST_ATIVO = "A";
                    }
                    else
                    {
                        pedidos.ST_STATUS = "F";
                        pedidos.ST_ATIVO = "C";
                    }
                    LanPedido.AtualizaPedido(db, pedidos);
                }
            }
        }

        /// <summary>
        /// Returns the orders of type "S" for the table that are neither finished ("F") nor
        /// cancelled ("C") and have card "0000". The read is wrapped in StatusTran and Commit, with
        /// RollBack if it fails.
        /// </summary>
        public static List<DAL.TB_GOU_PEDIDO> VerificaPedido(string vCD_Mesa, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;
                var r = db.TB_GOU_PEDIDO.Where(i => i.TP_MOVIMENTO == "S" && i.ST_STATUS != "F" && i.ST_ATIVO != "C" && i.CD_MESA == vCD_Mesa && i.NR_CARTAO == "0000").ToList();
                ObjetoBanco.Commit(ref transacao);
                return r;
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

    }
}
