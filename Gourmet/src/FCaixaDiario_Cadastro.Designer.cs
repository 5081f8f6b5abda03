namespace Gourmet
{
    partial class FCaixaDiario_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.TextEdit txt_usuario;
        private DevExpress.XtraEditors.TextEdit txt_abertura;
        private DevExpress.XtraEditors.TextEdit txt_vl_inicial;
        private DevExpress.XtraEditors.TextEdit txt_vl_final;
        private DevExpress.XtraEditors.TextEdit txt_vl_cartao;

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
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.txt_usuario = new DevExpress.XtraEditors.TextEdit();
            this.txt_abertura = new DevExpress.XtraEditors.TextEdit();
            this.txt_vl_inicial = new DevExpress.XtraEditors.TextEdit();
            this.txt_vl_final = new DevExpress.XtraEditors.TextEdit();
            this.txt_vl_cartao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(479, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            // 
            // campos: rótulo à esquerda, caixa à direita
            // 
            Campo(this.txt_codigo, "txt_codigo", "Caixa:", 0, false);
            Campo(this.txt_usuario, "txt_usuario", "Usuário:", 1, false);
            Campo(this.txt_abertura, "txt_abertura", "Abertura:", 2, false);
            Campo(this.txt_vl_inicial, "txt_vl_inicial", "Valor Inicial Dinheiro:", 3, true);
            Campo(this.txt_vl_final, "txt_vl_final", "Valor Final Dinheiro:", 4, true);
            Campo(this.txt_vl_cartao, "txt_vl_cartao", "Valor Final Cartão:", 5, true);
            // 
            // FCaixaDiario_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 260);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FCaixaDiario_Cadastro";
            this.Text = "Caixa Diário";
            this.Load += new System.EventHandler(this.FCaixaDiario_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Campo(DevExpress.XtraEditors.TextEdit txt, string nome, string rotulo, int linha, bool valor)
        {
            var label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(20, 15 + linha * 30);
            label.Text = rotulo;
            txt.Name = nome;
            txt.Location = new System.Drawing.Point(160, 12 + linha * 30);
            txt.Size = new System.Drawing.Size(200, 20);
            txt.TabIndex = linha;
            txt.Enabled = valor;
            txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCaixaDiario_Cadastro_KeyDown);
            this.panelControl1.Controls.Add(label);
            this.panelControl1.Controls.Add(txt);
        }

        #endregion
    }
}
