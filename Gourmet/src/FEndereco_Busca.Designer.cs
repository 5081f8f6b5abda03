namespace Gourmet
{
    partial class FEndereco_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_endereco;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_endereco;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_logradouro;
        private DevExpress.XtraEditors.TextEdit txt_bairro;
        private System.Windows.Forms.BindingSource BS_Endereco;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_ENDERECO;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGRADOURO;
        private DevExpress.XtraGrid.Columns.GridColumn colBAIRRO;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;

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
            this.gc_endereco = new DevExpress.XtraGrid.GridControl();
            this.BS_Endereco = new System.Windows.Forms.BindingSource();
            this.gv_endereco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_ENDERECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGRADOURO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBAIRRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_logradouro = new DevExpress.XtraEditors.TextEdit();
            this.txt_bairro = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_endereco
            // 
            this.gc_endereco.DataSource = this.BS_Endereco;
            this.gc_endereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_endereco.MainView = this.gv_endereco;
            this.gc_endereco.Name = "gc_endereco";
            this.gc_endereco.TabIndex = 18;
            this.gc_endereco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_endereco});
            this.gc_endereco.DoubleClick += new System.EventHandler(this.gc_endereco_DoubleClick);
            this.gc_endereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEndereco_Busca_KeyDown);
            // 
            // BS_Endereco
            // 
            this.BS_Endereco.DataSource = typeof(DAL.TB_FIN_ENDERECO);
            // 
            // gv_endereco
            // 
            this.gv_endereco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_ENDERECO,
            this.colLOGRADOURO,
            this.colBAIRRO,
            this.colCEP});
            this.gv_endereco.GridControl = this.gc_endereco;
            this.gv_endereco.Name = "gv_endereco";
            this.gv_endereco.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_ENDERECO
            // 
            this.colCD_ENDERECO.Caption = "Código";
            this.colCD_ENDERECO.FieldName = "CD_ENDERECO";
            this.colCD_ENDERECO.Name = "colCD_ENDERECO";
            this.colCD_ENDERECO.OptionsColumn.AllowEdit = false;
            this.colCD_ENDERECO.Visible = true;
            this.colCD_ENDERECO.VisibleIndex = 0;
            this.colCD_ENDERECO.Width = 70;
            // 
            // colLOGRADOURO
            // 
            this.colLOGRADOURO.Caption = "Logradouro";
            this.colLOGRADOURO.FieldName = "LOGRADOURO";
            this.colLOGRADOURO.Name = "colLOGRADOURO";
            this.colLOGRADOURO.OptionsColumn.AllowEdit = false;
            this.colLOGRADOURO.Visible = true;
            this.colLOGRADOURO.VisibleIndex = 1;
            this.colLOGRADOURO.Width = 300;
            // 
            // colBAIRRO
            // 
            this.colBAIRRO.Caption = "Bairro";
            this.colBAIRRO.FieldName = "BAIRRO";
            this.colBAIRRO.Name = "colBAIRRO";
            this.colBAIRRO.OptionsColumn.AllowEdit = false;
            this.colBAIRRO.Visible = true;
            this.colBAIRRO.VisibleIndex = 2;
            this.colBAIRRO.Width = 160;
            // 
            // colCEP
            // 
            this.colCEP.Caption = "CEP";
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            this.colCEP.OptionsColumn.AllowEdit = false;
            this.colCEP.Visible = true;
            this.colCEP.VisibleIndex = 3;
            this.colCEP.Width = 90;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_logradouro);
            this.panelControl1.Controls.Add(this.txt_bairro);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 63);
            this.panelControl1.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Logradouro:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(400, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Bairro:";
            // 
            // txt_logradouro
            // 
            this.txt_logradouro.Location = new System.Drawing.Point(79, 17);
            this.txt_logradouro.Name = "txt_logradouro";
            this.txt_logradouro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_logradouro.Size = new System.Drawing.Size(308, 20);
            this.txt_logradouro.TabIndex = 0;
            this.txt_logradouro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEndereco_Busca_KeyDown);
            // 
            // txt_bairro
            // 
            this.txt_bairro.Location = new System.Drawing.Point(440, 17);
            this.txt_bairro.Name = "txt_bairro";
            this.txt_bairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bairro.Size = new System.Drawing.Size(180, 20);
            this.txt_bairro.TabIndex = 1;
            this.txt_bairro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEndereco_Busca_KeyDown);
            // 
            // FEndereco_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 442);
            this.ControlBox = false;
            this.Controls.Add(this.gc_endereco);
            this.Controls.Add(this.panelControl1);
            this.Name = "FEndereco_Busca";
            this.Text = "Busca de Endereço";
            this.Load += new System.EventHandler(this.FEndereco_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_endereco, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
