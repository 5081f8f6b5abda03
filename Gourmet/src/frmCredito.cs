/*
 * Implements a borderless form that records a credit amount against the open order of a card
 * number handed in by the caller. On load the caller's card number is shown in a disabled field
 * and focus moves to the credit field. The Gravar button validates both fields and looks up the
 * card's open order with VerificaPedido. It then builds a TregistroPedido from that order plus
 * fixed values and passes it to LanPedido.Gravar. The form closes after a successful save and
 * stays open with a message on any error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FormPadrao;

using DAL;

using static Utils.padroes;

using DevExpress.XtraEditors;

using BLL;
using BLL.Pedido;

namespace Gourmet
{
    public class frmCredito : FPadrao
    {
        #region Atributos

        private Panel panel2;
        private Panel panel1;
        private TextEdit txt_NrCartao;
        private TextEdit txt_VCredito;
        private LabelControl lbMesa;
        private LabelControl labelControl2;
        private MarqueeProgressBarControl pbCarregar;
        private Label lblIDC;

        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;

        public int vTipoVenda = 0;
        
        /// <summary>
        /// Set this before showing the form. Load copies it into the disabled card field.
        /// </summary>
        public string Nr_Cartão = "0";

        private IContainer components = null;

        #endregion

        #region Inicializa

        public frmCredito()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            
            // The click handler is attached here rather than in InitializeComponent, and every
            // button on the panel routes through it by Tag.
            buttonPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(ButtonPanel_ButtonClick);
        }

        #endregion

        #region Propriedades

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which has Windows paint the form and all its
                // children double-buffered, together with the styles set in the constructor.
                cp.ExStyle |= 0x02000000;

                return cp;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns every order for the card whose movement type is "S", whose status is not "F" and
        /// whose active flag is not "C". ToList runs the query inside the try, so database errors
        /// are caught here.
        /// </summary>
        private List<TB_GOU_PEDIDO> VerificaPedido(string vNRCartao)
        {
            List<TB_GOU_PEDIDO> ListaPedido = new List<TB_GOU_PEDIDO>();

            try
            {
                DALDataContext dc = ObjetoBanco.DataContext;

                // The first matching order is the one the credit is recorded against.
                ListaPedido = (from i in dc.TB_GOU_PEDIDO
                               where i.TP_MOVIMENTO == "S" &&
                                     i.ST_STATUS != "F" &&
                                     i.ST_ATIVO != "C" &&
                                     i.NR_CARTAO == vNRCartao
                               select i).ToList();
            }
            catch (Exception ex)
            {
                // On failure an empty list is returned, so Gravar then fails when it reads the
                // first order.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return ListaPedido;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Wired to Load in InitializeComponent, so Nr_Cartão must be assigned before the form is
        /// shown or the field keeps its default "0".
        /// </summary>
        private void FPedidoBar_Load(object sender, EventArgs e)
        {
            // Buttons are indexed by their order in AddRange: 1 is "Gravar e Novo" and 2 is the
            // separator, so only Gravar and Sair stay visible. Sair is index 3.
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;

            txt_NrCartao.Text = Nr_Cartão;
            // Focus starts on the credit field because the card field is disabled.
            txt_VCredito.Select();
        }

        private void txt_NrCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_NrCartao.Select();
        }

        #endregion

        #region Evento ButtonPanel_ButtonClick

        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The switch uses each button's Tag, not its index. Tag "1" has no case, so
            // save-and-new does nothing even when shown.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    Gravar();

                    break;
                case 2:
                    Sair();

                    break;
            }
        }

        #endregion

        #region Métodos Acionados pelo Botão

        public void Gravar()
        {            
            try
            {

                // Only an empty field or the literal four-zero text is rejected. Other values pass
                // on to the order lookup.
                if (txt_NrCartao.Text.Trim().Length == 0 || txt_NrCartao.Text.Trim() == "0000")
                    throw new Exception("Informe um número de cartão!");

                // Text that cannot be parsed throws FormatException, which the catch below shows
                // like the other validation messages. The starting "0,00" parses to zero under a
                // comma-decimal culture and stops here.
                if (Convert.ToDecimal(txt_VCredito.Text.Trim()) == 0)
                    throw new Exception("Não foi informado um valor de crédito!");


                TregistroPedido reg = new TregistroPedido();

                // The lookup uses the trimmed text as typed, while NR_CARTAO below stores the
                // untrimmed text padded to four digits.
                string vNrCartao = txt_NrCartao.Text.Trim();

                List<TB_GOU_PEDIDO> listaPedido = VerificaPedido(vNrCartao).ToList();

                // Company, table, environment, status and movement type are fixed values. Movement
                // "S" matches the filter VerificaPedido applies.
                reg.CD_EMPRESA = 1;
                reg.CD_MESA = "00";
                // For example, "7" becomes "0007".
                reg.NR_CARTAO = txt_NrCartao.Text.PadLeft(4, '0');
                reg.CD_AMBIENTE = "0";
                reg.ST_STATUS = "O";
                reg.TP_MOVIMENTO = "S";
                // The masked text is parsed with the current culture, as in the check above.
                reg.VL_ACRESCIMO = Convert.ToDecimal(txt_VCredito.Text.Trim());
                // With no matching order, indexing throws. The catch shows the message and the
                // form stays open.
                reg.CD_PEDIDO = listaPedido[0].CD_PEDIDO;
                // A null client code on the order becomes 0.
                reg.CD_CLIFOR = listaPedido[0].CD_CLIFOR.GetValueOrDefault();
                // Copied from the order, so by the query filter this is never "C".
                reg.ST_ATIVO = listaPedido[0].ST_ATIVO;


                int cdPedido = 0;

                // The record is passed in Alterar mode with the existing order's code, no
                // duplicate record and false as the last argument. cdPedido is passed by reference
                // and is not read again here.
                LanPedido.Gravar(reg, (BLL.Financeiro.TregistroDuplicata)null, vModo.Alterar, ref cdPedido, false);

                // The form is reached only if every step above succeeds. Any exception leaves it
                // open.
                this.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public void Sair()
        {
            this.Close();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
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
        /// Builds the layout. The card field is disabled with a numeric "0000" mask, and the credit
        /// field uses numeric mask "n" starting at "0,00". The button Tags "0", "1" and "2" are the
        /// values the click switch reads. Load is wired to FPedidoBar_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCredito));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.panel2 = new Panel();
            this.lblIDC = new Label();
            this.panel1 = new Panel();
            this.lbMesa = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txt_NrCartao = new TextEdit();
            this.txt_VCredito = new TextEdit();
            this.pbCarregar = new MarqueeProgressBarControl();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.txt_NrCartao.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_VCredito.Properties)).BeginInit();
            ((ISupportInitialize)(this.pbCarregar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.None;
            this.panel2.BackColor = Color.FromArgb(37, 37, 38);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblIDC);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new Point(12, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(895, 258);
            this.panel2.TabIndex = 12;
            // 
            // lblIDC
            // 
            this.lblIDC.Anchor = AnchorStyles.None;
            this.lblIDC.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblIDC.ForeColor = Color.White;
            this.lblIDC.Location = new Point(21, 7);
            this.lblIDC.Name = "lblIDC";
            this.lblIDC.Size = new Size(851, 37);
            this.lblIDC.TabIndex = 12;
            this.lblIDC.Text = ">>LANÇAMENTO DE CRÉDITOS<<";
            this.lblIDC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.None;
            this.panel1.BackColor = Color.FromArgb(79, 81, 80);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbMesa);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txt_NrCartao);
            this.panel1.Controls.Add(this.txt_VCredito);
            this.panel1.Location = new Point(21, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(851, 182);
            this.panel1.TabIndex = 10;
            // 
            // lbMesa
            // 
            this.lbMesa.Appearance.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.lbMesa.Appearance.ForeColor = Color.White;
            this.lbMesa.Appearance.Options.UseFont = true;
            this.lbMesa.Appearance.Options.UseForeColor = true;
            this.lbMesa.Location = new Point(61, 50);
            this.lbMesa.Name = "lbMesa";
            this.lbMesa.Size = new Size(160, 37);
            this.lbMesa.TabIndex = 10;
            this.lbMesa.Text = "CARTÃO.:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new Point(51, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(169, 37);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "CRÉDITO.:";
            // 
            // txt_NrCartao
            // 
            this.txt_NrCartao.EditValue = "";
            this.txt_NrCartao.Enabled = false;
            this.txt_NrCartao.Location = new Point(226, 40);
            this.txt_NrCartao.Name = "txt_NrCartao";
            this.txt_NrCartao.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold);
            this.txt_NrCartao.Properties.Appearance.Options.UseFont = true;
            this.txt_NrCartao.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_NrCartao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_NrCartao.Properties.Mask.EditMask = "0000";
            this.txt_NrCartao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_NrCartao.Size = new Size(567, 48);
            this.txt_NrCartao.TabIndex = 1;
            this.txt_NrCartao.KeyDown += new KeyEventHandler(this.txt_NrCartao_KeyDown);
            // 
            // txt_VCredito
            // 
            this.txt_VCredito.EditValue = "0,00";
            this.txt_VCredito.Location = new Point(226, 109);
            this.txt_VCredito.Name = "txt_VCredito";
            this.txt_VCredito.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txt_VCredito.Properties.Appearance.Options.UseFont = true;
            this.txt_VCredito.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_VCredito.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_VCredito.Properties.Mask.EditMask = "n";
            this.txt_VCredito.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_VCredito.Size = new Size(567, 48);
            this.txt_VCredito.TabIndex = 2;
            // 
            // pbCarregar
            // 
            this.pbCarregar.Anchor = AnchorStyles.None;
            this.pbCarregar.Cursor = Cursors.Arrow;
            this.pbCarregar.EditValue = "";
            this.pbCarregar.Location = new Point(12, 274);
            this.pbCarregar.Name = "pbCarregar";
            this.pbCarregar.Properties.Appearance.BackColor = Color.FromArgb(37, 37, 38);
            this.pbCarregar.Properties.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pbCarregar.Properties.Appearance.ForeColor = Color.Black;
            this.pbCarregar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbCarregar.Properties.EndColor = SystemColors.Desktop;
            this.pbCarregar.Properties.LookAndFeel.SkinName = "Office 2016 Dark";
            this.pbCarregar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pbCarregar.Properties.MarqueeAnimationSpeed = 70;
            this.pbCarregar.Properties.StartColor = SystemColors.Desktop;
            this.pbCarregar.Size = new Size(895, 17);
            this.pbCarregar.TabIndex = 14;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = Color.FromArgb(79, 81, 80);
            windowsUIButtonImageOptions1.Image = ((Image)(resources.GetObject("windowsUIButtonImageOptions22.Image")));
            windowsUIButtonImageOptions2.Image = ((Image)(resources.GetObject("windowsUIButtonImageOptions23.Image")));
            windowsUIButtonImageOptions3.Image = ((Image)(resources.GetObject("windowsUIButtonImageOptions24.Image")));
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Gravar (F2)", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Gravar e Novo (F3)", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, "1", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Sair (Esc)", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "2", -1, false)});
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.ForeColor = Color.White;
            this.buttonPanel.Location = new Point(0, 297);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(919, 68);
            this.buttonPanel.TabIndex = 15;
            this.buttonPanel.Text = "buttonPanel";
            // 
            // frmCredito
            // 
            this.Appearance.BackColor = Color.FromArgb(37, 37, 38);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(919, 365);
            this.ControlBox = false;
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.pbCarregar);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCredito";
            this.Text = "";
            this.Load += new EventHandler(this.FPedidoBar_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pbCarregar, 0);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.txt_NrCartao.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_VCredito.Properties)).EndInit();
            ((ISupportInitialize)(this.pbCarregar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
