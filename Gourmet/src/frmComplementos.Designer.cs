namespace Gourmet
{
    partial class frmComplementos
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbProduto;
        private System.Windows.Forms.CheckedListBox clbOpcoes;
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
            this.lbProduto = new DevExpress.XtraEditors.LabelControl();
            this.clbOpcoes = new System.Windows.Forms.CheckedListBox();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.SuspendLayout();
            // 
            // lbProduto
            // 
            this.lbProduto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbProduto.Location = new System.Drawing.Point(12, 12);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.Size = new System.Drawing.Size(420, 20);
            // 
            // clbOpcoes
            // 
            this.clbOpcoes.CheckOnClick = true;
            this.clbOpcoes.Font = new System.Drawing.Font("Tahoma", 12F);
            this.clbOpcoes.Location = new System.Drawing.Point(12, 40);
            this.clbOpcoes.Name = "clbOpcoes";
            this.clbOpcoes.Size = new System.Drawing.Size(420, 300);
            this.clbOpcoes.TabIndex = 0;
            this.clbOpcoes.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbOpcoes_ItemCheck);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Confirma", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Cancela", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "1", -1, false)});
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(444, 68);
            this.buttonPanel.TabIndex = 1;
            // 
            // frmComplementos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 420);
            this.ControlBox = false;
            this.Controls.Add(this.clbOpcoes);
            this.Controls.Add(this.lbProduto);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmComplementos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Complementos";
            this.Load += new System.EventHandler(this.frmComplementos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmComplementos_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
