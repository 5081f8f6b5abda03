namespace Gourmet
{
    partial class frmCFGNota_Busca
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCFGNota_Busca));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsCFG = new System.Windows.Forms.BindingSource(this.components);
            this.gvCfg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CFG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_CFG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_GERAFINANCEIRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_GERAESTOQUE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCfg)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtDescricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 78);
            this.panelControl1.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(25, 38);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(255, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCFGNota_Busca_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsCFG;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 147);
            this.gridControl1.MainView = this.gvCfg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(983, 514);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCfg});
            this.gridControl1.DoubleClick += new System.EventHandler(this.FCFGNota_DoubleClick);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCFGNota_Busca_KeyDown);
            // 
            // bsCFG
            // 
            this.bsCFG.DataSource = typeof(DAL.TB_FIS_CFGNOTA);
            // 
            // gvCfg
            // 
            this.gvCfg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_CFG,
            this.colDS_CFG,
            this.colST_GERAFINANCEIRO,
            this.colST_GERAESTOQUE});
            this.gvCfg.GridControl = this.gridControl1;
            this.gvCfg.Name = "gvCfg";
            this.gvCfg.OptionsDetail.EnableMasterViewMode = false;
            this.gvCfg.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_CFG
            // 
            this.colCD_CFG.Caption = "Código";
            this.colCD_CFG.FieldName = "CD_CFG";
            this.colCD_CFG.Name = "colCD_CFG";
            this.colCD_CFG.OptionsColumn.AllowEdit = false;
            this.colCD_CFG.OptionsColumn.AllowFocus = false;
            this.colCD_CFG.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CFG.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CFG.OptionsColumn.AllowMove = false;
            this.colCD_CFG.OptionsColumn.AllowShowHide = false;
            this.colCD_CFG.OptionsColumn.AllowSize = false;
            this.colCD_CFG.OptionsColumn.ReadOnly = true;
            this.colCD_CFG.Visible = true;
            this.colCD_CFG.VisibleIndex = 0;
            this.colCD_CFG.Width = 53;
            // 
            // colDS_CFG
            // 
            this.colDS_CFG.Caption = "Descrição";
            this.colDS_CFG.FieldName = "DS_CFG";
            this.colDS_CFG.Name = "colDS_CFG";
            this.colDS_CFG.OptionsColumn.AllowEdit = false;
            this.colDS_CFG.OptionsColumn.AllowFocus = false;
            this.colDS_CFG.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_CFG.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_CFG.OptionsColumn.AllowMove = false;
            this.colDS_CFG.OptionsColumn.AllowShowHide = false;
            this.colDS_CFG.OptionsColumn.AllowSize = false;
            this.colDS_CFG.OptionsColumn.ReadOnly = true;
            this.colDS_CFG.Visible = true;
            this.colDS_CFG.VisibleIndex = 1;
            this.colDS_CFG.Width = 454;
            // 
            // colST_GERAFINANCEIRO
            // 
            this.colST_GERAFINANCEIRO.Caption = "Gera Financeiro";
            this.colST_GERAFINANCEIRO.FieldName = "ST_GERAFINANCEIRO";
            this.colST_GERAFINANCEIRO.Name = "colST_GERAFINANCEIRO";
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowEdit = false;
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowFocus = false;
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowMove = false;
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowShowHide = false;
            this.colST_GERAFINANCEIRO.OptionsColumn.AllowSize = false;
            this.colST_GERAFINANCEIRO.OptionsColumn.ReadOnly = true;
            this.colST_GERAFINANCEIRO.Visible = true;
            this.colST_GERAFINANCEIRO.VisibleIndex = 2;
            this.colST_GERAFINANCEIRO.Width = 191;
            // 
            // colST_GERAESTOQUE
            // 
            this.colST_GERAESTOQUE.Caption = "Gera Estoque";
            this.colST_GERAESTOQUE.FieldName = "ST_GERAESTOQUE";
            this.colST_GERAESTOQUE.Name = "colST_GERAESTOQUE";
            this.colST_GERAESTOQUE.OptionsColumn.AllowEdit = false;
            this.colST_GERAESTOQUE.OptionsColumn.AllowFocus = false;
            this.colST_GERAESTOQUE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_GERAESTOQUE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colST_GERAESTOQUE.OptionsColumn.AllowMove = false;
            this.colST_GERAESTOQUE.OptionsColumn.AllowShowHide = false;
            this.colST_GERAESTOQUE.OptionsColumn.AllowSize = false;
            this.colST_GERAESTOQUE.OptionsColumn.ReadOnly = true;
            this.colST_GERAESTOQUE.Visible = true;
            this.colST_GERAESTOQUE.VisibleIndex = 3;
            this.colST_GERAESTOQUE.Width = 187;
            // 
            // frmCFGNota_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(999, 700);
            this.MinimumSize = new System.Drawing.Size(999, 700);
            this.Name = "FCFGNota_Busca";
            this.Text = "Busca configuração nota";
            this.Load += new System.EventHandler(this.FCFGNota_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCFGNota_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCfg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsCFG;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCfg;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CFG;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_CFG;
        private DevExpress.XtraGrid.Columns.GridColumn colST_GERAFINANCEIRO;
        private DevExpress.XtraGrid.Columns.GridColumn colST_GERAESTOQUE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
    }
}
