/*
 * Records stock movements and lists them with their product description. Gravar copies the
 * caller's fields into a new row stamped with the server date and inserts it under the ObjetoBanco
 * transaction handle. Buscar builds a deferred query that joins stock to products and can be
 * narrowed to one product code.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Estoque
{
   public class LanEstoque
   {
       //.....................................................................//
       ///
       /// Metodo de Gravação estoque
       /// 
       public static void Gravar(TB_EST_ESTOQUE vregistro , ref int transacao)
       {
          try
           {
               // Called before any change, with the same transacao that Commit or RollBack later
               // receives.
               ObjetoBanco.StatusTran(ref transacao);
               DALDataContext dc = ObjetoBanco.DataContext;
               // A fresh entity is built instead of inserting vregistro, so only these fields are
               // taken from the caller, and DT_CAD comes from the server rather than from
               // vregistro.
               TB_EST_ESTOQUE registro = new TB_EST_ESTOQUE();
               registro.CD_PRODUTO = vregistro.CD_PRODUTO;
               registro.CD_EMPRESA = vregistro.CD_EMPRESA;
               registro.QUANTIDADE = vregistro.QUANTIDADE;
               registro.TP_ESTOQUE = vregistro.TP_ESTOQUE;
               registro.VL_UNITARIO = vregistro.VL_UNITARIO;
               registro.DT_CAD = ObjetoBanco.Data_Servidor();
               registro.OBS = vregistro.OBS;
               dc.TB_EST_ESTOQUE.InsertOnSubmit(registro);
               dc.SubmitChanges();
               ObjetoBanco.Commit(ref transacao);
           }
          catch (System.Exception ex)
          {
              // Any failure in the steps above rolls back the handle and rethrows a new exception
              // that carries only the original message.
              ObjetoBanco.RollBack(ref transacao);
              throw (new System.Exception(ex.Message));
          }
       }//Fim Metodo Gravar.........................................................//

       //.............................................................................//
       ///
       /// Metodo de Pesquisa de Estoque
       /// 
       public static IQueryable<TlanEstoque> Buscar(string vCD_Produto)
       {
           DALDataContext dc = ObjetoBanco.DataContext;
           // Inner join, so a stock row whose CD_PRODUTO has no product row does not appear. Null
           // numbers become 0. TP_ESTOQUE "E" shows as Entrada, and any other value, null
           // included, shows as Saída.
           var consulta = (from i in dc.TB_EST_ESTOQUE
                           join y in dc.TB_EST_PRODUTO on i.CD_PRODUTO equals y.CD_PRODUTO
                           select new TlanEstoque
                           {
                               CD_ESTOQUE = i.CD_ESTOQUE,
                               CD_EMPRESA = i.CD_EMPRESA ?? 0,
                               CD_PRODUTO = i.CD_PRODUTO ?? 0,
                               DS_PRODUTO = y.DS_PRODUTO,
                               QUANTIDADE = i.QUANTIDADE ?? 0,
                               VALOR = i.VL_UNITARIO ?? 0,
                               MOVIMENTACAO = i.TP_ESTOQUE == "E" ? "Entrada" : "Saída",
                               DT_CAD = (DateTime)(i.DT_CAD ?? ObjetoBanco.Data_Servidor())
                           });

           // Aplica filtros
          
           if (vCD_Produto.Length > 0)
               consulta = consulta.Where(i => i.CD_PRODUTO == Convert.ToInt32(vCD_Produto));
           // Nothing runs until the caller enumerates the result. An empty vCD_Produto keeps all
           // rows, a null one fails when Length is read, and a non-numeric one is not a valid code
           // for Convert.ToInt32.
           return consulta;
       }//Fim Metodo de Busca..........................
   }//Fim Estoque...................
}
