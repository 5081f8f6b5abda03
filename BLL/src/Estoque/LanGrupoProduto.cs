/*
 * Saves, searches and deletes product groups and their add-ons in TB_EST_GRUPOITEM and
 * TB_EST_GRUPOADICIONAIS through the shared ObjetoBanco data context. Gravar and DeletarAdicionais
 * take a transaction counter by ref, open it with StatusTran and roll back on any exception.
 * Gravar commits only after the group and its new add-ons are submitted. Buscar and
 * BuscarAdicionais return deferred queries that gain a filter for each non-empty argument. Deletar
 * removes one group with no transaction handling.
 */
using DAL;
using System;
using System.Linq;
using System.Collections.Generic;

namespace BLL.Estoque
{
    public static class LanGrupoProduto
    {
        public static void Gravar(TregistroGrupoProduto vregistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);

                // Insert mode builds a fresh entity, and any other mode loads the stored group
                // whose CD_GRUPOITEM matches the record.
                TB_EST_GRUPOITEM vobjGrupoItem = vModo == Utils.padroes.vModo.modoInserir ?
                    new TB_EST_GRUPOITEM() :
                    ObjetoBanco.DataContext.TB_EST_GRUPOITEM.FirstOrDefault(p => p.CD_GRUPOITEM == vregistro.CD_GRUPOITEM);

                vobjGrupoItem.DS_GRUPO = vregistro.DS_GRUPO;
                vobjGrupoItem.ST_ATIVO = vregistro.ST_ATIVO;
                vobjGrupoItem.ST_VENDA = vregistro.ST_VENDA;
                vobjGrupoItem.ST_COMPLEMENTO = vregistro.ST_COMPLEMENTO;
                vobjGrupoItem.ST_FRACAO = vregistro.ST_FRACAO;
                vobjGrupoItem.LMT_COMPLENTO = vregistro.limiteComplemento;
                vobjGrupoItem.DT_ALT = ObjetoBanco.Data_Servidor();

                // DT_CAD is set only on insert, so an update keeps the creation date while DT_ALT
                // is refreshed on every save.
                if (vModo == Utils.padroes.vModo.modoInserir)
                {
                    vobjGrupoItem.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_EST_GRUPOITEM.InsertOnSubmit(vobjGrupoItem);
                }

                // The group is submitted before the add-on loop so that a key generated on insert
                // can be read into vCdGrupo and linked to each add-on.
                ObjetoBanco.DataContext.SubmitChanges();

                int vCdGrupo = vobjGrupoItem.CD_GRUPOITEM;


                for (int i = 0; i < vregistro.Adicionais.Count; i++)
                {
                    TB_EST_GRUPOADICIONAIS vobjAdicionais = new TB_EST_GRUPOADICIONAIS();

                    vobjAdicionais.CD_GRUPOITEM = vCdGrupo;
                    vobjAdicionais.DS_ADICIONAL = vregistro.Adicionais[i].DS_ADICIONAL;
                    vobjAdicionais.ST_TIPO = vregistro.Adicionais[i].ST_TIPO;
                    vobjAdicionais.DT_ALT = ObjetoBanco.Data_Servidor();
                    vobjAdicionais.DT_CAD = ObjetoBanco.Data_Servidor();

                    // Only add-ons with CD_ADICIONAL 0 are queued for insert. For the rest, the
                    // built object is never attached, so existing add-ons are left unchanged.
                    if (vregistro.Adicionais[i].CD_ADICIONAL == 0)
                        ObjetoBanco.DataContext.TB_EST_GRUPOADICIONAIS.InsertOnSubmit(vobjAdicionais);
                    ObjetoBanco.DataContext.SubmitChanges();
                }

