/*
 * Builds a tile-based product picker: one row of tiles for item groups and one panel of tiles for
 * the products of a chosen group, each product tile showing a price and a code. The constructor
 * calls PreencheTela with its defaults. PreencheTela asks BuscaGrupos for the groups, and
 * BuscaGrupos calls BuscaProdutos so that only groups with at least one listed product are kept.
 * PreencheTela then fills the product panel with a given group's products, or with the first group
 * by name. Clicking a tile passes that tile's Name string to the group or item click handler.
 * BuscaProdutos reads cbbtCombo on every call, so the toggle's state at rebuild time decides which
 * groups and products appear.
 */
using DAL;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;
using BLL.Pedido;
using System.Dynamic;
using DevExpress.Utils;
using System.Threading;
using System.Drawing.Printing;
using BLL;

namespace Gourmet
{
    public partial class FPedidoPadariaPDV : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Control fields set up by InitializeComponent; the code here rebuilds Grupo_Grupos,
        /// Grupo_Itens and GrupoComplementos, reads cbbtCombo, focuses txt_CDProduto and binds
        /// cbGarçom.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem bt_gravar;
        private DevExpress.XtraBars.BarButtonItem bt_cancelar;
        private DevExpress.XtraBars.BarButtonItem bt_extrato;
        private DevExpress.XtraBars.BarButtonItem bt_fechar;
        private DevExpress.XtraEditors.TileControl tileItens;
        /// <summary>
        /// Holds one tile per product of the group being shown; PreencheTela clears and refills it
        /// on every call that finds at least one group.
        /// </summary>
        private DevExpress.XtraEditors.TileGroup Grupo_Itens;
        private DevExpress.XtraEditors.TileControl tileGrupos;
        /// <summary>
        /// Holds one tile per sellable group, rebuilt by PreencheTela only when vSoItens is false,
        /// so item-only refreshes keep the current group row.
        /// </summary>
        private DevExpress.XtraEditors.TileGroup Grupo_Grupos;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton bt_buscar;
        private DevExpress.XtraEditors.SimpleButton bt_remover;
        private DevExpress.XtraEditors.SimpleButton bt_adicionar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txt_DS_Produto;
        private System.Windows.Forms.TextBox txt_vl_subtotalITEM;
        private DevExpress.XtraEditors.TextEdit txt_CDProduto;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.TileControl tileComplementos;
        /// <summary>
        /// Emptied by PreencheTela whenever groups exist and cbbtCombo is unchecked; with the
        /// toggle checked its tiles survive a product refresh.
        /// </summary>
        private DevExpress.XtraEditors.TileGroup GrupoComplementos;
        private DevExpress.XtraGrid.GridControl gc_itens;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_itens;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_complementos;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraBars.BarManager barManager3;
        private System.Windows.Forms.BindingSource BS_Itens;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR;
        private DevExpress.XtraGrid.Columns.GridColumn colSUBTOTAL;
        private System.Windows.Forms.BindingSource BS_Complementos;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO1;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR1;
        private DevExpress.XtraEditors.SimpleButton bt_limpar;
        private DevExpress.XtraEditors.SimpleButton bt_sem;
        private DevExpress.XtraEditors.SimpleButton bt_com;
        private DevExpress.XtraEditors.SimpleButton bt_obs;
        private System.Windows.Forms.Panel panelOBS;
        private DevExpress.XtraEditors.SimpleButton bt_ConfirmaObs;
        private System.Windows.Forms.TextBox txt_obsItem;
        private System.Windows.Forms.TextBox txt_troco;
        private DevExpress.XtraEditors.LabelControl lb_troco;
        private DevExpress.XtraEditors.LabelControl lb_mesa;
        private System.Windows.Forms.TextBox txt_Mesa;
        private DevExpress.XtraBars.BarButtonItem bt_delivey;
        private System.Windows.Forms.ComboBox cbGarçom;
        private DevExpress.XtraBars.BarButtonItem btReimprimir;
        private DevExpress.XtraBars.BarStaticItem lbHora;
        private DevExpress.XtraBars.BarStaticItem lbData;
        private System.Windows.Forms.Timer timerHora;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoPedido;
        private DevExpress.XtraEditors.TextEdit txtAgenda;
        private DevExpress.XtraEditors.LabelControl lbAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colJaimpresos;
        private System.Windows.Forms.NumericUpDown txt_qtd;
        private DevExpress.XtraBars.BarButtonItem btLancarDesconto;
        private DevExpress.XtraBars.BarButtonItem btAdiantamento;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// When checked, BuscaProdutos keeps only ST_COMBO products, which in turn narrows the
        /// groups BuscaGrupos returns.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton cbbtCombo;
        private DevExpress.XtraGrid.GridControl gc_complementos;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl txtVlaPagar;
        private System.Windows.Forms.Label lblSENHAMESACARTAO;
        private System.Windows.Forms.TextBox txt_vl_unitario;
        private DevExpress.XtraEditors.LabelControl lblAtendente;
        private System.Windows.Forms.TextBox txt_conta;
        private DevExpress.XtraGrid.Columns.GridColumn btnEditComp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btEditComp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl txt_vl_subtotalGeral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.IContainer components = null;

