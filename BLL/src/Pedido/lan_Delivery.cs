/*
 * Reads and writes delivery rows in TB_GOU_DELIVERY. Gravar either creates a row or updates the
 * one found by delivery code, or by order code when that code is 0, then submits and commits
 * within the transaction tracked by the ref counter. Deletar removes one row by code and submits
 * at once. Buscar builds a filtered, deferred query. TlanDelivery is a flat record of delivery
 * data with every string preset to empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DAL;
using System.Transactions;
using Utils;

namespace BLL.Pedido
{
    // lista de delivery
    public class TListDelivery : List<TlanDelivery> { }

    // registro de delivery
    public class TlanDelivery
    {
        public int CD_DELIVERY      { get; set; }
        public int CD_PEDIDO        { get; set; }
        public string CD_ENTREGA    { get; set; }
        public int CD_ENTREGADOR    { get; set; }
        public string NM_ENTREGADOR { get; set; }
        public string ST_STATUS     { get; set; }
        public string FORMA_PAGAMENTO { get; set; }
        public decimal VL_TROCO     { get; set; }
        public decimal VL_ENTREGA   { get; set; }
        public decimal VL_SUBTOTAL_P     { get; set; }
        public string NM_CLIFOR     { get; set; }
        public string ENDERECO      { get; set; }
        public string TELEFONE      { get; set; }
        public string CEP           { get; set; }
        public string OBS           { get; set; }
        public DateTime? DT_Cad     { get; set; }
        public DateTime? DT_Alt     { get; set; }

        /// <summary>
        /// Strings start empty rather than null; the two dates stay null until set.
        /// </summary>
        public TlanDelivery()
        {
            CD_DELIVERY = 0;
            CD_PEDIDO = 0;
            CD_ENTREGA = "";
            CD_ENTREGADOR = 0;
            NM_ENTREGADOR = "";
            ST_STATUS    = "";
            FORMA_PAGAMENTO = "";
            VL_TROCO = 0;
            VL_ENTREGA = 0;
            VL_SUBTOTAL_P = 0;
            NM_CLIFOR   = "";
            ENDERECO    = "";
            TELEFONE    = "";
            CEP         = "";
            OBS         = "";
        }
    }

    // classe para layer de delivery
    public static class LanDelivery
    {
        public static void Gravar(TB_GOU_DELIVERY vregistro, padroes.vModo vModo, ref int transacao)
        {
            // This must run before any change and pairs with the Commit at the end; both take the
            // same ref counter.
            ObjetoBanco.StatusTran(ref transacao);

            DALDataContext db = ObjetoBanco.DataContext;

            // In any mode other than INCLUSAO a matching row must already exist; with CD_DELIVERY
            // 0, the first row for the order is taken.
            TB_GOU_DELIVERY i = vModo == padroes.vModo.INCLUSAO ? new TB_GOU_DELIVERY() : db.TB_GOU_DELIVERY.FirstOrDefault(p => vregistro.CD_DELIVERY == 0 ? p.CD_PEDIDO == vregistro.CD_PEDIDO : p.CD_DELIVERY == vregistro.CD_DELIVERY);

            i.CD_DELIVERY = vregistro.CD_DELIVERY == 0 ? i.CD_DELIVERY : vregistro.CD_DELIVERY;
            i.CD_PEDIDO = vregistro.CD_PEDIDO;
            // Zero or null for deliverer or delivery fee keeps the stored value, while order and
            // status are always overwritten; for example, an update with VL_ENTREGA 0 leaves an
            // earlier 5.00 in place.
            i.CD_ENTREGADOR = (vregistro.CD_ENTREGADOR == 0 || vregistro.CD_ENTREGADOR == null) ? i.CD_ENTREGADOR : vregistro.CD_ENTREGADOR;
            i.ST_STATUS = vregistro.ST_STATUS;
            i.VL_ENTREGA = (vregistro.VL_ENTREGA == 0 || vregistro.VL_ENTREGA == null) ? i.VL_ENTREGA : vregistro.VL_ENTREGA;
            // DT_ALT gets server time on every save, DT_CAD only on insert.
            i.DT_ALT = ObjetoBanco.Data_Servidor();

            // In case this is a new item, add to LINQ table context
            if (vModo == padroes.vModo.INCLUSAO)
            {
                i.DT_CAD = ObjetoBanco.Data_Servidor();
                db.TB_GOU_DELIVERY.InsertOnSubmit(i);
            }

            // Flush all database operations
            db.SubmitChanges();

            ObjetoBanco.Commit(ref transacao);            
        }

        public static void Deletar(TB_GOU_DELIVERY vregistro)
        {
            var db = ObjetoBanco.DataContext;

            // This query is really meant for individual rows, so we need to instantiate the row
            var q = db.TB_GOU_DELIVERY.FirstOrDefault(p => p.CD_DELIVERY == vregistro.CD_DELIVERY);

            // Delete
            db.TB_GOU_DELIVERY.DeleteOnSubmit(q);
            // Changes are submitted right away, without the transaction counter that Gravar uses.
            db.SubmitChanges();
        }

        /// <summary>
        /// Empty strings skip their filter; the query is deferred.
        /// </summary>
        public static IQueryable<TB_GOU_DELIVERY> Buscar(string vCdPedido, string vCdEntregador, string vStatus)
        {
            var db = ObjetoBanco.DataContext;
            IQueryable<TB_GOU_DELIVERY> q = db.TB_GOU_DELIVERY;
            // Each argument must be non-null since Length is read; the filters that apply are
            // combined with AND.
            if (vCdPedido.Length > 0) q = q.Where(p => p.CD_PEDIDO == Convert.ToInt32(vCdPedido));
            if (vCdEntregador.Length > 0) q = q.Where(p => p.CD_ENTREGADOR == Convert.ToInt32(vCdEntregador));
            if (vStatus.Length > 0) q = q.Where(p => p.ST_STATUS == vStatus);
            return q;
        }
    }
}
