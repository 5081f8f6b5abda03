namespace Gourmet
{
    partial class FRelatorioDetalhadoFornecedor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRelatorioDetalhadoFornecedor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gdcProdutosIdentificacao = new DevExpress.XtraGrid.GridControl();
            this.BS_Fornecedor_Produto = new System.Windows.Forms.BindingSource(this.components);
            this.gdvProdutosIdentificacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_UNITARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_CUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_DSProduto = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaProduto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_produto = new DevExpress.XtraEditors.TextEdit();
            this.cbProdutosVendidosFornecedor = new System.Windows.Forms.CheckBox();
            this.lblImpressora = new System.Windows.Forms.Label();
            this.cmbImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDtFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtDtInicial = new DevExpress.XtraEditors.DateEdit();
            this.txt_DSFornecedor = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaFornecedor = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CdClifor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutosIdentificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Fornecedor_Produto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutosIdentificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdClifor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(903, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gdcProdutosIdentificacao);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(903, 440);
            this.panelControl1.TabIndex = 11;
            // 
            // gdcProdutosIdentificacao
            // 
            this.gdcProdutosIdentificacao.DataSource = this.BS_Fornecedor_Produto;
            this.gdcProdutosIdentificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcProdutosIdentificacao.Location = new System.Drawing.Point(2, 142);
            this.gdcProdutosIdentificacao.MainView = this.gdvProdutosIdentificacao;
            this.gdcProdutosIdentificacao.Name = "gdcProdutosIdentificacao";
            this.gdcProdutosIdentificacao.Size = new System.Drawing.Size(899, 296);
            this.gdcProdutosIdentificacao.TabIndex = 17;
            this.gdcProdutosIdentificacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvProdutosIdentificacao});
            // 
            // BS_Fornecedor_Produto
            // 
            this.BS_Fornecedor_Produto.DataSource = typeof(DAL.TB_FIS_ITEMNOTA);
            // 
            // gdvProdutosIdentificacao
            // 
            this.gdvProdutosIdentificacao.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gdvProdutosIdentificacao.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gdvProdutosIdentificacao.ColumnPanelRowHeight = 28;
            this.gdvProdutosIdentificacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCD_PRODUTO,
            this.colDS_PRODUTO,
            this.colVL_UNITARIO,
            this.colVL_CUSTO,
            this.colDT_CAD});
            this.gdvProdutosIdentificacao.GridControl = this.gdcProdutosIdentificacao;
            this.gdvProdutosIdentificacao.Name = "gdvProdutosIdentificacao";
            this.gdvProdutosIdentificacao.OptionsBehavior.Editable = false;
            this.gdvProdutosIdentificacao.OptionsBehavior.ReadOnly = true;
            this.gdvProdutosIdentificacao.OptionsCustomization.AllowColumnMoving = false;
            this.gdvProdutosIdentificacao.OptionsCustomization.AllowFilter = false;
            this.gdvProdutosIdentificacao.OptionsCustomization.AllowGroup = false;
            this.gdvProdutosIdentificacao.OptionsMenu.EnableColumnMenu = false;
            this.gdvProdutosIdentificacao.OptionsMenu.EnableFooterMenu = false;
            this.gdvProdutosIdentificacao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gdvProdutosIdentificacao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvProdutosIdentificacao.OptionsView.ShowFooter = true;
            this.gdvProdutosIdentificacao.OptionsView.ShowGroupPanel = false;
            this.gdvProdutosIdentificacao.OptionsView.ShowIndicator = false;
            this.gdvProdutosIdentificacao.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gdvProdutosIdentificacao_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "N";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.Caption = "Cód.";
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            this.colCD_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_PRODUTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTO.OptionsColumn.AllowShowHide = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSize = false;
            this.colCD_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTO.Visible = true;
            this.colCD_PRODUTO.VisibleIndex = 1;
            this.colCD_PRODUTO.Width = 77;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_PRODUTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO.OptionsColumn.AllowShowHide = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 2;
            this.colDS_PRODUTO.Width = 318;
            // 
            // colVL_UNITARIO
            // 
            this.colVL_UNITARIO.Caption = "Vl. Unid.";
            this.colVL_UNITARIO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_UNITARIO.FieldName = "VL_UNITARIO";
            this.colVL_UNITARIO.Name = "colVL_UNITARIO";
            this.colVL_UNITARIO.OptionsColumn.AllowEdit = false;
            this.colVL_UNITARIO.OptionsColumn.AllowFocus = false;
            this.colVL_UNITARIO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_UNITARIO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_UNITARIO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_UNITARIO.OptionsColumn.AllowMove = false;
            this.colVL_UNITARIO.OptionsColumn.AllowShowHide = false;
            this.colVL_UNITARIO.OptionsColumn.AllowSize = false;
            this.colVL_UNITARIO.OptionsColumn.ReadOnly = true;
            this.colVL_UNITARIO.Visible = true;
            this.colVL_UNITARIO.VisibleIndex = 3;
            this.colVL_UNITARIO.Width = 92;
            // 
            // colVL_CUSTO
            // 
            this.colVL_CUSTO.Caption = "Vl. Custo.";
            this.colVL_CUSTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_CUSTO.FieldName = "VL_CUSTO";
            this.colVL_CUSTO.Name = "colVL_CUSTO";
            this.colVL_CUSTO.OptionsColumn.AllowEdit = false;
            this.colVL_CUSTO.OptionsColumn.AllowFocus = false;
            this.colVL_CUSTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_CUSTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_CUSTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_CUSTO.OptionsColumn.AllowMove = false;
            this.colVL_CUSTO.OptionsColumn.AllowShowHide = false;
            this.colVL_CUSTO.OptionsColumn.AllowSize = false;
            this.colVL_CUSTO.OptionsColumn.ReadOnly = true;
            this.colVL_CUSTO.Visible = true;
            this.colVL_CUSTO.VisibleIndex = 4;
            this.colVL_CUSTO.Width = 92;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "DT. Cad";
            this.colDT_CAD.DisplayFormat.FormatString = "d";
            this.colDT_CAD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.OptionsColumn.AllowFocus = false;
            this.colDT_CAD.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_CAD.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.AllowMove = false;
            this.colDT_CAD.OptionsColumn.AllowShowHide = false;
            this.colDT_CAD.OptionsColumn.AllowSize = false;
            this.colDT_CAD.OptionsColumn.ReadOnly = true;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 5;
            this.colDT_CAD.Width = 114;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_DSProduto);
            this.panelControl2.Controls.Add(this.bt_buscaProduto);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txt_produto);
            this.panelControl2.Controls.Add(this.cbProdutosVendidosFornecedor);
            this.panelControl2.Controls.Add(this.lblImpressora);
            this.panelControl2.Controls.Add(this.cmbImpressora);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtDtFinal);
            this.panelControl2.Controls.Add(this.txtDtInicial);
            this.panelControl2.Controls.Add(this.txt_DSFornecedor);
            this.panelControl2.Controls.Add(this.bt_buscaFornecedor);
            this.panelControl2.Controls.Add(this.txt_CdClifor);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(899, 140);
            this.panelControl2.TabIndex = 16;
            // 
            // txt_DSProduto
            // 
            this.txt_DSProduto.Enabled = false;
            this.txt_DSProduto.Location = new System.Drawing.Point(361, 111);
            this.txt_DSProduto.Name = "txt_DSProduto";
            this.txt_DSProduto.Size = new System.Drawing.Size(282, 20);
            this.txt_DSProduto.TabIndex = 8;
            // 
            // bt_buscaProduto
            // 
            this.bt_buscaProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaProduto.ImageOptions.Image")));
            this.bt_buscaProduto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaProduto.Location = new System.Drawing.Point(326, 109);
            this.bt_buscaProduto.Name = "bt_buscaProduto";
            this.bt_buscaProduto.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaProduto.TabIndex = 7;
            this.bt_buscaProduto.Click += new System.EventHandler(this.bt_buscaProduto_Click_1);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(265, 92);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "Produto:";
            // 
            // txt_produto
            // 
            this.txt_produto.Location = new System.Drawing.Point(264, 111);
            this.txt_produto.Name = "txt_produto";
            this.txt_produto.Properties.Mask.EditMask = "[0-9]+";
            this.txt_produto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_produto.Size = new System.Drawing.Size(56, 20);
            this.txt_produto.TabIndex = 6;
            this.txt_produto.Leave += new System.EventHandler(this.txt_produto_Leave);
            // 
            // cbProdutosVendidosFornecedor
            // 
            this.cbProdutosVendidosFornecedor.AutoSize = true;
            this.cbProdutosVendidosFornecedor.Location = new System.Drawing.Point(677, 25);
            this.cbProdutosVendidosFornecedor.Name = "cbProdutosVendidosFornecedor";
            this.cbProdutosVendidosFornecedor.Size = new System.Drawing.Size(192, 17);
            this.cbProdutosVendidosFornecedor.TabIndex = 91;
            this.cbProdutosVendidosFornecedor.Text = "Produtos Vendidos por Fornecedor";
            this.cbProdutosVendidosFornecedor.UseVisualStyleBackColor = true;
            // 
            // lblImpressora
            // 
            this.lblImpressora.AutoSize = true;
            this.lblImpressora.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressora.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblImpressora.ForeColor = System.Drawing.Color.DarkRed;
            this.lblImpressora.Location = new System.Drawing.Point(444, 5);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(70, 13);
            this.lblImpressora.TabIndex = 90;
            this.lblImpressora.Text = "Impressoras:";
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.Location = new System.Drawing.Point(447, 23);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbImpressora.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbImpressora.Size = new System.Drawing.Size(196, 20);
            this.cmbImpressora.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl2.Location = new System.Drawing.Point(361, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Período Final:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl3.Location = new System.Drawing.Point(265, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Período Inicial:";
            // 
            // txtDtFinal
            // 
            this.txtDtFinal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDtFinal.EditValue = null;
            this.txtDtFinal.Location = new System.Drawing.Point(361, 23);
            this.txtDtFinal.Name = "txtDtFinal";
            this.txtDtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtFinal.Size = new System.Drawing.Size(80, 20);
            this.txtDtFinal.TabIndex = 1;
            // 
            // txtDtInicial
            // 
            this.txtDtInicial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDtInicial.EditValue = null;
            this.txtDtInicial.Location = new System.Drawing.Point(264, 23);
            this.txtDtInicial.Name = "txtDtInicial";
            this.txtDtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtInicial.Size = new System.Drawing.Size(80, 20);
            this.txtDtInicial.TabIndex = 0;
            // 
            // txt_DSFornecedor
            // 
            this.txt_DSFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_DSFornecedor.Enabled = false;
            this.txt_DSFornecedor.Location = new System.Drawing.Point(361, 66);
            this.txt_DSFornecedor.Name = "txt_DSFornecedor";
            this.txt_DSFornecedor.Size = new System.Drawing.Size(282, 20);
            this.txt_DSFornecedor.TabIndex = 5;
            // 
            // bt_buscaFornecedor
            // 
            this.bt_buscaFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bt_buscaFornecedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaFornecedor.ImageOptions.Image")));
            this.bt_buscaFornecedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaFornecedor.Location = new System.Drawing.Point(326, 64);
            this.bt_buscaFornecedor.Name = "bt_buscaFornecedor";
            this.bt_buscaFornecedor.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaFornecedor.TabIndex = 4;
            this.bt_buscaFornecedor.Click += new System.EventHandler(this.bt_buscaProduto_Click);
            // 
            // txt_CdClifor
            // 
            this.txt_CdClifor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_CdClifor.Location = new System.Drawing.Point(264, 66);
            this.txt_CdClifor.Name = "txt_CdClifor";
            this.txt_CdClifor.Properties.Mask.EditMask = "[0-9]+";
            this.txt_CdClifor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CdClifor.Size = new System.Drawing.Size(56, 20);
            this.txt_CdClifor.TabIndex = 3;
            this.txt_CdClifor.Leave += new System.EventHandler(this.txt_CdClifor_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl4.Location = new System.Drawing.Point(264, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Fornecedor:";
            // 
            // FRelatorioDetalhadoFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(903, 508);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRelatorioDetalhadoFornecedor";
            this.Text = "Relatório Detalhado por Fornecedor";
            this.Load += new System.EventHandler(this.FRelatorioDetalhadoFornecedor_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutosIdentificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Fornecedor_Produto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutosIdentificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdClifor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
