/*
 * A borderless, fixed-size dialog that asks the user for a reason and returns it. Preset buttons
 * fill the text box with fixed phrases, and the user can also type freely, up to 100 upper-case
 * characters. The two panel buttons carry string tags "0" and "1". ButtonPanel_ButtonClick sends
 * tag 0 to Confirma and tag 1 to Cancela. The naoCancelamento and Transferir flags must be set
 * before Load runs, because the Load handler reads them to decide which presets are shown. After
 * an OK result, DS_Motivo holds the reason.
 */
using DevExpress.XtraEditors.ButtonPanel;
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace Gourmet
{
    public class FrmMotivos : FormPadrao.FPadrao
    {
        /// <summary>
        /// Stays "" unless Confirma succeeds, and then holds the trimmed text of the box.
        /// </summary>
        public string DS_Motivo = "";
        /// <summary>
        /// Read only in the Load handler. If both flags are true, Transferir wins, because its
        /// branch runs second and makes the panel visible again.
        /// </summary>
        public bool naoCancelamento = false;
        public bool Transferir = false;
        public string NomeTela = "";

        private TextBox txt_descricao;

        private DevExpress.XtraEditors.SimpleButton bterro;

        private DevExpress.XtraEditors.SimpleButton btNaoquiz;

        private DevExpress.XtraEditors.SimpleButton btAcabou;

        private DevExpress.XtraEditors.SimpleButton btBrinde;

        private DevExpress.XtraEditors.PanelControl PanelMotivos;

        internal DevExpress.XtraEditors.GroupControl groupControl_0;

        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;

        private TableLayoutPanel tableLayoutPanel1;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.SimpleButton btTroco;
        private IContainer components = null;

        public FrmMotivos()
        {
            InitializeComponent();

            // Together with WS_EX_COMPOSITED in CreateParams, this double-buffers painting to
            // reduce flicker.
            SetStyle(ControlStyles.ContainerControl |
                           ControlStyles.UserPaint |
                           ControlStyles.ResizeRedraw |
                           ControlStyles.SupportsTransparentBackColor |
                           ControlStyles.AllPaintingInWmPaint |
                           ControlStyles.DoubleBuffer |
                           ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            buttonPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(ButtonPanel_ButtonClick);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        private void bterro_Click(object sender, EventArgs e)
        {
            txt_descricao.Text = "Produto lançado errado!";
        }

        private void btNaoquiz_Click(object sender, EventArgs e)
        {
            txt_descricao.Text = "Cliente não quiz mais!";
        }

        private void btAcabou_Click(object sender, EventArgs e)
        {
            txt_descricao.Text = "Falta do produto em estoque!";
        }

        private void btBrinde_Click(object sender, EventArgs e)
        {
            txt_descricao.Text = "Brinde ou doação!";
        }

        private void btTroco_Click(object sender, EventArgs e)
        {
            txt_descricao.Text = "Troco de nesa!";
        }

        /// <summary>
        /// Leaves DS_Motivo unchanged, so a cancelled dialog reports an empty reason.
        /// </summary>
        private void Cancela()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void Confirma()
        {
            try
            {
                // Whitespace-only input counts as empty. The exception is caught below and shown
                // as a message, and the form stays open so the user can retry.
                if (txt_descricao.Text.Trim() == "")
                    throw new Exception("É obrigado informar o motivo!");

                DS_Motivo = txt_descricao.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void MotivoCancelamento_Load(object sender, EventArgs e)
        {
            if (naoCancelamento)
            {
                // Hides every preset button, so the reason can only be typed.
                PanelMotivos.Visible = false;
            }
            if (Transferir)
            {
                PanelMotivos.Visible = true;
                btTroco.Visible = true;
                bterro.Visible = false;
                btNaoquiz.Visible = false;
                btAcabou.Visible = false;
                btBrinde.Visible = false;
            }
        }
        #region Click no botao

        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Convert.ToInt32 parses the string tags "0" and "1" set in InitializeComponent. Any
            // other value matches no case and does nothing.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    Confirma();
                    break;
                case 1:
                    Cancela();
                    break;
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A four-row table stacks the title label, the preset panel, the text box and the button
        /// panel. The text box forces upper case and allows at most 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMotivos));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.txt_descricao = new System.Windows.Forms.TextBox();
            this.bterro = new DevExpress.XtraEditors.SimpleButton();
            this.btNaoquiz = new DevExpress.XtraEditors.SimpleButton();
            this.btAcabou = new DevExpress.XtraEditors.SimpleButton();
            this.btBrinde = new DevExpress.XtraEditors.SimpleButton();
            this.PanelMotivos = new DevExpress.XtraEditors.PanelControl();
            this.btTroco = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_0 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMotivos)).BeginInit();
            this.PanelMotivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_0)).BeginInit();
            this.groupControl_0.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_descricao
            // 
            this.txt_descricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_descricao.Location = new System.Drawing.Point(3, 103);
            this.txt_descricao.MaxLength = 100;
            this.txt_descricao.Multiline = true;
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Size = new System.Drawing.Size(428, 146);
            this.txt_descricao.TabIndex = 0;
            // 
            // bterro
            // 
            this.bterro.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.bterro.Appearance.Options.UseFont = true;
            this.bterro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bterro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bterro.ImageOptions.Image")));
            this.bterro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.bterro.Location = new System.Drawing.Point(118, 5);
            this.bterro.Name = "bterro";
            this.bterro.Size = new System.Drawing.Size(46, 40);
            this.bterro.TabIndex = 2;
            this.bterro.Text = "Erro Lan.";
            this.bterro.Click += new System.EventHandler(this.bterro_Click);
            // 
            // btNaoquiz
            // 
            this.btNaoquiz.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.btNaoquiz.Appearance.Options.UseFont = true;
            this.btNaoquiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNaoquiz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btNaoquiz.ImageOptions.Image")));
            this.btNaoquiz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btNaoquiz.Location = new System.Drawing.Point(170, 5);
            this.btNaoquiz.Name = "btNaoquiz";
            this.btNaoquiz.Size = new System.Drawing.Size(46, 40);
            this.btNaoquiz.TabIndex = 3;
            this.btNaoquiz.Text = "Não quiz";
            this.btNaoquiz.Click += new System.EventHandler(this.btNaoquiz_Click);
            // 
            // btAcabou
            // 
            this.btAcabou.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.btAcabou.Appearance.Options.UseFont = true;
            this.btAcabou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAcabou.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btAcabou.ImageOptions.Image")));
            this.btAcabou.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btAcabou.Location = new System.Drawing.Point(222, 5);
            this.btAcabou.Name = "btAcabou";
            this.btAcabou.Size = new System.Drawing.Size(46, 40);
            this.btAcabou.TabIndex = 4;
            this.btAcabou.Text = "Acabou";
            this.btAcabou.Click += new System.EventHandler(this.btAcabou_Click);
            // 
            // btBrinde
            // 
            this.btBrinde.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.btBrinde.Appearance.Options.UseFont = true;
            this.btBrinde.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBrinde.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btBrinde.ImageOptions.Image")));
            this.btBrinde.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btBrinde.Location = new System.Drawing.Point(273, 5);
            this.btBrinde.Name = "btBrinde";
            this.btBrinde.Size = new System.Drawing.Size(46, 40);
            this.btBrinde.TabIndex = 4;
            this.btBrinde.Text = "Brinde";
            this.btBrinde.Click += new System.EventHandler(this.btBrinde_Click);
            // 
            // PanelMotivos
            // 
            this.PanelMotivos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelMotivos.Controls.Add(this.btTroco);
            this.PanelMotivos.Controls.Add(this.btBrinde);
            this.PanelMotivos.Controls.Add(this.bterro);
            this.PanelMotivos.Controls.Add(this.btNaoquiz);
            this.PanelMotivos.Controls.Add(this.btAcabou);
            this.PanelMotivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMotivos.Location = new System.Drawing.Point(3, 47);
            this.PanelMotivos.Name = "PanelMotivos";
            this.PanelMotivos.Size = new System.Drawing.Size(428, 50);
            this.PanelMotivos.TabIndex = 6;
            // 
            // btTroco
            // 
            this.btTroco.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.btTroco.Appearance.Options.UseFont = true;
            this.btTroco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTroco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btTroco.ImageOptions.Image")));
            this.btTroco.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btTroco.Location = new System.Drawing.Point(191, 5);
            this.btTroco.Name = "btTroco";
            this.btTroco.Size = new System.Drawing.Size(46, 40);
            this.btTroco.TabIndex = 5;
            this.btTroco.Text = "Troco M.";
            this.btTroco.Visible = false;
            this.btTroco.Click += new System.EventHandler(this.btTroco_Click);
            // 
            // groupControl_0
            // 
            this.groupControl_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.groupControl_0.Appearance.Options.UseBackColor = true;
            this.groupControl_0.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl_0.AppearanceCaption.Options.UseFont = true;
            this.groupControl_0.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_0.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl_0.Controls.Add(this.tableLayoutPanel1);
            this.groupControl_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_0.Location = new System.Drawing.Point(0, 0);
            this.groupControl_0.Name = "groupControl_0";
            this.groupControl_0.Size = new System.Drawing.Size(497, 389);
            this.groupControl_0.TabIndex = 17;
            this.groupControl_0.Text = "Motivos:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.PanelMotivos, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonPanel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_descricao, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(32, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(434, 323);
            this.tableLayoutPanel1.TabIndex = 8;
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
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(428, 38);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "INFORME O MOTIVO";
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
            this.buttonPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Location = new System.Drawing.Point(3, 255);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(428, 65);
            this.buttonPanel.TabIndex = 7;
            this.buttonPanel.Text = "buttonPanel";
            // 
            // FrmMotivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 389);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl_0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMotivos.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(497, 389);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(497, 389);
            this.Name = "FrmMotivos";
            this.Text = "";
            this.Load += new System.EventHandler(this.MotivoCancelamento_Load);
            this.Controls.SetChildIndex(this.groupControl_0, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMotivos)).EndInit();
            this.PanelMotivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_0)).EndInit();
            this.groupControl_0.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
