namespace Gourmet
{
    partial class frmEmpresa_Busca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpresa_Busca));
            this.BS_empresa = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cnpj = new DevExpress.XtraEditors.TextEdit();
            this.txt_fantasia = new DevExpress.XtraEditors.TextEdit();
            this.txt_razao = new DevExpress.XtraEditors.TextEdit();
            this.txt_cd_empresa = new DevExpress.XtraEditors.TextEdit();
            this.gc_empresa = new DevExpress.XtraGrid.GridControl();
            this.gv_empresa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_EMPRESA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRAZAO_SOCIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFANTASIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNPJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINSCRICAO_ESTADUAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BS_empresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_razao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_empresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_empresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_empresa)).BeginInit();
            this.SuspendLayout();
            // 
            // BS_empresa
            // 
            this.BS_empresa.DataSource = typeof(DAL.TB_CFG_EMPRESA);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_cnpj);
            this.panelControl1.Controls.Add(this.txt_fantasia);
            this.panelControl1.Controls.Add(this.txt_razao);
            this.panelControl1.Controls.Add(this.txt_cd_empresa);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(903, 96);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(165, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "CNPJ:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "NM Fantasia:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Razão Social:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Cód Empresa:";
            // 
            // txt_cnpj
            // 
            this.txt_cnpj.Location = new System.Drawing.Point(200, 13);
            this.txt_cnpj.Name = "txt_cnpj";
            this.txt_cnpj.Size = new System.Drawing.Size(129, 20);
            this.txt_cnpj.TabIndex = 1;
            this.txt_cnpj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Busca_KeyDown);
            // 
            // txt_fantasia
            // 
            this.txt_fantasia.Location = new System.Drawing.Point(92, 65);
            this.txt_fantasia.Name = "txt_fantasia";
            this.txt_fantasia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fantasia.Size = new System.Drawing.Size(308, 20);
            this.txt_fantasia.TabIndex = 3;
            this.txt_fantasia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Busca_KeyDown);
            // 
            // txt_razao
            // 
            this.txt_razao.Location = new System.Drawing.Point(92, 39);
            this.txt_razao.Name = "txt_razao";
            this.txt_razao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_razao.Size = new System.Drawing.Size(308, 20);
            this.txt_razao.TabIndex = 2;
            this.txt_razao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Busca_KeyDown);
            // 
            // txt_cd_empresa
            // 
            this.txt_cd_empresa.Location = new System.Drawing.Point(92, 13);
            this.txt_cd_empresa.Name = "txt_cd_empresa";
            this.txt_cd_empresa.Size = new System.Drawing.Size(67, 20);
            this.txt_cd_empresa.TabIndex = 0;
            this.txt_cd_empresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Busca_KeyDown);
            // 
            // gc_empresa
            // 
            this.gc_empresa.DataSource = this.BS_empresa;
            this.gc_empresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_empresa.Location = new System.Drawing.Point(0, 165);
            this.gc_empresa.MainView = this.gv_empresa;
            this.gc_empresa.Name = "gc_empresa";
            this.gc_empresa.Size = new System.Drawing.Size(903, 343);
            this.gc_empresa.TabIndex = 14;
            this.gc_empresa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_empresa});
            this.gc_empresa.DoubleClick += new System.EventHandler(this.gc_empresa_DoubleClick);
            this.gc_empresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Busca_KeyDown);
            // 
            // gv_empresa
            // 
            this.gv_empresa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_EMPRESA,
            this.colRAZAO_SOCIAL,
            this.colFANTASIA,
            this.colCNPJ,
            this.colINSCRICAO_ESTADUAL,
            this.colDT_CAD});
            this.gv_empresa.GridControl = this.gc_empresa;
            this.gv_empresa.Name = "gv_empresa";
            this.gv_empresa.OptionsDetail.EnableMasterViewMode = false;
            this.gv_empresa.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_EMPRESA
            // 
            this.colCD_EMPRESA.Caption = "Codigo";
            this.colCD_EMPRESA.FieldName = "CD_EMPRESA";
            this.colCD_EMPRESA.Name = "colCD_EMPRESA";
            this.colCD_EMPRESA.OptionsColumn.AllowEdit = false;
            this.colCD_EMPRESA.OptionsColumn.AllowFocus = false;
            this.colCD_EMPRESA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_EMPRESA.OptionsColumn.AllowMove = false;
            this.colCD_EMPRESA.OptionsColumn.AllowSize = false;
            this.colCD_EMPRESA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_EMPRESA.OptionsColumn.ReadOnly = true;
            this.colCD_EMPRESA.Visible = true;
            this.colCD_EMPRESA.VisibleIndex = 0;
            this.colCD_EMPRESA.Width = 49;
            // 
            // colRAZAO_SOCIAL
            // 
            this.colRAZAO_SOCIAL.Caption = "Razão";
            this.colRAZAO_SOCIAL.FieldName = "TB_FIN_CLIFOR.NM_CLIFOR";
            this.colRAZAO_SOCIAL.Name = "colRAZAO_SOCIAL";
            this.colRAZAO_SOCIAL.OptionsColumn.AllowEdit = false;
            this.colRAZAO_SOCIAL.OptionsColumn.AllowFocus = false;
            this.colRAZAO_SOCIAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRAZAO_SOCIAL.OptionsColumn.AllowMove = false;
            this.colRAZAO_SOCIAL.OptionsColumn.AllowSize = false;
            this.colRAZAO_SOCIAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRAZAO_SOCIAL.OptionsColumn.ReadOnly = true;
            this.colRAZAO_SOCIAL.Visible = true;
            this.colRAZAO_SOCIAL.VisibleIndex = 1;
            this.colRAZAO_SOCIAL.Width = 307;
            // 
            // colFANTASIA
            // 
            this.colFANTASIA.Caption = "Fantasia";
            this.colFANTASIA.FieldName = "FANTASIA";
            this.colFANTASIA.Name = "colFANTASIA";
            this.colFANTASIA.OptionsColumn.AllowEdit = false;
            this.colFANTASIA.OptionsColumn.AllowFocus = false;
            this.colFANTASIA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colFANTASIA.OptionsColumn.AllowMove = false;
            this.colFANTASIA.OptionsColumn.AllowSize = false;
            this.colFANTASIA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFANTASIA.OptionsColumn.ReadOnly = true;
            this.colFANTASIA.Visible = true;
            this.colFANTASIA.VisibleIndex = 2;
            this.colFANTASIA.Width = 158;
            // 
            // colCNPJ
            // 
            this.colCNPJ.Caption = "Cnpj";
            this.colCNPJ.FieldName = "TB_FIN_CLIFOR.CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            this.colCNPJ.OptionsColumn.AllowEdit = false;
            this.colCNPJ.OptionsColumn.AllowFocus = false;
            this.colCNPJ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCNPJ.OptionsColumn.AllowMove = false;
            this.colCNPJ.OptionsColumn.AllowSize = false;
            this.colCNPJ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCNPJ.OptionsColumn.ReadOnly = true;
            this.colCNPJ.Visible = true;
            this.colCNPJ.VisibleIndex = 3;
            this.colCNPJ.Width = 121;
            // 
            // colINSCRICAO_ESTADUAL
            // 
            this.colINSCRICAO_ESTADUAL.Caption = "I.E";
            this.colINSCRICAO_ESTADUAL.FieldName = "TB_FIN_CLIFOR.IE";
            this.colINSCRICAO_ESTADUAL.Name = "colINSCRICAO_ESTADUAL";
            this.colINSCRICAO_ESTADUAL.OptionsColumn.AllowEdit = false;
            this.colINSCRICAO_ESTADUAL.OptionsColumn.AllowFocus = false;
            this.colINSCRICAO_ESTADUAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colINSCRICAO_ESTADUAL.OptionsColumn.AllowMove = false;
            this.colINSCRICAO_ESTADUAL.OptionsColumn.AllowSize = false;
            this.colINSCRICAO_ESTADUAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colINSCRICAO_ESTADUAL.OptionsColumn.ReadOnly = true;
            this.colINSCRICAO_ESTADUAL.Visible = true;
            this.colINSCRICAO_ESTADUAL.VisibleIndex = 4;
            this.colINSCRICAO_ESTADUAL.Width = 121;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "DT Cadastro";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.OptionsColumn.AllowFocus = false;
            this.colDT_CAD.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.AllowMove = false;
            this.colDT_CAD.OptionsColumn.AllowSize = false;
            this.colDT_CAD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.ReadOnly = true;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 5;
            this.colDT_CAD.Width = 129;
            // 
            // frmEmpresa_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 508);
            this.ControlBox = false;
            this.Controls.Add(this.gc_empresa);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FEmpresa_Busca";
            this.Text = "Busca Empresa";
            this.Load += new System.EventHandler(this.FEmpresa_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_empresa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BS_empresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_razao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_empresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_empresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_empresa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource BS_empresa;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_empresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_empresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_EMPRESA;
        private DevExpress.XtraGrid.Columns.GridColumn colRAZAO_SOCIAL;
        private DevExpress.XtraGrid.Columns.GridColumn colFANTASIA;
        private DevExpress.XtraGrid.Columns.GridColumn colCNPJ;
        private DevExpress.XtraGrid.Columns.GridColumn colINSCRICAO_ESTADUAL;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_razao;
        private DevExpress.XtraEditors.TextEdit txt_cd_empresa;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_cnpj;
        private DevExpress.XtraEditors.TextEdit txt_fantasia;
    }
}
