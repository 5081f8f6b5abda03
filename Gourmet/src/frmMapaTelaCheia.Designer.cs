namespace Gourmet {
    partial class frmMapaTelaCheia {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapaTelaCheia));
            this.btnImprimirRota = new DevExpress.XtraEditors.SimpleButton();
            this.webMapaLocaisTelaCheia = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(1081, 69);
            // 
            // btnImprimirRota
            // 
            this.btnImprimirRota.Location = new System.Drawing.Point(10, 80);
            this.btnImprimirRota.Name = "btnImprimirRota";
            this.btnImprimirRota.Size = new System.Drawing.Size(59, 23);
            this.btnImprimirRota.TabIndex = 78;
            this.btnImprimirRota.Text = "Imprimir";
            this.btnImprimirRota.Click += new System.EventHandler(this.btnImprimirRota_Click);
            // 
            // webMapaLocaisTelaCheia
            // 
            this.webMapaLocaisTelaCheia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webMapaLocaisTelaCheia.Location = new System.Drawing.Point(0, 0);
            this.webMapaLocaisTelaCheia.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMapaLocaisTelaCheia.Name = "webMapaLocaisTelaCheia";
            this.webMapaLocaisTelaCheia.ScriptErrorsSuppressed = true;
            this.webMapaLocaisTelaCheia.ScrollBarsEnabled = false;
            this.webMapaLocaisTelaCheia.Size = new System.Drawing.Size(1081, 547);
            this.webMapaLocaisTelaCheia.TabIndex = 79;
            // 
            // frmMapaTelaCheia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 547);
            this.Controls.Add(this.btnImprimirRota);
            this.Controls.Add(this.webMapaLocaisTelaCheia);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMapaTelaCheia.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.Name = "frmMapaTelaCheia";
            this.Text = "Mapa Tela Cheia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMapaTelaCheia_Load);
            this.Controls.SetChildIndex(this.webMapaLocaisTelaCheia, 0);
            this.Controls.SetChildIndex(this.btnImprimirRota, 0);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        internal DevExpress.XtraEditors.SimpleButton btnImprimirRota;
        private System.Windows.Forms.WebBrowser webMapaLocaisTelaCheia;
    }
}
