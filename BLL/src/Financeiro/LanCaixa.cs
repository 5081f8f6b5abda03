/*
 * Stores cash/bank headers with their movements, and holds a daily cash register whose balance is
 * worked out from receipts and payments. LanCaixaBanco.Gravar saves the header first and then
 * passes the movement list to LanMovCaixaBanco.Gravar, with no transaction pair of its own. Its
 * Buscar and Deletar use the shared context. TregistroCaixaDiario carries a register's state and
 * asks LanCaixaDiario for entries whenever its balance is read.
 */
using System;
using System.Linq;
using System.Data.Linq;
using DAL;
using System.Collections.Generic;

namespace BLL.Financeiro
{
    public class LanCaixaBanco
    {
        public static void Gravar(TB_FIN_CAIXABANCO vregistro, List<TB_FIN_MOVCAIXABANCO> vMovCaixa)
        {
            try
            {
                DALDataContext db = ObjetoBanco.DataContext;

                if (vregistro.CD_CAIXABANCO == 0)
                    db.TB_FIN_CAIXABANCO.InsertOnSubmit(vregistro);
                // Submitting before the copy below lets a code assigned on insert reach the
                // movements. Only the first movement gets it, and an empty list throws
                // ArgumentOutOfRangeException.
                db.SubmitChanges();

                vMovCaixa[0].CD_CAIXABANCO = vregistro.CD_CAIXABANCO;
                LanMovCaixaBanco.Gravar(vMovCaixa);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
        }

        public static IQueryable<TB_FIN_CAIXABANCO> Buscar(string vCdBanco, string vDescricao)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var ret = from i in db.TB_FIN_CAIXABANCO select i;

            // An empty string skips its filter. The bank code must be numeric, and the description
            // matches as a substring.
            if (vCdBanco.Length > 0)
                ret = ret.Where(i => i.CD_BANCO == Convert.ToInt32(vCdBanco));
            if (vDescricao.Length > 0)
                ret = ret.Where(i => i.DESCRICAO.Contains(vDescricao));

            return ret;
        }

       
        public static void Deletar(TB_FIN_CAIXABANCO vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            TB_FIN_CAIXABANCO caixabanco = db.TB_FIN_CAIXABANCO.FirstOrDefault(p => p.CD_CAIXABANCO == vregistro.CD_CAIXABANCO);
            db.TB_FIN_CAIXABANCO.DeleteOnSubmit(caixabanco);

            db.SubmitChanges();
        }
    }


    public class TlistCaixaDiario : List<TregistroCaixaDiario> { }
    public class TregistroCaixaDiario
    {
        #region Atributos
        public int CD_CAIXA { get; set; }
        public int CD_USUARIO { get; set; }
        public string DS_USUARIO { get; set; }
        public int CD_EMPRESA { get; set; }
        public decimal VL_INICIAL { get; set; }
        public decimal VL_FINAL { get; set; }
        public decimal VL_FINAL_CARTAO { get; set; }
        public decimal VL_SALDO
        {
            get
            {
                // Recomputed and written to the backing field on every read, so a value given to
                // the setter is not what the getter returns. Only a closed register (ST_STATUS
                // "F") has a balance: receipts ("R") liquidated, minus their discounts, minus
                // payments ("P") liquidated, e.g. 500 - 20 - 100 = 380. Any other status gives 0.
                // Each read calls BuscaEntradas three times.
                _VL_SALDO = (ST_STATUS == "F" ? LanCaixaDiario.BuscaEntradas("R", CD_USUARIO, DT_ABERTURA, DT_FECHAMENTO).Sum(p => p.VL_LIQUIDADO) : 0) -
                            (ST_STATUS == "F" ? LanCaixaDiario.BuscaEntradas("R", CD_USUARIO, DT_ABERTURA, DT_FECHAMENTO).Sum(p => p.VL_DESCONTO) : 0) -
                            (ST_STATUS == "F" ? LanCaixaDiario.BuscaEntradas("P", CD_USUARIO, DT_ABERTURA, DT_FECHAMENTO).Sum(p => p.VL_LIQUIDADO) : 0);
                return _VL_SALDO;
            }
            set
            {
                _VL_SALDO = value;
            }
        }
        decimal _VL_SALDO = 0;
        public DateTime TempoAberto { get; set; }
        public string ST_STATUS { get; set; }
        public DateTime? DT_ABERTURA { get; set; }
        public DateTime? DT_FECHAMENTO { get; set; }
        #endregion

        /// <summary>
        /// The defaults leave ST_STATUS empty, so VL_SALDO reads 0 until the status becomes "F".
        /// </summary>
        public TregistroCaixaDiario()
        {
            CD_CAIXA = 0;
            CD_EMPRESA = 0;
            CD_USUARIO = 0;
            VL_INICIAL = 0;
            VL_FINAL = 0;
            VL_FINAL_CARTAO = 0;
            ST_STATUS = "";
        }

        /// <summary>
        /// Registers opened between the two dates (whole days); only open ones ("A") unless
        /// vFechados. Zero codes skip their filter.
        /// </summary>
        public static List<TregistroCaixaDiario> RetornarCaixa(int vCdCaixa, int vCdUsuario, DateTime vAbertura, DateTime vFechamento, bool vFechados)
        {
            // Whole-day window: vAbertura at day 1 15:00 and vFechamento at day 3 08:00 keep
            // openings from day 1 00:00 up to, but not including, day 4 00:00. A null DT_ABERTURA
            // matches neither bound and is dropped.
            return LanCaixaDiario.Buscar(vCdUsuario > 0 ? vCdUsuario.ToString() : "", "", "", vFechados ? "" : "A", vCdCaixa > 0 ? vCdCaixa.ToString() : "")
                .Where(i => i.DT_ABERTURA >= vAbertura.Date && i.DT_ABERTURA < vFechamento.Date.AddDays(1)).ToList();
        }

    }
}
