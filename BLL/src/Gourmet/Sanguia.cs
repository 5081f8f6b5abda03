/*
 * Declares a list type over TlanNFCe, and TlanSangria, a TB_FIN_SANGRIA subtype with its own
 * properties for key, cost centre, description, outgoing amount, cash register and creation date.
 */
using System;
using System.Collections.Generic;
using DAL;
using System.Linq.Expressions;
using static Utils.padroes;

namespace BLL.Gourmet
{
    public class TListSangria : List<TlanNFCe>
    {

    }

    public class TlanSangria : TB_FIN_SANGRIA
    {
        #region TB_FIN_SANGRIA
        public int CD_SANGRIA { get; set; }
        public int CD_CCUSTO { get; set; }
        public string DS_SANGRIA { get; set; }
        public decimal VL_SAIDA { get; set; }
        public int CD_CAIXA { get; set; }
        public DateTime? DT_CAD { get; set; }
        #endregion
    }
}
