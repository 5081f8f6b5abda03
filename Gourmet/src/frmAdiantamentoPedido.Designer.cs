namespace Gourmet
{
    partial class frmAdiantamentoPedido
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraEditors.LabelControl lbSubtotal;
        private DevExpress.XtraEditors.LabelControl lbForma;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.LookUpEdit cb_formapgto;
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
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lbSubtotal = new DevExpress.XtraEditors.LabelControl();
            this.lbForma = new DevExpress.XtraEditors.LabelControl();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.cb_formapgto = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_formapgto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbTitulo.Location = new System.Drawing.Point(12, 12);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(360, 20);
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Location = new System.Drawing.Point(12, 40);
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Size = new System.Drawing.Size(360, 16);
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(12, 64);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.txtValor.Properties.Mask.EditMask = "n2";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValor.Size = new System.Drawing.Size(360, 40);
            this.txtValor.TabIndex = 0;
            // 
            // lbForma
            // 
            this.lbForma.Location = new System.Drawing.Point(12, 114);
            this.lbForma.Name = "lbForma";
            this.lbForma.Size = new System.Drawing.Size(360, 16);
            this.lbForma.Text = "Forma de pagamento:";
            // 
            // cb_formapgto
            // 
            this.cb_formapgto.Location = new System.Drawing.Point(12, 134);
            this.cb_formapgto.Name = "cb_formapgto";
            this.cb_formapgto.Size = new System.Drawing.Size(360, 24);
            this.cb_formapgto.TabIndex = 1;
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
            this.buttonPanel.Size = new System.Drawing.Size(384, 68);
            this.buttonPanel.TabIndex = 2;
            // 
            // frmAdiantamentoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 240);
            this.ControlBox = false;
            this.Controls.Add(this.cb_formapgto);
            this.Controls.Add(this.lbForma);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lbSubtotal);
            this.Controls.Add(this.lbTitulo);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmAdiantamentoPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adiantamento";
            this.Load += new System.EventHandler(this.frmAdiantamentoPedido_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdiantamentoPedido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_formapgto.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
