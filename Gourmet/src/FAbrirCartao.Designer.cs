namespace Gourmet
{
    partial class FAbrirCartao
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblIDC;
        private DevExpress.XtraEditors.TextEdit txt_NrCartao;
        private DevExpress.XtraEditors.LabelControl lbltxt_NrCartao;
        private DevExpress.XtraEditors.TextEdit txt_CPF;
        private DevExpress.XtraEditors.LabelControl lbltxt_CPF;
        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;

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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblIDC = new System.Windows.Forms.Label();
            this.txt_NrCartao = new DevExpress.XtraEditors.TextEdit();
            this.lbltxt_NrCartao = new DevExpress.XtraEditors.LabelControl();
            this.txt_CPF = new DevExpress.XtraEditors.TextEdit();
            this.lbltxt_CPF = new DevExpress.XtraEditors.LabelControl();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            this.panel2.Controls.Add(this.lblIDC);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(12, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(895, 270);
            // 
            // lblIDC
            // 
            this.lblIDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lblIDC.ForeColor = System.Drawing.Color.White;
            this.lblIDC.Location = new System.Drawing.Point(21, 7);
            this.lblIDC.Name = "lblIDC";
            this.lblIDC.Size = new System.Drawing.Size(851, 37);
            this.lblIDC.Text = ">>ABRIR CARTÃO<<";
            this.lblIDC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.panel1.Controls.Add(this.lbltxt_NrCartao);
            this.panel1.Controls.Add(this.txt_NrCartao);
            this.panel1.Controls.Add(this.lbltxt_CPF);
            this.panel1.Controls.Add(this.txt_CPF);
            this.panel1.Location = new System.Drawing.Point(21, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 200);
            // 
            // lbltxt_NrCartao
            // 
            this.lbltxt_NrCartao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lbltxt_NrCartao.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbltxt_NrCartao.Appearance.Options.UseFont = true;
            this.lbltxt_NrCartao.Appearance.Options.UseForeColor = true;
            this.lbltxt_NrCartao.Location = new System.Drawing.Point(40, 38);
            this.lbltxt_NrCartao.Name = "lbltxt_NrCartao";
            this.lbltxt_NrCartao.Text = "CARTÃO.:";
            // 
            // txt_NrCartao
            // 
            this.txt_NrCartao.Location = new System.Drawing.Point(226, 30);
            this.txt_NrCartao.Name = "txt_NrCartao";
            this.txt_NrCartao.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.txt_NrCartao.Properties.Appearance.Options.UseFont = true;
            this.txt_NrCartao.Properties.Mask.EditMask = "0000";
            this.txt_NrCartao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_NrCartao.Size = new System.Drawing.Size(567, 48);
            this.txt_NrCartao.TabIndex = 1;
            this.txt_NrCartao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_NrCartao_KeyDown);
            // 
            // lbltxt_CPF
            // 
            this.lbltxt_CPF.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lbltxt_CPF.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbltxt_CPF.Appearance.Options.UseFont = true;
            this.lbltxt_CPF.Appearance.Options.UseForeColor = true;
            this.lbltxt_CPF.Location = new System.Drawing.Point(40, 108);
            this.lbltxt_CPF.Name = "lbltxt_CPF";
            this.lbltxt_CPF.Text = "CPF.:";
            // 
            // txt_CPF
            // 
            this.txt_CPF.Location = new System.Drawing.Point(226, 100);
            this.txt_CPF.Name = "txt_CPF";
            this.txt_CPF.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.txt_CPF.Properties.Appearance.Options.UseFont = true;
            this.txt_CPF.Size = new System.Drawing.Size(567, 48);
            this.txt_CPF.TabIndex = 2;
            this.txt_CPF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CPF_KeyDown);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Gravar (F2)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Sair (Esc)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "2", -1, false)});
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(919, 68);
            this.buttonPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.buttonPanel_ButtonClick);
            // 
            // FAbrirCartao
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 360);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FAbrirCartao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FAbrirCartao_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
