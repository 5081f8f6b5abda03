/*
 * Saves, lists and deletes TB_GOU_ADIANTAMENTOS rows and, for type "A", records a receivable
 * duplicata through LanDuplicata.Gravar built from the "PG" module parameters. Gravar and
 * GravarDuplicataAdiantamento follow the StatusTran, Commit and RollBack pattern on the caller's
 * transacao; Deletar saves at once without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

namespace BLL.PedidoGourmet
{
    public class LanAdiantamentoPedido
    {
        public static void Gravar(DAL.TB_GOU_ADIANTAMENTOS vregistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);

                DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;
                // DT_CAD is overwritten with the server time on every save, updates included.
                vregistro.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                // A key of 0 inserts; for any other key SubmitChanges saves the pending edits the
                // context tracks.
                if (vregistro.CD_ADIANTAMENTOS == 0)
                    db.TB_GOU_ADIANTAMENTOS.InsertOnSubmit(vregistro);
                db.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        public static void GravarDuplicataAdiantamento(DAL.TB_GOU_ADIANTAMENTOS vregistro, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);

                // Only type "A" writes a duplicata; for any other type the method just commits
                // with nothing written.
                if (vregistro.TP == "A")
                {
                    // If no "PG" parameter row exists, parametro_modulo is null and the next line
                    // throws, rolling back.
                    var parametro_modulo = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();

                    //DUPLICATA REFERENTE PEDIDO ADIANTAMENTO
                    Financeiro.TregistroDuplicata vDuplicata = new Financeiro.TregistroDuplicata();
                    // Each unset parameter falls back to 1, as do the payment form and installment
                    // count.
                    vDuplicata.CD_EMPRESA = parametro_modulo.CD_EMPRESA.GetValueOrDefault(1);
                    // The client is fixed at 1 whatever the advance refers to.
                    vDuplicata.CD_CLIFOR = 1;
                    vDuplicata.CD_CONDICAO = parametro_modulo.CD_CONDICAO.GetValueOrDefault(1);
                    vDuplicata.CD_FORMAPGTO = vregistro.CD_FORMAPGTO.GetValueOrDefault(1);
                    vDuplicata.CD_CCUSTO = parametro_modulo.CD_CCUSTO.GetValueOrDefault(1);
                    vDuplicata.NR_DOC = vregistro.CD_PEDIDO.ToString();
                    vDuplicata.QTD_PARCELAS = (Decimal)parametro_modulo.QTD_PARCELAS.GetValueOrDefault(1);
                    vDuplicata.VL_DESCONTO = 0;
                    // A null advance amount becomes 0.
                    vDuplicata.VALOR_DOC = vregistro.VALOR.GetValueOrDefault();
                    vDuplicata.VL_JUROS = 0;
                    vDuplicata.OBS = "Adiantamento de Pedido";
                    vDuplicata.TP_DOC = "R";
                    vDuplicata.DT_EMISSAO = DAL.ObjetoBanco.Data_Servidor();
                    vDuplicata.ST_STATUS = "A";
                    BLL.Financeiro.LanDuplicata.Gravar(vDuplicata, padroes.vModo.INCLUIR, ref transacao);
                }

                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
        public static IQueryable<DAL.TB_GOU_ADIANTAMENTOS> Buscar(int vCdPedido)
        {
            DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;

            var contas = (from i in db.TB_GOU_ADIANTAMENTOS select i);

                // A key of 0 or less skips the filter and returns every advance.
                if (vCdPedido > 0)
                    contas = (from i in contas where i.CD_PEDIDO == vCdPedido select i);

            return contas;
        }
        public static void Deletar(DAL.TB_GOU_ADIANTAMENTOS vregistro)
        {
            DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;
            // Deletes the advance with the key passed in. If
            // none exists, DeleteOnSubmit receives null.
            var p = db.TB_GOU_ADIANTAMENTOS.Where(t => t.CD_ADIANTAMENTOS == vregistro.CD_ADIANTAMENTOS).FirstOrDefault();

            db.TB_GOU_ADIANTAMENTOS.DeleteOnSubmit(p);
            // Saves at once on the shared context, with no transacao handling, so any other
            // pending changes on it are saved too.
            db.SubmitChanges();
        }
    }
}
