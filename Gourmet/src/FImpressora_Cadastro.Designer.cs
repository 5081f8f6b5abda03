namespace Gourmet
{
    partial class FImpressora_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private DevExpress.XtraEditors.TextEdit txt_endereco;
        private DevExpress.XtraEditors.TextEdit txt_tipo;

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
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.txt_endereco = new DevExpress.XtraEditors.TextEdit();
            this.txt_tipo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Controls.Add(this.txt_endereco);
            this.panelControl1.Controls.Add(this.txt_tipo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 21);
            this.label1.Text = "Código:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 47);
            this.label2.Text = "Descrição:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 73);
            this.label3.Text = "Endereço:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 21);
            this.label4.Text = "Tipo:";
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(86, 18);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(80, 20);
            this.txt_codigo.TabIndex = 0;
            // 
            // txt_tipo
            // 
            this.txt_tipo.Location = new System.Drawing.Point(270, 18);
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.Size = new System.Drawing.Size(100, 20);
            this.txt_tipo.TabIndex = 3;
            this.txt_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FImpressora_Cadastro_KeyDown);
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(86, 44);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.Size = new System.Drawing.Size(368, 20);
            this.txt_descricao.TabIndex = 1;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FImpressora_Cadastro_KeyDown);
            // 
            // txt_endereco
            // 
            this.txt_endereco.Location = new System.Drawing.Point(86, 70);
            this.txt_endereco.Name = "txt_endereco";
            this.txt_endereco.Size = new System.Drawing.Size(368, 20);
            this.txt_endereco.TabIndex = 2;
            this.txt_endereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FImpressora_Cadastro_KeyDown);
            // 
            // FImpressora_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 170);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FImpressora_Cadastro";
            this.Text = "Cadastro de Impressora";
            this.Load += new System.EventHandler(this.FImpressora_Cadastro_Load);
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
