/*
 * Shows the stock movements for the product code typed in the box, newest first. A caller can set
 * vCdProduto before showing the form. On load that value is copied into the box, and a search runs
 * at once if it is not empty. F5 in the box or grid triggers the same search as the button, and
 * Escape closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;

namespace Gourmet
{
    /// <summary>Histórico das movimentações de estoque (entradas e saídas) de um produto, ou de todos.</summary>
    public partial class FHistoriocoProduto : FormPadrao.FPadrao
    {
        public string vCdProduto = "";

        public FHistoriocoProduto()
        {
            InitializeComponent();
        }

        private void afterBuscar()
        {
            // Rows are sorted by DT_CAD descending, so the latest movement is at the top.
            var qHistorico = LanEstoque.Buscar(txt_cdProduto.Text.Trim()).OrderByDescending(i => i.DT_CAD).ToList();

            if (qHistorico.Count > 0)
                bs_historico.DataSource = qHistorico;
            else
                bs_historico.Clear();
        }

        private void bt_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                afterBuscar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void FHistoriocoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            // The KeyEventArgs is passed on as the click's EventArgs. The click handler ignores
            // both arguments.
            if (e.KeyCode == Keys.F5)
                bt_buscar_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void FHistoriocoProduto_Load(object sender, EventArgs e)
        {
            txt_cdProduto.Text = vCdProduto;
            // An empty preset leaves the grid empty until the user searches.
            if (vCdProduto.Length > 0)
                bt_buscar_Click(null, null);
        }
    }
}
