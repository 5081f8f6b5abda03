using System;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public class FAtiva : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool Encerrar { get; set; }

        public FAtiva()
        {
            InitializeComponent();

            SetStyle(ControlStyles.ContainerControl |
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer |
                ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //WS_EX_COMPOSITED
                return cp;
            }
        }

        private void FAtiva_Load(object sender, EventArgs e)
        {
            string strCnpjLoja = "01";
            string sSERIALHD = Utils.Arquivos.LerSerialHDNumero();
            Int64 cGerarReg = Convert.ToInt64(strCnpjLoja) + Convert.ToInt64(strCnpjLoja);
            lblHHSerial.Text = Utils.Arquivos.LerSerialHD();
            lblSerial.Text = sSERIALHD + "-" +
                Utils.Arquivos.InverterValores(cGerarReg.ToString() + DateTime.Now.ToString("ddMMyyyy"));
            txtSerial.Select();
        }


        private void btnAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Gravar();
            }
            catch
            (Exception)
            {

            }
        }

        private void Gravar()
        {
            try
            {
                if (txtSerial.Text.Contains("-"))
                {
                    if (txtSerial.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "Série informado Não é válido..." + Environment.NewLine + Environment.NewLine +
                            "Contate o gestor.",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtSerial.Focus();
                        return;
                    }

                    string[] dadosSerial = Utils.Arquivos.ValidarLiberacaoA(txtSerial.Text);


                    if (dadosSerial != null)
                    {
                        if (dadosSerial.Length < 2)
                            throw new Exception("Série informado Não é válido..." + Environment.NewLine + Environment.NewLine +
                                "Contate o gestor.");

                        if (Convert.ToDateTime(dadosSerial[0]).Date < DateTime.Now.Date)
                        {
                            throw new Exception("Série informado Não é válido..." + Environment.NewLine + Environment.NewLine +
                                "Contate o gestor.");
                        }

                        string serial = Utils.Arquivos.Cript(txtSerial.Text.Trim());
                        var lista = BLL.Configuracoes.LanAtiva.Buscar(serial).ToList();
                        if (lista.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "O serial já é existente. Acesso negado..." + Environment.NewLine + Environment.NewLine +
                            "Contate o gestor.",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            txtSerial.Focus();
                            return;
                        }
                        string perr = (Convert.ToDateTime(dadosSerial[0]).ToString("yyyyMMdd"));
                        string pass = (DateTime.Now.ToString("yyyyMMdd"));
                        int res = (Convert.ToInt32(perr) - Convert.ToInt32(pass));
                        if (res < 0)
                            return;

                        DAL.TB_CFG_EMPRESA_KEYS regs = new DAL.TB_CFG_EMPRESA_KEYS();
                        regs.EMPRE_CODIGO = Utils.Arquivos.Cript(txtSerial.Text.Trim());

                        int ed = 0;
                        BLL.Configuracoes.LanAtiva.Gravar(regs, ref ed);

                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "Operação completada com sucesso..." + Environment.NewLine + Environment.NewLine +
                            " licença de uso do sistema ativado.",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        DialogResult = System.Windows.Forms.DialogResult.Cancel;

                        System.Windows.Forms.Application.Restart();
                    }
                    else
                        if (dadosSerial.Length < 2)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "Série informado Não é válido..." + Environment.NewLine + Environment.NewLine +
                            "Contate o gestor.",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtSerial.Focus();
                        return;

                    }

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "Série informado não esta na sequencia! " + Environment.NewLine + Environment.NewLine +
                            "Verifica o numero de Série.",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtSerial.Focus();
                    return;
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "Série informado não é válido..." + Environment.NewLine + Environment.NewLine +
                            "Contate o gestor.",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtSerial.Focus();
                return;

            }

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                if (Encerrar)
                    System.Windows.Forms.Application.ExitThread();
                else
                    System.Windows.Forms.Application.ExitThread();
            }
            catch (Exception)
            {

            }

        }

        private void frmAtiva_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                if (Encerrar)
                    Close();
            }
            catch (Exception)
            {

            }

        }


        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAtiva));
            this.lblSerial = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRenovar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCabecalho = new System.Windows.Forms.Panel();
            this.lblHHSerial = new System.Windows.Forms.Label();
            this.lblFechar = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoLicenca = new DevExpress.XtraEditors.LabelControl();
            this.lblDias = new DevExpress.XtraEditors.LabelControl();
            this.pbCarregar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            this.pnlCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarregar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSerial
            // 
            this.lblSerial.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSerial.BackColor = System.Drawing.Color.Transparent;
            this.lblSerial.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.Black;
            this.lblSerial.Location = new System.Drawing.Point(5, 35);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(718, 50);
            this.lblSerial.TabIndex = 54;
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txtSerial);
            this.panel1.Controls.Add(this.lblSerial);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.btnRenovar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 101);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 308);
            this.panel1.TabIndex = 59;
            // 
            // txtSerial
            // 
            this.txtSerial.EditValue = "";
            this.txtSerial.Location = new System.Drawing.Point(1, 182);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSerial.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 21.75F);
            this.txtSerial.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtSerial.Properties.Appearance.Options.UseBackColor = true;
            this.txtSerial.Properties.Appearance.Options.UseFont = true;
            this.txtSerial.Properties.Appearance.Options.UseForeColor = true;
            this.txtSerial.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSerial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSerial.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.Info;
            this.txtSerial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSerial.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSerial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSerial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSerial.Properties.Mask.EditMask = "\\d+\\-\\d+";
            this.txtSerial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSerial.Properties.Mask.ShowPlaceHolders = false;
            this.txtSerial.Properties.MaxLength = 200;
            this.txtSerial.Size = new System.Drawing.Size(721, 44);
            this.txtSerial.TabIndex = 59;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(1, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(726, 35);
            this.labelControl3.TabIndex = 58;
            this.labelControl3.Text = "Digite sua chave de Liberação de uso ...";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.Location = new System.Drawing.Point(1, 143);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(726, 29);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "Para o bom funcionamento do sistema, é necessário que você insira o número de Lib" +
    "eração de uso do Sistema. ";
            // 
            // btnRenovar
            // 
            this.btnRenovar.Appearance.BackColor = System.Drawing.Color.LimeGreen;
            this.btnRenovar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnRenovar.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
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
            this.btnRenovar.Location = new System.Drawing.Point(206, 245);
            this.btnRenovar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnRenovar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRenovar.LookAndFeel.UseWindowsXPTheme = true;
            this.btnRenovar.Name = "btnRenovar";
            this.btnRenovar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnRenovar.Size = new System.Drawing.Size(311, 42);
            this.btnRenovar.TabIndex = 4;
            this.btnRenovar.Text = "Liberar Minha Assinatura";
            this.btnRenovar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlCabecalho.Controls.Add(this.lblHHSerial);
            this.pnlCabecalho.Controls.Add(this.lblFechar);
            this.pnlCabecalho.Controls.Add(this.lblTipoLicenca);
            this.pnlCabecalho.Controls.Add(this.lblDias);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(729, 101);
            this.pnlCabecalho.TabIndex = 58;
            // 
            // lblHHSerial
            // 
            this.lblHHSerial.AutoSize = true;
            this.lblHHSerial.Location = new System.Drawing.Point(3, 3);
            this.lblHHSerial.Name = "lblHHSerial";
            this.lblHHSerial.Size = new System.Drawing.Size(0, 13);
            this.lblHHSerial.TabIndex = 60;
            // 
            // lblFechar
            // 
            this.lblFechar.AllowHtmlString = true;
            this.lblFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblFechar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFechar.Appearance.Options.UseFont = true;
            this.lblFechar.Appearance.Options.UseForeColor = true;
            this.lblFechar.Appearance.Options.UseTextOptions = true;
            this.lblFechar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFechar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFechar.Location = new System.Drawing.Point(667, 3);
            this.lblFechar.Name = "lblFechar";
            this.lblFechar.Size = new System.Drawing.Size(57, 23);
            this.lblFechar.TabIndex = 6;
            this.lblFechar.Text = "Fechar <b>X</b>";
            this.lblFechar.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // lblTipoLicenca
            // 
            this.lblTipoLicenca.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.lblTipoLicenca.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTipoLicenca.Appearance.Options.UseFont = true;
            this.lblTipoLicenca.Appearance.Options.UseForeColor = true;
            this.lblTipoLicenca.Appearance.Options.UseTextOptions = true;
            this.lblTipoLicenca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTipoLicenca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTipoLicenca.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTipoLicenca.Location = new System.Drawing.Point(0, 61);
            this.lblTipoLicenca.Name = "lblTipoLicenca";
            this.lblTipoLicenca.Size = new System.Drawing.Size(729, 30);
            this.lblTipoLicenca.TabIndex = 1;
            this.lblTipoLicenca.Text = "Informe o código de série ao GESTOR para que você possa obter o novo código de Lib" +
    "eração.";
            // 
            // lblDias
            // 
            this.lblDias.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.lblDias.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDias.Appearance.Options.UseFont = true;
            this.lblDias.Appearance.Options.UseForeColor = true;
            this.lblDias.Appearance.Options.UseImage = true;
            this.lblDias.Appearance.Options.UseTextOptions = true;
            this.lblDias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblDias.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDias.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDias.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDias.Location = new System.Drawing.Point(0, 0);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(729, 61);
            this.lblDias.TabIndex = 0;
            this.lblDias.Text = "Código de Série";
            // 
            // pbCarregar
            // 
            this.pbCarregar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbCarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCarregar.EditValue = "";
            this.pbCarregar.Location = new System.Drawing.Point(0, 0);
            this.pbCarregar.Name = "pbCarregar";
            this.pbCarregar.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.pbCarregar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.pbCarregar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.pbCarregar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbCarregar.Properties.EndColor = System.Drawing.SystemColors.Desktop;
            this.pbCarregar.Properties.LookAndFeel.SkinName = "Office 2016 Dark";
            this.pbCarregar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pbCarregar.Properties.MarqueeAnimationSpeed = 70;
            this.pbCarregar.Properties.StartColor = System.Drawing.SystemColors.Desktop;
            this.pbCarregar.Size = new System.Drawing.Size(729, 450);
            this.pbCarregar.TabIndex = 60;
            // 
            // FAtiva
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 450);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlCabecalho);
            this.Controls.Add(this.pbCarregar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FAtiva";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAtiva_FormClosing);
            this.Load += new System.EventHandler(this.FAtiva_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarregar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnRenovar;
        private System.Windows.Forms.Panel pnlCabecalho;
        private DevExpress.XtraEditors.LabelControl lblFechar;
        private DevExpress.XtraEditors.LabelControl lblTipoLicenca;
        private DevExpress.XtraEditors.LabelControl lblDias;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarregar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private System.Windows.Forms.Label lblHHSerial;
    }
}
