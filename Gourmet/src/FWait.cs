/*
 * Shows a borderless wait screen that stays above all windows: a panel with a caption and a
 * line-style waiting animation fills the form, with a marquee bar anchored near its bottom edge.
 * The constructor builds the controls and then switches on double-buffered user painting. Text set
 * through SetCaption and SetDescription goes both to the base wait form and to the panel, which is
 * what appears on screen.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;

namespace Gourmet
{
    public class FWait : WaitForm
    {
        private ProgressPanel ppAvisa;
        private MarqueeProgressBarControl pbCarregar;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private IContainer components;

        #region Construtor
        public FWait()
        {
            InitializeComponent();
            // Double buffering, with all painting done in WM_PAINT, keeps the animated panel from
            // flickering on redraw; UpdateStyles is needed afterwards for the new style bits to
            // take effect.
            SetStyle(
                 ControlStyles.ContainerControl
                 | ControlStyles.UserPaint
                 | ControlStyles.ResizeRedraw
                 | ControlStyles.SupportsTransparentBackColor
                 | ControlStyles.AllPaintingInWmPaint
                 | ControlStyles.DoubleBuffer
                 | ControlStyles.OptimizedDoubleBuffer, true);

            UpdateStyles();
            this.ppAvisa.AutoHeight = true;
        }
        #endregion
        #region Funções Protegidas

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds an extended window style flag to the values from the base form; this getter
                // is read when the window handle is created, so the flag is in place from the
                // first show.
                createParams.ExStyle += 0x02000000;
                return createParams;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns defaultLookAndFeel1, so disposing it releases that component
                // too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ppAvisa = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pbCarregar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarregar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ppAvisa
            // 
            this.ppAvisa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.ppAvisa.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ppAvisa.Appearance.ForeColor = System.Drawing.Color.White;
            this.ppAvisa.Appearance.Options.UseBackColor = true;
            this.ppAvisa.Appearance.Options.UseFont = true;
            this.ppAvisa.Appearance.Options.UseForeColor = true;
            this.ppAvisa.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ppAvisa.AppearanceCaption.ForeColor = System.Drawing.Color.White;
            this.ppAvisa.AppearanceCaption.Options.UseFont = true;
            this.ppAvisa.AppearanceCaption.Options.UseForeColor = true;
            this.ppAvisa.AppearanceCaption.Options.UseTextOptions = true;
            this.ppAvisa.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ppAvisa.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ppAvisa.AppearanceDescription.Options.UseFont = true;
            this.ppAvisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ppAvisa.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ppAvisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppAvisa.LineAnimationElementHeight = 5;
            this.ppAvisa.Location = new System.Drawing.Point(0, 0);
            this.ppAvisa.Margin = new System.Windows.Forms.Padding(0);
            this.ppAvisa.Name = "ppAvisa";
            this.ppAvisa.RingAnimationDiameter = 0;
            this.ppAvisa.ShowDescription = false;
            this.ppAvisa.Size = new System.Drawing.Size(600, 200);
            this.ppAvisa.TabIndex = 0;
            this.ppAvisa.TabStop = false;
            this.ppAvisa.UseWaitCursor = true;
            this.ppAvisa.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // pbCarregar
            // 
            this.pbCarregar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbCarregar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.pbCarregar.EditValue = "";
            this.pbCarregar.Location = new System.Drawing.Point(12, 175);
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
            this.pbCarregar.Size = new System.Drawing.Size(576, 17);
            this.pbCarregar.TabIndex = 4;
            this.pbCarregar.UseWaitCursor = true;
            // 
            // FWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.pbCarregar);
            this.Controls.Add(this.ppAvisa);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWait";
            this.ShowIcon = false;
            this.ShowOnTopMode = DevExpress.XtraWaitForm.ShowFormOnTopMode.AboveAll;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.UseWaitCursor = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbCarregar.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Propriedades e Funções Públicas

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // Also copies the caption to ppAvisa, the panel that fills the form, so the visible
            // text follows the caller.
            this.ppAvisa.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            // The designer sets ShowDescription to false, so this text is stored on the panel but
            // not drawn unless that setting is changed.
            this.ppAvisa.Description = description;
        }

        public override void ProcessCommand(System.Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
        #endregion
    }

}
