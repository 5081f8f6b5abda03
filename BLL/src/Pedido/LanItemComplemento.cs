/*
 * Plain data carriers for order item complements and product data, with no behaviour beyond
 * default values.
 */
using System;
using System.Collections.Generic;
using Utils;

namespace BLL.Pedido
{
    public class TListItemComplemento : List<TregistroItemComplemento> { }
    public class TregistroItemComplemento
    {
        public int CD_GRUPO { get; set; }
        public int CD_COMPLEMENTO { get; set; }
        public int CD_ITEMPEDIDO { get; set; }
        public int CD_PRODUTO_PEDIDO { get; set; }
        public int CD_PRODUTO { get; set; }
        public string DS_PRODUTO { get; set; }
        public decimal QUANTIDADE { get; set; }
        public string ST_AP_AC { get; set; }
        public decimal VALOR { get; set; }

        /// <summary>
        /// Numbers start at zero and strings at empty so readers never see null; CD_COMPLEMENTO and
        /// CD_ITEMPEDIDO are not set here and keep the int default of 0.
        /// </summary>
        public TregistroItemComplemento()
        {
            CD_GRUPO              = 0;
            CD_PRODUTO_PEDIDO     = 0;
            CD_PRODUTO            = 0;
            DS_PRODUTO            = String.Empty;
            QUANTIDADE            = 0;
            ST_AP_AC              = String.Empty;
            VALOR                 = 0;
        }
    }
    /// <summary>
    /// Wraps a single decimal that starts at 0.
    /// </summary>
    public class ValorItemComplemento
    {
        public decimal ValorComplemento { get; set; }
        public ValorItemComplemento()
        {
            ValorComplemento = 0;
        }
    }
    /// <summary>
    /// Has no constructor, so CD_BARRA and DS_PRODUTO start as null, unlike the strings in
    /// TregistroItemComplemento.
    /// </summary>
    public class TregistroDadosProduto
    {
        public int      CD_PRODUTO        { get; set; }
        public string   CD_BARRA          { get; set; }
        public string   DS_PRODUTO        { get; set; }
        public decimal  VL_UNITARIO       { get; set; }
        public bool     PRECO_MANUAL      { get; set; }
        public int      CD_IMPRESSORA     { get; set; }
        public bool     FRACIONA          { get; set; }
        public bool     ST_BALANCA        { get; set; }
        public bool     ST_COMBO          { get; set; }
    }
}
