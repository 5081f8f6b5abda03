namespace Gourmet
{
    partial class FCaixaBanco_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_caixabanco;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_caixabanco;
        private System.Windows.Forms.BindingSource BS_Caixabanco;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CAIXABANCO;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_BANCO;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRICAO;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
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
            this.gc_caixabanco = new DevExpress.XtraGrid.GridControl();
            this.BS_Caixabanco = new System.Windows.Forms.BindingSource();
            this.gv_caixabanco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CAIXABANCO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_BANCO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_caixabanco
            // 
            this.gc_caixabanco.DataSource = this.BS_Caixabanco;
            this.gc_caixabanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_caixabanco.MainView = this.gv_caixabanco;
            this.gc_caixabanco.Name = "gc_caixabanco";
            this.gc_caixabanco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_caixabanco });
            this.gc_caixabanco.DoubleClick += new System.EventHandler(this.gc_caixabanco_DoubleClick);
            this.gc_caixabanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCaixaBanco_Busca_KeyDown);
            // 
            // BS_Caixabanco
            // 
            this.BS_Caixabanco.DataSource = typeof(DAL.TB_FIN_CAIXABANCO);
            // 
            // gv_caixabanco
            // 
            this.gv_caixabanco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_CAIXABANCO, this.colCD_BANCO, this.colDESCRICAO });
            this.gv_caixabanco.GridControl = this.gc_caixabanco;
            this.gv_caixabanco.Name = "gv_caixabanco";
            this.gv_caixabanco.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_CAIXABANCO
            // 
            this.colCD_CAIXABANCO.Caption = "Código";
            this.colCD_CAIXABANCO.FieldName = "CD_CAIXABANCO";
            this.colCD_CAIXABANCO.Name = "colCD_CAIXABANCO";
            this.colCD_CAIXABANCO.OptionsColumn.AllowEdit = false;
            this.colCD_CAIXABANCO.Visible = true;
            this.colCD_CAIXABANCO.VisibleIndex = 0;
            this.colCD_CAIXABANCO.Width = 80;
            // 
            // colCD_BANCO
            // 
            this.colCD_BANCO.Caption = "Banco";
            this.colCD_BANCO.FieldName = "CD_BANCO";
            this.colCD_BANCO.Name = "colCD_BANCO";
            this.colCD_BANCO.OptionsColumn.AllowEdit = false;
            this.colCD_BANCO.Visible = true;
            this.colCD_BANCO.VisibleIndex = 1;
            this.colCD_BANCO.Width = 80;
            // 
            // colDESCRICAO
            // 
            this.colDESCRICAO.Caption = "Descrição";
            this.colDESCRICAO.FieldName = "DESCRICAO";
            this.colDESCRICAO.Name = "colDESCRICAO";
            this.colDESCRICAO.OptionsColumn.AllowEdit = false;
            this.colDESCRICAO.Visible = true;
            this.colDESCRICAO.VisibleIndex = 2;
            this.colDESCRICAO.Width = 350;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Descrição:";
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(85, 17);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Size = new System.Drawing.Size(308, 20);
            this.txt_descricao.TabIndex = 0;
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCaixaBanco_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FCaixaBanco_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_caixabanco);
            this.Controls.Add(this.panelControl1);
            this.Name = "FCaixaBanco_Busca";
            this.Text = "Cadastro de Caixas/Bancos";
            this.Load += new System.EventHandler(this.FCaixaBanco_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_caixabanco, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
