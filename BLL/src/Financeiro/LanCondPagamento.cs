/*
 * Keeps payment conditions in TB_FIN_CONDICAOPAGAMENTO through ObjetoBanco's shared data context,
 * with the same save, search and delete shape as the cost-centre code but with no transacao
 * handling, so each SubmitChanges stands on its own.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Linq;

using DAL;
using System.Linq.Expressions;

namespace BLL.Financeiro
{
    public static class LanCondPagamento
    {
        public static void Gravar(TB_FIN_CONDICAOPAGAMENTO vregistro, Utils.padroes.vModo vModo)
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            // For alteration the row is found by CD_CONDICAO and only DS_CONDICAO and
            // DIAS_DESDOBRO are overwritten; DT_CAD is set on inclusion only, DT_ALT every time.
            TB_FIN_CONDICAOPAGAMENTO registro =
                (vModo == Utils.padroes.vModo.Inclusao ? new TB_FIN_CONDICAOPAGAMENTO() :
                dc.TB_FIN_CONDICAOPAGAMENTO.Where(p => p.CD_CONDICAO == vregistro.CD_CONDICAO).FirstOrDefault());
            registro.DS_CONDICAO = vregistro.DS_CONDICAO;
            registro.DIAS_DESDOBRO = vregistro.DIAS_DESDOBRO;
            registro.DT_ALT = ObjetoBanco.Data_Servidor();

            if (vModo == Utils.padroes.vModo.Inclusao)
            {
                registro.DT_CAD = ObjetoBanco.Data_Servidor();
                dc.TB_FIN_CONDICAOPAGAMENTO.InsertOnSubmit(registro);
            }
            dc.SubmitChanges();
        }

        public static IQueryable<TB_FIN_CONDICAOPAGAMENTO> Buscar(string vCodigo, string vDescricao)
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            // There is no active-flag filter here, so with both strings empty every condition is
            // returned. A code of "5" narrows to CD_CONDICAO 5, and if a description is also
            // given, both must match.
            var query = from g in dc.TB_FIN_CONDICAOPAGAMENTO
                        select g;

            if (vDescricao.Length > 0)
                query = query.Where(i => i.DS_CONDICAO.Contains(vDescricao));
            if (vCodigo.Length > 0)
                query = query.Where(i => i.CD_CONDICAO == Convert.ToInt32(vCodigo));

            return query;
        }

        public static void Deletar(TB_FIN_CONDICAOPAGAMENTO vregistro)
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            // The row is read again by key, so the deletion goes through an entity tracked by this
            // data context rather than the object the caller passed.
            TB_FIN_CONDICAOPAGAMENTO registro = dc.TB_FIN_CONDICAOPAGAMENTO
                            .Where(p => p.CD_CONDICAO == vregistro.CD_CONDICAO).FirstOrDefault();

            dc.TB_FIN_CONDICAOPAGAMENTO.DeleteOnSubmit(registro);
            dc.SubmitChanges();
        }
    }
}
