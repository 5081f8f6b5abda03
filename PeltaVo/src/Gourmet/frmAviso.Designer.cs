namespace Gourmet
{
    partial class frmAviso
    {
        private DevExpress.XtraEditors.LabelControl lblMensagem1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblDias;
        private DevExpress.XtraEditors.SimpleButton btnRenovar;
        private DevExpress.XtraEditors.LabelControl lblMensagem2;
        private System.Windows.Forms.Panel pnlCabecalho;
        private DevExpress.XtraEditors.LabelControl lblTipoLicenca;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarregar;
        private System.Windows.Forms.Panel panel1;

        private void InitializeComponent()
        {
            this.lblMensagem2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRenovar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagem1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDias = new DevExpress.XtraEditors.LabelControl();
            this.pnlCabecalho = new System.Windows.Forms.Panel();
            this.lblTipoLicenca = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCarregar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pnlCabecalho.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarregar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMensagem2
            // 
            this.lblMensagem2.AllowHtmlString = true;
            this.lblMensagem2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMensagem2.Appearance.Options.UseFont = true;
            this.lblMensagem2.Appearance.Options.UseForeColor = true;
            this.lblMensagem2.Appearance.Options.UseTextOptions = true;
            this.lblMensagem2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMensagem2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblMensagem2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMensagem2.Location = new System.Drawing.Point(0, 812);
            this.lblMensagem2.Name = "lblMensagem2";
            this.lblMensagem2.Size = new System.Drawing.Size(689, 51);
            this.lblMensagem2.TabIndex = 5;
            this.lblMensagem2.Text = "msg2";
            // 
            // btnRenovar
            // 
            this.btnRenovar.Appearance.BackColor = System.Drawing.Color.LimeGreen;
            this.btnRenovar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnRenovar.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRenovar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRenovar.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnRenovar.Appearance.Options.UseBackColor = true;
            this.btnRenovar.Appearance.Options.UseBorderColor = true;
            this.btnRenovar.Appearance.Options.UseFont = true;
            this.btnRenovar.Appearance.Options.UseForeColor = true;
            this.btnRenovar.AppearanceHovered.BackColor = System.Drawing.Color.ForestGreen;
            this.btnRenovar.AppearanceHovered.Options.UseBackColor = true;
            this.btnRenovar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnRenovar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRenovar.Location = new System.Drawing.Point(201, 41);
            this.btnRenovar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnRenovar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRenovar.LookAndFeel.UseWindowsXPTheme = true;
            this.btnRenovar.Name = "btnRenovar";
            this.btnRenovar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnRenovar.Size = new System.Drawing.Size(311, 80);
            this.btnRenovar.TabIndex = 4;
            this.btnRenovar.Text = ">> SAIR <<";
            this.btnRenovar.Click += new System.EventHandler(this.btnRenovar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 677);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(677, 57);
            this.labelControl4.TabIndex = 3;
            // 
            // lblMensagem1
            // 
            this.lblMensagem1.AllowHtmlString = true;
            this.lblMensagem1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMensagem1.Appearance.Options.UseFont = true;
            this.lblMensagem1.Appearance.Options.UseForeColor = true;
            this.lblMensagem1.Appearance.Options.UseTextOptions = true;
            this.lblMensagem1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMensagem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblMensagem1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMensagem1.Location = new System.Drawing.Point(12, 752);
            this.lblMensagem1.Name = "lblMensagem1";
            this.lblMensagem1.Size = new System.Drawing.Size(689, 54);
            this.lblMensagem1.TabIndex = 2;
            this.lblMensagem1.Text = "msg1";
            // 
            // lblDias
            // 
            this.lblDias.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDias.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDias.Appearance.Options.UseFont = true;
            this.lblDias.Appearance.Options.UseForeColor = true;
            this.lblDias.Appearance.Options.UseImage = true;
            this.lblDias.Appearance.Options.UseTextOptions = true;
            this.lblDias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblDias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDias.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDias.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDias.Location = new System.Drawing.Point(0, 0);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(713, 61);
            this.lblDias.TabIndex = 0;
            this.lblDias.Text = "PeltaVo - Sistemas";
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.BackColor = System.Drawing.Color.Red;
            this.pnlCabecalho.Controls.Add(this.lblTipoLicenca);
            this.pnlCabecalho.Controls.Add(this.lblDias);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(713, 101);
            this.pnlCabecalho.TabIndex = 8;
            // 
            // lblTipoLicenca
            // 
            this.lblTipoLicenca.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoLicenca.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTipoLicenca.Appearance.Options.UseFont = true;
            this.lblTipoLicenca.Appearance.Options.UseForeColor = true;
            this.lblTipoLicenca.Appearance.Options.UseTextOptions = true;
            this.lblTipoLicenca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTipoLicenca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoLicenca.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTipoLicenca.Location = new System.Drawing.Point(0, 61);
            this.lblTipoLicenca.Name = "lblTipoLicenca";
            this.lblTipoLicenca.Size = new System.Drawing.Size(713, 30);
            this.lblTipoLicenca.TabIndex = 1;
            this.lblTipoLicenca.Text = "Informe ao GESTOR o erro.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnRenovar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 101);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 166);
            this.panel1.TabIndex = 14;
            // 
            // pbCarregar
            // 
            this.pbCarregar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbCarregar.EditValue = "";
            this.pbCarregar.Location = new System.Drawing.Point(0, 267);
            this.pbCarregar.Name = "pbCarregar";
            this.pbCarregar.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.pbCarregar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarregar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.pbCarregar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbCarregar.Properties.EndColor = System.Drawing.SystemColors.Desktop;
            this.pbCarregar.Properties.LookAndFeel.SkinName = "Office 2016 Dark";
            this.pbCarregar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pbCarregar.Properties.MarqueeAnimationSpeed = 70;
            this.pbCarregar.Properties.StartColor = System.Drawing.SystemColors.Desktop;
            this.pbCarregar.Size = new System.Drawing.Size(713, 32);
            this.pbCarregar.TabIndex = 15;
            // 
            // frmAviso
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 299);
            this.ControlBox = false;
            this.Controls.Add(this.pbCarregar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlCabecalho);
            this.Controls.Add(this.lblMensagem2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lblMensagem1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAviso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAvisoExpiracao_Load);
            this.pnlCabecalho.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarregar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
