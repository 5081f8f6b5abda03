/*
 * Holds a list of order-item records under its own type name.
 */
using System.Collections.Generic;

namespace BLL.Pedido
{
    public class TListItem : List<TregistroItem>
    {
        public TListItem()
        {

        }
    }
}
