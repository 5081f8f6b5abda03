namespace Gourmet
{
    partial class FCCusto_Busca
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_custo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_custo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private System.Windows.Forms.BindingSource BS_CCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CCUSTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_CCUSTO;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCCusto_Busca));
            this.gc_custo = new DevExpress.XtraGrid.GridControl();
            this.BS_CCusto = new System.Windows.Forms.BindingSource();
            this.gv_custo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CCUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_CCUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_custo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_CCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_custo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(643, 69);
            // 
            // gc_custo
            // 
            this.gc_custo.DataSource = this.BS_CCusto;
            this.gc_custo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_custo.Location = new System.Drawing.Point(0, 132);
            this.gc_custo.MainView = this.gv_custo;
            this.gc_custo.Name = "gc_custo";
            this.gc_custo.Size = new System.Drawing.Size(643, 410);
            this.gc_custo.TabIndex = 18;
            this.gc_custo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_custo});
            this.gc_custo.DoubleClick += new System.EventHandler(this.gc_custo_DoubleClick);
            this.gc_custo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // BS_CCusto
            // 
            this.BS_CCusto.DataSource = typeof(DAL.TB_FIN_CENTROCUSTO);
            // 
            // gv_custo
            // 
            this.gv_custo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_CCUSTO,
            this.colDS_CCUSTO});
            this.gv_custo.GridControl = this.gc_custo;
            this.gv_custo.Name = "gv_custo";
            this.gv_custo.OptionsDetail.EnableMasterViewMode = false;
            this.gv_custo.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_CCUSTO
            // 
            this.colCD_CCUSTO.Caption = "Código";
            this.colCD_CCUSTO.FieldName = "CD_CCUSTO";
            this.colCD_CCUSTO.Name = "colCD_CCUSTO";
            this.colCD_CCUSTO.OptionsColumn.AllowEdit = false;
            this.colCD_CCUSTO.OptionsColumn.AllowFocus = false;
            this.colCD_CCUSTO.OptionsColumn.AllowMove = false;
            this.colCD_CCUSTO.OptionsColumn.AllowSize = false;
            this.colCD_CCUSTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CCUSTO.OptionsColumn.FixedWidth = true;
            this.colCD_CCUSTO.OptionsColumn.ReadOnly = true;
            this.colCD_CCUSTO.Visible = true;
            this.colCD_CCUSTO.VisibleIndex = 0;
            this.colCD_CCUSTO.Width = 138;
            // 
            // colDS_CCUSTO
            // 
            this.colDS_CCUSTO.Caption = "Descrição";
            this.colDS_CCUSTO.FieldName = "DS_CCUSTO";
            this.colDS_CCUSTO.Name = "colDS_CCUSTO";
            this.colDS_CCUSTO.OptionsColumn.AllowEdit = false;
            this.colDS_CCUSTO.OptionsColumn.AllowFocus = false;
            this.colDS_CCUSTO.OptionsColumn.AllowMove = false;
            this.colDS_CCUSTO.OptionsColumn.AllowSize = false;
            this.colDS_CCUSTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_CCUSTO.OptionsColumn.FixedWidth = true;
            this.colDS_CCUSTO.OptionsColumn.ReadOnly = true;
            this.colDS_CCUSTO.Visible = true;
            this.colDS_CCUSTO.VisibleIndex = 1;
            this.colDS_CCUSTO.Width = 747;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cb_ativo);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 63);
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
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.Size = new System.Drawing.Size(308, 20);
            this.txt_descricao.TabIndex = 0;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(402, 18);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 24;
            // 
            // FCCusto_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_custo);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FCCusto_Busca";
            this.Text = "Cadastro Centro de Custo";
            this.Load += new System.EventHandler(this.FCCusto_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_custo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_custo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_CCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_custo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
