/*
 * Builds the main dashboard window: its ribbon pages, menu items and start-screen tiles, and which
 * of them each user can see. The constructor paints with double buffering and wires the start
 * tiles to the same handlers as the matching menu items. It then hides every sales mode and
 * re-enables only those listed in the shop's saved parameters. Last, it applies role-based ribbon
 * visibility from the logged-in user's type. InfoDoSistema fills the status bar with server,
 * database and user names, plus days left from each activation record, and opens expiry-warning or
 * activation dialogs when needed.
 */
using BLL;
using Gourmet;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Drawing;
using DAL;
using Utils;
using DevExpress.XtraEditors;
using FormPadrao;

namespace PeltaVo
{
    public partial class frmDashboard : FPadrao
    {
        /// <summary>
        /// Controls and components of the form. CliquesMenu, MFCeAtiva and PermissaoAcessoSistema
        /// show or hide subsets of them; the rest stay as designed.
        /// </summary>
        private System.Windows.Forms.Timer TimerData;
        private DevExpress.XtraEditors.PanelControl pnlContato;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer tmrSlide;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu dashboardMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem btnCadFormaPagamento;
        private DevExpress.XtraBars.BarButtonItem mnuBkpAutoView;
        private DevExpress.XtraBars.BarSubItem mnuPedidosCartao;
        private DevExpress.XtraBars.BarButtonItem btnAbrirCartao;
        private DevExpress.XtraBars.BarButtonItem btnVendaCartao;
        private DevExpress.XtraBars.BarButtonItem btnListaCartao;
        private DevExpress.XtraBars.BarButtonItem btnCadPrecoProduto;
        private DevExpress.XtraBars.BarButtonItem btnCadLancamentoEstoque;
        private DevExpress.XtraBars.BarButtonItem btnCadHistoricoProdutos;
        private DevExpress.XtraBars.BarSubItem mnuProduto;
        private DevExpress.XtraBars.BarButtonItem btnCadProduto;
        private DevExpress.XtraBars.BarButtonItem btnCadGrupoProduto;
        private DevExpress.XtraBars.BarButtonItem btnCadUnidadeMedida;
        private DevExpress.XtraBars.BarButtonItem mnuBkpAutoConfig;
        private DevExpress.XtraBars.BarSubItem mnuMesaAmbiente;
        private DevExpress.XtraBars.BarButtonItem btnCadMesa;
        private DevExpress.XtraBars.BarButtonItem btnCadAmbiente;
        private DevExpress.XtraBars.BarButtonItem btnCadRegiaoDelivery;
        private DevExpress.XtraBars.BarButtonItem btnFinNotasFiscais;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem btnCadEmpresa;
        private DevExpress.XtraBars.BarButtonItem btnCadUsuarios;
        private DevExpress.XtraBars.BarButtonItem btnCadCliente;
        private DevExpress.XtraBars.BarButtonItem btnCadFornecedores;
        private DevExpress.XtraBars.BarSubItem mnuDadosServidor;
        private DevExpress.XtraBars.BarButtonItem btnCadImpressora;
        private DevExpress.XtraBars.BarButtonItem btnCadBalanca;
        private DevExpress.XtraBars.BarButtonItem btnCadBanco;
        private DevExpress.XtraBars.BarButtonItem btnCadCaixaBanco;
        private DevExpress.XtraBars.BarSubItem mnuCentroCusto;
        private DevExpress.XtraBars.BarButtonItem btnCadCentroCusto;
        private DevExpress.XtraBars.BarButtonItem btnCadCondicaoPagamento;
        private DevExpress.XtraBars.BarStaticItem lblRegistroLicenca;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAjuda;
        private DevExpress.XtraBars.BarButtonItem mnuSuporte;
        private DevExpress.XtraBars.BarButtonItem mnuIdeias;
        private DevExpress.XtraBars.BarSubItem mnuReimprimir;
        private DevExpress.XtraBars.BarButtonItem btnReimprimirNFCe;
        private DevExpress.XtraBars.BarButtonItem btnReimprimirPedido;
        private DevExpress.XtraBars.BarButtonItem mnuCaixaHistorico;
        private DevExpress.XtraBars.BarButtonItem mnuFinContasReceber;
        private DevExpress.XtraBars.BarButtonItem mnuFinContasPagar;
        private DevExpress.XtraBars.BarButtonItem mnuLancamentoFreelancers;
        private DevExpress.XtraBars.BarButtonItem mnuConParametrosVenda;
        private DevExpress.XtraBars.BarButtonItem mnuLogout;
        private DevExpress.XtraBars.BarButtonItem btnMobileErro;
        private DevExpress.XtraBars.BarButtonItem btnNotaFiscal;
        private DevExpress.XtraBars.BarButtonItem btnInutilizacaoNotaFiscal;
        private DevExpress.XtraBars.BarSubItem mnuConfigNFCe;
        private DevExpress.XtraBars.BarButtonItem btnConfigNFCe;
        private DevExpress.XtraBars.BarButtonItem btnConfigIcms;
        private DevExpress.XtraBars.BarButtonItem btnValidarNFCe;
        private DevExpress.XtraBars.BarButtonItem btnDownloadMobile;
        private DevExpress.XtraBars.BarButtonItem mnuLog;
        private DevExpress.XtraBars.BarSubItem mnuBina;
        private DevExpress.XtraBars.BarButtonItem btnBinaConfig;
        private DevExpress.XtraBars.BarButtonItem btnHistoricoChamadas;
        private DevExpress.XtraBars.BarButtonItem btnMobile;
        private DevExpress.XtraBars.BarSubItem mnuMobile;
        private DevExpress.XtraBars.BarSubItem mnuBanco;
        private DevExpress.XtraBars.BarSubItem mnuEstoque;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem mnuPedidosCaixa;
        private DevExpress.XtraBars.BarSubItem mnuPedidosMesa;
        private DevExpress.XtraBars.BarButtonItem btnMapaMesas;
        private DevExpress.XtraBars.BarButtonItem btnReservaMesa;
        private DevExpress.XtraBars.BarButtonItem mnuPedidosDelivery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProdutos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVendasRelatorio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageSair;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCadastro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupServidor;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpFinanceiro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCaixa;
        private DevExpress.XtraBars.BarButtonItem mnuFinFecharHistoricoCaixa;
        private DevExpress.XtraBars.BarButtonItem mnuFinSangriaCaixa;
        private DevExpress.XtraBars.BarButtonItem mnuFinReforcoCaixa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgContas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNotas;
        private DevExpress.XtraBars.BarSubItem mnuNotasFiscais;
        private DevExpress.XtraBars.BarButtonItem btnFinEntradaNota;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimentacao;
        private DevExpress.XtraBars.BarSubItem mnuMovimentação;
        private DevExpress.XtraBars.BarButtonItem mnuFinLiquidacaoDebitoCliente;
        private DevExpress.XtraBars.BarButtonItem mnuFinCreditoCliente;
        private DevExpress.XtraBars.BarButtonItem mnuFinMovimentacaoCaixaBanco;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpRelatorio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarSubItem mnuRelCadastro;
        private DevExpress.XtraBars.BarButtonItem btnRelClientes;
        private DevExpress.XtraBars.BarButtonItem btnRelProdutos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarSubItem mnuRelEstoque;
        private DevExpress.XtraBars.BarButtonItem btnRelEstoqueAtual;
        private DevExpress.XtraBars.BarButtonItem btnRelEstoqueDetalhado;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarSubItem mnuVendas;
        private DevExpress.XtraBars.BarButtonItem btnRelVendasGerais;
        private DevExpress.XtraBars.BarButtonItem btnRelVendaPeriodos;
        private DevExpress.XtraBars.BarButtonItem btnRelVendasUsuario;
        private DevExpress.XtraBars.BarButtonItem btnRelVendaProdutos;
        private DevExpress.XtraBars.BarButtonItem btnRelVendaProdutosAnalítica;
        private DevExpress.XtraBars.BarButtonItem btnRelVendaComplementos;
        private DevExpress.XtraBars.BarButtonItem btnRelVendaDelivery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarSubItem mnuFinanceiro;
        private DevExpress.XtraBars.BarButtonItem btnRelContasPagarReceber;
        private DevExpress.XtraBars.BarButtonItem btnRelLiquidacoesClientes;
        private DevExpress.XtraBars.BarButtonItem btnRelFechamentoCaixas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarButtonItem btnRelAuditoria;
        private DevExpress.XtraBars.BarButtonItem btnRelItensCancelados;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpConfiguracao;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupLoja;
        private DevExpress.XtraBars.BarButtonItem mnuConModulosVenda;
        private DevExpress.XtraBars.BarButtonItem mnuConPainelSenha;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLog;
        private DevExpress.XtraBars.BarButtonItem mnuAcessoServidor;
        private DevExpress.XtraBars.BarButtonItem mnuBackup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem mnuRegistrar;
        private DevExpress.XtraBars.BarButtonItem mnuAlterarChave;
        private DevExpress.XtraEditors.TileItem btnTilVendaCartao;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarStaticItem infoDiasMesAno;
        private DevExpress.XtraBars.Navigation.TileNavSubItem gouAmbiente;
        private DevExpress.XtraBars.Navigation.TileNavSubItem gouMesas;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem12;
        private DevExpress.XtraEditors.TileControl MenuPrincipal;
        private DevExpress.XtraEditors.TileGroup GroupGourmet01;
        private DevExpress.XtraEditors.TileItem btnTilCadProdutos;
        private DevExpress.XtraEditors.TileItem btnTilCadclifor;
        private DevExpress.XtraEditors.TileItem btnTilMenuImpressoraGaveta;
        private DevExpress.XtraEditors.TileGroup GroupGourmet02;
        private DevExpress.XtraEditors.TileItem btnTilVendaDireta;
        private DevExpress.XtraEditors.TileItem btnTilDelivery;
        private DevExpress.XtraEditors.TileItem btnTilMapaMesa;
        private DevExpress.XtraEditors.TileItem btnTilAbrirCartao;
        private DevExpress.XtraEditors.TileItem btnTilVendaBarMesa;
        private DevExpress.XtraEditors.TileItem btnTilVendaBarCartao;
        private DevExpress.XtraBars.Navigation.TileNavSubItem finCondicaoPgto;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem7;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraBars.BarManager barMenuPrincipal;
        private DevExpress.XtraBars.BarStaticItem infoServidor;
        private DevExpress.XtraBars.BarStaticItem infoBanco;
        private DevExpress.XtraBars.BarStaticItem infoUsuario;
        private DevExpress.XtraBars.BarStaticItem infoDias;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.Ribbon.RibbonControl dashboardMain;
        private DevExpress.XtraBars.BarStaticItem barStaticItemDeveloper;
        private DevExpress.XtraBars.BarStaticItem lblUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Navigation.TileNavSubItem finCentroCusto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem2;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem1;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem4;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem6;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem7;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem8;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem9;
        private DevExpress.DashboardWin.Native.DashboardBarAndDockingController dashboardBarAndDockingController1;
        private DevExpress.DashboardWin.Bars.DashboardBarController dashboardBarController1;
        private DevExpress.XtraBars.Navigation.TileNavSubItem confEmpresa;
        private DevExpress.XtraBars.Navigation.TileNavSubItem confImpressora;
        private DevExpress.XtraBars.Navigation.TileNavSubItem confUsuario;
        private DevExpress.XtraBars.Navigation.TileNavSubItem estPrecoProduto;
        private DevExpress.XtraBars.Navigation.TileNavSubItem estGrupoProduto;
        private DevExpress.XtraBars.Navigation.TileNavSubItem estUnidadeMedida;
        private DevExpress.XtraBars.Navigation.TileNavSubItem finClifor;
        private DevExpress.XtraBars.Navigation.TileNavSubItem estProduto;
        private DevExpress.XtraBars.BarButtonItem MenuCFGPedidoGourmet;
        private DevExpress.XtraBars.BarButtonItem MenuCfgPoker;
        private DevExpress.XtraBars.BarButtonItem MenuCfgGeral;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarSubItem bstImpressoes;
        private DevExpress.XtraBars.BarButtonItem btReimprimirNFCe;
        private DevExpress.XtraBars.BarButtonItem btReimprimirComanda;
        private DevExpress.XtraBars.BarButtonItem btnPainelEletronico;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem MenuCadRegiaoDelivery;
        private DevExpress.XtraBars.BarSubItem MenuCadGourmet;
        private DevExpress.XtraBars.BarSubItem menuConfiguracoes;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarSubItem barMenuFinanceiro;
        private DevExpress.XtraBars.BarSubItem MenuMovGourmet;
        private DevExpress.XtraBars.BarButtonItem menuMapaMesa;
        private DevExpress.XtraBars.BarButtonItem menuCartao;
        private DevExpress.XtraBars.BarButtonItem menuReservaMesa;
        private DevExpress.XtraBars.BarButtonItem menuAbrirCartao;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarSubItem MenuRelGourmet;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarSubItem PokerMenu;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem txtBanco;
        private DevExpress.XtraBars.BarEditItem txtServidor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem txtUsuario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        /// <summary>
        /// Protected rather than private, so a form that derives from this dashboard can reach the
        /// main bar.
        /// </summary>
        protected DevExpress.XtraBars.Bar mainmenu;
        private DevExpress.XtraBars.BarStaticItem infoCertificado;
        private DevExpress.XtraBars.BarButtonItem btnVendaBarMesa;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnReimprimirComanada;
        private DevExpress.XtraBars.BarButtonItem btnGerarEtiqueta;
        private DevExpress.XtraBars.BarButtonItem btnGerarEtiquetas;
        private DevExpress.XtraBars.BarButtonItem btnRelEstoqueDetalhadoPVendaPCusto;
        private DevExpress.XtraBars.BarButtonItem btnRelDetalhadoProdutosFornecedor;
        private DevExpress.XtraBars.BarButtonItem btnRelEstoqueValidadeProduto;
        private DevExpress.XtraBars.BarButtonItem btnCadColaborador;
        private DevExpress.XtraBars.BarButtonItem btnCadEntregadores;
        private DevExpress.XtraEditors.SimpleButton BtnSair;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private int i = 1;
        /// <summary>
        /// Container that the designer pattern uses to hold components such as the timers, so they
        /// are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmDashboard()
        {
            // Must run first, because every step after it reads or changes controls that only
            // exist once the designer code has built them.
            InitializeComponent();

            // Enables user painting with double buffering and full repaint on resize, so the
            // tile-heavy dashboard redraws without flicker.
            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint |
                         ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                         ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // SetStyle alone only stores the flags; UpdateStyles pushes them to the existing
            // window handle so they take effect now.
            UpdateStyles();
            // Tile click wiring does not depend on visibility, so it can run before CliquesMenu
            // hides or shows those tiles.
            ItemClick();
            // Runs after wiring so visibility reflects the saved sales modes and the user's role
            // from the first time the form is shown.
            CliquesMenu();
        }

