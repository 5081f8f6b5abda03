/*
 * Writes and reads rows of the company keys table through the shared data context of ObjetoBanco.
 * Gravar wraps its insert in the transaction counter passed by reference, committing on success
 * and rolling back before rethrowing. The Buscar overloads return deferred queries, either
 * filtered by company code or ordered by highest CD_EMPRE_CODIGO first.
 */
using System;
using System.Linq;
using static Utils.padroes;
using DAL;
namespace BLL.Configuracoes
{
    public static class LanAtiva
    {
        public static void Gravar(TB_CFG_EMPRESA_KEYS vEMPRESA_CODIGO, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                var ctx = DAL.ObjetoBanco.DataContext;

                if (vEMPRESA_CODIGO.EMPRE_CODIGO != null)
                    ctx.TB_CFG_EMPRESA_KEYS.InsertOnSubmit(vEMPRESA_CODIGO);
                ctx.SubmitChanges();

                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

        public static IQueryable<DAL.TB_CFG_EMPRESA_KEYS> Buscar(string CdEMPRESA_CODIGO)
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            IQueryable<DAL.TB_CFG_EMPRESA_KEYS> la = ctx.TB_CFG_EMPRESA_KEYS.Select(i => i);

            // An empty code returns only the single row with the highest CD_EMPRE_CODIGO rather
            // than the whole table.
            if (CdEMPRESA_CODIGO.Length > 0)
                la = la.Where(i => i.EMPRE_CODIGO == CdEMPRESA_CODIGO);
            else
                la = ctx.TB_CFG_EMPRESA_KEYS.OrderByDescending(i => i.CD_EMPRE_CODIGO).Take(1);
            return la;
        }
        public static IQueryable<DAL.TB_CFG_EMPRESA_KEYS> Buscar()
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            IOrderedQueryable<DAL.TB_CFG_EMPRESA_KEYS> la = ctx.TB_CFG_EMPRESA_KEYS.OrderByDescending(i => i.CD_EMPRE_CODIGO);

            return la;
        }
    }
}
