namespace Gourmet
{
    partial class FPrecoProduto_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_cdProduto;
        private DevExpress.XtraEditors.TextEdit txt_dsProduto;
        private DevExpress.XtraEditors.TextEdit txt_precoAtual;
        private DevExpress.XtraEditors.SpinEdit txt_markup;
        private DevExpress.XtraEditors.SpinEdit txt_preco;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cdProduto = new DevExpress.XtraEditors.TextEdit();
            this.txt_dsProduto = new DevExpress.XtraEditors.TextEdit();
            this.txt_precoAtual = new DevExpress.XtraEditors.TextEdit();
            this.txt_markup = new DevExpress.XtraEditors.SpinEdit();
            this.txt_preco = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.txt_cdProduto);
            this.panelControl1.Controls.Add(this.txt_dsProduto);
            this.panelControl1.Controls.Add(this.txt_precoAtual);
            this.panelControl1.Controls.Add(this.txt_markup);
            this.panelControl1.Controls.Add(this.txt_preco);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 21);
            this.label1.Text = "Produto:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Text = "Preço atual:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 47);
            this.label3.Text = "Markup %:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 73);
            this.label4.Text = "Novo preço:";
            // 
            // txt_cdProduto
            // 
            this.txt_cdProduto.Enabled = false;
            this.txt_cdProduto.Location = new System.Drawing.Point(86, 18);
            this.txt_cdProduto.Name = "txt_cdProduto";
            this.txt_cdProduto.Size = new System.Drawing.Size(60, 20);
            this.txt_cdProduto.TabIndex = 0;
            // 
            // txt_dsProduto
            // 
            this.txt_dsProduto.Enabled = false;
            this.txt_dsProduto.Location = new System.Drawing.Point(150, 18);
            this.txt_dsProduto.Name = "txt_dsProduto";
            this.txt_dsProduto.Size = new System.Drawing.Size(304, 20);
            this.txt_dsProduto.TabIndex = 1;
            // 
            // txt_precoAtual
            // 
            this.txt_precoAtual.Enabled = false;
            this.txt_precoAtual.Location = new System.Drawing.Point(86, 44);
            this.txt_precoAtual.Name = "txt_precoAtual";
            this.txt_precoAtual.Size = new System.Drawing.Size(100, 20);
            this.txt_precoAtual.TabIndex = 2;
            // 
            // txt_markup
            // 
            this.txt_markup.Location = new System.Drawing.Point(264, 44);
            this.txt_markup.Name = "txt_markup";
            this.txt_markup.Size = new System.Drawing.Size(100, 20);
            this.txt_markup.TabIndex = 3;
            this.txt_markup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPrecoProduto_Cadastro_KeyDown);
            // 
            // txt_preco
            // 
            this.txt_preco.Location = new System.Drawing.Point(86, 70);
            this.txt_preco.Name = "txt_preco";
            this.txt_preco.Size = new System.Drawing.Size(100, 20);
            this.txt_preco.TabIndex = 4;
            this.txt_preco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPrecoProduto_Cadastro_KeyDown);
            // 
            // FPrecoProduto_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 180);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FPrecoProduto_Cadastro";
            this.Text = "Preço do Produto";
            this.Load += new System.EventHandler(this.FPrecoProduto_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
