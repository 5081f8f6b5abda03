namespace Gourmet
{
    partial class FUsuario_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.TextEdit txt_nome;
        private DevExpress.XtraEditors.TextEdit txt_login;
        private DevExpress.XtraEditors.TextEdit txt_senha;
        private DevExpress.XtraEditors.TextEdit txt_cdempresa;
        private DevExpress.XtraEditors.ComboBoxEdit cb_tipo;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;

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
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.txt_nome = new DevExpress.XtraEditors.TextEdit();
            this.txt_login = new DevExpress.XtraEditors.TextEdit();
            this.txt_senha = new DevExpress.XtraEditors.TextEdit();
            this.txt_cdempresa = new DevExpress.XtraEditors.TextEdit();
            this.cb_tipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Controls.Add(this.txt_nome);
            this.panelControl1.Controls.Add(this.txt_login);
            this.panelControl1.Controls.Add(this.txt_senha);
            this.panelControl1.Controls.Add(this.txt_cdempresa);
            this.panelControl1.Controls.Add(this.cb_tipo);
            this.panelControl1.Controls.Add(this.cb_ativo);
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
            this.label2.Location = new System.Drawing.Point(41, 47);
            this.label2.Text = "Nome:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 73);
            this.label3.Text = "Login:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 99);
            this.label4.Text = "Senha:";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 21);
            this.label5.Text = "Empresa:";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(180, 99);
            this.label6.Text = "Tipo (A/C/G/B/P):";
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(86, 18);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(80, 20);
            this.txt_codigo.TabIndex = 0;
            // 
            // txt_nome
            // 
            this.txt_nome.Location = new System.Drawing.Point(86, 44);
            this.txt_nome.Name = "txt_nome";
            this.txt_nome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nome.Size = new System.Drawing.Size(368, 20);
            this.txt_nome.TabIndex = 2;
            this.txt_nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Cadastro_KeyDown);
            // 
            // txt_login
            // 
            this.txt_login.Location = new System.Drawing.Point(86, 70);
            this.txt_login.Name = "txt_login";
            this.txt_login.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_login.Size = new System.Drawing.Size(368, 20);
            this.txt_login.TabIndex = 3;
            this.txt_login.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Cadastro_KeyDown);
            // 
            // txt_senha
            // 
            this.txt_senha.Location = new System.Drawing.Point(86, 96);
            this.txt_senha.Name = "txt_senha";
            this.txt_senha.Properties.UseSystemPasswordChar = true;
            this.txt_senha.Size = new System.Drawing.Size(80, 20);
            this.txt_senha.TabIndex = 4;
            this.txt_senha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Cadastro_KeyDown);
            // 
            // txt_cdempresa
            // 
            this.txt_cdempresa.EditValue = "1";
            this.txt_cdempresa.Location = new System.Drawing.Point(236, 18);
            this.txt_cdempresa.Name = "txt_cdempresa";
            this.txt_cdempresa.Size = new System.Drawing.Size(60, 20);
            this.txt_cdempresa.TabIndex = 1;
            this.txt_cdempresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Cadastro_KeyDown);
            // 
            // cb_tipo
            // 
            this.cb_tipo.EditValue = "A";
            this.cb_tipo.Location = new System.Drawing.Point(280, 96);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Properties.Items.AddRange(new object[] { "A", "C", "G", "B", "P" });
            this.cb_tipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_tipo.Size = new System.Drawing.Size(60, 20);
            this.cb_tipo.TabIndex = 5;
            this.cb_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Cadastro_KeyDown);
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(402, 18);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 6;
            this.cb_ativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Cadastro_KeyDown);
            // 
            // FUsuario_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 200);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FUsuario_Cadastro";
            this.Text = "Cadastro de Usuário";
            this.Load += new System.EventHandler(this.FUsuario_Cadastro_Load);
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
