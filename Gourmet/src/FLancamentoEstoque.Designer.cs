namespace Gourmet
{
    partial class FLancamentoEstoque
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_estoque;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_estoque;
        private System.Windows.Forms.BindingSource BS_Estoque;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_ESTOQUE;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVIMENTACAO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_produto;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txt_dsProduto;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_tipo;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.SpinEdit txt_quantidade;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SpinEdit txt_vlUnitario;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.TextEdit txt_obs;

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
            this.gc_estoque = new DevExpress.XtraGrid.GridControl();
            this.BS_Estoque = new System.Windows.Forms.BindingSource();
            this.gv_estoque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_ESTOQUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMOVIMENTACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_produto = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_dsProduto = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cb_tipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_quantidade = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_vlUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_obs = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_estoque
            // 
            this.gc_estoque.DataSource = this.BS_Estoque;
            this.gc_estoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_estoque.MainView = this.gv_estoque;
            this.gc_estoque.Name = "gc_estoque";
            this.gc_estoque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_estoque });
            this.gc_estoque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // BS_Estoque
            // 
            this.BS_Estoque.DataSource = typeof(BLL.Estoque.TlanEstoque);
            // 
            // gv_estoque
            // 
            this.gv_estoque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_ESTOQUE, this.colDS_PRODUTO, this.colMOVIMENTACAO, this.colQUANTIDADE, this.colVALOR, this.colDT_CAD });
            this.gv_estoque.GridControl = this.gc_estoque;
            this.gv_estoque.Name = "gv_estoque";
            this.gv_estoque.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_ESTOQUE
            // 
            this.colCD_ESTOQUE.Caption = "Código";
            this.colCD_ESTOQUE.FieldName = "CD_ESTOQUE";
            this.colCD_ESTOQUE.Name = "colCD_ESTOQUE";
            this.colCD_ESTOQUE.OptionsColumn.AllowEdit = false;
            this.colCD_ESTOQUE.Visible = true;
            this.colCD_ESTOQUE.VisibleIndex = 0;
            this.colCD_ESTOQUE.Width = 70;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Produto";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 1;
            this.colDS_PRODUTO.Width = 220;
            // 
            // colMOVIMENTACAO
            // 
            this.colMOVIMENTACAO.Caption = "Movimentação";
            this.colMOVIMENTACAO.FieldName = "MOVIMENTACAO";
            this.colMOVIMENTACAO.Name = "colMOVIMENTACAO";
            this.colMOVIMENTACAO.OptionsColumn.AllowEdit = false;
            this.colMOVIMENTACAO.Visible = true;
            this.colMOVIMENTACAO.VisibleIndex = 2;
            this.colMOVIMENTACAO.Width = 90;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.Caption = "Quantidade";
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.OptionsColumn.AllowEdit = false;
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 3;
            this.colQUANTIDADE.Width = 80;
            // 
            // colVALOR
            // 
            this.colVALOR.Caption = "Valor";
            this.colVALOR.FieldName = "VALOR";
            this.colVALOR.Name = "colVALOR";
            this.colVALOR.OptionsColumn.AllowEdit = false;
            this.colVALOR.Visible = true;
            this.colVALOR.VisibleIndex = 4;
            this.colVALOR.Width = 80;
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
            this.txt_produto.Location = new System.Drawing.Point(125, 17);
            this.txt_produto.Name = "txt_produto";
            this.txt_produto.Size = new System.Drawing.Size(80, 20);
            this.txt_produto.TabIndex = 0;
            this.txt_produto.Leave += new System.EventHandler(this.txt_produto_Leave);
            this.txt_produto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Descrição:";
            // 
            // txt_dsProduto
            // 
            this.txt_dsProduto.Location = new System.Drawing.Point(125, 45);
            this.txt_dsProduto.Name = "txt_dsProduto";
            this.txt_dsProduto.Size = new System.Drawing.Size(340, 20);
            this.txt_dsProduto.TabIndex = 1;
            this.txt_dsProduto.Enabled = false;
            this.txt_dsProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 76);
            this.label3.Name = "label3";
            this.label3.Text = "Movimentação:";
            // 
            // cb_tipo
            // 
            this.cb_tipo.Location = new System.Drawing.Point(125, 73);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(120, 20);
            this.cb_tipo.TabIndex = 2;
            this.cb_tipo.Properties.Items.AddRange(new object[] { "Entrada", "Saída" });
            this.cb_tipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 104);
            this.label4.Name = "label4";
            this.label4.Text = "Quantidade:";
            // 
            // txt_quantidade
            // 
            this.txt_quantidade.Location = new System.Drawing.Point(125, 101);
            this.txt_quantidade.Name = "txt_quantidade";
            this.txt_quantidade.Size = new System.Drawing.Size(120, 20);
            this.txt_quantidade.TabIndex = 3;
            this.txt_quantidade.Properties.IsFloatValue = true;
            this.txt_quantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 132);
            this.label5.Name = "label5";
            this.label5.Text = "Valor Unitário:";
            // 
            // txt_vlUnitario
            // 
            this.txt_vlUnitario.Location = new System.Drawing.Point(125, 129);
            this.txt_vlUnitario.Name = "txt_vlUnitario";
            this.txt_vlUnitario.Size = new System.Drawing.Size(120, 20);
            this.txt_vlUnitario.TabIndex = 4;
            this.txt_vlUnitario.Properties.IsFloatValue = true;
            this.txt_vlUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 160);
            this.label6.Name = "label6";
            this.label6.Text = "Observação:";
            // 
            // txt_obs
            // 
            this.txt_obs.Location = new System.Drawing.Point(125, 157);
            this.txt_obs.Name = "txt_obs";
            this.txt_obs.Size = new System.Drawing.Size(340, 20);
            this.txt_obs.TabIndex = 5;
            this.txt_obs.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_obs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FLancamentoEstoque_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_produto);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txt_dsProduto);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.cb_tipo);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.txt_quantidade);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txt_vlUnitario);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.txt_obs);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 195);
            // 
            // FLancamentoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 520);
            this.ControlBox = false;
            this.Controls.Add(this.gc_estoque);
            this.Controls.Add(this.panelControl1);
            this.Name = "FLancamentoEstoque";
            this.Text = "Lançamento de Estoque";
            this.Load += new System.EventHandler(this.FLancamentoEstoque_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_estoque, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
