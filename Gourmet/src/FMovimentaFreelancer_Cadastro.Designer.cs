namespace Gourmet
{
    partial class FMovimentaFreelancer_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_clifor;
        private DevExpress.XtraEditors.TextEdit txtDsClifor;
        private DevExpress.XtraEditors.SimpleButton bt_buscaClifor;
        private DevExpress.XtraEditors.DateEdit dt_entrada;
        private DevExpress.XtraEditors.DateEdit dt_saida;
        private DevExpress.XtraEditors.SpinEdit vl_outros;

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
            this.txt_clifor = new DevExpress.XtraEditors.TextEdit();
            this.txtDsClifor = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaClifor = new DevExpress.XtraEditors.SimpleButton();
            this.dt_entrada = new DevExpress.XtraEditors.DateEdit();
            this.dt_saida = new DevExpress.XtraEditors.DateEdit();
            this.vl_outros = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.txt_clifor);
            this.panelControl1.Controls.Add(this.txtDsClifor);
            this.panelControl1.Controls.Add(this.bt_buscaClifor);
            this.panelControl1.Controls.Add(this.dt_entrada);
            this.panelControl1.Controls.Add(this.dt_saida);
            this.panelControl1.Controls.Add(this.vl_outros);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Text = "Colaborador:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 47);
            this.label2.Text = "Entrada:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 47);
            this.label3.Text = "Saída:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 73);
            this.label4.Text = "Outros:";
            // 
            // txt_clifor
            // 
            this.txt_clifor.Location = new System.Drawing.Point(86, 18);
            this.txt_clifor.Name = "txt_clifor";
            this.txt_clifor.Size = new System.Drawing.Size(60, 20);
            this.txt_clifor.TabIndex = 0;
            this.txt_clifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMovimentaFreelancer_Cadastro_KeyDown);
            this.txt_clifor.Leave += new System.EventHandler(this.txt_clifor_Leave);
            // 
            // bt_buscaClifor
            // 
            this.bt_buscaClifor.Location = new System.Drawing.Point(148, 17);
            this.bt_buscaClifor.Name = "bt_buscaClifor";
            this.bt_buscaClifor.Size = new System.Drawing.Size(24, 22);
            this.bt_buscaClifor.TabIndex = 1;
            this.bt_buscaClifor.Text = "...";
            this.bt_buscaClifor.Click += new System.EventHandler(this.bt_buscaClifor_Click);
            // 
            // txtDsClifor
            // 
            this.txtDsClifor.Enabled = false;
            this.txtDsClifor.Location = new System.Drawing.Point(176, 18);
            this.txtDsClifor.Name = "txtDsClifor";
            this.txtDsClifor.Size = new System.Drawing.Size(278, 20);
            this.txtDsClifor.TabIndex = 2;
            // 
            // dt_entrada
            // 
            this.dt_entrada.Location = new System.Drawing.Point(86, 44);
            this.dt_entrada.Name = "dt_entrada";
            this.dt_entrada.Size = new System.Drawing.Size(130, 20);
            this.dt_entrada.TabIndex = 3;
            this.dt_entrada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMovimentaFreelancer_Cadastro_KeyDown);
            // 
            // dt_saida
            // 
            this.dt_saida.Location = new System.Drawing.Point(284, 44);
            this.dt_saida.Name = "dt_saida";
            this.dt_saida.Size = new System.Drawing.Size(130, 20);
            this.dt_saida.TabIndex = 4;
            this.dt_saida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMovimentaFreelancer_Cadastro_KeyDown);
            // 
            // vl_outros
            // 
            this.vl_outros.Location = new System.Drawing.Point(86, 70);
            this.vl_outros.Name = "vl_outros";
            this.vl_outros.Properties.IsFloatValue = true;
            this.vl_outros.Size = new System.Drawing.Size(100, 20);
            this.vl_outros.TabIndex = 5;
            this.vl_outros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMovimentaFreelancer_Cadastro_KeyDown);
            // 
            // FMovimentaFreelancer_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 180);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FMovimentaFreelancer_Cadastro";
            this.Text = "Lançamento de Freelancer";
            this.Load += new System.EventHandler(this.FMovimentaFreelancer_Cadastro_Load);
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
