/*
 * Saves, searches and deletes TB_FIS_CFGNOTA rows through the shared DAL.ObjetoBanco.DataContext.
 * Each write calls StatusTran with the caller's transacao counter, then SubmitChanges and Commit,
 * or RollBack on failure before rethrowing.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace BLL.Nota
{
    public static class LanConfigNota
    {
        public static void Gravar(DAL.TB_FIS_CFGNOTA vRegistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);

                int codigo = vRegistro.CD_CFG;

                DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;

                // A key of 0 marks a new row to insert; for any other key nothing is queued, and
                // SubmitChanges saves whatever edits the context already tracks on that row.
                if (codigo == 0)
                    db.TB_FIS_CFGNOTA.InsertOnSubmit(vRegistro);

                db.SubmitChanges();

                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (System.Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception(ex.Message);
            }
        }
        public static IQueryable<DAL.TB_FIS_CFGNOTA> Buscar(string vCodigo, string vDescricao)
        {
            DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;

            var contas = (from i in db.TB_FIS_CFGNOTA select i);

            // Both arguments must be non-null, and an empty string skips its filter; the query is
            // deferred, so a non-numeric vCodigo only fails when the result is enumerated.
            if (vDescricao.Length > 0)
                contas = (from i in contas where i.DS_CFG.Contains(vDescricao) select i);
            if (vCodigo.Length > 0)
                contas = (from i in contas where i.CD_CFG == Convert.ToInt32(vCodigo) select i);

            return contas;
        }
        public static void Deletar(DAL.TB_FIS_CFGNOTA vRegistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);

                DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;
                // vRegistro must be an entity this same data context tracks for DeleteOnSubmit to
                // accept it.
                db.TB_FIS_CFGNOTA.DeleteOnSubmit(vRegistro);
                db.SubmitChanges();

                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (System.Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
    }
}
