/*
 * Saves, searches and deletes delivery regions. Gravar runs inside a transaction that ObjetoBanco
 * opens, commits or rolls back through the ref counter. It stamps DT_CAD only on insert and
 * otherwise just submits tracked changes. Buscar stacks an optional name-substring filter and an
 * optional code filter.
 */
using System;
using DAL;
using System.Linq;
using static Utils.padroes;
namespace BLL.Financeiro
{
    public static class LanRegiaoEntrega
    {
        public static void Gravar(TB_FIN_ENTRAGA_REGIAO vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                // transacao is passed by ref so ObjetoBanco can manage the same transaction
                // through to Commit or RollBack below.
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext DataContext = ObjetoBanco.DataContext;
                if (vModo == vModo.incluir)
                {
                    vregistro.DT_CAD = ObjetoBanco.Data_Servidor();
                    DataContext.TB_FIN_ENTRAGA_REGIAO.InsertOnSubmit(vregistro);
                }
                DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                // A failed submit is rolled back before the message is rethrown.
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

        public static IQueryable<TB_FIN_ENTRAGA_REGIAO> Buscar(string vCodigo, string vDescricao)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;
            // A code of "0", with spaces trimmed, is treated as no code filter, so it lists every
            // region. The trim applies only to this comparison.
            if (vCodigo.Trim() == "0") vCodigo = ""; 
            IQueryable<TB_FIN_ENTRAGA_REGIAO> _Consulta = from i in DataContext.TB_FIN_ENTRAGA_REGIAO select i;
            // Contains matches any part of the region's name.
            if (vDescricao.Length > 0) _Consulta = _Consulta.Where(i => i.NOME.Contains(vDescricao));
            if (vCodigo.Length > 0) _Consulta = _Consulta.Where(i => i.CD_REGIAO == Convert.ToInt32(vCodigo));
            return _Consulta;
        }

        public static void Deletar(TB_FIN_ENTRAGA_REGIAO vregistro)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;
            TB_FIN_ENTRAGA_REGIAO _delete = DataContext.TB_FIN_ENTRAGA_REGIAO.FirstOrDefault(p => p.CD_REGIAO == vregistro.CD_REGIAO);
            DataContext.TB_FIN_ENTRAGA_REGIAO.DeleteOnSubmit(_delete);
            DataContext.SubmitChanges();
        }

    }
}
