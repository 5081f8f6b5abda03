/*
 * Saves, searches and deletes financial documents in TB_FIN_DUPLICATA along with their instalments
 * in TB_FIN_PARCELA and their settlements. Gravar writes the document and then creates or updates
 * one instalment per QTD_PARCELAS, with due dates taken from the payment condition. On the first
 * save of a paid-at-sight document it calls GravaLiquidacao, which records a settlement through
 * LanLiquidacoes. Two static fields carry the saved document id and the last instalment id from
 * Gravar to GravaLiquidacao, so GravaLiquidacao depends on Gravar having run when the record has
 * no ids. Buscar builds a deferred filtered query, and Deletar removes the instalments and then
 * the document unless any settlement exists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Utils;
using static Utils.padroes;
using System.Transactions;
using DAL;

namespace BLL.Financeiro
{
    /// <summary>
    /// Each writing method wraps its work in ObjetoBanco.StatusTran, Commit and RollBack, using the
    /// transacao value passed by reference.
    /// </summary>
    public static class LanDuplicata
    {
        /// <summary>
        /// Set by Gravar after the document is submitted, and read by GravaLiquidacao when the
        /// record's CD_DUPLICATA is 0; every caller of the class shares it.
        /// </summary>
        public static int _CD_DUPLICATA;
        /// <summary>
        /// Holds the instalment id from the loop in Gravar; after the loop it is the last
        /// instalment handled, or 0 when none was saved.
        /// </summary>
        public static int _CD_PARCELA;
        public static void Gravar(TregistroDuplicata vregistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            // Threshold for DIAS_DESDOBRO: a value at or below it means paid at sight.
            var intSoma = 1;
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                var cd_duplicata = vregistro.CD_DUPLICATA;
                // Edit loads the stored row by CD_DUPLICATA; AddNew builds a new entity that is
                // only inserted at the AddNew branch below.
                var db = vModo == padroes.vModo.AddNew ? new TB_FIN_DUPLICATA() : ObjetoBanco.DataContext.TB_FIN_DUPLICATA.FirstOrDefault(p => p.CD_DUPLICATA == cd_duplicata);
                // CD_PEDIDO is written only when positive, so an edit that passes 0 keeps the
                // stored order id.
                if (vregistro.CD_PEDIDO > 0)
                    db.CD_PEDIDO = vregistro.CD_PEDIDO;

                
                    db.CD_EMPRESA = vregistro.CD_EMPRESA;
                    db.CD_CLIFOR = vregistro.CD_CLIFOR;
                    db.CD_CONDICAO = vregistro.CD_CONDICAO;
                    db.CD_CCUSTO = vregistro.CD_CCUSTO;
                    db.NR_DOC = vregistro.NR_DOC;
                    db.QTD_PARCELAS = vregistro.QTD_PARCELAS;
                    db.VALOR_DOC = vregistro.VALOR_DOC;
                    db.OBS = vregistro.OBS;
                    db.DT_EMISSAO = vregistro.DT_EMISSAO;
                    db.TP_DOC = vregistro.TP_DOC;
                
                db.CD_USUARIO = DadosLogin.CD_Usuario;
                db.DT_ALT = ObjetoBanco.Data_Servidor();
                db.ST_STATUS = vregistro.ST_STATUS;
                
                if (vModo == padroes.vModo.AddNew)
                {
                    db.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_DUPLICATA.InsertOnSubmit(db);
                }
                // The document is submitted before the instalments so that its key can be read
                // back and copied into each instalment.
                ObjetoBanco.DataContext.SubmitChanges();
                _CD_DUPLICATA = db.CD_DUPLICATA;
                // Only the first row returned for the condition is used, for its DIAS_DESDOBRO.
                var Registro =
                    LanCondPagamento.Buscar(vregistro.CD_CONDICAO.ToString(), "")
                        .ToList();
                // With QTD_PARCELAS of 0 the loop does not run, no instalment is written, and
                // _CD_PARCELA keeps its earlier value.
                for (var i = 1; i <= vregistro.QTD_PARCELAS; i++)
                {

                    
                        // In edit mode the list is read at index i - 1, from 0 to QTD_PARCELAS - 1.
                        // An empty list gives 0 and every instalment is skipped when editing.
                        _CD_PARCELA = vregistro.Parcelas.Count > 0 ? vregistro.Parcelas[i - 1].CD_PARCELA : 0;
                        if (_CD_PARCELA == 0 && vModo == padroes.vModo.Edit)
                            continue;
                        // In edit mode the instalment is looked up by the id taken from
                        // vregistro.Parcelas, not by position in the table.
                        var dbp = vModo == padroes.vModo.AddNew ? new TB_FIN_PARCELA() : ObjetoBanco.DataContext.TB_FIN_PARCELA.FirstOrDefault(p => p.CD_PARCELA == _CD_PARCELA);
                        dbp.CD_DUPLICATA = _CD_DUPLICATA;
                        // Each instalment gets an equal share, so a document of 300 with 3
                        // instalments gives 100 each; the division runs only inside the loop, so a
                        // count of 0 never divides.
                        dbp.VL_PARCELA = vregistro.VALOR_DOC/vregistro.QTD_PARCELAS;
                        // With a condition of 30 days, instalment i falls 30 * i days after the
                        // server date (the emission date when editing), so 3 instalments fall at
                        // 30, 60 and 90 days. A DIAS_DESDOBRO of 1 or less means paid at sight and
                        // every due date is that base date.
                        var dtBase = vModo == padroes.vModo.Edit ? (vregistro.DT_EMISSAO ?? ObjetoBanco.Data_Servidor()) : ObjetoBanco.Data_Servidor();
                        dbp.DT_VENCIMENTO = Registro[0].DIAS_DESDOBRO <= intSoma ? dtBase : dtBase.AddDays(Convert.ToDouble(Registro[0].DIAS_DESDOBRO) * i);
                        // Every instalment written here, new or edited, is set back to status "A".
                        dbp.ST_STATUS = "A";
                        dbp.DT_ALT = ObjetoBanco.Data_Servidor();
                        if (vModo == padroes.vModo.AddNew)
                        {
                            dbp.DT_CAD = ObjetoBanco.Data_Servidor();

                            ObjetoBanco.DataContext.TB_FIN_PARCELA.InsertOnSubmit(dbp);
                        }
                        // Each instalment is submitted on its own so that its key can be read on
                        // the next line.
                        ObjetoBanco.DataContext.SubmitChanges();
                        _CD_PARCELA = dbp.CD_PARCELA;
                    
                }
                // Paid-at-sight documents are settled at once when first saved, using the last
                // instalment id left in _CD_PARCELA by the loop above.
                if (Registro[0].DIAS_DESDOBRO <= intSoma && vModo == padroes.vModo.AddNew)
                    GravaLiquidacao(vregistro, vModo, ref transacao);
                // Reached only after the document, every instalment and any settlement have been
                // submitted.
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception w)
            {
                // After the rollback only the message is rethrown, as a plain Exception, so
                // callers do not get the original exception type or its stack trace.
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(w.Message);
            }
        }
        /// <summary>
        /// Builds one settlement record for a document and passes it to LanLiquidacoes.Gravar as a
        /// new row.
        /// </summary>
        public static void GravaLiquidacao(TregistroDuplicata vregistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            try
            {
                // Returns before StatusTran, so with no instalment id nothing is settled and
                // transacao is not touched.
                if (_CD_PARCELA == 0) return;
                ObjetoBanco.StatusTran(ref transacao);
                var vregistroLiq = new TregistroLiquidacoes();
                // The "PG" module parameters supply the default payment form used further down.
                var ModuloRegistro =
    BLL.Configuracoes.LanParametrosModulos.Buscar()
        .Where(p => p.MODULO == "PG")
        .FirstOrDefault();
                // Ids carried by the record take priority; a 0 falls back to the ids that Gravar
                // left in the static fields.
                vregistroLiq.CD_DUPLICATA = vregistro.CD_DUPLICATA == 0 ? _CD_DUPLICATA : vregistro.CD_DUPLICATA;
                vregistroLiq.CD_PARCELA = vregistro.CD_PARCELA == 0 ? _CD_PARCELA : vregistro.CD_PARCELA;
                // The whole document value is settled against the single instalment id chosen
                // above.
                vregistroLiq.VL_LIQUIDADO = vregistro.VALOR_DOC;
                vregistroLiq.ST_REGISTRO = "L";
                vregistroLiq.VL_DESCONTO = vregistro.VL_DESCONTO;
                vregistroLiq.VL_JUROS = vregistro.VL_JUROS;
                switch (vregistro.CD_FORMAPGTO)
                {
                    // With no payment form given (0), the "PG" module default is used, or 1 when
                    // that default is null; any other value is used as given.
                    case 0:
                        vregistroLiq.CD_FORMA_PAGAMENTO = ModuloRegistro.CD_FORMAPGTO == null ? 1 : ModuloRegistro.CD_FORMAPGTO.GetValueOrDefault();
                        break;
                    default:
                        vregistroLiq.CD_FORMA_PAGAMENTO = vregistro.CD_FORMAPGTO;
                        break;
                }
                vregistroLiq.DT_LIQUIDACAO = ObjetoBanco.Data_Servidor();
                vregistroLiq.CD_USUARIO = Convert.ToInt32(DadosLogin.CD_Usuario);
                BLL.Financeiro.LanLiquidacoes.Gravar(vregistroLiq, padroes.vModo.AddNew, ref transacao);
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception e)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns an IQueryable, so no query runs until the caller enumerates it; each non-empty
        /// text argument adds one more AND filter.
        /// </summary>
        public static IQueryable<TregistroDuplicata> Buscar(string vCodigo, string vClifor, string vEmpresa, string vNR_Doc, string vTipo, string vStatus, string vStatusDuplicata)
        {
            var db = ObjetoBanco.DataContext;
            // These are inner joins, so a document appears only when matching rows exist in both
            // TB_FIN_CLIFOR and TB_FIN_CENTROCUSTO.
            var p = (from i in db.TB_FIN_DUPLICATA
                     join y in db.TB_FIN_CLIFOR on i.CD_CLIFOR equals y.CD_CLIFOR
                     join h in db.TB_FIN_CENTROCUSTO on i.CD_CCUSTO equals h.CD_CCUSTO
                     select new TregistroDuplicata
                     {
                         CD_DUPLICATA = i.CD_DUPLICATA,
                         CD_CLIFOR = i.CD_CLIFOR ?? 0,
                         NM_CLIFOR = y.NM_CLIFOR,
                         CD_CONDICAO = i.CD_CONDICAO ?? 0,
                         CD_EMPRESA = i.CD_EMPRESA ?? 0,
                         DT_EMISSAO = i.DT_EMISSAO,
                         CD_CCUSTO = i.CD_CCUSTO ?? 0,
                         DS_CUSTO = h.DS_CCUSTO,
                         NR_DOC = i.NR_DOC, 
                         TP_DOC = i.TP_DOC,
                         QTD_PARCELAS = i.QTD_PARCELAS ?? 0,
                         VALOR_DOC = i.VALOR_DOC ?? 0,
                         OBS = i.OBS,
                         ST_STATUS = i.ST_STATUS
                     });
            // An empty string leaves that filter out, and a non-empty code is converted to int
            // before comparing.
            if (vCodigo.Length > 0)
                p = p.Where(i => i.CD_DUPLICATA == Convert.ToInt32(vCodigo));
            if (vClifor.Length > 0)
                p = p.Where(i => i.CD_CLIFOR == Convert.ToInt32(vClifor));
            if (vEmpresa.Length > 0)
                p = p.Where(i => i.CD_EMPRESA == Convert.ToInt32(vEmpresa));
            if (vNR_Doc.Length > 0)
                p = p.Where(i => i.NR_DOC == vNR_Doc);
            if (vTipo.Length > 0)
                p = p.Where(i => i.TP_DOC == vTipo);
            // "L" keeps documents whose liquidated amounts plus discounts equal VALOR_DOC; for
            // example, 450 liquidated plus a 50 discount on a 500 document matches.
            if (vStatus == "L")
                p = p.Where(
                    a =>
                        (db.TB_FIN_LIQUIDACAO.Where(i => i.CD_DUPLICATA == a.CD_DUPLICATA)
                            .Select(i => (i.VL_LIQUIDADO ?? 0) + (i.VL_DESCONTO ?? 0))
                            .Sum()) == a.VALOR_DOC);
            // "P" keeps documents whose settled total, including discounts, is still below
            // VALOR_DOC.
            if (vStatus == "P")
                p = p.Where(
                    a =>
                        (db.TB_FIN_LIQUIDACAO.Where(i => i.CD_DUPLICATA == a.CD_DUPLICATA)
                            .Select(i => (i.VL_LIQUIDADO ?? 0) + (i.VL_DESCONTO ?? 0))
                            .Sum()) < a.VALOR_DOC);
            // "A" keeps documents that have no settlement rows at all.
            if (vStatus == "A")
                p =
                    p.Where(
                        a => (db.TB_FIN_LIQUIDACAO.Where(x => x.CD_DUPLICATA == a.CD_DUPLICATA).Count() == 0));
            return p;
        }
        /// <summary>
        /// Deletes a document and all of its instalments, but only when no settlement references
        /// the document.
        /// </summary>
        public static void Deletar(TregistroDuplicata vregistro, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                // The check runs before anything is deleted, so a refused delete changes nothing
                // and the exception leads to the rollback.
                if (ObjetoBanco.DataContext.TB_FIN_LIQUIDACAO.Where(p => p.CD_DUPLICATA == vregistro.CD_DUPLICATA).Count() > 0) throw new Exception("Existem liquidações para este documento, favor estornar a(s) mesma(s)!");
                // The instalments are loaded into a list first, so deleting them does not change
                // the set being looped over.
                var rsAJ = ObjetoBanco.DataContext.TB_FIN_PARCELA.Where(i => i.CD_DUPLICATA == vregistro.CD_DUPLICATA).ToList();
                for (var y = 0; y < rsAJ.Count; y++)
                {
                    ObjetoBanco.DataContext.TB_FIN_PARCELA.DeleteOnSubmit(rsAJ[y]);
                    ObjetoBanco.DataContext.SubmitChanges();
                }

                // The document row is deleted only after its instalments, so no instalment remains
                // pointing at a removed document.
                var dbDup = ObjetoBanco.DataContext.TB_FIN_DUPLICATA.FirstOrDefault(p => p.CD_DUPLICATA == vregistro.CD_DUPLICATA);
                ObjetoBanco.DataContext.TB_FIN_DUPLICATA.DeleteOnSubmit(dbDup);
                ObjetoBanco.DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception e)
            {
                // Rolls back the instalment deletions already submitted, then rethrows only the
                // message.
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(e.Message);
            }
        }
    }
}
