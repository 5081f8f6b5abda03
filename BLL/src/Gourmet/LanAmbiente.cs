/*
 * Saves, searches and deletes environment rows through the shared DataContext from
 * DAL.ObjetoBanco. Each save stamps DT_ALT with the server clock, and an insert also stamps
 * DT_CAD. Only Buscar wraps its work in the StatusTran/Commit/RollBack counter; Gravar and Deletar
 * call SubmitChanges directly.
 */
using System;
using System.Linq;

namespace BLL.Gourmet
{
    public static class LanAmbiente
    {
        public static void Gravar(DAL.TB_GOU_AMBIENTE vregistro, Utils.padroes.vModo vModo)
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
            // In edit mode the row is fetched by CD_AMBIENTE and only its description is
            // overwritten. In insert mode the key of vregistro is not copied onto the new row.
            DAL.TB_GOU_AMBIENTE registro = vModo == Utils.padroes.vModo.INSERIR ? new DAL.TB_GOU_AMBIENTE() : dc.TB_GOU_AMBIENTE.FirstOrDefault(p => p.CD_AMBIENTE == vregistro.CD_AMBIENTE);
            registro.DS_AMBIENTE = vregistro.DS_AMBIENTE;
            registro.DT_ALT = DAL.ObjetoBanco.Data_Servidor();
            if (vModo == Utils.padroes.vModo.INSERIR)
            {
                registro.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                dc.TB_GOU_AMBIENTE.InsertOnSubmit(registro);
            }

            dc.SubmitChanges();
        }

        public static IQueryable<DAL.TB_GOU_AMBIENTE> Buscar(string vCodigo, string vDescricao)
        {
            int transacao = 0;
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
                // Filters compose lazily, so no rows are read here; they are read when the caller
                // enumerates the result, which is after Commit. An empty string skips its filter,
                // and a null argument throws on Length.
                IQueryable<DAL.TB_GOU_AMBIENTE> result = dc.TB_GOU_AMBIENTE.Select(i => i);
                if (vDescricao.Length > 0) result = result.Where(i => i.DS_AMBIENTE.Contains(vDescricao));
                if (vCodigo.Length > 0) result = result.Where(i => i.CD_AMBIENTE == Convert.ToInt32(vCodigo));
                DAL.ObjetoBanco.Commit(ref transacao);
                return result;
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                // The rethrown Exception keeps only the message, not the original type or stack
                // trace.
                throw new Exception(ex.Message);
            }
        }

        public static void Deletar(DAL.TB_GOU_AMBIENTE vregistro)
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
            DAL.TB_GOU_AMBIENTE registro = dc.TB_GOU_AMBIENTE.FirstOrDefault(p => p.CD_AMBIENTE == vregistro.CD_AMBIENTE);
            dc.TB_GOU_AMBIENTE.DeleteOnSubmit(registro);
            dc.SubmitChanges();
        }
    }
}
