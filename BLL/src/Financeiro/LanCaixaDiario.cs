/*
 * Keeps daily cash-register rows: it writes them, derives their closing totals from liquidations
 * and duplicates, rebuilds per-payment-method detail rows, and searches them. Gravar does the main
 * work. It copies the caller's fields, fills totals through BuscaEntradas, BuscaFuturos and
 * BuscaCancelados, and on updates replaces detail rows through BuscaEntradasDetalhes and
 * GravarDetalhesCaixa, all under a transaction handle passed by ref. Every method reads the static
 * ObjetoBanco.DataContext. HorasEmAberto and Buscar clear ObjetoBanco._datacontext before reading
 * it. Across the queries, a duplicate whose ST_STATUS is null counts as status "A".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL;
using static Utils.padroes;

namespace BLL.Financeiro
{
    public static class LanCaixaDiario
    {
        /// <summary>
        /// Saves one register inside the transaction identified by transacao. Any failure rolls it
        /// back and rethrows.
        /// </summary>
        public static void Gravar(TregistroCaixaDiario vCaixa, vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                // When updating, a CD_CAIXA with no row yields null, so the next line throws and
                // the catch rolls back.
                TB_FIN_CAIXADIARIO vregistro = vModo == vModo.Adding ? new TB_FIN_CAIXADIARIO() : ObjetoBanco.DataContext.TB_FIN_CAIXADIARIO.FirstOrDefault(p => p.CD_CAIXA == vCaixa.CD_CAIXA);
                vregistro.CD_EMPRESA = vCaixa.CD_EMPRESA;
                vregistro.CD_USUARIO = vCaixa.CD_USUARIO;
                vregistro.DT_ABERTURA = vCaixa.DT_ABERTURA;
                vregistro.DT_FECHAMENTO = vCaixa.DT_FECHAMENTO;
                vregistro.ST_STATUS = vCaixa.ST_STATUS;
                vregistro.VL_INICIAL = vCaixa.VL_INICIAL;
                vregistro.VL_FINAL = vCaixa.VL_FINAL;
                vregistro.VL_FINAL_CARTAO = vCaixa.VL_FINAL_CARTAO;
                  // Closing totals are filled only for status "F", and are 0 otherwise. For
                  // example, "R" liquidations of 100 and 50 with discounts 5 and 0 give VL_ENTRADA
                  // 150 and VL_DESCONTO 5. "P" liquidations go to VL_SAIDA. Each BuscaEntradas
                  // call runs its own query.
                  vregistro.VL_ENTRADA = vCaixa.ST_STATUS == "F" ? BuscaEntradas("R", vCaixa.CD_USUARIO, vCaixa.DT_ABERTURA, vCaixa.DT_FECHAMENTO).Sum(p => p.VL_LIQUIDADO) : 0;
                vregistro.VL_SAIDA = vCaixa.ST_STATUS == "F" ? BuscaEntradas("P", vCaixa.CD_USUARIO, vCaixa.DT_ABERTURA, vCaixa.DT_FECHAMENTO).Sum(p => p.VL_LIQUIDADO) : 0;
                vregistro.VL_DESCONTO = vCaixa.ST_STATUS == "F" ? BuscaEntradas("R", vCaixa.CD_USUARIO, vCaixa.DT_ABERTURA, vCaixa.DT_FECHAMENTO).Sum(p => p.VL_DESCONTO) : 0;
                // Unlike the lines above, these two totals are computed for every status, over the
                // same opening-to-closing window.
                vregistro.VL_FUTUROS = BuscaFuturos("R", vCaixa.CD_USUARIO, vCaixa.DT_ABERTURA, vCaixa.DT_FECHAMENTO);
                vregistro.VL_CANCELADO = BuscaCancelados("R", vCaixa.CD_USUARIO, vCaixa.DT_ABERTURA, vCaixa.DT_FECHAMENTO);
                

                if (vModo == vModo.Adding)
                    ObjetoBanco.DataContext.TB_FIN_CAIXADIARIO.InsertOnSubmit(vregistro);
                else
                {
                    // Per-payment-method rows are written only when an existing register is
                    // updated, never when it is added. Each update replaces the earlier rows for
                    // the same register with a new set.
                    ObjetoBanco.DataContext.TB_FIN_DETALHECAIXA.DeleteAllOnSubmit(ObjetoBanco.DataContext.TB_FIN_DETALHECAIXA.Where(p => p.CD_CAIXA == vCaixa.CD_CAIXA));
                    // One entry per payment method, holding that method's total of "R"
                    // liquidations in the window.
                    List<TregistroLiquidacoes> vLiqDet = BuscaEntradasDetalhes(vCaixa.CD_USUARIO, vCaixa.DT_ABERTURA, vCaixa.DT_FECHAMENTO);
                    for (int i = 0; i < vLiqDet.Count(); i++)
                    {
                        var reg = new TB_FIN_DETALHECAIXA();
                        reg.CD_CAIXA = vCaixa.CD_CAIXA;
                        reg.CD_FORMAPGTO = vLiqDet.ToList()[i].CD_FORMA_PAGAMENTO;
                        reg.DT_CAD = ObjetoBanco.Data_Servidor();
                        reg.VL_TOTAL = vLiqDet.ToList()[i].VL_LIQUIDADO;
                        GravarDetalhesCaixa(reg);
                    }
                }
                // Commit follows SubmitChanges, so the rows are written before the transaction is
                // closed.
                ObjetoBanco.DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception vErro)
            {
                ObjetoBanco.RollBack(ref transacao);
                // Callers get a plain Exception carrying only the message. The original type and
                // stack trace are not passed on.
                throw new Exception(vErro.Message);
            }
        }

        /// <summary>
        /// Copies only VL_INICIAL onto the stored register and submits at once. No transaction
        /// handle is used, and other fields of vregistro are ignored.
        /// </summary>
        public static void GravarReforco(TB_FIN_CAIXADIARIO vregistro, vModo vModo)
        {
            try
            {
                DAL.DALDataContext vContext = DAL.ObjetoBanco.DataContext;
                TB_FIN_CAIXADIARIO vregistroEdit = vContext.TB_FIN_CAIXADIARIO.FirstOrDefault(p => p.CD_CAIXA == vregistro.CD_CAIXA);
                vregistroEdit.VL_INICIAL = vregistro.VL_INICIAL;
                vContext.SubmitChanges();
            }
            catch (Exception vErro)
            {
                throw new Exception(vErro.Message);
            }
        }



        /// <summary>
        /// Returns hours between the server clock and the opening time of the first register
        /// matching the filters. An empty string skips that filter. For example, opened at 08:00
        /// with server time 14:30 gives 6.5.
        /// </summary>
        public static double HorasEmAberto(string vUsuario, string vStatus, string vCdCaixa)
        {
            DAL.ObjetoBanco._datacontext = null;
            DAL.DALDataContext vContext = DAL.ObjetoBanco.DataContext;

            var vQuery = from a in vContext.TB_FIN_CAIXADIARIO
                         select a;

            if (vCdCaixa.Length > 0)
                vQuery = vQuery.Where(i => i.CD_CAIXA == Convert.ToInt32(vCdCaixa));

            if (vUsuario.Length > 0)
                vQuery = vQuery.Where(i => i.CD_USUARIO == Convert.ToInt32(vUsuario));

            if (vStatus.Length > 0)
                vQuery = vQuery.Where(i => i.ST_STATUS == vStatus);
               // If no row matches, FirstOrDefault returns null and this throws. A null
               // DT_ABERTURA falls back to the local clock, so the result is near 0.
               return DAL.ObjetoBanco.Data_Servidor().Subtract(vQuery.FirstOrDefault().DT_ABERTURA ?? DateTime.Now).TotalHours;
        }

        /// <summary>
        /// Returns a deferred query, so it runs against the context when the caller enumerates it.
        /// An empty filter string means no filter.
        /// </summary>
        public static IQueryable<TregistroCaixaDiario> Buscar(string vUsuario, string vDataAbertura, string vDataFechamento, string vStatus, string vCdCaixa)
        {
            DAL.ObjetoBanco._datacontext = null;
            DAL.DALDataContext vContext = DAL.ObjetoBanco.DataContext;

            // Only registers with a matching TB_CFG_USUARIO row are returned. VL_SALDO is always 0
            // here.
            var vQuery = from i in vContext.TB_FIN_CAIXADIARIO
                         join y in vContext.TB_CFG_USUARIO on i.CD_USUARIO equals y.CD_USUARIO
                         

                         select new TregistroCaixaDiario
                         {
                             CD_CAIXA = i.CD_CAIXA,
                             CD_USUARIO = i.CD_USUARIO ?? 0,
                             DS_USUARIO = y.NOME,
                             CD_EMPRESA = i.CD_EMPRESA ?? 0,
                             ST_STATUS = i.ST_STATUS,
                             DT_ABERTURA = i.DT_ABERTURA,
                             DT_FECHAMENTO = i.DT_FECHAMENTO,
                             VL_SALDO = 0,
                             VL_INICIAL = i.VL_INICIAL ?? 0,
                             VL_FINAL = i.VL_FINAL ?? 0,
                             VL_FINAL_CARTAO = i.VL_FINAL_CARTAO ?? 0
                         };

            // These filters apply to the projected values, so null user or company fields have
            // already become 0.
            if (vCdCaixa.Length > 0)
                vQuery = vQuery.Where(i => i.CD_CAIXA == Convert.ToInt32(vCdCaixa));

            if (vUsuario.Length > 0)
                vQuery = vQuery.Where(i => i.CD_USUARIO == Convert.ToInt32(vUsuario));

            if (vStatus.Length > 0)
                vQuery = vQuery.Where(i => i.ST_STATUS == vStatus);

            if (vDataAbertura.Length > 0)
            {
                // Truncates the given date to midnight and keeps that whole day as [day, next
                // day). For example, a value at 17:45 matches openings from 00:00 of that day up
                // to, but not including, 00:00 of the next.
                var data = new DateTime(Convert.ToDateTime(vDataAbertura).Year, Convert.ToDateTime(vDataAbertura).Month, Convert.ToDateTime(vDataAbertura).Day);
                vQuery = vQuery.Where(i => i.DT_ABERTURA >= Convert.ToDateTime(data) && i.DT_ABERTURA < Convert.ToDateTime(data.AddDays(1)));
            }

            if (vDataFechamento.Length > 0)
            {
                var data = new DateTime(Convert.ToDateTime(vDataFechamento).Year, Convert.ToDateTime(vDataFechamento).Month, Convert.ToDateTime(vDataFechamento).Day);
                vQuery = vQuery.Where(i => i.DT_FECHAMENTO >= Convert.ToDateTime(data) && i.DT_FECHAMENTO < Convert.ToDateTime(data.AddDays(1)));
            }

            return vQuery;
        }

        /// <summary>
        /// Liquidations by the user whose date falls in the window, inclusive at both ends, joined
        /// to their active duplicate. An empty vTpDoc returns every type.
        /// </summary>
        public static List<TregistroLiquidacoes> BuscaEntradas(string vTpDoc, int vCdUsuario, DateTime? vDtInicial, DateTime? vDtFinal)
        {
            DALDataContext vContext = DAL.ObjetoBanco.DataContext;
            var vQuery = from a in vContext.TB_FIN_LIQUIDACAO
                         join b in vContext.TB_FIN_DUPLICATA on a.CD_DUPLICATA equals b.CD_DUPLICATA
                         where a.DT_LIQUIDACAO >= vDtInicial && a.DT_LIQUIDACAO <= vDtFinal && a.CD_USUARIO == vCdUsuario && (b.ST_STATUS ?? "A") == "A"
                         select new TregistroLiquidacoes
                         {
                             TP_DOC = b.TP_DOC,
                             VL_LIQUIDADO = a.VL_LIQUIDADO ?? 0,
                             VL_DESCONTO = a.VL_DESCONTO ?? 0
                         };

            if (vTpDoc.Length > 0)
                vQuery = vQuery.Where(a => a.TP_DOC == vTpDoc);

            return vQuery.ToList();
        }

        /// <summary>
        /// Sums VALOR_DOC of active duplicates of the given type created in the window that have no
        /// liquidation row at all. An empty result gives 0.
        /// </summary>
        private static decimal BuscaFuturos(string vTpDoc, int vCdUsuario, DateTime? vDtInicial, DateTime? vDtFinal)
        {
            var db = ObjetoBanco.DataContext;

            var vQuery = from a in db.TB_FIN_DUPLICATA
                         where a.CD_USUARIO == vCdUsuario && a.DT_CAD >= vDtInicial && a.DT_CAD <= vDtFinal && a.TP_DOC == vTpDoc
                         && db.TB_FIN_LIQUIDACAO.Where(p => p.CD_DUPLICATA == a.CD_DUPLICATA).Count() == 0 && (a.ST_STATUS ?? "A") == "A"
                         select (decimal?)a.VALOR_DOC;


           return vQuery.Sum() ?? 0;
       }

        /// <summary>
        /// Same window and type as BuscaFuturos, but sums duplicates with ST_STATUS "C", whether or
        /// not they were liquidated.
        /// </summary>
        private static decimal BuscaCancelados(string vTpDoc, int vCdUsuario, DateTime? vDtInicial, DateTime? vDtFinal)
        {
           
            DALDataContext vContext = DAL.ObjetoBanco.DataContext;

            var vQuery = from a in vContext.TB_FIN_DUPLICATA
                         where a.CD_USUARIO == vCdUsuario && a.DT_CAD >= vDtInicial && a.DT_CAD <= vDtFinal && a.TP_DOC == vTpDoc
                         && (a.ST_STATUS ?? "A") == "C"
                         select (decimal?)a.VALOR_DOC;


            return vQuery.Sum() ?? 0;
        }

        /// <summary>
        /// Removes only the register row. Its TB_FIN_DETALHECAIXA rows are not touched here, and no
        /// transaction handle is used. If no row matches, indexing the empty list throws, and the
        /// error is rethrown as a plain Exception.
        /// </summary>
        public static void Deletar(TregistroCaixaDiario vregistro, ref int transacao)
        {
            try
            {
                DALDataContext vContext = DAL.ObjetoBanco.DataContext;
                List<TB_FIN_CAIXADIARIO> vregistroExcluir = vContext.TB_FIN_CAIXADIARIO.Where(i => i.CD_CAIXA == vregistro.CD_CAIXA).ToList();
                vContext.TB_FIN_CAIXADIARIO.DeleteOnSubmit(vregistroExcluir[0]);
                vContext.SubmitChanges();
            }
            catch (Exception vErro)
            {
                throw new Exception(vErro.Message);
            }
        }

        /// <summary>
        /// Inserts and submits at once. SubmitChanges sends every pending change on that context,
        /// so when Gravar's context is the same one, its deletes and field edits also go out with
        /// the first detail.
        /// </summary>
        private static void GravarDetalhesCaixa(TB_FIN_DETALHECAIXA vDetalhes)
        {
            try
            {
                DALDataContext vContext = DAL.ObjetoBanco.DataContext;
                vContext.TB_FIN_DETALHECAIXA.InsertOnSubmit(vDetalhes);
                vContext.SubmitChanges();
            }
            catch (Exception vErro)
            {
                throw new Exception(vErro.Message);
            }
        }

        public static List<TregistroLiquidacoes> BuscaEntradasDetalhes(int vCdUsuario, DateTime? vDtInicial, DateTime? vDtFinal)
        {
            DALDataContext vContext = DAL.ObjetoBanco.DataContext;
            // Groups "R" liquidations in the window by payment method. Each group's total is
            // re-summed by a correlated subquery with the same filters, and a null sum becomes 0.
            var vQuery = from a in vContext.TB_FIN_LIQUIDACAO
                         join b in vContext.TB_FIN_DUPLICATA on a.CD_DUPLICATA equals b.CD_DUPLICATA
                         where a.DT_LIQUIDACAO >= vDtInicial && a.DT_LIQUIDACAO <= vDtFinal && a.CD_USUARIO == vCdUsuario 
                         && b.TP_DOC == "R" && (b.ST_STATUS??"A") == "A"
                         group a by new { a.CD_FORMAPGTO } into gr
                         select new TregistroLiquidacoes
                         {
                             // A group with no payment method is reported as method 1.
                             CD_FORMA_PAGAMENTO = gr.Key.CD_FORMAPGTO ?? 1,
                             VL_LIQUIDADO = (from a in vContext.TB_FIN_LIQUIDACAO
                                             join b in vContext.TB_FIN_DUPLICATA on a.CD_DUPLICATA equals b.CD_DUPLICATA
                                             where a.DT_LIQUIDACAO >= vDtInicial && a.DT_LIQUIDACAO <= vDtFinal && a.CD_USUARIO == vCdUsuario
                                             && b.TP_DOC == "R" && a.CD_FORMAPGTO == gr.Key.CD_FORMAPGTO && (b.ST_STATUS ?? "A") == "A"
                                             select a).Sum(p => p.VL_LIQUIDADO) ?? 0
                         };

            return vQuery.ToList();
        }

      
    }
}
