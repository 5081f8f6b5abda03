/*
 * Holds CD_PRODUTOFIXO together with a product's code, its description and a decimal quantity.
 */
using DAL;

namespace BLL.Estoque
{
    public class TlanProdutoFixo
    {      
        public int CD_PRODUTOFIXO { get; set; }
        public int CD_PRODUTO { get; set; }
        public string DS_PRODUTO { get; set; }
        public decimal QUANTIDADE { get; set; }
    }
}
