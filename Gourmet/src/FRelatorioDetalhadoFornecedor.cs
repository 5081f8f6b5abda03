/*
 * Lets the user pick a supplier, an optional product and a date range, then fills the grid with
 * the matching invoice items. The two lookup buttons open modal search forms, write the chosen id
 * into a code box and then call that box's Leave handler, which resolves the code to a name.
 * Buscar delegates to afterBuscar, which runs one LINQ query and rebinds BS_Fornecedor_Produto.
 * The printer list is filled when the form loads, and the checkbox narrows the query to products
 * that have active order items in the same period.
 */
using System;
using System.Windows.Forms;
using BLL;
using DAL;
using static DAL.Dialogs;
using BLL.Financeiro;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.Transactions;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using FastReport;
using BLL.Estoque;

namespace Gourmet
{
    public partial class FRelatorioDetalhadoFornecedor : FormPadrao.PadraoBusca
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_DSFornecedor;
        private DevExpress.XtraEditors.SimpleButton bt_buscaFornecedor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_CdClifor;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The grid reads its rows from here; afterBuscar replaces DataSource with an
        /// anonymous-typed list whose property names match the columns' FieldName values
        /// (CD_PRODUTO, DS_PRODUTO, VL_UNITARIO, VL_CUSTO, DT_CAD).
        /// </summary>
        private System.Windows.Forms.BindingSource BS_Fornecedor_Produto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit txtDtFinal;
        private DevExpress.XtraEditors.DateEdit txtDtInicial;
        private DevExpress.XtraGrid.GridControl gdcProdutosIdentificacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvProdutosIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_UNITARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_CUSTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private System.Windows.Forms.Label lblImpressora;
        internal DevExpress.XtraEditors.ComboBoxEdit cmbImpressora;
        private System.Windows.Forms.CheckBox cbProdutosVendidosFornecedor;
        private DevExpress.XtraEditors.TextEdit txt_DSProduto;
        private DevExpress.XtraEditors.SimpleButton bt_buscaProduto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_produto;

