namespace Gourmet
{
    partial class FPrecoProduto_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_preco;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_preco;
        private System.Windows.Forms.BindingSource BS_Preco;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colTP_PRECO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_PRECO;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_MARCKUP;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_produto;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;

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
            this.gc_preco = new DevExpress.XtraGrid.GridControl();
            this.BS_Preco = new System.Windows.Forms.BindingSource();
            this.gv_preco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTP_PRECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_PRECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_MARCKUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_produto = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_preco
            // 
            this.gc_preco.DataSource = this.BS_Preco;
            this.gc_preco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_preco.MainView = this.gv_preco;
            this.gc_preco.Name = "gc_preco";
            this.gc_preco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_preco });
            this.gc_preco.DoubleClick += new System.EventHandler(this.gc_preco_DoubleClick);
            this.gc_preco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPrecoProduto_Busca_KeyDown);
            // 
            // BS_Preco
            // 
            this.BS_Preco.DataSource = typeof(BLL.Estoque.TlanPrecoProduto);
            // 
            // gv_preco
            // 
            this.gv_preco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_PRODUTO, this.colDS_PRODUTO, this.colTP_PRECO, this.colVL_PRECO, this.colPC_MARCKUP, this.colDT_CAD });
            this.gv_preco.GridControl = this.gc_preco;
            this.gv_preco.Name = "gv_preco";
            this.gv_preco.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.Caption = "Produto";
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            this.colCD_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO.Visible = true;
            this.colCD_PRODUTO.VisibleIndex = 0;
            this.colCD_PRODUTO.Width = 70;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 1;
            this.colDS_PRODUTO.Width = 250;
            // 
            // colTP_PRECO
            // 
            this.colTP_PRECO.Caption = "Tipo";
            this.colTP_PRECO.FieldName = "TP_PRECO";
            this.colTP_PRECO.Name = "colTP_PRECO";
            this.colTP_PRECO.OptionsColumn.AllowEdit = false;
            this.colTP_PRECO.Visible = true;
            this.colTP_PRECO.VisibleIndex = 2;
            this.colTP_PRECO.Width = 50;
            // 
            // colVL_PRECO
            // 
            this.colVL_PRECO.Caption = "Preço";
            this.colVL_PRECO.FieldName = "VL_PRECO";
            this.colVL_PRECO.Name = "colVL_PRECO";
            this.colVL_PRECO.OptionsColumn.AllowEdit = false;
            this.colVL_PRECO.Visible = true;
            this.colVL_PRECO.VisibleIndex = 3;
            this.colVL_PRECO.Width = 90;
            // 
            // colPC_MARCKUP
            // 
            this.colPC_MARCKUP.Caption = "Markup %";
            this.colPC_MARCKUP.FieldName = "PC_MARCKUP";
            this.colPC_MARCKUP.Name = "colPC_MARCKUP";
            this.colPC_MARCKUP.OptionsColumn.AllowEdit = false;
            this.colPC_MARCKUP.Visible = true;
            this.colPC_MARCKUP.VisibleIndex = 4;
            this.colPC_MARCKUP.Width = 80;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Data";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 5;
            this.colDT_CAD.Width = 110;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Produto:";
            // 
            // txt_produto
            // 
            this.txt_produto.Location = new System.Drawing.Point(73, 17);
            this.txt_produto.Name = "txt_produto";
            this.txt_produto.Size = new System.Drawing.Size(80, 20);
            this.txt_produto.TabIndex = 0;
            this.txt_produto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPrecoProduto_Busca_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(168, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Descrição:";
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(238, 17);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Size = new System.Drawing.Size(250, 20);
            this.txt_descricao.TabIndex = 1;
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPrecoProduto_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_produto);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FPrecoProduto_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_preco);
            this.Controls.Add(this.panelControl1);
            this.Name = "FPrecoProduto_Busca";
            this.Text = "Preços de Produtos";
            this.Load += new System.EventHandler(this.FPrecoProduto_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_preco, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
