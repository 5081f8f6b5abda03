/*
 * Models the instalments of a duplicata and writes them to and reads them from the database.
 * Gravar splits the duplicata's VALOR_DOC evenly over QTD_PARCELAS rows and takes each due date
 * from the payment condition's DIAS_DESDOBRO. It inserts rows in include mode and otherwise
 * updates rows matched by key. Each row is submitted as it is built, and its key is left in
 * LanDuplicata._CD_PARCELA. Buscar joins instalments to their duplicata and client/supplier,
 * derives the status from the settlement rows written by LanLiquidacoes, and stacks optional
 * filters.
 */
using System;
using DAL;
using System.Collections.Generic;
using System.Linq;
using static Utils.padroes;
namespace BLL.Financeiro
{
    public class TListParcelas : List<TregistroParcelas>
    {
    }

    public class TregistroParcelas
    {
        public int CD_PARCELA { set; get; }
        public int CD_DUPLICATA { set; get; }
        public int CD_CLIFOR { set; get; }
        public string DS_CLIFOR { set; get; }
        public string TP_DOC { get; set; }
        public decimal VL_PARCELA { set; get; }
        public string NR_DOC { set; get; }
        public DateTime? DT_VENCIMENTO { set; get; }
        public string ST_STATUS { set; get; }
        public DateTime? DT_CAD { set; get; }
        public DateTime? DT_ALT { set; get; }
        /// <summary>
        /// The constructor starts this list empty. Buscar's projection does not fill it.
        /// </summary>
        public TListLiquidacoes Liquidacoes { set; get; }

        public TregistroParcelas()
        {
            CD_PARCELA = 0;
            CD_DUPLICATA = 0;
            VL_PARCELA = 0;
            ST_STATUS = "";
            TP_DOC = "";
            Liquidacoes = new TListLiquidacoes();
        }
    }

    public static class LanParcelas
    {
        public static void Gravar(TregistroDuplicata vregistro, vModo vModo)
        {
            // This is the threshold for spreading the dates. When DIAS_DESDOBRO is 1 or less,
            // every instalment falls due on the server's current date.
            int _CD_DIAS_DES = 1;
            // Only the first row is read below. A condition code with no match leaves this list
            // empty, and _condPgto[0] then throws.
            List<TB_FIN_CONDICAOPAGAMENTO> _condPgto = LanCondPagamento.Buscar(vregistro.CD_CONDICAO.ToString(), "").ToList();
            for (int i = 1; i <= vregistro.QTD_PARCELAS; i++)
            {
                // The index starts at 1, so existing instalments are read from position i - 1,
                // from 0 up to QTD_PARCELAS - 1.
                int _CD_PARCELA = vregistro.Parcelas.Count > 0 ? vregistro.Parcelas[i - 1].CD_PARCELA : 0;
                // Outside include mode, the row is loaded by key from the shared context, so the
                // assignments below become tracked updates.
                TB_FIN_PARCELA _parcela = vModo == vModo.incluir ? new TB_FIN_PARCELA() : ObjetoBanco.DataContext.TB_FIN_PARCELA.FirstOrDefault(p => p.CD_PARCELA == _CD_PARCELA);
                _parcela.CD_DUPLICATA = vregistro.CD_DUPLICATA;
                // The split is decimal division with no remainder step. For example, 100 over 3
                // instalments gives 33.333… to each row.
                _parcela.VL_PARCELA = vregistro.VALOR_DOC / vregistro.QTD_PARCELAS;
                // With DIAS_DESDOBRO 30, instalment 1 falls due on the server date plus 30 days,
                // instalment 2 plus 60 and instalment 3 plus 90.
                _parcela.DT_VENCIMENTO = _condPgto[0].DIAS_DESDOBRO <= _CD_DIAS_DES ? ObjetoBanco.Data_Servidor() : ObjetoBanco.Data_Servidor().AddDays(Convert.ToDouble(_condPgto[0].DIAS_DESDOBRO) * i);
                _parcela.ST_STATUS = "A";
                _parcela.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == vModo.incluir)
                {
                    _parcela.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_PARCELA.InsertOnSubmit(_parcela);
                }
                // Submitting inside the loop gives an inserted row its database key before the
                // next line reads it.
                ObjetoBanco.DataContext.SubmitChanges();
                // This value is overwritten on each pass, so after the loop it holds the last
                // instalment's key.
                LanDuplicata._CD_PARCELA = _parcela.CD_PARCELA;
            }
        }

        /// <summary>
        /// Empty strings skip their filter. ST_STATUS is "Liquidado" once the settlements of the
        /// instalment (paid plus discount) reach its value, and "Aberto" before that.
        /// </summary>
        public static IQueryable<TregistroParcelas> Buscar(string vCodigo, string vDuplicata, string vNrDoc, string vStatus, string vClifor, string vTipo)
        {
            var db = ObjetoBanco.DataContext;
            // Inner joins leave out any instalment whose duplicata or client/supplier row is
            // missing. When an instalment has no settlements, the nullable sum is null and counts
            // as 0.
            var p = from i in db.TB_FIN_PARCELA
                    join d in db.TB_FIN_DUPLICATA on i.CD_DUPLICATA equals d.CD_DUPLICATA
                    join c in db.TB_FIN_CLIFOR on d.CD_CLIFOR equals c.CD_CLIFOR
                    select new TregistroParcelas
                    {
                        CD_PARCELA = i.CD_PARCELA,
                        CD_DUPLICATA = d.CD_DUPLICATA,
                        CD_CLIFOR = c.CD_CLIFOR,
                        DS_CLIFOR = c.NM_CLIFOR,
                        TP_DOC = d.TP_DOC,
                        VL_PARCELA = i.VL_PARCELA,
                        NR_DOC = d.NR_DOC,
                        DT_VENCIMENTO = i.DT_VENCIMENTO,
                        ST_STATUS = (db.TB_FIN_LIQUIDACAO.Where(l => l.CD_PARCELA == i.CD_PARCELA).Sum(l => (decimal?)((l.VL_LIQUIDADO ?? 0) + (l.VL_DESCONTO ?? 0))) ?? 0) >= i.VL_PARCELA ? "Liquidado" : "Aberto",
                        DT_CAD = i.DT_CAD,
                        DT_ALT = i.DT_ALT
                    };
            if (vCodigo.Length > 0) p = p.Where(i => i.CD_PARCELA == Convert.ToInt32(vCodigo));
            if (vDuplicata.Length > 0) p = p.Where(i => i.CD_DUPLICATA == Convert.ToInt32(vDuplicata));
            if (vNrDoc.Length > 0) p = p.Where(i => i.NR_DOC == vNrDoc);
            // This filter compares against the computed status, so only "Liquidado" or "Aberto"
            // can match.
            if (vStatus.Length > 0) p = p.Where(i => i.ST_STATUS == vStatus);
            if (vClifor.Length > 0) p = p.Where(i => i.CD_CLIFOR == Convert.ToInt32(vClifor));
            if (vTipo.Length > 0) p = p.Where(i => i.TP_DOC == vTipo);
            return p;
        }
    }
}
