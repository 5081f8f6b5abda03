/*
 * Records fiscal notes and their items. Depending on the note's configuration, it also creates a
 * payable duplicate and stock entry rows, both tagged with the document number "N" plus CD_NOTA.
 * Gravar saves the header, then GravarItem saves each item and may add stock rows, and then a
 * duplicate may be generated through LanDuplicata. Deletar removes all of these through the same
 * "N" key. The write methods share one DataContext from DAL.ObjetoBanco and pass the transaction
 * counter by reference through every nested call. Failures roll back and are rethrown as a plain
 * Exception that carries only the message.
 */
using System;
using System.Linq;

namespace BLL.Nota
{
    public static class LanNota
    {
        public static void Gravar(DAL.TB_FIS_NOTA vRegistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                int cdNota = vRegistro.CD_NOTA;
                DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
                // A CD_NOTA of 0 means a new note; any other value is looked up by key.
                DAL.TB_FIS_NOTA registro = cdNota == 0 ? new DAL.TB_FIS_NOTA() : dc.TB_FIS_NOTA.FirstOrDefault(p => p.CD_NOTA == cdNota);
                // This branch is reached only when a nonzero CD_NOTA finds no row. The number is
                // one above the highest key from BuscaNotas, so a highest key of 41 gives 42, and
                // an empty table gives 1.
                if (registro == null)
                {
                    registro = new DAL.TB_FIS_NOTA();
                    if(!BuscaNotas().Any())
                    {
                        registro.CD_NOTA = 1;
                    } else
                    {
                        registro.CD_NOTA = BuscaNotas().FirstOrDefault().CD_NOTA+1;
                    }
                }
                registro.CD_CLIFOR = vRegistro.CD_CLIFOR;
                registro.CD_EMPRESA = vRegistro.CD_EMPRESA;
                // The user is taken from the login session, not from vRegistro.
                registro.CD_USUARIO = Utils.DadosLogin.CD_Usuario;
                registro.DT_ALT = DAL.ObjetoBanco.Data_Servidor();
                registro.DT_EMISSAO = vRegistro.DT_EMISSAO;
                registro.NR_DOC = vRegistro.NR_DOC;
                registro.ST_ATIVO = vRegistro.ST_ATIVO;
                registro.TP_MOVIMENTO = vRegistro.TP_MOVIMENTO;
                registro.CD_CFG = vRegistro.CD_CFG;
                registro.OBS = vRegistro.OBS;
                
                // Only a zero CD_NOTA queues an insert; a fetched row is updated in place by
                // SubmitChanges.
                if (cdNota == 0)
                {
                    registro.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                    dc.TB_FIS_NOTA.InsertOnSubmit(registro);
                }

                dc.SubmitChanges();
                // The saved key is copied back so that GravarItem and the "N" document number use
                // it.
                vRegistro.CD_NOTA = registro.CD_NOTA;
                GravarItem(vRegistro,ref transacao);
                // Payment settings come from the note configuration named by CD_CFG, so that
                // configuration row must exist.
                DAL.TB_FIS_CFGNOTA cfgN = LanConfigNota.Buscar(vRegistro.CD_CFG.ToString(), "").FirstOrDefault();
                // Checking for an existing duplicate with this NR_DOC keeps a re-save from
                // creating a second payable for the same note. A char plus a string concatenates,
                // so note 42 gives "N42".
                if (cfgN.ST_GERAFINANCEIRO.GetValueOrDefault() && !dc.TB_FIN_DUPLICATA.Any(p => p.NR_DOC == 'N' + vRegistro.CD_NOTA.ToString()))
                {
                    var parametros = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
                    BLL.Financeiro.TregistroDuplicata dup = new Financeiro.TregistroDuplicata();
                    dup.CD_EMPRESA = vRegistro.CD_EMPRESA.GetValueOrDefault();
                    dup.CD_CLIFOR = vRegistro.CD_CLIFOR.GetValueOrDefault();
                    dup.CD_CONDICAO = cfgN.CD_CONDICAO.GetValueOrDefault();
                    // The payment form comes from the parameters row of module "PG" and falls back
                    // to 1 when its CD_FORMAPGTO is null, so that row must exist.
                    dup.CD_FORMAPGTO = parametros.CD_FORMAPGTO.GetValueOrDefault(1);
                    dup.CD_CCUSTO =cfgN.CD_CCUSTO.GetValueOrDefault();
                    dup.NR_DOC = 'N' + vRegistro.CD_NOTA.ToString();
                    dup.QTD_PARCELAS = cfgN.QTD_PARCELAS.GetValueOrDefault();
                    dup.VL_DESCONTO = 0;
                    // The document value is the sum of VL_SUBTOTAL over the items passed in:
                    // subtotals 10.00 and 5.50 give 15.50. Null subtotals add nothing.
                    dup.VALOR_DOC = vRegistro.TB_FIS_ITEMNOTA.Sum(p => p.VL_SUBTOTAL).GetValueOrDefault();
                    dup.VL_JUROS = 0;
                    dup.OBS = "Entra de Nota";
                    dup.TP_DOC = "P";
                    dup.DT_EMISSAO = DAL.ObjetoBanco.Data_Servidor();
                    dup.ST_STATUS = "A";
                    // The duplicate is saved in insert mode with the same transaction counter.
                    BLL.Financeiro.LanDuplicata.Gravar(dup, Utils.padroes.vModo.INSERIR, ref transacao);

                }
                DAL.ObjetoBanco.Commit(ref transacao);

            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Saves each item of vRegistro under vRegistro.CD_NOTA, submitting one item at a time. For
        /// a new item, it may also add an incoming stock row.
        /// </summary>
        static void GravarItem(DAL.TB_FIS_NOTA vRegistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
                for (int i = 0; i < vRegistro.TB_FIS_ITEMNOTA.Count; i++)
                {
                    int cdItem = vRegistro.TB_FIS_ITEMNOTA[i].CD_ITEMNOTA;
                    // A CD_ITEMNOTA of 0 means a new item; otherwise the stored item is fetched
                    // and overwritten field by field.
                    DAL.TB_FIS_ITEMNOTA itemRegistro = cdItem == 0 ? new DAL.TB_FIS_ITEMNOTA() : dc.TB_FIS_ITEMNOTA.FirstOrDefault(p => p.CD_ITEMNOTA == cdItem);
                    itemRegistro.CD_NOTA = vRegistro.CD_NOTA;
                    itemRegistro.CD_PRODUTO = vRegistro.TB_FIS_ITEMNOTA[i].CD_PRODUTO;
                    itemRegistro.ST_ATIVO = vRegistro.TB_FIS_ITEMNOTA[i].ST_ATIVO;
                    itemRegistro.VL_UNITARIO = vRegistro.TB_FIS_ITEMNOTA[i].VL_UNITARIO;
                    itemRegistro.QUANTIDADE = vRegistro.TB_FIS_ITEMNOTA[i].QUANTIDADE;
                    itemRegistro.VL_DESCONTO = vRegistro.TB_FIS_ITEMNOTA[i].VL_DESCONTO;
                    itemRegistro.VL_ACRESCIMO = vRegistro.TB_FIS_ITEMNOTA[i].VL_ACRESCIMO;
                    itemRegistro.VL_IPI = vRegistro.TB_FIS_ITEMNOTA[i].VL_IPI;
                    itemRegistro.VL_SUBTOTAL = vRegistro.TB_FIS_ITEMNOTA[i].VL_SUBTOTAL;
                    itemRegistro.OUTROS_VALORES = vRegistro.TB_FIS_ITEMNOTA[i].OUTROS_VALORES;
                    itemRegistro.DT_VALIDADE = vRegistro.TB_FIS_ITEMNOTA[i].DT_VALIDADE;
                    itemRegistro.OBS = vRegistro.TB_FIS_ITEMNOTA[i].OBS;
                    itemRegistro.DT_ALT = DAL.ObjetoBanco.Data_Servidor();
                    if (cdItem == 0)
                    {
                        itemRegistro.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                        dc.TB_FIS_ITEMNOTA.InsertOnSubmit(itemRegistro);
                    }
                    dc.SubmitChanges();
                    // The global parameters are read on every pass, and the first row decides
                    // whether stock is tracked, so at least one parameter row must exist.
                    var parametrosE = BLL.Configuracoes.LanParametros.Buscar().ToList();
                    // The test reads the input item, whose CD_ITEMNOTA stays 0 for a new item. As
                    // a result, only an item's first save adds stock, and edited items add no
                    // stock row.
                    if(parametrosE[0].ST_ESTOQUE.GetValueOrDefault() && vRegistro.TB_FIS_ITEMNOTA[i].CD_ITEMNOTA == 0)
                    {
                        bool gerAtualEstoque = BLL.Nota.LanConfigNota.Buscar(vRegistro.CD_CFG.ToString(), "").FirstOrDefault().ST_GERAESTOQUE.GetValueOrDefault();
                        if(gerAtualEstoque)
                        {
                            // Adds a stock entry of type "E" with the item's quantity and unit
                            // price, tagged "N" plus CD_NOTA so that Deletar can find it.
                            DAL.TB_EST_ESTOQUE estoque = new DAL.TB_EST_ESTOQUE();
                            estoque.CD_EMPRESA = vRegistro.CD_EMPRESA;
                            estoque.CD_PRODUTO = vRegistro.TB_FIS_ITEMNOTA[i].CD_PRODUTO;
                            estoque.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                            estoque.QUANTIDADE = vRegistro.TB_FIS_ITEMNOTA[i].QUANTIDADE;
                            estoque.TP_ESTOQUE = "E";
                            estoque.VL_UNITARIO = vRegistro.TB_FIS_ITEMNOTA[i].VL_UNITARIO;
                            estoque.NR_DOC = 'N' + vRegistro.CD_NOTA.ToString();
                            DAL.ObjetoBanco.DataContext.TB_EST_ESTOQUE.InsertOnSubmit(estoque);
                            DAL.ObjetoBanco.DataContext.SubmitChanges();
                        }
                    }
                }
                DAL.ObjetoBanco.Commit(ref transacao);

            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Sets the price of the product's active row of type vtipo to ValorCusto. If no such row
        /// exists, it inserts an active row of type "C" with zero markup and that price.
        /// </summary>
        static void AtualizarPrecoCusto(string vtipo, int? vproduto, decimal? ValorCusto)
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
             var vpreco = dc.TB_EST_PRECOITEM.FirstOrDefault(p => p.TP_PRECO == vtipo && p.ST_ATIVO == "A" && p.CD_PRODUTO == vproduto);
            if (vpreco != null)
            {
                vpreco.VL_PRECO = ValorCusto;
                dc.SubmitChanges();
            }
            else
            {
                vpreco = new DAL.TB_EST_PRECOITEM();
                vpreco.CD_PRODUTO = vproduto;
                vpreco.PC_MARCKUP = 0.00m;
                vpreco.TP_PRECO = "C";
                vpreco.VL_PRECO = ValorCusto;
                vpreco.ST_ATIVO = "A";
                vpreco.DT_ALT = DAL.ObjetoBanco.Data_Servidor();
                vpreco.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                dc.TB_EST_PRECOITEM.InsertOnSubmit(vpreco);
                dc.SubmitChanges();
            }

        }
        /// <summary>
        /// Each empty string skips its filter, and a null argument throws on Length. The
        /// supplier-name and document filters match substrings.
        /// </summary>
        public static IQueryable<DAL.TB_FIS_NOTA> Buscar(String vFornecedor,string vNrDoc,String DtCadIni,String DtCadFin,String DtEmiIni,String DtEmiFin)
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
            IQueryable<DAL.TB_FIS_NOTA> result = dc.TB_FIS_NOTA.Select(a => a);
            if (vFornecedor.Length > 0) result = result.Where(a => a.TB_FIN_CLIFOR.NM_CLIFOR.Contains(vFornecedor));
            if (vNrDoc.Length > 0) result = result.Where(a => a.NR_DOC.Contains(vNrDoc));
            if (DtCadIni.Length > 0) result = result.Where(a => a.DT_CAD >= Convert.ToDateTime(DtCadIni));
            // The end date is widened to the last second of that day, so an end date D includes
            // rows up to 23:59:59 on D.
            if (DtCadFin.Length > 0) result = result.Where(a => a.DT_CAD <= Convert.ToDateTime(DtCadFin).AddDays(1).AddSeconds(-1));
            if (DtEmiIni.Length > 0) result = result.Where(a => a.DT_EMISSAO >= Convert.ToDateTime(DtEmiIni));
            if (DtEmiFin.Length > 0) result = result.Where(a => a.DT_EMISSAO <= Convert.ToDateTime(DtEmiFin).AddDays(1).AddSeconds(-1));
            return result;
        }
        public static IQueryable<DAL.TB_FIS_NOTA> BuscaNotas()
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
            // Yields at most one row, the note with the highest CD_NOTA, which Gravar uses to
            // number notes.
            return dc.TB_FIS_NOTA.OrderByDescending(a => a.CD_NOTA).Take(1);
        }
        public static IQueryable<DAL.TB_FIS_ITEMNOTA> BuscaItens()
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
            return dc.TB_FIS_ITEMNOTA.Select(a => a);
        }
        public static IQueryable<DAL.TB_GOU_ITEMPEDIDO> BuscaFornecedorItens(int For)
        {
            DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
            // Joins order items to note items on product and keeps the pairs whose note belongs to
            // client/supplier For. An order item appears once for each matching note item.
            return dc.TB_GOU_ITEMPEDIDO.Join(dc.TB_FIS_ITEMNOTA, a => a.CD_PRODUTO, i => i.CD_PRODUTO,(a, i) => new { a,i }).Where(h=>h.i.TB_FIS_NOTA.CD_CLIFOR == For).OrderBy(h => h.a.CD_PRODUTO).Select(h => h.a);
        }
        public static void Deletar(DAL.TB_FIS_NOTA vRegistro,ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
                // The payables and stock rows tied to the note are found through the "N" plus
                // CD_NOTA document number written by Gravar and GravarItem.
                var Financeiro = dc.TB_FIN_DUPLICATA.Where(p => p.NR_DOC == 'N' + vRegistro.CD_NOTA.ToString()).ToList();
                var Estoque = dc.TB_EST_ESTOQUE.Where(p => p.NR_DOC == 'N' + vRegistro.CD_NOTA.ToString()).ToList();
                for (int i =0; i< Financeiro.Count;i++)
                {
                    // Any liquidation on a linked payable aborts the whole delete with a message,
                    // and the catch rolls back before rethrowing.
                    if(BLL.Financeiro.LanLiquidacoes.Buscar("", Financeiro[i].CD_DUPLICATA.ToString(), "").Count() > 0)
                    {
                        throw new Exception("Existem líquidações financeiras referente a esta nota, favor Estornar-las para continuar!");
                    }
                }
                    // Installments are removed for every payable linked to this invoice.
                    var parcelas = dc.TB_FIN_PARCELA.Where(p => dc.TB_FIN_DUPLICATA.Any(d => d.NR_DOC == 'N' + vRegistro.CD_NOTA.ToString() && d.CD_DUPLICATA == p.CD_DUPLICATA));

                    // When there is no payable this query is built but never run.
                    if(parcelas!=null && Financeiro.Count > 0)
                    {
                        dc.TB_FIN_PARCELA.DeleteAllOnSubmit(parcelas);
                    }

                    // Payables, stock rows, items and the note are all queued and sent by the one
                    // SubmitChanges below.
                    dc.TB_FIN_DUPLICATA.DeleteAllOnSubmit(Financeiro);
                    dc.TB_EST_ESTOQUE.DeleteAllOnSubmit(Estoque);
                    var itens = BuscaItens().Where(p => p.CD_NOTA == vRegistro.CD_NOTA);
                    dc.TB_FIS_ITEMNOTA.DeleteAllOnSubmit(itens);
                    // vRegistro is deleted as passed rather than looked up by key, so it must be
                    // an entity tracked by this DataContext.
                    dc.TB_FIS_NOTA.DeleteOnSubmit(vRegistro);
                    dc.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }

        }
        public static void DeletarITEMNOTA(DAL.TB_FIS_ITEMNOTA vregistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
                // Deletes a single item by key; stock and payable rows for the note are not
                // changed here.
                var itemNota = dc.TB_FIS_ITEMNOTA.FirstOrDefault(p => p.CD_ITEMNOTA == vregistro.CD_ITEMNOTA);
                dc.TB_FIS_ITEMNOTA.DeleteOnSubmit(itemNota);
                dc.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);

            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
    }
}
