/*
 * Defines the in-memory shape of a duplicata that callers such as LanCredito fill in and pass to
 * LanDuplicata.Gravar, along with a list type to hold several of them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using DAL;
using static Utils.padroes;

namespace BLL.Financeiro
{
    /// <summary>
    /// A plain List of TregistroDuplicata that adds nothing beyond its type name.
    /// </summary>
    public class TListDuplicata : List<TregistroDuplicata>
    {
        public TListDuplicata() : base() { }
    }
    /// <summary>
    /// Carries the header values of one duplicata. Amounts are decimal, TP_DOC holds the "R" or "P"
    /// kind set by callers, and Parcelas holds its instalments.
    /// </summary>
    public class TregistroDuplicata
    {
        public int CD_DUPLICATA { get; set; }
        public int CD_CLIFOR { get; set; }
        public int CD_PARCELA { get; set; }
        public string NM_CLIFOR { get; set; }
        public int CD_FORMAPGTO { get; set; }
        public int CD_CONDICAO { get; set; }
        public int CD_EMPRESA { get; set; }
        public int CD_CCUSTO { get; set; }
        public string DS_CUSTO { get; set; }
        public int CD_PEDIDO { get; set; }
        public string NR_DOC { get; set; }
        public string TP_DOC { get; set; }
        public decimal QTD_PARCELAS { get; set; }
        public decimal VALOR_DOC { get; set; }
        public decimal VL_DESCONTO { get; set; }
        public decimal VL_JUROS { get; set; }
        public string ST_STATUS { get; set; }
        public string OBS { get; set; }
        /// <summary>
        /// Left null by the constructor, so a caller must set it when an emission date is needed.
        /// </summary>
        public DateTime? DT_EMISSAO { get; set; }
        public TListParcelas Parcelas { get; set; }

        /// <summary>
        /// Starts every number at 0 and every string at empty, so string fields a caller leaves
        /// unset are never null. Parcelas gets a fresh empty list for each instance.
        /// </summary>
        public TregistroDuplicata()
        {
            CD_DUPLICATA = 0;
            CD_PARCELA = 0;
            CD_CLIFOR = 0;
            NM_CLIFOR = "";
            CD_CONDICAO = 0;
            CD_EMPRESA = 0;
            CD_CCUSTO = 0;
            DS_CUSTO = "";
            CD_PEDIDO = 0;
            NR_DOC = "";
            TP_DOC = "";
            QTD_PARCELAS = 0;
            VALOR_DOC = 0;
            VL_DESCONTO = 0;
            OBS = "";
            CD_FORMAPGTO = 0;
            VALOR_DOC = 0;
            VL_JUROS = 0;
            ST_STATUS = "";
            Parcelas = new TListParcelas();
        }
    }
}
