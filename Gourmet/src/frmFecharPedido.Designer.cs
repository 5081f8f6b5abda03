namespace Gourmet
{
    partial class frmFecharPedido
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbConta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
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
            this.lbConta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_formapgto = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.cb_formapgto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbConta
            // 
            this.lbConta.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbConta.Location = new System.Drawing.Point(12, 12);
            this.lbConta.Name = "lbConta";
            this.lbConta.Size = new System.Drawing.Size(360, 24);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "TOTAL A PAGAR:";
            // 
            // lbTotal
            // 
            this.lbTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.lbTotal.Location = new System.Drawing.Point(12, 70);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(360, 40);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Forma de Pagamento:";
            // 
            // cb_formapgto
            // 
            this.cb_formapgto.Location = new System.Drawing.Point(12, 144);
            this.cb_formapgto.Name = "cb_formapgto";
            this.cb_formapgto.Size = new System.Drawing.Size(360, 24);
            this.cb_formapgto.TabIndex = 0;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Confirmar (F4)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Cancelar (Esc)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "1", -1, false)});
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(384, 68);
            this.buttonPanel.TabIndex = 1;
            // 
            // frmFecharPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 260);
            this.ControlBox = false;
            this.Controls.Add(this.cb_formapgto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbConta);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmFecharPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fechar Pedido";
            this.Load += new System.EventHandler(this.frmFecharPedido_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFecharPedido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cb_formapgto.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
