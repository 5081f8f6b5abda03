using System.Drawing;
using System.Windows.Forms;

namespace Gourmet
{
    partial class FClifor_Cadastro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_NM;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_inscricao;
        private DevExpress.XtraEditors.TextEdit txt_cnpj;
        private System.Windows.Forms.NumericUpDown vl_credito;
        private System.Windows.Forms.TextBox txt_obs;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txt_bairro;
        private DevExpress.XtraEditors.TextEdit txt_logradouro;
        private DevExpress.XtraEditors.TextEdit txt_nr;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txt_cep;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_cd_endereco;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txt_email;
        private DevExpress.XtraEditors.TextEdit txt_telefone;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txt_dsCondicao;
        private DevExpress.XtraEditors.TextEdit txt_condicao;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCondicao;
        private DevExpress.XtraEditors.SimpleButton btBuscaEnd;
        private System.Windows.Forms.ComboBox cbEscolaridade;
        private DevExpress.XtraEditors.CheckEdit cbColaborador;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtTelFixo;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraEditors.SimpleButton btFoto;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbRegiao;
        private System.Windows.Forms.Label lbRegiaoEntrega;
        private System.Windows.Forms.NumericUpDown txtSaldoCredito;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pbFoto;
        private DevExpress.XtraEditors.TextEdit txtIdade;
        private DevExpress.XtraEditors.TextEdit txtDtAdm;
        private DevExpress.XtraEditors.TextEdit txtDtNasc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbCidade;
        private System.Windows.Forms.ComboBox cbUF;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl gpColaborador;
        private DevExpress.XtraEditors.GroupControl gpRegiaoEntrega;



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FClifor_Cadastro));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txt_cnpj = new DevExpress.XtraEditors.TextEdit();
            txt_codigo = new DevExpress.XtraEditors.TextEdit();
            txt_NM = new DevExpress.XtraEditors.TextEdit();
            txt_obs = new System.Windows.Forms.TextBox();
            txt_telefone = new DevExpress.XtraEditors.TextEdit();
            label11 = new System.Windows.Forms.Label();
            txtTelFixo = new DevExpress.XtraEditors.TextEdit();
            txt_email = new DevExpress.XtraEditors.TextEdit();
            txt_inscricao = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            label5 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            gpRegiaoEntrega = new DevExpress.XtraEditors.GroupControl();
            cbRegiao = new System.Windows.Forms.ComboBox();
            lbRegiaoEntrega = new System.Windows.Forms.Label();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            txt_cep = new DevExpress.XtraEditors.TextEdit();
            btBuscaEnd = new DevExpress.XtraEditors.SimpleButton();
            cbUF = new System.Windows.Forms.ComboBox();
            cbCidade = new System.Windows.Forms.ComboBox();
            txt_cd_endereco = new DevExpress.XtraEditors.TextEdit();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            txt_logradouro = new DevExpress.XtraEditors.TextEdit();
            label23 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txt_nr = new DevExpress.XtraEditors.TextEdit();
            label10 = new System.Windows.Forms.Label();
            txt_bairro = new DevExpress.XtraEditors.TextEdit();
            label9 = new System.Windows.Forms.Label();
            gpColaborador = new DevExpress.XtraEditors.GroupControl();
            cbEscolaridade = new System.Windows.Forms.ComboBox();
            txtIdade = new DevExpress.XtraEditors.TextEdit();
            cbColaborador = new DevExpress.XtraEditors.CheckEdit();
            pbFoto = new System.Windows.Forms.PictureBox();
            btFoto = new DevExpress.XtraEditors.SimpleButton();
            txtProfissao = new DevExpress.XtraEditors.TextEdit();
            txt_condicao = new DevExpress.XtraEditors.TextEdit();
            txtDtNasc = new DevExpress.XtraEditors.TextEdit();
            label16 = new System.Windows.Forms.Label();
            txt_dsCondicao = new DevExpress.XtraEditors.TextEdit();
            label21 = new System.Windows.Forms.Label();
            txtDtAdm = new DevExpress.XtraEditors.TextEdit();
            label18 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            bt_buscaCondicao = new DevExpress.XtraEditors.SimpleButton();
            label14 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            vl_credito = new System.Windows.Forms.NumericUpDown();
            txtSaldoCredito = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_cnpj.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_codigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_telefone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelFixo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_email.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_inscricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cb_ativo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gpRegiaoEntrega).BeginInit();
            gpRegiaoEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_cep.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cd_endereco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_logradouro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_bairro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gpColaborador).BeginInit();
            gpColaborador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtIdade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbColaborador.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbFoto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProfissao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_condicao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDtNasc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_dsCondicao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDtAdm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vl_credito).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldoCredito).BeginInit();
            SuspendLayout();
            // 
            // buttonPanel
            // 
            buttonPanel.Dock = DockStyle.Top;
            buttonPanel.Location = new System.Drawing.Point(0, 0);
            buttonPanel.Size = new System.Drawing.Size(1008, 68);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gpRegiaoEntrega);
            panelControl1.Controls.Add(groupControl2);
            panelControl1.Controls.Add(gpColaborador);
            panelControl1.Controls.Add(groupControl1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 68);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1008, 338);
            panelControl1.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(txt_cnpj);
            groupControl1.Controls.Add(txt_codigo);
            groupControl1.Controls.Add(txt_NM);
            groupControl1.Controls.Add(txt_telefone);
            groupControl1.Controls.Add(txtTelFixo);
            groupControl1.Controls.Add(txt_email);
            groupControl1.Controls.Add(txt_inscricao);
            groupControl1.Controls.Add(label1);
            groupControl1.Controls.Add(label2);
            groupControl1.Controls.Add(label4);
            groupControl1.Controls.Add(label12);
            groupControl1.Controls.Add(label15);
            groupControl1.Controls.Add(cb_ativo);
            groupControl1.Controls.Add(label5);
            groupControl1.Controls.Add(label13);
            groupControl1.Location = new System.Drawing.Point(4, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(499, 101);
            groupControl1.TabIndex = 22;
            groupControl1.Text = "Dados Pessoais";
            // 
            // txt_cnpj
            // 
            txt_cnpj.Location = new System.Drawing.Point(70, 49);
            txt_cnpj.Name = "txt_cnpj";
            txt_cnpj.Properties.MaxLength = 16;
            txt_cnpj.Size = new System.Drawing.Size(249, 20);
            txt_cnpj.TabIndex = 1;
            txt_cnpj.KeyDown += FClifor_Cadastro_KeyDown;
            txt_cnpj.KeyPress += textEdit2_KeyPress;
            txt_cnpj.Leave += txt_cnpj_Leave;
            // 
            // txt_codigo
            // 
            txt_codigo.Enabled = false;
            txt_codigo.Location = new System.Drawing.Point(70, 23);
            txt_codigo.Name = "txt_codigo";
            txt_codigo.Size = new System.Drawing.Size(65, 20);
            txt_codigo.TabIndex = 0;
            txt_codigo.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txt_NM
            // 
            txt_NM.Location = new System.Drawing.Point(188, 23);
            txt_NM.Name = "txt_NM";
            txt_NM.Properties.CharacterCasing = CharacterCasing.Upper;
            txt_NM.Size = new System.Drawing.Size(246, 20);
            txt_NM.TabIndex = 4;
            txt_NM.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txt_obs
            // 
            txt_obs.Location = new System.Drawing.Point(78, 85);
            txt_obs.MaxLength = 255;
            txt_obs.Name = "txt_obs";
            txt_obs.Size = new System.Drawing.Size(407, 21);
            txt_obs.TabIndex = 8;
            txt_obs.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txt_telefone
            // 
            txt_telefone.Location = new System.Drawing.Point(70, 75);
            txt_telefone.Name = "txt_telefone";
            txt_telefone.Properties.Mask.EditMask = "(\\d?\\d?) \\d\\d\\d\\d\\d-\\d\\d\\d\\d";
            txt_telefone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            txt_telefone.Size = new System.Drawing.Size(92, 20);
            txt_telefone.TabIndex = 5;
            txt_telefone.KeyDown += FClifor_Cadastro_KeyDown;
            txt_telefone.KeyPress += textEdit2_KeyPress;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new System.Drawing.Point(0, 88);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(76, 13);
            label11.TabIndex = 19;
            label11.Text = "Complemento:";
            // 
            // txtTelFixo
            // 
            txtTelFixo.Location = new System.Drawing.Point(189, 75);
            txtTelFixo.Name = "txtTelFixo";
            txtTelFixo.Properties.Mask.EditMask = "(\\d?\\d?) \\d\\d\\d\\d-\\d\\d\\d\\d";
            txtTelFixo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            txtTelFixo.Size = new System.Drawing.Size(92, 20);
            txtTelFixo.TabIndex = 6;
            txtTelFixo.KeyDown += FClifor_Cadastro_KeyDown;
            txtTelFixo.KeyPress += textEdit2_KeyPress;
            // 
            // txt_email
            // 
            txt_email.Location = new System.Drawing.Point(318, 75);
            txt_email.Name = "txt_email";
            txt_email.Size = new System.Drawing.Size(168, 20);
            txt_email.TabIndex = 7;
            txt_email.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txt_inscricao
            // 
            txt_inscricao.Location = new System.Drawing.Point(366, 49);
            txt_inscricao.Name = "txt_inscricao";
            txt_inscricao.Properties.MaxLength = 15;
            txt_inscricao.Size = new System.Drawing.Size(120, 20);
            txt_inscricao.TabIndex = 2;
            txt_inscricao.KeyDown += FClifor_Cadastro_KeyDown;
            txt_inscricao.KeyPress += textEdit2_KeyPress;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 26);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 0;
            label1.Text = "Código:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(144, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(38, 13);
            label2.TabIndex = 7;
            label2.Text = "Nome:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(10, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 13);
            label4.TabIndex = 2;
            label4.Text = "CPF/CNPJ:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(163, 78);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(25, 13);
            label12.TabIndex = 9;
            label12.Text = "Tel:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(39, 78);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(25, 13);
            label15.TabIndex = 9;
            label15.Text = "Tel:";
            // 
            // cb_ativo
            // 
            cb_ativo.EditValue = true;
            cb_ativo.Location = new System.Drawing.Point(440, 23);
            cb_ativo.Name = "cb_ativo";
            cb_ativo.Properties.Caption = "Ativo";
            cb_ativo.Size = new System.Drawing.Size(52, 19);
            cb_ativo.TabIndex = 3;
            cb_ativo.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(322, 52);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 4;
            label5.Text = "RG/I.E:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(284, 78);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(35, 13);
            label13.TabIndex = 6;
            label13.Text = "Email:";
            // 
            // gpRegiaoEntrega
            // 
            gpRegiaoEntrega.Controls.Add(cbRegiao);
            gpRegiaoEntrega.Controls.Add(btBuscaEnd);
            gpRegiaoEntrega.Controls.Add(lbRegiaoEntrega);
            gpRegiaoEntrega.Controls.Add(txt_cd_endereco);
            gpRegiaoEntrega.Controls.Add(label6);
            gpRegiaoEntrega.Location = new System.Drawing.Point(5, 277);
            gpRegiaoEntrega.Name = "gpRegiaoEntrega";
            gpRegiaoEntrega.ShowCaption = false;
            gpRegiaoEntrega.Size = new System.Drawing.Size(498, 57);
            gpRegiaoEntrega.TabIndex = 25;
            gpRegiaoEntrega.Text = "Região Entrega";
            // 
            // cbRegiao
            // 
            cbRegiao.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRegiao.FormattingEnabled = true;
            cbRegiao.Location = new System.Drawing.Point(83, 23);
            cbRegiao.Name = "cbRegiao";
            cbRegiao.Size = new System.Drawing.Size(320, 21);
            cbRegiao.TabIndex = 9;
            cbRegiao.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // lbRegiaoEntrega
            // 
            lbRegiaoEntrega.AutoSize = true;
            lbRegiaoEntrega.Location = new System.Drawing.Point(80, 7);
            lbRegiaoEntrega.Name = "lbRegiaoEntrega";
            lbRegiaoEntrega.Size = new System.Drawing.Size(110, 13);
            lbRegiaoEntrega.TabIndex = 0;
            lbRegiaoEntrega.Text = "Região para Entrega:";
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(txt_cep);
            groupControl2.Controls.Add(cbUF);
            groupControl2.Controls.Add(txt_obs);
            groupControl2.Controls.Add(cbCidade);
            groupControl2.Controls.Add(label11);
            groupControl2.Controls.Add(label8);
            groupControl2.Controls.Add(label22);
            groupControl2.Controls.Add(txt_logradouro);
            groupControl2.Controls.Add(label23);
            groupControl2.Controls.Add(label7);
            groupControl2.Controls.Add(txt_nr);
            groupControl2.Controls.Add(label10);
            groupControl2.Controls.Add(txt_bairro);
            groupControl2.Controls.Add(label9);
            groupControl2.Location = new System.Drawing.Point(5, 108);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(498, 165);
            groupControl2.TabIndex = 23;
            groupControl2.Text = "Endereço";
            // 
            // txt_cep
            // 
            txt_cep.Location = new System.Drawing.Point(76, 23);
            txt_cep.Name = "txt_cep";
            txt_cep.Properties.Appearance.BackColor = Color.FromArgb(255, 255, 192);
            txt_cep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            txt_cep.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            txt_cep.Properties.Appearance.Options.UseBackColor = true;
            txt_cep.Properties.Appearance.Options.UseFont = true;
            txt_cep.Properties.Appearance.Options.UseForeColor = true;
            txt_cep.Properties.Appearance.Options.UseTextOptions = true;
            txt_cep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_cep.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d-\\d\\d\\d";
            txt_cep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt_cep.Size = new System.Drawing.Size(408, 32);
            txt_cep.TabIndex = 2;
            txt_cep.KeyDown += FClifor_Cadastro_KeyDown;
            txt_cep.KeyPress += textEdit2_KeyPress;
            txt_cep.Leave += txt_cep_Leave;
            // 
            // btBuscaEnd
            // 
            btBuscaEnd.ImageOptions.Image = (Image)resources.GetObject("btBuscaEnd.ImageOptions.Image");
            btBuscaEnd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btBuscaEnd.Location = new System.Drawing.Point(409, 20);
            btBuscaEnd.Name = "btBuscaEnd";
            btBuscaEnd.Size = new System.Drawing.Size(27, 23);
            btBuscaEnd.TabIndex = 1;
            btBuscaEnd.Visible = false;
            btBuscaEnd.Click += btBuscaEnd_Click;
            btBuscaEnd.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // cbUF
            // 
            cbUF.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUF.FormattingEnabled = true;
            cbUF.Location = new System.Drawing.Point(375, 137);
            cbUF.Name = "cbUF";
            cbUF.Size = new System.Drawing.Size(109, 21);
            cbUF.TabIndex = 8;
            cbUF.SelectedValueChanged += cbUF_SelectedValueChanged;
            cbUF.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // cbCidade
            // 
            cbCidade.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCidade.FormattingEnabled = true;
            cbCidade.Location = new System.Drawing.Point(78, 137);
            cbCidade.Name = "cbCidade";
            cbCidade.Size = new System.Drawing.Size(260, 21);
            cbCidade.TabIndex = 7;
            cbCidade.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txt_cd_endereco
            // 
            txt_cd_endereco.Location = new System.Drawing.Point(5, 23);
            txt_cd_endereco.Name = "txt_cd_endereco";
            txt_cd_endereco.Size = new System.Drawing.Size(65, 20);
            txt_cd_endereco.TabIndex = 0;
            txt_cd_endereco.Visible = false;
            txt_cd_endereco.KeyDown += FClifor_Cadastro_KeyDown;
            txt_cd_endereco.KeyPress += textEdit2_KeyPress;
            txt_cd_endereco.Leave += txt_cd_endereco_Leave;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(5, 7);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(44, 13);
            label6.TabIndex = 0;
            label6.Text = "Código:";
            label6.Visible = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Red;
            label8.Location = new System.Drawing.Point(1, 24);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(69, 29);
            label8.TabIndex = 2;
            label8.Text = "CEP:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(347, 140);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(24, 13);
            label22.TabIndex = 0;
            label22.Text = "UF:";
            // 
            // txt_logradouro
            // 
            txt_logradouro.Location = new System.Drawing.Point(78, 59);
            txt_logradouro.Name = "txt_logradouro";
            txt_logradouro.Properties.CharacterCasing = CharacterCasing.Upper;
            txt_logradouro.Properties.MaxLength = 100;
            txt_logradouro.Size = new System.Drawing.Size(406, 20);
            txt_logradouro.TabIndex = 4;
            txt_logradouro.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(31, 140);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(44, 13);
            label23.TabIndex = 0;
            label23.Text = "Cidade:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(9, 62);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(66, 13);
            label7.TabIndex = 4;
            label7.Text = "Logradouro:";
            // 
            // txt_nr
            // 
            txt_nr.Location = new System.Drawing.Point(375, 111);
            txt_nr.Name = "txt_nr";
            txt_nr.Properties.MaxLength = 10;
            txt_nr.Size = new System.Drawing.Size(109, 20);
            txt_nr.TabIndex = 6;
            txt_nr.KeyDown += FClifor_Cadastro_KeyDown;
            txt_nr.KeyPress += textEdit2_KeyPress;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(345, 114);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(26, 13);
            label10.TabIndex = 6;
            label10.Text = "Nr.:";
            // 
            // txt_bairro
            // 
            txt_bairro.Location = new System.Drawing.Point(78, 111);
            txt_bairro.Name = "txt_bairro";
            txt_bairro.Properties.CharacterCasing = CharacterCasing.Upper;
            txt_bairro.Properties.MaxLength = 100;
            txt_bairro.Size = new System.Drawing.Size(260, 20);
            txt_bairro.TabIndex = 5;
            txt_bairro.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(36, 114);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(39, 13);
            label9.TabIndex = 8;
            label9.Text = "Bairro:";
            // 
            // gpColaborador
            // 
            gpColaborador.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gpColaborador.AppearanceCaption.Options.UseFont = true;
            gpColaborador.Controls.Add(cbEscolaridade);
            gpColaborador.Controls.Add(txtIdade);
            gpColaborador.Controls.Add(cbColaborador);
            gpColaborador.Controls.Add(pbFoto);
            gpColaborador.Controls.Add(btFoto);
            gpColaborador.Controls.Add(txtProfissao);
            gpColaborador.Controls.Add(txt_condicao);
            gpColaborador.Controls.Add(txtDtNasc);
            gpColaborador.Controls.Add(label16);
            gpColaborador.Controls.Add(txt_dsCondicao);
            gpColaborador.Controls.Add(label21);
            gpColaborador.Controls.Add(txtDtAdm);
            gpColaborador.Controls.Add(label18);
            gpColaborador.Controls.Add(label3);
            gpColaborador.Controls.Add(label17);
            gpColaborador.Controls.Add(label20);
            gpColaborador.Controls.Add(bt_buscaCondicao);
            gpColaborador.Controls.Add(label14);
            gpColaborador.Controls.Add(label19);
            gpColaborador.Controls.Add(vl_credito);
            gpColaborador.Controls.Add(txtSaldoCredito);
            gpColaborador.Location = new System.Drawing.Point(507, 3);
            gpColaborador.Name = "gpColaborador";
            gpColaborador.Size = new System.Drawing.Size(497, 231);
            gpColaborador.TabIndex = 24;
            gpColaborador.Text = "Colaborador";
            // 
            // cbEscolaridade
            // 
            cbEscolaridade.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEscolaridade.FormattingEnabled = true;
            cbEscolaridade.Location = new System.Drawing.Point(327, 54);
            cbEscolaridade.Name = "cbEscolaridade";
            cbEscolaridade.Size = new System.Drawing.Size(160, 21);
            cbEscolaridade.TabIndex = 13;
            cbEscolaridade.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txtIdade
            // 
            txtIdade.EditValue = "";
            txtIdade.Enabled = false;
            txtIdade.Location = new System.Drawing.Point(213, 56);
            txtIdade.Name = "txtIdade";
            txtIdade.Size = new System.Drawing.Size(42, 20);
            txtIdade.TabIndex = 0;
            txtIdade.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // cbColaborador
            // 
            cbColaborador.Location = new System.Drawing.Point(29, 30);
            cbColaborador.Name = "cbColaborador";
            cbColaborador.Properties.Caption = "Colaborador";
            cbColaborador.Size = new System.Drawing.Size(86, 19);
            cbColaborador.TabIndex = 15;
            cbColaborador.CheckedChanged += cbColaborador_CheckedChanged;
            cbColaborador.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // pbFoto
            // 
            pbFoto.BorderStyle = BorderStyle.FixedSingle;
            pbFoto.Location = new System.Drawing.Point(382, 132);
            pbFoto.Name = "pbFoto";
            pbFoto.Size = new System.Drawing.Size(104, 91);
            pbFoto.SizeMode = PictureBoxSizeMode.StretchImage;
            pbFoto.TabIndex = 23;
            pbFoto.TabStop = false;
            // 
            // btFoto
            // 
            btFoto.ImageOptions.Image = (Image)resources.GetObject("btFoto.ImageOptions.Image");
            btFoto.Location = new System.Drawing.Point(326, 160);
            btFoto.Name = "btFoto";
            btFoto.Size = new System.Drawing.Size(53, 63);
            btFoto.TabIndex = 21;
            btFoto.Text = "Foto";
            btFoto.Click += btFoto_Click;
            btFoto.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txtProfissao
            // 
            txtProfissao.Location = new System.Drawing.Point(89, 81);
            txtProfissao.Name = "txtProfissao";
            txtProfissao.Properties.CharacterCasing = CharacterCasing.Upper;
            txtProfissao.Properties.MaxLength = 50;
            txtProfissao.Size = new System.Drawing.Size(218, 20);
            txtProfissao.TabIndex = 14;
            txtProfissao.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txt_condicao
            // 
            txt_condicao.Location = new System.Drawing.Point(89, 106);
            txt_condicao.Name = "txt_condicao";
            txt_condicao.Size = new System.Drawing.Size(72, 20);
            txt_condicao.TabIndex = 8;
            txt_condicao.KeyDown += FClifor_Cadastro_KeyDown;
            txt_condicao.KeyPress += textEdit2_KeyPress;
            txt_condicao.Leave += txt_condicao_Leave;
            // 
            // txtDtNasc
            // 
            txtDtNasc.Location = new System.Drawing.Point(89, 55);
            txtDtNasc.Name = "txtDtNasc";
            txtDtNasc.Properties.Mask.EditMask = resources.GetString("txtDtNasc.Properties.Mask.EditMask");
            txtDtNasc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtDtNasc.Size = new System.Drawing.Size(92, 20);
            txtDtNasc.TabIndex = 11;
            txtDtNasc.KeyDown += FClifor_Cadastro_KeyDown;
            txtDtNasc.Leave += txtDtNasc_Leave;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(26, 57);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(64, 13);
            label16.TabIndex = 15;
            label16.Text = "Data Nasc.:";
            // 
            // txt_dsCondicao
            // 
            txt_dsCondicao.Enabled = false;
            txt_dsCondicao.Location = new System.Drawing.Point(202, 106);
            txt_dsCondicao.Name = "txt_dsCondicao";
            txt_dsCondicao.Size = new System.Drawing.Size(285, 20);
            txt_dsCondicao.TabIndex = 10;
            txt_dsCondicao.KeyDown += FClifor_Cadastro_KeyDown;
            txt_dsCondicao.KeyPress += textEdit2_KeyPress;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(182, 60);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(35, 13);
            label21.TabIndex = 15;
            label21.Text = "Anos:";
            // 
            // txtDtAdm
            // 
            txtDtAdm.EditValue = "";
            txtDtAdm.Enabled = false;
            txtDtAdm.Location = new System.Drawing.Point(377, 80);
            txtDtAdm.Name = "txtDtAdm";
            txtDtAdm.Properties.Mask.EditMask = resources.GetString("txtDtAdm.Properties.Mask.EditMask");
            txtDtAdm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtDtAdm.Size = new System.Drawing.Size(110, 20);
            txtDtAdm.TabIndex = 17;
            txtDtAdm.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(33, 84);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(55, 13);
            label18.TabIndex = 7;
            label18.Text = "Profissão:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 139);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(83, 13);
            label3.TabIndex = 8;
            label3.Text = "Limite Compras:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(259, 59);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(71, 13);
            label17.TabIndex = 15;
            label17.Text = "Escolaridade:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(198, 136);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(75, 13);
            label20.TabIndex = 8;
            label20.Text = "Saldo Crédito:";
            // 
            // bt_buscaCondicao
            // 
            bt_buscaCondicao.ImageOptions.Image = (Image)resources.GetObject("bt_buscaCondicao.ImageOptions.Image");
            bt_buscaCondicao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            bt_buscaCondicao.Location = new System.Drawing.Point(167, 105);
            bt_buscaCondicao.Name = "bt_buscaCondicao";
            bt_buscaCondicao.Size = new System.Drawing.Size(29, 23);
            bt_buscaCondicao.TabIndex = 9;
            bt_buscaCondicao.Click += bt_buscaCondicao_Click;
            bt_buscaCondicao.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(33, 109);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(55, 13);
            label14.TabIndex = 15;
            label14.Text = "Condição:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(311, 84);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(62, 13);
            label19.TabIndex = 16;
            label19.Text = "Data Adm.:";
            // 
            // vl_credito
            // 
            vl_credito.DecimalPlaces = 2;
            vl_credito.Font = new System.Drawing.Font("Tahoma", 10F);
            vl_credito.Location = new System.Drawing.Point(88, 134);
            vl_credito.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            vl_credito.Name = "vl_credito";
            vl_credito.Size = new System.Drawing.Size(86, 24);
            vl_credito.TabIndex = 18;
            vl_credito.TextAlign = HorizontalAlignment.Right;
            vl_credito.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // txtSaldoCredito
            // 
            txtSaldoCredito.DecimalPlaces = 2;
            txtSaldoCredito.Enabled = false;
            txtSaldoCredito.Font = new System.Drawing.Font("Tahoma", 10F);
            txtSaldoCredito.Location = new System.Drawing.Point(274, 132);
            txtSaldoCredito.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            txtSaldoCredito.Name = "txtSaldoCredito";
            txtSaldoCredito.ReadOnly = true;
            txtSaldoCredito.Size = new System.Drawing.Size(105, 24);
            txtSaldoCredito.TabIndex = 19;
            txtSaldoCredito.TextAlign = HorizontalAlignment.Right;
            txtSaldoCredito.KeyDown += FClifor_Cadastro_KeyDown;
            // 
            // FClifor_Cadastro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 406);
            ControlBox = false;
            Controls.Add(panelControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximumSize = new System.Drawing.Size(1024, 534);
            Name = "FClifor_Cadastro";
            Text = "Cadastro de Clifor";
            Load += FClifor_Cadastro_Load;
            KeyDown += FClifor_Cadastro_KeyDown;
            Controls.SetChildIndex(buttonPanel, 0);
            Controls.SetChildIndex(panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_cnpj.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_codigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_NM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_telefone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelFixo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_email.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_inscricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cb_ativo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gpRegiaoEntrega).EndInit();
            gpRegiaoEntrega.ResumeLayout(false);
            gpRegiaoEntrega.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_cep.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cd_endereco.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_logradouro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_nr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_bairro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gpColaborador).EndInit();
            gpColaborador.ResumeLayout(false);
            gpColaborador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtIdade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbColaborador.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbFoto).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProfissao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_condicao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDtNasc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_dsCondicao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDtAdm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)vl_credito).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldoCredito).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
