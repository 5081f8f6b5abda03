/*
 * Holds product group data: a list type for group records and the record itself, in which each
 * group carries its own list of add-ons.
 */
using System;
using System.Collections.Generic;
using BLL.Pedido;

namespace BLL.Estoque
{
    public class TListGrupoProduto : List<TregistroGrupoProduto>
    {
    }

    public class TregistroGrupoProduto
    {
        public int CD_GRUPOITEM { get; set; }
        public int limiteComplemento { get; set; }
        public string DS_GRUPO { get; set; }
        public string ST_ATIVO { get; set; }
        public string ST_VENDA { get; set; }
        public string ST_COMPLEMENTO { get; set; }
        public string ST_FRACAO { get; set; }
        public DateTime? DT_CAD { get; set; }
        public DateTime? DT_ALT { get; set; }

        public TListAdicionais Adicionais { get; set; }

        /// <summary>
        /// Sets every string to empty and creates an empty Adicionais list, so none of these is
        /// null on a new record; DT_CAD and DT_ALT stay null.
        /// </summary>
        public TregistroGrupoProduto()
        {
            this.CD_GRUPOITEM = 0;
            this.limiteComplemento = 0;
            this.DS_GRUPO = "";
            this.ST_ATIVO = "";
            this.ST_VENDA = "";
            this.ST_COMPLEMENTO = "";
            this.ST_FRACAO = "";
            this.Adicionais = new TListAdicionais();

        }
    }//Fim TregistroGrupoProduto..........................
}
