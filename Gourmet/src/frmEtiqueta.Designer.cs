namespace Gourmet
{
    partial class frmEtiqueta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEtiqueta));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblImpressora = new System.Windows.Forms.Label();
            this.cmbImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCNPJFOR = new DevExpress.XtraEditors.TextEdit();
            this.txt_DSProduto = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaCondicao = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPreco = new DevExpress.XtraEditors.TextEdit();
            this.txt_codProduto = new DevExpress.XtraEditors.TextEdit();
            this.txtCodBarra = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDValidade = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJFOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(540, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblImpressora);
            this.panelControl1.Controls.Add(this.cmbImpressora);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtCNPJFOR);
            this.panelControl1.Controls.Add(this.txt_DSProduto);
            this.panelControl1.Controls.Add(this.bt_buscaCondicao);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtPreco);
            this.panelControl1.Controls.Add(this.txt_codProduto);
            this.panelControl1.Controls.Add(this.txtCodBarra);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtDValidade);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(540, 152);
            this.panelControl1.TabIndex = 9;
            // 
            // lblImpressora
            // 
            this.lblImpressora.AutoSize = true;
            this.lblImpressora.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressora.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblImpressora.ForeColor = System.Drawing.Color.DarkRed;
            this.lblImpressora.Location = new System.Drawing.Point(294, 100);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(70, 13);
            this.lblImpressora.TabIndex = 88;
            this.lblImpressora.Text = "Impressoras:";
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.Location = new System.Drawing.Point(297, 116);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbImpressora.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbImpressora.Size = new System.Drawing.Size(228, 20);
            this.cmbImpressora.TabIndex = 87;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(49, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "CNPJ FORNECEDOR:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(162, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Descrição:";
            // 
            // txtCNPJFOR
            // 
            this.txtCNPJFOR.Enabled = false;
            this.txtCNPJFOR.Location = new System.Drawing.Point(49, 74);
            this.txtCNPJFOR.Name = "txtCNPJFOR";
            this.txtCNPJFOR.Size = new System.Drawing.Size(341, 20);
            this.txtCNPJFOR.TabIndex = 14;
            this.txtCNPJFOR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // txt_DSProduto
            // 
            this.txt_DSProduto.Enabled = false;
            this.txt_DSProduto.Location = new System.Drawing.Point(162, 34);
            this.txt_DSProduto.Name = "txt_DSProduto";
            this.txt_DSProduto.Size = new System.Drawing.Size(268, 20);
            this.txt_DSProduto.TabIndex = 13;
            this.txt_DSProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // bt_buscaCondicao
            // 
            this.bt_buscaCondicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaCondicao.ImageOptions.Image")));
            this.bt_buscaCondicao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaCondicao.Location = new System.Drawing.Point(12, 32);
            this.bt_buscaCondicao.Name = "bt_buscaCondicao";
            this.bt_buscaCondicao.Size = new System.Drawing.Size(32, 23);
            this.bt_buscaCondicao.TabIndex = 11;
            this.bt_buscaCondicao.Click += new System.EventHandler(this.bt_buscaUsuario_Click);
            this.bt_buscaCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(436, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Preço:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(49, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "CodBarra:";
            // 
            // txtPreco
            // 
            this.txtPreco.Enabled = false;
            this.txtPreco.Location = new System.Drawing.Point(436, 34);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Properties.Mask.EditMask = "[0-9]+";
            this.txtPreco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPreco.Size = new System.Drawing.Size(89, 20);
            this.txtPreco.TabIndex = 10;
            this.txtPreco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.txtPreco.Leave += new System.EventHandler(this.txt_codProduto_Leave);
            // 
            // txt_codProduto
            // 
            this.txt_codProduto.EditValue = "";
            this.txt_codProduto.Location = new System.Drawing.Point(12, 74);
            this.txt_codProduto.Name = "txt_codProduto";
            this.txt_codProduto.Properties.Mask.EditMask = "[0-9]+";
            this.txt_codProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_codProduto.Size = new System.Drawing.Size(32, 20);
            this.txt_codProduto.TabIndex = 10;
            this.txt_codProduto.Visible = false;
            this.txt_codProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.txt_codProduto.Leave += new System.EventHandler(this.txt_codProduto_Leave);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.EditValue = "";
            this.txtCodBarra.Enabled = false;
            this.txtCodBarra.Location = new System.Drawing.Point(49, 34);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.Properties.Mask.EditMask = "[0-9]+";
            this.txtCodBarra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodBarra.Size = new System.Drawing.Size(107, 20);
            this.txtCodBarra.TabIndex = 10;
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.txtCodBarra.Leave += new System.EventHandler(this.txt_codProduto_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(396, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Data Validade:";
            // 
            // txtDValidade
            // 
            this.txtDValidade.EditValue = null;
            this.txtDValidade.Location = new System.Drawing.Point(396, 74);
            this.txtDValidade.Name = "txtDValidade";
            this.txtDValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDValidade.Size = new System.Drawing.Size(129, 20);
            this.txtDValidade.TabIndex = 3;
            this.txtDValidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            // 
            // frmEtiqueta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(540, 220);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEtiqueta";
            this.Text = "Gerar Etiquetas";
            this.Load += new System.EventHandler(this.frmEtiqueta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDtCadastro_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJFOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_DSProduto;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCondicao;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtCodBarra;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit txtDValidade;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCNPJFOR;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPreco;
        private DevExpress.XtraEditors.TextEdit txt_codProduto;
        private System.Windows.Forms.Label lblImpressora;
        internal DevExpress.XtraEditors.ComboBoxEdit cmbImpressora;
    }
}
