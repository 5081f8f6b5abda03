namespace Gourmet
{
    partial class frmEntregador_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.TextEdit txt_nome;
        private DevExpress.XtraEditors.TextEdit txt_telefone;
        private DevExpress.XtraEditors.TextEdit txt_cep;
        private DevExpress.XtraEditors.TextEdit txt_logradouro;
        private DevExpress.XtraEditors.TextEdit txt_bairro;
        private DevExpress.XtraEditors.LookUpEdit cb_cidade;
        private DevExpress.XtraEditors.MemoEdit txt_obs;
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
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.txt_nome = new DevExpress.XtraEditors.TextEdit();
            this.txt_telefone = new DevExpress.XtraEditors.TextEdit();
            this.txt_cep = new DevExpress.XtraEditors.TextEdit();
            this.txt_logradouro = new DevExpress.XtraEditors.TextEdit();
            this.txt_bairro = new DevExpress.XtraEditors.TextEdit();
            this.cb_cidade = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_obs = new DevExpress.XtraEditors.MemoEdit();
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
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Controls.Add(this.txt_nome);
            this.panelControl1.Controls.Add(this.txt_telefone);
            this.panelControl1.Controls.Add(this.txt_cep);
            this.panelControl1.Controls.Add(this.txt_logradouro);
            this.panelControl1.Controls.Add(this.txt_bairro);
            this.panelControl1.Controls.Add(this.cb_cidade);
            this.panelControl1.Controls.Add(this.txt_obs);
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
            this.label3.Location = new System.Drawing.Point(27, 73);
            this.label3.Text = "Telefone:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 73);
            this.label4.Text = "CEP:";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 99);
            this.label5.Text = "Logradouro:";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(41, 125);
            this.label6.Text = "Bairro:";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(223, 125);
            this.label7.Text = "Cidade:";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(52, 151);
            this.label8.Text = "Obs:";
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
            this.txt_nome.TabIndex = 1;
            this.txt_nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregador_Cadastro_KeyDown);
            // 
            // txt_telefone
            // 
            this.txt_telefone.Location = new System.Drawing.Point(86, 70);
            this.txt_telefone.Name = "txt_telefone";
            this.txt_telefone.Size = new System.Drawing.Size(120, 20);
            this.txt_telefone.TabIndex = 2;
            this.txt_telefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregador_Cadastro_KeyDown);
            // 
            // txt_cep
            // 
            this.txt_cep.Location = new System.Drawing.Point(270, 70);
            this.txt_cep.Name = "txt_cep";
            this.txt_cep.Size = new System.Drawing.Size(100, 20);
            this.txt_cep.TabIndex = 3;
            this.txt_cep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregador_Cadastro_KeyDown);
            // 
            // txt_logradouro
            // 
            this.txt_logradouro.Location = new System.Drawing.Point(86, 96);
            this.txt_logradouro.Name = "txt_logradouro";
            this.txt_logradouro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_logradouro.Size = new System.Drawing.Size(368, 20);
            this.txt_logradouro.TabIndex = 4;
            this.txt_logradouro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregador_Cadastro_KeyDown);
            // 
            // txt_bairro
            // 
            this.txt_bairro.Location = new System.Drawing.Point(86, 122);
            this.txt_bairro.Name = "txt_bairro";
            this.txt_bairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bairro.Size = new System.Drawing.Size(130, 20);
            this.txt_bairro.TabIndex = 5;
            this.txt_bairro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregador_Cadastro_KeyDown);
            // 
            // cb_cidade
            // 
            this.cb_cidade.Location = new System.Drawing.Point(270, 122);
            this.cb_cidade.Name = "cb_cidade";
            this.cb_cidade.Properties.DisplayMember = "NOME";
            this.cb_cidade.Properties.ValueMember = "CD_CIDADE";
            this.cb_cidade.Size = new System.Drawing.Size(184, 20);
            this.cb_cidade.TabIndex = 6;
            // 
            // txt_obs
            // 
            this.txt_obs.Location = new System.Drawing.Point(86, 148);
            this.txt_obs.Name = "txt_obs";
            this.txt_obs.Size = new System.Drawing.Size(368, 50);
            this.txt_obs.TabIndex = 7;
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(402, 18);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 8;
            // 
            // frmEntregador_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 280);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "frmEntregador_Cadastro";
            this.Text = "Cadastro de Entregador";
            this.Load += new System.EventHandler(this.frmEntregador_Cadastro_Load);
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
