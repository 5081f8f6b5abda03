namespace PeltaVo
{
    partial class frmDashboard
    {
        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame1 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame2 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame3 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame4 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame5 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame6 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame7 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame8 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame9 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame10 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame11 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame12 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame13 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame14 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame15 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame16 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame17 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame18 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame19 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame20 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame21 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame22 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame23 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame24 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TimerData = new System.Windows.Forms.Timer(this.components);
            this.pnlContato = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tmrSlide = new System.Windows.Forms.Timer(this.components);
            this.dashboardMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnCadFormaPagamento = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBkpAutoView = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPedidosCartao = new DevExpress.XtraBars.BarSubItem();
            this.btnAbrirCartao = new DevExpress.XtraBars.BarButtonItem();
            this.btnVendaCartao = new DevExpress.XtraBars.BarButtonItem();
            this.btnListaCartao = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadPrecoProduto = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadLancamentoEstoque = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadHistoricoProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.mnuProduto = new DevExpress.XtraBars.BarSubItem();
            this.btnCadProduto = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadGrupoProduto = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadUnidadeMedida = new DevExpress.XtraBars.BarButtonItem();
            this.btnGerarEtiqueta = new DevExpress.XtraBars.BarButtonItem();
            this.btnGerarEtiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBkpAutoConfig = new DevExpress.XtraBars.BarButtonItem();
            this.mnuMesaAmbiente = new DevExpress.XtraBars.BarSubItem();
            this.btnCadMesa = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadAmbiente = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadRegiaoDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinNotasFiscais = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.btnCadEmpresa = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadCliente = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadUsuarios = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadEntregadores = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadColaborador = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadFornecedores = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDadosServidor = new DevExpress.XtraBars.BarSubItem();
            this.btnCadImpressora = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadBalanca = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadBanco = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadCaixaBanco = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCentroCusto = new DevExpress.XtraBars.BarSubItem();
            this.btnCadCentroCusto = new DevExpress.XtraBars.BarButtonItem();
            this.btnCadCondicaoPagamento = new DevExpress.XtraBars.BarButtonItem();
            this.lblRegistroLicenca = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPageGroupAjuda = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuSuporte = new DevExpress.XtraBars.BarButtonItem();
            this.mnuIdeias = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReimprimir = new DevExpress.XtraBars.BarSubItem();
            this.btnReimprimirNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.btnReimprimirPedido = new DevExpress.XtraBars.BarButtonItem();
            this.btnReimprimirComanada = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCaixaHistorico = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFinContasReceber = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFinContasPagar = new DevExpress.XtraBars.BarButtonItem();
            this.mnuLancamentoFreelancers = new DevExpress.XtraBars.BarButtonItem();
            this.mnuConParametrosVenda = new DevExpress.XtraBars.BarButtonItem();
            this.mnuLogout = new DevExpress.XtraBars.BarButtonItem();
            this.btnMobileErro = new DevExpress.XtraBars.BarButtonItem();
            this.btnNotaFiscal = new DevExpress.XtraBars.BarButtonItem();
            this.btnInutilizacaoNotaFiscal = new DevExpress.XtraBars.BarButtonItem();
            this.mnuConfigNFCe = new DevExpress.XtraBars.BarSubItem();
            this.btnConfigNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigIcms = new DevExpress.XtraBars.BarButtonItem();
            this.btnValidarNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadMobile = new DevExpress.XtraBars.BarButtonItem();
            this.mnuLog = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBina = new DevExpress.XtraBars.BarSubItem();
            this.btnBinaConfig = new DevExpress.XtraBars.BarButtonItem();
            this.btnHistoricoChamadas = new DevExpress.XtraBars.BarButtonItem();
            this.btnMobile = new DevExpress.XtraBars.BarButtonItem();
            this.mnuMobile = new DevExpress.XtraBars.BarSubItem();
            this.mnuBanco = new DevExpress.XtraBars.BarSubItem();
            this.mnuEstoque = new DevExpress.XtraBars.BarSubItem();
            this.rpPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuPedidosCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPedidosMesa = new DevExpress.XtraBars.BarSubItem();
            this.btnMapaMesas = new DevExpress.XtraBars.BarButtonItem();
            this.btnReservaMesa = new DevExpress.XtraBars.BarButtonItem();
            this.btnVendaBarMesa = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPedidosDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupProdutos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVendasRelatorio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSair = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpCadastro = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupServidor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpFinanceiro = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCaixa = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuFinFecharHistoricoCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFinSangriaCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFinReforcoCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.rpgContas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgNotas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuNotasFiscais = new DevExpress.XtraBars.BarSubItem();
            this.btnFinEntradaNota = new DevExpress.XtraBars.BarButtonItem();
            this.rpgMovimentacao = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuMovimentação = new DevExpress.XtraBars.BarSubItem();
            this.mnuFinLiquidacaoDebitoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFinCreditoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFinMovimentacaoCaixaBanco = new DevExpress.XtraBars.BarButtonItem();
            this.rpRelatorio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuRelCadastro = new DevExpress.XtraBars.BarSubItem();
            this.btnRelClientes = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuRelEstoque = new DevExpress.XtraBars.BarSubItem();
            this.btnRelEstoqueAtual = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelEstoqueDetalhado = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelEstoqueValidadeProduto = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelEstoqueDetalhadoPVendaPCusto = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelDetalhadoProdutosFornecedor = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuVendas = new DevExpress.XtraBars.BarSubItem();
            this.btnRelVendasGerais = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelVendaPeriodos = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelVendasUsuario = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelVendaProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelVendaProdutosAnalítica = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelVendaComplementos = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelVendaDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuFinanceiro = new DevExpress.XtraBars.BarSubItem();
            this.btnRelContasPagarReceber = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelLiquidacoesClientes = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelFechamentoCaixas = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.btnRelAuditoria = new DevExpress.XtraBars.BarButtonItem();
            this.btnRelItensCancelados = new DevExpress.XtraBars.BarButtonItem();
            this.rpConfiguracao = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupLoja = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuConModulosVenda = new DevExpress.XtraBars.BarButtonItem();
            this.mnuConPainelSenha = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuAcessoServidor = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBackup = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuRegistrar = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAlterarChave = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.infoDiasMesAno = new DevExpress.XtraBars.BarStaticItem();
            this.gouAmbiente = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.gouMesas = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem12 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.MenuPrincipal = new DevExpress.XtraEditors.TileControl();
            this.GroupGourmet01 = new DevExpress.XtraEditors.TileGroup();
            this.btnTilCadProdutos = new DevExpress.XtraEditors.TileItem();
            this.btnTilCadclifor = new DevExpress.XtraEditors.TileItem();
            this.btnTilMenuImpressoraGaveta = new DevExpress.XtraEditors.TileItem();
            this.GroupGourmet02 = new DevExpress.XtraEditors.TileGroup();
            this.btnTilVendaDireta = new DevExpress.XtraEditors.TileItem();
            this.btnTilDelivery = new DevExpress.XtraEditors.TileItem();
            this.btnTilMapaMesa = new DevExpress.XtraEditors.TileItem();
            this.btnTilAbrirCartao = new DevExpress.XtraEditors.TileItem();
            this.btnTilVendaBarMesa = new DevExpress.XtraEditors.TileItem();
            this.btnTilVendaBarCartao = new DevExpress.XtraEditors.TileItem();
            this.btnTilVendaCartao = new DevExpress.XtraEditors.TileItem();
            this.finCondicaoPgto = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavItem7 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavCategory1 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.barMenuPrincipal = new DevExpress.XtraBars.BarManager(this.components);
            this.mainmenu = new DevExpress.XtraBars.Bar();
            this.infoServidor = new DevExpress.XtraBars.BarStaticItem();
            this.infoBanco = new DevExpress.XtraBars.BarStaticItem();
            this.infoUsuario = new DevExpress.XtraBars.BarStaticItem();
            this.infoDias = new DevExpress.XtraBars.BarStaticItem();
            this.infoCertificado = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.finCentroCusto = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.dashboardMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barStaticItemDeveloper = new DevExpress.XtraBars.BarStaticItem();
            this.lblUser = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavCategory4 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavSubItem2 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem1 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tileNavSubItem3 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavSubItem4 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem6 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem7 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem8 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem9 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.dashboardBarAndDockingController1 = new DevExpress.DashboardWin.Native.DashboardBarAndDockingController(this.components);
            this.dashboardBarController1 = new DevExpress.DashboardWin.Bars.DashboardBarController(this.components);
            this.confEmpresa = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.confImpressora = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.confUsuario = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.estPrecoProduto = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.estGrupoProduto = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.estUnidadeMedida = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.finClifor = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.estProduto = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.MenuCFGPedidoGourmet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCfgPoker = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCfgGeral = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.bstImpressoes = new DevExpress.XtraBars.BarSubItem();
            this.btReimprimirNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.btReimprimirComanda = new DevExpress.XtraBars.BarButtonItem();
            this.btnPainelEletronico = new DevExpress.XtraBars.BarButtonItem();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.MenuCadRegiaoDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCadGourmet = new DevExpress.XtraBars.BarSubItem();
            this.menuConfiguracoes = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFinanceiro = new DevExpress.XtraBars.BarSubItem();
            this.MenuMovGourmet = new DevExpress.XtraBars.BarSubItem();
            this.menuMapaMesa = new DevExpress.XtraBars.BarButtonItem();
            this.menuCartao = new DevExpress.XtraBars.BarButtonItem();
            this.menuReservaMesa = new DevExpress.XtraBars.BarButtonItem();
            this.menuAbrirCartao = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.MenuRelGourmet = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.PokerMenu = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.txtBanco = new DevExpress.XtraBars.BarEditItem();
            this.txtServidor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtUsuario = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSair = new DevExpress.XtraEditors.SimpleButton();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContato)).BeginInit();
            this.pnlContato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenuPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardBarAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardBarController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // TimerData
            // 
            this.TimerData.Enabled = true;
            this.TimerData.Interval = 500;
            this.TimerData.Tick += new System.EventHandler(this.TimerData_Tick);
            // 
            // pnlContato
            // 
            this.pnlContato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContato.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContato.Controls.Add(this.labelControl1);
            this.pnlContato.Location = new System.Drawing.Point(0, 319);
            this.pnlContato.Name = "pnlContato";
            this.pnlContato.Size = new System.Drawing.Size(1008, 100);
            this.pnlContato.TabIndex = 24;
            this.pnlContato.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1008, 100);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ENTRE EM CONTATO COM ADMINISTRADOR DO PELTAVO SOFT!";
            // 
            // tmrSlide
            // 
            this.tmrSlide.Interval = 5000;
            this.tmrSlide.Tick += new System.EventHandler(this.tmrSlide_Tick);
            // 
            // dashboardMenu
            // 
            this.dashboardMenu.Name = "dashboardMenu";
            // 
            // btnCadFormaPagamento
            // 
            this.btnCadFormaPagamento.Caption = "Forma de Pagamento";
            this.btnCadFormaPagamento.Id = 29;
            this.btnCadFormaPagamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadFormaPagamento.ImageOptions.Image")));
            this.btnCadFormaPagamento.Name = "btnCadFormaPagamento";
            this.btnCadFormaPagamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadFormaPagamento_ItemClick);
            // 
            // mnuBkpAutoView
            // 
            this.mnuBkpAutoView.Id = 113;
            this.mnuBkpAutoView.Name = "mnuBkpAutoView";
            // 
            // mnuPedidosCartao
            // 
            this.mnuPedidosCartao.Caption = "Pedidos Cartão\r\n";
            this.mnuPedidosCartao.Id = 118;
            this.mnuPedidosCartao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPedidosCartao.ImageOptions.LargeImage")));
            this.mnuPedidosCartao.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6));
            this.mnuPedidosCartao.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbrirCartao),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVendaCartao),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnListaCartao)});
            this.mnuPedidosCartao.Name = "mnuPedidosCartao";
            // 
            // btnAbrirCartao
            // 
            this.btnAbrirCartao.Caption = "Abrir Cartão";
            this.btnAbrirCartao.Id = 120;
            this.btnAbrirCartao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAbrirCartao.ImageOptions.Image")));
            this.btnAbrirCartao.Name = "btnAbrirCartao";
            this.btnAbrirCartao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbrirCartao_ItemClick);
            // 
            // btnVendaCartao
            // 
            this.btnVendaCartao.Caption = "Venda Cartão";
            this.btnVendaCartao.Id = 119;
            this.btnVendaCartao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVendaCartao.ImageOptions.Image")));
            this.btnVendaCartao.Name = "btnVendaCartao";
            this.btnVendaCartao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVendaCartao_ItemClick);
            // 
            // btnListaCartao
            // 
            this.btnListaCartao.Caption = "Lista Cartão";
            this.btnListaCartao.Id = 121;
            this.btnListaCartao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListaCartao.ImageOptions.Image")));
            this.btnListaCartao.Name = "btnListaCartao";
            this.btnListaCartao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListaCartao_ItemClick);
            // 
            // btnCadPrecoProduto
            // 
            this.btnCadPrecoProduto.Caption = "Preço Produto\r\n";
            this.btnCadPrecoProduto.Id = 125;
            this.btnCadPrecoProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadPrecoProduto.ImageOptions.Image")));
            this.btnCadPrecoProduto.Name = "btnCadPrecoProduto";
            this.btnCadPrecoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadPrecoProduto_ItemClick);
            // 
            // btnCadLancamentoEstoque
            // 
            this.btnCadLancamentoEstoque.Caption = "Lançamento Estoque\r\n";
            this.btnCadLancamentoEstoque.Id = 126;
            this.btnCadLancamentoEstoque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLancamentoEstoque.ImageOptions.Image")));
            this.btnCadLancamentoEstoque.Name = "btnCadLancamentoEstoque";
            this.btnCadLancamentoEstoque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadLancamentoEstoque_ItemClick);
            // 
            // btnCadHistoricoProdutos
            // 
            this.btnCadHistoricoProdutos.Caption = "Histórico de Produtos\r\n";
            this.btnCadHistoricoProdutos.Id = 127;
            this.btnCadHistoricoProdutos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadHistoricoProdutos.ImageOptions.Image")));
            this.btnCadHistoricoProdutos.Name = "btnCadHistoricoProdutos";
            this.btnCadHistoricoProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadHistoricoProdutos_ItemClick);
            // 
            // mnuProduto
            // 
            this.mnuProduto.Caption = "Produtos / Grupos\r\n";
            this.mnuProduto.Id = 128;
            this.mnuProduto.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuProduto.ImageOptions.LargeImage")));
            this.mnuProduto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadGrupoProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadUnidadeMedida),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnGerarEtiqueta, "Gerar Etiqueta Produto", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGerarEtiquetas)});
            this.mnuProduto.Name = "mnuProduto";
            // 
            // btnCadProduto
            // 
            this.btnCadProduto.Caption = "Produto";
            this.btnCadProduto.Id = 129;
            this.btnCadProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadProduto.ImageOptions.Image")));
            this.btnCadProduto.Name = "btnCadProduto";
            this.btnCadProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadProduto_ItemClick);
            // 
            // btnCadGrupoProduto
            // 
            this.btnCadGrupoProduto.Caption = "Grupo Produto";
            this.btnCadGrupoProduto.Id = 130;
            this.btnCadGrupoProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadGrupoProduto.ImageOptions.Image")));
            this.btnCadGrupoProduto.Name = "btnCadGrupoProduto";
            this.btnCadGrupoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadGrupoProduto_ItemClick);
            // 
            // btnCadUnidadeMedida
            // 
            this.btnCadUnidadeMedida.Caption = "Unidade Medida";
            this.btnCadUnidadeMedida.Id = 131;
            this.btnCadUnidadeMedida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadUnidadeMedida.ImageOptions.Image")));
            this.btnCadUnidadeMedida.Name = "btnCadUnidadeMedida";
            this.btnCadUnidadeMedida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadUnidadeMedida_ItemClick);
            // 
            // btnGerarEtiqueta
            // 
            this.btnGerarEtiqueta.Caption = "Gerar Etiqueta Produto";
            this.btnGerarEtiqueta.Id = 177;
            this.btnGerarEtiqueta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarEtiqueta.ImageOptions.Image")));
            this.btnGerarEtiqueta.Name = "btnGerarEtiqueta";
            this.btnGerarEtiqueta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGerarEtiqueta_ItemClick);
            // 
            // btnGerarEtiquetas
            // 
            this.btnGerarEtiquetas.Caption = "Gerar Etiqueta Produtos";
            this.btnGerarEtiquetas.Id = 178;
            this.btnGerarEtiquetas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarEtiquetas.ImageOptions.Image")));
            this.btnGerarEtiquetas.Name = "btnGerarEtiquetas";
            this.btnGerarEtiquetas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGerarEtiquetas_ItemClick);
            // 
            // mnuBkpAutoConfig
            // 
            this.mnuBkpAutoConfig.Id = 112;
            this.mnuBkpAutoConfig.Name = "mnuBkpAutoConfig";
            // 
            // mnuMesaAmbiente
            // 
            this.mnuMesaAmbiente.Caption = "Mesa / Ambiente\r\n";
            this.mnuMesaAmbiente.Id = 1;
            this.mnuMesaAmbiente.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuMesaAmbiente.ImageOptions.LargeImage")));
            this.mnuMesaAmbiente.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadMesa),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadAmbiente),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadRegiaoDelivery)});
            this.mnuMesaAmbiente.Name = "mnuMesaAmbiente";
            // 
            // btnCadMesa
            // 
            this.btnCadMesa.Caption = "Mesa";
            this.btnCadMesa.Id = 2;
            this.btnCadMesa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadMesa.ImageOptions.Image")));
            this.btnCadMesa.Name = "btnCadMesa";
            this.btnCadMesa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadMesa_ItemClick);
            // 
            // btnCadAmbiente
            // 
            this.btnCadAmbiente.Caption = "Ambiente";
            this.btnCadAmbiente.Id = 3;
            this.btnCadAmbiente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadAmbiente.ImageOptions.Image")));
            this.btnCadAmbiente.Name = "btnCadAmbiente";
            this.btnCadAmbiente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadAmbiente_ItemClick);
            // 
            // btnCadRegiaoDelivery
            // 
            this.btnCadRegiaoDelivery.Caption = "Região Delivery";
            this.btnCadRegiaoDelivery.Id = 22;
            this.btnCadRegiaoDelivery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadRegiaoDelivery.ImageOptions.Image")));
            this.btnCadRegiaoDelivery.Name = "btnCadRegiaoDelivery";
            this.btnCadRegiaoDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadRegiaoDelivery_ItemClick);
            // 
            // btnFinNotasFiscais
            // 
            this.btnFinNotasFiscais.Caption = "Notas Fiscais\r\n";
            this.btnFinNotasFiscais.Id = 4;
            this.btnFinNotasFiscais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFinNotasFiscais.ImageOptions.Image")));
            this.btnFinNotasFiscais.Name = "btnFinNotasFiscais";
            this.btnFinNotasFiscais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinNotasFiscais_ItemClick);
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "Empresa / Usuario\r\n";
            this.barSubItem10.Id = 5;
            this.barSubItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem10.ImageOptions.LargeImage")));
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadEmpresa),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadUsuarios),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadEntregadores),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadColaborador),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadFornecedores)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // btnCadEmpresa
            // 
            this.btnCadEmpresa.Caption = "Empresas";
            this.btnCadEmpresa.Id = 96;
            this.btnCadEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadEmpresa.ImageOptions.Image")));
            this.btnCadEmpresa.Name = "btnCadEmpresa";
            this.btnCadEmpresa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadEmpresa_ItemClick);
            // 
            // btnCadCliente
            // 
            this.btnCadCliente.Caption = "Clientes";
            this.btnCadCliente.Id = 6;
            this.btnCadCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadCliente.ImageOptions.Image")));
            this.btnCadCliente.Name = "btnCadCliente";
            this.btnCadCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadCliente_ItemClick);
            // 
            // btnCadUsuarios
            // 
            this.btnCadUsuarios.Caption = "Usuários";
            this.btnCadUsuarios.Id = 27;
            this.btnCadUsuarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadUsuarios.ImageOptions.Image")));
            this.btnCadUsuarios.Name = "btnCadUsuarios";
            this.btnCadUsuarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadUsuarios_ItemClick);
            // 
            // btnCadEntregadores
            // 
            this.btnCadEntregadores.Caption = "Entregadores";
            this.btnCadEntregadores.Id = 183;
            this.btnCadEntregadores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadEntregadores.ImageOptions.Image")));
            this.btnCadEntregadores.Name = "btnCadEntregadores";
            this.btnCadEntregadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadEntregadores_ItemClick);
            // 
            // btnCadColaborador
            // 
            this.btnCadColaborador.Caption = "Colaboradors";
            this.btnCadColaborador.Id = 182;
            this.btnCadColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadColaborador.ImageOptions.Image")));
            this.btnCadColaborador.Name = "btnCadColaborador";
            this.btnCadColaborador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadColaborador_ItemClick);
            // 
            // btnCadFornecedores
            // 
            this.btnCadFornecedores.Caption = "Fornecedores";
            this.btnCadFornecedores.Id = 21;
            this.btnCadFornecedores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadFornecedores.ImageOptions.Image")));
            this.btnCadFornecedores.Name = "btnCadFornecedores";
            this.btnCadFornecedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadFornecedores_ItemClick);
            // 
            // mnuDadosServidor
            // 
            this.mnuDadosServidor.Caption = "Acessórios / Equipamento\r\n";
            this.mnuDadosServidor.Id = 20;
            this.mnuDadosServidor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuDadosServidor.ImageOptions.LargeImage")));
            this.mnuDadosServidor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadImpressora),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadBalanca)});
            this.mnuDadosServidor.Name = "mnuDadosServidor";
            // 
            // btnCadImpressora
            // 
            this.btnCadImpressora.Caption = "Impressora";
            this.btnCadImpressora.Id = 26;
            this.btnCadImpressora.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadImpressora.ImageOptions.Image")));
            this.btnCadImpressora.Name = "btnCadImpressora";
            this.btnCadImpressora.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadImpressora_ItemClick);
            // 
            // btnCadBalanca
            // 
            this.btnCadBalanca.Caption = "Balança";
            this.btnCadBalanca.Id = 22;
            this.btnCadBalanca.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadBalanca.ImageOptions.Image")));
            this.btnCadBalanca.Name = "btnCadBalanca";
            this.btnCadBalanca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadBalanca_ItemClick);
            // 
            // btnCadBanco
            // 
            this.btnCadBanco.Caption = "Banco";
            this.btnCadBanco.Id = 24;
            this.btnCadBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadBanco.ImageOptions.Image")));
            this.btnCadBanco.Name = "btnCadBanco";
            this.btnCadBanco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadBanco_ItemClick);
            // 
            // btnCadCaixaBanco
            // 
            this.btnCadCaixaBanco.Caption = "Caixa Banco";
            this.btnCadCaixaBanco.Id = 25;
            this.btnCadCaixaBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadCaixaBanco.ImageOptions.Image")));
            this.btnCadCaixaBanco.Name = "btnCadCaixaBanco";
            this.btnCadCaixaBanco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadCaixaBanco_ItemClick);
            // 
            // mnuCentroCusto
            // 
            this.mnuCentroCusto.Caption = "Custo / Pagamento\r\n";
            this.mnuCentroCusto.Id = 26;
            this.mnuCentroCusto.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuCentroCusto.ImageOptions.LargeImage")));
            this.mnuCentroCusto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadCentroCusto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadCondicaoPagamento),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadFormaPagamento)});
            this.mnuCentroCusto.Name = "mnuCentroCusto";
            // 
            // btnCadCentroCusto
            // 
            this.btnCadCentroCusto.Caption = "Centro de Custo";
            this.btnCadCentroCusto.Id = 27;
            this.btnCadCentroCusto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadCentroCusto.ImageOptions.Image")));
            this.btnCadCentroCusto.Name = "btnCadCentroCusto";
            this.btnCadCentroCusto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadCentroCusto_ItemClick);
            // 
            // btnCadCondicaoPagamento
            // 
            this.btnCadCondicaoPagamento.Caption = "Condição de Pagamento";
            this.btnCadCondicaoPagamento.Id = 28;
            this.btnCadCondicaoPagamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadCondicaoPagamento.ImageOptions.Image")));
            this.btnCadCondicaoPagamento.Name = "btnCadCondicaoPagamento";
            this.btnCadCondicaoPagamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadCondicaoPagamento_ItemClick);
            // 
            // lblRegistroLicenca
            // 
            this.lblRegistroLicenca.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.lblRegistroLicenca.Id = 1;
            this.lblRegistroLicenca.Name = "lblRegistroLicenca";
            // 
            // ribbonPageGroupAjuda
            // 
            this.ribbonPageGroupAjuda.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAjuda.ItemLinks.Add(this.mnuSuporte);
            this.ribbonPageGroupAjuda.ItemLinks.Add(this.mnuIdeias);
            this.ribbonPageGroupAjuda.Name = "ribbonPageGroupAjuda";
            this.ribbonPageGroupAjuda.Visible = false;
            // 
            // mnuSuporte
            // 
            this.mnuSuporte.Id = 23;
            this.mnuSuporte.Name = "mnuSuporte";
            // 
            // mnuIdeias
            // 
            this.mnuIdeias.Id = 24;
            this.mnuIdeias.Name = "mnuIdeias";
            // 
            // mnuReimprimir
            // 
            this.mnuReimprimir.Caption = "Reimprimir Vendas\r\n";
            this.mnuReimprimir.Id = 25;
            this.mnuReimprimir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuReimprimir.ImageOptions.LargeImage")));
            this.mnuReimprimir.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReimprimirNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReimprimirPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReimprimirComanada)});
            this.mnuReimprimir.Name = "mnuReimprimir";
            // 
            // btnReimprimirNFCe
            // 
            this.btnReimprimirNFCe.Caption = "Reimprimir NFCe";
            this.btnReimprimirNFCe.Id = 123;
            this.btnReimprimirNFCe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReimprimirNFCe.ImageOptions.Image")));
            this.btnReimprimirNFCe.Name = "btnReimprimirNFCe";
            this.btnReimprimirNFCe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReimprimirNFCe_ItemClick);
            // 
            // btnReimprimirPedido
            // 
            this.btnReimprimirPedido.Caption = "Reimprimir Pedido";
            this.btnReimprimirPedido.Id = 124;
            this.btnReimprimirPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReimprimirPedido.ImageOptions.Image")));
            this.btnReimprimirPedido.Name = "btnReimprimirPedido";
            this.btnReimprimirPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReimprimirPedido_ItemClick);
            // 
            // btnReimprimirComanada
            // 
            this.btnReimprimirComanada.Caption = "Reimprimir Comanda";
            this.btnReimprimirComanada.Id = 176;
            this.btnReimprimirComanada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReimprimirComanada.ImageOptions.Image")));
            this.btnReimprimirComanada.Name = "btnReimprimirComanada";
            this.btnReimprimirComanada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReimprimirComanada_ItemClick);
            // 
            // mnuCaixaHistorico
            // 
            this.mnuCaixaHistorico.Id = 28;
            this.mnuCaixaHistorico.Name = "mnuCaixaHistorico";
            // 
            // mnuFinContasReceber
            // 
            this.mnuFinContasReceber.Caption = "Contas a Receber\r\n";
            this.mnuFinContasReceber.Id = 35;
            this.mnuFinContasReceber.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFinContasReceber.ImageOptions.LargeImage")));
            this.mnuFinContasReceber.Name = "mnuFinContasReceber";
            this.mnuFinContasReceber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinContasReceber_ItemClick);
            // 
            // mnuFinContasPagar
            // 
            this.mnuFinContasPagar.Caption = "Contas a Pagar\r\n";
            this.mnuFinContasPagar.Id = 36;
            this.mnuFinContasPagar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFinContasPagar.ImageOptions.LargeImage")));
            this.mnuFinContasPagar.Name = "mnuFinContasPagar";
            this.mnuFinContasPagar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinContasPagar_ItemClick);
            // 
            // mnuLancamentoFreelancers
            // 
            this.mnuLancamentoFreelancers.Caption = "Freelancers\r\n";
            this.mnuLancamentoFreelancers.Id = 39;
            this.mnuLancamentoFreelancers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuLancamentoFreelancers.ImageOptions.LargeImage")));
            this.mnuLancamentoFreelancers.LargeWidth = 100;
            this.mnuLancamentoFreelancers.Name = "mnuLancamentoFreelancers";
            this.mnuLancamentoFreelancers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuLancamentoFreelancers_ItemClick);
            // 
            // mnuConParametrosVenda
            // 
            this.mnuConParametrosVenda.Caption = "Parâmetros Venda\r\n";
            this.mnuConParametrosVenda.Id = 110;
            this.mnuConParametrosVenda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuConParametrosVenda.ImageOptions.LargeImage")));
            this.mnuConParametrosVenda.Name = "mnuConParametrosVenda";
            this.mnuConParametrosVenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConParametrosVenda_ItemClick);
            // 
            // mnuLogout
            // 
            this.mnuLogout.Caption = "Bloquear\r\n";
            this.mnuLogout.Id = 46;
            this.mnuLogout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuLogout.ImageOptions.Image")));
            this.mnuLogout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuLogout.ImageOptions.LargeImage")));
            this.mnuLogout.LargeWidth = 100;
            this.mnuLogout.Name = "mnuLogout";
            this.mnuLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuLogout_ItemClick);
            // 
            // btnMobileErro
            // 
            this.btnMobileErro.Enabled = false;
            this.btnMobileErro.Id = 49;
            this.btnMobileErro.Name = "btnMobileErro";
            // 
            // btnNotaFiscal
            // 
            this.btnNotaFiscal.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNotaFiscal.Id = 73;
            this.btnNotaFiscal.Name = "btnNotaFiscal";
            this.btnNotaFiscal.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // btnInutilizacaoNotaFiscal
            // 
            this.btnInutilizacaoNotaFiscal.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnInutilizacaoNotaFiscal.Id = 78;
            this.btnInutilizacaoNotaFiscal.Name = "btnInutilizacaoNotaFiscal";
            this.btnInutilizacaoNotaFiscal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnuConfigNFCe
            // 
            this.mnuConfigNFCe.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.mnuConfigNFCe.Id = 79;
            this.mnuConfigNFCe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigIcms),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnValidarNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNotaFiscal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInutilizacaoNotaFiscal)});
            this.mnuConfigNFCe.Name = "mnuConfigNFCe";
            this.mnuConfigNFCe.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // btnConfigNFCe
            // 
            this.btnConfigNFCe.Id = 84;
            this.btnConfigNFCe.Name = "btnConfigNFCe";
            // 
            // btnConfigIcms
            // 
            this.btnConfigIcms.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnConfigIcms.Id = 88;
            this.btnConfigIcms.Name = "btnConfigIcms";
            // 
            // btnValidarNFCe
            // 
            this.btnValidarNFCe.Id = 85;
            this.btnValidarNFCe.Name = "btnValidarNFCe";
            // 
            // btnDownloadMobile
            // 
            this.btnDownloadMobile.Enabled = false;
            this.btnDownloadMobile.Id = 90;
            this.btnDownloadMobile.Name = "btnDownloadMobile";
            // 
            // mnuLog
            // 
            this.mnuLog.Id = 95;
            this.mnuLog.Name = "mnuLog";
            // 
            // mnuBina
            // 
            this.mnuBina.Id = 106;
            this.mnuBina.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBinaConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHistoricoChamadas)});
            this.mnuBina.Name = "mnuBina";
            // 
            // btnBinaConfig
            // 
            this.btnBinaConfig.Id = 108;
            this.btnBinaConfig.ImageOptions.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            this.btnBinaConfig.ImageOptions.LargeImage = global::PeltaVo.Properties.Resources.burger_64x64;
            this.btnBinaConfig.Name = "btnBinaConfig";
            // 
            // btnHistoricoChamadas
            // 
            this.btnHistoricoChamadas.Id = 10;
            this.btnHistoricoChamadas.Name = "btnHistoricoChamadas";
            // 
            // btnMobile
            // 
            this.btnMobile.Enabled = false;
            this.btnMobile.Id = 48;
            this.btnMobile.Name = "btnMobile";
            // 
            // mnuMobile
            // 
            this.mnuMobile.Id = 109;
            this.mnuMobile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMobile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownloadMobile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMobileErro)});
            this.mnuMobile.Name = "mnuMobile";
            // 
            // mnuBanco
            // 
            this.mnuBanco.Caption = "Banco / Caixa Banco\r\n";
            this.mnuBanco.Id = 23;
            this.mnuBanco.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuBanco.ImageOptions.LargeImage")));
            this.mnuBanco.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadBanco),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadCaixaBanco)});
            this.mnuBanco.Name = "mnuBanco";
            // 
            // mnuEstoque
            // 
            this.mnuEstoque.Caption = "Estoque / Histórico\r\n";
            this.mnuEstoque.Id = 30;
            this.mnuEstoque.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuEstoque.ImageOptions.LargeImage")));
            this.mnuEstoque.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadPrecoProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadLancamentoEstoque),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCadHistoricoProdutos)});
            this.mnuEstoque.Name = "mnuEstoque";
            // 
            // rpPrincipal
            // 
            this.rpPrincipal.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.rpPrincipal.Appearance.Options.UseFont = true;
            this.rpPrincipal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroupProdutos,
            this.ribbonPageGroupVendasRelatorio,
            this.ribbonPageSair});
            this.rpPrincipal.Name = "rpPrincipal";
            this.rpPrincipal.Text = "PRINCIPAL";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.mnuPedidosCaixa);
            this.ribbonPageGroup1.ItemLinks.Add(this.mnuPedidosMesa);
            this.ribbonPageGroup1.ItemLinks.Add(this.mnuPedidosDelivery);
            this.ribbonPageGroup1.ItemLinks.Add(this.mnuPedidosCartao);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "FRENTE DE CAIXA";
            // 
            // mnuPedidosCaixa
            // 
            this.mnuPedidosCaixa.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.mnuPedidosCaixa.Caption = "Pedidos Caixa\r\n";
            this.mnuPedidosCaixa.Id = 1;
            this.mnuPedidosCaixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPedidosCaixa.ImageOptions.LargeImage")));
            this.mnuPedidosCaixa.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.mnuPedidosCaixa.Name = "mnuPedidosCaixa";
            this.mnuPedidosCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPedidosCaixa_ItemClick);
            // 
            // mnuPedidosMesa
            // 
            this.mnuPedidosMesa.Caption = "Pedidos Mesa\r\n";
            this.mnuPedidosMesa.Id = 2;
            this.mnuPedidosMesa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPedidosMesa.ImageOptions.LargeImage")));
            this.mnuPedidosMesa.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.mnuPedidosMesa.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMapaMesas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReservaMesa),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVendaBarMesa)});
            this.mnuPedidosMesa.Name = "mnuPedidosMesa";
            // 
            // btnMapaMesas
            // 
            this.btnMapaMesas.Caption = "Mapa de Mesas";
            this.btnMapaMesas.Id = 116;
            this.btnMapaMesas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMapaMesas.ImageOptions.Image")));
            this.btnMapaMesas.Name = "btnMapaMesas";
            this.btnMapaMesas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMapaMesas_ItemClick);
            // 
            // btnReservaMesa
            // 
            this.btnReservaMesa.Caption = "Reserva de Mesa";
            this.btnReservaMesa.Id = 117;
            this.btnReservaMesa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReservaMesa.ImageOptions.Image")));
            this.btnReservaMesa.Name = "btnReservaMesa";
            this.btnReservaMesa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReservaMesa_ItemClick);
            // 
            // btnVendaBarMesa
            // 
            this.btnVendaBarMesa.Caption = "Venda Bar Mesa";
            this.btnVendaBarMesa.Id = 175;
            this.btnVendaBarMesa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVendaBarMesa.ImageOptions.Image")));
            this.btnVendaBarMesa.Name = "btnVendaBarMesa";
            this.btnVendaBarMesa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVendaBarMesa_ItemClick);
            // 
            // mnuPedidosDelivery
            // 
            this.mnuPedidosDelivery.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.mnuPedidosDelivery.Caption = "Pedidos Delivery\r\n";
            this.mnuPedidosDelivery.Id = 3;
            this.mnuPedidosDelivery.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuPedidosDelivery.ImageOptions.LargeImage")));
            this.mnuPedidosDelivery.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.mnuPedidosDelivery.Name = "mnuPedidosDelivery";
            this.mnuPedidosDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPedidosDelivery_ItemClick);
            // 
            // ribbonPageGroupProdutos
            // 
            this.ribbonPageGroupProdutos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupProdutos.ItemLinks.Add(this.mnuReimprimir);
            this.ribbonPageGroupProdutos.Name = "ribbonPageGroupProdutos";
            this.ribbonPageGroupProdutos.Text = "REIMPRIMIR";
            // 
            // ribbonPageGroupVendasRelatorio
            // 
            this.ribbonPageGroupVendasRelatorio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupVendasRelatorio.ItemLinks.Add(this.mnuLancamentoFreelancers);
            this.ribbonPageGroupVendasRelatorio.Name = "ribbonPageGroupVendasRelatorio";
            this.ribbonPageGroupVendasRelatorio.Text = "FREELANCERS";
            // 
            // ribbonPageSair
            // 
            this.ribbonPageSair.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageSair.ItemLinks.Add(this.mnuLogout);
            this.ribbonPageSair.Name = "ribbonPageSair";
            this.ribbonPageSair.Text = "SAIR";
            // 
            // rpCadastro
            // 
            this.rpCadastro.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.rpCadastro.Appearance.Options.UseFont = true;
            this.rpCadastro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10,
            this.ribbonPageGroup8,
            this.ribbonPageGroup3,
            this.ribbonPageGroup6,
            this.ribbonPageGroupServidor});
            this.rpCadastro.Name = "rpCadastro";
            this.rpCadastro.Text = "CADASTROS";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup10.ItemLinks.Add(this.mnuMesaAmbiente);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "MESAS";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup8.ItemLinks.Add(this.mnuProduto);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "PRODUTOS";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.mnuEstoque);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ESTOQUE";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItem10);
            this.ribbonPageGroup6.ItemLinks.Add(this.mnuDadosServidor);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "CLIFOR";
            // 
            // ribbonPageGroupServidor
            // 
            this.ribbonPageGroupServidor.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupServidor.ItemLinks.Add(this.mnuCentroCusto);
            this.ribbonPageGroupServidor.ItemLinks.Add(this.mnuBanco);
            this.ribbonPageGroupServidor.Name = "ribbonPageGroupServidor";
            this.ribbonPageGroupServidor.Text = "FINANCEIRO";
            // 
            // rpFinanceiro
            // 
            this.rpFinanceiro.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.rpFinanceiro.Appearance.Options.UseFont = true;
            this.rpFinanceiro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCaixa,
            this.rpgContas,
            this.rpgNotas,
            this.rpgMovimentacao});
            this.rpFinanceiro.Name = "rpFinanceiro";
            this.rpFinanceiro.Text = "FINANCEIRO";
            // 
            // rpgCaixa
            // 
            this.rpgCaixa.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgCaixa.ItemLinks.Add(this.mnuFinFecharHistoricoCaixa);
            this.rpgCaixa.ItemLinks.Add(this.mnuFinSangriaCaixa);
            this.rpgCaixa.ItemLinks.Add(this.mnuFinReforcoCaixa);
            this.rpgCaixa.Name = "rpgCaixa";
            this.rpgCaixa.Text = "CAIXA";
            // 
            // mnuFinFecharHistoricoCaixa
            // 
            this.mnuFinFecharHistoricoCaixa.Caption = "Fechar / Histórico Meu Caixa";
            this.mnuFinFecharHistoricoCaixa.Id = 4;
            this.mnuFinFecharHistoricoCaixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFinFecharHistoricoCaixa.ImageOptions.LargeImage")));
            this.mnuFinFecharHistoricoCaixa.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control))))); 
            this.mnuFinFecharHistoricoCaixa.Name = "mnuFinFecharHistoricoCaixa";
            this.mnuFinFecharHistoricoCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinFecharHistoricoCaixa_ItemClick);
            // 
            // mnuFinSangriaCaixa
            // 
            this.mnuFinSangriaCaixa.Caption = "Sangria Caixa\r\n";
            this.mnuFinSangriaCaixa.Id = 133;
            this.mnuFinSangriaCaixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFinSangriaCaixa.ImageOptions.LargeImage")));
            this.mnuFinSangriaCaixa.Name = "mnuFinSangriaCaixa";
            this.mnuFinSangriaCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinSangriaCaixa_ItemClick);
            // 
            // mnuFinReforcoCaixa
            // 
            this.mnuFinReforcoCaixa.Caption = "Reforço Caixa\r\n";
            this.mnuFinReforcoCaixa.Id = 134;
            this.mnuFinReforcoCaixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFinReforcoCaixa.ImageOptions.LargeImage")));
            this.mnuFinReforcoCaixa.Name = "mnuFinReforcoCaixa";
            this.mnuFinReforcoCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinReporCaixa_ItemClick);
            // 
            // rpgContas
            // 
            this.rpgContas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgContas.ItemLinks.Add(this.mnuFinContasReceber);
            this.rpgContas.ItemLinks.Add(this.mnuFinContasPagar);
            this.rpgContas.Name = "rpgContas";
            this.rpgContas.Text = "CONTAS A RECEBER / PAGAR";
            // 
            // rpgNotas
            // 
            this.rpgNotas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgNotas.ItemLinks.Add(this.mnuNotasFiscais);
            this.rpgNotas.Name = "rpgNotas";
            this.rpgNotas.Text = "NOTAS FISCAIS";
            // 
            // mnuNotasFiscais
            // 
            this.mnuNotasFiscais.Caption = "Notas Fiscais";
            this.mnuNotasFiscais.Id = 127;
            this.mnuNotasFiscais.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuNotasFiscais.ImageOptions.LargeImage")));
            this.mnuNotasFiscais.LargeWidth = 100;
            this.mnuNotasFiscais.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinNotasFiscais),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinEntradaNota)});
            this.mnuNotasFiscais.Name = "mnuNotasFiscais";
            // 
            // btnFinEntradaNota
            // 
            this.btnFinEntradaNota.Caption = "Entrada de Notas";
            this.btnFinEntradaNota.Id = 128;
            this.btnFinEntradaNota.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFinEntradaNota.ImageOptions.Image")));
            this.btnFinEntradaNota.Name = "btnFinEntradaNota";
            this.btnFinEntradaNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinEntradaNota_ItemClick);
            // 
            // rpgMovimentacao
            // 
            this.rpgMovimentacao.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgMovimentacao.ItemLinks.Add(this.mnuMovimentação);
            this.rpgMovimentacao.Name = "rpgMovimentacao";
            this.rpgMovimentacao.Text = "MOVIMENTAÇÃO";
            // 
            // mnuMovimentação
            // 
            this.mnuMovimentação.Caption = "Movimentação\r\n";
            this.mnuMovimentação.Id = 158;
            this.mnuMovimentação.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuMovimentação.ImageOptions.LargeImage")));
            this.mnuMovimentação.LargeWidth = 100;
            this.mnuMovimentação.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFinLiquidacaoDebitoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFinCreditoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFinMovimentacaoCaixaBanco)});
            this.mnuMovimentação.Name = "mnuMovimentação";
            // 
            // mnuFinLiquidacaoDebitoCliente
            // 
            this.mnuFinLiquidacaoDebitoCliente.Caption = "Liquidação Débito Cliente\r\n";
            this.mnuFinLiquidacaoDebitoCliente.Id = 129;
            this.mnuFinLiquidacaoDebitoCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuFinLiquidacaoDebitoCliente.ImageOptions.Image")));
            this.mnuFinLiquidacaoDebitoCliente.Name = "mnuFinLiquidacaoDebitoCliente";
            this.mnuFinLiquidacaoDebitoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinLiquidacaoDebitoCliente_ItemClick);
            // 
            // mnuFinCreditoCliente
            // 
            this.mnuFinCreditoCliente.Caption = "Crédito de Cliente";
            this.mnuFinCreditoCliente.Id = 130;
            this.mnuFinCreditoCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuFinCreditoCliente.ImageOptions.Image")));
            this.mnuFinCreditoCliente.Name = "mnuFinCreditoCliente";
            this.mnuFinCreditoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinCreditoCliente_ItemClick);
            // 
            // mnuFinMovimentacaoCaixaBanco
            // 
            this.mnuFinMovimentacaoCaixaBanco.Caption = "Movimentação Caixa Banco";
            this.mnuFinMovimentacaoCaixaBanco.Id = 131;
            this.mnuFinMovimentacaoCaixaBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnuFinMovimentacaoCaixaBanco.ImageOptions.Image")));
            this.mnuFinMovimentacaoCaixaBanco.Name = "mnuFinMovimentacaoCaixaBanco";
            this.mnuFinMovimentacaoCaixaBanco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFinMovimentacaoCaixaBanco_ItemClick);
            // 
            // rpRelatorio
            // 
            this.rpRelatorio.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.rpRelatorio.Appearance.Options.UseFont = true;
            this.rpRelatorio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup12,
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15});
            this.rpRelatorio.Name = "rpRelatorio";
            this.rpRelatorio.Text = "RELATÓRIOS";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup7.ItemLinks.Add(this.mnuRelCadastro);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "CADASTRO";
            // 
            // mnuRelCadastro
            // 
            this.mnuRelCadastro.Caption = "Cadastro\r\n";
            this.mnuRelCadastro.Id = 136;
            this.mnuRelCadastro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuRelCadastro.ImageOptions.LargeImage")));
            this.mnuRelCadastro.LargeWidth = 100;
            this.mnuRelCadastro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelClientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelProdutos)});
            this.mnuRelCadastro.Name = "mnuRelCadastro";
            // 
            // btnRelClientes
            // 
            this.btnRelClientes.Caption = "Clientes";
            this.btnRelClientes.Id = 137;
            this.btnRelClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelClientes.ImageOptions.Image")));
            this.btnRelClientes.Name = "btnRelClientes";
            this.btnRelClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelClientes_ItemClick);
            // 
            // btnRelProdutos
            // 
            this.btnRelProdutos.Caption = "Produtos";
            this.btnRelProdutos.Id = 138;
            this.btnRelProdutos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelProdutos.ImageOptions.Image")));
            this.btnRelProdutos.Name = "btnRelProdutos";
            this.btnRelProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelProdutos_ItemClick);
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup12.ItemLinks.Add(this.mnuRelEstoque);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "ESTOQUE";
            // 
            // mnuRelEstoque
            // 
            this.mnuRelEstoque.Caption = "Estoque\r\n";
            this.mnuRelEstoque.Id = 139;
            this.mnuRelEstoque.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuRelEstoque.ImageOptions.LargeImage")));
            this.mnuRelEstoque.LargeWidth = 100;
            this.mnuRelEstoque.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelEstoqueAtual),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelEstoqueDetalhado),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelEstoqueValidadeProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelEstoqueDetalhadoPVendaPCusto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelDetalhadoProdutosFornecedor)});
            this.mnuRelEstoque.Name = "mnuRelEstoque";
            // 
            // btnRelEstoqueAtual
            // 
            this.btnRelEstoqueAtual.Caption = "Estoque Atual";
            this.btnRelEstoqueAtual.Id = 140;
            this.btnRelEstoqueAtual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelEstoqueAtual.ImageOptions.Image")));
            this.btnRelEstoqueAtual.Name = "btnRelEstoqueAtual";
            this.btnRelEstoqueAtual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelEstoqueAtual_ItemClick);
            // 
            // btnRelEstoqueDetalhado
            // 
            this.btnRelEstoqueDetalhado.Caption = "Estoque Detalhado";
            this.btnRelEstoqueDetalhado.Id = 141;
            this.btnRelEstoqueDetalhado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelEstoqueDetalhado.ImageOptions.Image")));
            this.btnRelEstoqueDetalhado.Name = "btnRelEstoqueDetalhado";
            this.btnRelEstoqueDetalhado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelEstoqueDetalhado_ItemClick);
            // 
            // btnRelEstoqueValidadeProduto
            // 
            this.btnRelEstoqueValidadeProduto.Caption = "Relatório de Validade dos Produtos";
            this.btnRelEstoqueValidadeProduto.Id = 181;
            this.btnRelEstoqueValidadeProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelEstoqueValidadeProduto.ImageOptions.Image")));
            this.btnRelEstoqueValidadeProduto.Name = "btnRelEstoqueValidadeProduto";
            this.btnRelEstoqueValidadeProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelEstoqueValidadeProduto_ItemClick);
            // 
            // btnRelEstoqueDetalhadoPVendaPCusto
            // 
            this.btnRelEstoqueDetalhadoPVendaPCusto.Caption = "Detalhado Venda e  Custo";
            this.btnRelEstoqueDetalhadoPVendaPCusto.Id = 179;
            this.btnRelEstoqueDetalhadoPVendaPCusto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelEstoqueDetalhadoPVendaPCusto.ImageOptions.Image")));
            this.btnRelEstoqueDetalhadoPVendaPCusto.Name = "btnRelEstoqueDetalhadoPVendaPCusto";
            this.btnRelEstoqueDetalhadoPVendaPCusto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelEstoqueDetalhadoPVendaPCusto_ItemClick);
            // 
            // btnRelDetalhadoProdutosFornecedor
            // 
            this.btnRelDetalhadoProdutosFornecedor.Caption = "Detalhado Produtos por Fornecedor";
            this.btnRelDetalhadoProdutosFornecedor.Id = 180;
            this.btnRelDetalhadoProdutosFornecedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelDetalhadoProdutosFornecedor.ImageOptions.Image")));
            this.btnRelDetalhadoProdutosFornecedor.Name = "btnRelDetalhadoProdutosFornecedor";
            this.btnRelDetalhadoProdutosFornecedor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelDetalhadoProdutosFornecedor_ItemClick);
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup13.ItemLinks.Add(this.mnuVendas);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "VENDAS";
            // 
            // mnuVendas
            // 
            this.mnuVendas.Caption = "Vendas\r\n";
            this.mnuVendas.Id = 143;
            this.mnuVendas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuVendas.ImageOptions.LargeImage")));
            this.mnuVendas.LargeWidth = 100;
            this.mnuVendas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendasGerais),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendaPeriodos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendasUsuario),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendaProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendaProdutosAnalítica),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendaComplementos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelVendaDelivery)});
            this.mnuVendas.Name = "mnuVendas";
            // 
            // btnRelVendasGerais
            // 
            this.btnRelVendasGerais.Caption = "Vendas Gerais";
            this.btnRelVendasGerais.Id = 144;
            this.btnRelVendasGerais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendasGerais.ImageOptions.Image")));
            this.btnRelVendasGerais.Name = "btnRelVendasGerais";
            this.btnRelVendasGerais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendasGerais_ItemClick);
            // 
            // btnRelVendaPeriodos
            // 
            this.btnRelVendaPeriodos.Caption = "Venda por Períodos";
            this.btnRelVendaPeriodos.Id = 145;
            this.btnRelVendaPeriodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendaPeriodos.ImageOptions.Image")));
            this.btnRelVendaPeriodos.Name = "btnRelVendaPeriodos";
            this.btnRelVendaPeriodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendaPeriodos_ItemClick);
            // 
            // btnRelVendasUsuario
            // 
            this.btnRelVendasUsuario.Caption = "Vendas por Usuário";
            this.btnRelVendasUsuario.Id = 146;
            this.btnRelVendasUsuario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendasUsuario.ImageOptions.Image")));
            this.btnRelVendasUsuario.Name = "btnRelVendasUsuario";
            this.btnRelVendasUsuario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendasUsuario_ItemClick);
            // 
            // btnRelVendaProdutos
            // 
            this.btnRelVendaProdutos.Caption = "Venda por Produtos";
            this.btnRelVendaProdutos.Id = 147;
            this.btnRelVendaProdutos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendaProdutos.ImageOptions.Image")));
            this.btnRelVendaProdutos.Name = "btnRelVendaProdutos";
            this.btnRelVendaProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendaProdutos_ItemClick);
            // 
            // btnRelVendaProdutosAnalítica
            // 
            this.btnRelVendaProdutosAnalítica.Caption = "Venda Produtos Analítica";
            this.btnRelVendaProdutosAnalítica.Id = 148;
            this.btnRelVendaProdutosAnalítica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendaProdutosAnalítica.ImageOptions.Image")));
            this.btnRelVendaProdutosAnalítica.Name = "btnRelVendaProdutosAnalítica";
            this.btnRelVendaProdutosAnalítica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendaProdutosAnalítica_ItemClick);
            // 
            // btnRelVendaComplementos
            // 
            this.btnRelVendaComplementos.Caption = "Venda de Complementos";
            this.btnRelVendaComplementos.Id = 149;
            this.btnRelVendaComplementos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendaComplementos.ImageOptions.Image")));
            this.btnRelVendaComplementos.Name = "btnRelVendaComplementos";
            this.btnRelVendaComplementos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendaComplementos_ItemClick);
            // 
            // btnRelVendaDelivery
            // 
            this.btnRelVendaDelivery.Caption = "Venda Delivery";
            this.btnRelVendaDelivery.Id = 150;
            this.btnRelVendaDelivery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelVendaDelivery.ImageOptions.Image")));
            this.btnRelVendaDelivery.Name = "btnRelVendaDelivery";
            this.btnRelVendaDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelVendaDelivery_ItemClick);
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup14.ItemLinks.Add(this.mnuFinanceiro);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "FINANCEIRO";
            // 
            // mnuFinanceiro
            // 
            this.mnuFinanceiro.Caption = "Financeiro\r\n";
            this.mnuFinanceiro.Id = 151;
            this.mnuFinanceiro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFinanceiro.ImageOptions.LargeImage")));
            this.mnuFinanceiro.LargeWidth = 100;
            this.mnuFinanceiro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelContasPagarReceber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelLiquidacoesClientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelFechamentoCaixas)});
            this.mnuFinanceiro.Name = "mnuFinanceiro";
            // 
            // btnRelContasPagarReceber
            // 
            this.btnRelContasPagarReceber.Caption = "Contas a Pagar / Receber";
            this.btnRelContasPagarReceber.Id = 152;
            this.btnRelContasPagarReceber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelContasPagarReceber.ImageOptions.Image")));
            this.btnRelContasPagarReceber.Name = "btnRelContasPagarReceber";
            this.btnRelContasPagarReceber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelContasPagarReceber_ItemClick);
            // 
            // btnRelLiquidacoesClientes
            // 
            this.btnRelLiquidacoesClientes.Caption = "Liquidações Clientes";
            this.btnRelLiquidacoesClientes.Id = 153;
            this.btnRelLiquidacoesClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelLiquidacoesClientes.ImageOptions.Image")));
            this.btnRelLiquidacoesClientes.Name = "btnRelLiquidacoesClientes";
            this.btnRelLiquidacoesClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelLiquidacoesClientes_ItemClick);
            // 
            // btnRelFechamentoCaixas
            // 
            this.btnRelFechamentoCaixas.Caption = "Fechamento de Caixas";
            this.btnRelFechamentoCaixas.Id = 154;
            this.btnRelFechamentoCaixas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelFechamentoCaixas.ImageOptions.Image")));
            this.btnRelFechamentoCaixas.Name = "btnRelFechamentoCaixas";
            this.btnRelFechamentoCaixas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelFechamentoCaixas_ItemClick);
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup15.ItemLinks.Add(this.barSubItem15);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "OUTROS";
            // 
            // barSubItem15
            // 
            this.barSubItem15.Caption = "Outros\r\n";
            this.barSubItem15.Id = 155;
            this.barSubItem15.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem15.ImageOptions.LargeImage")));
            this.barSubItem15.LargeWidth = 100;
            this.barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelAuditoria),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRelItensCancelados)});
            this.barSubItem15.Name = "barSubItem15";
            // 
            // btnRelAuditoria
            // 
            this.btnRelAuditoria.Caption = "Auditória";
            this.btnRelAuditoria.Id = 156;
            this.btnRelAuditoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelAuditoria.ImageOptions.Image")));
            this.btnRelAuditoria.Name = "btnRelAuditoria";
            this.btnRelAuditoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelAuditoria_ItemClick);
            // 
            // btnRelItensCancelados
            // 
            this.btnRelItensCancelados.Caption = "Itens Cancelados";
            this.btnRelItensCancelados.Id = 157;
            this.btnRelItensCancelados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelItensCancelados.ImageOptions.Image")));
            this.btnRelItensCancelados.Name = "btnRelItensCancelados";
            this.btnRelItensCancelados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelItensCancelados_ItemClick);
            // 
            // rpConfiguracao
            // 
            this.rpConfiguracao.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.rpConfiguracao.Appearance.Options.UseFont = true;
            this.rpConfiguracao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupLoja,
            this.ribbonPageGroupLog,
            this.ribbonPageGroup5,
            this.ribbonPageGroupAjuda});
            this.rpConfiguracao.Name = "rpConfiguracao";
            this.rpConfiguracao.Text = "CONFIGURAÇÕES";
            // 
            // pageGroupLoja
            // 
            this.pageGroupLoja.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.pageGroupLoja.ItemLinks.Add(this.mnuConModulosVenda);
            this.pageGroupLoja.ItemLinks.Add(this.mnuConParametrosVenda);
            this.pageGroupLoja.ItemLinks.Add(this.mnuConPainelSenha);
            this.pageGroupLoja.Name = "pageGroupLoja";
            this.pageGroupLoja.Text = "CONFIGURAÇÃOS";
            // 
            // mnuConModulosVenda
            // 
            this.mnuConModulosVenda.Caption = "Modulos Venda\r\n";
            this.mnuConModulosVenda.Id = 21;
            this.mnuConModulosVenda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuConModulosVenda.ImageOptions.LargeImage")));
            this.mnuConModulosVenda.Name = "mnuConModulosVenda";
            this.mnuConModulosVenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConModulosVenda_ItemClick);
            // 
            // mnuConPainelSenha
            // 
            this.mnuConPainelSenha.Caption = "Painel de Senha\r\n";
            this.mnuConPainelSenha.Id = 135;
            this.mnuConPainelSenha.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuConPainelSenha.ImageOptions.LargeImage")));
            this.mnuConPainelSenha.Name = "mnuConPainelSenha";
            this.mnuConPainelSenha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConPainelSenha_ItemClick);
            // 
            // ribbonPageGroupLog
            // 
            this.ribbonPageGroupLog.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupLog.ItemLinks.Add(this.mnuAcessoServidor);
            this.ribbonPageGroupLog.ItemLinks.Add(this.mnuBackup);
            this.ribbonPageGroupLog.ItemLinks.Add(this.mnuLog);
            this.ribbonPageGroupLog.Name = "ribbonPageGroupLog";
            this.ribbonPageGroupLog.Visible = false;
            // 
            // mnuAcessoServidor
            // 
            this.mnuAcessoServidor.Id = 18;
            this.mnuAcessoServidor.Name = "mnuAcessoServidor";
            // 
            // mnuBackup
            // 
            this.mnuBackup.Id = 19;
            this.mnuBackup.Name = "mnuBackup";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.mnuRegistrar);
            this.ribbonPageGroup5.ItemLinks.Add(this.mnuAlterarChave);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Visible = false;
            // 
            // mnuRegistrar
            // 
            this.mnuRegistrar.Id = 16;
            this.mnuRegistrar.Name = "mnuRegistrar";
            // 
            // mnuAlterarChave
            // 
            this.mnuAlterarChave.Id = 17;
            this.mnuAlterarChave.Name = "mnuAlterarChave";
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "barSubItem12";
            this.barSubItem12.Id = 142;
            this.barSubItem12.Name = "barSubItem12";
            // 
            // infoDiasMesAno
            // 
            this.infoDiasMesAno.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.infoDiasMesAno.Caption = "Data: 00/00/0000";
            this.infoDiasMesAno.Id = 68;
            this.infoDiasMesAno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoDiasMesAno.ImageOptions.Image")));
            this.infoDiasMesAno.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("infoDiasMesAno.ImageOptions.LargeImage")));
            this.infoDiasMesAno.Name = "infoDiasMesAno";
            this.infoDiasMesAno.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // gouAmbiente
            // 
            this.gouAmbiente.Caption = "Ambientes";
            this.gouAmbiente.Name = "gouAmbiente";
            this.gouAmbiente.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "Ambientes";
            this.gouAmbiente.Tile.Elements.Add(tileItemElement1);
            this.gouAmbiente.Tile.Name = "tileBarItem9";
            // 
            // gouMesas
            // 
            this.gouMesas.Caption = "Mesas";
            this.gouMesas.Name = "gouMesas";
            this.gouMesas.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Mesas";
            this.gouMesas.Tile.Elements.Add(tileItemElement2);
            this.gouMesas.Tile.Name = "tileBarItem10";
            // 
            // tileNavSubItem12
            // 
            this.tileNavSubItem12.Caption = "tileNavSubItem12";
            this.tileNavSubItem12.Name = "tileNavSubItem12";
            this.tileNavSubItem12.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavSubItem12";
            this.tileNavSubItem12.Tile.Elements.Add(tileItemElement3);
            this.tileNavSubItem12.Tile.Name = "tileBarItem7";
            // 
            // MenuPrincipal
            // 
            this.MenuPrincipal.AllowDrag = false;
            this.MenuPrincipal.AllowItemHover = true;
            this.MenuPrincipal.BackColor = System.Drawing.Color.DimGray;
            this.MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg00;
            this.MenuPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuPrincipal.Cursor = System.Windows.Forms.Cursors.Default;
            this.MenuPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuPrincipal.Groups.Add(this.GroupGourmet01);
            this.MenuPrincipal.Groups.Add(this.GroupGourmet02);
            this.MenuPrincipal.ItemSize = 80;
            this.MenuPrincipal.Location = new System.Drawing.Point(0, 137);
            this.MenuPrincipal.MaxId = 52;
            this.MenuPrincipal.Name = "MenuPrincipal";
            this.MenuPrincipal.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.MenuPrincipal.Size = new System.Drawing.Size(1008, 568);
            this.MenuPrincipal.TabIndex = 30;
            this.MenuPrincipal.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            this.MenuPrincipal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuPrincipal_MouseMove);
            // 
            // GroupGourmet01
            // 
            this.GroupGourmet01.Items.Add(this.btnTilCadProdutos);
            this.GroupGourmet01.Items.Add(this.btnTilCadclifor);
            this.GroupGourmet01.Items.Add(this.btnTilMenuImpressoraGaveta);
            this.GroupGourmet01.Name = "GroupGourmet01";
            // 
            // btnTilCadProdutos
            // 
            this.btnTilCadProdutos.AppearanceItem.Normal.BackColor = System.Drawing.Color.LightBlue;
            this.btnTilCadProdutos.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightBlue;
            this.btnTilCadProdutos.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTilCadProdutos.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement4.ImageOptions.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement4.Text = "Cadastro Produto";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement5.ImageOptions.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement5.Text = "Cadastro Produto";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilCadProdutos.Elements.Add(tileItemElement4);
            this.btnTilCadProdutos.Elements.Add(tileItemElement5);
            tileItemFrame1.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
            tileItemElement6.ImageOptions.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement6.Text = "Cadastro Produto";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame1.Elements.Add(tileItemElement6);
            tileItemFrame1.Elements.Add(tileItemElement6);
            tileItemFrame1.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            tileItemElement7.ImageOptions.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement7.Text = "Cadastro Produto";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame2.Elements.Add(tileItemElement7);
            tileItemFrame2.Elements.Add(tileItemElement7);
            tileItemFrame2.Image = global::PeltaVo.Properties.Resources.burger_64x64;
            this.btnTilCadProdutos.Frames.Add(tileItemFrame1);
            this.btnTilCadProdutos.Frames.Add(tileItemFrame2);
            this.btnTilCadProdutos.Id = 5;
            this.btnTilCadProdutos.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilCadProdutos.Name = "btnTilCadProdutos";
            // 
            // btnTilCadclifor
            // 
            this.btnTilCadclifor.AppearanceItem.Normal.BackColor = System.Drawing.Color.Gold;
            this.btnTilCadclifor.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gold;
            this.btnTilCadclifor.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTilCadclifor.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement8.ImageOptions.Image = global::PeltaVo.Properties.Resources.people_64x64;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement8.Text = "Cadastro de Clifor";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement9.ImageOptions.Image = global::PeltaVo.Properties.Resources.people_64x64;
            tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement9.Text = "Cadastro de Clifor";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilCadclifor.Elements.Add(tileItemElement8);
            this.btnTilCadclifor.Elements.Add(tileItemElement9);
            tileItemFrame3.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.Fade;
            tileItemElement10.ImageOptions.Image = global::PeltaVo.Properties.Resources.people_64x64;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement10.Text = "Cadastro de Clifor";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame3.Elements.Add(tileItemElement10);
            tileItemFrame3.Elements.Add(tileItemElement10);
            tileItemFrame3.Image = global::PeltaVo.Properties.Resources.people_64x64;
            tileItemFrame3.Interval = 2000;
            tileItemElement11.ImageOptions.Image = global::PeltaVo.Properties.Resources.people_64x64;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement11.Text = "Cadastro de Clifor";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame4.Elements.Add(tileItemElement11);
            tileItemFrame4.Elements.Add(tileItemElement11);
            tileItemFrame4.Image = global::PeltaVo.Properties.Resources.people_64x64;
            tileItemFrame4.Interval = 2000;
            this.btnTilCadclifor.Frames.Add(tileItemFrame3);
            this.btnTilCadclifor.Frames.Add(tileItemFrame4);
            this.btnTilCadclifor.Id = 7;
            this.btnTilCadclifor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilCadclifor.Name = "btnTilCadclifor";
            // 
            // btnTilMenuImpressoraGaveta
            // 
            tileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileItemElement12.Text = "Menu";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilMenuImpressoraGaveta.Elements.Add(tileItemElement12);
            tileItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileItemElement13.Text = "Menu";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame5.Elements.Add(tileItemElement13);
            tileItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileItemElement14.Text = "Menu";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame6.Elements.Add(tileItemElement14);
            this.btnTilMenuImpressoraGaveta.Frames.Add(tileItemFrame5);
            this.btnTilMenuImpressoraGaveta.Frames.Add(tileItemFrame6);
            this.btnTilMenuImpressoraGaveta.Id = 22;
            this.btnTilMenuImpressoraGaveta.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilMenuImpressoraGaveta.Name = "btnTilMenuImpressoraGaveta";
            // 
            // GroupGourmet02
            // 
            this.GroupGourmet02.Items.Add(this.btnTilVendaDireta);
            this.GroupGourmet02.Items.Add(this.btnTilDelivery);
            this.GroupGourmet02.Items.Add(this.btnTilMapaMesa);
            this.GroupGourmet02.Items.Add(this.btnTilAbrirCartao);
            this.GroupGourmet02.Items.Add(this.btnTilVendaBarMesa);
            this.GroupGourmet02.Items.Add(this.btnTilVendaBarCartao);
            this.GroupGourmet02.Items.Add(this.btnTilVendaCartao);
            this.GroupGourmet02.Name = "GroupGourmet02";
            // 
            // btnTilVendaDireta
            // 
            this.btnTilVendaDireta.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkOrange;
            this.btnTilVendaDireta.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkOrange;
            this.btnTilVendaDireta.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTilVendaDireta.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnTilVendaDireta.CurrentFrameIndex = 1;
            tileItemElement15.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement15.Text = "Venda Direta";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilVendaDireta.Elements.Add(tileItemElement15);
            tileItemFrame7.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            tileItemElement16.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement16.Text = "Venda Direta";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame7.Elements.Add(tileItemElement16);
            tileItemFrame7.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemFrame7.Interval = 3500;
            tileItemElement17.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement17.Text = "Venda Direta";
            tileItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame8.Elements.Add(tileItemElement17);
            tileItemFrame8.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemFrame8.Interval = 3500;
            this.btnTilVendaDireta.Frames.Add(tileItemFrame7);
            this.btnTilVendaDireta.Frames.Add(tileItemFrame8);
            this.btnTilVendaDireta.Id = 8;
            this.btnTilVendaDireta.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilVendaDireta.Name = "btnTilVendaDireta";
            // 
            // btnTilDelivery
            // 
            tileItemElement18.ImageOptions.Image = global::PeltaVo.Properties.Resources.delivery___64x;
            tileItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement18.Text = "Delivery";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilDelivery.Elements.Add(tileItemElement18);
            tileItemFrame9.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            tileItemElement19.ImageOptions.Image = global::PeltaVo.Properties.Resources.delivery___64x;
            tileItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement19.Text = "Delivery";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame9.Elements.Add(tileItemElement19);
            tileItemFrame9.Image = global::PeltaVo.Properties.Resources.delivery___64x;
            tileItemElement20.ImageOptions.Image = global::PeltaVo.Properties.Resources.delivery___64x;
            tileItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement20.Text = "Delivery";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame10.Elements.Add(tileItemElement20);
            tileItemFrame10.Image = global::PeltaVo.Properties.Resources.delivery___64x;
            this.btnTilDelivery.Frames.Add(tileItemFrame9);
            this.btnTilDelivery.Frames.Add(tileItemFrame10);
            this.btnTilDelivery.Id = 10;
            this.btnTilDelivery.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilDelivery.Name = "btnTilDelivery";
            // 
            // btnTilMapaMesa
            // 
            this.btnTilMapaMesa.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.btnTilMapaMesa.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkRed;
            this.btnTilMapaMesa.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTilMapaMesa.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement21.ImageOptions.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement21.Text = "Mapa de Mesas";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilMapaMesa.Elements.Add(tileItemElement21);
            tileItemFrame11.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollLeft;
            tileItemElement22.ImageOptions.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement22.Text = "Mapa de Mesas";
            tileItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame11.Elements.Add(tileItemElement22);
            tileItemFrame11.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemFrame11.Interval = 3000;
            tileItemElement23.ImageOptions.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement23.Text = "Mapa de Mesas";
            tileItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame12.Elements.Add(tileItemElement23);
            tileItemFrame12.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemFrame12.Interval = 3000;
            this.btnTilMapaMesa.Frames.Add(tileItemFrame11);
            this.btnTilMapaMesa.Frames.Add(tileItemFrame12);
            this.btnTilMapaMesa.Id = 6;
            this.btnTilMapaMesa.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilMapaMesa.Name = "btnTilMapaMesa";
            // 
            // btnTilAbrirCartao
            // 
            this.btnTilAbrirCartao.AppearanceItem.Normal.BackColor = System.Drawing.Color.Silver;
            this.btnTilAbrirCartao.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTilAbrirCartao.CurrentFrameIndex = 1;
            tileItemElement24.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement24.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement24.Text = "Abrir Cartão";
            tileItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilAbrirCartao.Elements.Add(tileItemElement24);
            tileItemFrame13.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
            tileItemElement25.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement25.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement25.Text = "Abrir Cartão";
            tileItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame13.Elements.Add(tileItemElement25);
            tileItemFrame13.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemFrame13.Interval = 4000;
            tileItemElement26.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement26.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement26.Text = "Abrir Cartão";
            tileItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame14.Elements.Add(tileItemElement26);
            tileItemFrame14.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemFrame14.Interval = 4500;
            this.btnTilAbrirCartao.Frames.Add(tileItemFrame13);
            this.btnTilAbrirCartao.Frames.Add(tileItemFrame14);
            this.btnTilAbrirCartao.Id = 18;
            this.btnTilAbrirCartao.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilAbrirCartao.Name = "btnTilAbrirCartao";
            // 
            // btnTilVendaBarMesa
            // 
            tileItemElement27.ImageOptions.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemElement27.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement27.Text = "Venda Bar Mesa";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilVendaBarMesa.Elements.Add(tileItemElement27);
            tileItemFrame15.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollLeft;
            tileItemElement28.ImageOptions.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemElement28.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement28.Text = "Venda Bar Mesa";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame15.Elements.Add(tileItemElement28);
            tileItemFrame15.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemFrame15.Interval = 4000;
            tileItemElement29.ImageOptions.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemElement29.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement29.Text = "Venda Bar Mesa";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame16.Elements.Add(tileItemElement29);
            tileItemFrame16.Image = global::PeltaVo.Properties.Resources.mapa_de_mesas_64x64;
            tileItemFrame16.Interval = 4500;
            this.btnTilVendaBarMesa.Frames.Add(tileItemFrame15);
            this.btnTilVendaBarMesa.Frames.Add(tileItemFrame16);
            this.btnTilVendaBarMesa.Id = 21;
            this.btnTilVendaBarMesa.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilVendaBarMesa.Name = "btnTilVendaBarMesa";
            // 
            // btnTilVendaBarCartao
            // 
            tileItemElement30.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement30.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement30.Text = "Venda Bar Cartão ou Comanda";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilVendaBarCartao.Elements.Add(tileItemElement30);
            tileItemFrame17.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.RandomSegmentedFade;
            tileItemElement31.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement31.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement31.Text = "Venda Bar Cartão ou Comanda";
            tileItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame17.Elements.Add(tileItemElement31);
            tileItemFrame17.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemFrame17.Interval = 4000;
            tileItemElement32.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement32.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement32.Text = "Venda Bar Cartão ou Comanda";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame18.Elements.Add(tileItemElement32);
            tileItemFrame18.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemFrame18.Interval = 4500;
            this.btnTilVendaBarCartao.Frames.Add(tileItemFrame17);
            this.btnTilVendaBarCartao.Frames.Add(tileItemFrame18);
            this.btnTilVendaBarCartao.Id = 19;
            this.btnTilVendaBarCartao.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilVendaBarCartao.Name = "btnTilVendaBarCartao";
            // 
            // btnTilVendaCartao
            // 
            this.btnTilVendaCartao.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnTilVendaCartao.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnTilVendaCartao.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnTilVendaCartao.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement33.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement33.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement33.Text = "Venda Cartão ou Comanda";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.btnTilVendaCartao.Elements.Add(tileItemElement33);
            tileItemFrame19.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
            tileItemElement34.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement34.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement34.Text = "Venda Cartão ou Comanda";
            tileItemElement34.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame19.Elements.Add(tileItemElement34);
            tileItemFrame19.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemFrame19.Interval = 4000;
            tileItemElement35.ImageOptions.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemElement35.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement35.Text = "Venda Cartão ou Comanda";
            tileItemElement35.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame20.Elements.Add(tileItemElement35);
            tileItemFrame20.Image = global::PeltaVo.Properties.Resources.cartao_64x64;
            tileItemFrame20.Interval = 4500;
            this.btnTilVendaCartao.Frames.Add(tileItemFrame19);
            this.btnTilVendaCartao.Frames.Add(tileItemFrame20);
            this.btnTilVendaCartao.Id = 9;
            this.btnTilVendaCartao.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnTilVendaCartao.Name = "btnTilVendaCartao";
            // 
            // finCondicaoPgto
            // 
            this.finCondicaoPgto.Caption = "Condição de Pagamento";
            this.finCondicaoPgto.Name = "finCondicaoPgto";
            this.finCondicaoPgto.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement36.Text = "Condição de Pagamento";
            this.finCondicaoPgto.Tile.Elements.Add(tileItemElement36);
            this.finCondicaoPgto.Tile.Name = "tileBarItem7";
            // 
            // tileNavItem7
            // 
            this.tileNavItem7.Caption = "tileNavItem7";
            this.tileNavItem7.Name = "tileNavItem7";
            this.tileNavItem7.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement37.Text = "Estoque";
            this.tileNavItem7.Tile.Elements.Add(tileItemElement37);
            this.tileNavItem7.Tile.Name = "tileBarItem2";
            // 
            // tileNavCategory1
            // 
            this.tileNavCategory1.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory1.Name = "tileNavCategory1";
            this.tileNavCategory1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavCategory1.Tile.Elements.Add(tileItemElement38);
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement39.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement39);
            this.tileNavItem3.Tile.Name = "tileBarItem23";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement40.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement40);
            this.tileNavItem4.Tile.Name = "tileBarItem24";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement41.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement41);
            this.tileNavItem5.Tile.Name = "tileBarItem25";
            // 
            // barMenuPrincipal
            // 
            this.barMenuPrincipal.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainmenu});
            this.barMenuPrincipal.DockControls.Add(this.barDockControl1);
            this.barMenuPrincipal.DockControls.Add(this.barDockControl2);
            this.barMenuPrincipal.DockControls.Add(this.barDockControl3);
            this.barMenuPrincipal.DockControls.Add(this.barDockControl4);
            this.barMenuPrincipal.Form = this;
            this.barMenuPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.infoDiasMesAno,
            this.infoDias,
            this.infoServidor,
            this.infoBanco,
            this.infoUsuario,
            this.infoCertificado});
            this.barMenuPrincipal.MaxItemId = 1;
            // 
            // mainmenu
            // 
            this.mainmenu.BarName = "Main menu";
            this.mainmenu.DockCol = 0;
            this.mainmenu.DockRow = 0;
            this.mainmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mainmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.infoServidor, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.infoBanco, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.infoUsuario, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.infoDias, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.infoDiasMesAno, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.infoCertificado, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.mainmenu.OptionsBar.AllowQuickCustomization = false;
            this.mainmenu.OptionsBar.DrawBorder = false;
            this.mainmenu.OptionsBar.DrawDragBorder = false;
            this.mainmenu.OptionsBar.UseWholeRow = true;
            this.mainmenu.Text = "Main menu";
            // 
            // infoServidor
            // 
            this.infoServidor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.infoServidor.Caption = "Servidor: ";
            this.infoServidor.Id = 64;
            this.infoServidor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoServidor.ImageOptions.Image")));
            this.infoServidor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("infoServidor.ImageOptions.LargeImage")));
            this.infoServidor.Name = "infoServidor";
            this.infoServidor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // infoBanco
            // 
            this.infoBanco.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.infoBanco.Caption = "Banco: ";
            this.infoBanco.Id = 65;
            this.infoBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoBanco.ImageOptions.Image")));
            this.infoBanco.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("infoBanco.ImageOptions.LargeImage")));
            this.infoBanco.Name = "infoBanco";
            this.infoBanco.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // infoUsuario
            // 
            this.infoUsuario.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.infoUsuario.Caption = "Usuário: ";
            this.infoUsuario.Id = 66;
            this.infoUsuario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoUsuario.ImageOptions.Image")));
            this.infoUsuario.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("infoUsuario.ImageOptions.LargeImage")));
            this.infoUsuario.Name = "infoUsuario";
            this.infoUsuario.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // infoDias
            // 
            this.infoDias.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.infoDias.Caption = "Dias: 0";
            this.infoDias.Id = 64;
            this.infoDias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoDias.ImageOptions.Image")));
            this.infoDias.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("infoDias.ImageOptions.LargeImage")));
            this.infoDias.Name = "infoDias";
            this.infoDias.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.infoDias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.infoDias_ItemClick);
            // 
            // infoCertificado
            // 
            this.infoCertificado.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.infoCertificado.Caption = "Validade: 00/00/0000 00:00:00";
            this.infoCertificado.Id = 0;
            this.infoCertificado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoCertificado.ImageOptions.Image")));
            this.infoCertificado.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("infoCertificado.ImageOptions.LargeImage")));
            this.infoCertificado.Name = "infoCertificado";
            this.infoCertificado.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barMenuPrincipal;
            this.barDockControl1.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 705);
            this.barDockControl2.Manager = this.barMenuPrincipal;
            this.barDockControl2.Size = new System.Drawing.Size(1008, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barMenuPrincipal;
            this.barDockControl3.Size = new System.Drawing.Size(0, 705);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1008, 0);
            this.barDockControl4.Manager = this.barMenuPrincipal;
            this.barDockControl4.Size = new System.Drawing.Size(0, 705);
            // 
            // finCentroCusto
            // 
            this.finCentroCusto.Caption = "Centro de Custo";
            this.finCentroCusto.Name = "finCentroCusto";
            this.finCentroCusto.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement42.Text = "Centro de Custo";
            this.finCentroCusto.Tile.Elements.Add(tileItemElement42);
            this.finCentroCusto.Tile.Name = "tileBarItem6";
            // 
            // dashboardMain
            // 
            this.dashboardMain.AutoHideEmptyItems = true;
            this.dashboardMain.ExpandCollapseItem.Id = 0;
            this.dashboardMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.dashboardMain.ExpandCollapseItem,
            this.dashboardMain.SearchEditItem,
            this.mnuPedidosCaixa,
            this.mnuPedidosMesa,
            this.mnuPedidosDelivery,
            this.mnuFinFecharHistoricoCaixa,
            this.barStaticItemDeveloper,
            this.lblUser,
            this.btnHistoricoChamadas,
            this.mnuRegistrar,
            this.mnuAlterarChave,
            this.mnuAcessoServidor,
            this.mnuBackup,
            this.mnuConModulosVenda,
            this.btnCadBalanca,
            this.mnuSuporte,
            this.mnuIdeias,
            this.mnuReimprimir,
            this.btnCadImpressora,
            this.btnCadUsuarios,
            this.mnuCaixaHistorico,
            this.mnuFinContasReceber,
            this.mnuFinContasPagar,
            this.mnuLancamentoFreelancers,
            this.mnuLogout,
            this.btnMobile,
            this.btnMobileErro,
            this.btnNotaFiscal,
            this.btnInutilizacaoNotaFiscal,
            this.mnuConfigNFCe,
            this.btnConfigNFCe,
            this.btnValidarNFCe,
            this.btnConfigIcms,
            this.btnDownloadMobile,
            this.mnuLog,
            this.btnCadEmpresa,
            this.mnuBina,
            this.btnBinaConfig,
            this.mnuMobile,
            this.mnuConParametrosVenda,
            this.lblRegistroLicenca,
            this.mnuBkpAutoConfig,
            this.mnuBkpAutoView,
            this.btnMapaMesas,
            this.btnReservaMesa,
            this.mnuPedidosCartao,
            this.btnVendaCartao,
            this.btnAbrirCartao,
            this.btnListaCartao,
            this.btnReimprimirNFCe,
            this.btnReimprimirPedido,
            this.btnCadPrecoProduto,
            this.btnCadLancamentoEstoque,
            this.btnCadHistoricoProdutos,
            this.mnuProduto,
            this.btnCadProduto,
            this.btnCadGrupoProduto,
            this.btnCadUnidadeMedida,
            this.mnuMesaAmbiente,
            this.btnCadMesa,
            this.btnCadAmbiente,
            this.btnFinNotasFiscais,
            this.barSubItem10,
            this.btnCadCliente,
            this.mnuDadosServidor,
            this.btnCadFornecedores,
            this.btnCadRegiaoDelivery,
            this.btnCadBanco,
            this.btnCadCaixaBanco,
            this.mnuCentroCusto,
            this.mnuBanco,
            this.btnCadCentroCusto,
            this.btnCadCondicaoPagamento,
            this.btnCadFormaPagamento,
            this.mnuEstoque,
            this.mnuNotasFiscais,
            this.btnFinEntradaNota,
            this.mnuFinLiquidacaoDebitoCliente,
            this.mnuFinCreditoCliente,
            this.mnuFinMovimentacaoCaixaBanco,
            this.mnuFinSangriaCaixa,
            this.mnuFinReforcoCaixa,
            this.mnuConPainelSenha,
            this.mnuRelCadastro,
            this.btnRelClientes,
            this.btnRelProdutos,
            this.mnuRelEstoque,
            this.btnRelEstoqueAtual,
            this.btnRelEstoqueDetalhado,
            this.barSubItem12,
            this.mnuVendas,
            this.btnRelVendasGerais,
            this.btnRelVendaPeriodos,
            this.btnRelVendasUsuario,
            this.btnRelVendaProdutos,
            this.btnRelVendaProdutosAnalítica,
            this.btnRelVendaComplementos,
            this.btnRelVendaDelivery,
            this.mnuFinanceiro,
            this.btnRelContasPagarReceber,
            this.btnRelLiquidacoesClientes,
            this.btnRelFechamentoCaixas,
            this.barSubItem15,
            this.btnRelAuditoria,
            this.btnRelItensCancelados,
            this.mnuMovimentação,
            this.btnVendaBarMesa,
            this.btnReimprimirComanada,
            this.btnGerarEtiqueta,
            this.btnGerarEtiquetas,
            this.btnRelEstoqueDetalhadoPVendaPCusto,
            this.btnRelDetalhadoProdutosFornecedor,
            this.btnRelEstoqueValidadeProduto,
            this.btnCadColaborador,
            this.btnCadEntregadores});
            this.dashboardMain.Location = new System.Drawing.Point(0, 0);
            this.dashboardMain.MaxItemId = 184;
            this.dashboardMain.Name = "dashboardMain";
            this.dashboardMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPrincipal,
            this.rpCadastro,
            this.rpFinanceiro,
            this.rpRelatorio,
            this.rpConfiguracao});
            this.dashboardMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.dashboardMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.dashboardMain.ShowToolbarCustomizeItem = false;
            this.dashboardMain.Size = new System.Drawing.Size(1008, 137);
            this.dashboardMain.Toolbar.ShowCustomizeItem = false;
            this.dashboardMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barStaticItemDeveloper
            // 
            this.barStaticItemDeveloper.Id = 7;
            this.barStaticItemDeveloper.Name = "barStaticItemDeveloper";
            // 
            // lblUser
            // 
            this.lblUser.Id = 8;
            this.lblUser.Name = "lblUser";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavCategory4
            // 
            this.tileNavCategory4.Name = "tileNavCategory4";
            this.tileNavCategory4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem2
            // 
            this.tileNavSubItem2.Name = "tileNavSubItem2";
            this.tileNavSubItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem1
            // 
            this.tileNavSubItem1.Name = "tileNavSubItem1";
            this.tileNavSubItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 319);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 100);
            this.panelControl1.TabIndex = 31;
            this.panelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(1008, 100);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "ENTRE EM CONTATO COM ADMINISTRADOR DO PELTAVO SOFT!";
            // 
            // tileNavSubItem3
            // 
            this.tileNavSubItem3.Name = "tileNavSubItem3";
            this.tileNavSubItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem4
            // 
            this.tileNavSubItem4.Name = "tileNavSubItem4";
            this.tileNavSubItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem6
            // 
            this.tileNavSubItem6.Name = "tileNavSubItem6";
            this.tileNavSubItem6.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem7
            // 
            this.tileNavSubItem7.Name = "tileNavSubItem7";
            this.tileNavSubItem7.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem8
            // 
            this.tileNavSubItem8.Name = "tileNavSubItem8";
            this.tileNavSubItem8.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // tileNavSubItem9
            // 
            this.tileNavSubItem9.Name = "tileNavSubItem9";
            this.tileNavSubItem9.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // dashboardBarAndDockingController1
            // 
            this.dashboardBarAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // confEmpresa
            // 
            this.confEmpresa.Caption = "Empresa";
            this.confEmpresa.Name = "confEmpresa";
            this.confEmpresa.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement43.Text = "Empresa";
            this.confEmpresa.Tile.Elements.Add(tileItemElement43);
            this.confEmpresa.Tile.Name = "tileBarItem4";
            // 
            // confImpressora
            // 
            this.confImpressora.Caption = "Impressora";
            this.confImpressora.Name = "confImpressora";
            this.confImpressora.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement44.Text = "Impressora";
            this.confImpressora.Tile.Elements.Add(tileItemElement44);
            this.confImpressora.Tile.Name = "tileBarItem5";
            // 
            // confUsuario
            // 
            this.confUsuario.Caption = "Usuário";
            this.confUsuario.Name = "confUsuario";
            this.confUsuario.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement45.Text = "Usuário";
            this.confUsuario.Tile.Elements.Add(tileItemElement45);
            this.confUsuario.Tile.Name = "tileBarItem6";
            // 
            // estPrecoProduto
            // 
            this.estPrecoProduto.Caption = "Preço de Produto";
            this.estPrecoProduto.Name = "estPrecoProduto";
            this.estPrecoProduto.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement46.Text = "Preço de Produto";
            this.estPrecoProduto.Tile.Elements.Add(tileItemElement46);
            this.estPrecoProduto.Tile.Name = "tileBarItem4";
            // 
            // estGrupoProduto
            // 
            this.estGrupoProduto.Caption = "Grupo de Produto";
            this.estGrupoProduto.Name = "estGrupoProduto";
            this.estGrupoProduto.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement47.Text = "Grupo de Produto";
            this.estGrupoProduto.Tile.Elements.Add(tileItemElement47);
            this.estGrupoProduto.Tile.Name = "tileBarItem1";
            // 
            // estUnidadeMedida
            // 
            this.estUnidadeMedida.Caption = "Unidade de Medida";
            this.estUnidadeMedida.Name = "estUnidadeMedida";
            this.estUnidadeMedida.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement48.Text = "Unidade de Medida";
            this.estUnidadeMedida.Tile.Elements.Add(tileItemElement48);
            this.estUnidadeMedida.Tile.Name = "tileBarItem2";
            // 
            // finClifor
            // 
            this.finClifor.Caption = "Clifor";
            this.finClifor.Name = "finClifor";
            this.finClifor.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement49.Text = "Clifor";
            this.finClifor.Tile.Elements.Add(tileItemElement49);
            this.finClifor.Tile.Name = "tileBarItem5";
            // 
            // estProduto
            // 
            this.estProduto.Caption = "Produto";
            this.estProduto.Name = "estProduto";
            this.estProduto.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement50.Text = "Produto";
            this.estProduto.Tile.Elements.Add(tileItemElement50);
            this.estProduto.Tile.Name = "tileBarItem3";
            // 
            // MenuCFGPedidoGourmet
            // 
            this.MenuCFGPedidoGourmet.Caption = "Pedido Gourmet";
            this.MenuCFGPedidoGourmet.Id = 89;
            this.MenuCFGPedidoGourmet.Name = "MenuCFGPedidoGourmet";
            // 
            // MenuCfgPoker
            // 
            this.MenuCfgPoker.Caption = "Configurações Financeiras";
            this.MenuCfgPoker.Id = 90;
            this.MenuCfgPoker.Name = "MenuCfgPoker";
            // 
            // MenuCfgGeral
            // 
            this.MenuCfgGeral.Caption = "Configuracões";
            this.MenuCfgGeral.Id = 91;
            this.MenuCfgGeral.Name = "MenuCfgGeral";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Cadastros";
            this.barSubItem6.Id = 96;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "Outros";
            this.barSubItem9.Id = 102;
            this.barSubItem9.Name = "barSubItem9";
            // 
            // bstImpressoes
            // 
            this.bstImpressoes.Caption = "Impressões";
            this.bstImpressoes.Id = 111;
            this.bstImpressoes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btReimprimirNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btReimprimirComanda)});
            this.bstImpressoes.Name = "bstImpressoes";
            // 
            // btReimprimirNFCe
            // 
            this.btReimprimirNFCe.Caption = "Reimprimir NFCe";
            this.btReimprimirNFCe.Id = 112;
            this.btReimprimirNFCe.Name = "btReimprimirNFCe";
            // 
            // btReimprimirComanda
            // 
            this.btReimprimirComanda.Caption = "Reimprimir Comanda";
            this.btReimprimirComanda.Id = 113;
            this.btReimprimirComanda.Name = "btReimprimirComanda";
            // 
            // btnPainelEletronico
            // 
            this.btnPainelEletronico.Caption = "Painel Eletronico";
            this.btnPainelEletronico.Id = 114;
            this.btnPainelEletronico.Name = "btnPainelEletronico";
            // 
            // tileGroup4
            // 
            this.tileGroup4.Name = "tileGroup4";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Relatórios";
            this.barSubItem7.Id = 82;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Movimentação";
            this.barSubItem3.Id = 73;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Estoque";
            this.barSubItem4.Id = 6;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Financeiro";
            this.barSubItem5.Id = 7;
            this.barSubItem5.Name = "barSubItem5";
            // 
            // MenuCadRegiaoDelivery
            // 
            this.MenuCadRegiaoDelivery.Caption = "Região Delivery";
            this.MenuCadRegiaoDelivery.Id = 69;
            this.MenuCadRegiaoDelivery.Name = "MenuCadRegiaoDelivery";
            // 
            // MenuCadGourmet
            // 
            this.MenuCadGourmet.Caption = "Gourmet";
            this.MenuCadGourmet.Id = 8;
            this.MenuCadGourmet.Name = "MenuCadGourmet";
            // 
            // menuConfiguracoes
            // 
            this.menuConfiguracoes.Caption = "Configurações";
            this.menuConfiguracoes.Id = 17;
            this.menuConfiguracoes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuConfiguracoes.ImageOptions.SvgImage")));
            this.menuConfiguracoes.Name = "menuConfiguracoes";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Estoque";
            this.barSubItem8.Id = 21;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barMenuFinanceiro
            // 
            this.barMenuFinanceiro.Caption = "Financeiro";
            this.barMenuFinanceiro.Id = 22;
            this.barMenuFinanceiro.Name = "barMenuFinanceiro";
            // 
            // MenuMovGourmet
            // 
            this.MenuMovGourmet.Caption = "Gourmet";
            this.MenuMovGourmet.Id = 23;
            this.MenuMovGourmet.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuMapaMesa),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuCartao),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuReservaMesa),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuAbrirCartao),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.MenuMovGourmet.Name = "MenuMovGourmet";
            // 
            // menuMapaMesa
            // 
            this.menuMapaMesa.Id = 135;
            this.menuMapaMesa.Name = "menuMapaMesa";
            // 
            // menuCartao
            // 
            this.menuCartao.Id = 137;
            this.menuCartao.Name = "menuCartao";
            // 
            // menuReservaMesa
            // 
            this.menuReservaMesa.Id = 151;
            this.menuReservaMesa.Name = "menuReservaMesa";
            // 
            // menuAbrirCartao
            // 
            this.menuAbrirCartao.Id = 155;
            this.menuAbrirCartao.Name = "menuAbrirCartao";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Id = 149;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "Servidor: ";
            this.barHeaderItem2.Id = 63;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barSubItem11
            // 
            this.barSubItem11.Id = 139;
            this.barSubItem11.Name = "barSubItem11";
            // 
            // MenuRelGourmet
            // 
            this.MenuRelGourmet.Id = 140;
            this.MenuRelGourmet.Name = "MenuRelGourmet";
            // 
            // barSubItem13
            // 
            this.barSubItem13.Id = 141;
            this.barSubItem13.Name = "barSubItem13";
            // 
            // PokerMenu
            // 
            this.PokerMenu.Id = 157;
            this.PokerMenu.Name = "PokerMenu";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Id = 158;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 160;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // txtBanco
            // 
            this.txtBanco.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txtBanco.Caption = "Banco:";
            this.txtBanco.Edit = this.repositoryItemTextEdit2;
            this.txtBanco.EditWidth = 44;
            this.txtBanco.Enabled = false;
            this.txtBanco.Id = 59;
            this.txtBanco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("txtBanco.ImageOptions.Image")));
            this.txtBanco.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("txtBanco.ImageOptions.LargeImage")));
            this.txtBanco.Name = "txtBanco";
            // 
            // txtServidor
            // 
            this.txtServidor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txtServidor.Caption = "Servidor:";
            this.txtServidor.Edit = this.repositoryItemTextEdit3;
            this.txtServidor.EditValue = "";
            this.txtServidor.Enabled = false;
            this.txtServidor.Id = 60;
            this.txtServidor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("txtServidor.ImageOptions.Image")));
            this.txtServidor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("txtServidor.ImageOptions.LargeImage")));
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Tag = "";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txtUsuario.Caption = "Usuário:";
            this.txtUsuario.Edit = this.repositoryItemTextEdit5;
            this.txtUsuario.Enabled = false;
            this.txtUsuario.Id = 61;
            this.txtUsuario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("txtUsuario.ImageOptions.Image")));
            this.txtUsuario.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("txtUsuario.ImageOptions.LargeImage")));
            this.txtUsuario.Name = "txtUsuario";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 62;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Venda Cartão";
            this.barButtonItem1.Id = 119;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Venda Cartão";
            this.barButtonItem2.Id = 119;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSair.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnSair.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnSair.ImageOptions.SvgImage")));
            this.BtnSair.Location = new System.Drawing.Point(924, 31);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(84, 101);
            this.BtnSair.TabIndex = 32;
            this.BtnSair.Text = "Sair";
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // tileItem1
            // 
            this.tileItem1.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkOrange;
            this.tileItem1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkOrange;
            this.tileItem1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem1.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement51.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement51.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement51.Text = "Venda Direta";
            tileItemElement51.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileItem1.Elements.Add(tileItemElement51);
            tileItemFrame21.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            tileItemElement52.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement52.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement52.Text = "Venda Direta";
            tileItemElement52.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame21.Elements.Add(tileItemElement52);
            tileItemFrame21.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemFrame21.Interval = 3500;
            tileItemElement53.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement53.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement53.Text = "Venda Direta";
            tileItemElement53.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame22.Elements.Add(tileItemElement53);
            tileItemFrame22.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemFrame22.Interval = 3500;
            this.tileItem1.Frames.Add(tileItemFrame21);
            this.tileItem1.Frames.Add(tileItemFrame22);
            this.tileItem1.Id = 8;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileItem2
            // 
            this.tileItem2.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkOrange;
            this.tileItem2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkOrange;
            this.tileItem2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem2.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement54.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement54.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement54.Text = "Venda Direta";
            tileItemElement54.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileItem2.Elements.Add(tileItemElement54);
            tileItemFrame23.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            tileItemElement55.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement55.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement55.Text = "Venda Direta";
            tileItemElement55.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame23.Elements.Add(tileItemElement55);
            tileItemFrame23.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemFrame23.Interval = 3500;
            tileItemElement56.ImageOptions.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemElement56.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement56.Text = "Venda Direta";
            tileItemElement56.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemFrame24.Elements.Add(tileItemElement56);
            tileItemFrame24.Image = global::PeltaVo.Properties.Resources.caixa_64x64;
            tileItemFrame24.Interval = 3500;
            this.tileItem2.Frames.Add(tileItemFrame23);
            this.tileItem2.Frames.Add(tileItemFrame24);
            this.tileItem2.Id = 8;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.MenuPrincipal);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.dashboardMain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlContato);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDashboard.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(1010, 761);
            this.Name = "frmDashboard";
            this.Text = "PeltaVo - Sistemas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.FPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileControl2_KeyDown);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.pnlContato, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.dashboardMain, 0);
            this.Controls.SetChildIndex(this.BtnSair, 0);
            this.Controls.SetChildIndex(this.MenuPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContato)).EndInit();
            this.pnlContato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenuPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardBarAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardBarController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
