// Designer part of Gourmet.frmConfiguracoes ("Parâmetros Venda"; code in FrmConfiguracoes.cs + frmConfiguracoes.BancoDados.cs):
// the controls that code reads and writes, one tab per subject, captions beside them, and the handlers it declares.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace Gourmet
{
    partial class frmConfiguracoes
    {
        /// <summary>Places c on pai at (x, y) with the given size (none for labels, which size to their text) and, when given, its text.</summary>
        private static T Colocar<T>(T c, Control pai, int x, int y, int w, int h, string texto = null) where T : Control
        {
            c.Location = new Point(x, y);
            if (w > 0) c.Size = new Size(w, h);
            if (texto != null) c.Text = texto;
            pai.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// The sales-mode switches carry in Tag the digit that FORMA_TRABALHO stores for them (":1" to ":6"), and
        /// the form reads the keys first (KeyPreview), so F2 and Esc work from any field.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelControl1 = new PanelControl();
            tabsConfiguracoes = new XtraTabControl();
            tabGeral = new XtraTabPage();
            tabsModoTrabalho = new XtraTabPage();
            tabImpressoraFiscalEletronico = new XtraTabPage();
            tabImpressoraNãoFiscal = new XtraTabPage();
            tabSQLServerBackupRestore = new XtraTabPage();
            groupControl1 = new GroupControl();
            groupControl2 = new GroupControl();
            groupControl5 = new GroupControl();
            groupControl4 = new GroupControl();
            groupControl_2 = new GroupControl();
            groupControl3 = new GroupControl();
            groupBox1 = new GroupBox();
            panel7 = new Panel(); panel6 = new Panel(); panel1 = new Panel(); panel5 = new Panel(); panel3 = new Panel(); panel2 = new Panel();
            labelControl1 = new LabelControl(); labelControl2 = new LabelControl(); labelControl3 = new LabelControl(); labelControl4 = new LabelControl();
            labelControl5 = new LabelControl(); labelControl6 = new LabelControl(); labelControl7 = new LabelControl(); labelControl8 = new LabelControl();
            labelControl9 = new LabelControl(); labelControl10 = new LabelControl(); labelControl11 = new LabelControl(); labelControl12 = new LabelControl();
            labelControl13 = new LabelControl(); labelControl14 = new LabelControl(); labelControl15 = new LabelControl(); labelControl16 = new LabelControl();
            labelControl17 = new LabelControl(); labelControl18 = new LabelControl(); labelControl19 = new LabelControl(); labelControl20 = new LabelControl();
            labelControl21 = new LabelControl(); labelControl22 = new LabelControl(); labelControl23 = new LabelControl(); labelControl24 = new LabelControl();
            labelControl25 = new LabelControl(); labelControl26 = new LabelControl(); labelControl27 = new LabelControl(); labelControl29 = new LabelControl();
            labelControl30 = new LabelControl(); labelControl31 = new LabelControl(); labelControl33 = new LabelControl(); labelControl_9 = new LabelControl();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            label6 = new Label(); label7 = new Label(); label8 = new Label(); label9 = new Label(); label10 = new Label(); lblImpressora = new Label();
            txtCodigo = new TextEdit(); cbTema = new ComboBox(); txtTaxaServico = new TextEdit(); txtCouvert = new TextEdit();
            txtSenhaMaster = new TextEdit(); txtSenhaMasterAdm = new TextEdit(); txt_usuario = new TextEdit(); bt_buscaCondicao = new SimpleButton();
            txt_DSusuario = new TextEdit(); txtInicioRad = new TextEdit(); txtFinalRad = new TextEdit(); txtDe = new TextEdit(); txtAT = new TextEdit();
            cbControlaEstoque = new ToggleSwitch(); cbEstoqueNeg = new ToggleSwitch(); cbCodBarra = new ToggleSwitch();
            cbImprimirProFinal = new ToggleSwitch(); cbImprimirColaboradores = new ToggleSwitch(); cbAtivaCancelamento = new ToggleSwitch();
            rbGourmet = new RadioButton(); rbMercado = new RadioButton(); rbPadaria = new RadioButton(); rbFood = new RadioButton();
            btn_Del_Zerar = new SimpleButton(); btnApagarStringBD = new SimpleButton();
            tsVendaDireta = new ToggleSwitch(); tsMapaMesas = new ToggleSwitch(); tsDelivery = new ToggleSwitch();
            tsVendaBarCartao = new ToggleSwitch(); tsVendaBarMesas = new ToggleSwitch(); tsVendaCartao = new ToggleSwitch();
            cb10p = new ToggleSwitch(); cbEntregadores = new ToggleSwitch(); cbPedirLimpar = new ToggleSwitch(); txtDesconto = new TextEdit();
            cbImpresaoConzinha = new CheckEdit(); cbDEMO_REDUZIDO = new CheckEdit(); cbvisualisarImpresao = new CheckEdit(); cboModelo = new ComboBox();
            cbUsarNFe = new CheckEdit(); cbUsarNFCe = new CheckEdit(); txtSerie = new SpinEdit(); txtSerie1 = new SpinEdit();
            btnArquivoConfiguracaoNFCe = new ButtonEdit(); txtValidade = new TextEdit(); btnBuscarValidade = new SimpleButton();
            pbLogoEmitente = new PictureEdit(); btnLogo = new SimpleButton(); btnRemoveLogo = new SimpleButton();
            rbAtivaImprimirPapelS = new RadioButton(); rbAtivaImprimirPapelP = new RadioButton(); rbAtivaImprimirPapelN = new RadioButton();
            cmbImpressora = new ComboBoxEdit(); rbBematech = new RadioButton(); rbEpson = new RadioButton(); rbElgin = new RadioButton();
            rbSempre = new RadioButton(); rbPerguntar = new RadioButton(); rbNunca = new RadioButton();
            cbUsarNFNormal = new CheckEdit(); cbCortaPapel = new CheckEdit(); cbUsarNFDrive = new CheckEdit(); cbUsarGaveta = new CheckEdit();
            tbQtdVias = new TrackBarControl(); txtQtdVias = new LabelControl(); tbTag = new TrackBarControl(); txtTag = new LabelControl(); btnDemo = new SimpleButton();
            txtServidor = new TextEdit(); cboDataBase = new ComboBox(); txtBkp = new ButtonEdit(); btnBackup = new SimpleButton(); btnRestore = new SimpleButton();
            SuspendLayout();
            // 
            // panelControl1 / tabsConfiguracoes
            // 
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(tabsConfiguracoes);
            tabsConfiguracoes.Dock = DockStyle.Fill;
            tabsConfiguracoes.TabPages.AddRange(new XtraTabPage[] { tabGeral, tabsModoTrabalho, tabImpressoraFiscalEletronico, tabImpressoraNãoFiscal, tabSQLServerBackupRestore });
            tabGeral.Text = "Geral";
            tabsModoTrabalho.Text = "Modo de Trabalho";
            tabImpressoraFiscalEletronico.Text = "NF-e / NFC-e";
            tabImpressoraNãoFiscal.Text = "Impressora";
            tabSQLServerBackupRestore.Text = "Backup / Restore";
            foreach (var g in new GroupControl[] { groupControl1, groupControl4, groupControl_2, groupControl3 }) g.Dock = DockStyle.Fill;
            tabGeral.Controls.Add(groupControl1);
            tabImpressoraFiscalEletronico.Controls.Add(groupControl4);
            tabImpressoraNãoFiscal.Controls.Add(groupControl_2);
            tabSQLServerBackupRestore.Controls.Add(groupControl3);
            foreach (var t in new ToggleSwitch[] { cbControlaEstoque, cbEstoqueNeg, cbCodBarra, cbImprimirProFinal, cbImprimirColaboradores, cbAtivaCancelamento,
                tsVendaDireta, tsMapaMesas, tsDelivery, tsVendaBarCartao, tsVendaBarMesas, tsVendaCartao, cb10p, cbEntregadores, cbPedirLimpar })
            {
                t.Properties.OnText = "Sim";
                t.Properties.OffText = "Não";
            }
            // 
            // tabGeral
            // 
            groupControl1.Text = "Parâmetros";
            Colocar(labelControl5, groupControl1, 15, 35, 0, 0, "Código:");
            Colocar(txtCodigo, groupControl1, 140, 32, 60, 20).Properties.ReadOnly = true;
            Colocar(labelControl1, groupControl1, 230, 35, 0, 0, "Tema:");
            Colocar(cbTema, groupControl1, 280, 32, 180, 21);
            cbTema.Items.AddRange(new object[] { "DevExpress Style", "Office 2010 Blue", "Office 2016 Dark", "Office 2019 Colorful" });
            cbTema.SelectedIndexChanged += cbTema_SelectedIndexChanged;
            Colocar(labelControl4, groupControl1, 15, 61, 0, 0, "Taxa de Serviço (%):");
            Colocar(txtTaxaServico, groupControl1, 140, 58, 60, 20);
            Colocar(labelControl3, groupControl1, 230, 61, 0, 0, "Couvert:");
            Colocar(txtCouvert, groupControl1, 300, 58, 60, 20);
            Colocar(labelControl7, groupControl1, 15, 87, 0, 0, "Senha Master:");
            Colocar(txtSenhaMaster, groupControl1, 140, 84, 100, 20).Properties.UseSystemPasswordChar = true;
            Colocar(labelControl20, groupControl1, 260, 87, 0, 0, "Senha Master Adm:");
            Colocar(txtSenhaMasterAdm, groupControl1, 390, 84, 90, 20).Properties.UseSystemPasswordChar = true;
            Colocar(labelControl6, groupControl1, 15, 113, 0, 0, "Garçom Padrão:");
            Colocar(txt_usuario, groupControl1, 140, 110, 60, 20);
            txt_usuario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt_usuario.Properties.Mask.EditMask = "[0-9]+";
            txt_usuario.Leave += txt_usuario_Leave;
            Colocar(bt_buscaCondicao, groupControl1, 205, 108, 29, 23, "...").Click += bt_buscaCondicao_Click;
            Colocar(txt_DSusuario, groupControl1, 240, 110, 230, 20).Properties.ReadOnly = true;
            Colocar(labelControl9, groupControl1, 15, 139, 0, 0, "Início RAD:");
            Colocar(txtInicioRad, groupControl1, 140, 136, 60, 20).EditValue = "001";
            Colocar(labelControl_9, groupControl1, 230, 139, 0, 0, "Final RAD:");
            Colocar(txtFinalRad, groupControl1, 300, 136, 60, 20).EditValue = "999";
            Colocar(groupBox1, groupControl1, 490, 28, 200, 60, "Função F5");
            Colocar(labelControl26, groupBox1, 10, 27, 0, 0, "De:");
            Colocar(txtDe, groupBox1, 40, 24, 50, 20);
            Colocar(labelControl27, groupBox1, 100, 27, 0, 0, "Até:");
            Colocar(txtAT, groupBox1, 135, 24, 50, 20);
            int y = 170;
            foreach (var (rotulo, chave, texto) in new[] { (labelControl13, cbControlaEstoque, "Controla Estoque:"), (labelControl14, cbEstoqueNeg, "Permite Estoque Negativo:"),
                (labelControl15, cbCodBarra, "Usa Código de Barras:"), (labelControl16, cbImprimirProFinal, "Imprimir Produto Final:"),
                (labelControl23, cbImprimirColaboradores, "Imprimir Colaboradores:"), (labelControl24, cbAtivaCancelamento, "Ativa Cancelamento:") })
            {
                Colocar(rotulo, groupControl1, 15, y + 3, 0, 0, texto);
                Colocar(chave, groupControl1, 170, y, 70, 22);
                y += 28;
            }
            Colocar(labelControl25, groupControl1, 300, 173, 0, 0, "Tela de Venda:");
            Colocar(panel7, groupControl1, 300, 192, 130, 100);
            Colocar(rbGourmet, panel7, 3, 3, 120, 22, "Gourmet");
            Colocar(rbMercado, panel7, 3, 26, 120, 22, "Mercado");
            Colocar(rbPadaria, panel7, 3, 49, 120, 22, "Padaria");
            Colocar(rbFood, panel7, 3, 72, 120, 22, "Food");
            Colocar(btn_Del_Zerar, groupControl1, 490, 300, 200, 28, "Limpar e Zerar Tabelas").Click += btn_Del_Zerar_Click;
            Colocar(btnApagarStringBD, groupControl1, 490, 334, 200, 28, "Apagar String de Conexão").Click += btnApagarStringBD_Click;
            // 
            // tabsModoTrabalho
            // 
            Colocar(groupControl2, tabsModoTrabalho, 5, 5, 330, 230, "Formas de Trabalho");
            y = 35;
            int forma = 1;
            foreach (var (rotulo, chave, texto) in new[] { (label9, tsVendaDireta, "Venda Direta"), (label6, tsMapaMesas, "Mapa de Mesas"), (label8, tsDelivery, "Delivery"),
                (label5, tsVendaBarCartao, "Venda Bar Cartão"), (label7, tsVendaBarMesas, "Venda Bar Mesas"), (label2, tsVendaCartao, "Venda Cartão") })
            {
                Colocar(rotulo, groupControl2, 15, y + 4, 150, 18, texto);
                Colocar(chave, groupControl2, 180, y, 70, 22).Tag = (forma++).ToString();
                y += 30;
            }
            Colocar(groupControl5, tabsModoTrabalho, 345, 5, 350, 330, "Opções");
            y = 35;
            foreach (var (rotulo, chave, texto) in new[] { (labelControl30, cb10p, "Mostrar 10%:"), (labelControl29, cbEntregadores, "Mostrar Entregadores:"),
                (labelControl31, cbPedirLimpar, "Pedir para Limpar:") })
            {
                Colocar(rotulo, groupControl5, 15, y + 3, 0, 0, texto);
                Colocar(chave, groupControl5, 170, y, 70, 22);
                y += 28;
            }
            Colocar(labelControl33, groupControl5, 15, 122, 0, 0, "Desconto:");
            Colocar(txtDesconto, groupControl5, 170, 119, 70, 20);
            Colocar(cbImpresaoConzinha, groupControl5, 15, 150, 300, 20).Properties.Caption = "Impressão na Cozinha";
            Colocar(cbDEMO_REDUZIDO, groupControl5, 15, 175, 300, 20).Properties.Caption = "Demonstrativo Reduzido";
            Colocar(cbvisualisarImpresao, groupControl5, 15, 200, 300, 20).Properties.Caption = "Visualizar Impressão";
            Colocar(label10, groupControl5, 15, 233, 150, 18, "Modelo da Impressora:");
            Colocar(cboModelo, groupControl5, 170, 230, 120, 21);
            cboModelo.Items.AddRange(new object[] { "Epson", "Bematech", "Daruma", "Elgin" });
            Colocar(labelControl8, groupControl5, 15, 263, 0, 0, "Série (NF-e):");
            Colocar(txtSerie1, groupControl5, 170, 260, 70, 20).Properties.IsFloatValue = false;
            txtSerie1.EditValue = 1m;
            // 
            // tabImpressoraFiscalEletronico
            // 
            groupControl4.Text = "Nota Fiscal Eletrônica";
            Colocar(panel1, groupControl4, 15, 30, 250, 50);
            Colocar(cbUsarNFe, panel1, 0, 2, 240, 20).Properties.Caption = "Usar NF-e";
            Colocar(cbUsarNFCe, panel1, 0, 26, 240, 20).Properties.Caption = "Usar NFC-e";
            Colocar(labelControl22, groupControl4, 15, 93, 0, 0, "Série (NFC-e):");
            Colocar(txtSerie, groupControl4, 170, 90, 70, 20).Properties.IsFloatValue = false;
            txtSerie.EditValue = 1m;
            Colocar(labelControl19, groupControl4, 15, 123, 0, 0, "Pasta da Configuração NFC-e:");
            Colocar(btnArquivoConfiguracaoNFCe, groupControl4, 170, 120, 320, 20);
            ((System.ComponentModel.ISupportInitialize)btnArquivoConfiguracaoNFCe.Properties).BeginInit();
            btnArquivoConfiguracaoNFCe.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            ((System.ComponentModel.ISupportInitialize)btnArquivoConfiguracaoNFCe.Properties).EndInit();
            btnArquivoConfiguracaoNFCe.ButtonClick += btnArquivoConfiguracaoNFCe_ButtonClick;
            Colocar(labelControl18, groupControl4, 15, 153, 0, 0, "Certificado Digital:");
            Colocar(txtValidade, groupControl4, 170, 150, 220, 20, "Validade: 00/00/0000 00:00:00").Properties.ReadOnly = true;
            Colocar(btnBuscarValidade, groupControl4, 395, 148, 95, 24, "Buscar Validade").Click += btnBuscarValidade_Click;
            Colocar(label3, groupControl4, 15, 183, 150, 18, "Imprimir DANFE:");
            Colocar(panel6, groupControl4, 170, 180, 280, 26);
            Colocar(rbAtivaImprimirPapelS, panel6, 0, 2, 80, 22, "Sempre");
            Colocar(rbAtivaImprimirPapelP, panel6, 90, 2, 90, 22, "Perguntar");
            Colocar(rbAtivaImprimirPapelN, panel6, 190, 2, 80, 22, "Nunca");
            Colocar(labelControl12, groupControl4, 15, 215, 0, 0, "Logomarca:");
            Colocar(pbLogoEmitente, groupControl4, 170, 215, 160, 110);
            Colocar(btnLogo, groupControl4, 340, 215, 95, 24, "Escolher Logo").Click += btnLogo_Click;
            Colocar(btnRemoveLogo, groupControl4, 340, 245, 95, 24, "Remover Logo").Click += btnRemoveLogo_Click;
            // 
            // tabImpressoraNãoFiscal
            // 
            groupControl_2.Text = "Impressora não Fiscal";
            Colocar(lblImpressora, groupControl_2, 15, 35, 150, 18, "Impressora:");
            Colocar(cmbImpressora, groupControl_2, 170, 32, 320, 20);
            Colocar(label4, groupControl_2, 15, 65, 150, 18, "Tipo da Impressora:");
            Colocar(panel5, groupControl_2, 170, 62, 300, 26);
            Colocar(rbBematech, panel5, 0, 2, 90, 22, "Bematech");
            Colocar(rbEpson, panel5, 100, 2, 80, 22, "Epson");
            Colocar(rbElgin, panel5, 190, 2, 80, 22, "Elgin");
            Colocar(label1, groupControl_2, 15, 97, 150, 18, "Imprimir Extrato:");
            Colocar(panel3, groupControl_2, 170, 94, 300, 26);
            Colocar(rbSempre, panel3, 0, 2, 80, 22, "Sempre");
            Colocar(rbPerguntar, panel3, 90, 2, 90, 22, "Perguntar");
            Colocar(rbNunca, panel3, 190, 2, 80, 22, "Nunca");
            Colocar(panel2, groupControl_2, 15, 128, 300, 100);
            Colocar(cbUsarNFNormal, panel2, 0, 2, 290, 20).Properties.Caption = "Usar NF Normal";
            Colocar(cbCortaPapel, panel2, 0, 26, 290, 20).Properties.Caption = "Cortar Papel";
            Colocar(cbUsarNFDrive, panel2, 0, 50, 290, 20).Properties.Caption = "Usar NF pelo Driver";
            Colocar(cbUsarGaveta, panel2, 0, 74, 290, 20).Properties.Caption = "Abrir Gaveta";
            Colocar(labelControl17, groupControl_2, 15, 245, 0, 0, "Quantidade de Vias:");
            Colocar(tbQtdVias, groupControl_2, 170, 238, 250, 45);
            tbQtdVias.Properties.Minimum = 1;
            tbQtdVias.Properties.Maximum = 5;
            tbQtdVias.EditValueChanged += tbQtdVias_EditValueChanged;
            Colocar(txtQtdVias, groupControl_2, 430, 245, 0, 0, "1");
            Colocar(labelControl10, groupControl_2, 15, 295, 0, 0, "Linhas no Fim:");
            Colocar(tbTag, groupControl_2, 170, 288, 250, 45);
            tbTag.Properties.Maximum = 20;
            tbTag.EditValueChanged += tbTag_EditValueChanged;
            Colocar(txtTag, groupControl_2, 430, 295, 0, 0, "5");
            tbTag.Value = 5;
            Colocar(btnDemo, groupControl_2, 170, 340, 120, 26, "Demonstração").Click += btnDemo_Click;
            // 
            // tabSQLServerBackupRestore
            // 
            groupControl3.Text = "Backup e Restauração do Banco de Dados";
            Colocar(labelControl21, groupControl3, 15, 38, 0, 0, "Servidor:");
            Colocar(txtServidor, groupControl3, 130, 35, 300, 20);
            Colocar(labelControl11, groupControl3, 15, 68, 0, 0, "Banco de Dados:");
            Colocar(cboDataBase, groupControl3, 130, 65, 300, 21);
            cboDataBase.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDataBase.Click += cboDataBase_Click;
            Colocar(labelControl2, groupControl3, 15, 98, 0, 0, "Pasta do Backup:");
            Colocar(txtBkp, groupControl3, 130, 95, 300, 20);
            ((System.ComponentModel.ISupportInitialize)txtBkp.Properties).BeginInit();
            txtBkp.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            ((System.ComponentModel.ISupportInitialize)txtBkp.Properties).EndInit();
            txtBkp.ButtonClick += txtBkp_ButtonClick;
            Colocar(btnBackup, groupControl3, 130, 130, 120, 30, "Backup").Click += btnBackup_Click;
            Colocar(btnRestore, groupControl3, 260, 130, 120, 30, "Restore").Click += btnRestore_Click;
            // 
            // frmConfiguracoes
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(720, 500);
            Controls.Add(panelControl1);
            Controls.SetChildIndex(buttonPanel, 0);
            Controls.SetChildIndex(panelControl1, 0);
            KeyPreview = true;
            Name = "frmConfiguracoes";
            Text = "Parâmetros Venda";
            Load += FEmpresa_Cadastro_Load;
            KeyDown += FEmpresa_Cadastro_KeyDown;
            ResumeLayout(false);
        }
    }
}
