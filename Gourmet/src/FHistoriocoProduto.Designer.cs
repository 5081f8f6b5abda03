namespace Gourmet
{
    partial class FHistoriocoProduto
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_cdProduto;
        private DevExpress.XtraEditors.SimpleButton bt_buscar;
        private DevExpress.XtraGrid.GridControl gc_historico;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_historico;
        private System.Windows.Forms.BindingSource bs_historico;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVIMENTACAO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cdProduto = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscar = new DevExpress.XtraEditors.SimpleButton();
            this.gc_historico = new DevExpress.XtraGrid.GridControl();
            this.bs_historico = new System.Windows.Forms.BindingSource();
            this.gv_historico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMOVIMENTACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_cdProduto);
            this.panelControl1.Controls.Add(this.bt_buscar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Produto:";
            // 
            // txt_cdProduto
            // 
            this.txt_cdProduto.Location = new System.Drawing.Point(64, 14);
            this.txt_cdProduto.Name = "txt_cdProduto";
            this.txt_cdProduto.Size = new System.Drawing.Size(80, 20);
            this.txt_cdProduto.TabIndex = 0;
            this.txt_cdProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FHistoriocoProduto_KeyDown);
            // 
            // bt_buscar
            // 
            this.bt_buscar.Location = new System.Drawing.Point(150, 12);
            this.bt_buscar.Name = "bt_buscar";
            this.bt_buscar.Size = new System.Drawing.Size(90, 24);
            this.bt_buscar.TabIndex = 1;
            this.bt_buscar.Text = "Buscar (F5)";
            this.bt_buscar.Click += new System.EventHandler(this.bt_buscar_Click);
            // 
            // gc_historico
            // 
            this.gc_historico.DataSource = this.bs_historico;
            this.gc_historico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_historico.MainView = this.gv_historico;
            this.gc_historico.Name = "gc_historico";
            this.gc_historico.TabIndex = 1;
            this.gc_historico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_historico});
            this.gc_historico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FHistoriocoProduto_KeyDown);
            // 
            // bs_historico
            // 
            this.bs_historico.DataSource = typeof(BLL.Estoque.TlanEstoque);
            // 
            // gv_historico
            // 
            this.gv_historico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDT_CAD,
            this.colDS_PRODUTO,
            this.colMOVIMENTACAO,
            this.colQUANTIDADE,
            this.colVALOR});
            this.gv_historico.GridControl = this.gc_historico;
            this.gv_historico.Name = "gv_historico";
            this.gv_historico.OptionsBehavior.Editable = false;
            this.gv_historico.OptionsView.ShowGroupPanel = false;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Data";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 0;
            this.colDT_CAD.Width = 120;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Produto";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 1;
            this.colDS_PRODUTO.Width = 250;
            // 
            // colMOVIMENTACAO
            // 
            this.colMOVIMENTACAO.Caption = "Movimentação";
            this.colMOVIMENTACAO.FieldName = "MOVIMENTACAO";
            this.colMOVIMENTACAO.Name = "colMOVIMENTACAO";
            this.colMOVIMENTACAO.Visible = true;
            this.colMOVIMENTACAO.VisibleIndex = 2;
            this.colMOVIMENTACAO.Width = 90;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.Caption = "Quantidade";
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 3;
            this.colQUANTIDADE.Width = 80;
            // 
            // colVALOR
            // 
            this.colVALOR.Caption = "Valor";
            this.colVALOR.FieldName = "VALOR";
            this.colVALOR.Name = "colVALOR";
            this.colVALOR.Visible = true;
            this.colVALOR.VisibleIndex = 4;
            this.colVALOR.Width = 80;
            // 
            // FHistoriocoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 442);
            this.Controls.Add(this.gc_historico);
            this.Controls.Add(this.panelControl1);
            this.Name = "FHistoriocoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico de Produtos";
            this.Load += new System.EventHandler(this.FHistoriocoProduto_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
