/*
 * Maintains restaurant table rows (TB_GOU_MESA) through the shared ObjetoBanco data context.
 * Gravar and Buscar run inside ObjetoBanco's StatusTran/Commit/RollBack cycle. Deletar and
 * VerificaMesaVirtualVasia work on a context the caller passes in and never commit.
 * VerificaMesaVirtualVasia takes the virtual tables from BuscarVirtuais and calls Deletar for each
 * one that lacks an open active order or an active item on one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using DAL;
using static Utils.padroes;

namespace BLL.Gourmet
{
    public static class LanMesas
    {
        #region TGOU_MESA

        public static void Gravar(TB_GOU_MESA vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;
                // In alter mode the existing row is found by CD_MESA and edited in place. The
                // context tracks it, so SubmitChanges writes an update without InsertOnSubmit.
                TB_GOU_MESA n_registro = (vModo == vModo.Incluir ? new TB_GOU_MESA() : db.TB_GOU_MESA.FirstOrDefault(p => p.CD_MESA == vregistro.CD_MESA));
                n_registro.CD_MESA = vregistro.CD_MESA;
                n_registro.CD_AMBIENTE = vregistro.CD_AMBIENTE;
                n_registro.ST_ATIVO = vregistro.ST_ATIVO;
                n_registro.ST_VIRTUAL = vregistro.ST_VIRTUAL;
                // DT_ALT gets the server time on every save, while DT_CAD is set only when the row
                // is created.
                n_registro.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == vModo.Incluir)
                {
                    n_registro.DT_CAD = ObjetoBanco.Data_Servidor();
                    db.TB_GOU_MESA.InsertOnSubmit(n_registro); 
                }
                db.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception Erroex)
            {
                ObjetoBanco.RollBack(ref transacao);
                // After the rollback only the original message is passed up; the original
                // exception type and stack trace are lost.
                throw new Exception(Erroex.Message);
            }
        }
        public static IQueryable<TB_GOU_MESA> BuscarVirtuais()
        {
            DALDataContext db = ObjetoBanco.DataContext;

            // Returns a deferred query over ObjetoBanco.DataContext; rows are read only when the
            // result is enumerated.
            return from i in db.TB_GOU_MESA
                   where i.ST_VIRTUAL == true 
                   select i;
        }

        public static IQueryable<TlanMesa> Buscar(string vMesa, string vDSAmbiente, int vCdAmbiente)
        {
            int transacao = 0;

            try
            {
                //Inicia a transação
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;

                var mesas = from i in db.TB_GOU_MESA
                          join y in db.TB_GOU_AMBIENTE on i.CD_AMBIENTE equals y.CD_AMBIENTE
                          select new TlanMesa
                          {
                              CD_MESA = i.CD_MESA,
                              DS_AMBIENTE = y.DS_AMBIENTE,
                              CD_AMBIENTE = i.CD_AMBIENTE ?? 0,
                              ST_ATIVO = i.ST_ATIVO,
                              ST_VIRTUAL = i.ST_VIRTUAL

                          };

                // An empty string or a zero code skips its filter. The table code is left-padded
                // with zeros to two characters, so "5" matches "05", while "123" stays unchanged
                // because PadLeft never truncates.
                if (vMesa.Length > 0) mesas = mesas.Where(i => i.CD_MESA == vMesa.PadLeft(2,'0'));
                if (vDSAmbiente.Length > 0) mesas = mesas.Where(i => i.DS_AMBIENTE.Contains(vDSAmbiente));
                if (vCdAmbiente > 0) mesas = mesas.Where(i => i.CD_AMBIENTE == vCdAmbiente);
                //Finaliza a transação
                ObjetoBanco.Commit(ref transacao);
                // The query is still deferred, so it runs when the caller enumerates it, after
                // Commit has already been called.
                return mesas;

            }
            catch (Exception Erroex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(Erroex.Message);
            }
        }
        public static void Deletar(DALDataContext db, TlanMesa vregistro, ref int transacao)
        {
            try
            {
                // Opens and commits no transaction; the row is removed by this SubmitChanges on
                // the caller's context.
                TB_GOU_MESA n_registro = (from p in db.TB_GOU_MESA where p.CD_MESA == vregistro.CD_MESA select p).FirstOrDefault();
                db.TB_GOU_MESA.DeleteOnSubmit(n_registro);
                db.SubmitChanges();
            }
            catch (Exception Erroex)
            {
                throw new Exception(Erroex.Message);
            }
        }
        public static void VerificaMesaVirtualVasia(DALDataContext db, ref int transacao)
        {
            List<TB_GOU_MESA> Mesas = BuscarVirtuais().ToList();
            if (Mesas.Count() == 0)
                return;

            for (int i = 0; i < Mesas.Count; i++)
            {
                List<TB_GOU_PEDIDO> p = (from a in db.TB_GOU_PEDIDO
                      where a.CD_MESA == Mesas[i].CD_MESA && a.ST_STATUS != "F" && a.ST_ATIVO == "A"
                      select a).ToList();

                List<TB_GOU_ITEMPEDIDO> item = (from a in db.TB_GOU_ITEMPEDIDO
                    join b in db.TB_GOU_PEDIDO on a.CD_PEDIDO equals b.CD_PEDIDO
                    where b.ST_STATUS != "F" && a.ST_ATIVO == "A" && b.CD_MESA == Mesas[i].CD_MESA
                    select a).ToList();

                TlanMesa lan_mesa = new TlanMesa();

                // Deletes the table if either list is empty. For example, a table with one order
                // whose status is not F but no active items on it is deleted.
                if (p.Count == 0 || item.Count == 0)
                {
                    lan_mesa.CD_MESA = Mesas[i].CD_MESA;
                    Deletar(db, lan_mesa, ref transacao);
                }
            }
        }
        #endregion
    }
}
