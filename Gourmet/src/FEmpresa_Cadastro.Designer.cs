namespace Gourmet
{
    partial class FEmpresa_Cadastro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEmpresa_Cadastro));
            this.pDados = new DevExpress.XtraEditors.PanelControl();
            this.txt_CdClifor = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaClifor = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTipo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_DsClifor = new DevExpress.XtraEditors.TextEdit();
            this.txt_inscricao = new DevExpress.XtraEditors.TextEdit();
            this.txt_cnpj = new DevExpress.XtraEditors.TextEdit();
            this.txt_fantasia = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pDados)).BeginInit();
            this.pDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DsClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inscricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(592, 68);
            // 
            // pDados
            // 
            this.pDados.Controls.Add(this.txt_CdClifor);
            this.pDados.Controls.Add(this.bt_buscaClifor);
            this.pDados.Controls.Add(this.label6);
            this.pDados.Controls.Add(this.cbTipo);
            this.pDados.Controls.Add(this.cb_ativo);
            this.pDados.Controls.Add(this.label5);
            this.pDados.Controls.Add(this.label4);
            this.pDados.Controls.Add(this.label3);
            this.pDados.Controls.Add(this.lbTipo);
            this.pDados.Controls.Add(this.label1);
            this.pDados.Controls.Add(this.txt_DsClifor);
            this.pDados.Controls.Add(this.txt_inscricao);
            this.pDados.Controls.Add(this.txt_cnpj);
            this.pDados.Controls.Add(this.txt_fantasia);
            this.pDados.Controls.Add(this.txt_codigo);
            this.pDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDados.Location = new System.Drawing.Point(0, 68);
            this.pDados.Name = "pDados";
            this.pDados.Size = new System.Drawing.Size(592, 133);
            this.pDados.TabIndex = 4;
            // 
            // txt_CdClifor
            // 
            this.txt_CdClifor.Location = new System.Drawing.Point(101, 48);
            this.txt_CdClifor.Name = "txt_CdClifor";
            this.txt_CdClifor.Properties.Mask.EditMask = "[0-9]+";
            this.txt_CdClifor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CdClifor.Size = new System.Drawing.Size(52, 20);
            this.txt_CdClifor.TabIndex = 29;
            this.txt_CdClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            this.txt_CdClifor.Leave += new System.EventHandler(this.txt_CdClifor_Leave);
            // 
            // bt_buscaClifor
            // 
            this.bt_buscaClifor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaClifor.ImageOptions.Image")));
            this.bt_buscaClifor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaClifor.Location = new System.Drawing.Point(159, 45);
            this.bt_buscaClifor.Name = "bt_buscaClifor";
            this.bt_buscaClifor.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaClifor.TabIndex = 28;
            this.bt_buscaClifor.Click += new System.EventHandler(this.bt_buscaClifor_Click);
            this.bt_buscaClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(59, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Clifor:";
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Items.AddRange(new object[] {
            "Gourmet",
            "Poker",
            "Todos"});
            this.cbTipo.Location = new System.Drawing.Point(224, 15);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(111, 21);
            this.cbTipo.TabIndex = 6;
            this.cbTipo.Visible = false;
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(503, 12);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 5;
            this.cb_ativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "I.E:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "CNPJ:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Nome Fantasia:";
            // 
            // lbTipo
            // 
            this.lbTipo.AutoSize = true;
            this.lbTipo.Location = new System.Drawing.Point(187, 18);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(31, 13);
            this.lbTipo.TabIndex = 1;
            this.lbTipo.Text = "Tipo:";
            this.lbTipo.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // txt_DsClifor
            // 
            this.txt_DsClifor.Location = new System.Drawing.Point(194, 47);
            this.txt_DsClifor.Name = "txt_DsClifor";
            this.txt_DsClifor.Properties.Mask.EditMask = "[0-9]+";
            this.txt_DsClifor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_DsClifor.Properties.MaxLength = 15;
            this.txt_DsClifor.Properties.ReadOnly = true;
            this.txt_DsClifor.Size = new System.Drawing.Size(347, 20);
            this.txt_DsClifor.TabIndex = 4;
            this.txt_DsClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // txt_inscricao
            // 
            this.txt_inscricao.Location = new System.Drawing.Point(264, 74);
            this.txt_inscricao.Name = "txt_inscricao";
            this.txt_inscricao.Properties.Mask.EditMask = "[0-9]+";
            this.txt_inscricao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_inscricao.Properties.MaxLength = 15;
            this.txt_inscricao.Properties.ReadOnly = true;
            this.txt_inscricao.Size = new System.Drawing.Size(114, 20);
            this.txt_inscricao.TabIndex = 4;
            this.txt_inscricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // txt_cnpj
            // 
            this.txt_cnpj.Location = new System.Drawing.Point(101, 74);
            this.txt_cnpj.Name = "txt_cnpj";
            this.txt_cnpj.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cnpj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cnpj.Properties.MaxLength = 16;
            this.txt_cnpj.Properties.ReadOnly = true;
            this.txt_cnpj.Size = new System.Drawing.Size(114, 20);
            this.txt_cnpj.TabIndex = 3;
            this.txt_cnpj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // txt_fantasia
            // 
            this.txt_fantasia.Location = new System.Drawing.Point(101, 100);
            this.txt_fantasia.Name = "txt_fantasia";
            this.txt_fantasia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fantasia.Properties.MaxLength = 100;
            this.txt_fantasia.Size = new System.Drawing.Size(454, 20);
            this.txt_fantasia.TabIndex = 2;
            this.txt_fantasia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(101, 15);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(80, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            // 
            // FEmpresa_Cadastro
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 201);
            this.ControlBox = false;
            this.Controls.Add(this.pDados);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FEmpresa_Cadastro";
            this.Text = "Cadastro de Empresa";
            this.Load += new System.EventHandler(this.FEmpresa_Cadastro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEmpresa_Cadastro_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.pDados, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pDados)).EndInit();
            this.pDados.ResumeLayout(false);
            this.pDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DsClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inscricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pDados;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_inscricao;
        private DevExpress.XtraEditors.TextEdit txt_cnpj;
        private DevExpress.XtraEditors.TextEdit txt_fantasia;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.Label lbTipo;
        private DevExpress.XtraEditors.TextEdit txt_CdClifor;
        private DevExpress.XtraEditors.SimpleButton bt_buscaClifor;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_DsClifor;
    }
}
