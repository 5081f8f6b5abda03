// Gourmet.Util: values shared between the dashboard and the Gourmet forms.
namespace Gourmet
{
    public static class Util
    {
        /// <summary>Tipo de venda do mapa de mesas: 1 mesa, 0 venda no bar.</summary>
        public static int virtualvTipoVenda;
    }
}
