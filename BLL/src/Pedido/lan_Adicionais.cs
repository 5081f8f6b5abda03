/*
 * Defines an additional-item record with its list type, and a lookup that returns additional rows
 * as a deferred query filtered by additional code, order item, both or neither.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Utils;
using DAL;
using System.Transactions;

namespace BLL.Pedido
{
    // lista de adicionais
    public class TListAdicionais : List<TregistroAdicionais> { }

    // registro de adicionais
    public class TregistroAdicionais
    {
        public int CD_ITEMADICIONAL { get; set; }
        public int CD_ITEMPEDIDO    { get; set; }
        public int CD_ADICIONAL     { get; set; }
        public int CD_GRUPOITEM     { get; set; }
        public string DS_ADICIONAL  { get; set; }
        public string ST_TIPO       { get; set; }

        /// <summary>
        /// These defaults keep strings non-null and codes at 0; Buscar relies on them for the
        /// description, type and group fields it does not fill.
        /// </summary>
        public TregistroAdicionais()
        {
            CD_ITEMADICIONAL = 0;
            CD_ITEMPEDIDO    = 0;
            CD_ADICIONAL     = 0;
            DS_ADICIONAL     = "";
            ST_TIPO          = "";
            CD_GRUPOITEM     = 0;

        }
    }

    // classe para layer de adicionais
    public static class LanAdicionais
    {
        public static IQueryable<TregistroAdicionais> Buscar(int vNrAdicional, int vItemPedido)
        {
            var db = ObjetoBanco.DataContext;
            var query = from i in db.TB_GOU_ITEMADICIONAL
                        select new TregistroAdicionais
                        {
                            // Null codes become 0, which never matches the positive-value filters
                            // below.
                            CD_ADICIONAL = i.CD_ADICIONAL ?? 0,
                            CD_ITEMADICIONAL = i.CD_ITEMADICIONAL,
                            CD_ITEMPEDIDO = i.CD_ITEMPEDIDO ?? 0                            
                        };

            // A zero or negative argument skips its filter; with both at 0, every additional row
            // comes back.
            if(vNrAdicional > 0)
                query = query.Where(i => i.CD_ADICIONAL == vNrAdicional);

            if (vItemPedido > 0)
                query = query.Where(i => i.CD_ITEMPEDIDO == vItemPedido);

            return query;
        }
    }
}
