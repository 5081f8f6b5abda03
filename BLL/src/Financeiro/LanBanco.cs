/*
 * Saves, searches and deletes bank records (TB_FIN_BANCO) on the shared context from ObjetoBanco.
 * Gravar runs between StatusTran and Commit, rolling back on failure; Buscar returns a deferred
 * query, and Deletar submits without that transaction pair.
 */
using System;
using System.Linq;
using System.Data.Linq;
using DAL;

namespace BLL.Financeiro
{
    public class LanBanco
    {
        public static void Gravar(TB_FIN_BANCO vregistro, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;

                vregistro.DT_ALT = ObjetoBanco.Data_Servidor();

                // A zero code marks a new record, which gets DT_CAD and is queued for insert. A
                // nonzero record is not attached here, so SubmitChanges saves it only if the
                // shared context already tracks it.
                if (vregistro.CD_BANCO == 0)
                {
                    vregistro.DT_CAD = ObjetoBanco.Data_Servidor();
                    db.TB_FIN_BANCO.InsertOnSubmit(vregistro);
                }

                db.SubmitChanges();

                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception x)
            {
                ObjetoBanco.RollBack(ref transacao);
                // Only the message survives; the original exception type and stack trace are
                // dropped.
                throw new Exception(x.Message);
            }
        }

        public static IQueryable<TB_FIN_BANCO> Buscar(string vCodigo, string vDescricao)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var ret = from i in db.TB_FIN_BANCO
                      select i;
            if (vDescricao.Length > 0)
                ret = ret.Where(i => i.NOME == vDescricao);

            if (vCodigo.Length > 0)
                ret = ret.Where(i => i.CD_BANCO == Convert.ToInt32(vCodigo));

            return ret;

        }

        public static void Deletar(TB_FIN_BANCO vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            TB_FIN_BANCO banco = db.TB_FIN_BANCO.FirstOrDefault(p => p.CD_BANCO == vregistro.CD_BANCO);
            db.TB_FIN_BANCO.DeleteOnSubmit(banco);

            db.SubmitChanges();
        }
    }
}
