/*
 * Defines the in-memory order TregistroPedido and the static LanPedido operations on
 * TB_GOU_PEDIDO. Gravar creates or updates an order, closes a matching table reservation, saves
 * the items through LanItem.GravarItem and optionally a duplicata, with every step sharing one
 * transacao counter. The Buscar methods return deferred queries, either projected into
 * TregistroPedido or as raw rows, and the smaller methods change single flags. Methods that take a
 * db argument work on the caller's context; the others use DAL.ObjetoBanco.DataContext. The static
 * field cd_pedido is written by Gravar and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utils;

namespace BLL.Pedido
{
    public class TListPedido : List<TregistroPedido> { }
    public class TregistroPedido
    {
        public int       CD_PEDIDO       { get; set; }
        public int       CD_EMPRESA      { get; set; }
        public int       CD_CLIFOR       { get; set; }
        public int       CD_USUARIO      { get; set; }
        public string    CD_AMBIENTE     { get; set; }
        public string    CD_MESA         { get; set; }
        public string    CD_ENTREGA      { get; set; }
        public string    NR_CARTAO       { get; set; }
        public string    ST_STATUS       { get; set; }
        public string    ST_ATIVO        { get; set; }
        public bool?     ST_NFCe         { get; set; }
        public bool?     ST_VENDADIRETA  { get; set; }
        public string    TP_MOVIMENTO    { get; set; }
        public decimal?  VL_ACRESCIMO    { get; set; }
        public decimal?  VL_DESCONTO     { get; set; }
        public bool?     ST_IMPRESSO     { get; set; }
        public DateTime? DT_CAD          { get; set; }
        public DateTime? DT_ALT          { get; set; }
        public decimal?  TotalCredido   { get; set; }
        public TListItem Items           { get; set; }

        /// <summary>
        /// Elapsed time since DT_CAD by the server clock; it throws if DT_CAD is null. Only the
        /// Hours and Minutes components are used, so whole days drop out: 26 h 30 m shows as "02 h
        /// 30 m". The setter discards any value.
        /// </summary>
        public string TempoAberto
        {
            get 
            {
                TimeSpan diferenca = DAL.ObjetoBanco.Data_Servidor().Subtract(DT_CAD.Value);
                return diferenca.Hours.ToString().PadLeft(2,'0') + " h " + diferenca.Minutes.ToString().PadLeft(2,'0') + " m";
            }
            set { }
        }

        public TregistroPedido()
        {
            CD_PEDIDO          = 0;
            CD_EMPRESA         = 0;
            CD_CLIFOR          = 0;
            CD_USUARIO         = 0;
            CD_AMBIENTE        = String.Empty;
            CD_MESA            = String.Empty;
            CD_ENTREGA         = String.Empty;
            NR_CARTAO          = String.Empty;
            ST_STATUS          = String.Empty;
            ST_ATIVO           = String.Empty;
            ST_NFCe            = false;
            ST_VENDADIRETA     = false;
            ST_IMPRESSO        = false;
            TP_MOVIMENTO       = String.Empty;
            VL_DESCONTO        = 0;
            VL_ACRESCIMO       = 0;
            TotalCredido       = 0;
            Items              = new TListItem();
        }
    }
    public static class LanPedido
    {
        /// <summary>
        /// Holds the key of the order Gravar is processing. It is set from the input at the start
        /// and replaced by the saved key after SubmitChanges.
        /// </summary>
        public static int cd_pedido;

        /// <summary>
        /// Saves whatever changes are pending on db; vRegistro itself is not used, and any
        /// exception is rethrown.
        /// </summary>
        public static void AtualizaPedido(DAL.DALDataContext db, DAL.TB_GOU_PEDIDO vRegistro)
        {
            try
            {
                db.SubmitChanges();                              
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Flow: check for a duplicate open order, fill a new or loaded row, insert it in INCLUIR
        /// mode, save it, close the table's reservation, save the items, add the optional duplicata
        /// and commit. Any failure rolls back the same transacao.
        /// </summary>
        public static void Gravar(TregistroPedido vPedido, Financeiro.TregistroDuplicata vDuplicata, padroes.vModo vModo, ref int transacao, bool sPedidos = false)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);

                cd_pedido = vPedido.CD_PEDIDO;

                // Looks for an open, active order for the same company on the same table, or on
                // the same card when CD_MESA is zero. CD_MESA must hold a number, or Convert
                // throws. Only orders opened since the start of yesterday count.
                var ped_mesa = Buscar("", "", "A", "").Where(p => (Convert.ToInt32(vPedido.CD_MESA) > 0 ? p.CD_MESA == vPedido.CD_MESA : p.NR_CARTAO == vPedido.NR_CARTAO) && p.ST_STATUS != "F" && p.ST_ATIVO == "A" && p.CD_EMPRESA == vPedido.CD_EMPRESA && p.DT_CAD >= DAL.ObjetoBanco.Data_Servidor().Date.AddDays(-1)).AsParallel();
                // When creating a new order (key 0) and an open order already matches, the method
                // returns without saving anything.
                if (ped_mesa.Count() > 0 && cd_pedido == 0) return;

                // A nonzero key that matches no row leaves pdv null, so the next assignment throws
                // and the catch rolls back.
                var pdv = cd_pedido == 0 ? new DAL.TB_GOU_PEDIDO() : DAL.ObjetoBanco.DataContext.TB_GOU_PEDIDO.Where(p => p.CD_PEDIDO == cd_pedido).FirstOrDefault();
                pdv.CD_EMPRESA      = vPedido.CD_EMPRESA;
                pdv.CD_CLIFOR       = vPedido.CD_CLIFOR;
                pdv.CD_AMBIENTE     = vPedido.CD_AMBIENTE;
                pdv.CD_MESA         = vPedido.CD_MESA;
                // Left-padding with zeros: an entrega "7" becomes "007" and a card "12" becomes
                // "0012"; either value being null throws.
                pdv.CD_ENTREGA      = vPedido.CD_ENTREGA.PadLeft(3, '0');
                pdv.NR_CARTAO       = vPedido.NR_CARTAO.PadLeft(4, '0');
                pdv.ST_STATUS       = vPedido.ST_STATUS;
                pdv.ST_ATIVO        = vPedido.ST_ATIVO;
                pdv.ST_NFCe         = vPedido.ST_NFCe;
                pdv.ST_VENDADIRETA  = vPedido.ST_VENDADIRETA;
                pdv.TP_MOVIMENTO    = vPedido.TP_MOVIMENTO;
                pdv.ST_IMPRESSO     = vPedido.ST_IMPRESSO;
                // The surcharge accumulates and the discount replaces: a stored surcharge of 5
                // plus an incoming 3 gives 8, an incoming discount of 2 overwrites the stored one,
                // and 0 or null keeps the stored value.
                pdv.VL_ACRESCIMO    = vPedido.VL_ACRESCIMO > 0 ? ((pdv.VL_ACRESCIMO ?? 0) + vPedido.VL_ACRESCIMO) : pdv.VL_ACRESCIMO;
                pdv.VL_DESCONTO     = vPedido.VL_DESCONTO  > 0 ? vPedido.VL_DESCONTO  : pdv.VL_DESCONTO;
                pdv.DT_ALT          = DAL.ObjetoBanco.Data_Servidor();
                
                // Only INCLUIR sets the user and creation date and queues the insert; DT_CAD set
                // here is what the duplicate check and TempoAberto read later.
                if (vModo == padroes.vModo.INCLUIR)
                {
                    // An incoming user of 0 falls back to the logged-in user in DadosLogin.
                    pdv.CD_USUARIO = vPedido.CD_USUARIO == 0 ? DadosLogin.CD_Usuario : vPedido.CD_USUARIO;
                    pdv.DT_CAD = DAL.ObjetoBanco.Data_Servidor();

                    DAL.ObjetoBanco.DataContext.TB_GOU_PEDIDO.InsertOnSubmit(pdv);
                }

                DAL.ObjetoBanco.DataContext.SubmitChanges();

                // After SubmitChanges pdv.CD_PEDIDO holds the key as saved, which the items and
                // duplicata below must use.
                cd_pedido = pdv.CD_PEDIDO;

                if (vModo == padroes.vModo.INCLUIR)
                {
                    // Only the first active reservation found for the table is set to "F"; any
                    // others stay as they are.
                    var reserva = BLL.Gourmet.LanReservaMesa.Buscar("", vPedido.CD_MESA, "A");
                    if (reserva.Count() > 0)
                    {
                        reserva.ToList()[0].STATUS = "F";
                        DAL.ObjetoBanco.DataContext.SubmitChanges();
                    }
                }

                // The saved key is copied back into vPedido because GravarItem reads the order key
                // from it.
                vPedido.CD_PEDIDO = pdv.CD_PEDIDO;
                LanItem.GravarItem(vPedido, ref transacao, true, sPedidos);

                // The duplicata is optional; when present it is tied to the order by CD_PEDIDO and
                // by NR_DOC holding the key as text.
                if (vDuplicata != null)
                {
                    vDuplicata.CD_PEDIDO = cd_pedido;
                    vDuplicata.NR_DOC = cd_pedido.ToString();
                    BLL.Financeiro.LanDuplicata.Gravar(vDuplicata, padroes.vModo.INCLUIR, ref transacao);
                }

                // Commit comes only after the nested item and duplicata saves, which received the
                // same transacao counter.
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sets ST_NFCe on the caller's context and saves at once; a key with no row throws when p
        /// is used, rethrown with only its message.
        /// </summary>
        public static void Editar(int vCdPedido, bool status, DAL.DALDataContext db)
        {
            try
            {
                var p = db.TB_GOU_PEDIDO.Where(t => t.CD_PEDIDO == vCdPedido).FirstOrDefault();
                p.ST_NFCe = status;
                db.SubmitChanges();
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Inserts the couvert when its key is 0; otherwise SubmitChanges saves the context's
        /// pending edits.
        /// </summary>
        public static void GravarCouvert(DAL.TB_GOU_COUVERT vRegistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);

                if (vRegistro.CD_COUVERT == 0)
                    DAL.ObjetoBanco.DataContext.TB_GOU_COUVERT.InsertOnSubmit(vRegistro);

                DAL.ObjetoBanco.DataContext.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Marks the order as printed with status "E" inside a TransactionScope. Complete before
        /// disposal commits; an exception before Complete leaves the scope to roll back.
        /// </summary>
        public static void AtualizaTRUEtImpresso(int vCdPedido, DAL.DALDataContext db)
        {
            try
            {
                using (System.Transactions.TransactionScope transscope = new System.Transactions.TransactionScope())
                {
                    var p = db.TB_GOU_PEDIDO.Where(t => t.CD_PEDIDO == vCdPedido).FirstOrDefault();
                    p.ST_IMPRESSO = true;
                    p.ST_STATUS = "E";
                    db.SubmitChanges();

                    transscope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deferred query of orders with the given ST_ATIVO (default "A"), projected into
        /// TregistroPedido. An empty string skips its filter, null arguments throw on Length, and
        /// the numeric arguments must parse when the query runs.
        /// </summary>
        public static IQueryable<TregistroPedido> Buscar(string vNrPedido, string vClifor, string vSt_Ativo = "A", string vMesa = "")
        {
            var db = DAL.ObjetoBanco.DataContext;

            var contas = (from i in db.TB_GOU_PEDIDO
                          where i.ST_ATIVO == vSt_Ativo
                          select new TregistroPedido
                          {
                              CD_PEDIDO     = i.CD_PEDIDO,
                              CD_AMBIENTE   = i.CD_AMBIENTE,
                              CD_CLIFOR     = i.CD_CLIFOR ?? 0,
                              CD_EMPRESA    = i.CD_EMPRESA ?? 0,
                              CD_USUARIO    = i.CD_USUARIO ?? 0,
                              CD_MESA       = i.CD_MESA,
                              CD_ENTREGA    = i.CD_ENTREGA,
                              NR_CARTAO     = i.NR_CARTAO,
                              ST_ATIVO      = i.ST_ATIVO,
                              ST_STATUS     = i.ST_STATUS,
                              ST_NFCe       = i.ST_NFCe,
                              ST_VENDADIRETA= i.ST_VENDADIRETA,
                              TP_MOVIMENTO  = i.TP_MOVIMENTO,
                              ST_IMPRESSO   = i.ST_IMPRESSO,
                              VL_DESCONTO   = i.VL_DESCONTO,
                              VL_ACRESCIMO  = i.VL_ACRESCIMO,
                              DT_CAD        = i.DT_CAD,
                              DT_ALT        = i.DT_ALT
                          });
            if (vNrPedido.Length > 0)
                contas = contas.Where(i => i.CD_PEDIDO == Convert.ToInt32(vNrPedido));
            if (vClifor.Length > 0)
                contas = contas.Where(i => i.CD_CLIFOR == Convert.ToInt32(vClifor));
            if (vMesa.Length > 0)
                contas = contas.Where(i => i.CD_MESA == vMesa);

            return contas;
        }
        /// <summary>
        /// Same projection as Buscar, filtered only by client; ST_VENDADIRETA, VL_DESCONTO and
        /// VL_ACRESCIMO are not mapped and keep the constructor's false, 0 and 0.
        /// </summary>
        public static IQueryable<TregistroPedido> BuscarNrEntrega(string vClifor, string vSt_Ativo = "A")
        {
            var db = DAL.ObjetoBanco.DataContext;

            var contas = (from i in db.TB_GOU_PEDIDO
                          where i.ST_ATIVO == vSt_Ativo
                          select new TregistroPedido
                          {
                              CD_PEDIDO     = i.CD_PEDIDO,
                              CD_AMBIENTE   = i.CD_AMBIENTE,
                              CD_CLIFOR     = i.CD_CLIFOR ?? 0,
                              CD_EMPRESA    = i.CD_EMPRESA ?? 0,
                              CD_USUARIO    = i.CD_USUARIO ?? 0,
                              CD_MESA       = i.CD_MESA,
                              CD_ENTREGA    = i.CD_ENTREGA,
                              NR_CARTAO     = i.NR_CARTAO,
                              ST_ATIVO      = i.ST_ATIVO,
                              ST_STATUS     = i.ST_STATUS,
                              ST_NFCe       = i.ST_NFCe,
                              TP_MOVIMENTO  = i.TP_MOVIMENTO,
                              ST_IMPRESSO   = i.ST_IMPRESSO,
                              DT_CAD        = i.DT_CAD,
                              DT_ALT        = i.DT_ALT
                          });
            if (vClifor.Length > 0)
                contas = contas.Where(i => i.CD_CLIFOR == Convert.ToInt32(vClifor));

            return contas;
        }
        /// <summary>
        /// Returns raw rows in descending key order, and only those with ST_ATIVO "A" and ST_STATUS
        /// "F".
        /// </summary>
        public static IQueryable<DAL.TB_GOU_PEDIDO> Buscar(string vCodigo, string DataHoraI, string DataHoraF)
        {
            var db = DAL.ObjetoBanco.DataContext;

            var contas = (from i in db.TB_GOU_PEDIDO orderby i.CD_PEDIDO descending select i);

            if (DataHoraI.Trim().Length > 0)
                contas = (from i in contas where i.DT_CAD >= Convert.ToDateTime(DataHoraI.Trim()) orderby i.CD_PEDIDO descending select i);
            if (DataHoraF.Trim().Length > 0)
                contas = (from i in contas where i.DT_CAD <= Convert.ToDateTime(DataHoraF.Trim()).AddDays(1).AddSeconds(-1) orderby i.CD_PEDIDO descending select i);
            if (vCodigo.Length > 0)
                contas = (from i in contas where i.CD_PEDIDO == Convert.ToInt32(vCodigo) orderby i.CD_PEDIDO descending select i);

            return (from a in contas where a.ST_ATIVO == "A" && a.ST_STATUS == "F" select a);
        }
    }
}
