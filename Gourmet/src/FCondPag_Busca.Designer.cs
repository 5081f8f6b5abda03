namespace Gourmet
{
    partial class FCondPag_Busca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCondPag_Busca));
            this.BS_Condicao = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.gc_cond = new DevExpress.XtraGrid.GridControl();
            this.gv_cond = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CONDICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_CONDICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDIAS_DESDOBRO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Condicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_cond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cond)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(931, 69);
            // 
            // BS_Condicao
            // 
            this.BS_Condicao.DataSource = typeof(DAL.TB_FIN_CONDICAOPAGAMENTO);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(931, 63);
            this.panelControl1.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Descrição:";
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(79, 17);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Size = new System.Drawing.Size(308, 20);
            this.txt_descricao.TabIndex = 0;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // gc_cond
            // 
            this.gc_cond.DataSource = this.BS_Condicao;
            this.gc_cond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_cond.Location = new System.Drawing.Point(0, 132);
            this.gc_cond.MainView = this.gv_cond;
            this.gc_cond.Name = "gc_cond";
            this.gc_cond.Size = new System.Drawing.Size(931, 379);
            this.gc_cond.TabIndex = 18;
            this.gc_cond.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_cond});
            this.gc_cond.DoubleClick += new System.EventHandler(this.gc_cond_DoubleClick);
            this.gc_cond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // gv_cond
            // 
            this.gv_cond.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_CONDICAO,
            this.colDS_CONDICAO,
            this.colDIAS_DESDOBRO});
            this.gv_cond.GridControl = this.gc_cond;
            this.gv_cond.Name = "gv_cond";
            this.gv_cond.OptionsDetail.EnableMasterViewMode = false;
            this.gv_cond.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_CONDICAO
            // 
            this.colCD_CONDICAO.Caption = "Código";
            this.colCD_CONDICAO.FieldName = "CD_CONDICAO";
            this.colCD_CONDICAO.Name = "colCD_CONDICAO";
            this.colCD_CONDICAO.OptionsColumn.AllowEdit = false;
            this.colCD_CONDICAO.OptionsColumn.AllowFocus = false;
            this.colCD_CONDICAO.OptionsColumn.AllowMove = false;
            this.colCD_CONDICAO.OptionsColumn.AllowShowHide = false;
            this.colCD_CONDICAO.OptionsColumn.AllowSize = false;
            this.colCD_CONDICAO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CONDICAO.OptionsColumn.ReadOnly = true;
            this.colCD_CONDICAO.Visible = true;
            this.colCD_CONDICAO.VisibleIndex = 0;
            this.colCD_CONDICAO.Width = 131;
            // 
            // colDS_CONDICAO
            // 
            this.colDS_CONDICAO.Caption = "Descrição";
            this.colDS_CONDICAO.FieldName = "DS_CONDICAO";
            this.colDS_CONDICAO.Name = "colDS_CONDICAO";
            this.colDS_CONDICAO.OptionsColumn.AllowEdit = false;
            this.colDS_CONDICAO.OptionsColumn.AllowFocus = false;
            this.colDS_CONDICAO.OptionsColumn.AllowMove = false;
            this.colDS_CONDICAO.OptionsColumn.AllowShowHide = false;
            this.colDS_CONDICAO.OptionsColumn.AllowSize = false;
            this.colDS_CONDICAO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_CONDICAO.OptionsColumn.ReadOnly = true;
            this.colDS_CONDICAO.Visible = true;
            this.colDS_CONDICAO.VisibleIndex = 1;
            this.colDS_CONDICAO.Width = 492;
            // 
            // colDIAS_DESDOBRO
            // 
            this.colDIAS_DESDOBRO.Caption = "Dias Desdobro";
            this.colDIAS_DESDOBRO.FieldName = "DIAS_DESDOBRO";
            this.colDIAS_DESDOBRO.Name = "colDIAS_DESDOBRO";
            this.colDIAS_DESDOBRO.OptionsColumn.AllowEdit = false;
            this.colDIAS_DESDOBRO.OptionsColumn.AllowFocus = false;
            this.colDIAS_DESDOBRO.OptionsColumn.AllowMove = false;
            this.colDIAS_DESDOBRO.OptionsColumn.AllowShowHide = false;
            this.colDIAS_DESDOBRO.OptionsColumn.AllowSize = false;
            this.colDIAS_DESDOBRO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDIAS_DESDOBRO.OptionsColumn.ReadOnly = true;
            this.colDIAS_DESDOBRO.Visible = true;
            this.colDIAS_DESDOBRO.VisibleIndex = 2;
            this.colDIAS_DESDOBRO.Width = 262;
            // 
            // FCondPag_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 511);
            this.ControlBox = false;
            this.Controls.Add(this.gc_cond);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(947, 550);
            this.MinimumSize = new System.Drawing.Size(947, 550);
            this.Name = "FCondPag_Busca";
            this.Text = "Condição Pagamento Busca";
            this.Load += new System.EventHandler(this.FCondPag_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_cond, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BS_Condicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_cond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gc_cond;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_cond;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private System.Windows.Forms.BindingSource BS_Condicao;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CONDICAO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_CONDICAO;
        private DevExpress.XtraGrid.Columns.GridColumn colDIAS_DESDOBRO;
    }
}
