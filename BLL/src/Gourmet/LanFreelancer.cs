/*
 * Saves, searches and deletes freelancer records. Gravar and Deletar each open a fresh data
 * context and bracket their work with ObjetoBanco's StatusTran and Commit, passing the transaction
 * counter by reference. Any exception triggers RollBack and is then rethrown to the caller. Buscar
 * instead builds a deferred query on the shared ObjetoBanco.DataContext, which runs only when the
 * caller enumerates it.
 */
using System;
using System.Linq;
using DAL;


namespace BLL.Gourmet {
	public static class LanFreelancer
	{

		public static void Gravar(TB_GOU_FREELANCER vregistro, ref int transacao)
		{
			try
			{
				ObjetoBanco.StatusTran(ref transacao);

				var _database = new DALDataContext();
				// Only new records (code 0) get a creation date and an insert; existing ones are
				// loaded into this context and take the new description.
				if (vregistro.CD_FREELANCER == 0)
				{
					vregistro.DT_CAD = ObjetoBanco.Data_Servidor();
					_database.TB_GOU_FREELANCER.InsertOnSubmit(vregistro);
				}
				else
				{
					var registro = _database.TB_GOU_FREELANCER.FirstOrDefault(p => p.CD_FREELANCER == vregistro.CD_FREELANCER);
					// Only the description is copied, so other fields changed on vregistro are not
					// saved on update.
					registro.DESCRICAO = vregistro.DESCRICAO;
				}
				_database.SubmitChanges();

				ObjetoBanco.Commit(ref transacao);

			}
			catch (Exception)
			{
				ObjetoBanco.RollBack(ref transacao);
				throw;
			}
		}



		public static IQueryable<TB_GOU_FREELANCER> Buscar(
			string vCodigo,
			string vDescricao
			)
		{
			var _database = ObjetoBanco.DataContext;

			var Query = from i in _database.TB_GOU_FREELANCER
						select i;

			// Each non-empty filter is combined with AND; with both empty, every freelancer is
			// returned.
			if (vDescricao.Length > 0)
			{
				Query = Query.Where(i => i.DESCRICAO.Contains(vDescricao));
			}

			if (vCodigo.Length > 0)
			{
				Query = Query.Where(i => i.CD_FREELANCER == Convert.ToInt32(vCodigo));
			}

			return Query;
		}

		public static void Deletar(
			TB_GOU_FREELANCER vregistro,
			ref int transacao
			)
		{
			try
			{
				ObjetoBanco.StatusTran(ref transacao);
				var _database = new DALDataContext();

				// Loads the record by code into this context, because DeleteOnSubmit needs an
				// entity tracked by the same context.
				var registro = _database.TB_GOU_FREELANCER.FirstOrDefault(p => p.CD_FREELANCER == vregistro.CD_FREELANCER);

				_database.TB_GOU_FREELANCER.DeleteOnSubmit(registro);

				_database.SubmitChanges();

				ObjetoBanco.Commit(ref transacao);

			}
			catch (Exception)
			{
				ObjetoBanco.RollBack(ref transacao);
				throw;
			}
		}



	}

}
