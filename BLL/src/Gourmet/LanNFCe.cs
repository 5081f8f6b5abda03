/*
 * Records issued NFCe documents (TB_FIS_NFCE) and queries them by number, date range or series.
 * Gravar runs between ObjetoBanco.StatusTran and Commit and rolls back on failure. The query
 * methods return deferred IQueryable results on the shared context, so they execute when the
 * caller enumerates them. TlanNFCe is a plain holder with its own defaults.
 */
using System;
using System.Linq;
using System.Data.Linq;
using Utils;
using DAL;
using padrao = Utils.padroes;
using System.Collections.Generic;

namespace BLL.Gourmet
{
    public class TListNFCe : List<TlanNFCe> { public TListNFCe() { } }
    public class TlanNFCe
    {
        #region Atributos

        public int CD_NFCE_NUMERO { get; set; }
        public int SERIE { get; set; }
        public decimal VALOR_TOTAL { get; set; }
        public int NUMERO_NFCe { get; set; }
        public string CHAVE_NFCe { get; set; }
        public string XML_NFCe { get; set; }
        public string CAMINHO_XML_NFCe { get; set; }
        public bool ST_APRO { get; set; }
        public DateTime? DataHoraEmissao { get; set; }

        /// <summary>
        /// Strings start empty rather than null, and DataHoraEmissao stays null.
        /// </summary>
        public TlanNFCe()
        {
            CD_NFCE_NUMERO = 0;
            SERIE = 0;
            VALOR_TOTAL = 0;
            NUMERO_NFCe = 0;
            CHAVE_NFCe = "";
            XML_NFCe = "";
            CAMINHO_XML_NFCe = "";
            ST_APRO = false;
        }
        #endregion
    }
    public static class LanNFCe
    {
        public static void Gravar(TB_FIS_NFCE vregistro, padrao.vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;
                TB_FIS_NFCE NFceNumero;

                // In edit mode, a code with no matching row leaves NFceNumero null, so the next
                // assignment throws and the catch rolls back.
                if (vModo == padrao.vModo.Novo)
                    NFceNumero = new TB_FIS_NFCE();
                else
                    NFceNumero = db.TB_FIS_NFCE.FirstOrDefault(p => p.CD_NFCE_NUMERO == vregistro.CD_NFCE_NUMERO);

                NFceNumero.NR_NFCe = vregistro.NR_NFCe;
                NFceNumero.DT_CAD = ObjetoBanco.Data_Servidor();

                // Only a new record takes series, total, CPF/CNPJ, key, XML, path and approval. An
                // edit changes just NR_NFCe and DT_CAD.
                if (vModo == padrao.vModo.Novo)
                {
                    NFceNumero.NR_SERIE = vregistro.NR_SERIE;
                    NFceNumero.VL_TOTAL = vregistro.VL_TOTAL;
                    NFceNumero.CPF_CNPJ = vregistro.CPF_CNPJ;
                    NFceNumero.CHAVE_NFCe = vregistro.CHAVE_NFCe;
                    NFceNumero.XML_NFCe = vregistro.XML_NFCe;
                    NFceNumero.CAMINHO_XML_NFCe = vregistro.CAMINHO_XML_NFCe;
                    NFceNumero.ST_APRO = vregistro.ST_APRO;
                    NFceNumero.DT_CAD = ObjetoBanco.Data_Servidor();
                    db.TB_FIS_NFCE.InsertOnSubmit(NFceNumero);
                }
                db.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception x)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(x.Message);
            }
        }
        public static IQueryable<TB_FIS_NFCE> Buscar(string vCodigo, string DataHoraI, string DataHoraF)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            // ret is typed as an ordered query, so each filter below re-applies the descending
            // order to keep the result assignable to it.
            var ret = db.TB_FIS_NFCE.OrderByDescending(i => i.NR_NFCe);
            if (DataHoraI.Trim().Length > 0)
                ret = ret.Where(i => i.DT_CAD >= Convert.ToDateTime(DataHoraI.Trim())).OrderByDescending(i => i.NR_NFCe);

            if (DataHoraF.Trim().Length > 0)
                ret = ret.Where(i => i.DT_CAD <= Convert.ToDateTime(DataHoraF.Trim()).AddDays(1).AddSeconds(-1)).OrderByDescending(i => i.NR_NFCe);

            // The code is compared with NR_NFCe, the document number, not with the CD_NFCE_NUMERO
            // key.
            if (vCodigo.Length > 0)
                ret = ret.Where(i => i.NR_NFCe == Convert.ToInt32(vCodigo)).OrderByDescending(i => i.NR_NFCe);

            // Only approved documents are returned, whatever the other filters.
            return ret.Where(a => a.ST_APRO == true);
        }

        public static IQueryable<TB_FIS_NFCE> BuscarUltimo(int vCodigo, int vSERIE)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var ret = from i in db.TB_FIS_NFCE select i;
            // A positive code picks that key with no approval check. Otherwise a positive series
            // gives the newest approved row of that series, and with neither the newest row of any
            // series or status is returned. The series is compared as text, so NR_SERIE must equal
            // vSERIE.ToString() exactly, e.g. 1 matches "1" but not "001".
            if (vCodigo > 0)
                ret = ret.Where(i => i.CD_NFCE_NUMERO == vCodigo);
            else
                if (vSERIE > 0)
                    ret = db.TB_FIS_NFCE.Where(i => (i.NR_SERIE == vSERIE.ToString()) && i.ST_APRO == true).OrderByDescending(i => i.CD_NFCE_NUMERO).Take(1);
                else
                    ret = db.TB_FIS_NFCE.OrderByDescending(i => i.CD_NFCE_NUMERO).Take(1);
            return ret;
        }

        public static void Deletar(TB_FIS_NFCE vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            TB_FIS_NFCE NFceNumero = db.TB_FIS_NFCE.FirstOrDefault(p => p.CD_NFCE_NUMERO == vregistro.CD_NFCE_NUMERO);
            db.TB_FIS_NFCE.DeleteOnSubmit(NFceNumero);

            db.SubmitChanges();
        }
    }
}
