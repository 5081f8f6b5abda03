namespace Gourmet
{
    partial class frmEntregador_Busca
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntregador_Busca));
            this.BS_Entr = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.gc_Entr = new DevExpress.XtraGrid.GridControl();
            this.gv_cond = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_ENTREGADOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_ENDERECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNM_ENTREGADOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELEFONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_ATIVO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_ALT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Entr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Entr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cond)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(643, 69);
            // 
            // BS_Entr
            // 
            this.BS_Entr.DataSource = typeof(DAL.TB_FIN_ENTREGADOR);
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
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(402, 18);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 24;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Nome:";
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
            // gc_Entr
            // 
            this.gc_Entr.DataSource = this.BS_Entr;
            this.gc_Entr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Entr.Location = new System.Drawing.Point(0, 132);
            this.gc_Entr.MainView = this.gv_cond;
            this.gc_Entr.Name = "gc_Entr";
            this.gc_Entr.Size = new System.Drawing.Size(643, 410);
            this.gc_Entr.TabIndex = 25;
            this.gc_Entr.DoubleClick += new System.EventHandler(this.gc_custo_DoubleClick);
            this.gc_Entr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_cond});
            // 
            // gv_cond
            // 
            this.gv_cond.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_ENTREGADOR,
            this.colCD_ENDERECO,
            this.colNM_ENTREGADOR,
            this.colTELEFONE,
            this.colST_ATIVO,
            this.colOBS,
            this.colDT_CAD,
            this.colDT_ALT});
            this.gv_cond.GridControl = this.gc_Entr;
            this.gv_cond.Name = "gv_cond";
            this.gv_cond.OptionsDetail.EnableMasterViewMode = false;
            this.gv_cond.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_ENTREGADOR
            // 
            this.colCD_ENTREGADOR.Caption = "Código";
            this.colCD_ENTREGADOR.FieldName = "CD_ENTREGADOR";
            this.colCD_ENTREGADOR.Name = "colCD_ENTREGADOR";
            this.colCD_ENTREGADOR.OptionsColumn.AllowEdit = false;
            this.colCD_ENTREGADOR.OptionsColumn.AllowFocus = false;
            this.colCD_ENTREGADOR.OptionsColumn.AllowMove = false;
            this.colCD_ENTREGADOR.OptionsColumn.AllowShowHide = false;
            this.colCD_ENTREGADOR.OptionsColumn.AllowSize = false;
            this.colCD_ENTREGADOR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_ENTREGADOR.OptionsColumn.ReadOnly = true;
            this.colCD_ENTREGADOR.Width = 131;
            // 
            // colCD_ENDERECO
            // 
            this.colCD_ENDERECO.Caption = "Descrição";
            this.colCD_ENDERECO.FieldName = "CD_ENDERECO";
            this.colCD_ENDERECO.Name = "colCD_ENDERECO";
            this.colCD_ENDERECO.OptionsColumn.AllowEdit = false;
            this.colCD_ENDERECO.OptionsColumn.AllowFocus = false;
            this.colCD_ENDERECO.OptionsColumn.AllowMove = false;
            this.colCD_ENDERECO.OptionsColumn.AllowShowHide = false;
            this.colCD_ENDERECO.OptionsColumn.AllowSize = false;
            this.colCD_ENDERECO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_ENDERECO.OptionsColumn.ReadOnly = true;
            this.colCD_ENDERECO.Width = 492;
            // 
            // colNM_ENTREGADOR
            // 
            this.colNM_ENTREGADOR.Caption = "NOME";
            this.colNM_ENTREGADOR.FieldName = "NM_ENTREGADOR";
            this.colNM_ENTREGADOR.Name = "colNM_ENTREGADOR";
            this.colNM_ENTREGADOR.OptionsColumn.AllowEdit = false;
            this.colNM_ENTREGADOR.OptionsColumn.AllowFocus = false;
            this.colNM_ENTREGADOR.OptionsColumn.AllowMove = false;
            this.colNM_ENTREGADOR.OptionsColumn.AllowShowHide = false;
            this.colNM_ENTREGADOR.OptionsColumn.AllowSize = false;
            this.colNM_ENTREGADOR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNM_ENTREGADOR.OptionsColumn.ReadOnly = true;
            this.colNM_ENTREGADOR.Visible = true;
            this.colNM_ENTREGADOR.VisibleIndex = 0;
            this.colNM_ENTREGADOR.Width = 262;
            // 
            // colTELEFONE
            // 
            this.colTELEFONE.Caption = "TELEFONE";
            this.colTELEFONE.FieldName = "TELEFONE";
            this.colTELEFONE.Name = "colTELEFONE";
            this.colTELEFONE.Visible = true;
            this.colTELEFONE.VisibleIndex = 1;
            // 
            // colST_ATIVO
            // 
            this.colST_ATIVO.Caption = "ATIVO";
            this.colST_ATIVO.FieldName = "ST_ATIVO";
            this.colST_ATIVO.Name = "colST_ATIVO";
            this.colST_ATIVO.Visible = true;
            this.colST_ATIVO.VisibleIndex = 2;
            // 
            // colOBS
            // 
            this.colOBS.Caption = "OBS";
            this.colOBS.FieldName = "OBS";
            this.colOBS.Name = "colOBS";
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "DT_CAD";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            // 
            // colDT_ALT
            // 
            this.colDT_ALT.Caption = "DT_ALT";
            this.colDT_ALT.FieldName = "DT_ALT";
            this.colDT_ALT.Name = "colDT_ALT";
            // 
            // frmEntregador_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_Entr);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmEntregador_Busca.IconOptions.Icon")));
            this.Name = "frmEntregador_Busca";
            this.Text = "Cadastro Entregador";
            this.Load += new System.EventHandler(this.FCCusto_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_Entr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BS_Entr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Entr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_cond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private System.Windows.Forms.BindingSource BS_Entr;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private DevExpress.XtraGrid.GridControl gc_Entr;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_cond;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_ENTREGADOR;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_ENDERECO;
        private DevExpress.XtraGrid.Columns.GridColumn colNM_ENTREGADOR;
        private DevExpress.XtraGrid.Columns.GridColumn colTELEFONE;
        private DevExpress.XtraGrid.Columns.GridColumn colST_ATIVO;
        private DevExpress.XtraGrid.Columns.GridColumn colOBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_ALT;
    }
}
