namespace Gourmet
{
    partial class FMesa_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_nrMesa;
        private DevExpress.XtraEditors.LookUpEdit cb_ambiente;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private DevExpress.XtraEditors.CheckEdit cb_virtual;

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
            this.txt_nrMesa = new DevExpress.XtraEditors.TextEdit();
            this.cb_ambiente = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.cb_virtual = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txt_nrMesa);
            this.panelControl1.Controls.Add(this.cb_ambiente);
            this.panelControl1.Controls.Add(this.cb_ativo);
            this.panelControl1.Controls.Add(this.cb_virtual);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 21);
            this.label1.Text = "Mesa:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 47);
            this.label2.Text = "Ambiente:";
            // 
            // txt_nrMesa
            // 
            this.txt_nrMesa.Location = new System.Drawing.Point(86, 18);
            this.txt_nrMesa.Name = "txt_nrMesa";
            this.txt_nrMesa.Properties.MaxLength = 20;
            this.txt_nrMesa.Size = new System.Drawing.Size(80, 20);
            this.txt_nrMesa.TabIndex = 0;
            this.txt_nrMesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMesa_Cadastro_KeyDown);
            // 
            // cb_ambiente
            // 
            this.cb_ambiente.Location = new System.Drawing.Point(86, 44);
            this.cb_ambiente.Name = "cb_ambiente";
            this.cb_ambiente.Properties.DisplayMember = "DS_AMBIENTE";
            this.cb_ambiente.Properties.ValueMember = "CD_AMBIENTE";
            this.cb_ambiente.Size = new System.Drawing.Size(250, 20);
            this.cb_ambiente.TabIndex = 1;
            this.cb_ambiente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMesa_Cadastro_KeyDown);
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(350, 18);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(80, 19);
            this.cb_ativo.TabIndex = 2;
            // 
            // cb_virtual
            // 
            this.cb_virtual.Location = new System.Drawing.Point(350, 44);
            this.cb_virtual.Name = "cb_virtual";
            this.cb_virtual.Properties.Caption = "Virtual";
            this.cb_virtual.Size = new System.Drawing.Size(80, 19);
            this.cb_virtual.TabIndex = 3;
            // 
            // FMesa_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 160);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FMesa_Cadastro";
            this.Text = "Cadastro de Mesa";
            this.Load += new System.EventHandler(this.FMesa_Cadastro_Load);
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
