using BLL;
using DAL;
using Utils;
using System.IO.Ports;
using System.Windows.Forms;

namespace Gourmet
{
	public partial class FPedidoGourmetPDV : DevExpress.XtraEditors.XtraForm
	{
	}
}
