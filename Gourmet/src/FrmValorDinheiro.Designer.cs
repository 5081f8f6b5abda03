namespace Gourmet
{
    partial class FrmValorDinheiro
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmValorDinheiro));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.bt03 = new DevExpress.XtraEditors.SimpleButton();
            this.btPonto = new DevExpress.XtraEditors.SimpleButton();
            this.bt09 = new DevExpress.XtraEditors.SimpleButton();
            this.bt08 = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.bt07 = new DevExpress.XtraEditors.SimpleButton();
            this.bt04 = new DevExpress.XtraEditors.SimpleButton();
            this.bt01 = new DevExpress.XtraEditors.SimpleButton();
            this.bt05 = new DevExpress.XtraEditors.SimpleButton();
            this.bt06 = new DevExpress.XtraEditors.SimpleButton();
            this.bt00 = new DevExpress.XtraEditors.SimpleButton();
            this.bt02 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotaDez = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotaCem = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotaCinquenta = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotaVinte = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbTroco = new DevExpress.XtraEditors.LabelControl();
            this.lbValorPedido = new DevExpress.XtraEditors.LabelControl();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tmrTroco = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.AutoSize = true;
            this.panelControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelControl1.Controls.Add(this.bt03);
            this.panelControl1.Controls.Add(this.btPonto);
            this.panelControl1.Controls.Add(this.bt09);
            this.panelControl1.Controls.Add(this.bt08);
            this.panelControl1.Controls.Add(this.btDel);
            this.panelControl1.Controls.Add(this.bt07);
            this.panelControl1.Controls.Add(this.bt04);
            this.panelControl1.Controls.Add(this.bt01);
            this.panelControl1.Controls.Add(this.bt05);
            this.panelControl1.Controls.Add(this.bt06);
            this.panelControl1.Controls.Add(this.bt00);
            this.panelControl1.Controls.Add(this.bt02);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(300, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(312, 363);
            this.panelControl1.TabIndex = 4;
            // 
            // bt03
            // 
            this.bt03.AllowFocus = false;
            this.bt03.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt03.Appearance.Options.UseFont = true;
            this.bt03.Appearance.Options.UseTextOptions = true;
            this.bt03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt03.Location = new System.Drawing.Point(201, 183);
            this.bt03.Name = "bt03";
            this.bt03.Size = new System.Drawing.Size(76, 76);
            this.bt03.TabIndex = 9;
            this.bt03.Text = "3";
            this.bt03.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btPonto
            // 
            this.btPonto.AllowFocus = false;
            this.btPonto.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btPonto.Appearance.Options.UseFont = true;
            this.btPonto.Appearance.Options.UseTextOptions = true;
            this.btPonto.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btPonto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPonto.Location = new System.Drawing.Point(37, 265);
            this.btPonto.Name = "btPonto";
            this.btPonto.Size = new System.Drawing.Size(76, 76);
            this.btPonto.TabIndex = 9;
            this.btPonto.Text = ",";
            this.btPonto.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt09
            // 
            this.bt09.AllowFocus = false;
            this.bt09.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt09.Appearance.Options.UseFont = true;
            this.bt09.Appearance.Options.UseTextOptions = true;
            this.bt09.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt09.Location = new System.Drawing.Point(201, 19);
            this.bt09.Name = "bt09";
            this.bt09.Size = new System.Drawing.Size(76, 76);
            this.bt09.TabIndex = 9;
            this.bt09.Text = "9";
            this.bt09.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt08
            // 
            this.bt08.AllowFocus = false;
            this.bt08.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt08.Appearance.Options.UseFont = true;
            this.bt08.Appearance.Options.UseTextOptions = true;
            this.bt08.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt08.Location = new System.Drawing.Point(119, 19);
            this.bt08.Name = "bt08";
            this.bt08.Size = new System.Drawing.Size(76, 76);
            this.bt08.TabIndex = 9;
            this.bt08.Text = "8";
            this.bt08.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btDel
            // 
            this.btDel.AllowFocus = false;
            this.btDel.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btDel.Appearance.Options.UseFont = true;
            this.btDel.Appearance.Options.UseTextOptions = true;
            this.btDel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDel.Location = new System.Drawing.Point(201, 265);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(76, 76);
            this.btDel.TabIndex = 9;
            this.btDel.Text = "DEL";
            this.btDel.Click += new System.EventHandler(this.btnLimpa_Click);
            // 
            // bt07
            // 
            this.bt07.AllowFocus = false;
            this.bt07.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt07.Appearance.Options.UseFont = true;
            this.bt07.Appearance.Options.UseTextOptions = true;
            this.bt07.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt07.Location = new System.Drawing.Point(37, 19);
            this.bt07.Name = "bt07";
            this.bt07.Size = new System.Drawing.Size(76, 76);
            this.bt07.TabIndex = 9;
            this.bt07.Text = "7";
            this.bt07.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt04
            // 
            this.bt04.AllowFocus = false;
            this.bt04.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt04.Appearance.Options.UseFont = true;
            this.bt04.Appearance.Options.UseTextOptions = true;
            this.bt04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt04.Location = new System.Drawing.Point(37, 101);
            this.bt04.Name = "bt04";
            this.bt04.Size = new System.Drawing.Size(76, 76);
            this.bt04.TabIndex = 9;
            this.bt04.Text = "4";
            this.bt04.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt01
            // 
            this.bt01.AllowFocus = false;
            this.bt01.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt01.Appearance.Options.UseFont = true;
            this.bt01.Appearance.Options.UseTextOptions = true;
            this.bt01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt01.Location = new System.Drawing.Point(37, 183);
            this.bt01.Name = "bt01";
            this.bt01.Size = new System.Drawing.Size(76, 76);
            this.bt01.TabIndex = 9;
            this.bt01.Text = "1";
            this.bt01.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt05
            // 
            this.bt05.AllowFocus = false;
            this.bt05.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt05.Appearance.Options.UseFont = true;
            this.bt05.Appearance.Options.UseTextOptions = true;
            this.bt05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt05.Location = new System.Drawing.Point(119, 101);
            this.bt05.Name = "bt05";
            this.bt05.Size = new System.Drawing.Size(76, 76);
            this.bt05.TabIndex = 9;
            this.bt05.Text = "5";
            this.bt05.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt06
            // 
            this.bt06.AllowFocus = false;
            this.bt06.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt06.Appearance.Options.UseFont = true;
            this.bt06.Appearance.Options.UseTextOptions = true;
            this.bt06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt06.Location = new System.Drawing.Point(201, 101);
            this.bt06.Name = "bt06";
            this.bt06.Size = new System.Drawing.Size(76, 76);
            this.bt06.TabIndex = 9;
            this.bt06.Text = "6";
            this.bt06.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt00
            // 
            this.bt00.AllowFocus = false;
            this.bt00.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt00.Appearance.Options.UseFont = true;
            this.bt00.Appearance.Options.UseTextOptions = true;
            this.bt00.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt00.Location = new System.Drawing.Point(119, 265);
            this.bt00.Name = "bt00";
            this.bt00.Size = new System.Drawing.Size(76, 76);
            this.bt00.TabIndex = 9;
            this.bt00.Text = "0";
            this.bt00.Click += new System.EventHandler(this.btnN_Click);
            // 
            // bt02
            // 
            this.bt02.AllowFocus = false;
            this.bt02.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt02.Appearance.Options.UseFont = true;
            this.bt02.Appearance.Options.UseTextOptions = true;
            this.bt02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt02.Location = new System.Drawing.Point(119, 183);
            this.bt02.Name = "bt02";
            this.bt02.Size = new System.Drawing.Size(76, 76);
            this.bt02.TabIndex = 9;
            this.bt02.Text = "2";
            this.bt02.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnNotaDez
            // 
            this.btnNotaDez.AllowFocus = false;
            this.btnNotaDez.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnNotaDez.Appearance.Options.UseFont = true;
            this.btnNotaDez.Appearance.Options.UseTextOptions = true;
            this.btnNotaDez.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnNotaDez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotaDez.Location = new System.Drawing.Point(4, 3);
            this.btnNotaDez.Name = "btnNotaDez";
            this.btnNotaDez.Size = new System.Drawing.Size(66, 76);
            this.btnNotaDez.TabIndex = 9;
            this.btnNotaDez.Text = "10";
            this.btnNotaDez.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnNotaCem
            // 
            this.btnNotaCem.AllowFocus = false;
            this.btnNotaCem.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnNotaCem.Appearance.Options.UseFont = true;
            this.btnNotaCem.Appearance.Options.UseTextOptions = true;
            this.btnNotaCem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnNotaCem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotaCem.Location = new System.Drawing.Point(220, 3);
            this.btnNotaCem.Name = "btnNotaCem";
            this.btnNotaCem.Size = new System.Drawing.Size(66, 76);
            this.btnNotaCem.TabIndex = 9;
            this.btnNotaCem.Text = "100";
            this.btnNotaCem.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnNotaCinquenta
            // 
            this.btnNotaCinquenta.AllowFocus = false;
            this.btnNotaCinquenta.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnNotaCinquenta.Appearance.Options.UseFont = true;
            this.btnNotaCinquenta.Appearance.Options.UseTextOptions = true;
            this.btnNotaCinquenta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnNotaCinquenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotaCinquenta.Location = new System.Drawing.Point(148, 3);
            this.btnNotaCinquenta.Name = "btnNotaCinquenta";
            this.btnNotaCinquenta.Size = new System.Drawing.Size(66, 76);
            this.btnNotaCinquenta.TabIndex = 9;
            this.btnNotaCinquenta.Text = "50";
            this.btnNotaCinquenta.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnNotaVinte
            // 
            this.btnNotaVinte.AllowFocus = false;
            this.btnNotaVinte.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnNotaVinte.Appearance.Options.UseFont = true;
            this.btnNotaVinte.Appearance.Options.UseTextOptions = true;
            this.btnNotaVinte.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnNotaVinte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotaVinte.Location = new System.Drawing.Point(76, 3);
            this.btnNotaVinte.Name = "btnNotaVinte";
            this.btnNotaVinte.Size = new System.Drawing.Size(66, 76);
            this.btnNotaVinte.TabIndex = 9;
            this.btnNotaVinte.Text = "20";
            this.btnNotaVinte.Click += new System.EventHandler(this.btnN_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.Transparent;
            this.buttonPanel.ButtonInterval = 55;
            windowsUIButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions1.Image")));
            windowsUIButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("windowsUIButtonImageOptions2.Image")));
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Confirma", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Cancela", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "1", -1, false)});
            this.buttonPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Location = new System.Drawing.Point(300, 3);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(312, 83);
            this.buttonPanel.TabIndex = 8;
            this.buttonPanel.Text = "buttonPanel";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbTroco);
            this.panel1.Controls.Add(this.lbValorPedido);
            this.panel1.Controls.Add(this.txtValor);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 363);
            this.panel1.TabIndex = 57;
            // 
            // lbTroco
            // 
            this.lbTroco.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbTroco.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.lbTroco.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbTroco.Appearance.Options.UseBackColor = true;
            this.lbTroco.Appearance.Options.UseFont = true;
            this.lbTroco.Appearance.Options.UseForeColor = true;
            this.lbTroco.Appearance.Options.UseTextOptions = true;
            this.lbTroco.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTroco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTroco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lbTroco.Location = new System.Drawing.Point(8, 270);
            this.lbTroco.Name = "lbTroco";
            this.lbTroco.Size = new System.Drawing.Size(275, 71);
            this.lbTroco.TabIndex = 10;
            this.lbTroco.Text = "0,00";
            this.lbTroco.UseMnemonic = false;
            // 
            // lbValorPedido
            // 
            this.lbValorPedido.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbValorPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbValorPedido.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbValorPedido.Appearance.Options.UseBackColor = true;
            this.lbValorPedido.Appearance.Options.UseFont = true;
            this.lbValorPedido.Appearance.Options.UseForeColor = true;
            this.lbValorPedido.Appearance.Options.UseTextOptions = true;
            this.lbValorPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbValorPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbValorPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lbValorPedido.Location = new System.Drawing.Point(98, 40);
            this.lbValorPedido.Name = "lbValorPedido";
            this.lbValorPedido.Size = new System.Drawing.Size(185, 50);
            this.lbValorPedido.TabIndex = 12;
            this.lbValorPedido.Text = "0,00";
            this.lbValorPedido.UseMnemonic = false;
            // 
            // txtValor
            // 
            this.txtValor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValor.EditValue = "0,00";
            this.txtValor.Location = new System.Drawing.Point(8, 163);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.txtValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.txtValor.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtValor.Properties.Appearance.Options.UseBackColor = true;
            this.txtValor.Properties.Appearance.Options.UseFont = true;
            this.txtValor.Properties.Appearance.Options.UseForeColor = true;
            this.txtValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtValor.Properties.DisplayFormat.FormatString = "c2";
            this.txtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValor.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtValor.Properties.Mask.EditMask = "n";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValor.Size = new System.Drawing.Size(275, 50);
            this.txtValor.TabIndex = 0;
            this.txtValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValor_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.labelControl2.Location = new System.Drawing.Point(8, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 39);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "TOTAL:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.labelControl1.Location = new System.Drawing.Point(8, 112);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(275, 39);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Informe o valor:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.labelControl4.Location = new System.Drawing.Point(8, 227);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(275, 34);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "TROCO:";
            this.labelControl4.UseMnemonic = false;
            // 
            // tmrTroco
            // 
            this.tmrTroco.Enabled = true;
            this.tmrTroco.Interval = 500;
            this.tmrTroco.Tick += new System.EventHandler(this.TmrTroco_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(185, 91);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(623, 473);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(623, 473);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(623, 473);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.45528F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.54472F));
            this.tableLayoutPanel2.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(615, 369);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.45528F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.54472F));
            this.tableLayoutPanel3.Controls.Add(this.buttonPanel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 380);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(615, 89);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnNotaCem);
            this.panel2.Controls.Add(this.btnNotaDez);
            this.panel2.Controls.Add(this.btnNotaVinte);
            this.panel2.Controls.Add(this.btnNotaCinquenta);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(291, 83);
            this.panel2.TabIndex = 9;
            // 
            // FrmValorDinheiro
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1006, 679);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmValorDinheiro.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValorDinheiro";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FValorDinheiro_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.panelControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbTroco;
        private DevExpress.XtraEditors.LabelControl lbValorPedido;
        private System.Windows.Forms.Timer tmrTroco;
        private DevExpress.XtraEditors.SimpleButton bt03;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton bt01;
        private DevExpress.XtraEditors.SimpleButton bt06;
        private DevExpress.XtraEditors.SimpleButton bt02;
        private DevExpress.XtraEditors.SimpleButton bt00;
        private DevExpress.XtraEditors.SimpleButton bt07;
        private DevExpress.XtraEditors.SimpleButton bt05;
        private DevExpress.XtraEditors.SimpleButton bt04;
        private DevExpress.XtraEditors.SimpleButton bt09;
        private DevExpress.XtraEditors.SimpleButton bt08;
        private DevExpress.XtraEditors.SimpleButton btPonto;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnNotaDez;
        private DevExpress.XtraEditors.SimpleButton btnNotaCem;
        private DevExpress.XtraEditors.SimpleButton btnNotaCinquenta;
        private DevExpress.XtraEditors.SimpleButton btnNotaVinte;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
    }
}
