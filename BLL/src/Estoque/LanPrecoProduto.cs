/*
 * Stores product prices in TB_EST_PRECOITEM as a history, where the current price for a product
 * and price type is the row marked "A". Gravar uses AtualizarPreco to mark the current active row
 * "C", then inserts the new price as active. Buscar joins active prices with TB_EST_PRODUTO into
 * TlanPrecoProduto rows. Deletar removes one price by CD_PRECO.
 */
using System;
using System.Linq;
using DAL;


namespace BLL.Estoque
{
    /// <summary>
    /// Flattened row for an active price and its product description, built by Buscar. Null product
    /// code, markup and value become 0.
    /// </summary>
    public class TlanPrecoProduto
    {
        public int CD_PRECO { get; set; }
        public int CD_PRODUTO { get; set; } 
        public string DS_PRODUTO { get; set; }
        public decimal PC_MARCKUP { get; set; }
        public decimal VL_PRECO { get; set; }
        public string TP_PRECO{ get; set; }
        public DateTime DT_CAD { get; set; }
    }


    public static class LanPrecoProduto
    {
        /// <summary>
        /// Copies only product, markup, type and value from vregistro into a new row. The CD_PRECO
        /// and status of vregistro are not used.
        /// </summary>
        public static void Gravar(TB_EST_PRECOITEM vregistro)
        {
            
            DALDataContext vbanco = ObjetoBanco.DataContext;

            TB_EST_PRECOITEM vobjPreco = new TB_EST_PRECOITEM();

            vobjPreco.CD_PRODUTO = vregistro.CD_PRODUTO;
            vobjPreco.PC_MARCKUP = vregistro.PC_MARCKUP;
            vobjPreco.TP_PRECO = vregistro.TP_PRECO;
            vobjPreco.VL_PRECO = vregistro.VL_PRECO;
            vobjPreco.ST_ATIVO = "A";

            vobjPreco.DT_ALT = ObjetoBanco.Data_Servidor();
            vobjPreco.DT_CAD = ObjetoBanco.Data_Servidor();

            // Runs before the insert so that the previously active price of this type is marked
            // "C" first. A null product code is looked up as 0.
            AtualizarPreco(vregistro.TP_PRECO,vregistro.CD_PRODUTO??0);
            vbanco.TB_EST_PRECOITEM.InsertOnSubmit(vobjPreco);

            vbanco.SubmitChanges();

        }

        private static void AtualizarPreco(string vtipo, int vproduto)
        {
            DALDataContext vbanco = ObjetoBanco.DataContext;
            // FirstOrDefault changes at most one active row, and nothing changes when no active
            // row exists.
            TB_EST_PRECOITEM vobjPreco = vbanco.TB_EST_PRECOITEM.FirstOrDefault(p => p.TP_PRECO == vtipo && p.ST_ATIVO == "A" && p.CD_PRODUTO  == vproduto);
            if (vobjPreco != null)            
            {                
                vobjPreco.ST_ATIVO = "C";
                vbanco.SubmitChanges();
            }
        }
   
        public static IQueryable<TlanPrecoProduto> Buscar(string vCD_Produto, string vDescricao, int vTipo = 0)
        {
            DALDataContext vbanco = ObjetoBanco.DataContext;

            // vTipo 0 selects type "V" and any other value selects "C". The filter below applies
            // only for 0 and 1, so vTipo 1 filters on "C", while 2 or -1 returns both types.
            string tipo = vTipo == 0 ? "V" : "C";

            // The inner join drops prices that have no matching row in TB_EST_PRODUTO. A null
            // DT_CAD is replaced by the server date.
            var vregistros = (from p in vbanco.TB_EST_PRECOITEM
                              join p2 in vbanco.TB_EST_PRODUTO on p.CD_PRODUTO equals p2.CD_PRODUTO
                              where p.ST_ATIVO == "A"
                               select new TlanPrecoProduto
                              {
                                  CD_PRECO = p.CD_PRECO,
                                  CD_PRODUTO = p.CD_PRODUTO ?? 0,
                                  DS_PRODUTO = p2.DS_PRODUTO,
                                  PC_MARCKUP = p.PC_MARCKUP ?? 0,
                                  VL_PRECO = p.VL_PRECO ?? 0,
                                  TP_PRECO = p.TP_PRECO,
                                  DT_CAD = p.DT_CAD ?? ObjetoBanco.Data_Servidor()
                              });
            
            if (vCD_Produto.Length > 0)
                vregistros = vregistros.Where(i => i.CD_PRODUTO == Convert.ToInt32(vCD_Produto));

            // The description must match exactly here, unlike the Contains search used for groups.
            if (vDescricao.Length > 0)
                vregistros = vregistros.Where(i => i.DS_PRODUTO.Equals(vDescricao));

            if(vTipo < 2 && vTipo > -1)
                vregistros = vregistros.Where(i => i.TP_PRECO.Equals(tipo));                   

            return vregistros;
                                                                                    
        }

        public static void Deletar(TlanPrecoProduto vregistro)
        {
            DALDataContext vbanco = ObjetoBanco.DataContext;
            TB_EST_PRECOITEM vobjPreco = vbanco.TB_EST_PRECOITEM.FirstOrDefault(p => p.CD_PRECO  == vregistro.CD_PRECO );
            vbanco.TB_EST_PRECOITEM.DeleteOnSubmit(vobjPreco);
            vbanco.SubmitChanges();
        }

    }
}
