/*
 * Saves, searches and deletes printer configuration rows through the shared data context. Gravar
 * follows the insert-or-edit pattern driven by vModo, using a new entity on insert and otherwise
 * the row matched by CD_IMPRESSORA. It copies the description, ENDERECO and type, stamps DT_ALT,
 * and submits inside the caller's transaction, rolling back on any error. Deletar submits
 * immediately without that transaction.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Configuracoes
{
    public static class LanImpressora
    {
        public static void Gravar(TB_CFG_IMPRESSORA vregistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;

                TB_CFG_IMPRESSORA insert;

                if (vModo == Utils.padroes.vModo.Inserir)
                    insert = new TB_CFG_IMPRESSORA();
                else
                    insert = GravarDados.TB_CFG_IMPRESSORA.FirstOrDefault(p => p.CD_IMPRESSORA == vregistro.CD_IMPRESSORA);

                insert.DS_IMPRESSORA = vregistro.DS_IMPRESSORA;
                insert.ENDERECO = vregistro.ENDERECO;
                insert.TP_IMPRESSORA = vregistro.TP_IMPRESSORA;
                insert.DT_ALT = ObjetoBanco.Data_Servidor();
                //se o comando for parra inserir mandar adicionar a propriedade
                if (vModo == Utils.padroes.vModo.Inserir)
                {
                    // DT_CAD is stamped only when inserting, so edits keep it and refresh only
                    // DT_ALT.
                    insert.DT_CAD = ObjetoBanco.Data_Servidor();
                    GravarDados.TB_CFG_IMPRESSORA.InsertOnSubmit(insert);
                }

                GravarDados.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception erro)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception (erro.Message);
            }
        }

        /// <summary>
        /// Both filters are optional and combine with AND; vDescricao must equal DS_IMPRESSORA
        /// exactly, and vCodigo must be numeric text.
        /// </summary>
        public static IQueryable<TB_CFG_IMPRESSORA> Buscar(string vCodigo, string vDescricao)
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            var consultar = from i in ConsultarDados.TB_CFG_IMPRESSORA select i;

            if (vDescricao.Length>0)
                consultar = consultar.Where(i => i.DS_IMPRESSORA == vDescricao);

            if (vCodigo.Length>0)
                consultar = consultar.Where(i => i.CD_IMPRESSORA == Convert.ToInt32(vCodigo));

            return (consultar);
        }

        public static void Deletar(TB_CFG_IMPRESSORA vregistro)
        {
            DAL.DALDataContext DeletarDados = ObjetoBanco.DataContext;
            // The row is fetched by CD_IMPRESSORA so the context deletes its own tracked entity.
            TB_CFG_IMPRESSORA delete = DeletarDados.TB_CFG_IMPRESSORA.FirstOrDefault(p => p.CD_IMPRESSORA == vregistro.CD_IMPRESSORA);

            DeletarDados.TB_CFG_IMPRESSORA.DeleteOnSubmit(delete);
            DeletarDados.SubmitChanges();

        }
    }
}
