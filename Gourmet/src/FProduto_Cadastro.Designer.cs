namespace Gourmet
{
    partial class FProduto_Cadastro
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label cSOSNLabel;
            System.Windows.Forms.Label cFOPLabel;
            System.Windows.Forms.Label cSTLabel;
            System.Windows.Forms.Label label17;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FProduto_Cadastro));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_principal = new DevExpress.XtraTab.XtraTabPage();
            this.panelGeral = new DevExpress.XtraEditors.PanelControl();
            this.vlDescCombo = new DevExpress.XtraEditors.SpinEdit();
            this.txtEstoqueMin = new DevExpress.XtraEditors.SpinEdit();
            this.cbValorManual = new DevExpress.XtraEditors.CheckEdit();
            this.cbBalanca = new DevExpress.XtraEditors.CheckEdit();
            this.cbMateriaPrima = new DevExpress.XtraEditors.CheckEdit();
            this.bt_buscaImpressora = new DevExpress.XtraEditors.SimpleButton();
            this.bt_buscaGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.cb_un = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cd_impressora = new DevExpress.XtraEditors.TextEdit();
            this.txt_cd_grupo = new DevExpress.XtraEditors.TextEdit();
            this.txt_ds_impressora = new DevExpress.XtraEditors.TextEdit();
            this.txt_DSgrupo = new DevExpress.XtraEditors.TextEdit();
            this.cbCombo = new DevExpress.XtraEditors.CheckEdit();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Descrição = new DevExpress.XtraEditors.TextEdit();
            this.txt_Barra = new DevExpress.XtraEditors.TextEdit();
            this.txtEstoque = new DevExpress.XtraEditors.TextEdit();
            this.txt_valor = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Tab_Fiscal = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cb_CSOSN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hyperlinklblNCM = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.cb_CFOP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_NCM = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_CST = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_CSO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_IPI = new DevExpress.XtraEditors.TextEdit();
            this.txt_ICMS = new DevExpress.XtraEditors.TextEdit();
            this.Tab_producao = new DevExpress.XtraTab.XtraTabPage();
            this.panelComposicao = new DevExpress.XtraEditors.PanelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQtdComposicao = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gc_composicao = new DevExpress.XtraGrid.GridControl();
            this.BS_ProdutoComposicao = new System.Windows.Forms.BindingSource(this.components);
            this.gv_composicao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PRODUTO_COMPOSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO_COMPOSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bt_buscaProdutoComposicao = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DsProdutoFicha = new DevExpress.XtraEditors.TextEdit();
            this.bt_delComposicao = new DevExpress.XtraEditors.SimpleButton();
            this.txt_produtoComposicao = new DevExpress.XtraEditors.TextEdit();
            this.bt_addComposicao = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Tab_Complementos = new DevExpress.XtraTab.XtraTabPage();
            this.panelComplementos = new DevExpress.XtraEditors.PanelControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_addComplemento = new DevExpress.XtraEditors.SimpleButton();
            this.bt_DelComplemento = new DevExpress.XtraEditors.SimpleButton();
            this.txt_grupoComplemento = new DevExpress.XtraEditors.TextEdit();
            this.txt_ds_grupoComplemento = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaComplemento = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gc_Complementos = new DevExpress.XtraGrid.GridControl();
            this.BS_GrupoXProduto = new System.Windows.Forms.BindingSource(this.components);
            this.gv_complementos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_GRUPOITEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_GRUPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tab_Fixos = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtQtdFixo = new DevExpress.XtraEditors.SpinEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btAddFixo = new DevExpress.XtraEditors.SimpleButton();
            this.btRemFixo = new DevExpress.XtraEditors.SimpleButton();
            this.txtProdutoFIxo = new DevExpress.XtraEditors.TextEdit();
            this.txtDsFixo = new DevExpress.XtraEditors.TextEdit();
            this.btFIxo = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gc_ComplementosFixos = new DevExpress.XtraGrid.GridControl();
            this.BS_ProdutosFixo = new System.Windows.Forms.BindingSource(this.components);
            this.gv_complementosfixos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_PRODUTOFIXO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            cSOSNLabel = new System.Windows.Forms.Label();
            cFOPLabel = new System.Windows.Forms.Label();
            cSTLabel = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Tab_principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGeral)).BeginInit();
            this.panelGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vlDescCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoqueMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbValorManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMateriaPrima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_impressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_grupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ds_impressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSgrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descrição.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Barra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            this.Tab_Fiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CSOSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CFOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ICMS.Properties)).BeginInit();
            this.Tab_producao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelComposicao)).BeginInit();
            this.panelComposicao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdComposicao.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_composicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_ProdutoComposicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_composicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DsProdutoFicha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produtoComposicao.Properties)).BeginInit();
            this.Tab_Complementos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelComplementos)).BeginInit();
            this.panelComplementos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupoComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ds_grupoComplemento.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Complementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_GrupoXProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_complementos)).BeginInit();
            this.Tab_Fixos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdFixo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdutoFIxo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsFixo.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ComplementosFixos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_ProdutosFixo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_complementosfixos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(496, 68);
            // 
            // cSOSNLabel
            // 
            cSOSNLabel.AutoSize = true;
            cSOSNLabel.Location = new System.Drawing.Point(261, 58);
            cSOSNLabel.Name = "cSOSNLabel";
            cSOSNLabel.Size = new System.Drawing.Size(74, 13);
            cSOSNLabel.TabIndex = 34;
            cSOSNLabel.Text = "CSO-COFINS:";
            // 
            // cFOPLabel
            // 
            cFOPLabel.AutoSize = true;
            cFOPLabel.Location = new System.Drawing.Point(15, 98);
            cFOPLabel.Name = "cFOPLabel";
            cFOPLabel.Size = new System.Drawing.Size(38, 13);
            cFOPLabel.TabIndex = 33;
            cFOPLabel.Text = "CFOP:";
            // 
            // cSTLabel
            // 
            cSTLabel.AutoSize = true;
            cSTLabel.Location = new System.Drawing.Point(15, 58);
            cSTLabel.Name = "cSTLabel";
            cSTLabel.Size = new System.Drawing.Size(50, 13);
            cSTLabel.TabIndex = 32;
            cSTLabel.Text = "CST-PIS:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(16, 140);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(74, 13);
            label17.TabIndex = 36;
            label17.Text = "CSOSN-ICMS:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 68);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Tab_principal;
            this.xtraTabControl1.Size = new System.Drawing.Size(496, 250);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_principal,
            this.Tab_Fiscal,
            this.Tab_Complementos,
            this.Tab_Fixos,
            this.Tab_producao});
            // 
            // Tab_principal
            // 
            this.Tab_principal.Controls.Add(this.panelGeral);
            this.Tab_principal.Name = "Tab_principal";
            this.Tab_principal.Size = new System.Drawing.Size(494, 225);
            this.Tab_principal.Text = "Geral";
            // 
            // panelGeral
            // 
            this.panelGeral.Controls.Add(this.vlDescCombo);
            this.panelGeral.Controls.Add(this.txtEstoqueMin);
            this.panelGeral.Controls.Add(this.cbValorManual);
            this.panelGeral.Controls.Add(this.cbBalanca);
            this.panelGeral.Controls.Add(this.cbMateriaPrima);
            this.panelGeral.Controls.Add(this.bt_buscaImpressora);
            this.panelGeral.Controls.Add(this.bt_buscaGrupo);
            this.panelGeral.Controls.Add(this.cb_un);
            this.panelGeral.Controls.Add(this.label5);
            this.panelGeral.Controls.Add(this.label4);
            this.panelGeral.Controls.Add(this.txt_cd_impressora);
            this.panelGeral.Controls.Add(this.txt_cd_grupo);
            this.panelGeral.Controls.Add(this.txt_ds_impressora);
            this.panelGeral.Controls.Add(this.txt_DSgrupo);
            this.panelGeral.Controls.Add(this.cbCombo);
            this.panelGeral.Controls.Add(this.cb_ativo);
            this.panelGeral.Controls.Add(this.label2);
            this.panelGeral.Controls.Add(this.label14);
            this.panelGeral.Controls.Add(this.label3);
            this.panelGeral.Controls.Add(this.label13);
            this.panelGeral.Controls.Add(this.label10);
            this.panelGeral.Controls.Add(this.label1);
            this.panelGeral.Controls.Add(this.txt_Descrição);
            this.panelGeral.Controls.Add(this.txt_Barra);
            this.panelGeral.Controls.Add(this.txtEstoque);
            this.panelGeral.Controls.Add(this.txt_valor);
            this.panelGeral.Controls.Add(this.txt_codigo);
            this.panelGeral.Controls.Add(this.label8);
            this.panelGeral.Controls.Add(this.label6);
            this.panelGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeral.Location = new System.Drawing.Point(0, 0);
            this.panelGeral.Name = "panelGeral";
            this.panelGeral.Size = new System.Drawing.Size(494, 225);
            this.panelGeral.TabIndex = 6;
            // 
            // vlDescCombo
            // 
            this.vlDescCombo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vlDescCombo.Enabled = false;
            this.vlDescCombo.Location = new System.Drawing.Point(252, 197);
            this.vlDescCombo.Name = "vlDescCombo";
            this.vlDescCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vlDescCombo.Properties.MaskSettings.Set("placeholder", '2');
            this.vlDescCombo.Size = new System.Drawing.Size(80, 20);
            this.vlDescCombo.TabIndex = 18;
            // 
            // txtEstoqueMin
            // 
            this.txtEstoqueMin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtEstoqueMin.Location = new System.Drawing.Point(88, 142);
            this.txtEstoqueMin.Name = "txtEstoqueMin";
            this.txtEstoqueMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEstoqueMin.Properties.Mask.PlaceHolder = '0';
            this.txtEstoqueMin.Size = new System.Drawing.Size(78, 20);
            this.txtEstoqueMin.TabIndex = 13;
            // 
            // cbValorManual
            // 
            this.cbValorManual.Location = new System.Drawing.Point(86, 39);
            this.cbValorManual.Name = "cbValorManual";
            this.cbValorManual.Properties.Caption = "Valor Manual";
            this.cbValorManual.Size = new System.Drawing.Size(99, 20);
            this.cbValorManual.TabIndex = 3;
            this.cbValorManual.CheckedChanged += new System.EventHandler(this.cbMateriaPrima_CheckedChanged_1);
            // 
            // cbBalanca
            // 
            this.cbBalanca.Location = new System.Drawing.Point(298, 39);
            this.cbBalanca.Name = "cbBalanca";
            this.cbBalanca.Properties.Caption = "Usa Balança";
            this.cbBalanca.Size = new System.Drawing.Size(99, 20);
            this.cbBalanca.TabIndex = 5;
            this.cbBalanca.CheckedChanged += new System.EventHandler(this.cbMateriaPrima_CheckedChanged_1);
            // 
            // cbMateriaPrima
            // 
            this.cbMateriaPrima.Location = new System.Drawing.Point(193, 39);
            this.cbMateriaPrima.Name = "cbMateriaPrima";
            this.cbMateriaPrima.Properties.Caption = "Matéria Prima";
            this.cbMateriaPrima.Size = new System.Drawing.Size(99, 20);
            this.cbMateriaPrima.TabIndex = 4;
            this.cbMateriaPrima.CheckedChanged += new System.EventHandler(this.cbMateriaPrima_CheckedChanged_1);
            // 
            // bt_buscaImpressora
            // 
            this.bt_buscaImpressora.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaImpressora.ImageOptions.Image")));
            this.bt_buscaImpressora.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaImpressora.Location = new System.Drawing.Point(125, 114);
            this.bt_buscaImpressora.Name = "bt_buscaImpressora";
            this.bt_buscaImpressora.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaImpressora.TabIndex = 11;
            this.bt_buscaImpressora.Click += new System.EventHandler(this.bt_buscaImpressora_Click);
            // 
            // bt_buscaGrupo
            // 
            this.bt_buscaGrupo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaGrupo.ImageOptions.Image")));
            this.bt_buscaGrupo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaGrupo.Location = new System.Drawing.Point(125, 88);
            this.bt_buscaGrupo.Name = "bt_buscaGrupo";
            this.bt_buscaGrupo.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaGrupo.TabIndex = 8;
            this.bt_buscaGrupo.Click += new System.EventHandler(this.bt_buscaGrupo_Click);
            // 
            // cb_un
            // 
            this.cb_un.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_un.FormattingEnabled = true;
            this.cb_un.Location = new System.Drawing.Point(88, 170);
            this.cb_un.Name = "cb_un";
            this.cb_un.Size = new System.Drawing.Size(78, 21);
            this.cb_un.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Impressora:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Grupo:";
            // 
            // txt_cd_impressora
            // 
            this.txt_cd_impressora.Location = new System.Drawing.Point(88, 116);
            this.txt_cd_impressora.Name = "txt_cd_impressora";
            this.txt_cd_impressora.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cd_impressora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cd_impressora.Properties.MaxLength = 3;
            this.txt_cd_impressora.Size = new System.Drawing.Size(33, 20);
            this.txt_cd_impressora.TabIndex = 10;
            this.txt_cd_impressora.Leave += new System.EventHandler(this.txt_cd_impressora_Leave);
            // 
            // txt_cd_grupo
            // 
            this.txt_cd_grupo.Location = new System.Drawing.Point(88, 90);
            this.txt_cd_grupo.Name = "txt_cd_grupo";
            this.txt_cd_grupo.Properties.Mask.EditMask = "[0-9]+";
            this.txt_cd_grupo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cd_grupo.Properties.MaxLength = 3;
            this.txt_cd_grupo.Size = new System.Drawing.Size(33, 20);
            this.txt_cd_grupo.TabIndex = 7;
            this.txt_cd_grupo.Leave += new System.EventHandler(this.txt_cd_grupo_Leave);
            // 
            // txt_ds_impressora
            // 
            this.txt_ds_impressora.Enabled = false;
            this.txt_ds_impressora.Location = new System.Drawing.Point(158, 116);
            this.txt_ds_impressora.Name = "txt_ds_impressora";
            this.txt_ds_impressora.Size = new System.Drawing.Size(298, 20);
            this.txt_ds_impressora.TabIndex = 12;
            // 
            // txt_DSgrupo
            // 
            this.txt_DSgrupo.Enabled = false;
            this.txt_DSgrupo.Location = new System.Drawing.Point(158, 90);
            this.txt_DSgrupo.Name = "txt_DSgrupo";
            this.txt_DSgrupo.Size = new System.Drawing.Size(298, 20);
            this.txt_DSgrupo.TabIndex = 9;
            // 
            // cbCombo
            // 
            this.cbCombo.Location = new System.Drawing.Point(88, 197);
            this.cbCombo.Name = "cbCombo";
            this.cbCombo.Properties.Caption = "Combo";
            this.cbCombo.Size = new System.Drawing.Size(58, 20);
            this.cbCombo.TabIndex = 17;
            this.cbCombo.CheckedChanged += new System.EventHandler(this.cbCombo_CheckedChanged);
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(406, 13);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(50, 20);
            this.cb_ativo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Descrição:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(174, 199);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Desc. combo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Cód. Barra:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 145);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Estoque Mín:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(174, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Estoque Atual:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Código:";
            // 
            // txt_Descrição
            // 
            this.txt_Descrição.Location = new System.Drawing.Point(88, 64);
            this.txt_Descrição.Name = "txt_Descrição";
            this.txt_Descrição.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Descrição.Properties.MaxLength = 50;
            this.txt_Descrição.Size = new System.Drawing.Size(368, 20);
            this.txt_Descrição.TabIndex = 6;
            // 
            // txt_Barra
            // 
            this.txt_Barra.Location = new System.Drawing.Point(238, 13);
            this.txt_Barra.Name = "txt_Barra";
            this.txt_Barra.Properties.Mask.EditMask = "[0-9]+";
            this.txt_Barra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Barra.Properties.MaxLength = 13;
            this.txt_Barra.Size = new System.Drawing.Size(163, 20);
            this.txt_Barra.TabIndex = 1;
            // 
            // txtEstoque
            // 
            this.txtEstoque.EditValue = "0,00";
            this.txtEstoque.Enabled = false;
            this.txtEstoque.Location = new System.Drawing.Point(252, 142);
            this.txtEstoque.Name = "txtEstoque";
            this.txtEstoque.Properties.Mask.EditMask = "d";
            this.txtEstoque.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEstoque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEstoque.Size = new System.Drawing.Size(80, 20);
            this.txtEstoque.TabIndex = 14;
            // 
            // txt_valor
            // 
            this.txt_valor.EditValue = "0,00";
            this.txt_valor.Enabled = false;
            this.txt_valor.Location = new System.Drawing.Point(252, 170);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txt_valor.Properties.MaskSettings.Set("mask", "c");
            this.txt_valor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_valor.Size = new System.Drawing.Size(80, 20);
            this.txt_valor.TabIndex = 15;
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(86, 13);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(87, 20);
            this.txt_codigo.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(211, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Valor:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(66, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "UN:";
            // 
            // Tab_Fiscal
            // 
            this.Tab_Fiscal.Controls.Add(this.panelControl2);
            this.Tab_Fiscal.Name = "Tab_Fiscal";
            this.Tab_Fiscal.Size = new System.Drawing.Size(494, 225);
            this.Tab_Fiscal.Text = "Fiscal (NFe/NFCe)";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(label17);
            this.panelControl2.Controls.Add(this.cb_CSOSN);
            this.panelControl2.Controls.Add(this.hyperlinklblNCM);
            this.panelControl2.Controls.Add(cSOSNLabel);
            this.panelControl2.Controls.Add(cFOPLabel);
            this.panelControl2.Controls.Add(cSTLabel);
            this.panelControl2.Controls.Add(this.cb_CFOP);
            this.panelControl2.Controls.Add(this.label22);
            this.panelControl2.Controls.Add(this.label21);
            this.panelControl2.Controls.Add(this.txt_NCM);
            this.panelControl2.Controls.Add(this.label15);
            this.panelControl2.Controls.Add(this.cb_CST);
            this.panelControl2.Controls.Add(this.cb_CSO);
            this.panelControl2.Controls.Add(this.txt_IPI);
            this.panelControl2.Controls.Add(this.txt_ICMS);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(494, 225);
            this.panelControl2.TabIndex = 0;
            // 
            // cb_CSOSN
            // 
            this.cb_CSOSN.EditValue = "101 - Tributada pelo Simples Nacional com permissão de crédito";
            this.cb_CSOSN.Location = new System.Drawing.Point(19, 156);
            this.cb_CSOSN.Name = "cb_CSOSN";
            this.cb_CSOSN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_CSOSN.Properties.Items.AddRange(new object[] {
            "101 - Tributada pelo Simples Nacional com permissão de crédito",
            "102 - Tributada pelo Simples Nacional sem permissão de crédito",
            "103 – Isenção do ICMS  no Simples Nacional para faixa de receita bruta",
            "201 - Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por Substituição Tributária",
            "202 - Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por Substituição Tributária",
            "203 - Isenção do ICMS nos Simples Nacional para faixa de receita bruta e com cobrança do ICMS por Substituição Tributária",
            "300 – Imune",
            "400 – Não tributada pelo Simples Nacional",
            "500 – ICMS cobrado anterirmente por substituição tributária (substituído) ou por antecipação",
            "900 - Outros"});
            this.cb_CSOSN.Properties.Sorted = true;
            this.cb_CSOSN.Properties.Tag = 5102;
            this.cb_CSOSN.Size = new System.Drawing.Size(465, 20);
            this.cb_CSOSN.TabIndex = 35;
            // 
            // hyperlinklblNCM
            // 
            this.hyperlinklblNCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinklblNCM.Location = new System.Drawing.Point(174, 36);
            this.hyperlinklblNCM.Name = "hyperlinklblNCM";
            this.hyperlinklblNCM.Size = new System.Drawing.Size(177, 13);
            this.hyperlinklblNCM.TabIndex = 29;
            this.hyperlinklblNCM.Text = "Consutar na Web (NCM) do Produto.";
            this.hyperlinklblNCM.Click += new System.EventHandler(this.hyperlinklblNCM_Click);
            // 
            // cb_CFOP
            // 
            this.cb_CFOP.EditValue = "5102 - Venda de mercadoria adquirida ou recebida de terceiros";
            this.cb_CFOP.Location = new System.Drawing.Point(18, 114);
            this.cb_CFOP.Name = "cb_CFOP";
            this.cb_CFOP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_CFOP.Properties.Items.AddRange(new object[] {
            "1100 - COMPRAS PARA INDUSTRIALIZAÇÃO, COMERCIALIZAÇÃO OU PRESTAÇÃO DE SERVIÇOS ",
            "1101 - Compra para industrialização ou produção rural ",
            "1102 - Compra para comercialização ",
            "1111 - Compra para industrialização de mercadoria recebida anteriormente em consignação industrial ",
            "1113 - Compra para comercialização, de mercadoria recebida anteriormente em consignação mercantil ",
            "1116 - Compra para industrialização ou produção rural originada de encomenda para recebimento futuro ",
            "1117 - Compra para comercialização originada de encomenda para recebimento futuro ",
            "1118 - Compra de mercadoria para comercialização pelo adquirente originário, entregue pelo vendedor remetente ao destinatário, em venda à ordem ",
            "1120 - Compra para industrialização, em venda à ordem, já recebida do vendedor remetente ",
            "1121 - Compra para comercialização, em venda à ordem, já recebida do vendedor remetente ",
            "1122 - Compra para industrialização em que a mercadoria foi remetida pelo fornecedor ao industrializador sem transitar pelo estabelecimento adquirente ",
            "1124 - Industrialização efetuada por outra empresa ",
            "1125 - Industrialização efetuada por outra empresa quando a mercadoria remetida para utilização no processo de industrialização não transitou pelo estabelecimento adquirente da mercadoria ",
            "1126 - compras para utilização na prestação de serviços sujeitas ao ICMS ",
            "1128 - compras para utilização na prestação de serviços sujeitas ao ISSQN ",
            "1150 - TRANSFERÊNCIAS PARA INDUSTRIALIZAÇÃO, COMERCIALIZAÇÃO OU PRESTAÇÃO DE SERVIÇOS ",
            "1151 - Transferência para industrialização ou produção rural ",
            "1152 - Transferência para comercialização ",
            "1153 - Transferência de energia elétrica para distribuição ",
            "1154 - Transferência para utilização na prestação de serviço ",
            "1200 - DEVOLUÇÕES DE VENDAS DE PRODUÇÃO PRÓPRIA, DE TERCEIROS OU ANULAÇÕES DE VALORES ",
            "1201 - Devolução de venda de produção do estabelecimento ",
            "1202 - Devolução de venda de mercadoria adquirida ou recebida de terceiros ",
            "1203 - Devolução de venda de produção do estabelecimento, destinada à Zona Franca de Manaus ou Áreas de Livre Comércio ",
            "1204 - Devolução de venda de mercadoria adquirida ou recebida de terceiros, destinada à Zona Franca de Manaus ou Áreas de Livre Comércio ",
            "1205 - Anulação de valor relativo à prestação de serviço de comunicação ",
            "1206 - Anulação de valor relativo à prestação de serviço de transporte ",
            "1207 - Anulação de valor relativo à venda de energia elétrica ",
            "1208 - Devolução de produção do estabelecimento, remetida em transferência ",
            "1209 - Devolução de mercadoria adquirida ou recebida de terceiros, remetida em transferência ",
            "1250 - COMPRAS DE ENERGIA ELÉTRICA ",
            "1251 - Compra de energia elétrica para distribuição ou comercialização ",
            "1252 - Compra de energia elétrica por estabelecimento industrial ",
            "1253 - Compra de energia elétrica por estabelecimento comercial ",
            "1254 - Compra de energia elétrica por estabelecimento prestador de serviço de transporte ",
            "1255 - Compra de energia elétrica por estabelecimento prestador de serviço de comunicação ",
            "1256 - Compra de energia elétrica por estabelecimento de produtor rural ",
            "1257 - Compra de energia elétrica para consumo por demanda contratada ",
            "1300 - AQUISIÇÕES DE SERVIÇOS DE COMUNICAÇÃO ",
            "1301 - Aquisição de serviço de comunicação para execução de serviço da mesma natureza ",
            "1302 - Aquisição de serviço de comunicação por estabelecimento industrial ",
            "1303 - Aquisição de serviço de comunicação por estabelecimento comercial ",
            "1304 - Aquisição de serviço de comunicação por estabelecimento de prestador de serviço de transporte ",
            "1305 - Aquisição de serviço de comunicação por estabelecimento de geradora ou de distribuidora de energia elétrica 1.306 - Aquisição de serviço de comunicação por estabelecimento de produtor rural ",
            "1350 - AQUISIÇÕES DE SERVIÇOS DE TRANSPORTE ",
            "1351 - Aquisição de serviço de transporte para execução de serviço da mesma natureza ",
            "1352 - Aquisição de serviço de transporte por estabelecimento industrial ",
            "1353 - Aquisição de serviço de transporte por estabelecimento comercial ",
            "1354 - Aquisição de serviço de transporte por estabelecimento de prestador de serviço de comunicação ",
            "1355 - Aquisição de serviço de transporte por estabelecimento de geradora ou de distribuidora de energia elétrica ",
            "1356 - Aquisição de serviço de transporte por estabelecimento de produtor rural ",
            "1360 - Aquisição de serviço de transporte por contribuinte substituto em relação ao serviço de transporte ",
            "1400 - ENTRADAS DE MERCADORIAS SUJEITAS AO REGIME DE SUBSTITUIÇÃO TRIBUTÁRIA ",
            "1401 - Compra para industrialização ou produção rural em operação com mercadoria sujeita ao regime de substituição tributária ",
            "1403 - Compra para comercialização em operação com mercadoria sujeita ao regime de substituição tributária ",
            "1406 - Compra de bem para o ativo imobilizado cuja mercadoria está sujeita ao regime de substituição tributária ",
            "1407 - Compra de mercadoria para uso ou consumo cuja mercadoria está sujeita ao regime de substituição tributária ",
            "1408 - Transferência para industrialização ou produção rural em operação com mercadoria sujeita ao regime de substituição tributária ",
            "1409 - Transferência para comercialização em operação com mercadoria sujeita ao regime de substituição tributária ",
            "1410 - Devolução de venda de produção do estabelecimento em operação com produto sujeito ao regime de substituição tributária ",
            "1411 - Devolução de venda de mercadoria adquirida ou recebida de terceiros em operação com mercadoria sujeita ao regime de substituição tributária ",
            "1414 - Retorno de produção do estabelecimento, remetida para venda fora do estabelecimento em operação com produto sujeito ao regime de substituição tributária ",
            "1415 - Retorno de mercadoria adquirida ou recebida de terceiros, remetida para venda fora do estabelecimento em operação com mercadoria sujeita ao regime de substituição tributária ",
            "1450 - SISTEMAS DE INTEGRAÇÃO ",
            "1451 - Retorno de animal do estabelecimento produtor ",
            "1452 - Retorno de insumo não utilizado na produção",
            "1500 - ENTRADAS DE MERCADORIAS REMETIDAS COM FIM ESPECÍFICO DE EXPORTAÇÃO E EVENTUAIS DEVOLUÇÕES ",
            "1501 - Entrada de mercadoria recebida com fim específico de exportação ",
            "1503 - Entrada decorrente de devolução de produto remetido com fim específico de exportação, de produção do estabelecimento ",
            "1504 - Entrada decorrente de devolução de mercadoria remetida com fim específico de exportação, adquirida ou recebida de terceiros ",
            "1505 - Entrada decorrente de devolução simbólica de mercadorias remetidas para formação de lote de exportação, de produtos industrializados ou produzidos pelo próprio estabelecimento ",
            "1506 - Entrada decorrente de devolução simbólica de mercadorias, adquiridas ou recebidas de terceiros, remetidas para formação de lote de exportação ",
            "1550 - OPERAÇÕES COM BENS DE ATIVO IMOBILIZADO E MATERIAIS PARA USO OU CONSUMO ",
            "1551 - Compra de bem para o ativo imobilizado ",
            "1552 - Transferência de bem do ativo imobilizado ",
            "1553 - Devolução de venda de bem do ativo imobilizado ",
            "1554 - Retorno de bem do ativo imobilizado remetido para uso fora do estabelecimento ",
            "1555 - Entrada de bem do ativo imobilizado de terceiro, remetido para uso no estabelecimento ",
            "1556 - Compra de material para uso ou consumo ",
            "1557 - Transferência de material para uso ou consumo ",
            "1600 - CRÉDITOS E RESSARCIMENTOS DE ICMS ",
            "1601 - Recebimento, por transferência, de crédito de ICMS ",
            "1602 - Recebimento, por transferência, de saldo credor de ICMS de outro estabelecimento da mesma empresa, para compensação de saldo devedor de ICMS ",
            "1603 - Ressarcimento de ICMS retido por substituição tributária 1604 - Lançamento do crédito relativo à compra de bem para o ativo imobilizado ",
            "1605 - Recebimento, por transferência, de saldo devedor de ICMS de outro estabelecimento da mesma empresa ",
            "1652 - Compra de combustível ou lubrificante para comercialização ",
            "1653 - Compra de combustível ou lubrificante por consumidor ou usuário final ",
            "1658 - Transferência de combustível e lubrificante para industrialização ",
            "1659 - Transferência de combustível e lubrificante para comercialização ",
            "1660 - Devolução de venda de combustível ou lubrificante destinado à industrialização subseqüente ",
            "1661 - Devolução de venda de combustível ou lubrificante destinado à comercialização ",
            "1662 - Devolução de venda de combustível ou lubrificante destinado a consumidor ou usuário final ",
            "1663 - Entrada de combustível ou lubrificante para armazenagem ",
            "1664 - Retorno de combustível ou lubrificante remetido para armazenagem ",
            "1900 - OUTRAS ENTRADAS DE MERCADORIAS OU AQUISIÇÕES DE SERVIÇOS ",
            "1901 - Entrada para industrialização por encomenda",
            "1902 - Retorno de mercadoria remetida para industrialização por encomenda ",
            "1903 - Entrada de mercadoria remetida para industrialização e não aplicada no referido processo ",
            "1904 - Retorno de remessa para venda fora do estabelecimento ",
            "1905 - Entrada de mercadoria recebida para depósito em depósito fechado ou armazém geral ",
            "1906 - Retorno de mercadoria remetida para depósito fechado ou armazém geral ",
            "1907 - Retorno simbólico de mercadoria remetida para depósito fechado ou armazém geral ",
            "1908 - Entrada de bem por conta de contrato de comodato ",
            "1909 - Retorno de bem remetido por conta de contrato de comodato ",
            "1910 - Entrada de bonificação, doação ou brinde ",
            "1911 - Entrada de amostra grátis ",
            "1912 - Entrada de mercadoria ou bem recebido para demonstração ",
            "1913 - Retorno de mercadoria ou bem remetido para demonstração ",
            "1914 - Retorno de mercadoria ou bem remetido para exposição ou feira ",
            "1915 - Entrada de mercadoria ou bem recebido para conserto ou reparo ",
            "1916 - Retorno de mercadoria ou bem remetido para conserto ou reparo ",
            "1917 - Entrada de mercadoria recebida em consignação mercantil ou industrial ",
            "1918 - Devolução de mercadoria remetida em consignação mercantil ou industrial ",
            "1919 - Devolução simbólica de mercadoria vendida ou utilizada em processo industrial, remetida anteriormente em consignação mercantil ou industrial ",
            "1920 - Entrada de vasilhame ou sacaria ",
            "1921 - Retorno de vasilhame ou sacaria ",
            "1922 - Lançamento efetuado a título de simples faturamento decorrente de compra para recebimento futuro ",
            "1923 - Entrada de mercadoria recebida do vendedor remetente, em venda à ordem ",
            "1924 - Entrada para industrialização por conta e ordem do adquirente da mercadoria, quando esta não transitar pelo estabelecimento do adquirente ",
            "1925 - Retorno de mercadoria remetida para industrialização por conta e ordem do adquirente da mercadoria, quando esta não transitar pelo estabelecimento do adquirente ",
            "1926 - Lançamento efetuado a título de reclassificação de mercadoria decorrente de formação de kit ou de sua desagregação ",
            resources.GetString("cb_CFOP.Properties.Items"),
            "1932 - Aquisição de serviço de transporte iniciado em unidade da Federação diversa daquela onde inscrito o prestador ",
            "1933 - Aquisição de serviço tributado pelo ISSQN ",
            "1949 - Outra entrada de mercadoria ou prestação de serviço não especificada ",
            "2000 - ENTRADAS OU AQUISIÇÕES DE SERVIÇOS DE OUTROS ESTADOS ",
            "2100 - COMPRAS PARA INDUSTRIALIZAÇÃO, COMERCIALIZAÇÃO OU PRESTAÇÃO DE SERVIÇOS ",
            "2101 - Compra para industrialização ou produção rural ",
            "2102 - Compra para comercialização ",
            "2111 - Compra para industrialização de mercadoria recebida anteriormente em consignação industrial ",
            "2113 - Compra para comercialização, de mercadoria recebida anteriormente em consignação mercantil ",
            "2116 - Compra para industrialização ou produção rural originada de encomenda para recebimento futuro ",
            "2117 - Compra para comercialização originada de encomenda para recebimento futuro ",
            "2118 - Compra de mercadoria para comercialização pelo adquirente originário, entregue pelo vendedor remetente ao destinatário, em venda à ordem ",
            "2120 - Compra para industrialização, em venda à ordem, já recebida do vendedor remetente 2121 - Compra para comercialização, em venda à ordem, já recebida do vendedor remetente ",
            "2122 - Compra para industrialização em que a mercadoria foi remetida pelo fornecedor ao industrializador sem transitar pelo estabelecimento adquirente ",
            "2124 - Industrialização efetuada por outra empresa",
            "2125 - Industrialização efetuada por outra empresa quando a mercadoria remetida para utilização no processo de industrialização não transitou pelo estabelecimento adquirente da mercadoria ",
            "2126 - Compra para utilização na prestação de serviço ",
            "2150 - TRANSFERÊNCIAS PARA INDUSTRIALIZAÇÃO, COMERCIALIZAÇÃO OU PRESTAÇÃO DE SERVIÇOS ",
            "2151 - Transferência para industrialização ou produção rural ",
            "2152 - Transferência para comercialização ",
            "2153 - Transferência de energia elétrica para distribuição ",
            "2154 - Transferência para utilização na prestação de serviço ",
            "2200 - DEVOLUÇÕES DE VENDAS DE PRODUÇÃO PRÓPRIA, DE TERCEIROS OU ANULAÇÕES DE VALORES ",
            "2201 - Devolução de venda de produção do estabelecimento ",
            "2202 - Devolução de venda de mercadoria adquirida ou recebida de terceiros ",
            "2203 - Devolução de venda de produção do estabelecimento, destinada à Zona Franca de Manaus ou Áreas de Livre Comércio ",
            "2204 - Devolução de venda de mercadoria adquirida ou recebida de terceiros, destinada à Zona Franca de Manaus ou Áreas de Livre Comércio ",
            "2205 - Anulação de valor relativo à prestação de serviço de comunicação ",
            "2206 - Anulação de valor relativo à prestação de serviço de transporte ",
            "2207 - Anulação de valor relativo à venda de energia elétrica ",
            "2208 - Devolução de produção do estabelecimento, remetida em transferência ",
            "2209 - Devolução de mercadoria adquirida ou recebida de terceiros, remetida em transferência ",
            "2250 - COMPRAS DE ENERGIA ELÉTRICA ",
            "2251 - Compra de energia elétrica para distribuição ou comercialização ",
            "2252 - Compra de energia elétrica por estabelecimento industrial ",
            "2253 - Compra de energia elétrica por estabelecimento comercial ",
            "2254 - Compra de energia elétrica por estabelecimento prestador de serviço de transporte ",
            "2255 - Compra de energia elétrica por estabelecimento prestador de serviço de comunicação ",
            "2256 - Compra de energia elétrica por estabelecimento de produtor rural ",
            "2257 - Compra de energia elétrica para consumo por demanda contratada ",
            "2300 - AQUISIÇÕES DE SERVIÇOS DE COMUNICAÇÃO ",
            "2301 - Aquisição de serviço de comunicação para execução de serviço da mesma natureza ",
            "2302 - Aquisição de serviço de comunicação por estabelecimento industrial ",
            "2303 - Aquisição de serviço de comunicação por estabelecimento comercial ",
            "2304 - Aquisição de serviço de comunicação por estabelecimento de prestador de serviço de transporte ",
            "2305 - Aquisição de serviço de comunicação por estabelecimento de geradora ou de distribuidora de energia elétrica ",
            "2306 - Aquisição de serviço de comunicação por estabelecimento de produtor rural ",
            "2351 - Aquisição de serviço de transporte para execução de serviço da mesma natureza ",
            "2352 - Aquisição de serviço de transporte por estabelecimento industrial ",
            "2353 - Aquisição de serviço de transporte por estabelecimento comercial ",
            "2354 - Aquisição de serviço de transporte por estabelecimento de prestador de serviço de comunicação ",
            "2355 - Aquisição de serviço de transporte por estabelecimento de geradora ou de distribuidora de energia elétrica ",
            "2356 - Aquisição de serviço de transporte por estabelecimento de produtor rural ",
            "2400 - ENTRADAS DE MERCADORIAS SUJEITAS AO REGIME DE SUBSTITUIÇÃO TRIBUTÁRIA ",
            "2401 - Compra para industrialização ou produção rural em operação com mercadoria sujeita ao regime desubstituição tributária ",
            "2403 - Compra para comercialização em operação com mercadoria sujeita ao regime de substituição tributária ",
            "2406 - Compra de bem para o ativo imobilizado cuja mercadoria está sujeita ao regime de substituição tributária ",
            "2407 - Compra de mercadoria para uso ou consumo cuja mercadoria está sujeita ao regime de substituição tributária ",
            "2408 - Transferência para industrialização ou produção rural em operação com mercadoria sujeita ao regime de substituição tributária ",
            "2409 - Transferência para comercialização em operação com mercadoria sujeita ao regime de substituição tributária ",
            "2410 - Devolução de venda de produção do estabelecimento em operação com produto sujeito ao regime desubstituição tributária ",
            "2411 - Devolução de venda de mercadoria adquirida ou recebida de terceiros em operação com mercadoria sujeita ao regime de substituição tributária ",
            "2414 - Retorno de produção do estabelecimento, remetida para venda fora do estabelecimento em operação com produto sujeito ao regime de substituição tributária ",
            "2415 - Retorno de mercadoria adquirida ou recebida de terceiros, remetida para venda fora do estabelecimento em operação com mercadoria sujeita ao regime de substituição tributária ",
            "2500 - ENTRADAS DE MERCADORIAS REMETIDAS COM FIM ESPECÍFICO DE EXPORTAÇÃO E EVENTUAIS DEVOLUÇÕES ",
            "2501 - Entrada de mercadoria recebida com fim específico de exportação ",
            "2503 - Entrada decorrente de devolução de produto remetido com fim específico de exportação, de produção do estabelecimento ",
            "2504 - Entrada decorrente de devolução de mercadoria remetida com fim específico de exportação, adquirida ou recebida de terceiros ",
            "2505 - Entrada decorrente de devolução simbólica de mercadorias remetidas para formação de lote de exportação, de produtos industrializados ou produzidos pelo próprio estabelecimento ",
            "2506 - Entrada decorrente de devolução simbólica de mercadorias, adquiridas ou recebidas de terceiros, remetidas para formação de lote de exportação ",
            "2550 - OPERAÇÕES COM BENS DE ATIVO IMOBILIZADO E MATERIAIS PARA USO OU CONSUMO ",
            "2551 - Compra de bem para o ativo imobilizado ",
            "2552 - Transferência de bem do ativo imobilizado ",
            "2553 - Devolução de venda de bem do ativo imobilizado ",
            "2554 - Retorno de bem do ativo imobilizado remetido para uso fora do estabelecimento ",
            "2555 - Entrada de bem do ativo imobilizado de terceiro, remetido para uso no estabelecimento ",
            "2556 - Compra de material para uso ou consumo ",
            "2557 - Transferência de material para uso ou consumo ",
            "2600 - CRÉDITOS E RESSARCIMENTOS DE ICMS ",
            "2603 - Ressarcimento de ICMS retido por substituição tributária ",
            "2651 - Compra de combustível ou lubrificante para industrialização subseqüente ",
            "2652 - Compra de combustível ou lubrificante para comercialização ",
            "2653 - Compra de combustível ou lubrificante por consumidor ou usuário final ",
            "2658 - Transferência de combustível e lubrificante para industrialização ",
            "2659 - Transferência de combustível e lubrificante para comercialização ",
            "2660 - Devolução de venda de combustível ou lubrificante destinado à industrialização subseqüente ",
            "2661 - Devolução de venda de combustível ou lubrificante destinado à comercialização ",
            "2662 - Devolução de venda de combustível ou lubrificante destinado a consumidor ou usuário final ",
            "2663 - Entrada de combustível ou lubrificante para armazenagem ",
            "2664 - Retorno de combustível ou lubrificante remetido para armazenagem ",
            "2900 - OUTRAS ENTRADAS DE MERCADORIAS OU AQUISIÇÕES DE SERVIÇOS ",
            "2901 - Entrada para industrialização por encomenda",
            "2902 - Retorno de mercadoria remetida para industrialização por encomenda ",
            "2903 - Entrada de mercadoria remetida para industrialização e não aplicada no referido processo ",
            "2904 - Retorno de remessa para venda fora do estabelecimento ",
            "2905 - Entrada de mercadoria recebida para depósito em depósito fechado ou armazém geral ",
            "2906 - Retorno de mercadoria remetida para depósito fechado ou armazém geral ",
            "2907 - Retorno simbólico de mercadoria remetida para depósito fechado ou armazém geral ",
            "2908 - Entrada de bem por conta de contrato de comodato ",
            "2909 - Retorno de bem remetido por conta de contrato de comodato ",
            "2910 - Entrada de bonificação, doação ou brinde ",
            "2911 - Entrada de amostra grátis ",
            "2912 - Entrada de mercadoria ou bem recebido para demonstração ",
            "2913 - Retorno de mercadoria ou bem remetido para demonstração ",
            "2914 - Retorno de mercadoria ou bem remetido para exposição ou feira ",
            "2915 - Entrada de mercadoria ou bem recebido para conserto ou reparo ",
            "2916 - Retorno de mercadoria ou bem remetido para conserto ou reparo ",
            "2917 - Entrada de mercadoria recebida em consignação mercantil ou industrial ",
            "2918 - Devolução de mercadoria remetida em consignação mercantil ou industrial ",
            "2919 - Devolução simbólica de mercadoria vendida ou utilizada em processo industrial, remetida anteriormente em consignação mercantil ou industrial ",
            "2920 - Entrada de vasilhame ou sacaria ",
            "2921 - Retorno de vasilhame ou sacaria ",
            "2922 - Lançamento efetuado a título de simples faturamento decorrente de compra para recebimento futuro ",
            "2923 - Entrada de mercadoria recebida do vendedor remetente, em venda à ordem ",
            "2924 - Entrada para industrialização por conta e ordem do adquirente da mercadoria, quando esta não transitar pelo estabelecimento do adquirente ",
            "2925 - Retorno de mercadoria remetida para industrialização por conta e ordem do adquirente da mercadoria, quando esta não transitar pelo estabelecimento do adquirente ",
            resources.GetString("cb_CFOP.Properties.Items1"),
            "2932 - Aquisição de serviço de transporte iniciado em unidade da Federação diversa daquela onde inscrito o prestador ",
            "2933 - Aquisição de serviço tributado pelo ISSQN ",
            "2949 - Outra entrada de mercadoria ou prestação de serviço não especificado ",
            "3000 - ENTRADAS OU AQUISIÇÕES DE SERVIÇOS DO EXTERIOR ",
            "3100 - COMPRAS PARA INDUSTRIALIZAÇÃO, COMERCIALIZAÇÃO OU PRESTAÇÃO DE SERVIÇOS ",
            "3101 - Compra para industrialização ou produção rural ",
            "3102 - Compra para comercialização ",
            "3126 - Compra para utilização na prestação de serviço ",
            "3127 - Compra para industrialização sob o regime de \"drawback\" ",
            "3200 - DEVOLUÇÕES DE VENDAS DE PRODUÇÃO PRÓPRIA, DE TERCEIROS OU ANULAÇÕES DE VALORES ",
            "3201 - Devolução de venda de produção do estabelecimento ",
            "3202 - Devolução de venda de mercadoria adquirida ou recebida de terceiros ",
            "3205 - Anulação de valor relativo à prestação de serviço de comunicação ",
            "3206 - Anulação de valor relativo à prestação de serviço de transporte ",
            "3207 - Anulação de valor relativo à venda de energia elétrica ",
            "3211 - Devolução de venda de produção do estabelecimento sob o regime de \"drawback\" ",
            "3250 - COMPRAS DE ENERGIA ELÉTRICA ",
            "3251 - Compra de energia elétrica para distribuição ou comercialização ",
            "3300 - AQUISIÇÕES DE SERVIÇOS DE COMUNICAÇÃO ",
            "3301 - Aquisição de serviço de comunicação para execução de serviço da mesma natureza ",
            "3350 - AQUISIÇÕES DE SERVIÇOS DE TRANSPORTE ",
            "3351 - Aquisição de serviço de transporte para execução de serviço da mesma natureza ",
            "3352 - Aquisição de serviço de transporte por estabelecimento industrial ",
            "3353 - Aquisição de serviço de transporte por estabelecimento comercial ",
            "3354 - Aquisição de serviço de transporte por estabelecimento de prestador de serviço de comunicação ",
            "3355 - Aquisição de serviço de transporte por estabelecimento de geradora ou de distribuidora de energia elétrica ",
            "3356 - Aquisição de serviço de transporte por estabelecimento de produtor rural ",
            "3500 - ENTRADAS DE MERCADORIAS REMETIDAS COM FIM ESPECÍFICO DE EXPORTAÇÃO E EVENTUAIS DEVOLUÇÕES ",
            "3503 - Devolução de mercadoria exportada que tenha sido recebida com fim específico de exportação ",
            "3550 - OPERAÇÕES COM BENS DE ATIVO IMOBILIZADO E MATERIAIS PARA USO OU CONSUMO ",
            "3551 - Compra de bem para o ativo imobilizado ",
            "3553 - Devolução de venda de bem do ativo imobilizado ",
            "3556 - Compra de material para uso ou consumo ",
            "3651 - Compra de combustível ou lubrificante para industrialização subseqüente ",
            "3652 - Compra de combustível ou lubrificante para comercialização ",
            "3653 - Compra de combustível ou lubrificante por consumidor ou usuário final ",
            "3900 - OUTRAS ENTRADAS DE MERCADORIAS OU AQUISIÇÕES DE SERVIÇOS ",
            "3930 - Lançamento efetuado a título de entrada de bem sob amparo de regime especial aduaneiro de admissão temporária ",
            "3949 - Outra entrada de mercadoria ou prestação de serviço não especificado ",
            "5000 - SAÍDAS OU PRESTAÇÕES DE SERVIÇOS PARA O ESTADO ",
            "5100 - VENDAS DE PRODUÇÃO PRÓPRIA OU DE TERCEIROS ",
            "5101 - Venda de produção do estabelecimento ",
            "5102 - Venda de mercadoria adquirida ou recebida de terceiros ",
            "5103 - Venda de produção do estabelecimento, efetuada fora do estabelecimento ",
            "5104 - Venda de mercadoria adquirida ou recebida de terceiros, efetuada fora do estabelecimento ",
            "5105 - Venda de produção do estabelecimento que não deva por ele transitar ",
            "5106 - Venda de mercadoria adquirida ou recebida de terceiros, que não deva por ele transitar ",
            "5109 - Venda de produção do estabelecimento, destinada à Zona Franca de Manaus ou Áreas de Livre Comércio ",
            "5110 - Venda de mercadoria adquirida ou recebida de terceiros, destinada à Zona Franca de Manaus ou Áreas de Livre Comércio ",
            "5111 - Venda de produção do estabelecimento remetida anteriormente em consignação industrial ",
            "5112 - Venda de mercadoria adquirida ou recebida de terceiros remetida anteriormente em consignação industrial ",
            "5113 - Venda de produção do estabelecimento remetida anteriormente em consignação mercantil ",
            "5114 - Venda de mercadoria adquirida ou recebida de terceiros remetida anteriormente em consignação mercantil ",
            "5115 - Venda de mercadoria adquirida ou recebida de terceiros, recebida anteriormente em consignação mercantil ",
            "5116 - Venda de produção do estabelecimento originada de encomenda para entrega futura ",
            "5117 - Venda de mercadoria adquirida ou recebida de terceiros, originada de encomenda para entrega futura ",
            "5118 - Venda de produção do estabelecimento entregue ao destinatário por conta e ordem do adquirente originário, em venda à ordem ",
            "5119 - Venda de mercadoria adquirida ou recebida de terceiros entregue ao destinatário por conta e ordem do adquirente originário, em venda à ordem ",
            "5120 - Venda de mercadoria adquirida ou recebida de terceiros entregue ao destinatário pelo vendedor remetente, Em venda à ordem ",
            "5122 - Venda de produção do estabelecimento remetida para industrialização, por conta e ordem do adquirente, sem transitar pelo estabelecimento do adquirente ",
            "5123 - Venda de mercadoria adquirida ou recebida de terceiros remetida para industrialização, por conta e ordem do adquirente, sem transitar pelo estabelecimento do adquirente ",
            "5124 - Industrialização efetuada para outra empresa ",
            "5125 - Industrialização efetuada para outra empresa quando a mercadoria recebida para utilização no processo de industrialização não transitar pelo estabelecimento adquirente da mercadoria ",
            "5150 - TRANSFERÊNCIAS DE PRODUÇÃO PRÓPRIA OU DE TERCEIROS ",
            "5151 - Transferência de produção do estabelecimento ",
            "5152 - Transferência de mercadoria adquirida ou recebida de terceiros ",
            "5153 - Transferência de energia elétrica ",
            "5155 - Transferência de produção do estabelecimento, que não deva por ele transitar ",
            "5156 - Transferência de mercadoria adquirida ou recebida de terceiros, que não deva por ele transitar",
            "5200 - DEVOLUÇÕES DE COMPRAS PARA INDUSTRIALIZAÇÃO, COMERCIALIZAÇÃO OU ANULAÇÕES DE VALORES ",
            "5201 - Devolução de compra para industrialização ou produção rural ",
            "5202 - Devolução de compra para comercialização ",
            "5205 - Anulação de valor relativo a aquisição de serviço de comunicação ",
            "5206 - Anulação de valor relativo a aquisição de serviço de transporte ",
            "5207 - Anulação de valor relativo à compra de energia elétrica ",
            "5208 - Devolução de mercadoria recebida em transferência para industrialização ou produção rural ",
            "5209 - Devolução de mercadoria recebida em transferência para comercialização ",
            "5210 - Devolução de compra para utilização na prestação de serviço sujeitas ao ICMS ou ISSQN ",
            "5250 - VENDAS DE ENERGIA ELÉTRICA ",
            "5251 - Venda de energia elétrica para distribuição ou comercialização ",
            "5252 - Venda de energia elétrica para estabelecimento industrial ",
            "5253 - Venda de energia elétrica para estabelecimento comercial ",
            "5254 - Venda de energia elétrica para estabelecimento prestador de serviço de transporte ",
            "5255 - Venda de energia elétrica para estabelecimento prestador de serviço de comunicação ",
            "5256 - Venda de energia elétrica para estabelecimento de produtor rural ",
            "5257 - Venda de energia elétrica para consumo por demanda contratada ",
            "5258 - Venda de energia elétrica a não contribuinte ",
            "5300 - PRESTAÇÕES DE SERVIÇOS DE COMUNICAÇÃO ",
            "5301 - Prestação de serviço de comunicação para execução de serviço da mesma natureza ",
            "5302 - Prestação de serviço de comunicação a estabelecimento industrial ",
            "5303 - Prestação de serviço de comunicação a estabelecimento comercial ",
            "5304 - Prestação de serviço de comunicação a estabelecimento de prestador de serviço de transporte ",
            "5305 - Prestação de serviço de comunicação a estabelecimento de geradora ou de distribuidora de energia elétrica ",
            "5306 - Prestação de serviço de comunicação a estabelecimento de produtor rural ",
            "5307 - Prestação de serviço de comunicação a não contribuinte ",
            "5350 - PRESTAÇÕES DE SERVIÇOS DE TRANSPORTE ",
            "5351 - Prestação de serviço de transporte para execução de serviço da mesma natureza ",
            "5352 - Prestação de serviço de transporte a estabelecimento industrial ",
            "5353 - Prestação de serviço de transporte a estabelecimento comercial ",
            "5354 - Prestação de serviço de transporte a estabelecimento de prestador de serviço de comunicação ",
            "5355 - Prestação de serviço de transporte a estabelecimento de geradora ou de distribuidora de energia elétrica ",
            "5356 - Prestação de serviço de transporte a estabelecimento de produtor rural ",
            "5357 - Prestação de serviço de transporte a não contribuinte ",
            "5359 - Prestação de serviço de transporte a contribuinte ou a não contribuinte quando a mercadoria transportada está dispensada de emissão de nota fiscal ",
            "5360 - Prestação de serviço de transporte a contribuinte substituto em relação ao serviço de transporte ",
            "5400 - SAÍDAS DE MERCADORIAS SUJEITAS AO REGIME DE SUBSTITUIÇÃO TRIBUTÁRIA ",
            "5401 - Venda de produção do estabelecimento em operação com produto sujeito ao regime de substituiçãotributária, na condição de contribuinte substituto ",
            "5402 - Venda de produção do estabelecimento de produto sujeito ao regime de substituição tributária, em operação entre contribuintes substitutos do mesmo produto ",
            "5403 - Venda de mercadoria adquirida ou recebida de terceiros em operação com mercadoria sujeita ao regime de substituição tributária, na condição de contribuinte substituto ",
            "5405 - Venda de mercadoria adquirida ou recebida de terceiros em operação com mercadoria sujeita ao regime de substituição tributária, na condição de contribuinte substituído ",
            "5408 - Transferência de produção do estabelecimento em operação com produto sujeito ao regime de substituição tributária ",
            "5409 - Transferência de mercadoria adquirida ou recebida de terceiros em operação com mercadoria sujeita ao regime de substituição tributária ",
            "5410 - Devolução de compra para industrialização ou produção rural em operação com mercadoria sujeita ao regime de substituição tributária ",
            "5411 - Devolução de compra para comercialização em operação com mercadoria sujeita ao regime de substituição tributária ",
            "5412 - Devolução de bem do ativo imobilizado, em operação com mercadoria sujeita ao regime de substituição tributária ",
            "5413 - Devolução de mercadoria destinada ao uso ou consumo, em operação com mercadoria sujeita ao regime de substituição tributária ",
            "5414 - Remessa de produção do estabelecimento para venda fora do estabelecimento em operação com produto sujeito ao regime de substituição tributária ",
            "5415 - Remessa de mercadoria adquirida ou recebida de terceiros para venda fora do estabelecimento, em operação com mercadoria sujeita ao regime de substituição tributária ",
            "5450 - SISTEMAS DE INTEGRAÇÃO ",
            "5451 - Remessa de animal e de insumo para estabelecimento produtor ",
            "5500 - REMESSAS COM FIM ESPECÍFICO DE EXPORTAÇÃO E EVENTUAIS DEVOLUÇÕES ",
            "5501 - Remessa de produção do estabelecimento, com fim específico de exportação 5502 - Remessa de mercadoria adquirida "});
            this.cb_CFOP.Properties.Sorted = true;
            this.cb_CFOP.Properties.Tag = 5102;
            this.cb_CFOP.Size = new System.Drawing.Size(465, 20);
            this.cb_CFOP.TabIndex = 31;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(261, 180);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "IPI:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 180);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(36, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "ICMS:";
            // 
            // txt_NCM
            // 
            this.txt_NCM.EditValue = "";
            this.txt_NCM.Location = new System.Drawing.Point(18, 35);
            this.txt_NCM.Name = "txt_NCM";
            this.txt_NCM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_NCM.Properties.MaxLength = 8;
            this.txt_NCM.Size = new System.Drawing.Size(150, 20);
            this.txt_NCM.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "NCM:";
            // 
            // cb_CST
            // 
            this.cb_CST.EditValue = "99 - Outras Operações";
            this.cb_CST.Location = new System.Drawing.Point(18, 74);
            this.cb_CST.Name = "cb_CST";
            this.cb_CST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_CST.Properties.Items.AddRange(new object[] {
            "01 - Operação Tributável (base de cálculo = valor da operação (alíquota normal (cumulativo/não cumulativo)))",
            "02 - Operação Tributável (base de cálculo = valor da operação (alíquota diferenciada))",
            "03 - Operação Tributável (base de cálculo = quantidade vendida (alíquota por unidade de produto))",
            "04 - Operação Tributável (tributação monofásica (alíquota zero))",
            "05 - Operação Tributável (Substituição Tributária)",
            "06 - Operação Tributável (alíquota zero)",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação Sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída",
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "51 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
            this.cb_CST.Size = new System.Drawing.Size(240, 20);
            this.cb_CST.TabIndex = 31;
            // 
            // cb_CSO
            // 
            this.cb_CSO.EditValue = "99 - Outras Operações";
            this.cb_CSO.Location = new System.Drawing.Point(264, 74);
            this.cb_CSO.Name = "cb_CSO";
            this.cb_CSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_CSO.Properties.Items.AddRange(new object[] {
            "01 - Operação Tributável (base de cálculo = valor da operação (alíquota normal (cumulativo/não cumulativo)))",
            "02 - Operação Tributável (base de cálculo = valor da operação (alíquota diferenciada))",
            "03 - Operação Tributável (base de cálculo = quantidade vendida (alíquota por unidade de produto))",
            "04 - Operação Tributável (tributação monofásica (alíquota zero))",
            "05 - Operação Tributável (Substituição Tributária)",
            "06 - Operação Tributável (alíquota zero)",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação Sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída",
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "51 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
            this.cb_CSO.Size = new System.Drawing.Size(219, 20);
            this.cb_CSO.TabIndex = 31;
            // 
            // txt_IPI
            // 
            this.txt_IPI.EditValue = "000";
            this.txt_IPI.Enabled = false;
            this.txt_IPI.Location = new System.Drawing.Point(264, 196);
            this.txt_IPI.Name = "txt_IPI";
            this.txt_IPI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_IPI.Properties.MaxLength = 8;
            this.txt_IPI.Size = new System.Drawing.Size(219, 20);
            this.txt_IPI.TabIndex = 30;
            // 
            // txt_ICMS
            // 
            this.txt_ICMS.EditValue = "000";
            this.txt_ICMS.Enabled = false;
            this.txt_ICMS.Location = new System.Drawing.Point(18, 196);
            this.txt_ICMS.Name = "txt_ICMS";
            this.txt_ICMS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ICMS.Properties.MaxLength = 8;
            this.txt_ICMS.Size = new System.Drawing.Size(240, 20);
            this.txt_ICMS.TabIndex = 30;
            // 
            // Tab_producao
            // 
            this.Tab_producao.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.Tab_producao.Appearance.PageClient.Options.UseBackColor = true;
            this.Tab_producao.Controls.Add(this.panelComposicao);
            this.Tab_producao.Name = "Tab_producao";
            this.Tab_producao.Size = new System.Drawing.Size(494, 225);
            this.Tab_producao.Text = "Ficha Composição";
            // 
            // panelComposicao
            // 
            this.panelComposicao.Controls.Add(this.label9);
            this.panelComposicao.Controls.Add(this.txtQtdComposicao);
            this.panelComposicao.Controls.Add(this.groupBox2);
            this.panelComposicao.Controls.Add(this.bt_buscaProdutoComposicao);
            this.panelComposicao.Controls.Add(this.txt_DsProdutoFicha);
            this.panelComposicao.Controls.Add(this.bt_delComposicao);
            this.panelComposicao.Controls.Add(this.txt_produtoComposicao);
            this.panelComposicao.Controls.Add(this.bt_addComposicao);
            this.panelComposicao.Controls.Add(this.label11);
            this.panelComposicao.Controls.Add(this.label12);
            this.panelComposicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComposicao.Location = new System.Drawing.Point(0, 0);
            this.panelComposicao.Name = "panelComposicao";
            this.panelComposicao.Size = new System.Drawing.Size(494, 225);
            this.panelComposicao.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Item:";
            // 
            // txtQtdComposicao
            // 
            this.txtQtdComposicao.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQtdComposicao.Location = new System.Drawing.Point(292, 33);
            this.txtQtdComposicao.Name = "txtQtdComposicao";
            this.txtQtdComposicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQtdComposicao.Size = new System.Drawing.Size(58, 20);
            this.txtQtdComposicao.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gc_composicao);
            this.groupBox2.Location = new System.Drawing.Point(11, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 155);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Itens Ficha";
            // 
            // gc_composicao
            // 
            this.gc_composicao.DataSource = this.BS_ProdutoComposicao;
            this.gc_composicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_composicao.Location = new System.Drawing.Point(3, 17);
            this.gc_composicao.MainView = this.gv_composicao;
            this.gc_composicao.Name = "gc_composicao";
            this.gc_composicao.Size = new System.Drawing.Size(464, 135);
            this.gc_composicao.TabIndex = 0;
            this.gc_composicao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_composicao});
            // 
            // BS_ProdutoComposicao
            // 
            this.BS_ProdutoComposicao.DataSource = typeof(BLL.Estoque.LanProdutoComposicao);
            // 
            // gv_composicao
            // 
            this.gv_composicao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_PRODUTO_COMPOSTO,
            this.colDS_PRODUTO_COMPOSTO,
            this.colQUANTIDADE});
            this.gv_composicao.GridControl = this.gc_composicao;
            this.gv_composicao.Name = "gv_composicao";
            this.gv_composicao.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_composicao.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_composicao.OptionsCustomization.AllowColumnMoving = false;
            this.gv_composicao.OptionsCustomization.AllowFilter = false;
            this.gv_composicao.OptionsCustomization.AllowGroup = false;
            this.gv_composicao.OptionsFilter.AllowFilterEditor = false;
            this.gv_composicao.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_PRODUTO_COMPOSTO
            // 
            this.colCD_PRODUTO_COMPOSTO.Caption = "Código";
            this.colCD_PRODUTO_COMPOSTO.FieldName = "CD_PRODUTO_COMPOSTO";
            this.colCD_PRODUTO_COMPOSTO.Name = "colCD_PRODUTO_COMPOSTO";
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowShowHide = false;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowSize = false;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.FixedWidth = true;
            this.colCD_PRODUTO_COMPOSTO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTO_COMPOSTO.Visible = true;
            this.colCD_PRODUTO_COMPOSTO.VisibleIndex = 0;
            this.colCD_PRODUTO_COMPOSTO.Width = 37;
            // 
            // colDS_PRODUTO_COMPOSTO
            // 
            this.colDS_PRODUTO_COMPOSTO.Caption = "Descrição";
            this.colDS_PRODUTO_COMPOSTO.FieldName = "DS_PRODUTO_COMPOSTO";
            this.colDS_PRODUTO_COMPOSTO.Name = "colDS_PRODUTO_COMPOSTO";
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowShowHide = false;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.FixedWidth = true;
            this.colDS_PRODUTO_COMPOSTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO_COMPOSTO.Visible = true;
            this.colDS_PRODUTO_COMPOSTO.VisibleIndex = 1;
            this.colDS_PRODUTO_COMPOSTO.Width = 208;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.Caption = "Quantidade";
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.OptionsColumn.AllowEdit = false;
            this.colQUANTIDADE.OptionsColumn.AllowFocus = false;
            this.colQUANTIDADE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.AllowIncrementalSearch = false;
            this.colQUANTIDADE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.AllowMove = false;
            this.colQUANTIDADE.OptionsColumn.AllowShowHide = false;
            this.colQUANTIDADE.OptionsColumn.AllowSize = false;
            this.colQUANTIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.FixedWidth = true;
            this.colQUANTIDADE.OptionsColumn.ReadOnly = true;
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 2;
            // 
            // bt_buscaProdutoComposicao
            // 
            this.bt_buscaProdutoComposicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaProdutoComposicao.ImageOptions.Image")));
            this.bt_buscaProdutoComposicao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaProdutoComposicao.Location = new System.Drawing.Point(52, 31);
            this.bt_buscaProdutoComposicao.Name = "bt_buscaProdutoComposicao";
            this.bt_buscaProdutoComposicao.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaProdutoComposicao.TabIndex = 1;
            this.bt_buscaProdutoComposicao.Click += new System.EventHandler(this.bt_buscaProduto_Click);
            // 
            // txt_DsProdutoFicha
            // 
            this.txt_DsProdutoFicha.Enabled = false;
            this.txt_DsProdutoFicha.Location = new System.Drawing.Point(87, 33);
            this.txt_DsProdutoFicha.Name = "txt_DsProdutoFicha";
            this.txt_DsProdutoFicha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DsProdutoFicha.Size = new System.Drawing.Size(199, 20);
            this.txt_DsProdutoFicha.TabIndex = 2;
            // 
            // bt_delComposicao
            // 
            this.bt_delComposicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_delComposicao.ImageOptions.Image")));
            this.bt_delComposicao.Location = new System.Drawing.Point(418, 29);
            this.bt_delComposicao.Name = "bt_delComposicao";
            this.bt_delComposicao.Size = new System.Drawing.Size(59, 27);
            this.bt_delComposicao.TabIndex = 5;
            this.bt_delComposicao.Text = "Del";
            this.bt_delComposicao.Click += new System.EventHandler(this.bt_delComposicao_Click);
            // 
            // txt_produtoComposicao
            // 
            this.txt_produtoComposicao.Location = new System.Drawing.Point(12, 32);
            this.txt_produtoComposicao.Name = "txt_produtoComposicao";
            this.txt_produtoComposicao.Properties.Mask.EditMask = "[0-9]+";
            this.txt_produtoComposicao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_produtoComposicao.Size = new System.Drawing.Size(33, 20);
            this.txt_produtoComposicao.TabIndex = 0;
            this.txt_produtoComposicao.Leave += new System.EventHandler(this.txt_produtoFicha_Leave);
            // 
            // bt_addComposicao
            // 
            this.bt_addComposicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_addComposicao.ImageOptions.Image")));
            this.bt_addComposicao.Location = new System.Drawing.Point(356, 29);
            this.bt_addComposicao.Name = "bt_addComposicao";
            this.bt_addComposicao.Size = new System.Drawing.Size(56, 27);
            this.bt_addComposicao.TabIndex = 4;
            this.bt_addComposicao.Text = "Add";
            this.bt_addComposicao.Click += new System.EventHandler(this.bt_addComposicao_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(84, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Descrição:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(289, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Qtd:";
            // 
            // Tab_Complementos
            // 
            this.Tab_Complementos.Controls.Add(this.panelComplementos);
            this.Tab_Complementos.Name = "Tab_Complementos";
            this.Tab_Complementos.Size = new System.Drawing.Size(494, 225);
            this.Tab_Complementos.Text = "Complementos";
            // 
            // panelComplementos
            // 
            this.panelComplementos.Controls.Add(this.label16);
            this.panelComplementos.Controls.Add(this.label7);
            this.panelComplementos.Controls.Add(this.bt_addComplemento);
            this.panelComplementos.Controls.Add(this.bt_DelComplemento);
            this.panelComplementos.Controls.Add(this.txt_grupoComplemento);
            this.panelComplementos.Controls.Add(this.txt_ds_grupoComplemento);
            this.panelComplementos.Controls.Add(this.bt_buscaComplemento);
            this.panelComplementos.Controls.Add(this.groupBox1);
            this.panelComplementos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComplementos.Location = new System.Drawing.Point(0, 0);
            this.panelComplementos.Name = "panelComplementos";
            this.panelComplementos.Size = new System.Drawing.Size(494, 225);
            this.panelComplementos.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Grupo:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(84, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Descrição:";
            // 
            // bt_addComplemento
            // 
            this.bt_addComplemento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_addComplemento.ImageOptions.Image")));
            this.bt_addComplemento.Location = new System.Drawing.Point(356, 29);
            this.bt_addComplemento.Name = "bt_addComplemento";
            this.bt_addComplemento.Size = new System.Drawing.Size(56, 27);
            this.bt_addComplemento.TabIndex = 22;
            this.bt_addComplemento.Text = "Add";
            this.bt_addComplemento.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // bt_DelComplemento
            // 
            this.bt_DelComplemento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_DelComplemento.ImageOptions.Image")));
            this.bt_DelComplemento.Location = new System.Drawing.Point(418, 29);
            this.bt_DelComplemento.Name = "bt_DelComplemento";
            this.bt_DelComplemento.Size = new System.Drawing.Size(59, 27);
            this.bt_DelComplemento.TabIndex = 23;
            this.bt_DelComplemento.Text = "Del";
            this.bt_DelComplemento.Click += new System.EventHandler(this.bt_DelComplemento_Click);
            // 
            // txt_grupoComplemento
            // 
            this.txt_grupoComplemento.Location = new System.Drawing.Point(12, 32);
            this.txt_grupoComplemento.Name = "txt_grupoComplemento";
            this.txt_grupoComplemento.Properties.Mask.EditMask = "[0-9]+";
            this.txt_grupoComplemento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_grupoComplemento.Size = new System.Drawing.Size(33, 20);
            this.txt_grupoComplemento.TabIndex = 19;
            this.txt_grupoComplemento.Leave += new System.EventHandler(this.txt_grupoComplemento_Leave);
            // 
            // txt_ds_grupoComplemento
            // 
            this.txt_ds_grupoComplemento.Enabled = false;
            this.txt_ds_grupoComplemento.Location = new System.Drawing.Point(87, 33);
            this.txt_ds_grupoComplemento.Name = "txt_ds_grupoComplemento";
            this.txt_ds_grupoComplemento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ds_grupoComplemento.Size = new System.Drawing.Size(263, 20);
            this.txt_ds_grupoComplemento.TabIndex = 21;
            // 
            // bt_buscaComplemento
            // 
            this.bt_buscaComplemento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaComplemento.ImageOptions.Image")));
            this.bt_buscaComplemento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaComplemento.Location = new System.Drawing.Point(52, 31);
            this.bt_buscaComplemento.Name = "bt_buscaComplemento";
            this.bt_buscaComplemento.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaComplemento.TabIndex = 20;
            this.bt_buscaComplemento.Click += new System.EventHandler(this.bt_buscaComplemento_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gc_Complementos);
            this.groupBox1.Location = new System.Drawing.Point(10, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 154);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grupos Complementos";
            // 
            // gc_Complementos
            // 
            this.gc_Complementos.DataSource = this.BS_GrupoXProduto;
            this.gc_Complementos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Complementos.Location = new System.Drawing.Point(3, 17);
            this.gc_Complementos.MainView = this.gv_complementos;
            this.gc_Complementos.Name = "gc_Complementos";
            this.gc_Complementos.Size = new System.Drawing.Size(464, 134);
            this.gc_Complementos.TabIndex = 0;
            this.gc_Complementos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_complementos});
            // 
            // BS_GrupoXProduto
            // 
            this.BS_GrupoXProduto.DataSource = typeof(BLL.Estoque.TlanGrupoXProduto);
            // 
            // gv_complementos
            // 
            this.gv_complementos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_GRUPOITEM,
            this.colDS_GRUPO});
            this.gv_complementos.GridControl = this.gc_Complementos;
            this.gv_complementos.Name = "gv_complementos";
            this.gv_complementos.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_GRUPOITEM
            // 
            this.colCD_GRUPOITEM.Caption = "Grupo";
            this.colCD_GRUPOITEM.FieldName = "CD_GRUPOITEM";
            this.colCD_GRUPOITEM.Name = "colCD_GRUPOITEM";
            this.colCD_GRUPOITEM.OptionsColumn.AllowEdit = false;
            this.colCD_GRUPOITEM.OptionsColumn.AllowFocus = false;
            this.colCD_GRUPOITEM.OptionsColumn.AllowSize = false;
            this.colCD_GRUPOITEM.Visible = true;
            this.colCD_GRUPOITEM.VisibleIndex = 0;
            this.colCD_GRUPOITEM.Width = 50;
            // 
            // colDS_GRUPO
            // 
            this.colDS_GRUPO.Caption = "Descrição";
            this.colDS_GRUPO.FieldName = "DS_GRUPO";
            this.colDS_GRUPO.Name = "colDS_GRUPO";
            this.colDS_GRUPO.OptionsColumn.AllowEdit = false;
            this.colDS_GRUPO.OptionsColumn.AllowFocus = false;
            this.colDS_GRUPO.OptionsColumn.AllowSize = false;
            this.colDS_GRUPO.Visible = true;
            this.colDS_GRUPO.VisibleIndex = 1;
            this.colDS_GRUPO.Width = 336;
            // 
            // Tab_Fixos
            // 
            this.Tab_Fixos.Controls.Add(this.panelControl1);
            this.Tab_Fixos.Name = "Tab_Fixos";
            this.Tab_Fixos.Size = new System.Drawing.Size(494, 225);
            this.Tab_Fixos.Text = "Complementos Fixos";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtQtdFixo);
            this.panelControl1.Controls.Add(this.label20);
            this.panelControl1.Controls.Add(this.label18);
            this.panelControl1.Controls.Add(this.label19);
            this.panelControl1.Controls.Add(this.btAddFixo);
            this.panelControl1.Controls.Add(this.btRemFixo);
            this.panelControl1.Controls.Add(this.txtProdutoFIxo);
            this.panelControl1.Controls.Add(this.txtDsFixo);
            this.panelControl1.Controls.Add(this.btFIxo);
            this.panelControl1.Controls.Add(this.groupBox3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(494, 225);
            this.panelControl1.TabIndex = 0;
            // 
            // txtQtdFixo
            // 
            this.txtQtdFixo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQtdFixo.Location = new System.Drawing.Point(292, 33);
            this.txtQtdFixo.Name = "txtQtdFixo";
            this.txtQtdFixo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQtdFixo.Properties.Mask.PlaceHolder = '2';
            this.txtQtdFixo.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtQtdFixo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQtdFixo.Size = new System.Drawing.Size(58, 20);
            this.txtQtdFixo.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(289, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 29;
            this.label20.Text = "Qtd:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Item:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(84, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "Descrição:";
            // 
            // btAddFixo
            // 
            this.btAddFixo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btAddFixo.ImageOptions.Image")));
            this.btAddFixo.Location = new System.Drawing.Point(356, 29);
            this.btAddFixo.Name = "btAddFixo";
            this.btAddFixo.Size = new System.Drawing.Size(56, 27);
            this.btAddFixo.TabIndex = 7;
            this.btAddFixo.Text = "Add";
            this.btAddFixo.Click += new System.EventHandler(this.btAddFixo_Click);
            // 
            // btRemFixo
            // 
            this.btRemFixo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btRemFixo.ImageOptions.Image")));
            this.btRemFixo.Location = new System.Drawing.Point(418, 29);
            this.btRemFixo.Name = "btRemFixo";
            this.btRemFixo.Size = new System.Drawing.Size(59, 27);
            this.btRemFixo.TabIndex = 8;
            this.btRemFixo.Text = "Del";
            this.btRemFixo.Click += new System.EventHandler(this.btRemFixo_Click);
            // 
            // txtProdutoFIxo
            // 
            this.txtProdutoFIxo.Location = new System.Drawing.Point(12, 32);
            this.txtProdutoFIxo.Name = "txtProdutoFIxo";
            this.txtProdutoFIxo.Properties.Mask.EditMask = "[0-9]+";
            this.txtProdutoFIxo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProdutoFIxo.Size = new System.Drawing.Size(33, 20);
            this.txtProdutoFIxo.TabIndex = 3;
            this.txtProdutoFIxo.Leave += new System.EventHandler(this.txtProdutoFIxo_Leave);
            // 
            // txtDsFixo
            // 
            this.txtDsFixo.Enabled = false;
            this.txtDsFixo.Location = new System.Drawing.Point(87, 33);
            this.txtDsFixo.Name = "txtDsFixo";
            this.txtDsFixo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDsFixo.Size = new System.Drawing.Size(199, 20);
            this.txtDsFixo.TabIndex = 5;
            // 
            // btFIxo
            // 
            this.btFIxo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btFIxo.ImageOptions.Image")));
            this.btFIxo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btFIxo.Location = new System.Drawing.Point(52, 31);
            this.btFIxo.Name = "btFIxo";
            this.btFIxo.Size = new System.Drawing.Size(29, 23);
            this.btFIxo.TabIndex = 4;
            this.btFIxo.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gc_ComplementosFixos);
            this.groupBox3.Location = new System.Drawing.Point(10, 60);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 154);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Produtos Complementos";
            // 
            // gc_ComplementosFixos
            // 
            this.gc_ComplementosFixos.DataSource = this.BS_ProdutosFixo;
            this.gc_ComplementosFixos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ComplementosFixos.Location = new System.Drawing.Point(3, 17);
            this.gc_ComplementosFixos.MainView = this.gv_complementosfixos;
            this.gc_ComplementosFixos.Name = "gc_ComplementosFixos";
            this.gc_ComplementosFixos.Size = new System.Drawing.Size(464, 134);
            this.gc_ComplementosFixos.TabIndex = 0;
            this.gc_ComplementosFixos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_complementosfixos});
            // 
            // BS_ProdutosFixo
            // 
            this.BS_ProdutosFixo.DataSource = typeof(BLL.Estoque.TlanProdutoFixo);
            // 
            // gv_complementosfixos
            // 
            this.gv_complementosfixos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_PRODUTO,
            this.colCD_PRODUTOFIXO,
            this.colDS_PRODUTO,
            this.colQUANTIDADE1});
            this.gv_complementosfixos.GridControl = this.gc_ComplementosFixos;
            this.gv_complementosfixos.Name = "gv_complementosfixos";
            this.gv_complementosfixos.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.Caption = "Código";
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            // 
            // colCD_PRODUTOFIXO
            // 
            this.colCD_PRODUTOFIXO.Caption = "Código";
            this.colCD_PRODUTOFIXO.FieldName = "CD_PRODUTOFIXO";
            this.colCD_PRODUTOFIXO.Name = "colCD_PRODUTOFIXO";
            this.colCD_PRODUTOFIXO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTOFIXO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTOFIXO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_PRODUTOFIXO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTOFIXO.OptionsColumn.AllowShowHide = false;
            this.colCD_PRODUTOFIXO.OptionsColumn.AllowSize = false;
            this.colCD_PRODUTOFIXO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTOFIXO.Visible = true;
            this.colCD_PRODUTOFIXO.VisibleIndex = 0;
            this.colCD_PRODUTOFIXO.Width = 78;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_PRODUTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO.OptionsColumn.AllowShowHide = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 1;
            this.colDS_PRODUTO.Width = 250;
            // 
            // colQUANTIDADE1
            // 
            this.colQUANTIDADE1.Caption = "Quantidade";
            this.colQUANTIDADE1.FieldName = "QUANTIDADE";
            this.colQUANTIDADE1.Name = "colQUANTIDADE1";
            this.colQUANTIDADE1.OptionsColumn.AllowEdit = false;
            this.colQUANTIDADE1.OptionsColumn.AllowFocus = false;
            this.colQUANTIDADE1.OptionsColumn.AllowIncrementalSearch = false;
            this.colQUANTIDADE1.OptionsColumn.AllowMove = false;
            this.colQUANTIDADE1.OptionsColumn.AllowShowHide = false;
            this.colQUANTIDADE1.OptionsColumn.AllowSize = false;
            this.colQUANTIDADE1.OptionsColumn.ReadOnly = true;
            this.colQUANTIDADE1.Visible = true;
            this.colQUANTIDADE1.VisibleIndex = 2;
            this.colQUANTIDADE1.Width = 118;
            // 
            // FProduto_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 318);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FProduto_Cadastro.IconOptions.Icon")));
            this.Name = "FProduto_Cadastro";
            this.Text = "Cadastro de Produto";
            this.Load += new System.EventHandler(this.FProduto_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Tab_principal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGeral)).EndInit();
            this.panelGeral.ResumeLayout(false);
            this.panelGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vlDescCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoqueMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbValorManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMateriaPrima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_impressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_grupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ds_impressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSgrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descrição.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Barra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            this.Tab_Fiscal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CSOSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CFOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CSO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ICMS.Properties)).EndInit();
            this.Tab_producao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelComposicao)).EndInit();
            this.panelComposicao.ResumeLayout(false);
            this.panelComposicao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdComposicao.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_composicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_ProdutoComposicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_composicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DsProdutoFicha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produtoComposicao.Properties)).EndInit();
            this.Tab_Complementos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelComplementos)).EndInit();
            this.panelComplementos.ResumeLayout(false);
            this.panelComplementos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupoComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ds_grupoComplemento.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Complementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_GrupoXProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_complementos)).EndInit();
            this.Tab_Fixos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdFixo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdutoFIxo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsFixo.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ComplementosFixos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_ProdutosFixo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_complementosfixos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Tab_principal;
        private DevExpress.XtraEditors.PanelControl panelGeral;
        private System.Windows.Forms.ComboBox cb_un;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_cd_impressora;
        private DevExpress.XtraEditors.TextEdit txt_cd_grupo;
        private DevExpress.XtraEditors.TextEdit txt_ds_impressora;
        private DevExpress.XtraEditors.TextEdit txt_DSgrupo;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_Descrição;
        private DevExpress.XtraEditors.TextEdit txt_Barra;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.SimpleButton bt_addComplemento;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gc_Complementos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_complementos;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_grupoComplemento;
        private DevExpress.XtraEditors.TextEdit txt_ds_grupoComplemento;
        private System.Windows.Forms.BindingSource BS_GrupoXProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_GRUPOITEM;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_GRUPO;
        private DevExpress.XtraEditors.SimpleButton bt_DelComplemento;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_valor;
        private DevExpress.XtraTab.XtraTabPage Tab_producao;
        private DevExpress.XtraEditors.SimpleButton bt_delComposicao;
        private DevExpress.XtraEditors.SimpleButton bt_addComposicao;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txt_produtoComposicao;
        private DevExpress.XtraEditors.TextEdit txt_DsProdutoFicha;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gc_composicao;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_composicao;
        private System.Windows.Forms.BindingSource BS_ProdutoComposicao;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO_COMPOSTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO_COMPOSTO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraEditors.SimpleButton bt_buscaComplemento;
        private DevExpress.XtraEditors.SimpleButton bt_buscaImpressora;
        private DevExpress.XtraEditors.SimpleButton bt_buscaGrupo;
        private DevExpress.XtraEditors.SimpleButton bt_buscaProdutoComposicao;
        private DevExpress.XtraEditors.CheckEdit cbMateriaPrima;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtEstoque;
        private DevExpress.XtraEditors.SpinEdit txtQtdComposicao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckEdit cbValorManual;
        private DevExpress.XtraEditors.PanelControl panelComposicao;
        private DevExpress.XtraTab.XtraTabPage Tab_Complementos;
        private DevExpress.XtraEditors.PanelControl panelComplementos;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SpinEdit txtEstoqueMin;
        private DevExpress.XtraEditors.CheckEdit cbBalanca;
        private DevExpress.XtraEditors.SpinEdit vlDescCombo;
        private DevExpress.XtraEditors.CheckEdit cbCombo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinklblNCM;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.TextEdit txt_NCM;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraTab.XtraTabPage Tab_Fixos;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.SimpleButton btAddFixo;
        private DevExpress.XtraEditors.SimpleButton btRemFixo;
        private DevExpress.XtraEditors.TextEdit txtProdutoFIxo;
        private DevExpress.XtraEditors.TextEdit txtDsFixo;
        private DevExpress.XtraEditors.SimpleButton btFIxo;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gc_ComplementosFixos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_complementosfixos;
        private System.Windows.Forms.BindingSource BS_ProdutosFixo;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTOFIXO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE1;
        private DevExpress.XtraEditors.SpinEdit txtQtdFixo;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraTab.XtraTabPage Tab_Fiscal;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit cb_CFOP;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraEditors.ComboBoxEdit cb_CST;
        private DevExpress.XtraEditors.ComboBoxEdit cb_CSO;
        private DevExpress.XtraEditors.TextEdit txt_IPI;
        private DevExpress.XtraEditors.TextEdit txt_ICMS;
        private DevExpress.XtraEditors.ComboBoxEdit cb_CSOSN;
    }
}
