/*
 * A modal prompt for a master password, entered on an on-screen digit keypad or the keyboard. Load
 * reads the stored password from the application settings into senhaMaster. Digit buttons append
 * to txtSenha and LIMPAR removes its last character. Confirm, or Enter in the box, runs AfterOK,
 * which sets DialogResult to OK and closes only when the input matches.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using FormPadrao;
using Gourmet.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gourmet
{
    public class FLiberarAcessoAdm : FPadrao
    {

        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl3;
        private TransparentControl transparentControl1;
        private SimpleButton bt03;
        private SimpleButton bt09;
        private SimpleButton btDel;
        private SimpleButton bt01;
        private SimpleButton bt08;
        private SimpleButton bt06;
        private SimpleButton bt04;
        private SimpleButton bt02;
        private SimpleButton bt05;
        private SimpleButton bt00;
        private SimpleButton bt07;
        private TextBox txtSenha;
        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;
        /// <summary>
        /// Holds the stored password after Load runs; until then it stays empty.
        /// </summary>
        private string senhaMaster = "";

          /// <summary>
          /// Required designer variable.
          /// </summary>
          private System.ComponentModel.IContainer components = null;

          public FLiberarAcessoAdm()
          {
              InitializeComponent();

              // Enables double-buffered, user-painted drawing; UpdateStyles then applies the new
              // styles to the existing window.
              this.SetStyle(ControlStyles.ContainerControl |
                            ControlStyles.UserPaint |
                            ControlStyles.ResizeRedraw | 
                            ControlStyles.SupportsTransparentBackColor |
                            ControlStyles.AllPaintingInWmPaint |
                            ControlStyles.DoubleBuffer |
                            ControlStyles.OptimizedDoubleBuffer, true);

              UpdateStyles();

              // The panel's handler is wired here rather than in InitializeComponent.
              buttonPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(ButtonPanel_ButtonClick); 
          }

          protected override CreateParams CreateParams
          {               
               get 
               {
                    CreateParams cp = base.CreateParams;                    
                    // ORs an extended window-style flag into the base value, so the flags the base
                    // already set are kept.
                    cp.ExStyle |= 0x02000000;
                    return cp;
               }
          }

          private void AfterOK()
          {
               // Trimmed empty input is rejected before any comparison.
               if (txtSenha.Text.Trim().Length <= 0)
                    throw new Exception("Informe a senha!");
               
               // txtSenha uses CharacterCasing.Upper, so the stored value is uppercased to match:
               // stored "ab12" and typed "ab12" both compare as "AB12". Only the input is trimmed.
               if (txtSenha.Text.Trim() == senhaMaster.ToUpper()) 
                    DialogResult = DialogResult.OK;
               else
               {
                    // Clears the box before throwing, so Close is never reached on a mismatch.
                    txtSenha.Text = string.Empty;
                    throw new Exception("Senha informada inválida!");
               }

               this.Close();
          }

        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Tags come from the button definitions: "0" is Confirma and "1" is Cancela.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    AfterOK();
                    break;
                case 1:
                    // Closes without setting DialogResult, so a caller using ShowDialog gets
                    // Cancel.
                    Close();
                    break;
            }
        }

        private void FLiberarAcesso_Load(object sender, EventArgs e)
          {
               try
               {
                    txtSenha.Select();                    

                    // The fallback to "" keeps the ToUpper call in AfterOK from running on null.
                    senhaMaster = Settings.Default.senhaMaster ?? "";
               }
               catch (Exception ex)
               {
                    XtraMessageBox.Show(ex.Message);
               }
          }

          private void txtSenha_KeyDown(object sender, KeyEventArgs e)
          {
               if (e.KeyCode == Keys.Enter)
                    AfterOK();
          }

          private void btnLimpa_Click(object sender, EventArgs e)
          {
               // Removes one trailing character, like backspace: "1234" becomes "123". Empty text
               // is left alone.
               if (txtSenha.TextLength > 0)
               {
                    string str = txtSenha.Text;
                    str = str.Substring(0, str.Length - 1);

                    txtSenha.Text = str;
               }
          }

        private void btnN_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton bt = (SimpleButton)sender;

                // Appends the clicked button's caption, so each digit button's Text is the digit
                // it types.
                txtSenha.Text = txtSenha.Text + bt.Text;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao fazer a operação! " + ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four rows (title, password box, keypad, and the confirm/cancel panel) and gives
        /// the panel buttons the tags that ButtonPanel_ButtonClick switches on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLiberarAcessoAdm));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.transparentControl1 = new Gourmet.TransparentControl();
            this.bt03 = new DevExpress.XtraEditors.SimpleButton();
            this.bt09 = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.bt01 = new DevExpress.XtraEditors.SimpleButton();
            this.bt08 = new DevExpress.XtraEditors.SimpleButton();
            this.bt06 = new DevExpress.XtraEditors.SimpleButton();
            this.bt04 = new DevExpress.XtraEditors.SimpleButton();
            this.bt02 = new DevExpress.XtraEditors.SimpleButton();
            this.bt05 = new DevExpress.XtraEditors.SimpleButton();
            this.bt00 = new DevExpress.XtraEditors.SimpleButton();
            this.bt07 = new DevExpress.XtraEditors.SimpleButton();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.transparentControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.transparentControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSenha, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonPanel, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(434, 463);
            this.tableLayoutPanel1.TabIndex = 66;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(428, 38);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "INFORME A SENHA MASTER";
            // 
            // transparentControl1
            // 
            this.transparentControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.transparentControl1.Controls.Add(this.bt03);
            this.transparentControl1.Controls.Add(this.bt09);
            this.transparentControl1.Controls.Add(this.btDel);
            this.transparentControl1.Controls.Add(this.bt01);
            this.transparentControl1.Controls.Add(this.bt08);
            this.transparentControl1.Controls.Add(this.bt06);
            this.transparentControl1.Controls.Add(this.bt04);
            this.transparentControl1.Controls.Add(this.bt02);
            this.transparentControl1.Controls.Add(this.bt05);
            this.transparentControl1.Controls.Add(this.bt00);
            this.transparentControl1.Controls.Add(this.bt07);
            this.transparentControl1.Location = new System.Drawing.Point(105, 85);
            this.transparentControl1.MinimumSize = new System.Drawing.Size(100, 75);
            this.transparentControl1.Name = "transparentControl1";
            this.transparentControl1.Opacity = 0.2D;
            this.transparentControl1.Size = new System.Drawing.Size(223, 288);
            this.transparentControl1.TabIndex = 66;
            this.transparentControl1.Text = "transparentControl1";
            this.transparentControl1.Transparent = true;
            this.transparentControl1.TransparentColor = System.Drawing.Color.DimGray;
            // 
            // bt03
            // 
            this.bt03.AllowFocus = false;
            this.bt03.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt03.Appearance.Options.UseFont = true;
            this.bt03.Appearance.Options.UseTextOptions = true;
            this.bt03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt03.Location = new System.Drawing.Point(151, 146);
            this.bt03.Name = "bt03";
            this.bt03.Size = new System.Drawing.Size(67, 65);
            this.bt03.TabIndex = 9;
            this.bt03.Text = "3";
            this.bt03.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt09
            // 
            this.bt09.AllowFocus = false;
            this.bt09.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt09.Appearance.Options.UseFont = true;
            this.bt09.Appearance.Options.UseTextOptions = true;
            this.bt09.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt09.Location = new System.Drawing.Point(151, 4);
            this.bt09.Name = "bt09";
            this.bt09.Size = new System.Drawing.Size(67, 65);
            this.bt09.TabIndex = 9;
            this.bt09.Text = "9";
            this.bt09.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btDel
            // 
            this.btDel.AllowFocus = false;
            this.btDel.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btDel.Appearance.Options.UseFont = true;
            this.btDel.Appearance.Options.UseTextOptions = true;
            this.btDel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btDel.Location = new System.Drawing.Point(78, 217);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(140, 65);
            this.btDel.TabIndex = 9;
            this.btDel.Text = "LIMPAR";
            this.btDel.Click += new System.EventHandler(this.btnLimpa_Click);
            // 
            // bt01
            // 
            this.bt01.AllowFocus = false;
            this.bt01.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt01.Appearance.Options.UseFont = true;
            this.bt01.Appearance.Options.UseTextOptions = true;
            this.bt01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt01.Location = new System.Drawing.Point(5, 146);
            this.bt01.Name = "bt01";
            this.bt01.Size = new System.Drawing.Size(67, 65);
            this.bt01.TabIndex = 9;
            this.bt01.Text = "1";
            this.bt01.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt08
            // 
            this.bt08.AllowFocus = false;
            this.bt08.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt08.Appearance.Options.UseFont = true;
            this.bt08.Appearance.Options.UseTextOptions = true;
            this.bt08.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt08.Location = new System.Drawing.Point(78, 4);
            this.bt08.Name = "bt08";
            this.bt08.Size = new System.Drawing.Size(67, 65);
            this.bt08.TabIndex = 9;
            this.bt08.Text = "8";
            this.bt08.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt06
            // 
            this.bt06.AllowFocus = false;
            this.bt06.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt06.Appearance.Options.UseFont = true;
            this.bt06.Appearance.Options.UseTextOptions = true;
            this.bt06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt06.Location = new System.Drawing.Point(151, 75);
            this.bt06.Name = "bt06";
            this.bt06.Size = new System.Drawing.Size(67, 65);
            this.bt06.TabIndex = 9;
            this.bt06.Text = "6";
            this.bt06.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt04
            // 
            this.bt04.AllowFocus = false;
            this.bt04.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt04.Appearance.Options.UseFont = true;
            this.bt04.Appearance.Options.UseTextOptions = true;
            this.bt04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt04.Location = new System.Drawing.Point(5, 75);
            this.bt04.Name = "bt04";
            this.bt04.Size = new System.Drawing.Size(67, 65);
            this.bt04.TabIndex = 9;
            this.bt04.Text = "4";
            this.bt04.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt02
            // 
            this.bt02.AllowFocus = false;
            this.bt02.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt02.Appearance.Options.UseFont = true;
            this.bt02.Appearance.Options.UseTextOptions = true;
            this.bt02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt02.Location = new System.Drawing.Point(78, 146);
            this.bt02.Name = "bt02";
            this.bt02.Size = new System.Drawing.Size(67, 65);
            this.bt02.TabIndex = 9;
            this.bt02.Text = "2";
            this.bt02.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt05
            // 
            this.bt05.AllowFocus = false;
            this.bt05.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt05.Appearance.Options.UseFont = true;
            this.bt05.Appearance.Options.UseTextOptions = true;
            this.bt05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt05.Location = new System.Drawing.Point(78, 75);
            this.bt05.Name = "bt05";
            this.bt05.Size = new System.Drawing.Size(67, 65);
            this.bt05.TabIndex = 9;
            this.bt05.Text = "5";
            this.bt05.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt00
            // 
            this.bt00.AllowFocus = false;
            this.bt00.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt00.Appearance.Options.UseFont = true;
            this.bt00.Appearance.Options.UseTextOptions = true;
            this.bt00.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt00.Location = new System.Drawing.Point(5, 217);
            this.bt00.Name = "bt00";
            this.bt00.Size = new System.Drawing.Size(67, 65);
            this.bt00.TabIndex = 9;
            this.bt00.Text = "0";
            this.bt00.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt07
            // 
            this.bt07.AllowFocus = false;
            this.bt07.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt07.Appearance.Options.UseFont = true;
            this.bt07.Appearance.Options.UseTextOptions = true;
            this.bt07.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt07.Location = new System.Drawing.Point(5, 4);
            this.bt07.Name = "bt07";
            this.bt07.Size = new System.Drawing.Size(67, 65);
            this.bt07.TabIndex = 9;
            this.bt07.Text = "7";
            this.bt07.Click += new System.EventHandler(this.btnN_Click);
            // 
            // txtSenha
            // 
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txtSenha.Location = new System.Drawing.Point(3, 47);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(428, 32);
            this.txtSenha.TabIndex = 0;
            this.txtSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSenha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenha_KeyDown);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.Transparent;
            this.buttonPanel.ButtonInterval = 80;
            windowsUIButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions1.Image")));
            windowsUIButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions2.Image")));
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Confirma", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Cancela", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "1", -1, false)});
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Location = new System.Drawing.Point(3, 379);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(428, 83);
            this.buttonPanel.TabIndex = 7;
            this.buttonPanel.Text = "buttonPanel";
            // 
            // FLiberarAcessoAdm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(448, 477);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FLiberarAcessoAdm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(464, 493);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(464, 493);
            this.Name = "FLiberarAcessoAdm";
            this.Text = "";
            this.Load += new System.EventHandler(this.FLiberarAcesso_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.transparentControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
