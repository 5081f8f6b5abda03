/*
 * Reads order-item complements. One method returns a deferred query of an item's complements with
 * their product description. The other loads an order's items and adds up the complement values on
 * each item. Both use the shared ObjetoBanco.DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Transactions;

using DAL;
using System.Data.Linq.SqlClient;

public static class LanItemComplemento
{
    public static IQueryable<BLL.Pedido.TregistroItemComplemento> BuscarComplementos(int vNrPedido, int vItemPedido)
    {
        var db = ObjetoBanco.DataContext;
        // The inner join drops any complement whose product has no row, and only the item code
        // filters the rows.
        var query = from i in db.TB_GOU_ITEMCOMPLEMENTO
                    join y in db.TB_EST_PRODUTO on i.CD_PRODUTO equals y.CD_PRODUTO
                    where i.CD_ITEMPEDIDO == vItemPedido
                    select new BLL.Pedido.TregistroItemComplemento
                    {
                        CD_COMPLEMENTO = i.CD_COMPLEMENTO,
                        CD_ITEMPEDIDO = i.CD_ITEMPEDIDO,
                        CD_PRODUTO = i.CD_PRODUTO,
                        DS_PRODUTO = y.DS_PRODUTO,
                        QUANTIDADE = i.QUANTIDADE ?? 0,
                        ST_AP_AC = i.ST_AP_AC,
                        VALOR = i.VALOR ?? 0
                    };

        return query;
    }

    public static decimal BuscarValorComplemento(int CD_PEDIDO)
    {
        decimal vlSoma = 0;
        DALDataContext db = ObjetoBanco.DataContext;
        List<TB_GOU_ITEMPEDIDO> listItens = (from i in db.TB_GOU_ITEMPEDIDO
                                             where i.CD_PEDIDO == CD_PEDIDO
                                             select i).ToList();

        for (int y = 0; y < listItens.Count(); y++)
        {
            if (listItens[y].TB_GOU_ITEMCOMPLEMENTO.Count >= 0)
            {
                // Sum over nullable values skips nulls and gives 0 for an empty set, so Value does
                // not fail; for example, complements of 2.50 and null on one item plus none on
                // another total 2.50.
                vlSoma += listItens[y].TB_GOU_ITEMCOMPLEMENTO.Sum(p => p.VALOR).Value;
            }                       
        }
        return vlSoma;        
    }

   
}
