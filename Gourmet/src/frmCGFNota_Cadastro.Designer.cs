namespace Gourmet
{
    partial class frmCGFNota_Cadastro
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCGFNota_Cadastro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_cdCusto = new DevExpress.XtraEditors.TextEdit();
            this.txt_cdCondicao = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaCcusto = new DevExpress.XtraEditors.SimpleButton();
            this.bt_buscaCondicao = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DsCondicao = new System.Windows.Forms.TextBox();
            this.txt_DsCusto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtQtdParcelas = new DevExpress.XtraEditors.SpinEdit();
            this.cbGeraFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.cbGeraEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.txtDescrição = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGeraFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGeraEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrição.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(488, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_cdCusto);
            this.panelControl1.Controls.Add(this.txt_cdCondicao);
            this.panelControl1.Controls.Add(this.bt_buscaCcusto);
            this.panelControl1.Controls.Add(this.bt_buscaCondicao);
            this.panelControl1.Controls.Add(this.txt_DsCondicao);
            this.panelControl1.Controls.Add(this.txt_DsCusto);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.txtQtdParcelas);
            this.panelControl1.Controls.Add(this.cbGeraFinanceiro);
            this.panelControl1.Controls.Add(this.cbGeraEstoque);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtCodigo);
            this.panelControl1.Controls.Add(this.txtDescrição);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 63);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(488, 205);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_cdCusto
            // 
            this.txt_cdCusto.Location = new System.Drawing.Point(26, 164);
            this.txt_cdCusto.Name = "txt_cdCusto";
            this.txt_cdCusto.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cdCusto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cdCusto.Size = new System.Drawing.Size(52, 20);
            this.txt_cdCusto.TabIndex = 8;
            this.txt_cdCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txt_cdCusto.Leave += new System.EventHandler(this.txt_cdCusto_Leave);
            // 
            // txt_cdCondicao
            // 
            this.txt_cdCondicao.Location = new System.Drawing.Point(26, 124);
            this.txt_cdCondicao.Name = "txt_cdCondicao";
            this.txt_cdCondicao.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cdCondicao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cdCondicao.Size = new System.Drawing.Size(52, 20);
            this.txt_cdCondicao.TabIndex = 5;
            this.txt_cdCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txt_cdCondicao.Leave += new System.EventHandler(this.txt_cdCondicao_Leave);
            // 
            // bt_buscaCcusto
            // 
            this.bt_buscaCcusto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaCcusto.ImageOptions.Image")));
            this.bt_buscaCcusto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaCcusto.Location = new System.Drawing.Point(84, 162);
            this.bt_buscaCcusto.Name = "bt_buscaCcusto";
            this.bt_buscaCcusto.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaCcusto.TabIndex = 9;
            this.bt_buscaCcusto.Click += new System.EventHandler(this.bt_buscaCcusto_Click);
            this.bt_buscaCcusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // bt_buscaCondicao
            // 
            this.bt_buscaCondicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaCondicao.ImageOptions.Image")));
            this.bt_buscaCondicao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaCondicao.Location = new System.Drawing.Point(84, 122);
            this.bt_buscaCondicao.Name = "bt_buscaCondicao";
            this.bt_buscaCondicao.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaCondicao.TabIndex = 6;
            this.bt_buscaCondicao.Click += new System.EventHandler(this.bt_buscaCondicao_Click);
            this.bt_buscaCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txt_DsCondicao
            // 
            this.txt_DsCondicao.Enabled = false;
            this.txt_DsCondicao.Location = new System.Drawing.Point(119, 124);
            this.txt_DsCondicao.Name = "txt_DsCondicao";
            this.txt_DsCondicao.Size = new System.Drawing.Size(351, 21);
            this.txt_DsCondicao.TabIndex = 7;
            this.txt_DsCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txt_DsCusto
            // 
            this.txt_DsCusto.Enabled = false;
            this.txt_DsCusto.Location = new System.Drawing.Point(119, 164);
            this.txt_DsCusto.Name = "txt_DsCusto";
            this.txt_DsCusto.Size = new System.Drawing.Size(351, 21);
            this.txt_DsCusto.TabIndex = 10;
            this.txt_DsCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Condição:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Centro Custo:";
            // 
            // txtQtdParcelas
            // 
            this.txtQtdParcelas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQtdParcelas.Enabled = false;
            this.txtQtdParcelas.Location = new System.Drawing.Point(304, 33);
            this.txtQtdParcelas.Name = "txtQtdParcelas";
            this.txtQtdParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQtdParcelas.Size = new System.Drawing.Size(76, 20);
            this.txtQtdParcelas.TabIndex = 3;
            this.txtQtdParcelas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // cbGeraFinanceiro
            // 
            this.cbGeraFinanceiro.Location = new System.Drawing.Point(193, 34);
            this.cbGeraFinanceiro.Name = "cbGeraFinanceiro";
            this.cbGeraFinanceiro.Properties.Caption = "Gera Financeiro";
            this.cbGeraFinanceiro.Size = new System.Drawing.Size(105, 19);
            this.cbGeraFinanceiro.TabIndex = 2;
            this.cbGeraFinanceiro.CheckedChanged += new System.EventHandler(this.cbGeraFinanceiro_CheckedChanged);
            this.cbGeraFinanceiro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // cbGeraEstoque
            // 
            this.cbGeraEstoque.Location = new System.Drawing.Point(99, 35);
            this.cbGeraEstoque.Name = "cbGeraEstoque";
            this.cbGeraEstoque.Properties.Caption = "Gera Estoque";
            this.cbGeraEstoque.Size = new System.Drawing.Size(88, 19);
            this.cbGeraEstoque.TabIndex = 1;
            this.cbGeraEstoque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(304, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Qtd. Parcelas:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Código:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Descrição:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(26, 34);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(67, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtDescrição
            // 
            this.txtDescrição.Location = new System.Drawing.Point(26, 79);
            this.txtDescrição.Name = "txtDescrição";
            this.txtDescrição.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescrição.Properties.MaxLength = 50;
            this.txtDescrição.Size = new System.Drawing.Size(444, 20);
            this.txtDescrição.TabIndex = 4;
            this.txtDescrição.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // frmCGFNota_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(488, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FCGFNota_Cadastro";
            this.Text = "Cadastro configuração de nota";
            this.Load += new System.EventHandler(this.FCGFNota_Cadastro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGeraFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGeraEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrição.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cbGeraEstoque;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.TextEdit txtDescrição;
        private DevExpress.XtraEditors.CheckEdit cbGeraFinanceiro;
        private DevExpress.XtraEditors.SpinEdit txtQtdParcelas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_cdCusto;
        private DevExpress.XtraEditors.TextEdit txt_cdCondicao;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCcusto;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCondicao;
        private System.Windows.Forms.TextBox txt_DsCondicao;
        private System.Windows.Forms.TextBox txt_DsCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
    }
}
