namespace Gourmet
{
    partial class LanContas_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_tipo;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LookUpEdit lk_clifor;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txt_nrdoc;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DateEdit txt_emissao;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SpinEdit txt_valor;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LookUpEdit lk_condicao;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.SpinEdit txt_parcelas;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LookUpEdit lk_ccusto;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit txt_obs;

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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_tipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lk_clifor = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_nrdoc = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_emissao = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_valor = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.lk_condicao = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_parcelas = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.lk_ccusto = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_obs = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Tipo:";
            // 
            // cb_tipo
            // 
            this.cb_tipo.Location = new System.Drawing.Point(125, 17);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(120, 20);
            this.cb_tipo.TabIndex = 0;
            this.cb_tipo.Properties.Items.AddRange(new object[] { "Receber", "Pagar" });
            this.cb_tipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Cliente/Fornecedor:";
            // 
            // lk_clifor
            // 
            this.lk_clifor.Location = new System.Drawing.Point(125, 45);
            this.lk_clifor.Name = "lk_clifor";
            this.lk_clifor.Size = new System.Drawing.Size(340, 20);
            this.lk_clifor.TabIndex = 1;
            this.lk_clifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 76);
            this.label3.Name = "label3";
            this.label3.Text = "Documento:";
            // 
            // txt_nrdoc
            // 
            this.txt_nrdoc.Location = new System.Drawing.Point(125, 73);
            this.txt_nrdoc.Name = "txt_nrdoc";
            this.txt_nrdoc.Size = new System.Drawing.Size(150, 20);
            this.txt_nrdoc.TabIndex = 2;
            this.txt_nrdoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nrdoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 104);
            this.label4.Name = "label4";
            this.label4.Text = "Emissão:";
            // 
            // txt_emissao
            // 
            this.txt_emissao.Location = new System.Drawing.Point(125, 101);
            this.txt_emissao.Name = "txt_emissao";
            this.txt_emissao.Size = new System.Drawing.Size(120, 20);
            this.txt_emissao.TabIndex = 3;
            this.txt_emissao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 132);
            this.label5.Name = "label5";
            this.label5.Text = "Valor:";
            // 
            // txt_valor
            // 
            this.txt_valor.Location = new System.Drawing.Point(125, 129);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new System.Drawing.Size(120, 20);
            this.txt_valor.TabIndex = 4;
            this.txt_valor.Properties.IsFloatValue = true;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 160);
            this.label6.Name = "label6";
            this.label6.Text = "Condição Pagto:";
            // 
            // lk_condicao
            // 
            this.lk_condicao.Location = new System.Drawing.Point(125, 157);
            this.lk_condicao.Name = "lk_condicao";
            this.lk_condicao.Size = new System.Drawing.Size(240, 20);
            this.lk_condicao.TabIndex = 5;
            this.lk_condicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 188);
            this.label7.Name = "label7";
            this.label7.Text = "Parcelas:";
            // 
            // txt_parcelas
            // 
            this.txt_parcelas.Location = new System.Drawing.Point(125, 185);
            this.txt_parcelas.Name = "txt_parcelas";
            this.txt_parcelas.Size = new System.Drawing.Size(80, 20);
            this.txt_parcelas.TabIndex = 6;
            this.txt_parcelas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(15, 216);
            this.label8.Name = "label8";
            this.label8.Text = "Centro de Custo:";
            // 
            // lk_ccusto
            // 
            this.lk_ccusto.Location = new System.Drawing.Point(125, 213);
            this.lk_ccusto.Name = "lk_ccusto";
            this.lk_ccusto.Size = new System.Drawing.Size(240, 20);
            this.lk_ccusto.TabIndex = 7;
            this.lk_ccusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 244);
            this.label9.Name = "label9";
            this.label9.Text = "Observação:";
            // 
            // txt_obs
            // 
            this.txt_obs.Location = new System.Drawing.Point(125, 241);
            this.txt_obs.Name = "txt_obs";
            this.txt_obs.Size = new System.Drawing.Size(340, 20);
            this.txt_obs.TabIndex = 8;
            this.txt_obs.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_obs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Cadastro_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cb_tipo);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.lk_clifor);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txt_nrdoc);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.txt_emissao);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txt_valor);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.lk_condicao);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.txt_parcelas);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.lk_ccusto);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Controls.Add(this.txt_obs);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(479, 279);
            // 
            // LanContas_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 342);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "LanContas_Cadastro";
            this.Text = "Lançamento de Conta";
            this.Load += new System.EventHandler(this.LanContas_Cadastro_Load);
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
