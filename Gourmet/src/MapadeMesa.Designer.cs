namespace Gourmet
{
    partial class MapadeMesa
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TileControl tileMesas;
        private DevExpress.XtraEditors.TileGroup Grupo_Mesas;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btSair;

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
            this.tileMesas = new DevExpress.XtraEditors.TileControl();
            this.Grupo_Mesas = new DevExpress.XtraEditors.TileGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileMesas
            // 
            this.tileMesas.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            this.tileMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileMesas.Groups.Add(this.Grupo_Mesas);
            this.tileMesas.ItemSize = 110;
            this.tileMesas.Name = "tileMesas";
            // 
            // Grupo_Mesas
            // 
            this.Grupo_Mesas.Name = "Grupo_Mesas";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 14);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "MAPA DE MESAS";
            // 
            // btAtualizar
            // 
            this.btAtualizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btAtualizar.Location = new System.Drawing.Point(660, 12);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(110, 32);
            this.btAtualizar.Text = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btSair.Location = new System.Drawing.Point(776, 12);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(110, 32);
            this.btSair.Text = "Sair (Esc)";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblTitulo);
            this.panelControl1.Controls.Add(this.btAtualizar);
            this.panelControl1.Controls.Add(this.btSair);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 56);
            // 
            // MapadeMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tileMesas);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "MapadeMesa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mapa de Mesas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MapadeMesa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MapadeMesa_KeyDown);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
