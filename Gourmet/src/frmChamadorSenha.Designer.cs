namespace Gourmet
{
    partial class frmChamadorSenha
    {
        private System.ComponentModel.IContainer components = null;

        private userControlPainel painel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_senha;
        private DevExpress.XtraEditors.SimpleButton bt_chamar;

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
            this.painel = new userControlPainel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_senha = new DevExpress.XtraEditors.TextEdit();
            this.bt_chamar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painel
            // 
            this.painel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painel.Name = "painel";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Senha:";
            // 
            // txt_senha
            // 
            this.txt_senha.Location = new System.Drawing.Point(70, 17);
            this.txt_senha.Name = "txt_senha";
            this.txt_senha.Properties.Mask.EditMask = "000";
            this.txt_senha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_senha.Size = new System.Drawing.Size(100, 20);
            this.txt_senha.TabIndex = 0;
            this.txt_senha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_senha_KeyDown);
            // 
            // bt_chamar
            // 
            this.bt_chamar.Location = new System.Drawing.Point(180, 12);
            this.bt_chamar.Name = "bt_chamar";
            this.bt_chamar.Size = new System.Drawing.Size(120, 30);
            this.bt_chamar.Text = "Chamar (Enter)";
            this.bt_chamar.Click += new System.EventHandler(this.bt_chamar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_senha);
            this.panelControl1.Controls.Add(this.bt_chamar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1164, 56);
            // 
            // frmChamadorSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 717);
            this.Controls.Add(this.painel);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmChamadorSenha";
            this.Text = "Painel de Senhas";
            this.Load += new System.EventHandler(this.frmChamadorSenha_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
