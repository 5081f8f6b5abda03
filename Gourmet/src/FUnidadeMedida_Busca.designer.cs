using System;
using System.Windows.Forms;

namespace Gourmet
{
    partial class FUnidadeMedida_Busca
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUnidadeMedida_Busca));
            this.gc_unidade = new DevExpress.XtraGrid.GridControl();
            this.BS_unidade = new System.Windows.Forms.BindingSource(this.components);
            this.gv_unidade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_UNIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_UNIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSG_UNIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Descricao = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_unidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_unidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_unidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(585, 69);
            // 
            // gc_unidade
            // 
            this.gc_unidade.DataSource = this.BS_unidade;
            this.gc_unidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_unidade.Location = new System.Drawing.Point(0, 132);
            this.gc_unidade.MainView = this.gv_unidade;
            this.gc_unidade.Name = "gc_unidade";
            this.gc_unidade.Size = new System.Drawing.Size(585, 339);
            this.gc_unidade.TabIndex = 18;
            this.gc_unidade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_unidade});
            this.gc_unidade.DoubleClick += new System.EventHandler(this.gc_unidade_DoubleClick);
            this.gc_unidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            // 
            // BS_unidade
            // 
            this.BS_unidade.DataSource = typeof(DAL.TB_EST_UNIDADEMEDIDA);
            // 
            // gv_unidade
            // 
            this.gv_unidade.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.gv_unidade.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_unidade.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gv_unidade.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_unidade.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.gv_unidade.Appearance.Row.Options.UseFont = true;
            this.gv_unidade.ColumnPanelRowHeight = 35;
            this.gv_unidade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_UNIDADE,
            this.colDS_UNIDADE,
            this.colSG_UNIDADE});
            this.gv_unidade.GridControl = this.gc_unidade;
            this.gv_unidade.Name = "gv_unidade";
            this.gv_unidade.OptionsDetail.EnableMasterViewMode = false;
            this.gv_unidade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_unidade.OptionsView.ShowGroupPanel = false;
            this.gv_unidade.OptionsView.ShowIndicator = false;
            this.gv_unidade.RowHeight = 45;
            // 
            // colCD_UNIDADE
            // 
            this.colCD_UNIDADE.Caption = "Código";
            this.colCD_UNIDADE.FieldName = "CD_UNIDADE";
            this.colCD_UNIDADE.Name = "colCD_UNIDADE";
            this.colCD_UNIDADE.OptionsColumn.AllowEdit = false;
            this.colCD_UNIDADE.OptionsColumn.AllowFocus = false;
            this.colCD_UNIDADE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_UNIDADE.OptionsColumn.AllowMove = false;
            this.colCD_UNIDADE.OptionsColumn.AllowShowHide = false;
            this.colCD_UNIDADE.OptionsColumn.AllowSize = false;
            this.colCD_UNIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_UNIDADE.OptionsColumn.ReadOnly = true;
            this.colCD_UNIDADE.Visible = true;
            this.colCD_UNIDADE.VisibleIndex = 0;
            // 
            // colDS_UNIDADE
            // 
            this.colDS_UNIDADE.Caption = "Descrição";
            this.colDS_UNIDADE.FieldName = "DS_UNIDADE";
            this.colDS_UNIDADE.Name = "colDS_UNIDADE";
            this.colDS_UNIDADE.OptionsColumn.AllowEdit = false;
            this.colDS_UNIDADE.OptionsColumn.AllowFocus = false;
            this.colDS_UNIDADE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDS_UNIDADE.OptionsColumn.AllowMove = false;
            this.colDS_UNIDADE.OptionsColumn.AllowShowHide = false;
            this.colDS_UNIDADE.OptionsColumn.AllowSize = false;
            this.colDS_UNIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_UNIDADE.OptionsColumn.ReadOnly = true;
            this.colDS_UNIDADE.Visible = true;
            this.colDS_UNIDADE.VisibleIndex = 1;
            // 
            // colSG_UNIDADE
            // 
            this.colSG_UNIDADE.Caption = "Sigla";
            this.colSG_UNIDADE.FieldName = "SG_UNIDADE";
            this.colSG_UNIDADE.Name = "colSG_UNIDADE";
            this.colSG_UNIDADE.OptionsColumn.AllowEdit = false;
            this.colSG_UNIDADE.OptionsColumn.AllowFocus = false;
            this.colSG_UNIDADE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colSG_UNIDADE.OptionsColumn.AllowMove = false;
            this.colSG_UNIDADE.OptionsColumn.AllowShowHide = false;
            this.colSG_UNIDADE.OptionsColumn.AllowSize = false;
            this.colSG_UNIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSG_UNIDADE.OptionsColumn.ReadOnly = true;
            this.colSG_UNIDADE.Visible = true;
            this.colSG_UNIDADE.VisibleIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_Descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(585, 63);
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
            // txt_Descricao
            // 
            this.txt_Descricao.Location = new System.Drawing.Point(79, 17);
            this.txt_Descricao.Name = "txt_Descricao";
            this.txt_Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Descricao.Size = new System.Drawing.Size(308, 20);
            this.txt_Descricao.TabIndex = 0;
            this.txt_Descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            // 
            // FUnidadeMedida_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 471);
            this.ControlBox = false;
            this.Controls.Add(this.gc_unidade);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FUnidadeMedida_Busca";
            this.Text = "Busca Unidade de Medida";
            this.Load += new System.EventHandler(this.FUnidadeMedida_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_unidade, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_unidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_unidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_unidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_unidade;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_unidade;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Descricao;
        private BindingSource BS_unidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_UNIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_UNIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colSG_UNIDADE;

    }
}
