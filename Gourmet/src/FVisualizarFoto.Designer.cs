namespace Gourmet
{
    partial class FVisualizarFoto
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit pe_foto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bt_selecionar;
        private DevExpress.XtraEditors.SimpleButton bt_confirmar;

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
            this.pe_foto = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bt_selecionar = new DevExpress.XtraEditors.SimpleButton();
            this.bt_confirmar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pe_foto
            // 
            this.pe_foto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pe_foto.Name = "pe_foto";
            this.pe_foto.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bt_selecionar);
            this.panelControl1.Controls.Add(this.bt_confirmar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(400, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // bt_selecionar
            // 
            this.bt_selecionar.Location = new System.Drawing.Point(12, 10);
            this.bt_selecionar.Name = "bt_selecionar";
            this.bt_selecionar.Size = new System.Drawing.Size(110, 24);
            this.bt_selecionar.TabIndex = 0;
            this.bt_selecionar.Text = "Selecionar Foto";
            this.bt_selecionar.Click += new System.EventHandler(this.bt_selecionar_Click);
            // 
            // bt_confirmar
            // 
            this.bt_confirmar.Location = new System.Drawing.Point(278, 10);
            this.bt_confirmar.Name = "bt_confirmar";
            this.bt_confirmar.Size = new System.Drawing.Size(110, 24);
            this.bt_confirmar.TabIndex = 1;
            this.bt_confirmar.Text = "Confirmar";
            this.bt_confirmar.Click += new System.EventHandler(this.bt_confirmar_Click);
            // 
            // FVisualizarFoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.pe_foto);
            this.Controls.Add(this.panelControl1);
            this.Name = "FVisualizarFoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Foto";
            this.Load += new System.EventHandler(this.FVisualizarFoto_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