                // The commit runs only after every add-on has been submitted, so a failure in any
                // of them rolls back the group as well.
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception e)
            {
                // Any failure rolls back the transaction and rethrows a new Exception that carries
                // only the original message.
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(e.Message);
            }

        }

        public static IQueryable<TregistroGrupoProduto> Buscar(string vCodigo, string vDescricao, string vComplemento)
        {
            DALDataContext vbanco = ObjetoBanco.DataContext;

            // Projects each group into TregistroGrupoProduto and turns a null LMT_COMPLENTO into
            // 0. Nothing runs until the caller enumerates the result.
            var vRegistros = vbanco.TB_EST_GRUPOITEM.Select(i => new TregistroGrupoProduto
            {
                CD_GRUPOITEM = i.CD_GRUPOITEM,
                DS_GRUPO = i.DS_GRUPO,
                ST_ATIVO = i.ST_ATIVO,
                ST_VENDA = i.ST_VENDA,
                ST_COMPLEMENTO = i.ST_COMPLEMENTO,
                ST_FRACAO = i.ST_FRACAO,
                DT_CAD = i.DT_CAD,
                DT_ALT = i.DT_ALT,
                limiteComplemento =  i.LMT_COMPLENTO??0
            });

            // Each filter applies only when its argument is non-empty, and the filters combine
            // with AND. For example, description "pi" with complement "S" matches groups whose
            // DS_GRUPO contains "pi" and whose ST_COMPLEMENTO is "S".
            if (vDescricao.Length > 0)
                vRegistros = vRegistros.Where(i => i.DS_GRUPO.Contains(vDescricao));

            if (vCodigo.Length > 0)
                vRegistros = vRegistros.Where(i => i.CD_GRUPOITEM == Convert.ToInt32(vCodigo));

            if (vComplemento.Length > 0)
                vRegistros = vRegistros.Where(i => i.ST_COMPLEMENTO == vComplemento);

            return vRegistros;

        }
        /// <summary>
        /// Uses the same pattern as Buscar over add-ons: vCodigo limits the result to one group and
        /// vTipo to one ST_TIPO.
        /// </summary>
        public static IQueryable<TB_EST_GRUPOADICIONAIS> BuscarAdicionais(string vCodigo, string vTipo)
        {
            DALDataContext vbanco = ObjetoBanco.DataContext;

            var vRegistros = vbanco.TB_EST_GRUPOADICIONAIS.Select(i => i);

            if (vCodigo.Length > 0)
                vRegistros = vRegistros.Where(i => i.CD_GRUPOITEM == Convert.ToInt32(vCodigo));

            if (vTipo.Length > 0)
                vRegistros = vRegistros.Where(i => i.ST_TIPO == vTipo);

            return vRegistros;

        }

        public static void Deletar(TregistroGrupoProduto vregistro)
        {
            DALDataContext vbanco = ObjetoBanco.DataContext;
            // Looks up the group by CD_GRUPOITEM and deletes it in its own SubmitChanges, outside
            // any transaction counter.
            TB_EST_GRUPOITEM vobjGrupoItem = vbanco.TB_EST_GRUPOITEM.FirstOrDefault(p => p.CD_GRUPOITEM == vregistro.CD_GRUPOITEM);
            vbanco.TB_EST_GRUPOITEM.DeleteOnSubmit(vobjGrupoItem);
            vbanco.SubmitChanges();
        }
        public static void DeletarAdicionais(int vCdGrupo ,   ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);

                // Loads all of the group's add-ons into memory, queues each one for deletion, and
                // submits only when at least one was found.
                List<TB_EST_GRUPOADICIONAIS> vListaRegistro = ObjetoBanco.DataContext.TB_EST_GRUPOADICIONAIS.Where(p => p.CD_GRUPOITEM == vCdGrupo).ToList();

                for (int i = 0; i < vListaRegistro.Count; i++)
                    ObjetoBanco.DataContext.TB_EST_GRUPOADICIONAIS.DeleteOnSubmit(vListaRegistro[i]);

                if (vListaRegistro.Count > 0)
                    ObjetoBanco.DataContext.SubmitChanges();
            }
            catch (Exception e)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(e.Message);
            }
        }

    }
}
