/*
 * Shows, in a read-only grid, the complements recorded for one order item, loaded once when the
 * form opens; Escape or Return closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Mostra os complementos gravados de um item do pedido (vCdItemPeiddo), com quantidade e valor.
    /// </summary>
    public partial class frmListaComplementos : FormPadrao.FPadrao
    {
        /// <summary>
        /// Must be set by the caller before the form is shown, because Load reads it; left at 0 it
        /// is passed through unchanged.
        /// </summary>
        public int vCdItemPeiddo = 0;

        public frmListaComplementos()
        {
            InitializeComponent();
        }

        private void frmListaComplementos_Load(object sender, EventArgs e)
        {
            try
            {
                bsComplementos.DataSource = LanItemComplemento.BuscarComplementos(0, vCdItemPeiddo).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void frmListaComplementos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
                Close();
        }
    }
}
