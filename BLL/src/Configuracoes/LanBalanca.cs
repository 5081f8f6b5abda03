/*
 * Saves and lists scale configuration rows through the shared data context. Gravar runs between
 * StatusTran and Commit on the caller's transacao, and calls RollBack then rethrows the message on
 * any error.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Configuracoes
{
    public static class LanBalanca
    {
        public static void Gravar(TB_CFG_BALANCA vregistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;


                int codigo = vregistro.CD_BALANCA;

                // Only a row with code 0 is queued for insert; for any other code nothing is
                // attached here, so SubmitChanges writes only changes the context already tracks.
                if(codigo ==0)
                GravarDados.TB_CFG_BALANCA.InsertOnSubmit(vregistro);

               GravarDados.SubmitChanges();
               DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception erro)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception (erro.Message);
            }
        }

        public static IQueryable<TB_CFG_BALANCA> Buscar()
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;

            var consultar = from i in ConsultarDados.TB_CFG_BALANCA select i;

            return (consultar);
        }
    }
}
