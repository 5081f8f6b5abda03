namespace Gourmet
{
    partial class FImpressora_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_impressora;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_impressora;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private System.Windows.Forms.BindingSource BS_Impressora;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_IMPRESSORA;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_IMPRESSORA;
        private DevExpress.XtraGrid.Columns.GridColumn colENDERECO;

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
            this.gc_impressora = new DevExpress.XtraGrid.GridControl();
            this.BS_Impressora = new System.Windows.Forms.BindingSource();
            this.gv_impressora = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_IMPRESSORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_IMPRESSORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENDERECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_impressora
            // 
            this.gc_impressora.DataSource = this.BS_Impressora;
            this.gc_impressora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_impressora.MainView = this.gv_impressora;
            this.gc_impressora.Name = "gc_impressora";
            this.gc_impressora.TabIndex = 18;
            this.gc_impressora.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_impressora});
            this.gc_impressora.DoubleClick += new System.EventHandler(this.gc_impressora_DoubleClick);
            this.gc_impressora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FImpressora_Busca_KeyDown);
            // 
            // BS_Impressora
            // 
            this.BS_Impressora.DataSource = typeof(DAL.TB_CFG_IMPRESSORA);
            // 
            // gv_impressora
            // 
            this.gv_impressora.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_IMPRESSORA,
            this.colDS_IMPRESSORA,
            this.colENDERECO});
            this.gv_impressora.GridControl = this.gc_impressora;
            this.gv_impressora.Name = "gv_impressora";
            this.gv_impressora.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_IMPRESSORA
            // 
            this.colCD_IMPRESSORA.Caption = "Código";
            this.colCD_IMPRESSORA.FieldName = "CD_IMPRESSORA";
            this.colCD_IMPRESSORA.Name = "colCD_IMPRESSORA";
            this.colCD_IMPRESSORA.OptionsColumn.AllowEdit = false;
            this.colCD_IMPRESSORA.Visible = true;
            this.colCD_IMPRESSORA.VisibleIndex = 0;
            this.colCD_IMPRESSORA.Width = 80;
            // 
            // colDS_IMPRESSORA
            // 
            this.colDS_IMPRESSORA.Caption = "Descrição";
            this.colDS_IMPRESSORA.FieldName = "DS_IMPRESSORA";
            this.colDS_IMPRESSORA.Name = "colDS_IMPRESSORA";
            this.colDS_IMPRESSORA.OptionsColumn.AllowEdit = false;
            this.colDS_IMPRESSORA.Visible = true;
            this.colDS_IMPRESSORA.VisibleIndex = 1;
            this.colDS_IMPRESSORA.Width = 250;
            // 
            // colENDERECO
            // 
            this.colENDERECO.Caption = "Endereço";
            this.colENDERECO.FieldName = "ENDERECO";
            this.colENDERECO.Name = "colENDERECO";
            this.colENDERECO.OptionsColumn.AllowEdit = false;
            this.colENDERECO.Visible = true;
            this.colENDERECO.VisibleIndex = 2;
            this.colENDERECO.Width = 300;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 63);
            this.panelControl1.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Descrição:";
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(79, 17);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.Size = new System.Drawing.Size(308, 20);
            this.txt_descricao.TabIndex = 0;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FImpressora_Busca_KeyDown);
            // 
            // FImpressora_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_impressora);
            this.Controls.Add(this.panelControl1);
            this.Name = "FImpressora_Busca";
            this.Text = "Cadastro de Impressoras";
            this.Load += new System.EventHandler(this.FImpressora_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_impressora, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
