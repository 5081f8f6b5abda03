/*
 * Saves and queries cash withdrawals (TB_FIN_SANGRIA) on the shared context. None of its methods
 * use the ObjetoBanco transaction pair. A failed Gravar is rethrown with only its message, and
 * queries are deferred until they are enumerated.
 */
using System;
using System.Linq;
using System.Data.Linq;
using Utils;
using DAL;
using padrao = Utils.padroes;

namespace BLL.Gourmet
{
    public static class LanSangria
    {
        public static void Gravar(TB_FIN_SANGRIA vregistro, padrao.vModo vModo)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;
                TB_FIN_SANGRIA sangria;

                if (vModo == padrao.vModo.Novo)
                    sangria = new TB_FIN_SANGRIA();
                else
                    sangria = db.TB_FIN_SANGRIA.FirstOrDefault(p => p.CD_SANGRIA == vregistro.CD_SANGRIA);

                // The code is copied in both modes, but an edit changes only DT_CAD besides it.
                // Cost centre, amount and register are set only on new records.
                sangria.CD_SANGRIA = vregistro.CD_SANGRIA;
                sangria.DT_CAD = ObjetoBanco.Data_Servidor();

                if (vModo == padrao.vModo.Novo)
                {
                    sangria.CD_CCUSTO = vregistro.CD_CCUSTO;
                    sangria.VL_SAIDA = vregistro.VL_SAIDA;
                    sangria.CD_CAIXA = vregistro.CD_CAIXA;
                    sangria.DT_CAD = ObjetoBanco.Data_Servidor();
                    db.TB_FIN_SANGRIA.InsertOnSubmit(sangria);
                }

                db.SubmitChanges();

            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
        }
        public static IQueryable<TB_FIN_SANGRIA> Buscar(string vCodigo, string DataHoraI, string DataHoraF)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            var ret = db.TB_FIN_SANGRIA.OrderByDescending(i => i.CD_SANGRIA);
            if (DataHoraI.Trim().Length > 0)
                ret = ret.Where(i => i.DT_CAD >= Convert.ToDateTime(DataHoraI.Trim())).OrderByDescending(i => i.CD_SANGRIA);

            // Unlike LanNFCe.Buscar, the end bound is not stretched to the whole day. A date-only
            // end means midnight, so withdrawals later that day are excluded.
            if (DataHoraF.Trim().Length > 0)
                ret = ret.Where(i => i.DT_CAD <= Convert.ToDateTime(DataHoraF.Trim())).OrderByDescending(i => i.CD_SANGRIA);

            if (vCodigo.Length > 0)
                ret = ret.Where(i => i.CD_SANGRIA == Convert.ToInt32(vCodigo)).OrderByDescending(i => i.CD_SANGRIA);

            return ret;
        }

        /// <summary>
        /// vSERIE is not read. A positive code filters to that key; otherwise the single newest
        /// withdrawal by CD_SANGRIA is returned.
        /// </summary>
        public static IQueryable<TB_FIN_SANGRIA> BuscarUltimo(int vCodigo, int vSERIE)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var ret = from i in db.TB_FIN_SANGRIA select i;
            if (vCodigo > 0)
                ret = ret.Where(i => i.CD_SANGRIA == vCodigo);
            else
                ret = db.TB_FIN_SANGRIA.OrderByDescending(i => i.CD_SANGRIA).Take(1);
            
            return ret;
        }

        public static void Deletar(TB_FIN_SANGRIA vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            // If no row matches, FirstOrDefault yields null, and that null is passed to
            // DeleteOnSubmit.
            TB_FIN_SANGRIA sangria = db.TB_FIN_SANGRIA.FirstOrDefault(p => p.CD_SANGRIA == vregistro.CD_SANGRIA);
            db.TB_FIN_SANGRIA.DeleteOnSubmit(sangria);

            db.SubmitChanges();
        }
    }
}
