namespace WindowsApp.Pedidos {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    
    public class frmPedidos : DevExpress.XtraEditors.XtraForm
    {
        private global::System.Windows.Forms.Timer timerBalanca;

        private readonly System.Threading.SynchronizationContext synchronizationContext;

        private string ultimoEnderecoLocalizado;

        private int wDefault;

        public static string constNomeNaoInformado;

        private int BinaContatoCodigo;

        private string BinaContatoTelefone;

        private bool enviarFocoCampoNome = false;

        private bool pedidoRecemExlcuido = false;

        private DataTable dtItens;

        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit emptyEditor;

        private bool exibeAlertaPedidoIncompleto = false;
        private bool exibePerguntaPedidoCompletado;

        private string iFoodReference;
        private Guid menuDinoGuid;

        private bool imprimiuCozinhaESC;

        private bool carregouClientes = false;

        private decimal ultimoPeso = 0;
        private int balancaTimeout = 0;

        private System.ComponentModel.IContainer components;

        static frmPedidos() {
        }

        public frmPedidos() {
            InitializeComponent();
        }

        #region Dispose

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidos));
            this.gdvHistItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCodigoItemPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHisItensQtd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCopiarItemPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEditCopiarItem = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gdcHistorico = new DevExpress.XtraGrid.GridControl();
            this.gdvHistPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.optExibirTempoOuAtendente = new DevExpress.XtraEditors.RadioGroup();
            this.lblAviso = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutTotais = new System.Windows.Forms.TableLayoutPanel();
            this.pnlFooterTotalPagar = new System.Windows.Forms.Panel();
            this.lblTotalPagarLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPagar = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooterPorPessoa = new System.Windows.Forms.Panel();
            this.lblTotalPagarPorPessoaLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPagarPorPessoa = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooterEntrega = new System.Windows.Forms.Panel();
            this.lblTotalEntregaLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalEntrega = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooterServico = new System.Windows.Forms.Panel();
            this.lblTotalServicoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalServico = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooterDesconto = new System.Windows.Forms.Panel();
            this.lblTotalDescontoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDesconto = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooterSubtotal = new System.Windows.Forms.Panel();
            this.lblTotalContaLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalConta = new DevExpress.XtraEditors.LabelControl();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnFecharConta = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdicionarProduto = new DevExpress.XtraEditors.SimpleButton();
            this.treeListItens = new DevExpress.XtraTreeList.TreeList();
            this.tlcDescricao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemDescricaoProduto = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tlcQtd = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tdcPrecoUnitario = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSubtotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcAtendente = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcTempo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcImpresso = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemChkImpressaoCozinha = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tlCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcEditar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypEditar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tlcExcluir = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.imageListItemPedidoTipo = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipMain = new DevExpress.Utils.ToolTipController(this.components);
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpcoes = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnReabrirPedido = new DevExpress.XtraEditors.SimpleButton();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroPersonalizado = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusCaixa = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoPedidoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblTempoLabel = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlPedidoInfo = new System.Windows.Forms.Panel();
            this.lblTempo = new DevExpress.XtraEditors.LabelControl();
            this.chkContaSolicitada = new DevExpress.XtraEditors.CheckEdit();
            this.lblNumeroPessoasLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantidadePessoas = new DevExpress.XtraEditors.SpinEdit();
            this.btnPesquisarContatoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.lblContatoClienteLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtContatoCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblColaboradorLabel = new DevExpress.XtraEditors.LabelControl();
            this.cboColaborador = new DevExpress.XtraEditors.LookUpEdit();
            this.lblClienteLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblStatusFechamento = new DevExpress.XtraEditors.LabelControl();
            this.tabControlInfo = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDelivery = new DevExpress.XtraTab.XtraTabPage();
            this.pnlCamposDelivery = new System.Windows.Forms.Panel();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.cboTipoEntrega = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnInfoTroco = new System.Windows.Forms.LinkLabel();
            this.ptbStatus3 = new System.Windows.Forms.PictureBox();
            this.ptbStatus2 = new System.Windows.Forms.PictureBox();
            this.ptbStatus1 = new System.Windows.Forms.PictureBox();
            this.ptbStatus0 = new System.Windows.Forms.PictureBox();
            this.optStatus = new DevExpress.XtraEditors.RadioGroup();
            this.btnCadastroCliente = new System.Windows.Forms.LinkLabel();
            this.btnPesquisarCep = new DevExpress.XtraEditors.SimpleButton();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFoneRecados = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cboTaxaEntrega = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.btnAbrirAgendaContatos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtCep = new DevExpress.XtraEditors.TextEdit();
            this.txtFonePrincipal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtFoneCelular = new DevExpress.XtraEditors.TextEdit();
            this.cboUf = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCidade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtObservacao = new DevExpress.XtraEditors.MemoExEdit();
            this.pnlContatos = new DevExpress.XtraEditors.GroupControl();
            this.btnCancelarContatos = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionarContato = new DevExpress.XtraEditors.SimpleButton();
            this.gdcContatos = new DevExpress.XtraGrid.GridControl();
            this.gdvContatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tabPagePagamento = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblResumoConta = new DevExpress.XtraEditors.LabelControl();
            this.tabPageIfood = new DevExpress.XtraTab.XtraTabPage();
            this.pnlIfood = new System.Windows.Forms.Panel();
            this.btnIfoodPendencias = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnIfoodImprimir = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.txtIFoodPedido = new DevExpress.XtraEditors.MemoEdit();
            this.txtIfoodJson = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnIfoodAvancado = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.pictureBoxLogoPedidoOnline = new System.Windows.Forms.PictureBox();
            this.tabPageHistorico = new DevExpress.XtraTab.XtraTabPage();
            this.lblMensagemHistorico = new DevExpress.XtraEditors.LabelControl();
            this.tabPageNotaAtendimento = new DevExpress.XtraTab.XtraTabPage();
            this.lblAutorComentario = new DevExpress.XtraEditors.LabelControl();
            this.lblComentarioAtendimento = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.ptbNotaAtendimento = new System.Windows.Forms.PictureBox();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.imageListRating = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gdvHistItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditCopiarItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvHistPedidos)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optExibirTempoOuAtendente.Properties)).BeginInit();
            this.tableLayoutTotais.SuspendLayout();
            this.pnlFooterTotalPagar.SuspendLayout();
            this.pnlFooterPorPessoa.SuspendLayout();
            this.pnlFooterEntrega.SuspendLayout();
            this.pnlFooterServico.SuspendLayout();
            this.pnlFooterDesconto.SuspendLayout();
            this.pnlFooterSubtotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemDescricaoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkImpressaoCozinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListItemPedidoTipo)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.pnlPedidoInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaSolicitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadePessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContatoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlInfo)).BeginInit();
            this.tabControlInfo.SuspendLayout();
            this.tabPageDelivery.SuspendLayout();
            this.pnlCamposDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoneRecados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFonePrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoneCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContatos)).BeginInit();
            this.pnlContatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.tabPagePagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tabPageIfood.SuspendLayout();
            this.pnlIfood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIFoodPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIfoodJson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogoPedidoOnline)).BeginInit();
            this.tabPageHistorico.SuspendLayout();
            this.tabPageNotaAtendimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbNotaAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListRating)).BeginInit();
            this.SuspendLayout();
            // 
            // gdvHistItens
            // 
            this.gdvHistItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCodigoItemPedido,
            this.colHisItensQtd,
            this.gridColumn28,
            this.gridColumn31,
            this.gridColumnCopiarItemPedido});
            this.gdvHistItens.GridControl = this.gdcHistorico;
            this.gdvHistItens.Name = "gdvHistItens";
            this.gdvHistItens.OptionsCustomization.AllowColumnMoving = false;
            this.gdvHistItens.OptionsCustomization.AllowFilter = false;
            this.gdvHistItens.OptionsCustomization.AllowGroup = false;
            this.gdvHistItens.OptionsCustomization.AllowQuickHideColumns = false;
            this.gdvHistItens.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvHistItens.OptionsView.RowAutoHeight = true;
            this.gdvHistItens.OptionsView.ShowFooter = true;
            this.gdvHistItens.OptionsView.ShowGroupPanel = false;
            this.gdvHistItens.OptionsView.ShowIndicator = false;
            // 
            // gridColumnCodigoItemPedido
            // 
            this.gridColumnCodigoItemPedido.FieldName = "CODIGO";
            this.gridColumnCodigoItemPedido.Name = "gridColumnCodigoItemPedido";
            // 
            // colHisItensQtd
            // 
            this.colHisItensQtd.FieldName = "QUANTIDADE";
            this.colHisItensQtd.Name = "colHisItensQtd";
            this.colHisItensQtd.OptionsColumn.AllowEdit = false;
            this.colHisItensQtd.OptionsColumn.ReadOnly = true;
            this.colHisItensQtd.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn28.FieldName = "DESCRICAOPRODUTO";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn31
            // 
            this.gridColumn31.DisplayFormat.FormatString = "n2";
            this.gridColumn31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn31.FieldName = "SUBTOTAL";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn31.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnCopiarItemPedido
            // 
            this.gridColumnCopiarItemPedido.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCopiarItemPedido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCopiarItemPedido.ColumnEdit = this.repositoryItemHyperLinkEditCopiarItem;
            this.gridColumnCopiarItemPedido.FieldName = "CODIGO";
            this.gridColumnCopiarItemPedido.Name = "gridColumnCopiarItemPedido";
            // 
            // repositoryItemHyperLinkEditCopiarItem
            // 
            this.repositoryItemHyperLinkEditCopiarItem.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEditCopiarItem.Name = "repositoryItemHyperLinkEditCopiarItem";
            // 
            // gdcHistorico
            // 
            gridLevelNode1.LevelTemplate = this.gdvHistItens;
            gridLevelNode1.RelationName = "Itens";
            this.gdcHistorico.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gdcHistorico.Location = new System.Drawing.Point(0, 0);
            this.gdcHistorico.MainView = this.gdvHistPedidos;
            this.gdcHistorico.Name = "gdcHistorico";
            this.gdcHistorico.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemHyperLinkEditCopiarItem});
            this.gdcHistorico.Size = new System.Drawing.Size(400, 200);
            this.gdcHistorico.TabIndex = 1;
            this.gdcHistorico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvHistPedidos,
            this.gdvHistItens});
            // 
            // gdvHistPedidos
            // 
            this.gdvHistPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30});
            this.gdvHistPedidos.GridControl = this.gdcHistorico;
            this.gdvHistPedidos.Name = "gdvHistPedidos";
            this.gdvHistPedidos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvHistPedidos.OptionsView.ShowFooter = true;
            this.gdvHistPedidos.OptionsView.ShowGroupPanel = false;
            this.gdvHistPedidos.OptionsView.ShowIndicator = false;
            this.gdvHistPedidos.RowHeight = 25;
            // 
            // gridColumn25
            // 
            this.gridColumn25.FieldName = "CODIGO";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn26
            // 
            this.gridColumn26.DisplayFormat.FormatString = "d";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn26.FieldName = "DATAFECHAMENTO";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn29
            // 
            this.gridColumn29.DisplayFormat.FormatString = "n2";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn29.FieldName = "VALORENTREGA";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn29.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.DisplayFormat.FormatString = "n2";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "TOTALDESCONTO";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn30.OptionsFilter.AllowFilter = false;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCenter.Controls.Add(this.tabControlInfo);
            this.pnlCenter.Controls.Add(this.simpleButton1);
            this.pnlCenter.Controls.Add(this.optExibirTempoOuAtendente);
            this.pnlCenter.Controls.Add(this.lblAviso);
            this.pnlCenter.Controls.Add(this.tableLayoutTotais);
            this.pnlCenter.Controls.Add(this.btnEditar);
            this.pnlCenter.Controls.Add(this.btnImprimir);
            this.pnlCenter.Controls.Add(this.btnFecharConta);
            this.pnlCenter.Controls.Add(this.btnAdicionarProduto);
            this.pnlCenter.Controls.Add(this.treeListItens);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1048, 541);
            this.pnlCenter.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(843, 191);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            // 
            // optExibirTempoOuAtendente
            // 
            this.optExibirTempoOuAtendente.Location = new System.Drawing.Point(651, 17);
            this.optExibirTempoOuAtendente.Name = "optExibirTempoOuAtendente";
            this.optExibirTempoOuAtendente.Properties.Appearance.Options.UseBackColor = true;
            this.optExibirTempoOuAtendente.Properties.Appearance.Options.UseForeColor = true;
            this.optExibirTempoOuAtendente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.optExibirTempoOuAtendente.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.optExibirTempoOuAtendente.Size = new System.Drawing.Size(156, 480);
            this.optExibirTempoOuAtendente.TabIndex = 1;
            // 
            // lblAviso
            // 
            this.lblAviso.AllowHtmlString = true;
            this.lblAviso.Appearance.Options.UseBackColor = true;
            this.lblAviso.Appearance.Options.UseFont = true;
            this.lblAviso.Appearance.Options.UseForeColor = true;
            this.lblAviso.Appearance.Options.UseTextOptions = true;
            this.lblAviso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAviso.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAviso.Location = new System.Drawing.Point(0, 0);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(0, 0);
            this.lblAviso.TabIndex = 2;
            // 
            // tableLayoutTotais
            // 
            this.tableLayoutTotais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTotais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTotais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTotais.Controls.Add(this.pnlFooterTotalPagar, 2, 1);
            this.tableLayoutTotais.Controls.Add(this.pnlFooterPorPessoa, 2, 0);
            this.tableLayoutTotais.Controls.Add(this.pnlFooterEntrega, 0, 1);
            this.tableLayoutTotais.Controls.Add(this.pnlFooterServico, 1, 0);
            this.tableLayoutTotais.Controls.Add(this.pnlFooterDesconto, 1, 1);
            this.tableLayoutTotais.Controls.Add(this.pnlFooterSubtotal, 0, 0);
            this.tableLayoutTotais.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutTotais.Name = "tableLayoutTotais";
            this.tableLayoutTotais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTotais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutTotais.Size = new System.Drawing.Size(615, 350);
            this.tableLayoutTotais.TabIndex = 3;
            // 
            // pnlFooterTotalPagar
            // 
            this.pnlFooterTotalPagar.Controls.Add(this.lblTotalPagarLabel);
            this.pnlFooterTotalPagar.Controls.Add(this.lblTotalPagar);
            this.pnlFooterTotalPagar.Location = new System.Drawing.Point(43, 23);
            this.pnlFooterTotalPagar.Name = "pnlFooterTotalPagar";
            this.pnlFooterTotalPagar.Size = new System.Drawing.Size(200, 100);
            this.pnlFooterTotalPagar.TabIndex = 0;
            // 
            // lblTotalPagarLabel
            // 
            this.lblTotalPagarLabel.Appearance.Options.UseFont = true;
            this.lblTotalPagarLabel.Appearance.Options.UseForeColor = true;
            this.lblTotalPagarLabel.Appearance.Options.UseTextOptions = true;
            this.lblTotalPagarLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPagarLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTotalPagarLabel.Name = "lblTotalPagarLabel";
            this.lblTotalPagarLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTotalPagarLabel.TabIndex = 0;
            // 
            // lblTotalPagar
            // 
            this.lblTotalPagar.Appearance.Options.UseFont = true;
            this.lblTotalPagar.Appearance.Options.UseForeColor = true;
            this.lblTotalPagar.Appearance.Options.UseTextOptions = true;
            this.lblTotalPagar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalPagar.Location = new System.Drawing.Point(0, 0);
            this.lblTotalPagar.Name = "lblTotalPagar";
            this.lblTotalPagar.Size = new System.Drawing.Size(0, 13);
            this.lblTotalPagar.TabIndex = 1;
            // 
            // pnlFooterPorPessoa
            // 
            this.pnlFooterPorPessoa.Controls.Add(this.lblTotalPagarPorPessoaLabel);
            this.pnlFooterPorPessoa.Controls.Add(this.lblTotalPagarPorPessoa);
            this.pnlFooterPorPessoa.Location = new System.Drawing.Point(43, 3);
            this.pnlFooterPorPessoa.Name = "pnlFooterPorPessoa";
            this.pnlFooterPorPessoa.Size = new System.Drawing.Size(200, 14);
            this.pnlFooterPorPessoa.TabIndex = 1;
            // 
            // lblTotalPagarPorPessoaLabel
            // 
            this.lblTotalPagarPorPessoaLabel.Appearance.Options.UseFont = true;
            this.lblTotalPagarPorPessoaLabel.Appearance.Options.UseForeColor = true;
            this.lblTotalPagarPorPessoaLabel.Appearance.Options.UseTextOptions = true;
            this.lblTotalPagarPorPessoaLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPagarPorPessoaLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTotalPagarPorPessoaLabel.Name = "lblTotalPagarPorPessoaLabel";
            this.lblTotalPagarPorPessoaLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTotalPagarPorPessoaLabel.TabIndex = 0;
            // 
            // lblTotalPagarPorPessoa
            // 
            this.lblTotalPagarPorPessoa.Appearance.Options.UseFont = true;
            this.lblTotalPagarPorPessoa.Appearance.Options.UseForeColor = true;
            this.lblTotalPagarPorPessoa.Appearance.Options.UseTextOptions = true;
            this.lblTotalPagarPorPessoa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalPagarPorPessoa.Location = new System.Drawing.Point(0, 0);
            this.lblTotalPagarPorPessoa.Name = "lblTotalPagarPorPessoa";
            this.lblTotalPagarPorPessoa.Size = new System.Drawing.Size(0, 13);
            this.lblTotalPagarPorPessoa.TabIndex = 1;
            // 
            // pnlFooterEntrega
            // 
            this.pnlFooterEntrega.Controls.Add(this.lblTotalEntregaLabel);
            this.pnlFooterEntrega.Controls.Add(this.lblTotalEntrega);
            this.pnlFooterEntrega.Location = new System.Drawing.Point(3, 23);
            this.pnlFooterEntrega.Name = "pnlFooterEntrega";
            this.pnlFooterEntrega.Size = new System.Drawing.Size(14, 100);
            this.pnlFooterEntrega.TabIndex = 2;
            // 
            // lblTotalEntregaLabel
            // 
            this.lblTotalEntregaLabel.Appearance.Options.UseFont = true;
            this.lblTotalEntregaLabel.Appearance.Options.UseForeColor = true;
            this.lblTotalEntregaLabel.Appearance.Options.UseTextOptions = true;
            this.lblTotalEntregaLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalEntregaLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTotalEntregaLabel.Name = "lblTotalEntregaLabel";
            this.lblTotalEntregaLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTotalEntregaLabel.TabIndex = 0;
            // 
            // lblTotalEntrega
            // 
            this.lblTotalEntrega.Appearance.Options.UseFont = true;
            this.lblTotalEntrega.Appearance.Options.UseForeColor = true;
            this.lblTotalEntrega.Appearance.Options.UseTextOptions = true;
            this.lblTotalEntrega.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalEntrega.Location = new System.Drawing.Point(0, 0);
            this.lblTotalEntrega.Name = "lblTotalEntrega";
            this.lblTotalEntrega.Size = new System.Drawing.Size(0, 13);
            this.lblTotalEntrega.TabIndex = 1;
            // 
            // pnlFooterServico
            // 
            this.pnlFooterServico.Controls.Add(this.lblTotalServicoLabel);
            this.pnlFooterServico.Controls.Add(this.lblTotalServico);
            this.pnlFooterServico.Location = new System.Drawing.Point(23, 3);
            this.pnlFooterServico.Name = "pnlFooterServico";
            this.pnlFooterServico.Size = new System.Drawing.Size(14, 14);
            this.pnlFooterServico.TabIndex = 3;
            // 
            // lblTotalServicoLabel
            // 
            this.lblTotalServicoLabel.Appearance.Options.UseFont = true;
            this.lblTotalServicoLabel.Appearance.Options.UseForeColor = true;
            this.lblTotalServicoLabel.Appearance.Options.UseTextOptions = true;
            this.lblTotalServicoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalServicoLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTotalServicoLabel.Name = "lblTotalServicoLabel";
            this.lblTotalServicoLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTotalServicoLabel.TabIndex = 0;
            // 
            // lblTotalServico
            // 
            this.lblTotalServico.Appearance.Options.UseFont = true;
            this.lblTotalServico.Appearance.Options.UseForeColor = true;
            this.lblTotalServico.Appearance.Options.UseTextOptions = true;
            this.lblTotalServico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalServico.Location = new System.Drawing.Point(0, 0);
            this.lblTotalServico.Name = "lblTotalServico";
            this.lblTotalServico.Size = new System.Drawing.Size(0, 13);
            this.lblTotalServico.TabIndex = 1;
            // 
            // pnlFooterDesconto
            // 
            this.pnlFooterDesconto.Controls.Add(this.lblTotalDescontoLabel);
            this.pnlFooterDesconto.Controls.Add(this.lblTotalDesconto);
            this.pnlFooterDesconto.Location = new System.Drawing.Point(23, 23);
            this.pnlFooterDesconto.Name = "pnlFooterDesconto";
            this.pnlFooterDesconto.Size = new System.Drawing.Size(14, 100);
            this.pnlFooterDesconto.TabIndex = 4;
            // 
            // lblTotalDescontoLabel
            // 
            this.lblTotalDescontoLabel.Appearance.Options.UseFont = true;
            this.lblTotalDescontoLabel.Appearance.Options.UseForeColor = true;
            this.lblTotalDescontoLabel.Appearance.Options.UseTextOptions = true;
            this.lblTotalDescontoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalDescontoLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTotalDescontoLabel.Name = "lblTotalDescontoLabel";
            this.lblTotalDescontoLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTotalDescontoLabel.TabIndex = 0;
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.Appearance.Options.UseFont = true;
            this.lblTotalDesconto.Appearance.Options.UseForeColor = true;
            this.lblTotalDesconto.Appearance.Options.UseTextOptions = true;
            this.lblTotalDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalDesconto.Location = new System.Drawing.Point(0, 0);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.Size = new System.Drawing.Size(0, 13);
            this.lblTotalDesconto.TabIndex = 1;
            // 
            // pnlFooterSubtotal
            // 
            this.pnlFooterSubtotal.Controls.Add(this.lblTotalContaLabel);
            this.pnlFooterSubtotal.Controls.Add(this.lblTotalConta);
            this.pnlFooterSubtotal.Location = new System.Drawing.Point(3, 3);
            this.pnlFooterSubtotal.Name = "pnlFooterSubtotal";
            this.pnlFooterSubtotal.Size = new System.Drawing.Size(14, 14);
            this.pnlFooterSubtotal.TabIndex = 5;
            // 
            // lblTotalContaLabel
            // 
            this.lblTotalContaLabel.Appearance.Options.UseFont = true;
            this.lblTotalContaLabel.Appearance.Options.UseForeColor = true;
            this.lblTotalContaLabel.Appearance.Options.UseTextOptions = true;
            this.lblTotalContaLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalContaLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTotalContaLabel.Name = "lblTotalContaLabel";
            this.lblTotalContaLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTotalContaLabel.TabIndex = 0;
            // 
            // lblTotalConta
            // 
            this.lblTotalConta.Appearance.Options.UseFont = true;
            this.lblTotalConta.Appearance.Options.UseForeColor = true;
            this.lblTotalConta.Appearance.Options.UseTextOptions = true;
            this.lblTotalConta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalConta.Location = new System.Drawing.Point(0, 0);
            this.lblTotalConta.Name = "lblTotalConta";
            this.lblTotalConta.Size = new System.Drawing.Size(0, 13);
            this.lblTotalConta.TabIndex = 1;
            // 
            // btnEditar
            // 
            this.btnEditar.AllowFocus = false;
            this.btnEditar.Appearance.Options.UseBackColor = true;
            this.btnEditar.Appearance.Options.UseBorderColor = true;
            this.btnEditar.Appearance.Options.UseFont = true;
            this.btnEditar.Appearance.Options.UseForeColor = true;
            this.btnEditar.AppearanceHovered.Options.UseBackColor = true;
            this.btnEditar.Location = new System.Drawing.Point(0, 0);
            this.btnEditar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnEditar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(75, 23);
            this.btnEditar.TabIndex = 4;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AllowFocus = false;
            this.btnImprimir.Appearance.Options.UseBackColor = true;
            this.btnImprimir.Appearance.Options.UseBorderColor = true;
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Appearance.Options.UseForeColor = true;
            this.btnImprimir.AppearanceDisabled.Options.UseBackColor = true;
            this.btnImprimir.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnImprimir.AppearanceHovered.Options.UseBackColor = true;
            this.btnImprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnImprimir.Location = new System.Drawing.Point(0, 0);
            this.btnImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 5;
            // 
            // btnFecharConta
            // 
            this.btnFecharConta.AllowFocus = false;
            this.btnFecharConta.Appearance.Options.UseBackColor = true;
            this.btnFecharConta.Appearance.Options.UseBorderColor = true;
            this.btnFecharConta.Appearance.Options.UseFont = true;
            this.btnFecharConta.Appearance.Options.UseForeColor = true;
            this.btnFecharConta.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFecharConta.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFecharConta.AppearanceHovered.Options.UseBackColor = true;
            this.btnFecharConta.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFecharConta.Location = new System.Drawing.Point(0, 0);
            this.btnFecharConta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnFecharConta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnFecharConta.Name = "btnFecharConta";
            this.btnFecharConta.Size = new System.Drawing.Size(75, 23);
            this.btnFecharConta.TabIndex = 6;
            // 
            // btnAdicionarProduto
            // 
            this.btnAdicionarProduto.AllowFocus = false;
            this.btnAdicionarProduto.Appearance.Options.UseBackColor = true;
            this.btnAdicionarProduto.Appearance.Options.UseBorderColor = true;
            this.btnAdicionarProduto.Appearance.Options.UseFont = true;
            this.btnAdicionarProduto.Appearance.Options.UseForeColor = true;
            this.btnAdicionarProduto.AppearanceHovered.Options.UseBackColor = true;
            this.btnAdicionarProduto.Location = new System.Drawing.Point(0, 0);
            this.btnAdicionarProduto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnAdicionarProduto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdicionarProduto.Name = "btnAdicionarProduto";
            this.btnAdicionarProduto.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarProduto.TabIndex = 7;
            // 
            // treeListItens
            // 
            this.treeListItens.Appearance.Row.Options.UseFont = true;
            this.treeListItens.Appearance.Row.Options.UseTextOptions = true;
            this.treeListItens.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListItens.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcDescricao,
            this.tlcQtd,
            this.tdcPrecoUnitario,
            this.tlcSubtotal,
            this.tlcAtendente,
            this.tlcTempo,
            this.tlcImpresso,
            this.tlCodigo,
            this.tlcEditar,
            this.tlcExcluir});
            this.treeListItens.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListItens.Location = new System.Drawing.Point(0, 0);
            this.treeListItens.Name = "treeListItens";
            this.treeListItens.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListItens.OptionsBehavior.ResizeNodes = false;
            this.treeListItens.OptionsMenu.EnableColumnMenu = false;
            this.treeListItens.OptionsMenu.EnableFooterMenu = false;
            this.treeListItens.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListItens.OptionsView.ShowButtons = false;
            this.treeListItens.OptionsView.ShowIndicator = false;
            this.treeListItens.OptionsView.ShowRoot = false;
            this.treeListItens.OptionsView.ShowVertLines = false;
            this.treeListItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemChkImpressaoCozinha,
            this.repositoryItemHypEditar,
            this.repositoryItemHypExcluir,
            this.repositoryItemMemDescricaoProduto});
            this.treeListItens.Size = new System.Drawing.Size(540, 262);
            this.treeListItens.StateImageList = this.imageListItemPedidoTipo;
            this.treeListItens.TabIndex = 8;
            this.treeListItens.ToolTipController = this.toolTipMain;
            // 
            // tlcDescricao
            // 
            this.tlcDescricao.ColumnEdit = this.repositoryItemMemDescricaoProduto;
            this.tlcDescricao.FieldName = "DescricaoProduto";
            this.tlcDescricao.Name = "tlcDescricao";
            this.tlcDescricao.OptionsColumn.AllowEdit = false;
            this.tlcDescricao.OptionsColumn.AllowMove = false;
            this.tlcDescricao.OptionsColumn.AllowSort = false;
            this.tlcDescricao.OptionsColumn.ReadOnly = true;
            this.tlcDescricao.OptionsFilter.AllowAutoFilter = false;
            this.tlcDescricao.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemDescricaoProduto
            // 
            this.repositoryItemMemDescricaoProduto.Name = "repositoryItemMemDescricaoProduto";
            // 
            // tlcQtd
            // 
            this.tlcQtd.FieldName = "QUANTIDADE";
            this.tlcQtd.Name = "tlcQtd";
            this.tlcQtd.OptionsColumn.AllowEdit = false;
            this.tlcQtd.OptionsColumn.AllowMove = false;
            this.tlcQtd.OptionsColumn.AllowSort = false;
            this.tlcQtd.OptionsColumn.ReadOnly = true;
            this.tlcQtd.OptionsFilter.AllowAutoFilter = false;
            this.tlcQtd.OptionsFilter.AllowFilter = false;
            // 
            // tdcPrecoUnitario
            // 
            this.tdcPrecoUnitario.FieldName = "VALORUNITARIO";
            this.tdcPrecoUnitario.Format.FormatString = "n2";
            this.tdcPrecoUnitario.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tdcPrecoUnitario.Name = "tdcPrecoUnitario";
            this.tdcPrecoUnitario.OptionsColumn.AllowEdit = false;
            this.tdcPrecoUnitario.OptionsColumn.AllowMove = false;
            this.tdcPrecoUnitario.OptionsColumn.AllowSort = false;
            this.tdcPrecoUnitario.OptionsColumn.ReadOnly = true;
            this.tdcPrecoUnitario.OptionsFilter.AllowAutoFilter = false;
            this.tdcPrecoUnitario.OptionsFilter.AllowFilter = false;
            // 
            // tlcSubtotal
            // 
            this.tlcSubtotal.AppearanceCell.Options.UseFont = true;
            this.tlcSubtotal.FieldName = "SUBTOTAL";
            this.tlcSubtotal.Format.FormatString = "n2";
            this.tlcSubtotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlcSubtotal.Name = "tlcSubtotal";
            this.tlcSubtotal.OptionsColumn.AllowEdit = false;
            this.tlcSubtotal.OptionsColumn.AllowMove = false;
            this.tlcSubtotal.OptionsColumn.ReadOnly = true;
            this.tlcSubtotal.OptionsFilter.AllowAutoFilter = false;
            this.tlcSubtotal.OptionsFilter.AllowFilter = false;
            // 
            // tlcAtendente
            // 
            this.tlcAtendente.AppearanceCell.Options.UseForeColor = true;
            this.tlcAtendente.FieldName = "NOMECOLABORADOR";
            this.tlcAtendente.Name = "tlcAtendente";
            this.tlcAtendente.OptionsColumn.AllowEdit = false;
            this.tlcAtendente.OptionsColumn.AllowMove = false;
            this.tlcAtendente.OptionsColumn.AllowSort = false;
            this.tlcAtendente.OptionsColumn.ReadOnly = true;
            this.tlcAtendente.OptionsFilter.AllowAutoFilter = false;
            this.tlcAtendente.OptionsFilter.AllowFilter = false;
            // 
            // tlcTempo
            // 
            this.tlcTempo.FieldName = "Tempo";
            this.tlcTempo.Name = "tlcTempo";
            this.tlcTempo.OptionsColumn.AllowEdit = false;
            this.tlcTempo.OptionsColumn.AllowMove = false;
            this.tlcTempo.OptionsColumn.AllowSort = false;
            this.tlcTempo.OptionsColumn.ReadOnly = true;
            this.tlcTempo.OptionsFilter.AllowAutoFilter = false;
            this.tlcTempo.OptionsFilter.AllowFilter = false;
            // 
            // tlcImpresso
            // 
            this.tlcImpresso.AppearanceCell.Options.UseTextOptions = true;
            this.tlcImpresso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcImpresso.ColumnEdit = this.repositoryItemChkImpressaoCozinha;
            this.tlcImpresso.FieldName = "IMPRESSO";
            this.tlcImpresso.Name = "tlcImpresso";
            this.tlcImpresso.OptionsColumn.AllowMove = false;
            this.tlcImpresso.OptionsColumn.AllowSort = false;
            this.tlcImpresso.OptionsColumn.ReadOnly = true;
            this.tlcImpresso.OptionsFilter.AllowAutoFilter = false;
            this.tlcImpresso.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemChkImpressaoCozinha
            // 
            this.repositoryItemChkImpressaoCozinha.Name = "repositoryItemChkImpressaoCozinha";
            this.repositoryItemChkImpressaoCozinha.ReadOnly = true;
            this.repositoryItemChkImpressaoCozinha.ValueChecked = "S";
            this.repositoryItemChkImpressaoCozinha.ValueUnchecked = "N";
            // 
            // tlCodigo
            // 
            this.tlCodigo.FieldName = "tlcCodigo";
            this.tlCodigo.Name = "tlCodigo";
            this.tlCodigo.OptionsColumn.AllowEdit = false;
            this.tlCodigo.OptionsColumn.AllowMove = false;
            this.tlCodigo.OptionsColumn.AllowSort = false;
            this.tlCodigo.OptionsColumn.ReadOnly = true;
            this.tlCodigo.OptionsFilter.AllowAutoFilter = false;
            this.tlCodigo.OptionsFilter.AllowFilter = false;
            // 
            // tlcEditar
            // 
            this.tlcEditar.ColumnEdit = this.repositoryItemHypEditar;
            this.tlcEditar.FieldName = "Editar";
            this.tlcEditar.Name = "tlcEditar";
            this.tlcEditar.OptionsColumn.AllowMove = false;
            this.tlcEditar.OptionsColumn.AllowSort = false;
            this.tlcEditar.OptionsFilter.AllowAutoFilter = false;
            this.tlcEditar.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemHypEditar
            // 
            this.repositoryItemHypEditar.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHypEditar.Name = "repositoryItemHypEditar";
            // 
            // tlcExcluir
            // 
            this.tlcExcluir.ColumnEdit = this.repositoryItemHypExcluir;
            this.tlcExcluir.FieldName = "Excluir";
            this.tlcExcluir.Name = "tlcExcluir";
            this.tlcExcluir.OptionsColumn.AllowMove = false;
            this.tlcExcluir.OptionsColumn.AllowSort = false;
            this.tlcExcluir.OptionsFilter.AllowAutoFilter = false;
            this.tlcExcluir.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemHypExcluir
            // 
            this.repositoryItemHypExcluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHypExcluir.Name = "repositoryItemHypExcluir";
            // 
            // imageListItemPedidoTipo
            // 
            this.imageListItemPedidoTipo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageListItemPedidoTipo.ImageStream")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Appearance.Options.UseForeColor = true;
            this.btnExcluir.AppearanceHovered.Options.UseBackColor = true;
            this.btnExcluir.Location = new System.Drawing.Point(0, 0);
            this.btnExcluir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnExcluir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 15;
            // 
            // btnOpcoes
            // 
            this.btnOpcoes.AllowFocus = false;
            this.btnOpcoes.Appearance.Options.UseBackColor = true;
            this.btnOpcoes.Appearance.Options.UseFont = true;
            this.btnOpcoes.Appearance.Options.UseForeColor = true;
            this.btnOpcoes.AppearanceHovered.Options.UseBackColor = true;
            this.btnOpcoes.Location = new System.Drawing.Point(0, 0);
            this.btnOpcoes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnOpcoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOpcoes.Name = "btnOpcoes";
            this.btnOpcoes.Size = new System.Drawing.Size(75, 23);
            this.btnOpcoes.TabIndex = 0;
            // 
            // btnSair
            // 
            this.btnSair.AllowFocus = false;
            this.btnSair.Appearance.Options.UseBackColor = true;
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Appearance.Options.UseForeColor = true;
            this.btnSair.AppearanceHovered.Options.UseBackColor = true;
            this.btnSair.Location = new System.Drawing.Point(0, 0);
            this.btnSair.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSair.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 12;
            // 
            // btnReabrirPedido
            // 
            this.btnReabrirPedido.AllowFocus = false;
            this.btnReabrirPedido.Appearance.Options.UseBackColor = true;
            this.btnReabrirPedido.Appearance.Options.UseBorderColor = true;
            this.btnReabrirPedido.Appearance.Options.UseFont = true;
            this.btnReabrirPedido.Appearance.Options.UseForeColor = true;
            this.btnReabrirPedido.AppearanceHovered.Options.UseBackColor = true;
            this.btnReabrirPedido.Location = new System.Drawing.Point(0, 0);
            this.btnReabrirPedido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnReabrirPedido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnReabrirPedido.Name = "btnReabrirPedido";
            this.btnReabrirPedido.Size = new System.Drawing.Size(75, 23);
            this.btnReabrirPedido.TabIndex = 16;
            // 
            // lblNumero
            // 
            this.lblNumero.Appearance.Options.UseFont = true;
            this.lblNumero.Appearance.Options.UseForeColor = true;
            this.lblNumero.Location = new System.Drawing.Point(0, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(0, 13);
            this.lblNumero.TabIndex = 1;
            // 
            // lblNumeroLabel
            // 
            this.lblNumeroLabel.Appearance.Options.UseFont = true;
            this.lblNumeroLabel.Appearance.Options.UseForeColor = true;
            this.lblNumeroLabel.Appearance.Options.UseTextOptions = true;
            this.lblNumeroLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroLabel.Location = new System.Drawing.Point(0, 0);
            this.lblNumeroLabel.Name = "lblNumeroLabel";
            this.lblNumeroLabel.Size = new System.Drawing.Size(0, 13);
            this.lblNumeroLabel.TabIndex = 0;
            // 
            // lblNumeroPersonalizado
            // 
            this.lblNumeroPersonalizado.AllowHtmlString = true;
            this.lblNumeroPersonalizado.Appearance.Options.UseFont = true;
            this.lblNumeroPersonalizado.Appearance.Options.UseForeColor = true;
            this.lblNumeroPersonalizado.Appearance.Options.UseTextOptions = true;
            this.lblNumeroPersonalizado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNumeroPersonalizado.Location = new System.Drawing.Point(0, 0);
            this.lblNumeroPersonalizado.Name = "lblNumeroPersonalizado";
            this.lblNumeroPersonalizado.Size = new System.Drawing.Size(0, 13);
            this.lblNumeroPersonalizado.TabIndex = 2;
            // 
            // lblStatusCaixa
            // 
            this.lblStatusCaixa.Appearance.Options.UseBackColor = true;
            this.lblStatusCaixa.Appearance.Options.UseFont = true;
            this.lblStatusCaixa.Appearance.Options.UseForeColor = true;
            this.lblStatusCaixa.Appearance.Options.UseTextOptions = true;
            this.lblStatusCaixa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusCaixa.Location = new System.Drawing.Point(0, 0);
            this.lblStatusCaixa.Name = "lblStatusCaixa";
            this.lblStatusCaixa.Size = new System.Drawing.Size(0, 13);
            this.lblStatusCaixa.TabIndex = 13;
            // 
            // lblCodigoPedido
            // 
            this.lblCodigoPedido.Appearance.Options.UseFont = true;
            this.lblCodigoPedido.Appearance.Options.UseForeColor = true;
            this.lblCodigoPedido.Location = new System.Drawing.Point(0, 0);
            this.lblCodigoPedido.Name = "lblCodigoPedido";
            this.lblCodigoPedido.Size = new System.Drawing.Size(0, 13);
            this.lblCodigoPedido.TabIndex = 4;
            // 
            // lblCodigoPedidoLabel
            // 
            this.lblCodigoPedidoLabel.Appearance.Options.UseFont = true;
            this.lblCodigoPedidoLabel.Appearance.Options.UseForeColor = true;
            this.lblCodigoPedidoLabel.Appearance.Options.UseTextOptions = true;
            this.lblCodigoPedidoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodigoPedidoLabel.Location = new System.Drawing.Point(0, 0);
            this.lblCodigoPedidoLabel.Name = "lblCodigoPedidoLabel";
            this.lblCodigoPedidoLabel.Size = new System.Drawing.Size(0, 13);
            this.lblCodigoPedidoLabel.TabIndex = 3;
            // 
            // lblTempoLabel
            // 
            this.lblTempoLabel.Appearance.Options.UseFont = true;
            this.lblTempoLabel.Appearance.Options.UseForeColor = true;
            this.lblTempoLabel.Appearance.Options.UseTextOptions = true;
            this.lblTempoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTempoLabel.Location = new System.Drawing.Point(0, 0);
            this.lblTempoLabel.Name = "lblTempoLabel";
            this.lblTempoLabel.Size = new System.Drawing.Size(0, 13);
            this.lblTempoLabel.TabIndex = 5;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlLeft.Controls.Add(this.btnOpcoes);
            this.pnlLeft.Controls.Add(this.pnlPedidoInfo);
            this.pnlLeft.Controls.Add(this.chkContaSolicitada);
            this.pnlLeft.Controls.Add(this.lblNumeroPessoasLabel);
            this.pnlLeft.Controls.Add(this.txtQuantidadePessoas);
            this.pnlLeft.Controls.Add(this.btnPesquisarContatoCliente);
            this.pnlLeft.Controls.Add(this.lblContatoClienteLabel);
            this.pnlLeft.Controls.Add(this.txtContatoCliente);
            this.pnlLeft.Controls.Add(this.lblColaboradorLabel);
            this.pnlLeft.Controls.Add(this.cboColaborador);
            this.pnlLeft.Controls.Add(this.lblClienteLabel);
            this.pnlLeft.Controls.Add(this.txtCliente);
            this.pnlLeft.Controls.Add(this.btnSair);
            this.pnlLeft.Controls.Add(this.lblStatusCaixa);
            this.pnlLeft.Controls.Add(this.lblStatusFechamento);
            this.pnlLeft.Controls.Add(this.btnExcluir);
            this.pnlLeft.Controls.Add(this.btnReabrirPedido);
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(200, 100);
            this.pnlLeft.TabIndex = 2;
            // 
            // pnlPedidoInfo
            // 
            this.pnlPedidoInfo.Controls.Add(this.lblNumeroLabel);
            this.pnlPedidoInfo.Controls.Add(this.lblNumero);
            this.pnlPedidoInfo.Controls.Add(this.lblNumeroPersonalizado);
            this.pnlPedidoInfo.Controls.Add(this.lblCodigoPedidoLabel);
            this.pnlPedidoInfo.Controls.Add(this.lblCodigoPedido);
            this.pnlPedidoInfo.Controls.Add(this.lblTempoLabel);
            this.pnlPedidoInfo.Controls.Add(this.lblTempo);
            this.pnlPedidoInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlPedidoInfo.Name = "pnlPedidoInfo";
            this.pnlPedidoInfo.Size = new System.Drawing.Size(200, 100);
            this.pnlPedidoInfo.TabIndex = 1;
            // 
            // lblTempo
            // 
            this.lblTempo.Appearance.Options.UseFont = true;
            this.lblTempo.Appearance.Options.UseForeColor = true;
            this.lblTempo.Location = new System.Drawing.Point(0, 0);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(0, 13);
            this.lblTempo.TabIndex = 6;
            // 
            // chkContaSolicitada
            // 
            this.chkContaSolicitada.Location = new System.Drawing.Point(0, 0);
            this.chkContaSolicitada.Name = "chkContaSolicitada";
            this.chkContaSolicitada.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.chkContaSolicitada.Properties.Appearance.Options.UseForeColor = true;
            this.chkContaSolicitada.Properties.ValueChecked = "S";
            this.chkContaSolicitada.Properties.ValueUnchecked = "N";
            this.chkContaSolicitada.Size = new System.Drawing.Size(75, 19);
            this.chkContaSolicitada.TabIndex = 2;
            // 
            // lblNumeroPessoasLabel
            // 
            this.lblNumeroPessoasLabel.Appearance.Options.UseForeColor = true;
            this.lblNumeroPessoasLabel.Location = new System.Drawing.Point(0, 0);
            this.lblNumeroPessoasLabel.Name = "lblNumeroPessoasLabel";
            this.lblNumeroPessoasLabel.Size = new System.Drawing.Size(0, 13);
            this.lblNumeroPessoasLabel.TabIndex = 3;
            // 
            // txtQuantidadePessoas
            // 
            this.txtQuantidadePessoas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuantidadePessoas.Location = new System.Drawing.Point(0, 0);
            this.txtQuantidadePessoas.Name = "txtQuantidadePessoas";
            this.txtQuantidadePessoas.Properties.AllowFocused = false;
            this.txtQuantidadePessoas.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantidadePessoas.Properties.Appearance.Options.UseFont = true;
            this.txtQuantidadePessoas.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantidadePessoas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtQuantidadePessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQuantidadePessoas.Properties.EditFormat.FormatString = "n0";
            this.txtQuantidadePessoas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidadePessoas.Properties.IsFloatValue = false;
            this.txtQuantidadePessoas.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtQuantidadePessoas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidadePessoas.Size = new System.Drawing.Size(100, 18);
            this.txtQuantidadePessoas.TabIndex = 4;
            // 
            // btnPesquisarContatoCliente
            // 
            this.btnPesquisarContatoCliente.AllowFocus = false;
            this.btnPesquisarContatoCliente.Appearance.Options.UseBackColor = true;
            this.btnPesquisarContatoCliente.Appearance.Options.UseBorderColor = true;
            this.btnPesquisarContatoCliente.Appearance.Options.UseFont = true;
            this.btnPesquisarContatoCliente.Appearance.Options.UseForeColor = true;
            this.btnPesquisarContatoCliente.AppearanceHovered.Options.UseBackColor = true;
            this.btnPesquisarContatoCliente.Location = new System.Drawing.Point(0, 0);
            this.btnPesquisarContatoCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnPesquisarContatoCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPesquisarContatoCliente.Name = "btnPesquisarContatoCliente";
            this.btnPesquisarContatoCliente.Size = new System.Drawing.Size(75, 23);
            this.btnPesquisarContatoCliente.TabIndex = 5;
            // 
            // lblContatoClienteLabel
            // 
            this.lblContatoClienteLabel.Appearance.Options.UseForeColor = true;
            this.lblContatoClienteLabel.Location = new System.Drawing.Point(0, 0);
            this.lblContatoClienteLabel.Name = "lblContatoClienteLabel";
            this.lblContatoClienteLabel.Size = new System.Drawing.Size(0, 13);
            this.lblContatoClienteLabel.TabIndex = 6;
            // 
            // txtContatoCliente
            // 
            this.txtContatoCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtContatoCliente.Location = new System.Drawing.Point(0, 0);
            this.txtContatoCliente.Name = "txtContatoCliente";
            this.txtContatoCliente.Properties.AllowFocused = false;
            this.txtContatoCliente.Properties.Appearance.Options.UseBackColor = true;
            this.txtContatoCliente.Properties.Appearance.Options.UseFont = true;
            this.txtContatoCliente.Properties.Appearance.Options.UseForeColor = true;
            this.txtContatoCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtContatoCliente.Properties.MaxLength = 50;
            this.txtContatoCliente.Properties.ReadOnly = true;
            this.txtContatoCliente.Size = new System.Drawing.Size(100, 18);
            this.txtContatoCliente.TabIndex = 7;
            // 
            // lblColaboradorLabel
            // 
            this.lblColaboradorLabel.Appearance.Options.UseForeColor = true;
            this.lblColaboradorLabel.Location = new System.Drawing.Point(0, 0);
            this.lblColaboradorLabel.Name = "lblColaboradorLabel";
            this.lblColaboradorLabel.Size = new System.Drawing.Size(0, 13);
            this.lblColaboradorLabel.TabIndex = 8;
            // 
            // cboColaborador
            // 
            this.cboColaborador.Location = new System.Drawing.Point(0, 0);
            this.cboColaborador.Name = "cboColaborador";
            this.cboColaborador.Properties.AllowFocused = false;
            this.cboColaborador.Properties.Appearance.Options.UseBackColor = true;
            this.cboColaborador.Properties.Appearance.Options.UseFont = true;
            this.cboColaborador.Properties.Appearance.Options.UseForeColor = true;
            this.cboColaborador.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboColaborador.Size = new System.Drawing.Size(100, 18);
            this.cboColaborador.TabIndex = 9;
            // 
            // lblClienteLabel
            // 
            this.lblClienteLabel.Appearance.Options.UseForeColor = true;
            this.lblClienteLabel.Location = new System.Drawing.Point(0, 0);
            this.lblClienteLabel.Name = "lblClienteLabel";
            this.lblClienteLabel.Size = new System.Drawing.Size(0, 13);
            this.lblClienteLabel.TabIndex = 10;
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(0, 0);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Properties.AllowFocused = false;
            this.txtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.txtCliente.Properties.Appearance.Options.UseFont = true;
            this.txtCliente.Properties.Appearance.Options.UseForeColor = true;
            this.txtCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCliente.Properties.MaxLength = 50;
            this.txtCliente.Size = new System.Drawing.Size(100, 18);
            this.txtCliente.TabIndex = 11;
            // 
            // lblStatusFechamento
            // 
            this.lblStatusFechamento.Appearance.Options.UseBackColor = true;
            this.lblStatusFechamento.Appearance.Options.UseFont = true;
            this.lblStatusFechamento.Appearance.Options.UseForeColor = true;
            this.lblStatusFechamento.Appearance.Options.UseTextOptions = true;
            this.lblStatusFechamento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusFechamento.Location = new System.Drawing.Point(0, 0);
            this.lblStatusFechamento.Name = "lblStatusFechamento";
            this.lblStatusFechamento.Size = new System.Drawing.Size(0, 13);
            this.lblStatusFechamento.TabIndex = 14;
            // 
            // tabControlInfo
            // 
            this.tabControlInfo.Location = new System.Drawing.Point(866, 276);
            this.tabControlInfo.Name = "tabControlInfo";
            this.tabControlInfo.SelectedTabPage = this.tabPageDelivery;
            this.tabControlInfo.Size = new System.Drawing.Size(300, 300);
            this.tabControlInfo.TabIndex = 0;
            this.tabControlInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePagamento,
            this.tabPageDelivery,
            this.tabPageIfood,
            this.tabPageHistorico,
            this.tabPageNotaAtendimento});
            // 
            // tabPageDelivery
            // 
            this.tabPageDelivery.Controls.Add(this.pnlCamposDelivery);
            this.tabPageDelivery.Controls.Add(this.pnlContatos);
            this.tabPageDelivery.Name = "tabPageDelivery";
            this.tabPageDelivery.PageVisible = false;
            this.tabPageDelivery.Size = new System.Drawing.Size(294, 281);
            // 
            // pnlCamposDelivery
            // 
            this.pnlCamposDelivery.Controls.Add(this.labelControl25);
            this.pnlCamposDelivery.Controls.Add(this.txtNumero);
            this.pnlCamposDelivery.Controls.Add(this.cboTipoEntrega);
            this.pnlCamposDelivery.Controls.Add(this.labelControl3);
            this.pnlCamposDelivery.Controls.Add(this.btnInfoTroco);
            this.pnlCamposDelivery.Controls.Add(this.ptbStatus3);
            this.pnlCamposDelivery.Controls.Add(this.ptbStatus2);
            this.pnlCamposDelivery.Controls.Add(this.ptbStatus1);
            this.pnlCamposDelivery.Controls.Add(this.ptbStatus0);
            this.pnlCamposDelivery.Controls.Add(this.optStatus);
            this.pnlCamposDelivery.Controls.Add(this.btnCadastroCliente);
            this.pnlCamposDelivery.Controls.Add(this.btnPesquisarCep);
            this.pnlCamposDelivery.Controls.Add(this.txtReferencia);
            this.pnlCamposDelivery.Controls.Add(this.labelControl1);
            this.pnlCamposDelivery.Controls.Add(this.labelControl2);
            this.pnlCamposDelivery.Controls.Add(this.txtFoneRecados);
            this.pnlCamposDelivery.Controls.Add(this.labelControl36);
            this.pnlCamposDelivery.Controls.Add(this.txtComplemento);
            this.pnlCamposDelivery.Controls.Add(this.labelControl11);
            this.pnlCamposDelivery.Controls.Add(this.labelControl21);
            this.pnlCamposDelivery.Controls.Add(this.cboTaxaEntrega);
            this.pnlCamposDelivery.Controls.Add(this.labelControl22);
            this.pnlCamposDelivery.Controls.Add(this.labelControl30);
            this.pnlCamposDelivery.Controls.Add(this.labelControl23);
            this.pnlCamposDelivery.Controls.Add(this.btnAbrirAgendaContatos);
            this.pnlCamposDelivery.Controls.Add(this.labelControl28);
            this.pnlCamposDelivery.Controls.Add(this.labelControl31);
            this.pnlCamposDelivery.Controls.Add(this.txtCep);
            this.pnlCamposDelivery.Controls.Add(this.txtFonePrincipal);
            this.pnlCamposDelivery.Controls.Add(this.labelControl32);
            this.pnlCamposDelivery.Controls.Add(this.labelControl33);
            this.pnlCamposDelivery.Controls.Add(this.txtFoneCelular);
            this.pnlCamposDelivery.Controls.Add(this.cboUf);
            this.pnlCamposDelivery.Controls.Add(this.txtCidade);
            this.pnlCamposDelivery.Controls.Add(this.labelControl34);
            this.pnlCamposDelivery.Controls.Add(this.labelControl35);
            this.pnlCamposDelivery.Controls.Add(this.labelControl37);
            this.pnlCamposDelivery.Controls.Add(this.labelControl38);
            this.pnlCamposDelivery.Controls.Add(this.labelControl39);
            this.pnlCamposDelivery.Controls.Add(this.txtEndereco);
            this.pnlCamposDelivery.Controls.Add(this.txtBairro);
            this.pnlCamposDelivery.Controls.Add(this.txtNome);
            this.pnlCamposDelivery.Controls.Add(this.txtObservacao);
            this.pnlCamposDelivery.Location = new System.Drawing.Point(0, 0);
            this.pnlCamposDelivery.Name = "pnlCamposDelivery";
            this.pnlCamposDelivery.Size = new System.Drawing.Size(200, 100);
            this.pnlCamposDelivery.TabIndex = 0;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(0, 0);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(0, 13);
            this.labelControl25.TabIndex = 0;
            // 
            // txtNumero
            // 
            this.txtNumero.EnterMoveNextControl = true;
            this.txtNumero.Location = new System.Drawing.Point(0, 0);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 10;
            this.txtNumero.Size = new System.Drawing.Size(100, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // cboTipoEntrega
            // 
            this.cboTipoEntrega.EnterMoveNextControl = true;
            this.cboTipoEntrega.Location = new System.Drawing.Point(0, 0);
            this.cboTipoEntrega.Name = "cboTipoEntrega";
            this.cboTipoEntrega.Size = new System.Drawing.Size(100, 20);
            this.cboTipoEntrega.TabIndex = 2;
            this.cboTipoEntrega.Tag = "O";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 13);
            this.labelControl3.TabIndex = 3;
            // 
            // btnInfoTroco
            // 
            this.btnInfoTroco.Location = new System.Drawing.Point(0, 0);
            this.btnInfoTroco.Name = "btnInfoTroco";
            this.btnInfoTroco.Size = new System.Drawing.Size(100, 23);
            this.btnInfoTroco.TabIndex = 4;
            // 
            // ptbStatus3
            // 
            this.ptbStatus3.Location = new System.Drawing.Point(0, 0);
            this.ptbStatus3.Name = "ptbStatus3";
            this.ptbStatus3.Size = new System.Drawing.Size(100, 50);
            this.ptbStatus3.TabIndex = 5;
            this.ptbStatus3.TabStop = false;
            // 
            // ptbStatus2
            // 
            this.ptbStatus2.Location = new System.Drawing.Point(0, 0);
            this.ptbStatus2.Name = "ptbStatus2";
            this.ptbStatus2.Size = new System.Drawing.Size(100, 50);
            this.ptbStatus2.TabIndex = 6;
            this.ptbStatus2.TabStop = false;
            // 
            // ptbStatus1
            // 
            this.ptbStatus1.Location = new System.Drawing.Point(0, 0);
            this.ptbStatus1.Name = "ptbStatus1";
            this.ptbStatus1.Size = new System.Drawing.Size(100, 50);
            this.ptbStatus1.TabIndex = 7;
            this.ptbStatus1.TabStop = false;
            // 
            // ptbStatus0
            // 
            this.ptbStatus0.Location = new System.Drawing.Point(0, 0);
            this.ptbStatus0.Name = "ptbStatus0";
            this.ptbStatus0.Size = new System.Drawing.Size(100, 50);
            this.ptbStatus0.TabIndex = 8;
            this.ptbStatus0.TabStop = false;
            // 
            // optStatus
            // 
            this.optStatus.Location = new System.Drawing.Point(0, 0);
            this.optStatus.Name = "optStatus";
            this.optStatus.Properties.Appearance.Options.UseFont = true;
            this.optStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.optStatus.Size = new System.Drawing.Size(100, 96);
            this.optStatus.TabIndex = 9;
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Location = new System.Drawing.Point(0, 0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(100, 23);
            this.btnCadastroCliente.TabIndex = 10;
            // 
            // btnPesquisarCep
            // 
            this.btnPesquisarCep.Location = new System.Drawing.Point(0, 0);
            this.btnPesquisarCep.Name = "btnPesquisarCep";
            this.btnPesquisarCep.Size = new System.Drawing.Size(75, 23);
            this.btnPesquisarCep.TabIndex = 11;
            // 
            // txtReferencia
            // 
            this.txtReferencia.EnterMoveNextControl = true;
            this.txtReferencia.Location = new System.Drawing.Point(0, 0);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Properties.MaxLength = 250;
            this.txtReferencia.Size = new System.Drawing.Size(100, 20);
            this.txtReferencia.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 13);
            this.labelControl2.TabIndex = 14;
            // 
            // txtFoneRecados
            // 
            this.txtFoneRecados.EnterMoveNextControl = true;
            this.txtFoneRecados.Location = new System.Drawing.Point(0, 0);
            this.txtFoneRecados.Name = "txtFoneRecados";
            this.txtFoneRecados.Properties.MaxLength = 15;
            this.txtFoneRecados.Size = new System.Drawing.Size(100, 20);
            this.txtFoneRecados.TabIndex = 15;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Location = new System.Drawing.Point(0, 0);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(0, 13);
            this.labelControl36.TabIndex = 16;
            // 
            // txtComplemento
            // 
            this.txtComplemento.EnterMoveNextControl = true;
            this.txtComplemento.Location = new System.Drawing.Point(0, 0);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Properties.MaxLength = 150;
            this.txtComplemento.Size = new System.Drawing.Size(100, 20);
            this.txtComplemento.TabIndex = 17;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.Location = new System.Drawing.Point(0, 0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(0, 13);
            this.labelControl11.TabIndex = 18;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Location = new System.Drawing.Point(0, 0);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(0, 13);
            this.labelControl21.TabIndex = 19;
            // 
            // cboTaxaEntrega
            // 
            this.cboTaxaEntrega.EnterMoveNextControl = true;
            this.cboTaxaEntrega.Location = new System.Drawing.Point(0, 0);
            this.cboTaxaEntrega.Name = "cboTaxaEntrega";
            this.cboTaxaEntrega.Size = new System.Drawing.Size(100, 20);
            this.cboTaxaEntrega.TabIndex = 20;
            this.cboTaxaEntrega.Tag = "O";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.Location = new System.Drawing.Point(0, 0);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(0, 13);
            this.labelControl22.TabIndex = 21;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl30.LineVisible = true;
            this.labelControl30.Location = new System.Drawing.Point(0, 0);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(0, 13);
            this.labelControl30.TabIndex = 22;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(0, 0);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(0, 13);
            this.labelControl23.TabIndex = 23;
            // 
            // btnAbrirAgendaContatos
            // 
            this.btnAbrirAgendaContatos.AllowFocus = false;
            this.btnAbrirAgendaContatos.Location = new System.Drawing.Point(0, 0);
            this.btnAbrirAgendaContatos.Name = "btnAbrirAgendaContatos";
            this.btnAbrirAgendaContatos.Size = new System.Drawing.Size(75, 23);
            this.btnAbrirAgendaContatos.TabIndex = 24;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(0, 0);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(0, 13);
            this.labelControl28.TabIndex = 25;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl31.Location = new System.Drawing.Point(0, 0);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(0, 13);
            this.labelControl31.TabIndex = 26;
            // 
            // txtCep
            // 
            this.txtCep.Location = new System.Drawing.Point(0, 0);
            this.txtCep.Name = "txtCep";
            this.txtCep.Properties.MaxLength = 9;
            this.txtCep.Size = new System.Drawing.Size(100, 20);
            this.txtCep.TabIndex = 27;
            // 
            // txtFonePrincipal
            // 
            this.txtFonePrincipal.EnterMoveNextControl = true;
            this.txtFonePrincipal.Location = new System.Drawing.Point(0, 0);
            this.txtFonePrincipal.Name = "txtFonePrincipal";
            this.txtFonePrincipal.Properties.Appearance.Options.UseFont = true;
            this.txtFonePrincipal.Properties.MaxLength = 15;
            this.txtFonePrincipal.Size = new System.Drawing.Size(100, 20);
            this.txtFonePrincipal.TabIndex = 28;
            this.txtFonePrincipal.Tag = "O";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.Location = new System.Drawing.Point(0, 0);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(0, 13);
            this.labelControl32.TabIndex = 29;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(0, 0);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(0, 13);
            this.labelControl33.TabIndex = 30;
            // 
            // txtFoneCelular
            // 
            this.txtFoneCelular.EnterMoveNextControl = true;
            this.txtFoneCelular.Location = new System.Drawing.Point(0, 0);
            this.txtFoneCelular.Name = "txtFoneCelular";
            this.txtFoneCelular.Properties.MaxLength = 15;
            this.txtFoneCelular.Size = new System.Drawing.Size(100, 20);
            this.txtFoneCelular.TabIndex = 31;
            // 
            // cboUf
            // 
            this.cboUf.EnterMoveNextControl = true;
            this.cboUf.Location = new System.Drawing.Point(0, 0);
            this.cboUf.Name = "cboUf";
            this.cboUf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboUf.Size = new System.Drawing.Size(100, 20);
            this.cboUf.TabIndex = 32;
            // 
            // txtCidade
            // 
            this.txtCidade.EnterMoveNextControl = true;
            this.txtCidade.Location = new System.Drawing.Point(0, 0);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Properties.MaxLength = 50;
            this.txtCidade.Size = new System.Drawing.Size(100, 20);
            this.txtCidade.TabIndex = 33;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl34.Location = new System.Drawing.Point(0, 0);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(0, 13);
            this.labelControl34.TabIndex = 34;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl35.Location = new System.Drawing.Point(0, 0);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(0, 13);
            this.labelControl35.TabIndex = 35;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl37.Location = new System.Drawing.Point(0, 0);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(0, 13);
            this.labelControl37.TabIndex = 36;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl38.Location = new System.Drawing.Point(0, 0);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(0, 13);
            this.labelControl38.TabIndex = 37;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(0, 0);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(0, 13);
            this.labelControl39.TabIndex = 38;
            // 
            // txtEndereco
            // 
            this.txtEndereco.EnterMoveNextControl = true;
            this.txtEndereco.Location = new System.Drawing.Point(0, 0);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.MaxLength = 80;
            this.txtEndereco.Size = new System.Drawing.Size(100, 20);
            this.txtEndereco.TabIndex = 39;
            // 
            // txtBairro
            // 
            this.txtBairro.EnterMoveNextControl = true;
            this.txtBairro.Location = new System.Drawing.Point(0, 0);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.MaxLength = 60;
            this.txtBairro.Size = new System.Drawing.Size(100, 20);
            this.txtBairro.TabIndex = 40;
            // 
            // txtNome
            // 
            this.txtNome.EnterMoveNextControl = true;
            this.txtNome.Location = new System.Drawing.Point(0, 0);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.AllowFocused = false;
            this.txtNome.Properties.MaxLength = 50;
            this.txtNome.Size = new System.Drawing.Size(100, 20);
            this.txtNome.TabIndex = 41;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(0, 0);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.MaxLength = 120;
            this.txtObservacao.Properties.ShowIcon = false;
            this.txtObservacao.Size = new System.Drawing.Size(100, 20);
            this.txtObservacao.TabIndex = 42;
            // 
            // pnlContatos
            // 
            this.pnlContatos.Controls.Add(this.btnCancelarContatos);
            this.pnlContatos.Controls.Add(this.btnSelecionarContato);
            this.pnlContatos.Controls.Add(this.gdcContatos);
            this.pnlContatos.Location = new System.Drawing.Point(0, 0);
            this.pnlContatos.Name = "pnlContatos";
            this.pnlContatos.Size = new System.Drawing.Size(200, 100);
            this.pnlContatos.TabIndex = 1;
            // 
            // btnCancelarContatos
            // 
            this.btnCancelarContatos.Location = new System.Drawing.Point(0, 0);
            this.btnCancelarContatos.Name = "btnCancelarContatos";
            this.btnCancelarContatos.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarContatos.TabIndex = 0;
            // 
            // btnSelecionarContato
            // 
            this.btnSelecionarContato.Appearance.Options.UseFont = true;
            this.btnSelecionarContato.Location = new System.Drawing.Point(0, 0);
            this.btnSelecionarContato.Name = "btnSelecionarContato";
            this.btnSelecionarContato.Size = new System.Drawing.Size(75, 23);
            this.btnSelecionarContato.TabIndex = 1;
            // 
            // gdcContatos
            // 
            this.gdcContatos.Location = new System.Drawing.Point(0, 0);
            this.gdcContatos.MainView = this.gdvContatos;
            this.gdcContatos.Name = "gdcContatos";
            this.gdcContatos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemMemoEdit1});
            this.gdcContatos.Size = new System.Drawing.Size(400, 200);
            this.gdcContatos.TabIndex = 2;
            this.gdcContatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvContatos});
            // 
            // gdvContatos
            // 
            this.gdvContatos.Appearance.Empty.Options.UseBackColor = true;
            this.gdvContatos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gdvContatos.Appearance.FocusedRow.Options.UseFont = true;
            this.gdvContatos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gdvContatos.Appearance.GroupRow.Options.UseFont = true;
            this.gdvContatos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gdvContatos.Appearance.Row.Options.UseBackColor = true;
            this.gdvContatos.Appearance.Row.Options.UseFont = true;
            this.gdvContatos.Appearance.Row.Options.UseForeColor = true;
            this.gdvContatos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gdvContatos.Appearance.SelectedRow.Options.UseFont = true;
            this.gdvContatos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gdvContatos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn16,
            this.gridColumn1,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gdvContatos.GridControl = this.gdcContatos;
            this.gdvContatos.GroupRowHeight = 35;
            this.gdvContatos.Name = "gdvContatos";
            this.gdvContatos.OptionsBehavior.Editable = false;
            this.gdvContatos.OptionsCustomization.AllowColumnMoving = false;
            this.gdvContatos.OptionsCustomization.AllowFilter = false;
            this.gdvContatos.OptionsCustomization.AllowGroup = false;
            this.gdvContatos.OptionsCustomization.AllowQuickHideColumns = false;
            this.gdvContatos.OptionsCustomization.AllowSort = false;
            this.gdvContatos.OptionsMenu.EnableColumnMenu = false;
            this.gdvContatos.OptionsMenu.EnableFooterMenu = false;
            this.gdvContatos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gdvContatos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvContatos.OptionsView.RowAutoHeight = true;
            this.gdvContatos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gdvContatos.OptionsView.ShowGroupPanel = false;
            this.gdvContatos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gdvContatos.OptionsView.ShowIndicator = false;
            this.gdvContatos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gdvContatos.RowHeight = 28;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "FONEPRINCIPAL";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn8
            // 
            this.gridColumn8.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn8.FieldName = "NOME";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "FONECELULAR";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "FONERECADOS";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "ENDERECO";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "CODIGO";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "CIDADE";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // tabPagePagamento
            // 
            this.tabPagePagamento.Controls.Add(this.panelControl1);
            this.tabPagePagamento.Name = "tabPagePagamento";
            this.tabPagePagamento.PageVisible = false;
            this.tabPagePagamento.Size = new System.Drawing.Size(294, 281);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblResumoConta);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // lblResumoConta
            // 
            this.lblResumoConta.AllowHtmlString = true;
            this.lblResumoConta.Appearance.Options.UseFont = true;
            this.lblResumoConta.Appearance.Options.UseForeColor = true;
            this.lblResumoConta.Appearance.Options.UseTextOptions = true;
            this.lblResumoConta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblResumoConta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblResumoConta.Location = new System.Drawing.Point(0, 0);
            this.lblResumoConta.Name = "lblResumoConta";
            this.lblResumoConta.Size = new System.Drawing.Size(0, 0);
            this.lblResumoConta.TabIndex = 0;
            // 
            // tabPageIfood
            // 
            this.tabPageIfood.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageIfood.Controls.Add(this.pnlIfood);
            this.tabPageIfood.Name = "tabPageIfood";
            this.tabPageIfood.Size = new System.Drawing.Size(294, 281);
            // 
            // pnlIfood
            // 
            this.pnlIfood.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlIfood.Controls.Add(this.btnIfoodPendencias);
            this.pnlIfood.Controls.Add(this.btnIfoodImprimir);
            this.pnlIfood.Controls.Add(this.txtIFoodPedido);
            this.pnlIfood.Controls.Add(this.txtIfoodJson);
            this.pnlIfood.Controls.Add(this.panelControl3);
            this.pnlIfood.Controls.Add(this.panelControl2);
            this.pnlIfood.Controls.Add(this.btnIfoodAvancado);
            this.pnlIfood.Controls.Add(this.pictureBoxLogoPedidoOnline);
            this.pnlIfood.Location = new System.Drawing.Point(0, 0);
            this.pnlIfood.Name = "pnlIfood";
            this.pnlIfood.Size = new System.Drawing.Size(200, 100);
            this.pnlIfood.TabIndex = 0;
            // 
            // btnIfoodPendencias
            // 
            this.btnIfoodPendencias.Appearance.Options.UseBackColor = true;
            this.btnIfoodPendencias.Appearance.Options.UseForeColor = true;
            this.btnIfoodPendencias.Appearance.Options.UseLinkColor = true;
            this.btnIfoodPendencias.Appearance.Options.UsePressedColor = true;
            this.btnIfoodPendencias.Appearance.Options.UseTextOptions = true;
            this.btnIfoodPendencias.Appearance.Options.UseVisitedColor = true;
            this.btnIfoodPendencias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnIfoodPendencias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIfoodPendencias.Location = new System.Drawing.Point(0, 0);
            this.btnIfoodPendencias.Name = "btnIfoodPendencias";
            this.btnIfoodPendencias.Size = new System.Drawing.Size(0, 0);
            this.btnIfoodPendencias.TabIndex = 0;
            // 
            // btnIfoodImprimir
            // 
            this.btnIfoodImprimir.Appearance.Options.UseBackColor = true;
            this.btnIfoodImprimir.Appearance.Options.UseForeColor = true;
            this.btnIfoodImprimir.Appearance.Options.UseLinkColor = true;
            this.btnIfoodImprimir.Appearance.Options.UsePressedColor = true;
            this.btnIfoodImprimir.Appearance.Options.UseVisitedColor = true;
            this.btnIfoodImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIfoodImprimir.Location = new System.Drawing.Point(0, 0);
            this.btnIfoodImprimir.Name = "btnIfoodImprimir";
            this.btnIfoodImprimir.Size = new System.Drawing.Size(0, 0);
            this.btnIfoodImprimir.TabIndex = 1;
            // 
            // txtIFoodPedido
            // 
            this.txtIFoodPedido.Location = new System.Drawing.Point(0, 0);
            this.txtIFoodPedido.Name = "txtIFoodPedido";
            this.txtIFoodPedido.Properties.Appearance.Options.UseBackColor = true;
            this.txtIFoodPedido.Properties.Appearance.Options.UseFont = true;
            this.txtIFoodPedido.Properties.Appearance.Options.UseForeColor = true;
            this.txtIFoodPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtIFoodPedido.Properties.ReadOnly = true;
            this.txtIFoodPedido.Size = new System.Drawing.Size(100, 96);
            this.txtIFoodPedido.TabIndex = 2;
            // 
            // txtIfoodJson
            // 
            this.txtIfoodJson.Location = new System.Drawing.Point(0, 0);
            this.txtIfoodJson.Name = "txtIfoodJson";
            this.txtIfoodJson.Properties.Appearance.Options.UseBackColor = true;
            this.txtIfoodJson.Properties.Appearance.Options.UseFont = true;
            this.txtIfoodJson.Properties.Appearance.Options.UseForeColor = true;
            this.txtIfoodJson.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtIfoodJson.Properties.ReadOnly = true;
            this.txtIfoodJson.Size = new System.Drawing.Size(100, 96);
            this.txtIfoodJson.TabIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.Options.UseBorderColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(200, 100);
            this.panelControl3.TabIndex = 4;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Options.UseBorderColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 100);
            this.panelControl2.TabIndex = 5;
            // 
            // btnIfoodAvancado
            // 
            this.btnIfoodAvancado.Appearance.Options.UseBackColor = true;
            this.btnIfoodAvancado.Appearance.Options.UseForeColor = true;
            this.btnIfoodAvancado.Appearance.Options.UseLinkColor = true;
            this.btnIfoodAvancado.Appearance.Options.UsePressedColor = true;
            this.btnIfoodAvancado.Appearance.Options.UseTextOptions = true;
            this.btnIfoodAvancado.Appearance.Options.UseVisitedColor = true;
            this.btnIfoodAvancado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnIfoodAvancado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIfoodAvancado.Location = new System.Drawing.Point(0, 0);
            this.btnIfoodAvancado.Name = "btnIfoodAvancado";
            this.btnIfoodAvancado.Size = new System.Drawing.Size(0, 0);
            this.btnIfoodAvancado.TabIndex = 6;
            // 
            // pictureBoxLogoPedidoOnline
            // 
            this.pictureBoxLogoPedidoOnline.BackColor = System.Drawing.Color.Crimson;
            this.pictureBoxLogoPedidoOnline.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogoPedidoOnline.Name = "pictureBoxLogoPedidoOnline";
            this.pictureBoxLogoPedidoOnline.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxLogoPedidoOnline.TabIndex = 7;
            this.pictureBoxLogoPedidoOnline.TabStop = false;
            // 
            // tabPageHistorico
            // 
            this.tabPageHistorico.Controls.Add(this.lblMensagemHistorico);
            this.tabPageHistorico.Controls.Add(this.gdcHistorico);
            this.tabPageHistorico.Name = "tabPageHistorico";
            this.tabPageHistorico.PageVisible = false;
            this.tabPageHistorico.Size = new System.Drawing.Size(294, 281);
            // 
            // lblMensagemHistorico
            // 
            this.lblMensagemHistorico.Appearance.Options.UseBackColor = true;
            this.lblMensagemHistorico.Appearance.Options.UseFont = true;
            this.lblMensagemHistorico.Appearance.Options.UseForeColor = true;
            this.lblMensagemHistorico.Appearance.Options.UseTextOptions = true;
            this.lblMensagemHistorico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMensagemHistorico.Location = new System.Drawing.Point(0, 0);
            this.lblMensagemHistorico.Name = "lblMensagemHistorico";
            this.lblMensagemHistorico.Size = new System.Drawing.Size(0, 13);
            this.lblMensagemHistorico.TabIndex = 0;
            // 
            // tabPageNotaAtendimento
            // 
            this.tabPageNotaAtendimento.Controls.Add(this.lblAutorComentario);
            this.tabPageNotaAtendimento.Controls.Add(this.lblComentarioAtendimento);
            this.tabPageNotaAtendimento.Controls.Add(this.labelControl40);
            this.tabPageNotaAtendimento.Controls.Add(this.labelControl41);
            this.tabPageNotaAtendimento.Controls.Add(this.ptbNotaAtendimento);
            this.tabPageNotaAtendimento.Name = "tabPageNotaAtendimento";
            this.tabPageNotaAtendimento.PageVisible = false;
            this.tabPageNotaAtendimento.Size = new System.Drawing.Size(294, 281);
            // 
            // lblAutorComentario
            // 
            this.lblAutorComentario.Appearance.Options.UseFont = true;
            this.lblAutorComentario.Appearance.Options.UseForeColor = true;
            this.lblAutorComentario.Appearance.Options.UseTextOptions = true;
            this.lblAutorComentario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblAutorComentario.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAutorComentario.Location = new System.Drawing.Point(0, 0);
            this.lblAutorComentario.Name = "lblAutorComentario";
            this.lblAutorComentario.Size = new System.Drawing.Size(0, 0);
            this.lblAutorComentario.TabIndex = 0;
            // 
            // lblComentarioAtendimento
            // 
            this.lblComentarioAtendimento.Appearance.Options.UseFont = true;
            this.lblComentarioAtendimento.Appearance.Options.UseForeColor = true;
            this.lblComentarioAtendimento.Appearance.Options.UseTextOptions = true;
            this.lblComentarioAtendimento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblComentarioAtendimento.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblComentarioAtendimento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblComentarioAtendimento.Location = new System.Drawing.Point(0, 0);
            this.lblComentarioAtendimento.Name = "lblComentarioAtendimento";
            this.lblComentarioAtendimento.Size = new System.Drawing.Size(0, 0);
            this.lblComentarioAtendimento.TabIndex = 1;
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Appearance.Options.UseForeColor = true;
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl40.Location = new System.Drawing.Point(0, 0);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(0, 13);
            this.labelControl40.TabIndex = 2;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Appearance.Options.UseForeColor = true;
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.Location = new System.Drawing.Point(0, 0);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(0, 13);
            this.labelControl41.TabIndex = 3;
            // 
            // ptbNotaAtendimento
            // 
            this.ptbNotaAtendimento.Location = new System.Drawing.Point(0, 0);
            this.ptbNotaAtendimento.Name = "ptbNotaAtendimento";
            this.ptbNotaAtendimento.Size = new System.Drawing.Size(100, 50);
            this.ptbNotaAtendimento.TabIndex = 4;
            this.ptbNotaAtendimento.TabStop = false;
            // 
            // pnlRight
            // 
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(200, 100);
            this.pnlRight.TabIndex = 1;
            // 
            // imageListStatus
            // 
            this.imageListStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListRating
            // 
            this.imageListRating.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageListRating.ImageStream")));
            // 
            // frmPedidos
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 541);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Name = "frmPedidos";
            ((System.ComponentModel.ISupportInitialize)(this.gdvHistItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditCopiarItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvHistPedidos)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optExibirTempoOuAtendente.Properties)).EndInit();
            this.tableLayoutTotais.ResumeLayout(false);
            this.pnlFooterTotalPagar.ResumeLayout(false);
            this.pnlFooterTotalPagar.PerformLayout();
            this.pnlFooterPorPessoa.ResumeLayout(false);
            this.pnlFooterPorPessoa.PerformLayout();
            this.pnlFooterEntrega.ResumeLayout(false);
            this.pnlFooterEntrega.PerformLayout();
            this.pnlFooterServico.ResumeLayout(false);
            this.pnlFooterServico.PerformLayout();
            this.pnlFooterDesconto.ResumeLayout(false);
            this.pnlFooterDesconto.PerformLayout();
            this.pnlFooterSubtotal.ResumeLayout(false);
            this.pnlFooterSubtotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemDescricaoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkImpressaoCozinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListItemPedidoTipo)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.pnlPedidoInfo.ResumeLayout(false);
            this.pnlPedidoInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaSolicitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadePessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContatoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlInfo)).EndInit();
            this.tabControlInfo.ResumeLayout(false);
            this.tabPageDelivery.ResumeLayout(false);
            this.pnlCamposDelivery.ResumeLayout(false);
            this.pnlCamposDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbStatus0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoneRecados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFonePrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoneCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContatos)).EndInit();
            this.pnlContatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.tabPagePagamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.tabPageIfood.ResumeLayout(false);
            this.pnlIfood.ResumeLayout(false);
            this.pnlIfood.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIFoodPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIfoodJson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogoPedidoOnline)).EndInit();
            this.tabPageHistorico.ResumeLayout(false);
            this.tabPageHistorico.PerformLayout();
            this.tabPageNotaAtendimento.ResumeLayout(false);
            this.tabPageNotaAtendimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbNotaAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListRating)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private System.Windows.Forms.Panel pnlCenter;

        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnOpcoes;
        private DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.SimpleButton btnReabrirPedido;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnFecharConta;

        private DevExpress.XtraEditors.LabelControl lblAviso;

        private DevExpress.XtraEditors.LabelControl lblTotalServico;
        private DevExpress.XtraEditors.LabelControl lblTotalServicoLabel;
        private DevExpress.XtraEditors.LabelControl lblTotalEntrega;
        private DevExpress.XtraEditors.LabelControl lblTotalEntregaLabel;
        private DevExpress.XtraEditors.LabelControl lblTotalConta;
        private DevExpress.XtraEditors.LabelControl lblTotalContaLabel;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblNumeroLabel;

        private DevExpress.XtraEditors.LabelControl lblStatusCaixa;

        private DevExpress.XtraEditors.LabelControl lblCodigoPedido;
        private DevExpress.XtraEditors.LabelControl lblCodigoPedidoLabel;
        private DevExpress.XtraEditors.LabelControl lblNumeroPersonalizado;

        private DevExpress.XtraEditors.SimpleButton btnAdicionarProduto;

        private System.Windows.Forms.Panel pnlLeft;

        private DevExpress.XtraEditors.LabelControl lblTempoLabel;
        private DevExpress.XtraEditors.LabelControl lblTempo;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarContatoCliente;
        private DevExpress.XtraEditors.LabelControl lblContatoClienteLabel;
        private DevExpress.XtraEditors.TextEdit txtContatoCliente;
        private DevExpress.XtraEditors.LabelControl lblColaboradorLabel;
        private DevExpress.XtraEditors.LookUpEdit cboColaborador;
        private DevExpress.XtraEditors.LabelControl lblClienteLabel;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.LabelControl lblNumeroPessoasLabel;
        private DevExpress.XtraEditors.SpinEdit txtQuantidadePessoas;
        private DevExpress.XtraEditors.CheckEdit chkContaSolicitada;

        private DevExpress.XtraTab.XtraTabControl tabControlInfo;

        private DevExpress.XtraTab.XtraTabPage tabPageDelivery;

        private System.Windows.Forms.Panel pnlCamposDelivery;

        private System.Windows.Forms.LinkLabel btnCadastroCliente;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarCep;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFoneRecados;
        private DevExpress.XtraEditors.LabelControl labelControl36;

        private DevExpress.XtraEditors.TextEdit txtComplemento;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LookUpEdit cboTaxaEntrega;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SimpleButton btnAbrirAgendaContatos;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtCep;
        private DevExpress.XtraEditors.TextEdit txtFonePrincipal;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtFoneCelular;
        private DevExpress.XtraEditors.ComboBoxEdit cboUf;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.TextEdit txtBairro;
        private DevExpress.XtraEditors.TextEdit txtNome;

        private DevExpress.XtraTab.XtraTabPage tabPagePagamento;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblResumoConta;

        private DevExpress.XtraTab.XtraTabPage tabPageHistorico;
        private DevExpress.XtraEditors.LabelControl lblMensagemHistorico;

        private DevExpress.XtraGrid.GridControl gdcHistorico;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvHistItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigoItemPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colHisItensQtd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCopiarItemPedido;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditCopiarItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvHistPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

        private DevExpress.XtraTab.XtraTabPage tabPageNotaAtendimento;
        private DevExpress.XtraEditors.LabelControl lblAutorComentario;
        private DevExpress.XtraEditors.LabelControl lblComentarioAtendimento;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private System.Windows.Forms.PictureBox ptbNotaAtendimento;

        private System.Windows.Forms.Panel pnlRight;

        private System.Windows.Forms.TableLayoutPanel tableLayoutTotais;
        private System.Windows.Forms.Panel pnlFooterSubtotal;
        private System.Windows.Forms.Panel pnlFooterEntrega;
        private System.Windows.Forms.Panel pnlFooterServico;
        private System.Windows.Forms.Panel pnlFooterDesconto;
        private DevExpress.XtraEditors.LabelControl lblTotalDescontoLabel;
        private DevExpress.XtraEditors.LabelControl lblTotalDesconto;
        private System.Windows.Forms.Panel pnlFooterTotalPagar;
        private DevExpress.XtraEditors.LabelControl lblTotalPagarLabel;
        private DevExpress.XtraEditors.LabelControl lblTotalPagar;
        private System.Windows.Forms.Panel pnlFooterPorPessoa;
        private DevExpress.XtraEditors.LabelControl lblTotalPagarPorPessoaLabel;
        private DevExpress.XtraEditors.LabelControl lblTotalPagarPorPessoa;

        private DevExpress.XtraEditors.RadioGroup optStatus;
        private System.Windows.Forms.PictureBox ptbStatus0;
        private System.Windows.Forms.ImageList imageListStatus;
        private System.Windows.Forms.PictureBox ptbStatus3;
        private System.Windows.Forms.PictureBox ptbStatus2;
        private System.Windows.Forms.PictureBox ptbStatus1;
        private DevExpress.XtraEditors.LabelControl lblStatusFechamento;

        private DevExpress.XtraTreeList.TreeList treeListItens;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemDescricaoProduto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcQtd;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tdcPrecoUnitario;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSubtotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAtendente;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTempo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcImpresso;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemChkImpressaoCozinha;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcEditar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHypEditar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcExcluir;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHypExcluir;

        private DevExpress.Utils.ImageCollection imageListItemPedidoTipo;

        private DevExpress.Utils.ImageCollection imageListRating;
        private DevExpress.Utils.ToolTipController toolTipMain;
        private DevExpress.XtraEditors.RadioGroup optExibirTempoOuAtendente;

        private DevExpress.XtraEditors.GroupControl pnlContatos;
        private DevExpress.XtraEditors.SimpleButton btnCancelarContatos;
        private DevExpress.XtraEditors.SimpleButton btnSelecionarContato;
        private DevExpress.XtraGrid.GridControl gdcContatos;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvContatos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.LinkLabel btnInfoTroco;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit cboTipoEntrega;
        private DevExpress.XtraEditors.MemoExEdit txtObservacao;
        private System.Windows.Forms.Panel pnlPedidoInfo;

        private DevExpress.XtraTab.XtraTabPage tabPageIfood;
        private System.Windows.Forms.Panel pnlIfood;
        private System.Windows.Forms.PictureBox pictureBoxLogoPedidoOnline;
        private DevExpress.XtraEditors.HyperlinkLabelControl btnIfoodAvancado;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit txtIfoodJson;
        private DevExpress.XtraEditors.MemoEdit txtIFoodPedido;
        private DevExpress.XtraEditors.HyperlinkLabelControl btnIfoodImprimir;
        private DevExpress.XtraEditors.HyperlinkLabelControl btnIfoodPendencias;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtNumero;
    }
}
