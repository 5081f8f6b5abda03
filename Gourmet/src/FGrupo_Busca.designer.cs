namespace Gourmet
{
    partial class FGrupo_Busca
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGrupo_Busca));
            this.gc_grupo = new DevExpress.XtraGrid.GridControl();
            this.BS_Grupo = new System.Windows.Forms.BindingSource(this.components);
            this.gv_grupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_GRUPOITEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_GRUPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_VENDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(582, 69);
            // 
            // gc_grupo
            // 
            this.gc_grupo.DataSource = this.BS_Grupo;
            this.gc_grupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_grupo.Location = new System.Drawing.Point(0, 132);
            this.gc_grupo.MainView = this.gv_grupo;
            this.gc_grupo.Name = "gc_grupo";
            this.gc_grupo.Size = new System.Drawing.Size(582, 347);
            this.gc_grupo.TabIndex = 16;
            this.gc_grupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_grupo});
            this.gc_grupo.DoubleClick += new System.EventHandler(this.gc_grupo_DoubleClick);
            this.gc_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // BS_Grupo
            // 
            this.BS_Grupo.DataSource = typeof(BLL.Estoque.TregistroGrupoProduto);
            // 
            // gv_grupo
            // 
            this.gv_grupo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_GRUPOITEM,
            this.colDS_GRUPO,
            this.colST_VENDA});
            this.gv_grupo.GridControl = this.gc_grupo;
            this.gv_grupo.Name = "gv_grupo";
            this.gv_grupo.OptionsDetail.EnableMasterViewMode = false;
            this.gv_grupo.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_GRUPOITEM
            // 
            this.colCD_GRUPOITEM.Caption = "Código";
            this.colCD_GRUPOITEM.FieldName = "CD_GRUPOITEM";
            this.colCD_GRUPOITEM.Name = "colCD_GRUPOITEM";
            this.colCD_GRUPOITEM.OptionsColumn.AllowEdit = false;
            this.colCD_GRUPOITEM.OptionsColumn.AllowFocus = false;
            this.colCD_GRUPOITEM.OptionsColumn.AllowMove = false;
            this.colCD_GRUPOITEM.OptionsColumn.AllowShowHide = false;
            this.colCD_GRUPOITEM.OptionsColumn.AllowSize = false;
            this.colCD_GRUPOITEM.OptionsColumn.ReadOnly = true;
            this.colCD_GRUPOITEM.Visible = true;
            this.colCD_GRUPOITEM.VisibleIndex = 0;
            this.colCD_GRUPOITEM.Width = 76;
            // 
            // colDS_GRUPO
            // 
            this.colDS_GRUPO.Caption = "Descrição";
            this.colDS_GRUPO.FieldName = "DS_GRUPO";
            this.colDS_GRUPO.Name = "colDS_GRUPO";
            this.colDS_GRUPO.OptionsColumn.AllowEdit = false;
            this.colDS_GRUPO.OptionsColumn.AllowFocus = false;
            this.colDS_GRUPO.OptionsColumn.AllowMove = false;
            this.colDS_GRUPO.OptionsColumn.AllowShowHide = false;
            this.colDS_GRUPO.OptionsColumn.AllowSize = false;
            this.colDS_GRUPO.OptionsColumn.ReadOnly = true;
            this.colDS_GRUPO.Visible = true;
            this.colDS_GRUPO.VisibleIndex = 1;
            this.colDS_GRUPO.Width = 404;
            // 
            // colST_VENDA
            // 
            this.colST_VENDA.Caption = "St Venda";
            this.colST_VENDA.FieldName = "ST_VENDA";
            this.colST_VENDA.Name = "colST_VENDA";
            this.colST_VENDA.OptionsColumn.AllowEdit = false;
            this.colST_VENDA.OptionsColumn.AllowFocus = false;
            this.colST_VENDA.OptionsColumn.AllowMove = false;
            this.colST_VENDA.OptionsColumn.AllowShowHide = false;
            this.colST_VENDA.OptionsColumn.AllowSize = false;
            this.colST_VENDA.OptionsColumn.ReadOnly = true;
            this.colST_VENDA.Visible = true;
            this.colST_VENDA.VisibleIndex = 2;
            this.colST_VENDA.Width = 405;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(582, 63);
            this.panelControl1.TabIndex = 15;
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
            // FGrupo_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 479);
            this.ControlBox = false;
            this.Controls.Add(this.gc_grupo);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FGrupo_Busca";
            this.Text = "Busca Grupo Produto";
            this.Load += new System.EventHandler(this.FGrupo_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_grupo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gc_grupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_grupo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private System.Windows.Forms.BindingSource BS_Grupo;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_GRUPOITEM;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_GRUPO;
        private DevExpress.XtraGrid.Columns.GridColumn colST_VENDA;
    }
}
