/*
 * Records credit movements of a client or supplier in TB_FIN_CREDITOCLIFOR and reports their
 * balance. Gravar inserts the movement. When a payment form is given, it also raises an opposite
 * duplicata through LanDuplicata.Gravar, using defaults from the "PG" module parameters. All of
 * this runs under one transacao counter, committed at the end or rolled back on any error.
 * BuscarSaldo nets entries against exits for one CD_CLIFOR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL;
using static Utils.padroes;

namespace BLL.Financeiro
{
    public static class LanCredito
    {
        public static void Gravar(TB_FIN_CREDITOCLIFOR vRegistro, int vFormaPagto, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);

                DALDataContext dc = ObjetoBanco.DataContext;

                dc.TB_FIN_CREDITOCLIFOR.InsertOnSubmit(vRegistro);

                // Submitted before the duplicata is built, so the CD_CREDITO read below is the
                // value held after the insert.
                dc.SubmitChanges();

                if (vFormaPagto > 0)
                {
                    //Gera um lançamento opposto como forma de pagamento (Paragar Débito)
                    var vModulo = BLL.Configuracoes.LanParametrosModulos.Buscar()
                        .Where(p => p.MODULO == "PG").FirstOrDefault();

                    var parc = new TregistroDuplicata();

                    // Module fields that are null fall back to 1 for company, condition, cost
                    // centre and instalment count.
                    parc.CD_EMPRESA = vModulo.CD_EMPRESA.GetValueOrDefault(1);
                    parc.CD_CLIFOR = vRegistro.CD_CLIFOR.GetValueOrDefault();
                    parc.CD_CONDICAO = vModulo.CD_CONDICAO.GetValueOrDefault(1);
                    parc.CD_FORMAPGTO = vFormaPagto;
                    parc.CD_CCUSTO = vModulo.CD_CCUSTO.GetValueOrDefault(1);
                    parc.NR_DOC = vRegistro.CD_CREDITO.ToString();
                    parc.QTD_PARCELAS = vModulo.QTD_PARCELAS.GetValueOrDefault(1);
                    parc.VL_DESCONTO = 0;
                    parc.VALOR_DOC = vRegistro.VALOR.GetValueOrDefault();
                    parc.VL_JUROS = 0;
                    parc.OBS = "Lançamento de crédito clifor";
                    // An entry credit ("E") yields a receivable "R"; any other TP yields a payable
                    // "P".
                    parc.TP_DOC = (vRegistro.TP == "E" ? "R" : "P");
                    parc.DT_EMISSAO = ObjetoBanco.Data_Servidor();
                    parc.ST_STATUS = "A";
                    // The same transacao is passed on, so the duplicata is written within this
                    // call's bracket and is covered by the Commit or RollBack below.
                    LanDuplicata.Gravar(parc, vModo.Inclusao, ref transacao);

                    dc.SubmitChanges();
                }

                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        public static IQueryable<DAL.TB_FIN_CREDITOCLIFOR> Buscar()
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            var query = from g in dc.TB_FIN_CREDITOCLIFOR
                        select g;
            return query;
        }
        public static decimal BuscarSaldo(int vCdClifor)
        {
            DALDataContext dc = ObjetoBanco.DataContext;

            // Sums over no matching rows come back null and count as 0. Example: entries of 100
            // and 50 with an exit of 30 give 120; movements with any other TP are ignored.
            return dc.TB_FIN_CREDITOCLIFOR.Where(p => p.CD_CLIFOR == vCdClifor && p.TP == "E").Sum(p => p.VALOR).GetValueOrDefault() -
                dc.TB_FIN_CREDITOCLIFOR.Where(p => p.CD_CLIFOR == vCdClifor && p.TP == "S").Sum(p => p.VALOR).GetValueOrDefault();
        }
    }
}
