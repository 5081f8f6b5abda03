/*
 * Saves and lists module configuration rows through the shared data context. Gravar is wrapped by
 * StatusTran, Commit and RollBack, which share the caller's transacao counter by reference.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Configuracoes
{
    public static class LanParametrosModulos
    {
        public static void Gravar(TB_CFG_MODULOS vregistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;


                int codigo = vregistro.CD_MODULO;

                // Only CD_MODULO 0 is queued as a new row; for other codes SubmitChanges writes
                // just the changes the context already tracks.
                if(codigo == 0)
                GravarDados.TB_CFG_MODULOS.InsertOnSubmit(vregistro);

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
        /// Deferred query over every module row.
        /// </summary>
        public static IQueryable<TB_CFG_MODULOS> Buscar()
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;

            var consultar = from i in ConsultarDados.TB_CFG_MODULOS select i;

            return (consultar);
        }
    }
}