        public String NrMesa = "0";
        public int NrCartao = 0;
        public int NrSenha = 0;
        public int NrEntrega = 0;
        public string vlTroco = "";
        public string NrAmbiente = "0";
        private bool editarExtrato = true;
        private bool StFracao = false;

        public int cdGarcom = 0;
        public int NR_pedido = 0;
        public int Cd_Clifor = 0;
        public decimal Vl_Entrega = 0;
        public bool St_Delivery = false;
        /// <summary>
        /// Set by PreencheTela to the code of the first group in name order each time the group
        /// tiles are rebuilt; it is left unchanged when vSoItens is true or no group is found.
        /// </summary>
        private int GrupoAtual = 0;
        public decimal vSubTotal = 0;
        public decimal vlPrazo = 0;
        public bool VendaDireta = false;
        public bool VendaBar = false;
        public bool VendaDiretaMesa = false;
        public bool VendaDiretaPorMapaMesa = false;
        public bool VendaDiretaMesaVirtual = false;
        public bool VendaDiretaCartao = false;
        private bool vGravado = false;
        private bool vPediuExtrato = false;
        private bool vComandaCancelada = false;
        private bool vReimprimirComanda = false;
        #region Declaração
        public List<BLL.Pedido.TregistroItemComplemento> listaComplemento = new List<BLL.Pedido.TregistroItemComplemento>();
        public List<TB_EST_GRUPOADICIONAIS> listaAdicional = new List<TB_EST_GRUPOADICIONAIS>();

        private string vCodigoUSado = "";
        #endregion

