/*
 * Handles the settlements recorded against instalments. TregistroLiquidacoes is a flat record that
 * screens fill and read. LanLiquidacoes.Gravar copies its fields into a new or existing
 * TB_FIN_LIQUIDACAO row. Buscar joins settlements to users and projects them back into the record,
 * and Deletar removes one settlement by key. Gravar and Deletar each run inside a transaction that
 * ObjetoBanco opens, commits or rolls back. LanParcelas.Buscar sums VL_LIQUIDADO plus VL_DESCONTO
 * from these rows to mark an instalment "Liquidado".
 */
using System;
using DAL;
using System.Collections.Generic;
using System.Linq;
using static Utils.padroes;

namespace BLL.Financeiro
{
    public class TListLiquidacoes : List<TregistroLiquidacoes>
    {
    }

    /// <summary>
    /// The constructor gives numbers zero and strings "". DT_CAD and DT_ALT are non-nullable and
    /// are not set by Buscar, so they stay at DateTime.MinValue in query results, as TP_DOC stays
    /// "".
    /// </summary>
    public class TregistroLiquidacoes
    {
        public int CD_LIQUIDACAO { set; get; }
        public int CD_PARCELA { set; get; }
        public int CD_DUPLICATA { set; get; }
        public int CD_USUARIO { get; set; }
        public string DS_USUARIO { get; set; }
        public decimal VL_LIQUIDADO { set; get; }
        public decimal VL_JUROS { set; get; }
        public string ST_REGISTRO { set; get; }
        public decimal VL_DESCONTO { set; get; }
        public int CD_FORMA_PAGAMENTO { set; get; }
        public string DS_FORMA_PAGAMENTO { set; get; }
        public string TP_DOC { set; get; }
        public DateTime? DT_LIQUIDACAO { set; get; }
        public DateTime DT_CAD { set; get; }
        public DateTime DT_ALT { set; get; }

        public TregistroLiquidacoes()
        {
            DS_USUARIO = "";
            CD_LIQUIDACAO = 0;
            VL_JUROS = 0;
            CD_PARCELA = 0;
            CD_DUPLICATA = 0;
            CD_USUARIO = 0;
            VL_LIQUIDADO = 0;
            ST_REGISTRO = "";
            VL_DESCONTO = 0;
            DS_FORMA_PAGAMENTO = "";
            CD_FORMA_PAGAMENTO = 0;
            TP_DOC = "";
        }
    }

    public static class LanLiquidacoes
    {
        public static void Gravar(TregistroLiquidacoes vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                // In any mode other than include, the row is loaded by CD_LIQUIDACAO. If no row
                // matches, the next assignment fails, the catch rolls back and the message is
                // rethrown.
                TB_FIN_LIQUIDACAO _liquidacao = vModo == vModo.incluir ? new TB_FIN_LIQUIDACAO() : ObjetoBanco.DataContext.TB_FIN_LIQUIDACAO.FirstOrDefault(p => p.CD_LIQUIDACAO == vregistro.CD_LIQUIDACAO);
                _liquidacao.CD_PARCELA = vregistro.CD_PARCELA;
                _liquidacao.CD_DUPLICATA = vregistro.CD_DUPLICATA;
                _liquidacao.VL_LIQUIDADO = vregistro.VL_LIQUIDADO;
                _liquidacao.ST_REGISTRO = vregistro.ST_REGISTRO;
                _liquidacao.VL_DESCONTO = vregistro.VL_DESCONTO;
                _liquidacao.VL_JUROS = vregistro.VL_JUROS;
                // Both the payment form's text and its key are stored on the row.
                _liquidacao.FORMA_PAGAMENTO = vregistro.DS_FORMA_PAGAMENTO;
                _liquidacao.CD_FORMAPGTO = vregistro.CD_FORMA_PAGAMENTO;
                _liquidacao.DT_LIQUIDACAO = vregistro.DT_LIQUIDACAO;
                _liquidacao.CD_USUARIO = vregistro.CD_USUARIO;
                // DT_ALT is stamped on every save. DT_CAD is stamped only on insert.
                _liquidacao.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == vModo.incluir)
                {
                    _liquidacao.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_LIQUIDACAO.InsertOnSubmit(_liquidacao);
                }
                // The submit comes before the commit, so a failed submit never reaches Commit and
                // is rolled back in the catch.
                ObjetoBanco.DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

        public static IQueryable<TregistroLiquidacoes> Buscar(string vCodigo, string vDuplicata, string vParcela)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;

            // The inner join on CD_USUARIO leaves out settlements whose user key is null or has no
            // user row. DS_FORMA_PAGAMENTO is read through the association to the payment-form
            // row, not from the stored FORMA_PAGAMENTO text.
            var _Consulta = DataContext.TB_FIN_LIQUIDACAO.Join(
                 DataContext.TB_CFG_USUARIO,
                    i => i.CD_USUARIO,
                    y => y.CD_USUARIO,
                    (i, y) => new TregistroLiquidacoes
                    {
                        CD_USUARIO = i.CD_USUARIO ?? 0,
                        DS_USUARIO = y.NOME,
                        CD_LIQUIDACAO = i.CD_LIQUIDACAO,
                        VL_JUROS = i.VL_JUROS ?? 0,
                        CD_PARCELA = i.CD_PARCELA,
                        CD_DUPLICATA = i.CD_DUPLICATA,
                        VL_LIQUIDADO = i.VL_LIQUIDADO ?? 0,
                        ST_REGISTRO = i.ST_REGISTRO,
                        VL_DESCONTO = i.VL_DESCONTO ?? 0,
                        DT_LIQUIDACAO = i.DT_LIQUIDACAO,
                        CD_FORMA_PAGAMENTO = i.CD_FORMAPGTO ?? 0,
                        DS_FORMA_PAGAMENTO = i.TB_FIN_FORMAPGTO.DS_FORMA
                    });
            // Each non-empty argument adds one more condition. With all three empty, every
            // settlement with a matching user is returned.
            if (vCodigo.Length > 0) _Consulta = _Consulta.Where(i => i.CD_LIQUIDACAO == Convert.ToInt32(vCodigo));
            if (vDuplicata.Length > 0) _Consulta = _Consulta.Where(i => i.CD_DUPLICATA == Convert.ToInt32(vDuplicata));
            if (vParcela.Length > 0) _Consulta = _Consulta.Where(i => i.CD_PARCELA == Convert.ToInt32(vParcela));
            return _Consulta;
        }

        public static void Deletar(int vCdLiquidacao, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                // A key with no row leaves the list empty, so [0] throws. The catch then rolls
                // back and rethrows the message.
                List<TB_FIN_LIQUIDACAO> _liquidacao = ObjetoBanco.DataContext.TB_FIN_LIQUIDACAO.Where(p => p.CD_LIQUIDACAO == vCdLiquidacao).ToList();
                ObjetoBanco.DataContext.TB_FIN_LIQUIDACAO.DeleteOnSubmit(_liquidacao[0]);
                ObjetoBanco.DataContext.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }
    }
}
