namespace Gourmet
{
    partial class FSangria
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSangria));
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTeclado = new DevExpress.XtraEditors.PanelControl();
            this.bt03 = new DevExpress.XtraEditors.SimpleButton();
            this.bt09 = new DevExpress.XtraEditors.SimpleButton();
            this.bt08 = new DevExpress.XtraEditors.SimpleButton();
            this.bt00 = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.bt07 = new DevExpress.XtraEditors.SimpleButton();
            this.btPonto = new DevExpress.XtraEditors.SimpleButton();
            this.bt01 = new DevExpress.XtraEditors.SimpleButton();
            this.bt02 = new DevExpress.XtraEditors.SimpleButton();
            this.bt04 = new DevExpress.XtraEditors.SimpleButton();
            this.bt05 = new DevExpress.XtraEditors.SimpleButton();
            this.bt06 = new DevExpress.XtraEditors.SimpleButton();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_buscar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Descricao = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtData = new System.Windows.Forms.TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblCaixa = new System.Windows.Forms.Label();
            this.panelControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTeclado)).BeginInit();
            this.pnlTeclado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(1024, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelControl1.Controls.Add(this.panel4);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.panel6);
            this.panelControl1.Controls.Add(this.panel5);
            this.panelControl1.Location = new System.Drawing.Point(293, 125);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(438, 571);
            this.panelControl1.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labelControl6);
            this.panel4.Controls.Add(this.pnlTeclado);
            this.panel4.Controls.Add(this.txtValor);
            this.panel4.Location = new System.Drawing.Point(0, 174);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(436, 416);
            this.panel4.TabIndex = 59;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(80, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(105, 16);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Informe o valor:";
            // 
            // pnlTeclado
            // 
            this.pnlTeclado.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.pnlTeclado.Appearance.Options.UseBackColor = true;
            this.pnlTeclado.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTeclado.Controls.Add(this.bt03);
            this.pnlTeclado.Controls.Add(this.bt09);
            this.pnlTeclado.Controls.Add(this.bt08);
            this.pnlTeclado.Controls.Add(this.bt00);
            this.pnlTeclado.Controls.Add(this.btDel);
            this.pnlTeclado.Controls.Add(this.bt07);
            this.pnlTeclado.Controls.Add(this.btPonto);
            this.pnlTeclado.Controls.Add(this.bt01);
            this.pnlTeclado.Controls.Add(this.bt02);
            this.pnlTeclado.Controls.Add(this.bt04);
            this.pnlTeclado.Controls.Add(this.bt05);
            this.pnlTeclado.Controls.Add(this.bt06);
            this.pnlTeclado.Location = new System.Drawing.Point(80, 107);
            this.pnlTeclado.LookAndFeel.SkinName = "Office 2010 Blue";
            this.pnlTeclado.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.pnlTeclado.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlTeclado.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlTeclado.Name = "pnlTeclado";
            this.pnlTeclado.Size = new System.Drawing.Size(274, 270);
            this.pnlTeclado.TabIndex = 13;
            this.pnlTeclado.UseDisabledStatePainter = false;
            // 
            // bt03
            // 
            this.bt03.AllowFocus = false;
            this.bt03.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt03.Appearance.Options.UseFont = true;
            this.bt03.Appearance.Options.UseTextOptions = true;
            this.bt03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt03.Location = new System.Drawing.Point(182, 136);
            this.bt03.Name = "bt03";
            this.bt03.Size = new System.Drawing.Size(88, 65);
            this.bt03.TabIndex = 9;
            this.bt03.Text = "3";
            this.bt03.Click += new System.EventHandler(this.btn3_Click);
            // 
            // bt09
            // 
            this.bt09.AllowFocus = false;
            this.bt09.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt09.Appearance.Options.UseFont = true;
            this.bt09.Appearance.Options.UseTextOptions = true;
            this.bt09.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt09.Location = new System.Drawing.Point(182, 4);
            this.bt09.Name = "bt09";
            this.bt09.Size = new System.Drawing.Size(88, 65);
            this.bt09.TabIndex = 9;
            this.bt09.Text = "9";
            this.bt09.Click += new System.EventHandler(this.btn9_Click);
            // 
            // bt08
            // 
            this.bt08.AllowFocus = false;
            this.bt08.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt08.Appearance.Options.UseFont = true;
            this.bt08.Appearance.Options.UseTextOptions = true;
            this.bt08.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt08.Location = new System.Drawing.Point(93, 4);
            this.bt08.Name = "bt08";
            this.bt08.Size = new System.Drawing.Size(88, 65);
            this.bt08.TabIndex = 9;
            this.bt08.Text = "8";
            this.bt08.Click += new System.EventHandler(this.btn8_Click);
            // 
            // bt00
            // 
            this.bt00.AllowFocus = false;
            this.bt00.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt00.Appearance.Options.UseFont = true;
            this.bt00.Appearance.Options.UseTextOptions = true;
            this.bt00.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt00.Location = new System.Drawing.Point(4, 202);
            this.bt00.Name = "bt00";
            this.bt00.Size = new System.Drawing.Size(88, 65);
            this.bt00.TabIndex = 9;
            this.bt00.Text = "0";
            this.bt00.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btDel
            // 
            this.btDel.AllowFocus = false;
            this.btDel.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btDel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btDel.Appearance.Options.UseFont = true;
            this.btDel.Appearance.Options.UseForeColor = true;
            this.btDel.Appearance.Options.UseTextOptions = true;
            this.btDel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btDel.Location = new System.Drawing.Point(182, 202);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(88, 65);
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
            this.bt07.Location = new System.Drawing.Point(4, 4);
            this.bt07.Name = "bt07";
            this.bt07.Size = new System.Drawing.Size(88, 65);
            this.bt07.TabIndex = 9;
            this.bt07.Text = "7";
            this.bt07.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btPonto
            // 
            this.btPonto.AllowFocus = false;
            this.btPonto.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btPonto.Appearance.Options.UseFont = true;
            this.btPonto.Appearance.Options.UseTextOptions = true;
            this.btPonto.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btPonto.Location = new System.Drawing.Point(93, 202);
            this.btPonto.Name = "btPonto";
            this.btPonto.Size = new System.Drawing.Size(88, 65);
            this.btPonto.TabIndex = 9;
            this.btPonto.Text = ",";
            this.btPonto.Click += new System.EventHandler(this.btPonto_Click);
            // 
            // bt01
            // 
            this.bt01.AllowFocus = false;
            this.bt01.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt01.Appearance.Options.UseFont = true;
            this.bt01.Appearance.Options.UseTextOptions = true;
            this.bt01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt01.Location = new System.Drawing.Point(4, 136);
            this.bt01.Name = "bt01";
            this.bt01.Size = new System.Drawing.Size(88, 65);
            this.bt01.TabIndex = 9;
            this.bt01.Text = "1";
            this.bt01.Click += new System.EventHandler(this.btn1_Click);
            // 
            // bt02
            // 
            this.bt02.AllowFocus = false;
            this.bt02.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt02.Appearance.Options.UseFont = true;
            this.bt02.Appearance.Options.UseTextOptions = true;
            this.bt02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt02.Location = new System.Drawing.Point(93, 136);
            this.bt02.Name = "bt02";
            this.bt02.Size = new System.Drawing.Size(88, 65);
            this.bt02.TabIndex = 9;
            this.bt02.Text = "2";
            this.bt02.Click += new System.EventHandler(this.btn2_Click);
            // 
            // bt04
            // 
            this.bt04.AllowFocus = false;
            this.bt04.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt04.Appearance.Options.UseFont = true;
            this.bt04.Appearance.Options.UseTextOptions = true;
            this.bt04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt04.Location = new System.Drawing.Point(4, 70);
            this.bt04.Name = "bt04";
            this.bt04.Size = new System.Drawing.Size(88, 65);
            this.bt04.TabIndex = 9;
            this.bt04.Text = "4";
            this.bt04.Click += new System.EventHandler(this.btn4_Click);
            // 
            // bt05
            // 
            this.bt05.AllowFocus = false;
            this.bt05.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt05.Appearance.Options.UseFont = true;
            this.bt05.Appearance.Options.UseTextOptions = true;
            this.bt05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt05.Location = new System.Drawing.Point(93, 70);
            this.bt05.Name = "bt05";
            this.bt05.Size = new System.Drawing.Size(88, 65);
            this.bt05.TabIndex = 9;
            this.bt05.Text = "5";
            this.bt05.Click += new System.EventHandler(this.btn5_Click);
            // 
            // bt06
            // 
            this.bt06.AllowFocus = false;
            this.bt06.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.bt06.Appearance.Options.UseFont = true;
            this.bt06.Appearance.Options.UseTextOptions = true;
            this.bt06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bt06.Location = new System.Drawing.Point(182, 70);
            this.bt06.Name = "bt06";
            this.bt06.Size = new System.Drawing.Size(88, 65);
            this.bt06.TabIndex = 9;
            this.bt06.Text = "6";
            this.bt06.Click += new System.EventHandler(this.btn6_Click);
            // 
            // txtValor
            // 
            this.txtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValor.Location = new System.Drawing.Point(80, 42);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.txtValor.Properties.Appearance.Options.UseFont = true;
            this.txtValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValor.Properties.DisplayFormat.FormatString = "c2";
            this.txtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtValor.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtValor.Properties.Mask.EditMask = "n2";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValor.Size = new System.Drawing.Size(274, 52);
            this.txtValor.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_buscar);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txt_Descricao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 70);
            this.panel1.TabIndex = 62;
            // 
            // btn_buscar
            // 
            this.btn_buscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_buscar.ImageOptions.Image")));
            this.btn_buscar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_buscar.Location = new System.Drawing.Point(353, 4);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(78, 59);
            this.btn_buscar.TabIndex = 12;
            this.btn_buscar.Text = "Buscar";
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Descrição:";
            // 
            // txt_Descricao
            // 
            this.txt_Descricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Descricao.Enabled = false;
            this.txt_Descricao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Descricao.Location = new System.Drawing.Point(72, 4);
            this.txt_Descricao.MaxLength = 82;
            this.txt_Descricao.Multiline = true;
            this.txt_Descricao.Name = "txt_Descricao";
            this.txt_Descricao.ReadOnly = true;
            this.txt_Descricao.Size = new System.Drawing.Size(277, 60);
            this.txt_Descricao.TabIndex = 14;
            this.txt_Descricao.TabStop = false;
            this.txt_Descricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(436, 58);
            this.panel6.TabIndex = 61;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 30F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 56);
            this.label2.TabIndex = 0;
            this.label2.Text = "DINHEIRO";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txtUsuario);
            this.panel5.Controls.Add(this.labelControl10);
            this.panel5.Controls.Add(this.txtData);
            this.panel5.Controls.Add(this.labelControl8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(436, 46);
            this.panel5.TabIndex = 60;
            // 
            // txtUsuario
            // 
            this.txtUsuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUsuario.Enabled = false;
            this.txtUsuario.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtUsuario.Location = new System.Drawing.Point(90, 12);
            this.txtUsuario.MaxLength = 82;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(163, 22);
            this.txtUsuario.TabIndex = 16;
            this.txtUsuario.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(2, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(87, 16);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "Responsável:";
            // 
            // txtData
            // 
            this.txtData.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtData.Enabled = false;
            this.txtData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtData.Location = new System.Drawing.Point(328, 11);
            this.txtData.MaxLength = 82;
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(102, 22);
            this.txtData.TabIndex = 14;
            this.txtData.TabStop = false;
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(255, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 16);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Data Hora:";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblCaixa);
            this.panel3.Location = new System.Drawing.Point(0, 79);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1024, 37);
            this.panel3.TabIndex = 57;
            // 
            // lblCaixa
            // 
            this.lblCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaixa.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblCaixa.ForeColor = System.Drawing.Color.White;
            this.lblCaixa.Location = new System.Drawing.Point(0, 0);
            this.lblCaixa.Name = "lblCaixa";
            this.lblCaixa.Size = new System.Drawing.Size(1022, 35);
            this.lblCaixa.TabIndex = 0;
            this.lblCaixa.Text = "Sangria do caixa: ";
            this.lblCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FSangria
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 749);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FSangria.IconOptions.Icon")));
            this.Name = "FSangria";
            this.Text = "FSangria";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FSangria_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.panelControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTeclado)).EndInit();
            this.pnlTeclado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlTeclado;
        private DevExpress.XtraEditors.SimpleButton bt03;
        private DevExpress.XtraEditors.SimpleButton bt09;
        private DevExpress.XtraEditors.SimpleButton bt08;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton bt07;
        private DevExpress.XtraEditors.SimpleButton bt01;
        private DevExpress.XtraEditors.SimpleButton bt06;
        private DevExpress.XtraEditors.SimpleButton bt02;
        private DevExpress.XtraEditors.SimpleButton bt00;
        private DevExpress.XtraEditors.SimpleButton bt05;
        private DevExpress.XtraEditors.SimpleButton bt04;
        private DevExpress.XtraEditors.SimpleButton btPonto;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblCaixa;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.TextBox txtData;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_buscar;
        private System.Windows.Forms.TextBox txt_Descricao;
    }
}
