/*
 * Flat row returned by LanEstoque.Buscar: one stock movement with its product description, where
 * MOVIMENTACAO holds the text Entrada or Saída rather than the stored code.
 */
using System;
using Utils;
using DAL;

namespace BLL.Estoque
{
   public class TlanEstoque
    {


       public int CD_ESTOQUE { get; set; }
       public int CD_EMPRESA { get; set; }
       public int CD_PRODUTO { get; set; }
       public string MOVIMENTACAO { get; set; }
       public decimal VALOR { get; set; }
       public string DS_PRODUTO { get; set; }
       public decimal QUANTIDADE { get; set; }
       public DateTime DT_CAD { get; set; }
    }//Fim Estoque....................................................................//
}
