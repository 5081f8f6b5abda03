/*
 * Saves, lists and deletes electronic panel configuration rows through the shared data context.
 * Gravar either creates a row or loads the one matching CD_PAINEL_ELETRONICO, then copies the
 * three colour fields and the location. On insert it also queues the new entity. It runs between
 * StatusTran and Commit on the caller's transacao and rolls back, then rethrows the message, on
 * failure. No date fields are set.
 */
using System;
using System.Linq;
using DAL;
using static Utils.padroes;

namespace BLL.Configuracoes
{
    public static class LanPainelEletronico
    {
        public static void Gravar(TB_CFG_PAINEL_ELETRONICO vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;

                TB_CFG_PAINEL_ELETRONICO insert;

                if (vModo == Utils.padroes.vModo.Inserir)
                    insert = new TB_CFG_PAINEL_ELETRONICO();
                else
                    insert = GravarDados.TB_CFG_PAINEL_ELETRONICO.FirstOrDefault(p => p.CD_PAINEL_ELETRONICO == vregistro.CD_PAINEL_ELETRONICO);

                insert.COR_1 = vregistro.COR_1;
                insert.COR_2 = vregistro.COR_2;
                insert.COR_NUMERO = vregistro.COR_NUMERO;
                insert.LOCAL_PAINEL_ELETRONICO = vregistro.LOCAL_PAINEL_ELETRONICO;
                //se o comando for parra inserir mandar adicionar a propriedade
                if (vModo == Utils.padroes.vModo.Inserir)
                {
                    // This reassigns the location already copied above, so the insert branch
                    // differs from an edit only by queueing the entity.
                    insert.LOCAL_PAINEL_ELETRONICO = vregistro.LOCAL_PAINEL_ELETRONICO;
                    GravarDados.TB_CFG_PAINEL_ELETRONICO.InsertOnSubmit(insert);
                }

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
        /// Returns every panel row, unfiltered, as a deferred query.
        /// </summary>
        public static IQueryable<TB_CFG_PAINEL_ELETRONICO> Buscar()
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            var consultar = from i in ConsultarDados.TB_CFG_PAINEL_ELETRONICO select i;
            
            return (consultar);
        }

        public static void Deletar(TB_CFG_PAINEL_ELETRONICO vregistro)
        {
            DAL.DALDataContext DeletarDados = ObjetoBanco.DataContext;
            // Looks up the stored row by CD_PAINEL_ELETRONICO so the delete applies to the entity
            // tracked by this context rather than the caller's object.
            TB_CFG_PAINEL_ELETRONICO delete = DeletarDados.TB_CFG_PAINEL_ELETRONICO.FirstOrDefault(p => p.CD_PAINEL_ELETRONICO == vregistro.CD_PAINEL_ELETRONICO);

            DeletarDados.TB_CFG_PAINEL_ELETRONICO.DeleteOnSubmit(delete);
            DeletarDados.SubmitChanges();

        }
    }
}
