/*
 * Builds a settings window with three groups on its Geral tab: establishment details (trade name,
 * address, city, state, phone), business options (Mesa or Comanda mode, quantity, service fee,
 * custom-code product search) and a non-fiscal printer (model, port, columns). Save and Back
 * buttons sit below a four-tab control. Of those tabs, only Geral holds controls, and Impressoras
 * is hidden. The constructor only builds the controls, and Dispose releases the component
 * container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

namespace Atualizador
{
    /// <summary>
    /// Designer-built settings form with no handlers of its own, so whatever reads or writes these
    /// settings goes through the internal fields.
    /// </summary>
    public class frmConfiguracoes : Form
    {
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        /// <summary>
        /// Stores the text "S" when checked and "N" when unchecked, not a bool. A null value shows
        /// as unchecked.
        /// </summary>
        internal CheckEdit chkBuscaCodigoPersonalizado;
        /// <summary>
        /// Typing is disabled, so a value can come only from the combo's item list.
        /// </summary>
        internal ComboBoxEdit cboModelo;
        /// <summary>
        /// Holds the 27 two-letter state codes. Typing is disabled, so only these can be chosen.
        /// </summary>
        internal ComboBoxEdit cboUF;
        internal ComboBoxEdit cboPorta;
        internal GridColumn gridColumnA;
        internal GridColumn gridColumnB;
        internal GridColumn gridColumnC;
        internal GridColumn gridColumnD;
        internal GridColumn gridColumnE;
        internal GroupControl grpEstabelecimento;
        internal GroupControl grpNegocio;
        internal GroupControl grpImpressora;
        internal LabelControl lblNomeFantasia;
        internal LabelControl lblFone;
        internal LabelControl lblTaxaServico;
        internal LabelControl lblPorta;
        internal LabelControl lblCidade;
        internal LabelControl lblUF;
        internal LabelControl lblColunas;
        /// <summary>
        /// Starts zero-width with no text, so it shows nothing until text is assigned.
        /// </summary>
        internal LabelControl lblColunasValor;
        internal LabelControl lblEndereco;
        internal LabelControl lblAvisoCupom;
        internal LabelControl lblSistema;
        internal LabelControl lblQuantidade;
        internal LabelControl lblMesas;
        internal LabelControl lblModelo;
        internal LabelControl lblDimensaoPapel;
        internal LabelControl lblPercentual;
        /// <summary>
        /// EditValue holds "M" for Mesa or "C" for Comanda and starts at "M".
        /// </summary>
        internal RadioGroup rgSistema;
        /// <summary>
        /// AllowFocus is false on both buttons, so clicking them does not take focus from the
        /// editor in use.
        /// </summary>
        internal SimpleButton btnVoltar;
        internal SimpleButton btnSalvar;
        /// <summary>
        /// Its minimum and maximum are both 3 and it starts at 3, so the value stays at 3.
        /// </summary>
        internal SpinEdit spnQuantidade;
        /// <summary>
        /// Whole numbers only. It starts at 3 with a maximum of 3 and no minimum set.
        /// </summary>
        internal SpinEdit spnTaxaServico;
        internal TextEdit txtNomeFantasia;
        internal TextEdit txtFone;
        internal TextEdit txtEndereco;
        internal TextEdit txtCidade;
        /// <summary>
        /// Ranges from 30 to 70 columns in steps of 2 and starts at 48.
        /// </summary>
        internal TrackBarControl trkColunas;
        internal XtraTabControl tabConfiguracoes;
        /// <summary>
        /// This page is hidden. The printer settings live on tabGeral instead.
        /// </summary>
        internal XtraTabPage tabImpressoras;
        internal XtraTabPage tabGeral;
        internal XtraTabPage tabCategorias;
        internal XtraTabPage tabTaxasEntrega;

        public frmConfiguracoes() => this.InitializeComponent();

        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components starts as null and InitializeComponent
            // never assigns it.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls come before any property is set and are matched by
        /// EndInit and ResumeLayout at the end, so editors apply their values and lay out only
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpImpressora = new GroupControl();
            this.lblColunasValor = new LabelControl();
            this.trkColunas = new TrackBarControl();
            this.lblColunas = new LabelControl();
            this.cboPorta = new ComboBoxEdit();
            this.lblPorta = new LabelControl();
            this.lblDimensaoPapel = new LabelControl();
            this.lblModelo = new LabelControl();
            this.cboModelo = new ComboBoxEdit();
            this.grpNegocio = new GroupControl();
            this.chkBuscaCodigoPersonalizado = new CheckEdit();
            this.lblPercentual = new LabelControl();
            this.spnTaxaServico = new SpinEdit();
            this.lblTaxaServico = new LabelControl();
            this.lblMesas = new LabelControl();
            this.spnQuantidade = new SpinEdit();
            this.lblSistema = new LabelControl();
            this.lblQuantidade = new LabelControl();
            this.rgSistema = new RadioGroup();
            this.grpEstabelecimento = new GroupControl();
            this.lblCidade = new LabelControl();
            this.txtCidade = new TextEdit();
            this.cboUF = new ComboBoxEdit();
            this.lblUF = new LabelControl();
            this.lblAvisoCupom = new LabelControl();
            this.txtNomeFantasia = new TextEdit();
            this.lblNomeFantasia = new LabelControl();
            this.txtFone = new TextEdit();
            this.lblFone = new LabelControl();
            this.txtEndereco = new TextEdit();
            this.lblEndereco = new LabelControl();
            this.btnVoltar = new SimpleButton();
            this.btnSalvar = new SimpleButton();
            this.tabConfiguracoes = new XtraTabControl();
            this.tabGeral = new XtraTabPage();
            this.tabCategorias = new XtraTabPage();
            this.tabTaxasEntrega = new XtraTabPage();
            this.tabImpressoras = new XtraTabPage();
            this.grpImpressora.BeginInit();
            this.grpImpressora.SuspendLayout();
            this.trkColunas.BeginInit();
            this.trkColunas.Properties.BeginInit();
            this.cboPorta.Properties.BeginInit();
            this.cboModelo.Properties.BeginInit();
            this.grpNegocio.BeginInit();
            this.grpNegocio.SuspendLayout();
            this.chkBuscaCodigoPersonalizado.Properties.BeginInit();
            this.spnTaxaServico.Properties.BeginInit();
            this.spnQuantidade.Properties.BeginInit();
            this.rgSistema.Properties.BeginInit();
            this.grpEstabelecimento.BeginInit();
            this.grpEstabelecimento.SuspendLayout();
            this.txtCidade.Properties.BeginInit();
            this.cboUF.Properties.BeginInit();
            this.txtNomeFantasia.Properties.BeginInit();
            this.txtFone.Properties.BeginInit();
            this.txtEndereco.Properties.BeginInit();
            this.tabConfiguracoes.BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            this.tabGeral.SuspendLayout();
            this.SuspendLayout();
            this.grpImpressora.Controls.Add((Control)this.lblColunasValor);
            this.grpImpressora.Controls.Add((Control)this.trkColunas);
            this.grpImpressora.Controls.Add((Control)this.lblColunas);
            this.grpImpressora.Controls.Add((Control)this.cboPorta);
            this.grpImpressora.Controls.Add((Control)this.lblPorta);
            this.grpImpressora.Controls.Add((Control)this.lblDimensaoPapel);
            this.grpImpressora.Controls.Add((Control)this.lblModelo);
            this.grpImpressora.Controls.Add((Control)this.cboModelo);
            this.grpImpressora.Location = new System.Drawing.Point(11, 314);
            this.grpImpressora.Name = "grpImpressora";
            this.grpImpressora.Size = new System.Drawing.Size(382, 122);
            this.grpImpressora.TabIndex = 2;
            this.grpImpressora.Text = "Impressora Não Fiscal - Bematech";
            this.lblColunasValor.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblColunasValor.Appearance.Options.UseFont = true;
            this.lblColunasValor.Location = new System.Drawing.Point(304, 66);
            this.lblColunasValor.Name = "lblColunasValor";
            this.lblColunasValor.Size = new System.Drawing.Size(0, 13);
            this.lblColunasValor.TabIndex = 101;
            this.trkColunas.EditValue = (object)48;
            this.trkColunas.Location = new System.Drawing.Point(92, 55);
            this.trkColunas.Name = "trkColunas";
            this.trkColunas.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trkColunas.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.trkColunas.Properties.Maximum = 70;
            this.trkColunas.Properties.Minimum = 30;
            this.trkColunas.Properties.SmallChange = 2;
            this.trkColunas.Properties.TickFrequency = 2;
            this.trkColunas.Size = new System.Drawing.Size(198, 45);
            this.trkColunas.TabIndex = 100;
            this.trkColunas.Value = 48;
            this.lblColunas.Location = new System.Drawing.Point(45, 60);
            this.lblColunas.Name = "lblColunas";
            this.lblColunas.Size = new System.Drawing.Size(42, 13);
            this.lblColunas.TabIndex = 39;
            this.lblColunas.Text = "Colunas:";
            this.cboPorta.Location = new System.Drawing.Point(291, 31);
            this.cboPorta.Name = "cboPorta";
            this.cboPorta.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.cboPorta.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboPorta.Size = new System.Drawing.Size(75, 20);
            this.cboPorta.TabIndex = 37;
            this.lblPorta.Location = new System.Drawing.Point(255, 34);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(30, 13);
            this.lblPorta.TabIndex = 36;
            this.lblPorta.Text = "Porta:";
            this.lblDimensaoPapel.Appearance.ForeColor = Color.Gray;
            this.lblDimensaoPapel.Appearance.Options.UseForeColor = true;
            this.lblDimensaoPapel.Appearance.Options.UseTextOptions = true;
            this.lblDimensaoPapel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblDimensaoPapel.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblDimensaoPapel.Location = new System.Drawing.Point(92, 98);
            this.lblDimensaoPapel.Name = "lblDimensaoPapel";
            this.lblDimensaoPapel.Size = new System.Drawing.Size(193, 18);
            this.lblDimensaoPapel.TabIndex = 35;
            this.lblDimensaoPapel.Text = "(Conforme a dimensão do papel)";
            this.lblModelo.Location = new System.Drawing.Point(48, 34);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(38, 13);
            this.lblModelo.TabIndex = 28;
            this.lblModelo.Text = "Modelo:";
            this.cboModelo.Location = new System.Drawing.Point(92, 31);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.cboModelo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboModelo.Size = new System.Drawing.Size(157, 20);
            this.cboModelo.TabIndex = 0;
            this.grpNegocio.Controls.Add((Control)this.chkBuscaCodigoPersonalizado);
            this.grpNegocio.Controls.Add((Control)this.lblPercentual);
            this.grpNegocio.Controls.Add((Control)this.spnTaxaServico);
            this.grpNegocio.Controls.Add((Control)this.lblTaxaServico);
            this.grpNegocio.Controls.Add((Control)this.lblMesas);
            this.grpNegocio.Controls.Add((Control)this.spnQuantidade);
            this.grpNegocio.Controls.Add((Control)this.lblSistema);
            this.grpNegocio.Controls.Add((Control)this.lblQuantidade);
            this.grpNegocio.Controls.Add((Control)this.rgSistema);
            this.grpNegocio.Location = new System.Drawing.Point(11, 172);
            this.grpNegocio.Name = "grpNegocio";
            this.grpNegocio.Size = new System.Drawing.Size(382, 136);
            this.grpNegocio.TabIndex = 1;
            this.grpNegocio.Text = "Negócio";
            this.chkBuscaCodigoPersonalizado.EditValue = (object)"N";
            this.chkBuscaCodigoPersonalizado.EnterMoveNextControl = true;
            this.chkBuscaCodigoPersonalizado.Location = new System.Drawing.Point(90, 109);
            this.chkBuscaCodigoPersonalizado.Name = "chkBuscaCodigoPersonalizado";
            this.chkBuscaCodigoPersonalizado.Properties.Caption = "Ativar busca de produto pelo código personalizado";
            this.chkBuscaCodigoPersonalizado.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.chkBuscaCodigoPersonalizado.Properties.ValueChecked = (object)"S";
            this.chkBuscaCodigoPersonalizado.Properties.ValueUnchecked = (object)"N";
            this.chkBuscaCodigoPersonalizado.Size = new System.Drawing.Size(276, 19);
            this.chkBuscaCodigoPersonalizado.TabIndex = 35;
            this.lblPercentual.Location = new System.Drawing.Point(167, 86);
            this.lblPercentual.Name = "lblPercentual";
            this.lblPercentual.Size = new System.Drawing.Size(11, 13);
            this.lblPercentual.TabIndex = 34;
            this.lblPercentual.Text = "%";
            this.spnTaxaServico.EditValue = (object)new Decimal(new int[4]
            {
        3,
        0,
        0,
        0
            });
            this.spnTaxaServico.Location = new System.Drawing.Point(92, 83);
            this.spnTaxaServico.Name = "spnTaxaServico";
            this.spnTaxaServico.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton()
            });
            this.spnTaxaServico.Properties.EditFormat.FormatString = "n0";
            this.spnTaxaServico.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.spnTaxaServico.Properties.IsFloatValue = false;
            this.spnTaxaServico.Properties.Mask.EditMask = "N00";
            this.spnTaxaServico.Properties.MaxValue = new Decimal(new int[4]
            {
        3,
        0,
        0,
        0
            });
            this.spnTaxaServico.Size = new System.Drawing.Size(68, 20);
            this.spnTaxaServico.TabIndex = 2;
            this.lblTaxaServico.Location = new System.Drawing.Point(20, 86);
            this.lblTaxaServico.Name = "lblTaxaServico";
            this.lblTaxaServico.Size = new System.Drawing.Size(66, 13);
            this.lblTaxaServico.TabIndex = 33;
            this.lblTaxaServico.Text = "Taxa Serviço:";
            this.lblMesas.Location = new System.Drawing.Point(167, 60);
            this.lblMesas.Name = "lblMesas";
            this.lblMesas.Size = new System.Drawing.Size(30, 13);
            this.lblMesas.TabIndex = 31;
            this.lblMesas.Text = "mesas";
            this.spnQuantidade.EditValue = (object)new Decimal(new int[4]
            {
        3,
        0,
        0,
        0
            });
            this.spnQuantidade.Location = new System.Drawing.Point(92, 57);
            this.spnQuantidade.Name = "spnQuantidade";
            this.spnQuantidade.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton()
            });
            this.spnQuantidade.Properties.EditFormat.FormatString = "n0";
            this.spnQuantidade.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.spnQuantidade.Properties.IsFloatValue = false;
            this.spnQuantidade.Properties.Mask.EditMask = "N00";
            this.spnQuantidade.Properties.MaxValue = new Decimal(new int[4]
            {
        3,
        0,
        0,
        0
            });
            this.spnQuantidade.Properties.MinValue = new Decimal(new int[4]
            {
        3,
        0,
        0,
        0
            });
            this.spnQuantidade.Size = new System.Drawing.Size(68, 20);
            this.spnQuantidade.TabIndex = 1;
            this.lblSistema.Location = new System.Drawing.Point(45, 32);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(41, 13);
            this.lblSistema.TabIndex = 29;
            this.lblSistema.Text = "Sistema:";
            this.lblQuantidade.Location = new System.Drawing.Point(26, 60);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(60, 13);
            this.lblQuantidade.TabIndex = 28;
            this.lblQuantidade.Text = "Quantidade:";
            this.rgSistema.EditValue = (object)"M";
            this.rgSistema.Location = new System.Drawing.Point(92, 28);
            this.rgSistema.Name = "rgSistema";
            this.rgSistema.Properties.Columns = 3;
            this.rgSistema.Properties.Items.AddRange(new RadioGroupItem[2]
            {
        new RadioGroupItem((object) "M", "Mesa"),
        new RadioGroupItem((object) "C", "Comanda")
            });
            this.rgSistema.Size = new System.Drawing.Size(221, 23);
            this.rgSistema.TabIndex = 0;
            this.rgSistema.Tag = (object)"O";
            this.grpEstabelecimento.Controls.Add((Control)this.lblCidade);
            this.grpEstabelecimento.Controls.Add((Control)this.txtCidade);
            this.grpEstabelecimento.Controls.Add((Control)this.cboUF);
            this.grpEstabelecimento.Controls.Add((Control)this.lblUF);
            this.grpEstabelecimento.Controls.Add((Control)this.lblAvisoCupom);
            this.grpEstabelecimento.Controls.Add((Control)this.txtNomeFantasia);
            this.grpEstabelecimento.Controls.Add((Control)this.lblNomeFantasia);
            this.grpEstabelecimento.Controls.Add((Control)this.txtFone);
            this.grpEstabelecimento.Controls.Add((Control)this.lblFone);
            this.grpEstabelecimento.Controls.Add((Control)this.txtEndereco);
            this.grpEstabelecimento.Controls.Add((Control)this.lblEndereco);
            this.grpEstabelecimento.Location = new System.Drawing.Point(11, 8);
            this.grpEstabelecimento.Name = "grpEstabelecimento";
            this.grpEstabelecimento.Size = new System.Drawing.Size(382, 158);
            this.grpEstabelecimento.TabIndex = 0;
            this.grpEstabelecimento.Text = "Seu estabelecimento";
            this.lblCidade.Location = new System.Drawing.Point(50, 83);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(37, 13);
            this.lblCidade.TabIndex = 68;
            this.lblCidade.Text = "Cidade:";
            this.txtCidade.EnterMoveNextControl = true;
            this.txtCidade.Location = new System.Drawing.Point(92, 80);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Properties.MaxLength = 50;
            this.txtCidade.Size = new System.Drawing.Size(196, 20);
            this.txtCidade.TabIndex = 2;
            this.cboUF.EnterMoveNextControl = true;
            this.cboUF.Location = new System.Drawing.Point(317, 80);
            this.cboUF.Name = "cboUF";
            this.cboUF.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.cboUF.Properties.Items.AddRange(new object[27]
            {
        (object) "AC",
        (object) "AL",
        (object) "AM",
        (object) "AP",
        (object) "BA",
        (object) "CE",
        (object) "DF",
        (object) "ES",
        (object) "GO",
        (object) "MA",
        (object) "MG",
        (object) "MS",
        (object) "MT",
        (object) "PA",
        (object) "PB",
        (object) "PE",
        (object) "PI",
        (object) "PR",
        (object) "RJ",
        (object) "RN",
        (object) "RO",
        (object) "RR",
        (object) "RS",
        (object) "SC",
        (object) "SE",
        (object) "SP",
        (object) "TO"
            });
            this.cboUF.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboUF.Size = new System.Drawing.Size(49, 20);
            this.cboUF.TabIndex = 3;
            this.lblUF.Location = new System.Drawing.Point(294, 83);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(17, 13);
            this.lblUF.TabIndex = 69;
            this.lblUF.Text = "UF:";
            this.lblAvisoCupom.Appearance.ForeColor = Color.Gray;
            this.lblAvisoCupom.Appearance.Options.UseForeColor = true;
            this.lblAvisoCupom.Appearance.Options.UseTextOptions = true;
            this.lblAvisoCupom.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblAvisoCupom.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblAvisoCupom.Location = new System.Drawing.Point(16, 132);
            this.lblAvisoCupom.Name = "lblAvisoCupom";
            this.lblAvisoCupom.Size = new System.Drawing.Size(350, 18);
            this.lblAvisoCupom.TabIndex = 34;
            this.lblAvisoCupom.Text = "(Esses dados serão impressos no cupom)";
            this.txtNomeFantasia.Location = new System.Drawing.Point(92, 28);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.Properties.MaxLength = 50;
            this.txtNomeFantasia.Size = new System.Drawing.Size(274, 20);
            this.txtNomeFantasia.TabIndex = 0;
            this.txtNomeFantasia.Tag = (object)"O";
            this.lblNomeFantasia.Location = new System.Drawing.Point(13, 31);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Size = new System.Drawing.Size(73, 13);
            this.lblNomeFantasia.TabIndex = 25;
            this.lblNomeFantasia.Text = "Nome fantasia:";
            this.txtFone.Location = new System.Drawing.Point(92, 106);
            this.txtFone.Name = "txtFone";
            this.txtFone.Properties.MaxLength = 15;
            this.txtFone.Size = new System.Drawing.Size(105, 20);
            this.txtFone.TabIndex = 4;
            this.txtFone.Tag = (object)"O";
            this.lblFone.Location = new System.Drawing.Point(16, 109);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(70, 13);
            this.lblFone.TabIndex = 27;
            this.lblFone.Text = "Fone Principal:";
            this.txtEndereco.Location = new System.Drawing.Point(92, 54);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.MaxLength = 80;
            this.txtEndereco.Size = new System.Drawing.Size(274, 20);
            this.txtEndereco.TabIndex = 1;
            this.lblEndereco.Location = new System.Drawing.Point(37, 57);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(49, 13);
            this.lblEndereco.TabIndex = 33;
            this.lblEndereco.Text = "Endereço:";
            this.btnVoltar.AllowFocus = false;
            this.btnVoltar.Appearance.BackColor = Color.Transparent;
            this.btnVoltar.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnVoltar.Appearance.ForeColor = Color.Black;
            this.btnVoltar.Appearance.Options.UseBackColor = true;
            this.btnVoltar.Appearance.Options.UseFont = true;
            this.btnVoltar.Appearance.Options.UseForeColor = true;
            this.btnVoltar.Location = new System.Drawing.Point(487, 469);
            this.btnVoltar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.btnVoltar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(89, 39);
            this.btnVoltar.TabIndex = 7;
            this.btnVoltar.Text = "Voltar";
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Appearance.BackColor = Color.Transparent;
            this.btnSalvar.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSalvar.Appearance.ForeColor = Color.Black;
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Appearance.Options.UseForeColor = true;
            this.btnSalvar.Location = new System.Drawing.Point(392, 469);
            this.btnSalvar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.btnSalvar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(89, 39);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "Salvar";
            this.tabConfiguracoes.HeaderLocation = TabHeaderLocation.Top;
            this.tabConfiguracoes.HeaderOrientation = TabOrientation.Horizontal;
            this.tabConfiguracoes.Location = new System.Drawing.Point(12, 12);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.SelectedTabPage = this.tabGeral;
            this.tabConfiguracoes.Size = new System.Drawing.Size(564, 451);
            this.tabConfiguracoes.TabIndex = 8;
            this.tabConfiguracoes.TabPages.AddRange(new XtraTabPage[4]
            {
        this.tabGeral,
        this.tabCategorias,
        this.tabTaxasEntrega,
        this.tabImpressoras
            });
            this.tabGeral.Controls.Add((Control)this.grpImpressora);
            this.tabGeral.Controls.Add((Control)this.grpEstabelecimento);
            this.tabGeral.Controls.Add((Control)this.grpNegocio);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.Size = new System.Drawing.Size(431, 445);
            this.tabGeral.Text = "Geral";
            this.tabCategorias.Name = "tabCategorias";
            this.tabCategorias.Size = new System.Drawing.Size(431, 445);
            this.tabCategorias.Text = "Categorias de Produtos";
            this.tabTaxasEntrega.Name = "tabTaxasEntrega";
            this.tabTaxasEntrega.Size = new System.Drawing.Size(431, 445);
            this.tabTaxasEntrega.Text = "Taxas de Entrega";
            this.tabImpressoras.Name = "tabImpressoras";
            this.tabImpressoras.PageVisible = false;
            this.tabImpressoras.Size = new System.Drawing.Size(431, 445);
            this.tabImpressoras.Text = "Impressoras";
            this.ClientSize = new System.Drawing.Size(584, 518);
            this.Controls.Add((Control)this.tabConfiguracoes);
            this.Controls.Add((Control)this.btnVoltar);
            this.Controls.Add((Control)this.btnSalvar);
            this.Name = nameof(frmConfiguracoes);
            this.Text = "Configurações";
            this.grpImpressora.EndInit();
            this.grpImpressora.ResumeLayout(false);
            this.grpImpressora.PerformLayout();
            this.trkColunas.Properties.EndInit();
            this.trkColunas.EndInit();
            this.cboPorta.Properties.EndInit();
            this.cboModelo.Properties.EndInit();
            this.grpNegocio.EndInit();
            this.grpNegocio.ResumeLayout(false);
            this.grpNegocio.PerformLayout();
            this.chkBuscaCodigoPersonalizado.Properties.EndInit();
            this.spnTaxaServico.Properties.EndInit();
            this.spnQuantidade.Properties.EndInit();
            this.rgSistema.Properties.EndInit();
            this.grpEstabelecimento.EndInit();
            this.grpEstabelecimento.ResumeLayout(false);
            this.grpEstabelecimento.PerformLayout();
            this.txtCidade.Properties.EndInit();
            this.cboUF.Properties.EndInit();
            this.txtNomeFantasia.Properties.EndInit();
            this.txtFone.Properties.EndInit();
            this.txtEndereco.Properties.EndInit();
            this.tabConfiguracoes.EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            this.tabGeral.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