        /// <summary>
        /// Styles are applied with UpdateStyles before PreencheTela runs, so the first tile fill
        /// already paints under them; database errors during that first fill are shown by
        /// PreencheTela's own catch rather than escaping the constructor.
        /// </summary>
        public FPedidoPadariaPDV()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
               | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.DoubleBuffer
               | ControlStyles.UserPaint | ControlStyles.ContainerControl, true);
            this.UpdateStyles();
            PreencheTela();

        }

        /// <summary>
        /// Adds one extended window style bit to the parameters used when the form's handle is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var parms = base.CreateParams;
                // OR keeps every style bit the base class already set and only adds this one.
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }

        /// <summary>
        /// vSoItens true skips rebuilding the group tiles and refreshes only the product tiles;
        /// vCd_Grupo above zero picks that group's products, otherwise the first group by name is
        /// used. For example PreencheTela(true, 7) keeps the group row and shows group 7's products
        /// sorted by description. Groups are still queried in item-only mode because an empty group
        /// list skips the product fill.
        /// </summary>
        private void PreencheTela(bool vSoItens = false, int vCd_Grupo = 0)
        {
            try
            {
                var Grupos = BuscaGrupos();
                var lstgrupos = Grupos.OrderBy(p => p.DS_GRUPO).ToList();
                // Only the first parameters row is read; its ST_CODBARRA flag decides what each
                // product tile carries as its Name.
                DAL.TB_CFG_PARAMETROS parametros = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();

                if (vSoItens == false)
                {
                    

                // Clearing before the loop stops repeated calls from stacking duplicate group
                // tiles.
                if (Grupo_Grupos.Items.Count > 0)
                    Grupo_Grupos.Items.Clear();

                for (int i = 0; i < lstgrupos.Count; i++)
                {
                    // Assigned on each pass but always from index 0, so it ends holding the first
                    // group's code.
                    GrupoAtual = lstgrupos[0].CD_GRUPOITEM;

                    DevExpress.XtraEditors.TileItem itemGrupos = new DevExpress.XtraEditors.TileItem();

                    itemGrupos.Text = lstgrupos[i].DS_GRUPO;
                    itemGrupos.Name = lstgrupos[i].CD_GRUPOITEM.ToString();
                    itemGrupos.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
                    itemGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                    itemGrupos.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
                    itemGrupos.AppearanceItem.Normal.ForeColor = Color.Black;
                    itemGrupos.AppearanceItem.Normal.BackColor = Color.Turquoise;
                    itemGrupos.AppearanceItem.Normal.BorderColor = Color.Turquoise;
                    itemGrupos.AppearanceItem.Selected.BorderColor = Color.LightSeaGreen;
                    itemGrupos.AppearanceItem.Selected.BackColor = Color.LightSeaGreen;

                    // itemGrupos is declared inside the loop, so each closure captures its own
                    // tile and passes that tile's group code, as text, to tileGrupo_Click.
                    itemGrupos.ItemClick += (s, e) =>
                    {
                        tileGrupo_Click(itemGrupos.Name, e);
                    };
                    Grupo_Grupos.Items.Add(itemGrupos);
                }
                }
                // With no sellable groups, the product and complement tiles are left exactly as
                // they were.
                if (lstgrupos.Count > 0)
                {
                    List<TB_EST_PRODUTO> itens;

                    #region "BUSCA ITENS"
                    // An explicit group code takes priority; otherwise the first group in name
                    // order supplies the products shown.
                    if (vCd_Grupo > 0)
                    {
                        itens = BuscaProdutos(vCd_Grupo);
                    }
                    else
                    {
                        if (lstgrupos.Count > 0)
                        {
                            itens = BuscaProdutos(lstgrupos[0].CD_GRUPOITEM);
                        }
                        else
                        {
                            itens = BuscaProdutos();
                        }
                    }
                    // Sorting by description fixes tile order independent of database order.
                    itens = itens.OrderBy(p => p.DS_PRODUTO).ToList();
                    itens = itens.ToList();
                    #endregion

                    // Sets the control's base tile size before new tiles are added.
                    tileItens.ItemSize = 100;
                    if (Grupo_Itens.Items.Count > 0)
                        Grupo_Itens.Items.Clear();

                    for (int i = 0; i < itens.Count; i++)
                    {
                        DevExpress.XtraEditors.TileItem itemItens = new DevExpress.XtraEditors.TileItem();

                        itemItens.Text = itens[i].DS_PRODUTO;
                        itemItens.Id = itens[i].CD_PRODUTO;
                        // tileItens_Click receives this string, so it gets a barcode when
                        // ST_CODBARRA is true and the product code otherwise; product 12 with
                        // ST_CODBARRA false yields "12".
                        itemItens.Name = parametros.ST_CODBARRA == true ? itens[i].COD_BARRA.ToString() : itens[i].CD_PRODUTO.ToString();
                        itemItens.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
                        itemItens.AppearanceItem.Normal.FontSizeDelta = 0;
                        itemItens.ItemSize = DevExpress.XtraEditors.TileItemSize.Default;
                        itemItens.AppearanceItem.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        itemItens.AppearanceItem.Normal.Options.UseFont = true;
                        itemItens.AppearanceItem.Normal.ForeColor = Color.Black;
                        itemItens.AppearanceItem.Normal.BackColor = Color.FromArgb(194, 196, 203);
                        itemItens.AppearanceItem.Normal.BorderColor = Color.FromArgb(194, 196, 203);
                        itemItens.AppearanceItem.Selected.BackColor = Color.FromArgb(181, 224, 251);
                        itemItens.AppearanceItem.Selected.BorderColor = Color.FromArgb(181, 224, 251);

                        itemItens.ItemClick += (s, e) =>
                        {
                            tileItens_Click(itemItens.Name, e);
                        };

                        Grupo_Itens.Items.Add(itemItens);

                        DevExpress.XtraEditors.TileItemElement itemElements = new DevExpress.XtraEditors.TileItemElement();
                        // One price lookup runs per product tile, so tile building costs one query
                        // per product in the group.
                        var vprecoProd = BLL.Estoque.LanPrecoProduto.Buscar(itens[i].CD_PRODUTO.ToString(), "").ToArray<TlanPrecoProduto>();
                        // The price is 0 when no price row exists or ST_VALORMANUAL is true;
                        // otherwise the first row's VL_PRECO is used. For example, no rows gives
                        // "R$ 0", and a manual-price product shows "R$ 0" even when it has a price
                        // row. The decimal is formatted with the current culture.
                        itemElements.Text = "R$ " + (vprecoProd.Count() > 0 ? (itens[i].ST_VALORMANUAL == true ? 0M : vprecoProd[0].VL_PRECO) : 0).ToString();
                        itemElements.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;

                        itemItens.Elements.Add(itemElements);

                        DevExpress.XtraEditors.TileItemElement itemElements2 = new DevExpress.XtraEditors.TileItemElement();
                        // Codes are padded to at least two digits: 5 shows "Cod.: 05", while 123
                        // stays "Cod.: 123".
                        itemElements2.Text = "Cod.: " + itens[i].CD_PRODUTO.ToString().PadLeft(2, '0');
                        itemElements2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;

                        itemItens.Elements.Add(itemElements2);
                    }

                    // Complement tiles belong to the previous selection, so they are dropped here
                    // unless the combo toggle is on.
                    if(!cbbtCombo.Checked)
                    {
                            GrupoComplementos.Items.Clear();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in the queries or tile building is shown to the user; tiles added
                // before the failure stay in place.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, returning focus to the product-code box after
                // every refresh.
                txt_CDProduto.Select();
            }

            
        }

        /// <summary>
        /// Returns groups flagged ST_VENDA "S" and not ST_COMPLEMENTO "S" that also own at least
        /// one product from BuscaProdutos, so a group whose products are all excluded never gets a
        /// tile.
        /// </summary>
        private List<TB_EST_GRUPOITEM> BuscaGrupos()
        {
            DALDataContext contexto = DAL.ObjetoBanco.DataContext;
            // Calls BuscaProdutos with no group filter, which still honours cbbtCombo; with the
            // toggle on, only groups holding combo products remain.
            var itensCardapio = (from i in BuscaProdutos() select i.CD_GRUPOITEM).Distinct().ToList();
            var itens = from i in contexto.TB_EST_GRUPOITEM
                        where i.ST_VENDA == "S" && i.ST_COMPLEMENTO != "S" && itensCardapio.Contains(i.CD_GRUPOITEM)
                        select i;
            // The query is materialised into a list here, so later calls see a snapshot, not a
            // live query.
            return itens.AsParallel().ToList();
        }

        /// <summary>
        /// Filters are stacked on the same query and only run at ToList. Products with ST_ATIVO "C"
        /// are always excluded. A group code of 0 or below means every group, and cbbtCombo adds
        /// the ST_COMBO condition when checked.
        /// </summary>
        private List<TB_EST_PRODUTO> BuscaProdutos(int vCD_Grupo = 0)
        {
            DALDataContext contexto = DAL.ObjetoBanco.DataContext;
            var itens = from i in contexto.TB_EST_PRODUTO
                        where i.ST_ATIVO != "C"
                        select i;

            if (vCD_Grupo > 0)
                itens = from p in itens where p.CD_GRUPOITEM == vCD_Grupo select p;

            if (cbbtCombo.Checked)
                itens = from p in itens where p.ST_COMBO == true select p;

            return itens.ToList();
        }



        /// <summary>
        /// Fills cbGarçom from LanUsuario.Buscar, ordered by CD_USUARIO. Any exception is
        /// swallowed, leaving the combo with whatever it held before.
        /// </summary>
        private void PreencheGarcoms()
        {
            try
            {
                var itens = BLL.Configuracoes.LanUsuario.Buscar("", "", "", "", "G");
                itens = itens.OrderBy(p => p.CD_USUARIO);

                // Value and display members are set before DataSource, so the combo binds to
                // CD_USUARIO and NOME when the list is attached.
                cbGarçom.ValueMember = "CD_USUARIO";
                cbGarçom.DisplayMember = "NOME";
                cbGarçom.DataSource = itens;
            }
            catch (Exception)
            {

            }
        }

    }
}
