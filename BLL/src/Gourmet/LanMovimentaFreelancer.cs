/*
 * Saves, lists and deletes freelancer calculation rows (TB_GOU_CALCULAFREELANCER) through the
 * shared ObjetoBanco data context. Gravar runs inside the StatusTran/Commit/RollBack cycle, while
 * Deletar submits with no transaction handling.
 */
using System;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using DAL;
using static Utils.padroes;

namespace BLL.Gourmet
{
    public static class LanMovimentaFreelancer
    {
        public static void Gravar(TB_GOU_CALCULAFREELANCER vregistro, ref int transacao)
        {
            try
            {
                //Inicia a transação
                ObjetoBanco.StatusTran(ref transacao);

                DALDataContext db = ObjetoBanco.DataContext;
                // A zero key marks a new row to insert. For any other key nothing is attached
                // here, so SubmitChanges writes only the changes the shared context already
                // tracks.
                if (vregistro.CD_CALCULAFREE == 0)
                {
                    vregistro.DT_CAD = ObjetoBanco.Data_Servidor();;
                    db.TB_GOU_CALCULAFREELANCER.InsertOnSubmit(vregistro);
                }
                db.SubmitChanges();
                //Atualiza
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception Erroex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(Erroex.Message);
            }

        }
        public static IQueryable<TB_GOU_CALCULAFREELANCER> Buscar(string vClifor)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            // An empty vClifor returns every row. Otherwise vClifor is converted with
            // Convert.ToInt32 and compared to CD_CLIFOR.
            var n_registro = from i in db.TB_GOU_CALCULAFREELANCER
                             select i;

            //Verifica se vai fazer o filtro
            if (vClifor.Length > 0) n_registro = n_registro.Where(i => i.CD_CLIFOR == Convert.ToInt32(vClifor));
            return n_registro;
        }

        public static void Deletar(TB_GOU_CALCULAFREELANCER vregistro, ref int transacao)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;
                // Finds the row by CD_CALCULAFREE. The transacao argument is not used, and errors
                // are rethrown carrying only their message.
                TB_GOU_CALCULAFREELANCER n_registro = (from p in db.TB_GOU_CALCULAFREELANCER where p.CD_CALCULAFREE == vregistro.CD_CALCULAFREE select p).FirstOrDefault();
                db.TB_GOU_CALCULAFREELANCER.DeleteOnSubmit(n_registro);
                db.SubmitChanges();
            }
            catch (Exception Erroex)
            {
                throw new Exception(Erroex.Message);
            }
        }
    }
}
