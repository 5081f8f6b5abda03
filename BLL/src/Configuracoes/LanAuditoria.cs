/*
 * Records audit entries and exposes the audit table for querying, both through
 * ObjetoBanco.DataContext; Gravar stamps the logged-in user and server date before inserting.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Configuracoes
{
    public static class LanAuditoria
    {
        public static void Gravar(TB_CFG_AUDITORIA vregistro)
        {
            try
            {

                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;

                vregistro.CD_USUARIO = Utils.DadosLogin.CD_Usuario;
                vregistro.DATA = ObjetoBanco.Data_Servidor();
                GravarDados.TB_CFG_AUDITORIA.InsertOnSubmit(vregistro);

                GravarDados.SubmitChanges();

            }
            catch (Exception erro)
            {
                // Only the message is carried into the new exception, so the original type and
                // stack trace are not kept.
                throw new Exception(erro.Message);
            }
        }



        /// <summary>
        /// Returns a deferred query over the whole table, which runs when the caller enumerates it.
        /// </summary>
        public static IQueryable<TB_CFG_AUDITORIA> Buscar()
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;

            var consultar = from i in ConsultarDados.TB_CFG_AUDITORIA select i;

            return (consultar);
        }

        
    }
}