        public FRelatorioDetalhadoFornecedor()
        {
            InitializeComponent();
            // Turns on double-buffered, user-drawn painting for the form; UpdateStyles below
            // applies these flags to the existing window.
            SetStyle(ControlStyles.AllPaintingInWmPaint |
                           ControlStyles.UserPaint |
                           ControlStyles.ContainerControl |
                           ControlStyles.OptimizedDoubleBuffer |
                           ControlStyles.ResizeRedraw |
                           ControlStyles.DoubleBuffer |
                           ControlStyles.SupportsTransparentBackColor, true);

            UpdateStyles();
            
            // Hides the first three buttons of the inherited buttonPanel; which actions they are
            // is set in the base form.
            buttonPanel.Buttons[0].Properties.Visible = false;
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cParams = base.CreateParams;
                // ORs an extended window style bit into the creation parameters, so it takes
                // effect each time the form's handle is created.
                cParams.ExStyle |= 0x02000000;
                return cParams;
            }
        }

        public override void Buscar()
        {
            afterBuscar();
        }

        /// <summary>
        /// Despite its name, the designer wires this handler to bt_buscaFornecedor. It calls the
        /// Leave handler directly so a picked supplier is resolved the same way as a typed code.
        /// </summary>
        private void bt_buscaProduto_Click(object sender, System.EventArgs e)
        {
            var Buscar = new FClifor_Busca();
            Buscar.ModoBusca = true;
            Buscar.ShowDialog();

            txt_CdClifor.Text = Buscar.vID.ToString();
            txt_CdClifor_Leave(null, null);
        }

        private void txt_CdClifor_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // An empty box skips the lookup, so txt_DSFornecedor keeps whatever name it
                // already showed.
                if (txt_CdClifor.Text.Trim().Length > 0)
                {
                    // Only the first match is used; with no match, both boxes are cleared. The
                    // empty catch means a failing lookup leaves both boxes unchanged.
                    var Buscar = LanClifor.Buscar(txt_CdClifor.Text, "", "", "", "" ,"A").ToList();
                    if (Buscar.Count() > 0)
                    {
                        txt_CdClifor.Text = Buscar[0].CD_CLIFOR.ToString();
                        txt_DSFornecedor.Text = Buscar[0].NM_CLIFOR;
                    }
                    else
                    {
                        txt_CdClifor.Text = "";
                        txt_DSFornecedor.Text = "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gdvProdutosIdentificacao_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The numbering column is found by its caption, and it has no FieldName. The row
            // handle follows the grid's current order, so the top row shows 1: handle 0 plus 1.
            if (e.Column.Caption == "N")
            {
                var gridview = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                e.DisplayText = (gridview.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
            }
        }

        private void FRelatorioDetalhadoFornecedor_Load(object sender, System.EventArgs e)
        {

            // Each installed printer name becomes a combo item, in the order the system reports
            // them; the first one is then preselected.
            foreach (String fPrinter in PrinterSettings.InstalledPrinters)
            {
                cmbImpressora.Properties.Items.Add(fPrinter);
            }
            cmbImpressora.SelectedIndex = 0;
        }

        /// <summary>
        /// Wired to bt_buscaProduto. It mirrors the supplier lookup, using FProduto_Busca and
        /// txt_produto_Leave.
        /// </summary>
        private void bt_buscaProduto_Click_1(object sender, System.EventArgs e)
        {
            var Buscar = new FProduto_Busca();
            Buscar.ModoBusca = true;
            Buscar.ShowDialog();

            txt_produto.Text = Buscar.vID.ToString();
            txt_produto_Leave(null, null);
        }

        private void txt_produto_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txt_produto.Text.Trim().Length > 0)
                {
                    // The result is enumerated by Count and again by each ToList; the first item
                    // supplies both the normalized code and the description.
                    var Buscar = LanProduto.Buscar(txt_produto.Text.Trim(), "", "", "", "A","");
                    if (Buscar.Count() > 0)
                    {
                        txt_produto.Text = Buscar.ToList()[0].CD_PRODUTO.ToString();
                        txt_DSProduto.Text = Buscar.ToList()[0].DS_PRODUTO;
                    }
                    else
                    {
                        txt_produto.Text = "";
                        txt_DSProduto.Text = "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Itens das notas do fornecedor no período (e do produto, se informado), com o preço de custo
        /// atual; marcado "Produtos Vendidos", só os produtos com venda ativa no período.
        /// </summary>
        private void afterBuscar()
        {
            var db = ObjetoBanco.DataContext;
            // The boxes accept only digits, so an empty box becomes 0. For the product, 0 means no
            // filter. For the supplier, 0 is compared literally, so only notes with CD_CLIFOR 0
            // match.
            int fornecedor = txt_CdClifor.Text.Trim().Length > 0 ? Convert.ToInt32(txt_CdClifor.Text) : 0;
            int produto = txt_produto.Text.Trim().Length > 0 ? Convert.ToInt32(txt_produto.Text) : 0;
            // The query treats the range as half-open: an item dated exactly at ate is excluded.
            DateTime de = Gourmet.Relatorios.De(txtDtInicial), ate = Gourmet.Relatorios.Ate(txtDtFinal);
            bool vendidos = cbProdutosVendidosFornecedor.Checked;
            // Items are joined to their note for the supplier filter and to the product for its
            // description, then sorted by item date. When vendidos is false, the Any test is
            // short-circuited. ToList runs the query once, before binding.
            BS_Fornecedor_Produto.DataSource = (from i in db.TB_FIS_ITEMNOTA
                                                join n in db.TB_FIS_NOTA on i.CD_NOTA equals n.CD_NOTA
                                                join p in db.TB_EST_PRODUTO on i.CD_PRODUTO equals p.CD_PRODUTO
                                                where n.CD_CLIFOR == fornecedor && i.DT_CAD >= de && i.DT_CAD < ate && (produto == 0 || i.CD_PRODUTO == produto)
                                                   && (!vendidos || db.TB_GOU_ITEMPEDIDO.Any(v => v.CD_PRODUTO == i.CD_PRODUTO && v.ST_ATIVO == "A" && v.DT_CAD >= de && v.DT_CAD < ate))
                                                orderby i.DT_CAD
                                                select new
                                                {
                                                    i.CD_PRODUTO,
                                                    p.DS_PRODUTO,
                                                    i.VL_UNITARIO,
                                                    VL_CUSTO = db.TB_EST_PRECOITEM.Where(c => c.CD_PRODUTO == i.CD_PRODUTO && c.ST_ATIVO == "A" && c.TP_PRECO == "C").Select(c => c.VL_PRECO).FirstOrDefault() ?? 0,
                                                    i.DT_CAD
                                                }).ToList();
        }
    }
}
