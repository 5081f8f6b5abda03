namespace Gourmet
{
    partial class FBalanca_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_porta;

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
            this.txt_porta = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Porta:";
            // 
            // txt_porta
            // 
            this.txt_porta.Location = new System.Drawing.Point(125, 17);
            this.txt_porta.Name = "txt_porta";
            this.txt_porta.Size = new System.Drawing.Size(200, 20);
            this.txt_porta.TabIndex = 0;
            this.txt_porta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_porta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FBalanca_Cadastro_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_porta);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(479, 55);
            // 
            // FBalanca_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 118);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FBalanca_Cadastro";
            this.Text = "Configuração da Balança";
            this.Load += new System.EventHandler(this.FBalanca_Cadastro_Load);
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
