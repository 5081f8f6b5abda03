/*
 * Saves, searches and deletes units of measure through the shared data context. Gravar follows the
 * vModo insert-or-edit pattern keyed by CD_UNIDADE, copies DS_UNIDADE, SG_UNIDADE and ST_FRACIONA,
 * and stamps dates from the server clock. It submits directly, with no transaction counter or
 * rollback, so any exception reaches the caller unchanged.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Estoque
{
    public static class LanUnidadeMedida
    {
        public static void Gravar(TB_EST_UNIDADEMEDIDA vregistro, Utils.padroes.vModo vModo)
        {
            DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;

            TB_EST_UNIDADEMEDIDA insert;

            if (vModo == Utils.padroes.vModo.Inserir)
                insert = new TB_EST_UNIDADEMEDIDA();
            else
                insert = GravarDados.TB_EST_UNIDADEMEDIDA.FirstOrDefault(p => p.CD_UNIDADE == vregistro.CD_UNIDADE);

            insert.DS_UNIDADE = vregistro.DS_UNIDADE;
            insert.SG_UNIDADE = vregistro.SG_UNIDADE;
            insert.ST_FRACIONA = vregistro.ST_FRACIONA;
            insert.DT_ALT = ObjetoBanco.Data_Servidor();

            //se o comando for parra inserir mandar adicionar a propriedade
            if (vModo == Utils.padroes.vModo.Inserir)
            {
                // DT_CAD is set only for inserts; edits keep it while DT_ALT is updated.
                insert.DT_CAD = ObjetoBanco.Data_Servidor();
                GravarDados.TB_EST_UNIDADEMEDIDA.InsertOnSubmit(insert);
            }

            GravarDados.SubmitChanges();
            
        }

        /// <summary>
        /// An empty vDescricao returns every unit; otherwise the query keeps units whose DS_UNIDADE
        /// contains the text.
        /// </summary>
        public static IQueryable<TB_EST_UNIDADEMEDIDA> Buscar(string vDescricao)
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            var consultar = from i in ConsultarDados.TB_EST_UNIDADEMEDIDA select i;

            if (vDescricao.Length > 0)
                consultar = consultar.Where(i => i.DS_UNIDADE.Contains(vDescricao));
            return (consultar);
        }

        public static void Deletar(TB_EST_UNIDADEMEDIDA vregistro)
        {
            DAL.DALDataContext DeletarDados = ObjetoBanco.DataContext;
            // Fetches the stored row by CD_UNIDADE so the delete applies to the context's tracked
            // entity.
            TB_EST_UNIDADEMEDIDA delete = DeletarDados.TB_EST_UNIDADEMEDIDA.FirstOrDefault(p => p.CD_UNIDADE == vregistro.CD_UNIDADE);

            DeletarDados.TB_EST_UNIDADEMEDIDA.DeleteOnSubmit(delete);
            DeletarDados.SubmitChanges();

        }
    }
}
