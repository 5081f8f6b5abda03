/*
 * Pairs a product group's code and description with a product's code and description.
 */
using DAL;


namespace BLL.Estoque
{
    public class TlanGrupoXProduto
    {
        public int CD_GRUPOITEM { get; set; }
        public string DS_GRUPO { get; set; }     
        public int CD_PRODUTO { get; set; }
        public string DS_PRODUTO { get; set; }
    }
}
