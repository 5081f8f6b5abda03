/*
 * Saves, searches and deletes payment forms through the shared data context. Gravar wraps the work
 * in a transaction managed by ObjetoBanco, commits after submitting and rolls back on failure. It
 * inserts only when the key is zero. Buscar stacks optional filters for description substring and
 * code.
 */
using System;
using DAL;
using System.Linq;
using static Utils.padroes;
namespace BLL.Financeiro
{
    public class LanFormaPGTO
    {
        public static void Gravar(TB_FIN_FORMAPGTO vregistro, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext DataContext = ObjetoBanco.DataContext;
                // DT_ALT is stamped before the key check, so both new and existing forms get it.
                // DT_CAD is not set here.
                vregistro.DT_ALT = ObjetoBanco.Data_Servidor();
                // Zero means a new form. Any other key relies on SubmitChanges sending the changes
                // the context already tracks.
                if (vregistro.CD_FORMAPGTO == 0)//cadastro
                {
                    DataContext.TB_FIN_FORMAPGTO.InsertOnSubmit(vregistro);
                }
                DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

        public static IQueryable<TB_FIN_FORMAPGTO> Buscar(string vCodigo, string vDescricao)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;
            IQueryable<TB_FIN_FORMAPGTO> _Consulta = from i in DataContext.TB_FIN_FORMAPGTO select i;
            if (vDescricao.Length > 0) _Consulta = _Consulta.Where(i => i.DS_FORMA.Contains(vDescricao));
            if (vCodigo.Length > 0) _Consulta = _Consulta.Where(i => i.CD_FORMAPGTO == Convert.ToInt32(vCodigo));
            return _Consulta;
        }

        public static void Deletar(TB_FIN_FORMAPGTO vregistro)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;
            // The row is reloaded by key so DeleteOnSubmit receives an entity attached to this
            // context.
            TB_FIN_FORMAPGTO _delete = DataContext.TB_FIN_FORMAPGTO.FirstOrDefault(p => p.CD_FORMAPGTO == vregistro.CD_FORMAPGTO);
            DataContext.TB_FIN_FORMAPGTO.DeleteOnSubmit(_delete);
            DataContext.SubmitChanges();
        }

    }
}
