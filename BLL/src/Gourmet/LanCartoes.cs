/*
 * Lists open orders that carry a card number and totals what is charged to one card. BuscaCartoes
 * filters orders in the database, optionally narrows them to one card and materialises the list.
 * TotalCartao joins items to their orders and sums the subtotals.
 */
using System.Collections.Generic;
using System.Linq;
using DAL;
using Utils;

namespace BLL.Gourmet {
	public static class LanCartoes
	{
		public static List<BLL.Pedido.TregistroPedido> BuscaCartoes(string vNrCartao)
		{
			var _database = new DALDataContext();
			// Keeps "S" movements whose status is not "F", whose ST_ATIVO is not "C" and whose
			// card is not "0" or "000"; TotalCredido is surcharge minus discount, e.g. 5 - 2 = 3.
			var Query = from i in _database.TB_GOU_PEDIDO
						where i.TP_MOVIMENTO == "S" && i.ST_STATUS != "F" && i.ST_ATIVO != "C" && i.NR_CARTAO != "0" && i.NR_CARTAO != "000"
						select new BLL.Pedido.TregistroPedido {  CD_PEDIDO = i.CD_PEDIDO, CD_CLIFOR = (i.CD_CLIFOR ?? 0), CD_AMBIENTE = i.CD_AMBIENTE,
							CD_EMPRESA = (i.CD_EMPRESA ?? 0), CD_MESA = i.CD_MESA, NR_CARTAO = i.NR_CARTAO, ST_ATIVO = i.ST_ATIVO,
							ST_STATUS = i.ST_STATUS, DT_CAD = i.DT_CAD, DT_ALT = i.DT_ALT, TotalCredido = (i.VL_ACRESCIMO - i.VL_DESCONTO) };


			// An empty card number leaves the query unnarrowed.
			if (vNrCartao.Length > 0)
			{
				Query = Query.Where(a => a.NR_CARTAO == vNrCartao);
			}

			return Query.ToList();

		}

		public static decimal TotalCartao(
			string vNrCartao
			)
		{
			var _database = new DALDataContext();
			var Query = from a in _database.TB_GOU_ITEMPEDIDO
						join b in _database.TB_GOU_PEDIDO on a.CD_PEDIDO equals b.CD_PEDIDO
						where a.ST_ATIVO == "A" && b.ST_ATIVO == "A" && b.ST_STATUS != "F" && b.NR_CARTAO == vNrCartao
						select a;

			// With no matching items the sum is null, so 0 is returned.
			return Query.Sum(a => a.VL_SUBTOTAL) ?? 0;
		}


	}
}