        /// <summary>
        /// Extends the window creation parameters, which Windows Forms reads when it creates the
        /// form's handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so the usual form styles are kept and only one
                // extended flag is added.
                CreateParams handleParam = base.CreateParams;
                // The composited flag makes Windows paint the window and all child controls
                // bottom-to-top in one buffered pass, which stops nested panels and tiles from
                // flickering while they draw.
                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
                return handleParam;
            }
        }
        /// <summary>
        /// Hides every sales-mode tile and menu first, then shows only the modes listed in the
        /// shop's saved parameters. A failed parameter read leaves all sales modes hidden and
        /// still applies the role-based ribbon visibility in PermissaoAcessoSistema.
        /// </summary>
        private void CliquesMenu()
        {
            // Everything from the hide step through the parameter loop is inside the try, so a
            // failure part-way leaves only the sales modes enabled up to that point.
            try
            {
                //Itens da Tela Principal 
                btnTilVendaDireta.Visible = false;
                // Table mode has three bar entries besides the tile; all are hidden here and
                // brought back only by code 2.
                btnTilMapaMesa.Visible = false;
                menuMapaMesa.Visibility = BarItemVisibility.Never;
                mnuPedidosMesa.Visibility = BarItemVisibility.Never;
                menuReservaMesa.Visibility = BarItemVisibility.Never;
                btnTilDelivery.Visible = false;
                mnuPedidosDelivery.Visibility = BarItemVisibility.Never;
                btnTilAbrirCartao.Visible = false;
                ribbonPageGroupVendasRelatorio.Visible = false;

                // Card and bar modes share the open-card tile with code 4, so both codes re-enable
                // it independently.
                btnTilVendaBarMesa.Visible = false;
                btnTilAbrirCartao.Visible = false;
                btnTilVendaCartao.Visible = false;
                btnTilVendaBarCartao.Visible = false;
                mnuPedidosCartao.Visibility = BarItemVisibility.Never;

                // Hides the printer/drawer tile and may show NFCe reprint; this runs before the
                // parameters are read, so a parameter failure does not undo it.
                MFCeAtiva();
                //FrenteCaixa
                var lst = BLL.Configuracoes.LanParametros.Buscar();
                // Guards the index into the list; with no records no sales mode is turned on.
                if (lst.Count() > 0)
                {
                    // FORMA_TRABALHO is a colon-separated list of mode codes. For "X:1:3" the
                    // split gives ["X","1","3"], and the loop shows the direct-sale tile and
                    // delivery.
                    var Parametro = lst.ToList()[0].FORMA_TRABALHO.Split(':');
                    // Starts at index 1, so the segment before the first colon is never treated as
                    // a mode code. A repeated code just sets the same items visible again.
                    for (int p = 1; p < Parametro.Count(); p++)
                    {
                        // Each check is a separate if rather than else-if, so one segment can only
                        // match one code, but all segments are tested in turn.
                        if ("1" == Parametro[p].ToString())
                        {
                            btnTilVendaDireta.Visible = true; // Venda  Caixa
                        }
                        // Code 2 turns on the table menus in every case; only the start-screen
                        // table-map tile depends on LerData.
                        if ("2" == Parametro[p].ToString())             //Mesa
                        {
                            // The table-map tile appears only when LerData returns "0". Code 5
                            // shows the bar-table tile only when it returns "1", so the two tiles
                            // do not appear together.
                            if (LerData() == "0")
                            {
                                btnTilMapaMesa.Visible = true; //Btn Menu Principal
                            }
                            // These bar and PDV menu entries are set outside the LerData check, so
                            // table ordering stays reachable from the menus even when the tile is
                            // hidden.
                            menuMapaMesa.Visibility = BarItemVisibility.Always; //Menu Bar
                            mnuPedidosMesa.Visibility = BarItemVisibility.Always;//Menu PDV
                            menuReservaMesa.Visibility = BarItemVisibility.Always;//Menu Bar
                        }
                        // Delivery shows both its start tile and its PDV menu entry, with no extra
                        // condition.
                        if ("3" == Parametro[p].ToString())//Delivery
                        {
                            btnTilDelivery.Visible = true;
                            mnuPedidosDelivery.Visibility = BarItemVisibility.Always;
                        }
                        // Card mode also reveals the sales-report ribbon group, which starts
                        // hidden like the sales tiles.
                        if ("4" == Parametro[p].ToString())//Cartão
                        {
                            btnTilAbrirCartao.Visible = true; //Botão Menu Principal   
                            ribbonPageGroupVendasRelatorio.Visible = true;

                        }
                        // Code 5 only adds a start-screen tile and changes no menu entries.
                        if ("5" == Parametro[p].ToString())//Mesa Bar Tela Principal
                        {
                            // Same LerData result that hides the table-map tile under code 2, so
                            // "1" selects the bar-style table screen instead.
                            if (LerData() == "1")
                            {
                                btnTilVendaBarMesa.Visible = true;
                            }
                        }
                        // Bar-card mode turns on three card tiles and the PDV card menu. The
                        // open-card tile may also already be on from code 4.
                        if ("6" == Parametro[p].ToString())                       //Bar Cartão
                        {
                            // Code 4 sets this same tile, so card mode with or without bar mode
                            // gives an open-card button.
                            btnTilAbrirCartao.Visible = true; //Btn Menu Principal                        
                            btnTilVendaCartao.Visible = true;
                            btnTilVendaBarCartao.Visible = true;
                            mnuPedidosCartao.Visibility = BarItemVisibility.Always; //Menu PDV
                        }
                    }
                }
                // Role rules run after the sales-mode rules, so ribbon pages hidden by the user's
                // role stay hidden whatever modes are active.
                PermissaoAcessoSistema();
            }
            catch (Exception)
            {
                // Runs on the error path too, so a failed parameter read still limits what the
                // user can reach by role.
                PermissaoAcessoSistema();
            }


        }
        /// <summary>
        /// Each tile forwards to the matching ribbon or menu handler, so tile and menu run the same
        /// action. Both arguments are passed as null, so those handlers are called the same way
        /// whichever tile is clicked.
        /// </summary>
        private void ItemClick()
        {
            // A tile is wired even while hidden; visibility alone decides whether the user can
            // click it.
            btnTilVendaDireta.ItemClick += (s, e) => mnuPedidosCaixa_ItemClick(null, null);
            btnTilDelivery.ItemClick += (s, e) => mnuPedidosDelivery_ItemClick(null, null);
            btnTilMapaMesa.ItemClick += (s, e) => btnMapaMesas_ItemClick(null, null);
            btnTilAbrirCartao.ItemClick += (s, e) => btnAbrirCartao_ItemClick(null, null);
            btnTilVendaBarMesa.ItemClick += (s, e) => btnVendaBarMesa_ItemClick(null, null);
            // The bar-card tile opens the card list, while btnTilVendaCartao below goes to card
            // sale.
            btnTilVendaBarCartao.ItemClick += (s, e) => btnListaCartao_ItemClick(null, null);
            btnTilVendaCartao.ItemClick += (s, e) => btnVendaCartao_ItemClick(null, null);
            btnTilCadProdutos.ItemClick += (s, e) => btnCadProduto_ItemClick(null, null);
            btnTilCadclifor.ItemClick += (s, e) => btnCadCliente_ItemClick(null, null);
        }
        /// <summary>
        /// Sets the items that depend on the NFCe setting in the application settings.
        /// </summary>
        private void MFCeAtiva()
        {
            // This tile is hidden in all cases, whatever the NFCe setting.
            btnTilMenuImpressoraGaveta.Visible = false;
            // When NFCe is off, the reprint entry is not hidden here; it keeps whatever visibility
            // it already had.
            if (Gourmet.Properties.Settings.Default.AtivarNFCe == true)
            {
                btReimprimirNFCe.Visibility = BarItemVisibility.Always;
            }
        }
        /// <summary>
        /// Shows or hides ribbon pages and groups by the logged-in user's type code. Items a case
        /// does not touch keep their current state, which includes anything CliquesMenu set.
        /// </summary>
        private void PermissaoAcessoSistema()
        {
            // A null or unlisted type falls to the default case, which opens every page like an
            // administrator.
            switch (Utils.DadosLogin.TpUsuario)
            {
                // Type A gets all pages and all three financial groups, but the sales-modules
                // setting entry is hidden, unlike in the default case.
                case "A":
                    rpCadastro.Visible = true;
                    rpFinanceiro.Visible = true;
                    rpRelatorio.Visible = true;
                    rpConfiguracao.Visible = true;
                    GroupGourmet01.Visible = true;
                    rpgContas.Visible = true;
                    rpgNotas.Visible = true;
                    rpgMovimentacao.Visible = true;
                    // Only the default case sets this entry to Always, so type A users cannot
                    // change sales modules from here.
                    mnuConModulosVenda.Visibility = BarItemVisibility.Never;

                    return;
                // Types G and B hide the same four pages and the first tile group. Neither touches
                // the financial groups, which are hidden with their page anyway.
                case "G":
                    rpCadastro.Visible = false;
                    rpFinanceiro.Visible = false;
                    rpRelatorio.Visible = false;
                    rpConfiguracao.Visible = false;
                    GroupGourmet01.Visible = false;
                    return;
                // Type C keeps the financial page visible but removes its accounts, notes and
                // movement groups. Only groups this method does not touch, such as the cash group,
                // stay reachable.
                case "C":
                    GroupGourmet01.Visible = false;
                    rpCadastro.Visible = false;
                    // Hiding these groups is what limits a C user on the financial page, since
                    // rpFinanceiro is not set here.
                    rpgContas.Visible = false;
                    rpgNotas.Visible = false;
                    rpgMovimentacao.Visible = false;
                    rpRelatorio.Visible = false;
                    rpConfiguracao.Visible = false;
                    return;
                // Unlike C, type B loses the whole financial page, cash group included.
                case "B":
                    GroupGourmet01.Visible = false;
                    rpCadastro.Visible = false;
                    rpFinanceiro.Visible = false;
                    rpRelatorio.Visible = false;
                    rpConfiguracao.Visible = false;
                    return;
                // Default shows every page and the first tile group but does not set the three
                // financial groups, so they keep their previous visibility.
                default:
                    rpCadastro.Visible = true;
                    rpFinanceiro.Visible = true;
                    rpRelatorio.Visible = true;
                    rpConfiguracao.Visible = true;
                    GroupGourmet01.Visible = true;
                    // The only case that makes the sales-modules setting entry visible.
                    mnuConModulosVenda.Visibility = BarItemVisibility.Always;
                    break;
            }
        }
        /// <summary>
        /// Fills the status-bar captions and checks the activation records. Any exception ends the
        /// method quietly, keeping whatever captions were already set.
        /// </summary>
        private void InfoDoSistema()
        {
            try
            {
                // Appends with +=, so each call adds the name after the current caption text. A
                // null server or database name becomes two spaces.
                infoServidor.Caption += DadosConexao.Servidor ?? "  ";
                infoBanco.Caption += (DadosConexao.BancoDados ?? "  ");

                // Looks up users by the logged-in code alone, with the other filters empty, and
                // takes the first match's name.
                var user = BLL.Configuracoes.LanUsuario.Buscar("", Utils.DadosLogin.CD_Usuario.ToString(), "", "", "").ToList();
                // With no matching user, only two spaces are appended, so the caption keeps its
                // label.
                infoUsuario.Caption += (user.Count > 0 ? user[0].NOME + "  " : "  ");


                // Walks every activation record. Each one rewrites the day-count and date
                // captions, so with several records the last one processed is what stays on
                // screen.
                var Result = BLL.Configuracoes.LanAtiva.Buscar("").ToList();
                foreach (var item in Result)
                {
                    //Verificar Senha da Empresa com Localiçâo no Servidor
                    var ChaveServidor = Utils.Arquivos.DesCript(item.EMPRE_CODIGO);
                    // The stored company code is decrypted first and then checked. A null result
                    // means no valid release for that record and leads to the activation dialog.
                    var Result2 = Utils.Arquivos.ValidarLiberacaoA(ChaveServidor);
                    // A non-null result carries the release end date as its first element, which
                    // the lines below read.
                    if (Result2 != null)
                    {
                        // Subtracts dates without time of day, giving whole days. End date on the
                        // 10th and today the 7th gives 3.
                        var data = Convert.ToDateTime(Result2[0]).Date - System.DateTime.Now.Date;
                        var dias = data.Days;

                        // Pads to four digits: 3 shows as "Dias: 0003" and -2 as "Dias: -0002".
                        infoDias.Caption = "Dias: " + dias.ToString("0000");
                        // Parsing the padded text gives back the same number, so this tests days
                        // left at 5 or fewer, expired counts included. With 3 the branch runs;
                        // with 6 it does not.
                        if (Convert.ToInt32(dias.ToString("0000")) <= 5)
                        {
                            // The red colour only shows because UseForeColor is also set; the
                            // appearance colour alone is ignored.
                            infoDias.ItemAppearance.Normal.ForeColor = Color.Red;
                            infoDias.ItemAppearance.Normal.Options.UseForeColor = true;
                            // The warning form gets the day count before it opens, so it can show
                            // how many days are left.
                            var Aviso = new FrmAvisoExpiracao();
                            Aviso.days = dias;
                            // The date caption is set before the modal dialog, because ShowDialog
                            // blocks this method until the user closes the warning.
                            infoDiasMesAno.Caption = "Data: " + Result2[0];
                            // Modal, so with several near-expiry records the user sees one warning
                            // after another.
                            Aviso.ShowDialog();
                        }
                        else
                        {
                            // When more than five days remain, only the date caption is updated
                            // and the day count keeps its default colour.
                            infoDiasMesAno.Caption = "Data: " + Result2[0];
                        }
                    }
                    else
                    {
                        // Opens the activation form modally for each record that fails validation;
                        // the loop goes on to the next record once it closes.
                        var Ativa = new FAtiva();
                        Ativa.ShowDialog();
                    }
                }



            }
            catch (Exception)
            { }
        }

    }
}
