/*
 * Product row for listing or editing that extends TB_EST_PRODUTO with unit, group, tax code,
 * printer, complement group, price and stock fields.
 */
using System;
using DAL;


namespace BLL.Estoque
{
    public class TlanProduto : TB_EST_PRODUTO
    {

        /// <summary>
        /// TB_EST_PRODUTO already has CD_PRODUTO and DS_PRODUTO, so these declarations hide the
        /// inherited members. A reference typed as TB_EST_PRODUTO reads the base values, not these.
        /// </summary>
        public int CD_PRODUTO { get; set; }
        public string DS_PRODUTO { get; set; }
        public int CD_UNIDADE { get; set; }
        public string SG_UNIDADE { get; set; }
        public int CD_GRUPO { get; set; }
        public string DS_GRUPO { get; set; }
        public string COD_BARRA { get; set; }
        public string NCM { get; set; }
        public string CST { get; set; }
        public string CSO { get; set; }
        public string CFOP { get; set; }
        public string CSOSN { get; set; }
        public decimal ICMS { get; set; } 
        public decimal IPI { get; set; }
	    public int CD_IMPRESSORA { get; set; }
        public int CD_GRUPO_COMPLEMENTO { get; set; }
        public string DS_GRUPO_COMPLEMENTO { get; set; }
        public decimal VL_PRECO { get; set; }
        public decimal ESTOQUE { get; set; }
        public DateTime? DT_CAD { get; set; }
        public string ST_ATIVO { get; set; }

    }
}
