/*
 * Saves the items of an order (each with its complements and additions), searches and totals
 * items, writes print-agenda rows, and deletes or cancels items in whole or in part. Every method
 * works through the shared ObjetoBanco.DataContext, and each row is submitted as soon as it is
 * set, so generated keys exist before child rows need them. When the first parameter row has
 * ST_ESTOQUE set, saving a new item writes "S" stock rows and cancelling writes "E" rows for the
 * same product, complements and composition components. CancelaItemQuantidade calls back into
 * GravarItem to save the cancelled portion as a separate item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DAL;
using BLL.Configuracoes;
namespace BLL.Pedido
{
    public static class LanItem
    {
        /// <summary>
        /// Walks vPedido.Items in order and, for each item, saves the item row, then its
        /// complements, then its additions. The transacao argument is not read here. MovEstoque
        /// controls only the item's own stock rows. sPedidos controls only the initial print flag.
        /// </summary>
        public static void GravarItem(TregistroPedido vPedido, ref int transacao, bool MovEstoque = true, bool sPedidos = false)
        {
            string vSt = "";
            for (int i = 0; i < vPedido.Items.Count; i++)
            {
                // A code of 0 means a new row to insert; any other code loads the existing row by
                // key and overwrites its fields.
                int vCodigo = vPedido.Items[i].CD_ITEMPEDIDO;
                TB_GOU_ITEMPEDIDO objItem = vCodigo == 0 ? new TB_GOU_ITEMPEDIDO() : (from p in ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO where p.CD_ITEMPEDIDO == vCodigo select p).FirstOrDefault();
                objItem.CD_PEDIDO = vPedido.CD_PEDIDO;
                objItem.CD_PRODUTO = vPedido.Items[i].CD_PRODUTO;
                objItem.VL_UNITARIO = vPedido.Items[i].VL_UNITARIO;
                objItem.QUANTIDADE = vPedido.Items[i].QUANTIDADE;
                objItem.VL_SUBTOTAL = vPedido.Items[i].VL_SUBTOTAL;
                objItem.ST_ATIVO = vPedido.Items[i].ST_ATIVO;
                objItem.DS_CANCELAMENTO = vPedido.Items[i].DS_CANCELAMENTO;
                // Every save clears the reprint flag, whether the row is new or existing.
                objItem.REIMPRIMIR = false;
                objItem.OBS = vPedido.Items[i].OBS;
                // ST_IMPRESSO is set to "N" only when inserting with sPedidos; updates keep
                // whatever value the row already holds.
                if (sPedidos && vCodigo == 0)
                {
                    objItem.ST_IMPRESSO = "N";
                }
                objItem.ST_P_C = vPedido.Items[i].ST_P_C;
                // Remembers this item's ST_P_C so each of its complements can be tagged AP or AC
                // further down.
                vSt = vPedido.Items[i].ST_P_C;
                DateTime vDataServidor = ObjetoBanco.Data_Servidor();
                DateTime vDataEnvio = Convert.ToDateTime(vPedido.Items[i].HORAPRINT);
                // Keeps the server's current day but takes the time of day from the item's
                // HORAPRINT. For example, a HORAPRINT time of 13:45:10 becomes today's server date
                // at 13:45:10.
                objItem.HORAPRINT = new DateTime(vDataServidor.Year, vDataServidor.Month, vDataServidor.Day, vDataEnvio.Hour, vDataEnvio.Minute, vDataEnvio.Second); ;
                // ITEMORIGEM and CD_USUARIO are written only when positive, so a 0 in the input
                // leaves an existing row's value unchanged on update.
                if (vPedido.Items[i].CD_ITEMORIGEM > 0)
                    objItem.ITEMORIGEM = vPedido.Items[i].CD_ITEMORIGEM;
                if (vPedido.Items[i].CD_USUARIO > 0)
                    objItem.CD_USUARIO = vPedido.Items[i].CD_USUARIO;
                objItem.DT_ALT = ObjetoBanco.Data_Servidor();
                // DT_CAD is stamped only on insert, while DT_ALT is refreshed on every save.
                if (vCodigo == 0)
                {
                    objItem.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.InsertOnSubmit(objItem);
                }
                // Submitting here, before the children are written, gives a new row its generated
                // CD_ITEMPEDIDO, which the complement and addition rows below take as their parent
                // code.
                ObjetoBanco.DataContext.SubmitChanges();
                // The test uses the input's CD_ITEMPEDIDO, which is still 0 for a new item even
                // after the insert above. So stock rows are written only when the item is first
                // saved, stock control is on and MovEstoque is true. Reading [0] needs at least
                // one parameter row.
                if ((LanParametros.Buscar().ToList()[0].ST_ESTOQUE ?? false) && vPedido.Items[i].CD_ITEMPEDIDO == 0 && MovEstoque)
                {
                    TB_EST_ESTOQUE regEstoque = new TB_EST_ESTOQUE();
                    List<Estoque.LanProdutoComposicao> listaProdutoComposto = BLL.Estoque.LanProduto.BuscarFichaComposicao(vPedido.Items[i].CD_PRODUTO.ToString(), "").ToList();
                    // A product with composition rows writes one "S" row per component at unit
                    // value 0. Otherwise, a single "S" row is written for the product at the
                    // item's unit value.
                    if (listaProdutoComposto.Count > 0)
                    {
                        for (int a = 0; a < listaProdutoComposto.Count; a++)
                        {
                            regEstoque = new TB_EST_ESTOQUE();
                            regEstoque.CD_EMPRESA = vPedido.CD_EMPRESA;
                            regEstoque.CD_PRODUTO = listaProdutoComposto[a].CD_PRODUTO_COMPOSTO;
                            regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                            // For example, a component used at 0.2 per unit on an item of quantity
                            // 3 writes a quantity of 0.6.
                            regEstoque.QUANTIDADE = listaProdutoComposto[a].QUANTIDADE * vPedido.Items[i].QUANTIDADE;
                            regEstoque.TP_ESTOQUE = "S";
                            regEstoque.VL_UNITARIO = 0;
                            // The document number links the stock row to its order. For example,
                            // order 57 gives "P57".
                            regEstoque.NR_DOC = "P" + vPedido.CD_PEDIDO;
                            ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                        }
                    }
                    else
                    {
                        // The regEstoque created before the branch is used directly here, so
                        // exactly one row is written for the product itself.
                        regEstoque.CD_EMPRESA = vPedido.CD_EMPRESA;
                        regEstoque.CD_PRODUTO = vPedido.Items[i].CD_PRODUTO;
                        regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                        regEstoque.QUANTIDADE = vPedido.Items[i].QUANTIDADE;
                        regEstoque.TP_ESTOQUE = "S";
                        regEstoque.VL_UNITARIO = vPedido.Items[i].VL_UNITARIO;
                        regEstoque.NR_DOC = "P" + vPedido.CD_PEDIDO;
                        ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                    }
                    ObjetoBanco.DataContext.SubmitChanges();
                }
                // From here on, vCodigo holds the saved row's key, including the newly generated
                // one for an insert.
                vCodigo = objItem.CD_ITEMPEDIDO;
                for (int x = 0; x < vPedido.Items[i].COMPLEMENTOS.Count; x++)
                {
                    // A complement gets an "S" stock row only when it is new (CD_COMPLEMENTO 0)
                    // and stock control is on. This test does not look at MovEstoque, and the row
                    // carries no NR_DOC.
                    if ((LanParametros.Buscar().ToList()[0].ST_ESTOQUE ?? false) && vPedido.Items[i].COMPLEMENTOS[x].CD_COMPLEMENTO == 0)
                    {
                        TB_EST_ESTOQUE regComplemento = new TB_EST_ESTOQUE();
                        regComplemento.CD_EMPRESA = vPedido.CD_EMPRESA;
                        regComplemento.CD_PRODUTO = vPedido.Items[i].COMPLEMENTOS[x].CD_PRODUTO;
                        regComplemento.DT_CAD = ObjetoBanco.Data_Servidor();
                        regComplemento.QUANTIDADE = vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE;
                        regComplemento.TP_ESTOQUE = "S";
                        // The unit value is the complement's total divided by its quantity. For
                        // example, VALOR 6 over QUANTIDADE 3 gives 2.
                        regComplemento.VL_UNITARIO = vPedido.Items[i].COMPLEMENTOS[x].VALOR / vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE;
                        ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regComplemento);
                        ObjetoBanco.DataContext.SubmitChanges();
                    }
                    int vCodComplemento = vPedido.Items[i].COMPLEMENTOS[x].CD_COMPLEMENTO;
                    // As with items, a complement code of 0 inserts a new row, and any other code
                    // updates the row with that code.
                    TB_GOU_ITEMCOMPLEMENTO objComplementos = vCodComplemento == 0 ? new TB_GOU_ITEMCOMPLEMENTO() : (from p in ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO where p.CD_COMPLEMENTO == vCodComplemento select p).FirstOrDefault();
                    objComplementos.CD_ITEMPEDIDO = vCodigo;
                    objComplementos.CD_PRODUTO = vPedido.Items[i].COMPLEMENTOS[x].CD_PRODUTO;
                    objComplementos.QUANTIDADE = vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE;
                    objComplementos.VALOR = vPedido.Items[i].COMPLEMENTOS[x].VALOR;
                    // The complement is tagged "AP" when its item's ST_P_C is "P"; any other
                    // value, empty included, gives "AC".
                    if (vSt == "P")
                        objComplementos.ST_AP_AC = "AP";
                    else
                        objComplementos.ST_AP_AC = "AC";
                    // A negative VALOR gives "Sem". Otherwise, the quantities 0.5, 0.333, 0.25,
                    // 0.2 and 0.1667 print as "1/2" to "1/6", and any other quantity prints
                    // through ToString. For example, 2 prints as "2", while 0.3333 does not match
                    // and prints as is.
                    objComplementos.QUANTIDADE_REPORT = vPedido.Items[i].COMPLEMENTOS[x].VALOR >= 0 ? (vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE == 0.5m ? "1/2" : (vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE == (decimal)0.333 ? "1/3" : (vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE == (decimal)0.25 ? "1/4" : (vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE == (decimal)0.2 ? "1/5" : (vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE == (decimal)0.1667 ? "1/6" : vPedido.Items[i].COMPLEMENTOS[x].QUANTIDADE.ToString()))))) : "Sem";
                    if (vCodComplemento == 0)
                    {
                        ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO.InsertOnSubmit(objComplementos);
                    }
                    ObjetoBanco.DataContext.SubmitChanges();
                }

                for (int y = 0; y < vPedido.Items[i].Adicionais.Count; y++)
                {
                    int vCodAdicional = vPedido.Items[i].Adicionais[y].CD_ITEMADICIONAL;
                    // An existing addition row is found by matching its CD_ADICIONAL column
                    // against the input's CD_ITEMADICIONAL, and then CD_ADICIONAL is set from the
                    // input.
                    TB_GOU_ITEMADICIONAL objAdicional = vCodAdicional == 0 ? new TB_GOU_ITEMADICIONAL() : (from p in ObjetoBanco.DataContext.TB_GOU_ITEMADICIONAL where p.CD_ADICIONAL == vCodAdicional select p).FirstOrDefault();
                    objAdicional.CD_ITEMPEDIDO = vCodigo;
                    objAdicional.CD_ADICIONAL = vPedido.Items[i].Adicionais[y].CD_ADICIONAL;
                    if (vCodAdicional == 0)
                    {
                        ObjetoBanco.DataContext.TB_GOU_ITEMADICIONAL.InsertOnSubmit(objAdicional);
                    }
                    ObjetoBanco.DataContext.SubmitChanges();
                }
            }
        }
        /// <summary>
        /// Saves one print-agenda row inside the transaction tracked by transacao. Only Inclusao
        /// stamps DT_CAD and queues an insert; any other mode just submits whatever changes db is
        /// already tracking for the row.
        /// </summary>
        public static void GravaItemAgenda(DALDataContext db, TB_GOU_AGENDAPRINT vRegistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                // DT_CAD comes from the server clock, as for items.
                if (vModo == Utils.padroes.vModo.Inclusao)
                {
                    vRegistro.DT_CAD = ObjetoBanco.Data_Servidor();
                    db.TB_GOU_AGENDAPRINT.InsertOnSubmit(vRegistro);
                }
                db.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                // After the rollback, only the message is carried on in a new Exception; the
                // original exception type and stack are not kept.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds a deferred query of items joined to their product, so nothing runs until the
        /// caller enumerates it. vST_ATIVO true selects "A" rows, and false selects "C" rows, the
        /// status CancelaItem writes.
        /// </summary>
        public static IQueryable<TregistroItem> BuscarItens(string vNrPedido, string vProduto, string vCdItem, bool vST_ATIVO = true)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            // The inner join on TB_EST_PRODUTO drops any item whose product code has no product
            // row. JAIMPRESSO is true only when an agenda row exists for the item and either that
            // first agenda row is marked printed or the item's ST_IMPRESSO is "S". With no agenda
            // row, it is false even if the item says "S".
            var vRegistro = from i in db.TB_GOU_ITEMPEDIDO
                            join y in db.TB_EST_PRODUTO on i.CD_PRODUTO equals y.CD_PRODUTO
                            where i.ST_ATIVO == (vST_ATIVO ? "A" : "C")
                            select new TregistroItem
                            {
                                // Nullable columns read as 0 here. QUANTIDADEORIGINAL starts equal
                                // to QUANTIDADE, and CD_MESA falls back to "" when the order has
                                // no table. TOTALCOMPLEMENTOS is the sum of the item's complement
                                // values, or 0.
                                CD_ITEMPEDIDO = i.CD_ITEMPEDIDO,
                                CD_ITEMORIGEM = i.ITEMORIGEM ?? 0,
                                CD_USUARIO = i.CD_USUARIO ?? 0,
                                CD_PEDIDO = i.CD_PEDIDO ?? 0,
                                CD_PRODUTO = i.CD_PRODUTO ?? 0,
                                DS_PRODUTO = y.DS_PRODUTO,
                                VL_UNITARIO = i.VL_UNITARIO ?? 0,
                                QUANTIDADE = i.QUANTIDADE ?? 0,
                                QUANTIDADEORIGINAL = i.QUANTIDADE ?? 0,
                                VL_DESCONTO = i.VL_DESCONTO ?? 0,
                                VL_ACRESCIMO = i.VL_ACRESCIMO ?? 0,
                                VL_SUBTOTAL = i.VL_SUBTOTAL ?? 0,
                                DT_CAD = i.DT_CAD,
                                ST_IMPRESSO = i.ST_IMPRESSO ?? null,
                                ST_PAGO = i.ST_PAGO ?? false,
                                ST_ATIVO = i.ST_ATIVO,
                                ST_P_C = i.ST_P_C ?? null,
                                DS_CANCELAMENTO = i.DS_CANCELAMENTO,
                                OBS = i.OBS,
                                HORAPRINT = i.HORAPRINT ?? null,
                                CD_MESA = db.TB_GOU_PEDIDO.Where(p => p.CD_PEDIDO == i.CD_PEDIDO).FirstOrDefault().CD_MESA ?? "",
                                TOTALCOMPLEMENTOS = i.TB_GOU_ITEMCOMPLEMENTO.Sum(p => p.VALOR) ?? 0,
                                JAIMPRESSO = db.TB_GOU_AGENDAPRINT.Count(p => p.CD_ITEMPEDIDO == i.CD_ITEMPEDIDO) > 0 ? (db.TB_GOU_AGENDAPRINT.Where(p => p.CD_ITEMPEDIDO == i.CD_ITEMPEDIDO).FirstOrDefault().ST_IMPRESSO ?? false ? true : (i.ST_IMPRESSO == "S" ? true : false)) : false
                            };

            // A filter is added only for a non-empty argument. So each argument must be non-null,
            // and a non-empty one must hold an integer that Convert.ToInt32 accepts when the query
            // runs.
            if (vNrPedido.Length > 0)
                vRegistro = vRegistro.Where(i => i.CD_PEDIDO == Convert.ToInt32(vNrPedido));
            if (vProduto.Length > 0)
                vRegistro = vRegistro.Where(i => i.CD_PRODUTO == Convert.ToInt32(vProduto));
            if (vCdItem.Length > 0)
                vRegistro = vRegistro.Where(i => i.CD_ITEMPEDIDO == Convert.ToInt32(vCdItem));
            if (vCdItem.Length > 0)
                vRegistro = vRegistro.Where(i => i.CD_ITEMPEDIDO == Convert.ToInt32(vCdItem));

            return vRegistro;
        }
        /// <summary>
        /// Returns paid, active items, newest order code first, as a deferred query.
        /// Whitespace-only bounds are skipped because each bound is trimmed before its length
        /// check.
        /// </summary>
        public static IQueryable<TB_GOU_ITEMPEDIDO> BuscarItensTotal(string vCodigo, string DataHoraI, string DataHoraF)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            var vRegistro = (from i in db.TB_GOU_ITEMPEDIDO
                             where i.ST_PAGO == true && i.ST_ATIVO == "A"
                             select i).OrderByDescending(i => i.CD_PEDIDO);
            // The start bound is inclusive, taken exactly as given.
            if (DataHoraI.Trim().Length > 0)
                vRegistro = vRegistro.Where(i => i.DT_CAD >= Convert.ToDateTime(DataHoraI.Trim())).OrderByDescending(i => i.CD_PEDIDO);
            // The end bound is moved one day ahead less one second. For example, a date given at
            // midnight covers up to 23:59:59 of that day, but a value at 10:00 reaches 09:59:59 of
            // the following day.
            if (DataHoraF.Trim().Length > 0)
                vRegistro = vRegistro.Where(i => i.DT_CAD <= Convert.ToDateTime(DataHoraF.Trim()).AddDays(1).AddSeconds(-1)).OrderByDescending(i => i.CD_PEDIDO);
            return vRegistro;
        }
        /// <summary>
        /// Returns every print-agenda row, unfiltered, as a deferred query.
        /// </summary>
        public static IQueryable<TB_GOU_AGENDAPRINT> BuscarItensAgendado()
        {
            DALDataContext db = ObjetoBanco.DataContext;
            var vRegistro = from i in db.TB_GOU_AGENDAPRINT
                            select i;
            return vRegistro;
        }
        /// <summary>
        /// Physically removes an item and its complement rows within the tracked transaction. It
        /// writes no stock rows and does not touch TB_GOU_ITEMADICIONAL.
        /// </summary>
        public static void DeletarItem(TregistroItem vregistro, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                // Complements are removed first, each submitted on its own, so no complement row
                // is left pointing at the item code being removed.
                List<TB_GOU_ITEMCOMPLEMENTO> vComplementos = ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO.Where(i => i.CD_ITEMPEDIDO == vregistro.CD_ITEMPEDIDO).ToList();
                for (int i = 0; i < vComplementos.Count; i++)
                {
                    ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO.DeleteOnSubmit(vComplementos[i]);
                    ObjetoBanco.DataContext.SubmitChanges();
                }
                // Any failure in the lookup, the delete or the submits rolls back the tracked
                // transaction before the error is rethrown.
                var vItem = ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == vregistro.CD_ITEMPEDIDO);
                ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.DeleteOnSubmit(vItem);
                ObjetoBanco.DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Cancels a whole item in place: the row stays with status "C". When stock control is on,
        /// "E" rows are written for the full quantity. No transaction is opened here, and each
        /// SubmitChanges runs as it is reached.
        /// </summary>
        public static void CancelaItem(TregistroItem ItemPedido)
        {
            try
            {
                TB_GOU_ITEMPEDIDO vItem = ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == ItemPedido.CD_ITEMPEDIDO);
                // Complements are read before the item is changed so that their stock rows can be
                // written afterwards.
                List<TB_GOU_ITEMCOMPLEMENTO> vComplementos = ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == ItemPedido.CD_ITEMPEDIDO).ToList();
                // The row is marked cancelled and unpaid, with ST_P_C cleared and the print flag
                // nulled.
                vItem.ST_ATIVO = "C";
                vItem.ST_PAGO = false;
                vItem.ST_P_C = "";
                vItem.DT_ALT = ObjetoBanco.Data_Servidor();
                vItem.ST_IMPRESSO = null;
                vItem.DS_CANCELAMENTO = ItemPedido.DS_CANCELAMENTO;
                ObjetoBanco.DataContext.SubmitChanges();
                // The "E" rows mirror the item: one for the product at its full quantity and unit
                // value, one per complement at its own quantity with VALOR as the unit value, and
                // one per composition component at value 0.
                if (LanParametros.Buscar().ToList()[0].ST_ESTOQUE ?? false)
                {
                    TB_EST_ESTOQUE regEstoque = new TB_EST_ESTOQUE();
                    // The company is read through the item's parent order.
                    regEstoque.CD_EMPRESA = vItem.TB_GOU_PEDIDO.CD_EMPRESA;
                    regEstoque.CD_PRODUTO = vItem.CD_PRODUTO;
                    regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                    regEstoque.QUANTIDADE = vItem.QUANTIDADE;
                    regEstoque.TP_ESTOQUE = "E";
                    regEstoque.VL_UNITARIO = vItem.VL_UNITARIO;
                    ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                    ObjetoBanco.DataContext.SubmitChanges();
                    // Each complement's "E" row is submitted on its own.
                    for (int x = 0; x < vComplementos.Count; x++)
                    {
                        regEstoque = new TB_EST_ESTOQUE();
                        regEstoque.CD_EMPRESA = vItem.TB_GOU_PEDIDO.CD_EMPRESA;
                        regEstoque.CD_PRODUTO = vComplementos[x].CD_PRODUTO;
                        regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                        regEstoque.QUANTIDADE = vComplementos[x].QUANTIDADE;
                        regEstoque.TP_ESTOQUE = "E";
                        regEstoque.VL_UNITARIO = vComplementos[x].VALOR;
                        ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                        ObjetoBanco.DataContext.SubmitChanges();
                    }
                    // The composition rows are queued in the loop and submitted together after it.
                    List<Estoque.LanProdutoComposicao> listaProdutoComposto = BLL.Estoque.LanProduto.BuscarFichaComposicao(vItem.CD_PRODUTO.ToString(), "").ToList();
                    for (int z = 0; z < listaProdutoComposto.Count; z++)
                    {
                        regEstoque = new TB_EST_ESTOQUE();
                        regEstoque.CD_EMPRESA = vItem.TB_GOU_PEDIDO.CD_EMPRESA;
                        regEstoque.CD_PRODUTO = listaProdutoComposto[z].CD_PRODUTO_COMPOSTO;
                        regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                        // The component quantity per unit times the item quantity, as the exit
                        // in GravarItem took it.
                        regEstoque.QUANTIDADE = listaProdutoComposto[z].QUANTIDADE * vItem.QUANTIDADE;
                        regEstoque.TP_ESTOQUE = "E";
                        regEstoque.VL_UNITARIO = 0;
                        ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                    }
                    ObjetoBanco.DataContext.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Cancels quantidade units of an item. If that uses up the whole quantity, the row itself
        /// is marked "C". Otherwise, the row and its complements are reduced, and the cancelled
        /// units are saved as a new "C" item. Either way, when stock control is on, "E" rows for
        /// quantidade follow.
        /// </summary>
        public static void CancelaItemQuantidade(TregistroItem ItemPedido, decimal quantidade)
        {
            try
            {
                TB_GOU_ITEMPEDIDO vItem = ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.FirstOrDefault(p => p.CD_ITEMPEDIDO == ItemPedido.CD_ITEMPEDIDO);
                List<TB_GOU_ITEMCOMPLEMENTO> vComplementos = ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO.Where(p => p.CD_ITEMPEDIDO == ItemPedido.CD_ITEMPEDIDO).ToList();
                // The variable subtotal holds the remaining quantity, not a value. For example, a
                // quantity of 3 with 1 cancelled leaves 2.
                decimal? subtotal = vItem.QUANTIDADE - quantidade;
                // With nothing left, only the status, DT_ALT, print flag and cancellation reason
                // change. Complements and VL_SUBTOTAL keep their values, and no new item is
                // written.
                if (subtotal == 0)
                {
                    vItem.ST_ATIVO = "C";
                    vItem.DT_ALT = ObjetoBanco.Data_Servidor();
                    vItem.ST_IMPRESSO = null;
                    vItem.DS_CANCELAMENTO = ItemPedido.DS_CANCELAMENTO;
                    ObjetoBanco.DataContext.SubmitChanges();
                }
                else
                {
                    // Each complement's value is rescaled by its unit value. For example, VALOR 6
                    // with QUANTIDADE 3, cancelling 1, gives a unit value of 2, quantity 2 and
                    // VALOR 4.
                    for (int i = 0; i < vComplementos.Count; i++)
                    {
                        vComplementos[i].VALOR = vComplementos[i].VALOR / vComplementos[i].QUANTIDADE;
                        vComplementos[i].QUANTIDADE = vComplementos[i].QUANTIDADE - quantidade;
                        vComplementos[i].VALOR = vComplementos[i].VALOR * vComplementos[i].QUANTIDADE;
                        vComplementos[i].QUANTIDADE_REPORT = !(vComplementos[i].VALOR < 0) ? (vComplementos[i].QUANTIDADE == 0.5m ? "1/2" : (vComplementos[i].QUANTIDADE == 0.333m ? "1/3" : (vComplementos[i].QUANTIDADE == 0.25m ? "1/4" : (vComplementos[i].QUANTIDADE == 0.2m ? "1/5" : (vComplementos[i].QUANTIDADE == 0.1667m ? "1/6" : vComplementos[i].QUANTIDADE.ToString()))))) : "Sem";
                        ObjetoBanco.DataContext.SubmitChanges();
                    }

                    vItem.DT_ALT = ObjetoBanco.Data_Servidor();
                    // This reads the complements back after the rescaled values were submitted in
                    // the loop above, so the sum reflects the new amounts.
                    IQueryable<TregistroItemComplemento> vComplemento = LanItemComplemento.BuscarComplementos(0, ItemPedido.CD_ITEMPEDIDO);
                    // The new subtotal is the remaining quantity times the unit value, plus the
                    // complement total, plus the surcharge and minus the discount, both prorated
                    // per unit. For example, quantity 3, unit 10, cancel 1, complements 4,
                    // surcharge 3 and discount 0 give 2×10 + 4 + (3/3)×2 = 26.
                    vItem.VL_SUBTOTAL = ((vItem.QUANTIDADE - quantidade) * vItem.VL_UNITARIO) + (vComplemento.Count() > 0 ? vComplemento.Sum(p => p.VALOR) : 0) + (((vItem.VL_ACRESCIMO ?? 0) / vItem.QUANTIDADE) * (vItem.QUANTIDADE - quantidade)) - (((vItem.VL_DESCONTO ?? 0) / vItem.QUANTIDADE) * (vItem.QUANTIDADE - quantidade));
                    // The quantity is reduced only after the subtotal, because the proration above
                    // divides by the old quantity.
                    vItem.QUANTIDADE = vItem.QUANTIDADE - quantidade;
                    ObjetoBanco.DataContext.SubmitChanges();
                    TregistroPedido ItemPedidoNovo = new TregistroPedido();
                    ItemPedidoNovo.CD_PEDIDO = ItemPedido.CD_PEDIDO;
                    // The company comes from the first active order found with this code.
                    ItemPedidoNovo.CD_EMPRESA = LanPedido.Buscar(ItemPedido.CD_PEDIDO.ToString(), "", "A", "").FirstOrDefault().CD_EMPRESA;
                    // The cancelled portion is saved through GravarItem as a new item, without a
                    // stock exit: its units return to stock through the entries below.
                    ItemPedidoNovo.Items.Add(new TregistroItem
                    {
                        CD_PRODUTO = ItemPedido.CD_PRODUTO,
                        VL_UNITARIO = ItemPedido.VL_UNITARIO,
                        QUANTIDADE = quantidade,
                        VL_DESCONTO = ItemPedido.VL_DESCONTO / quantidade,
                        VL_ACRESCIMO = ItemPedido.VL_ACRESCIMO / quantidade,
                        VL_SUBTOTAL = (ItemPedido.VL_UNITARIO * quantidade) - (ItemPedido.VL_DESCONTO / quantidade) + (ItemPedido.VL_ACRESCIMO / quantidade),
                        ST_ATIVO = "C",
                        DS_CANCELAMENTO = ItemPedido.DS_CANCELAMENTO,
                        ST_IMPRESSO = null,
                        OBS = ItemPedido.OBS,
                        CD_USUARIO = ItemPedido.CD_USUARIO
                    });
                    int o = 0;
                    // MovEstoque false keeps GravarItem from writing "S" rows for the cancelled
                    // portion. The local o only satisfies the ref parameter.
                    GravarItem(ItemPedidoNovo, ref o, false, false);
                }
                // Stock entries use quantidade for the item and every complement, and the
                // per-unit amount times quantidade for every component.
                if (LanParametros.Buscar().ToList()[0].ST_ESTOQUE ?? false)
                {
                    TB_EST_ESTOQUE regEstoque = new TB_EST_ESTOQUE();
                    regEstoque.CD_EMPRESA = vItem.TB_GOU_PEDIDO.CD_EMPRESA;
                    regEstoque.CD_PRODUTO = vItem.CD_PRODUTO;
                    regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                    regEstoque.QUANTIDADE = quantidade;
                    regEstoque.TP_ESTOQUE = "E";
                    regEstoque.VL_UNITARIO = vItem.VL_UNITARIO;
                    ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                    ObjetoBanco.DataContext.SubmitChanges();
                    // In the partial branch, vComplementos holds the rescaled rows, so VALOR here
                    // is each complement's reduced total. In the full branch, it is the unchanged
                    // value.
                    for (int x = 0; x < vComplementos.Count; x++)
                    {
                        regEstoque = new TB_EST_ESTOQUE();
                        regEstoque.CD_EMPRESA = vItem.TB_GOU_PEDIDO.CD_EMPRESA;
                        regEstoque.CD_PRODUTO = vComplementos[x].CD_PRODUTO;
                        regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                        regEstoque.QUANTIDADE = quantidade;
                        regEstoque.TP_ESTOQUE = "E";
                        regEstoque.VL_UNITARIO = vComplementos[x].VALOR;
                        ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                        ObjetoBanco.DataContext.SubmitChanges();
                    }
                    List<Estoque.LanProdutoComposicao> listaProdutoComposto = BLL.Estoque.LanProduto.BuscarFichaComposicao(vItem.CD_PRODUTO.ToString(), "").ToList();
                    for (int z = 0; z < listaProdutoComposto.Count; z++)
                    {
                        regEstoque = new TB_EST_ESTOQUE();
                        regEstoque.CD_EMPRESA = vItem.TB_GOU_PEDIDO.CD_EMPRESA;
                        regEstoque.CD_PRODUTO = listaProdutoComposto[z].CD_PRODUTO_COMPOSTO;
                        regEstoque.DT_CAD = ObjetoBanco.Data_Servidor();
                        regEstoque.QUANTIDADE = listaProdutoComposto[z].QUANTIDADE * quantidade;
                        regEstoque.TP_ESTOQUE = "E";
                        regEstoque.VL_UNITARIO = 0;
                        ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(regEstoque);
                    }
                    ObjetoBanco.DataContext.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
