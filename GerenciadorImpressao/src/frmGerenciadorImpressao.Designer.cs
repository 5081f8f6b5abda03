namespace Gerenciador_Impressao
{
    partial class frmGerenciadorImpressao
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.tmrVerifica = new System.Windows.Forms.Timer(this.components);
            this.timerMinimiseOnStart = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtUltimaMsg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbImpressora = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xtraTabControl_0 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_0 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtlinhas = new DevExpress.XtraEditors.SpinEdit();
            this.txtEspaco = new DevExpress.XtraEditors.SpinEdit();
            this.txtQtdVias = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chG = new DevExpress.XtraEditors.ToggleSwitch();
            this.chO = new DevExpress.XtraEditors.ToggleSwitch();
            this.chIExpergunta = new DevExpress.XtraEditors.ToggleSwitch();
            this.chCortaPapel = new DevExpress.XtraEditors.ToggleSwitch();
            this.chIP = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsVisualizaImpressao = new DevExpress.XtraEditors.ToggleSwitch();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.cboProtocolo = new System.Windows.Forms.ComboBox();
            this.cmdImpressora = new System.Windows.Forms.ComboBox();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpressao = new DevExpress.XtraEditors.SimpleButton();
            this.btnsair = new System.Windows.Forms.Button();
            this.btnInicializar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirTeste = new DevExpress.XtraEditors.SimpleButton();
            this.btnQrCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnImagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnCodigoEan13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGaveta = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoTeste = new DevExpress.XtraEditors.SimpleButton();
            this.btnCodigoDeBarras = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStripNotifyIcon.SuspendLayout();
            this.xtraTabControl_0.SuspendLayout();
            this.SuspendLayout();
            // timers: polling of the pending statements; tray once after start
            this.tmrVerifica.Enabled = true;
            this.tmrVerifica.Interval = 5000;
            this.tmrVerifica.Tick += new System.EventHandler(this.Verifica_Tick);
            this.timerMinimiseOnStart.Interval = 3000;
            this.timerMinimiseOnStart.Tick += new System.EventHandler(this.timerMinimiseOnStart_Tick);
            // tray menu
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Text = "Restaurar";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.restoreToolStripMenuItem });
            this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            // xtraTabPage_1: statement settings
            Coloca(this.groupControl_0, "Extrato", 6, 6, 250, 190);
            Coloca(this.chG, "", 10, 30, 60, 24); Coloca(this.labelControl2, "Genérica", 80, 34, 150, 16);
            Coloca(this.chO, "", 10, 60, 60, 24); Coloca(this.labelControl3, "Original", 80, 64, 150, 16);
            Coloca(this.chIP, "", 10, 90, 60, 24); Coloca(this.labelControl9, "Impressora pequena", 80, 94, 150, 16);
            Coloca(this.chIExpergunta, "", 10, 120, 60, 24); Coloca(this.labelControl4, "Perguntar", 80, 124, 150, 16);
            Coloca(this.chCortaPapel, "", 10, 150, 60, 24); Coloca(this.labelControl5, "Cortar papel", 80, 154, 150, 16);
            this.groupControl_0.Controls.AddRange(new System.Windows.Forms.Control[] { this.chG, this.labelControl2, this.chO, this.labelControl3, this.chIP, this.labelControl9, this.chIExpergunta, this.labelControl4, this.chCortaPapel, this.labelControl5 });
            Coloca(this.groupControl_1, "Impressão", 262, 6, 300, 190);
            Coloca(this.labelControl_10, "Linhas", 10, 30, 80, 16); Coloca(this.txtlinhas, "", 100, 28, 70, 20);
            Coloca(this.labelControl_5, "Espaços", 10, 56, 80, 16); Coloca(this.txtEspaco, "", 100, 54, 70, 20);
            Coloca(this.labelControl6, "Impressora", 10, 82, 80, 16); Coloca(this.cmbImpressora, "", 100, 80, 190, 21);
            Coloca(this.labelControl7, "Modelo", 10, 108, 80, 16); Coloca(this.cboModelo, "", 100, 106, 190, 21);
            Coloca(this.labelControl8, "Protocolo", 10, 134, 80, 16); Coloca(this.cboProtocolo, "", 100, 132, 190, 21);
            this.cboModelo.DropDownStyle = this.cboProtocolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.Items.AddRange(new object[] { "Bematech Térmica", "Daruma Térmica", "Epson Térmica", "Normal" });
            this.cboProtocolo.Items.AddRange(new object[] { "RAW", "TCP" });
            this.groupControl_1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl_10, this.txtlinhas, this.labelControl_5, this.txtEspaco, this.labelControl6, this.cmbImpressora, this.labelControl7, this.cboModelo, this.labelControl8, this.cboProtocolo });
            Coloca(this.groupControl1, "Vias", 6, 202, 250, 60);
            Coloca(this.labelControl1, "Qtd. Vias", 10, 30, 80, 16); Coloca(this.txtQtdVias, "", 100, 28, 70, 20);
            this.txtlinhas.Properties.IsFloatValue = this.txtEspaco.Properties.IsFloatValue = this.txtQtdVias.Properties.IsFloatValue = false;
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.txtQtdVias });
            Coloca(this.tsVisualizaImpressao, "", 262, 210, 60, 24);
            Coloca(this.btnSalvar, "Salvar", 262, 240, 95, 28);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            Coloca(this.btnImpressao, "Impressão", 364, 240, 95, 28);
            this.btnImpressao.Click += new System.EventHandler(this.btnImpressao_Click);
            Coloca(this.btnsair, "Sair", 466, 240, 95, 28);
            this.btnsair.Click += new System.EventHandler(this.btnsair_Click);
            this.xtraTabPage_1.Text = "Configuração";
            this.xtraTabPage_1.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl_0, this.groupControl_1, this.groupControl1, this.tsVisualizaImpressao, this.btnSalvar, this.btnImpressao, this.btnsair });
            // xtraTabPage_2: messages
            this.txtUltimaMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUltimaMsg.Multiline = true;
            this.txtUltimaMsg.ReadOnly = true;
            this.txtUltimaMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUltimaMsg.Name = "txtUltimaMsg";
            this.xtraTabPage_2.Text = "Mensagens";
            this.xtraTabPage_2.Controls.Add(this.txtUltimaMsg);
            // xtraTabPage_3: keys
            Coloca(this.label5, "Teclas", 6, 6, 200, 16);
            Coloca(this.textBox1, "P = Editar Extrato Ativa\r\nO = Editar Extrato Desativa\r\nB = Configura o Banco de Dados\r\nH = Ajuda", 6, 26, 556, 120);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.xtraTabPage_3.Text = "Ajuda";
            this.xtraTabPage_3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label5, this.textBox1 });
            // xtraTabPage_4: printer tests on cmdImpressora
            Coloca(this.groupControl2, "Testes da impressora", 6, 6, 556, 170);
            Coloca(this.cmdImpressora, "", 10, 30, 300, 21);
            Coloca(this.btnImprimirTeste, "Imprimir Teste", 10, 60, 130, 28);
            this.btnImprimirTeste.Click += new System.EventHandler(this.btnImprimirTeste_Click);
            Coloca(this.btnQrCode, "QR Code", 146, 60, 130, 28);
            this.btnQrCode.Click += new System.EventHandler(this.btnQrCode_Click);
            Coloca(this.btnCodigoEan13, "EAN 13", 282, 60, 130, 28);
            this.btnCodigoEan13.Click += new System.EventHandler(this.btnCodigoEan13_Click);
            Coloca(this.btnCodigoDeBarras, "Código de Barras", 418, 60, 130, 28);
            this.btnCodigoDeBarras.Click += new System.EventHandler(this.btnCodigoDeBarras_Click);
            Coloca(this.btnImagem, "Imagem", 10, 94, 130, 28);
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            Coloca(this.btnGaveta, "Gaveta", 146, 94, 130, 28);
            this.btnGaveta.Click += new System.EventHandler(this.btnGaveta_Click);
            Coloca(this.btnAutoTeste, "Auto-teste", 282, 94, 130, 28);
            this.btnAutoTeste.Click += new System.EventHandler(this.btnAutoTeste_Click);
            Coloca(this.btnInicializar, "Inicializar", 418, 94, 130, 28);
            this.btnInicializar.Click += new System.EventHandler(this.btnInicializar_Click_1);
            this.groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmdImpressora, this.btnImprimirTeste, this.btnQrCode, this.btnCodigoEan13, this.btnCodigoDeBarras, this.btnImagem, this.btnGaveta, this.btnAutoTeste, this.btnInicializar });
            this.xtraTabPage_4.Text = "Testes";
            this.xtraTabPage_4.Controls.Add(this.groupControl2);
            // xtraTabControl_0
            this.xtraTabControl_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_0.Name = "xtraTabControl_0";
            this.xtraTabControl_0.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage_1, this.xtraTabPage_2, this.xtraTabPage_3, this.xtraTabPage_4 });
            // frmGerenciadorImpressao
            this.ClientSize = new System.Drawing.Size(574, 310);
            this.Controls.Add(this.xtraTabControl_0);
            this.KeyPreview = true;
            this.Name = "frmGerenciadorImpressao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerenciador de Impressão";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGerenciadorImpressao_FormClosed);
            this.Load += new System.EventHandler(this.frmGerenciadorImpressao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGerenciadorImpressao_KeyDown);
            this.contextMenuStripNotifyIcon.ResumeLayout(false);
            this.xtraTabControl_0.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Names, captions and places one control of the designer.</summary>
        private static void Coloca(System.Windows.Forms.Control c, string texto, int x, int y, int largura, int altura)
        {
            c.Text = texto;
            c.Bounds = new System.Drawing.Rectangle(x, y, largura, altura);
        }
    }
}
