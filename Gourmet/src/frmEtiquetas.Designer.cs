namespace Gourmet
{
    partial class frmEtiquetas
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bt_buscaInicial;
        private System.Windows.Forms.Label lblImpressora;
        internal DevExpress.XtraEditors.ComboBoxEdit cmbImpressora;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_DSInicial;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_codInicial;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_DSFinal;
        private DevExpress.XtraEditors.SimpleButton bt_buscaFinal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_codFinal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEtiquetas));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblImpressora = new System.Windows.Forms.Label();
            this.cmbImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DSFinal = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaFinal = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DSInicial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bt_buscaInicial = new DevExpress.XtraEditors.SimpleButton();
            this.txt_codFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_codInicial = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codInicial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(419, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblImpressora);
            this.panelControl1.Controls.Add(this.cmbImpressora);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_DSFinal);
            this.panelControl1.Controls.Add(this.bt_buscaFinal);
            this.panelControl1.Controls.Add(this.txt_DSInicial);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.bt_buscaInicial);
            this.panelControl1.Controls.Add(this.txt_codFinal);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_codInicial);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(419, 152);
            this.panelControl1.TabIndex = 9;
            // 
            // lblImpressora
            // 
            this.lblImpressora.AutoSize = true;
            this.lblImpressora.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressora.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblImpressora.ForeColor = System.Drawing.Color.DarkRed;
            this.lblImpressora.Location = new System.Drawing.Point(178, 99);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(70, 13);
            this.lblImpressora.TabIndex = 88;
            this.lblImpressora.Text = "Impressoras:";
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.Location = new System.Drawing.Point(178, 115);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbImpressora.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbImpressora.Size = new System.Drawing.Size(228, 20);
            this.cmbImpressora.TabIndex = 87;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(140, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Descrição:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(140, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Descrição:";
            // 
            // txt_DSFinal
            // 
            this.txt_DSFinal.Enabled = false;
            this.txt_DSFinal.Location = new System.Drawing.Point(138, 73);
            this.txt_DSFinal.Name = "txt_DSFinal";
            this.txt_DSFinal.Size = new System.Drawing.Size(268, 20);
            this.txt_DSFinal.TabIndex = 13;
            this.txt_DSFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // bt_buscaFinal
            // 
            this.bt_buscaFinal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaFinal.ImageOptions.Image")));
            this.bt_buscaFinal.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaFinal.Location = new System.Drawing.Point(12, 71);
            this.bt_buscaFinal.Name = "bt_buscaFinal";
            this.bt_buscaFinal.Size = new System.Drawing.Size(32, 23);
            this.bt_buscaFinal.TabIndex = 11;
            this.bt_buscaFinal.Click += new System.EventHandler(this.bt_buscaFinal_Click);
            this.bt_buscaFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // txt_DSInicial
            // 
            this.txt_DSInicial.Enabled = false;
            this.txt_DSInicial.Location = new System.Drawing.Point(138, 27);
            this.txt_DSInicial.Name = "txt_DSInicial";
            this.txt_DSInicial.Size = new System.Drawing.Size(268, 20);
            this.txt_DSInicial.TabIndex = 13;
            this.txt_DSInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(49, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Cód. Final:";
            // 
            // bt_buscaInicial
            // 
            this.bt_buscaInicial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaInicial.ImageOptions.Image")));
            this.bt_buscaInicial.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaInicial.Location = new System.Drawing.Point(12, 25);
            this.bt_buscaInicial.Name = "bt_buscaInicial";
            this.bt_buscaInicial.Size = new System.Drawing.Size(32, 23);
            this.bt_buscaInicial.TabIndex = 11;
            this.bt_buscaInicial.Click += new System.EventHandler(this.bt_buscaInicial_Click);
            this.bt_buscaInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // txt_codFinal
            // 
            this.txt_codFinal.EditValue = "";
            this.txt_codFinal.Enabled = false;
            this.txt_codFinal.Location = new System.Drawing.Point(49, 73);
            this.txt_codFinal.Name = "txt_codFinal";
            this.txt_codFinal.Properties.Mask.EditMask = "[0-9]+";
            this.txt_codFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_codFinal.Size = new System.Drawing.Size(83, 20);
            this.txt_codFinal.TabIndex = 10;
            this.txt_codFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.txt_codFinal.Leave += new System.EventHandler(this.txt_codFinal_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(49, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Cód. Inicial:";
            // 
            // txt_codInicial
            // 
            this.txt_codInicial.EditValue = "";
            this.txt_codInicial.Enabled = false;
            this.txt_codInicial.Location = new System.Drawing.Point(49, 27);
            this.txt_codInicial.Name = "txt_codInicial";
            this.txt_codInicial.Properties.Mask.EditMask = "[0-9]+";
            this.txt_codInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_codInicial.Size = new System.Drawing.Size(83, 20);
            this.txt_codInicial.TabIndex = 10;
            this.txt_codInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.txt_codInicial.Leave += new System.EventHandler(this.txt_codInicial_Leave);
            // 
            // frmEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(419, 220);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEtiquetas";
            this.Text = "Gerar Etiquetas";
            this.Load += new System.EventHandler(this.frmEtiqueta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codInicial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
