namespace Gourmet
{
    partial class userControlPainel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPainel = new DevExpress.XtraEditors.PanelControl();
            this.tableSenha = new System.Windows.Forms.TableLayoutPanel();
            this.ptbPos3 = new System.Windows.Forms.PictureBox();
            this.ptbPos2 = new System.Windows.Forms.PictureBox();
            this.ptbPos1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ptbSenha = new System.Windows.Forms.PictureBox();
            this.tableUltimaSenhas = new System.Windows.Forms.TableLayoutPanel();
            this.lblHistorico = new System.Windows.Forms.Label();
            this.tmr_EmitirVoz = new System.Windows.Forms.Timer(this.components);
            this.tmr_EmitirVoz1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPainel)).BeginInit();
            this.pnlPainel.SuspendLayout();
            this.tableSenha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbPos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbPos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbPos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSenha)).BeginInit();
            this.tableUltimaSenhas.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPainel
            // 
            this.pnlPainel.Appearance.BackColor = System.Drawing.Color.Black;
            this.pnlPainel.Appearance.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.pnlPainel.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlPainel.Appearance.Options.UseBackColor = true;
            this.pnlPainel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPainel.Controls.Add(this.label2);
            this.pnlPainel.Controls.Add(this.tableSenha);
            this.pnlPainel.Controls.Add(this.ptbSenha);
            this.pnlPainel.Controls.Add(this.tableUltimaSenhas);
            this.pnlPainel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPainel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlPainel.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlPainel.Location = new System.Drawing.Point(0, 0);
            this.pnlPainel.Name = "pnlPainel";
            this.pnlPainel.Size = new System.Drawing.Size(1164, 661);
            this.pnlPainel.TabIndex = 1;
            // 
            // tableSenha
            // 
            this.tableSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableSenha.BackColor = System.Drawing.Color.Transparent;
            this.tableSenha.ColumnCount = 3;
            this.tableSenha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableSenha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableSenha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableSenha.Controls.Add(this.ptbPos3, 0, 0);
            this.tableSenha.Controls.Add(this.ptbPos2, 0, 0);
            this.tableSenha.Controls.Add(this.ptbPos1, 0, 0);
            this.tableSenha.Location = new System.Drawing.Point(153, 154);
            this.tableSenha.Name = "tableSenha";
            this.tableSenha.RowCount = 1;
            this.tableSenha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSenha.Size = new System.Drawing.Size(852, 384);
            this.tableSenha.TabIndex = 0;
            this.tableSenha.Visible = false;
            // 
            // ptbPos3
            // 
            this.ptbPos3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptbPos3.Image = global::Gourmet.Properties.Resources.n9;
            this.ptbPos3.Location = new System.Drawing.Point(569, 3);
            this.ptbPos3.Name = "ptbPos3";
            this.ptbPos3.Size = new System.Drawing.Size(280, 378);
            this.ptbPos3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbPos3.TabIndex = 2;
            this.ptbPos3.TabStop = false;
            // 
            // ptbPos2
            // 
            this.ptbPos2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptbPos2.Image = global::Gourmet.Properties.Resources.n9;
            this.ptbPos2.Location = new System.Drawing.Point(286, 3);
            this.ptbPos2.Name = "ptbPos2";
            this.ptbPos2.Size = new System.Drawing.Size(277, 378);
            this.ptbPos2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbPos2.TabIndex = 1;
            this.ptbPos2.TabStop = false;
            // 
            // ptbPos1
            // 
            this.ptbPos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptbPos1.Image = global::Gourmet.Properties.Resources.n9;
            this.ptbPos1.Location = new System.Drawing.Point(3, 3);
            this.ptbPos1.Name = "ptbPos1";
            this.ptbPos1.Size = new System.Drawing.Size(277, 378);
            this.ptbPos1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbPos1.TabIndex = 0;
            this.ptbPos1.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 530);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1164, 32);
            this.label2.TabIndex = 0;
            this.label2.Text = "ÚLTIMAS SENHAS:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ptbSenha
            // 
            this.ptbSenha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptbSenha.BackColor = System.Drawing.Color.Transparent;
            this.ptbSenha.Image = global::Gourmet.Properties.Resources.ns;
            this.ptbSenha.Location = new System.Drawing.Point(3, 23);
            this.ptbSenha.MaximumSize = new System.Drawing.Size(3200, 129);
            this.ptbSenha.Name = "ptbSenha";
            this.ptbSenha.Size = new System.Drawing.Size(1158, 129);
            this.ptbSenha.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbSenha.TabIndex = 1;
            this.ptbSenha.TabStop = false;
            this.ptbSenha.Visible = false;
            // 
            // tableUltimaSenhas
            // 
            this.tableUltimaSenhas.BackColor = System.Drawing.Color.Transparent;
            this.tableUltimaSenhas.ColumnCount = 1;
            this.tableUltimaSenhas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.23975F));
            this.tableUltimaSenhas.Controls.Add(this.lblHistorico, 0, 0);
            this.tableUltimaSenhas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUltimaSenhas.Location = new System.Drawing.Point(0, 562);
            this.tableUltimaSenhas.Name = "tableUltimaSenhas";
            this.tableUltimaSenhas.RowCount = 1;
            this.tableUltimaSenhas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableUltimaSenhas.Size = new System.Drawing.Size(1164, 99);
            this.tableUltimaSenhas.TabIndex = 0;
            // 
            // lblHistorico
            // 
            this.lblHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHistorico.Font = new System.Drawing.Font("Tahoma", 65.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistorico.ForeColor = System.Drawing.Color.White;
            this.lblHistorico.Location = new System.Drawing.Point(3, 0);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(1158, 99);
            this.lblHistorico.TabIndex = 0;
            this.lblHistorico.Text = "000 - 000 - 000";
            this.lblHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmr_EmitirVoz
            // 
            this.tmr_EmitirVoz.Interval = 800;
            this.tmr_EmitirVoz.Tick += new System.EventHandler(this.tmr_EmitirVoz_Tick);
            // 
            // tmr_EmitirVoz1
            // 
            this.tmr_EmitirVoz1.Interval = 1500;
            this.tmr_EmitirVoz1.Tick += new System.EventHandler(this.tmr_EmitirVoz1_Tick);
            // 
            // userControlPainel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPainel);
            this.Name = "userControlPainel";
            this.Size = new System.Drawing.Size(1164, 661);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPainel)).EndInit();
            this.pnlPainel.ResumeLayout(false);
            this.tableSenha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbPos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbPos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbPos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSenha)).EndInit();
            this.tableUltimaSenhas.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public DevExpress.XtraEditors.PanelControl pnlPainel;
        private System.Windows.Forms.PictureBox ptbPos1;
        private System.Windows.Forms.PictureBox ptbPos2;
        private System.Windows.Forms.PictureBox ptbPos3;
        private System.Windows.Forms.PictureBox ptbSenha;
        private System.Windows.Forms.TableLayoutPanel tableSenha;
        private System.Windows.Forms.Timer tmr_EmitirVoz;
        private System.Windows.Forms.Timer tmr_EmitirVoz1;
        private System.Windows.Forms.TableLayoutPanel tableUltimaSenhas;
        private System.Windows.Forms.Label lblHistorico;
        private System.Windows.Forms.Label label2;
    }
}
