namespace Gourmet
{
    partial class FFormaPagto_Cadastro
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cbCartao;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton cbDebito;
        private System.Windows.Forms.RadioButton cbCredito;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFormaPagto_Cadastro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbCartao = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbDebito = new System.Windows.Forms.RadioButton();
            this.cbCredito = new System.Windows.Forms.RadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCartao.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(396, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbCartao);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtDescricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(396, 140);
            this.panelControl1.TabIndex = 8;
            // 
            // cbCartao
            // 
            this.cbCartao.Location = new System.Drawing.Point(12, 58);
            this.cbCartao.Name = "cbCartao";
            this.cbCartao.Properties.Caption = "Cartão?";
            this.cbCartao.Size = new System.Drawing.Size(75, 19);
            this.cbCartao.TabIndex = 1;
            this.cbCartao.CheckedChanged += new System.EventHandler(this.cbCartao_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbDebito);
            this.groupBox1.Controls.Add(this.cbCredito);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(131, 47);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cbDebito
            // 
            this.cbDebito.AutoSize = true;
            this.cbDebito.Location = new System.Drawing.Point(72, 18);
            this.cbDebito.Name = "cbDebito";
            this.cbDebito.Size = new System.Drawing.Size(56, 17);
            this.cbDebito.TabIndex = 4;
            this.cbDebito.TabStop = true;
            this.cbDebito.Text = "Débito";
            this.cbDebito.UseVisualStyleBackColor = true;
            // 
            // cbCredito
            // 
            this.cbCredito.AutoSize = true;
            this.cbCredito.Location = new System.Drawing.Point(6, 18);
            this.cbCredito.Name = "cbCredito";
            this.cbCredito.Size = new System.Drawing.Size(60, 17);
            this.cbCredito.TabIndex = 4;
            this.cbCredito.TabStop = true;
            this.cbCredito.Text = "Crédito";
            this.cbCredito.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 32);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 20;
            this.txtDescricao.Size = new System.Drawing.Size(360, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // FFormaPagto_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 208);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FFormaPagto_Cadastro";
            this.Text = "Cadastro Forma de Pagamento";
            this.Load += new System.EventHandler(this.FFormaPagto_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCartao.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
