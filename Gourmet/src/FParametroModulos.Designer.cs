namespace Gourmet
{
    partial class FParametroModulos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FParametroModulos));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.qtd_parcelas = new System.Windows.Forms.NumericUpDown();
            this.txtFormaPgto = new DevExpress.XtraEditors.TextEdit();
            this.txt_cdCusto = new DevExpress.XtraEditors.TextEdit();
            this.txt_cdCondicao = new DevExpress.XtraEditors.TextEdit();
            this.txt_CdEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.btFormaPgto = new DevExpress.XtraEditors.SimpleButton();
            this.bt_buscaCcusto = new DevExpress.XtraEditors.SimpleButton();
            this.bt_buscaCondicao = new DevExpress.XtraEditors.SimpleButton();
            this.bt_buscaEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.dsFormaPgto = new System.Windows.Forms.TextBox();
            this.txt_DsCondicao = new System.Windows.Forms.TextBox();
            this.txt_DsCusto = new System.Windows.Forms.TextBox();
            this.txt_DSempresa = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qtd_parcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormaPgto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdEmpresa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(0, 156);
            this.buttonPanel.Size = new System.Drawing.Size(529, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.qtd_parcelas);
            this.panelControl1.Controls.Add(this.txtFormaPgto);
            this.panelControl1.Controls.Add(this.txt_cdCusto);
            this.panelControl1.Controls.Add(this.txt_cdCondicao);
            this.panelControl1.Controls.Add(this.txt_CdEmpresa);
            this.panelControl1.Controls.Add(this.btFormaPgto);
            this.panelControl1.Controls.Add(this.bt_buscaCcusto);
            this.panelControl1.Controls.Add(this.bt_buscaCondicao);
            this.panelControl1.Controls.Add(this.bt_buscaEmpresa);
            this.panelControl1.Controls.Add(this.dsFormaPgto);
            this.panelControl1.Controls.Add(this.txt_DsCondicao);
            this.panelControl1.Controls.Add(this.txt_DsCusto);
            this.panelControl1.Controls.Add(this.txt_DSempresa);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.label10);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(529, 156);
            this.panelControl1.TabIndex = 0;
            // 
            // qtd_parcelas
            // 
            this.qtd_parcelas.Location = new System.Drawing.Point(107, 124);
            this.qtd_parcelas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qtd_parcelas.Name = "qtd_parcelas";
            this.qtd_parcelas.Size = new System.Drawing.Size(52, 21);
            this.qtd_parcelas.TabIndex = 13;
            this.qtd_parcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.qtd_parcelas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtFormaPgto
            // 
            this.txtFormaPgto.Location = new System.Drawing.Point(107, 95);
            this.txtFormaPgto.Name = "txtFormaPgto";
            this.txtFormaPgto.Properties.Mask.EditMask = "[0-9]+";
            this.txtFormaPgto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFormaPgto.Size = new System.Drawing.Size(52, 20);
            this.txtFormaPgto.TabIndex = 10;
            this.txtFormaPgto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            this.txtFormaPgto.Leave += new System.EventHandler(this.txtFormaPgto_Leave);
            // 
            // txt_cdCusto
            // 
            this.txt_cdCusto.Location = new System.Drawing.Point(107, 66);
            this.txt_cdCusto.Name = "txt_cdCusto";
            this.txt_cdCusto.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cdCusto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cdCusto.Size = new System.Drawing.Size(52, 20);
            this.txt_cdCusto.TabIndex = 7;
            this.txt_cdCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            this.txt_cdCusto.Leave += new System.EventHandler(this.txt_cdCusto_Leave);
            // 
            // txt_cdCondicao
            // 
            this.txt_cdCondicao.Location = new System.Drawing.Point(107, 39);
            this.txt_cdCondicao.Name = "txt_cdCondicao";
            this.txt_cdCondicao.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cdCondicao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cdCondicao.Size = new System.Drawing.Size(52, 20);
            this.txt_cdCondicao.TabIndex = 4;
            this.txt_cdCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            this.txt_cdCondicao.Leave += new System.EventHandler(this.txt_cdCondicao_Leave);
            // 
            // txt_CdEmpresa
            // 
            this.txt_CdEmpresa.Location = new System.Drawing.Point(107, 12);
            this.txt_CdEmpresa.Name = "txt_CdEmpresa";
            this.txt_CdEmpresa.Properties.Mask.EditMask = "[0-9]+";
            this.txt_CdEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CdEmpresa.Size = new System.Drawing.Size(52, 20);
            this.txt_CdEmpresa.TabIndex = 1;
            this.txt_CdEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            this.txt_CdEmpresa.Leave += new System.EventHandler(this.txt_CdEmpresa_Leave);
            // 
            // btFormaPgto
            // 
            this.btFormaPgto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btFormaPgto.ImageOptions.Image")));
            this.btFormaPgto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btFormaPgto.Location = new System.Drawing.Point(165, 95);
            this.btFormaPgto.Name = "btFormaPgto";
            this.btFormaPgto.Size = new System.Drawing.Size(29, 23);
            this.btFormaPgto.TabIndex = 11;
            this.btFormaPgto.Click += new System.EventHandler(this.btFormaPgto_Click);
            this.btFormaPgto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // bt_buscaCcusto
            // 
            this.bt_buscaCcusto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaCcusto.ImageOptions.Image")));
            this.bt_buscaCcusto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaCcusto.Location = new System.Drawing.Point(165, 66);
            this.bt_buscaCcusto.Name = "bt_buscaCcusto";
            this.bt_buscaCcusto.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaCcusto.TabIndex = 8;
            this.bt_buscaCcusto.Click += new System.EventHandler(this.bt_buscaCcusto_Click);
            this.bt_buscaCcusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // bt_buscaCondicao
            // 
            this.bt_buscaCondicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaCondicao.ImageOptions.Image")));
            this.bt_buscaCondicao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaCondicao.Location = new System.Drawing.Point(165, 39);
            this.bt_buscaCondicao.Name = "bt_buscaCondicao";
            this.bt_buscaCondicao.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaCondicao.TabIndex = 5;
            this.bt_buscaCondicao.Click += new System.EventHandler(this.bt_buscaCondicao_Click);
            this.bt_buscaCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // bt_buscaEmpresa
            // 
            this.bt_buscaEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaEmpresa.ImageOptions.Image")));
            this.bt_buscaEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaEmpresa.Location = new System.Drawing.Point(165, 12);
            this.bt_buscaEmpresa.Name = "bt_buscaEmpresa";
            this.bt_buscaEmpresa.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaEmpresa.TabIndex = 2;
            this.bt_buscaEmpresa.Click += new System.EventHandler(this.bt_buscaEmpresa_Click);
            this.bt_buscaEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // dsFormaPgto
            // 
            this.dsFormaPgto.Enabled = false;
            this.dsFormaPgto.Location = new System.Drawing.Point(200, 95);
            this.dsFormaPgto.Name = "dsFormaPgto";
            this.dsFormaPgto.Size = new System.Drawing.Size(309, 21);
            this.dsFormaPgto.TabIndex = 12;
            this.dsFormaPgto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // txt_DsCondicao
            // 
            this.txt_DsCondicao.Enabled = false;
            this.txt_DsCondicao.Location = new System.Drawing.Point(200, 39);
            this.txt_DsCondicao.Name = "txt_DsCondicao";
            this.txt_DsCondicao.Size = new System.Drawing.Size(309, 21);
            this.txt_DsCondicao.TabIndex = 6;
            this.txt_DsCondicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // txt_DsCusto
            // 
            this.txt_DsCusto.Enabled = false;
            this.txt_DsCusto.Location = new System.Drawing.Point(200, 66);
            this.txt_DsCusto.Name = "txt_DsCusto";
            this.txt_DsCusto.Size = new System.Drawing.Size(309, 21);
            this.txt_DsCusto.TabIndex = 9;
            this.txt_DsCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // txt_DSempresa
            // 
            this.txt_DSempresa.Enabled = false;
            this.txt_DSempresa.Location = new System.Drawing.Point(200, 12);
            this.txt_DSempresa.Name = "txt_DSempresa";
            this.txt_DSempresa.Size = new System.Drawing.Size(309, 21);
            this.txt_DSempresa.TabIndex = 3;
            this.txt_DSempresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FParametro_Cadastro_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Empresa Padrão:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Qtd Parcelas:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Moeda Avista:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Condição Padrão:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "C. Custo Padrão:";
            // 
            // FParametroModulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(529, 224);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FParametroModulos";
            this.Text = "Configurações";
            this.Load += new System.EventHandler(this.FParametroModulos_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qtd_parcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormaPgto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdEmpresa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_cdCusto;
        private DevExpress.XtraEditors.TextEdit txt_cdCondicao;
        private DevExpress.XtraEditors.TextEdit txt_CdEmpresa;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCcusto;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCondicao;
        private DevExpress.XtraEditors.SimpleButton bt_buscaEmpresa;
        private System.Windows.Forms.TextBox txt_DsCondicao;
        private System.Windows.Forms.TextBox txt_DsCusto;
        private System.Windows.Forms.TextBox txt_DSempresa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown qtd_parcelas;
        private DevExpress.XtraEditors.TextEdit txtFormaPgto;
        private DevExpress.XtraEditors.SimpleButton btFormaPgto;
        private System.Windows.Forms.TextBox dsFormaPgto;
        private System.Windows.Forms.Label label1;
    }
}
