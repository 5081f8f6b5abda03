/*
 * Saves, searches and deletes cost-centre rows of TB_FIN_CENTROCUSTO through ObjetoBanco's shared
 * data context. Gravar either builds a new row or loads the stored one by CD_CCUSTO, copies
 * description and active flag onto it and submits, bracketed by the transacao counter handed to
 * StatusTran, Commit and RollBack. Buscar returns a deferred query that callers can narrow further
 * or enumerate, and Deletar removes one row by key without using transacao.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;

using DAL;

namespace BLL.Financeiro
{
    public static class LanCCusto
    {
        public static void Gravar(TB_FIN_CENTROCUSTO vregistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);

                DALDataContext dc = ObjetoBanco.DataContext;

                // In alteration mode the CD_CCUSTO of vregistro only locates the stored row and is
                // never copied, so the key cannot change here.
                TB_FIN_CENTROCUSTO registro =
                    (vModo == Utils.padroes.vModo.Inclusao ? new TB_FIN_CENTROCUSTO() :
                    dc.TB_FIN_CENTROCUSTO.Where(p => p.CD_CCUSTO == vregistro.CD_CCUSTO).FirstOrDefault());
                registro.DS_CCUSTO = vregistro.DS_CCUSTO;
                registro.ST_ATIVO = vregistro.ST_ATIVO;
                // DT_ALT is stamped on every save and DT_CAD only on inclusion, both with the
                // server's date.
                registro.DT_ALT = ObjetoBanco.Data_Servidor();

                if (vModo == Utils.padroes.vModo.Inclusao)
                {
                    registro.DT_CAD = ObjetoBanco.Data_Servidor();
                    dc.TB_FIN_CENTROCUSTO.InsertOnSubmit(registro);
                }
                dc.SubmitChanges();

                ObjetoBanco.Commit(ref transacao);

            }
            catch (Exception e)
            {
                // Any failure, including one inside SubmitChanges, rolls back with the same
                // counter before the message is raised again.
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(e.Message);
            }
        }

        public static IQueryable<TB_FIN_CENTROCUSTO> Buscar(string vCodigo, string vDescricao, String ativo)
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            // Always filtered on ST_ATIVO; an empty vDescricao or vCodigo skips its filter and the
            // filters combine with AND. Neither string may be null, since Length is read.
            var query = from g in dc.TB_FIN_CENTROCUSTO
                        where g.ST_ATIVO == ativo
                        select g;

            if (vDescricao.Length > 0)
                query = query.Where(i => i.DS_CCUSTO.Contains(vDescricao));
            if (vCodigo.Length > 0)
                query = query.Where(i => i.CD_CCUSTO == Convert.ToInt32(vCodigo));

            return query;
        }

        public static void Deletar(TB_FIN_CENTROCUSTO vregistro)
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            TB_FIN_CENTROCUSTO registro = dc.TB_FIN_CENTROCUSTO
                            .Where(p => p.CD_CCUSTO == vregistro.CD_CCUSTO).FirstOrDefault();

            dc.TB_FIN_CENTROCUSTO.DeleteOnSubmit(registro);
            dc.SubmitChanges();
        }
    }
}
