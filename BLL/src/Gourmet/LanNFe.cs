/*
 * Stores and queries invoice rows (TB_FIS_NFE) through the shared ObjetoBanco data context.
 * TlanNFe is a plain holder for invoice data with non-null defaults, and TListNFe is a list of
 * them. Gravar inserts a full row or, in alter mode, updates only its number and DT_CAD, inside
 * the StatusTran/Commit/RollBack cycle. Buscar and BuscarUltimo build deferred, filtered queries,
 * and Deletar removes a row by key and submits at once.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using static Utils.padroes;

namespace BLL.Gourmet
{
    public class TListNFe : List<TlanNFe>
    {

    }

    public class TlanNFe
    {
        public int CD_NFE_NUMERO { get; set; }
        public int SERIE { get; set; }
        public decimal VALOR_TOTAL { get; set; }
        public int NUMERO_NFe { get; set; }
        public string CHAVE_NFe { get; set; }
        public string XML_NFe { get; set; }
        public string CAMINHO_XML_NFe { get; set; }
        public bool ST_APRO { get; set; }
        public DateTime? DataHoraEmissao { get; set; }

        /// <summary>
        /// Strings start empty and numbers start at zero; DataHoraEmissao stays null.
        /// </summary>
        public TlanNFe()
        {
            CD_NFE_NUMERO = 0;
            SERIE = 0;
            VALOR_TOTAL = 0;
            NUMERO_NFe = 0;
            CHAVE_NFe = "";
            XML_NFe = "";
            CAMINHO_XML_NFe = "";
            ST_APRO = false;
        }

    }

    public static class LanNFe
    {
        #region TGOU_NFE

        public static void Gravar(TB_FIS_NFE vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;
                // In alter mode the row is found by CD_NFE_NUMERO. Only NR_NFe and DT_CAD are
                // copied onto it; every other column keeps its stored value.
                TB_FIS_NFE n_registro = (vModo == vModo.Incluir ? new TB_FIS_NFE() : db.TB_FIS_NFE.FirstOrDefault(p => p.CD_NFE_NUMERO == vregistro.CD_NFE_NUMERO));
                    n_registro.NR_NFe = vregistro.NR_NFe;
                    n_registro.DT_CAD = ObjetoBanco.Data_Servidor();
                if (vModo == vModo.Incluir)
                {
                    n_registro.NR_SERIE = vregistro.NR_SERIE;
                    n_registro.VL_TOTAL = vregistro.VL_TOTAL;
                    n_registro.CPF_CNPJ = vregistro.CPF_CNPJ;
                    n_registro.CHAVE_NFe = vregistro.CHAVE_NFe;
                    n_registro.XML_NFe = vregistro.XML_NFe;
                    n_registro.CAMINHO_XML_NFe = vregistro.CAMINHO_XML_NFe;
                    n_registro.ST_APRO = vregistro.ST_APRO;
                    n_registro.DT_CAD = ObjetoBanco.Data_Servidor(); ;
                    db.TB_FIS_NFE.InsertOnSubmit(n_registro);
                }
                db.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception Erroex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(Erroex.Message);
            }
        }

        public static IQueryable<TB_FIS_NFE> Buscar(string vCodigo, string DataHoraI, string DataHoraF)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            var n_registro =
                from i in db.TB_FIS_NFE
                orderby i.NR_NFe descending
                select i;

            // A blank bound skips its filter. The start bound is inclusive. The end bound gets one
            // day added and one second taken off, so a date-only end value covers that whole day
            // up to 23:59:59.
            if (DataHoraI.Trim().Length > 0) n_registro = n_registro.Where(i => i.DT_CAD >= Convert.ToDateTime(DataHoraI.Trim())).OrderByDescending(i => i.NR_NFe);
            if (DataHoraF.Trim().Length > 0) n_registro = n_registro.Where(i => i.DT_CAD <= Convert.ToDateTime(DataHoraF.Trim()).AddDays(1).AddSeconds(-1)).OrderByDescending(i => i.NR_NFe);

            // vCodigo is converted with Convert.ToInt32 and matched exactly against NR_NFe.
            if (vCodigo.Length > 0) n_registro = n_registro.Where(i => i.NR_NFe == Convert.ToInt32(vCodigo)).OrderByDescending(i => i.NR_NFe);

            // Whatever filters were applied, only rows with ST_APRO true are returned, highest
            // invoice number first.
            return n_registro.Where(a => a.ST_APRO == true);
        }

        public static IQueryable<TB_FIS_NFE> BuscarUltimo(int vCodigo, int vSERIE)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var n_registro =
                from i in db.TB_FIS_NFE
                select i;

            // Checked in order: a positive key returns that row whether or not it is approved.
            // Otherwise a positive series returns the newest approved row of that series, compared
            // as text (2 matches "2"). Otherwise the highest CD_NFE_NUMERO overall is returned,
            // approved or not.
            if (vCodigo > 0) n_registro = n_registro.Where(i => i.CD_NFE_NUMERO == vCodigo);
            else if (vSERIE > 0) n_registro = (from i in db.TB_FIS_NFE where i.NR_SERIE == vSERIE.ToString() && i.ST_APRO == true orderby i.CD_NFE_NUMERO descending select i).Take(1);
            else n_registro = (from i in db.TB_FIS_NFE orderby i.CD_NFE_NUMERO descending select i).Take(1);
            return n_registro;

        }

        public static void Deletar(TB_FIS_NFE vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            // No try block or transaction here; the delete is submitted straight on the shared
            // context.
            TB_FIS_NFE n_registro = (from p in db.TB_FIS_NFE where p.CD_NFE_NUMERO == vregistro.CD_NFE_NUMERO select p).FirstOrDefault();
            db.TB_FIS_NFE.DeleteOnSubmit(n_registro);
            db.SubmitChanges();
        }
        #endregion
    }
}
