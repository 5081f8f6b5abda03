/*
 * Saves and lists system parameter rows through the shared data context. Gravar is enclosed by
 * StatusTran, Commit and RollBack, which share the caller's transacao counter by reference.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Configuracoes
{
    public static class LanParametros
    {
        public static void Gravar(TB_CFG_PARAMETROS vregistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;


                int codigo = vregistro.CD_PARAMETRO;

                // A CD_PARAMETRO of 0 marks a new row to insert; for other values nothing is
                // attached, and SubmitChanges writes only what the context already tracks.
                if(codigo==0)
                    GravarDados.TB_CFG_PARAMETROS.InsertOnSubmit(vregistro);
                
                GravarDados.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch(Exception erro)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception (erro.Message);
            }
        }

        /// <summary>
        /// Deferred query over all parameter rows, run when the caller enumerates it.
        /// </summary>
        public static IQueryable<TB_CFG_PARAMETROS> Buscar()
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;

            var consultar = from i in ConsultarDados.TB_CFG_PARAMETROS select i;

            return (consultar);
        }
    }
}
