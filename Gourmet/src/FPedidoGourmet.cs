/*
 * Builds the tile screen of an order form from database data: a tile for each product group and,
 * for one group at a time, a tile for each product with its price and code. The constructor sets
 * painting styles, creates the controls and then calls PreencheTela. PreencheTela uses BuscaGrupos
 * and BuscaProdutos to fill the two tile groups. Both queries keep only combo products while the
 * combo check button is pressed, so a group appears only if it has a product that passes the same
 * filter. Each tile's click handler receives the tile's Name, and PreencheGarcoms binds the waiter
 * combo box to a user list.
 */
using BLL;
using BLL.Estoque;
using BLL.Pedido;
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {
        public string NrMesa = "0";
        public int NrCartao = 0;
        public int NrSenha = 0;
        public int NrEntrega = 0;
        public int NrPedido = 0;
        public string NClienteDelivery = "";
        public string NrAmbiente = "0";
        public string vlTroco = "";
        bool editarExtrato = true;
        private bool StFracao = false;
        public int cdGarcom = 0;
        public int Cd_Clifor = 0;
        public decimal Vl_Entrega = 0;
        /// <summary>
        /// Code of a product group; PreencheTela sets it to the first group in name order whenever
        /// it rebuilds the group tiles and there is at least one group.
        /// </summary>
        private int GrupoAtual = 0;
        public decimal vSubTotal = 0;
        public decimal vlPrazo = 0;
        public bool VendaDireta = false;
        public bool VendaBar = false;
        bool vGravado = false;
        bool vPediuExtrato = false;
        bool vComandaCancelada = false;
        bool vReimprimirComanda = false;
        string vCodigoUSado = "";
        public bool VendaDiretaMesa = false;
        public bool VendaDiretaPorMapaMesa = false;
        public bool VendaDiretaMesaVirtual = false;
        public bool VendaDiretaCartao = false;
        public bool VendaDelivery = false;
        /// <summary>
        /// Nullable, unlike the other money fields here, so code reading it has to handle a missing
        /// value as well as zero.
        /// </summary>
        public decimal? vAcrescimo = 0;

        decimal peso = 0; //peso pode ser alterado em pesagem .. este pepo não pega o valores, so tem a funçao de somar ao total
        // nova config de complemento
        public List<BLL.Pedido.TregistroItemComplemento> listaComplemento = new List<BLL.Pedido.TregistroItemComplemento>();
        /// <summary>
        /// Additional-item groups kept for the order; it starts empty and is never null after
        /// construction.
        /// </summary>
        public List<TB_EST_GRUPOADICIONAIS> listaAdicional = new List<TB_EST_GRUPOADICIONAIS>();

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraBars.BarButtonItem btExtrato;
        private DevExpress.XtraBars.BarButtonItem btFechar;
        private DevExpress.XtraEditors.TileControl tileItens;
        private DevExpress.XtraEditors.TileGroup Grupo_Itens;
        private DevExpress.XtraEditors.TileControl tileGrupos;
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
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.TileControl tileComplementos;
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
        private DevExpress.XtraEditors.CheckButton cbbtCombo;
        private DevExpress.XtraGrid.GridControl gc_complementos;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl txt_vl_subtotalGeral;
        private DevExpress.XtraEditors.LabelControl txtVlaPagar;
        private System.Windows.Forms.Label lblSENHAMESACARTAO;
        private System.Windows.Forms.TextBox txt_vl_unitario;
        private DevExpress.XtraEditors.LabelControl lblAtendente;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.TextBox txt_conta;
        private DevExpress.XtraGrid.Columns.GridColumn btnEditComp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btEditComp;
        private System.Windows.Forms.TextBox txt_Desconto;
        private DevExpress.XtraEditors.LabelControl lbl_VDesconto;
        private System.Windows.Forms.TextBox txt_Acrescimo;
        private DevExpress.XtraEditors.LabelControl lbl_VAcrescimo;
        private DevExpress.XtraEditors.TextEdit txt_CDProduto;
        private System.Windows.Forms.ComboBox cbGarçom;

        public FPedidoGourmet()
        {
            // The painting styles are set before InitializeComponent, so the form and the controls
            // added to it are drawn through the double-buffered user-paint path from the start;
            // UpdateStyles applies the new flags to the window.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.ContainerControl | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            // PreencheTela runs last because it reads controls that InitializeComponent creates
            // (the tile groups, the combo button and the product code box).
            PreencheTela();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended window style bit to what the base class returns, with OR so
                // the base styles stay; the property is read when the window handle is created, so
                // it applies to the whole form.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// With vSoItens false, both the group tiles and the product tiles are rebuilt; with true,
        /// only the product tiles are rebuilt. vCd_Grupo picks the group whose products are shown,
        /// and 0 or less means the first group in name order.
        /// </summary>
        private void PreencheTela(bool vSoItens = false, int vCd_Grupo = 0)
        {

            try
            {

                // Groups are sorted by description here, so "first group" below always means the
                // first group alphabetically, not the lowest code.
                List<TB_EST_GRUPOITEM> vGrupo = (from vGrupos in BuscaGrupos().OrderBy(p => p.DS_GRUPO) select vGrupos).ToList();
                // FirstOrDefault gives the single parameter row; its barcode flag decides below
                // what each product tile passes to the click handler.
                TB_CFG_PARAMETROS vparametros = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();

                if (!vSoItens)
                {
                    // The group tiles are cleared first so that a second call does not add
                    // duplicate tiles.
                    if (Grupo_Grupos.Items.Count > 0) Grupo_Grupos.Items.Clear();


                    for (int z = 0; z < vGrupo.Count; z++)
                    {
                        // The index is always 0 here, so at the end of the loop GrupoAtual holds
                        // the code of the first sorted group; if there are no groups the loop does
                        // not run and GrupoAtual keeps its earlier value.
                        GrupoAtual = vGrupo[0].CD_GRUPOITEM;
                        TileItem vGrupos = new TileItem();
                        vGrupos.Text = vGrupo[z].DS_GRUPO;
                        // The tile Name holds the group code as text, e.g. "7", and this string is
                        // what tileGrupo_Click receives.
                        vGrupos.Name = vGrupo[z].CD_GRUPOITEM.ToString();
                        vGrupos.TextAlignment = TileItemContentAlignment.MiddleLeft;
                        vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                        vGrupos.ItemSize = TileItemSize.Wide;
                        vGrupos.AppearanceItem.Normal.ForeColor = Color.Black;
                        vGrupos.AppearanceItem.Normal.BackColor = Color.FromArgb(91, 192, 222);
                        vGrupos.AppearanceItem.Normal.BorderColor = Color.FromArgb(91, 192, 222);   
                        vGrupos.AppearanceItem.Selected.ForeColor = Color.Black;
                        vGrupos.AppearanceItem.Selected.BorderColor = Color.LightSeaGreen;
                        vGrupos.AppearanceItem.Selected.BackColor = Color.LightSeaGreen;
                        // vGrupos is declared inside the loop, so each delegate captures its own
                        // tile and passes that tile's Name, not the last one created.
                        vGrupos.ItemClick += delegate (object s, TileItemEventArgs e)
                        {
                            tileGrupo_Click(vGrupos.Name, e);
                        };
                        Grupo_Grupos.Items.Add(vGrupos);


                    }

                }

                // With no groups there is no group code to list products for, so the product tiles
                // and the complement tiles are left as they are.
                if (vGrupo.Count > 0)
                {

                    // Example: called with vCd_Grupo 0 and groups sorted as "Bebidas" (code 7) and
                    // "Lanches" (code 3), this lists the products of group 7 in description order.
                    List<TB_EST_PRODUTO> vItens = (from vitem in BuscaProdutos(vCd_Grupo > 0 ? vCd_Grupo : vGrupo[0].CD_GRUPOITEM).OrderBy(p => p.DS_PRODUTO) select vitem).ToList();
                    vItens = vItens.ToList();


                    // The product tiles are rebuilt from scratch each call, so moving from one
                    // group to another never mixes their products.
                    tileItens.ItemSize = 100;
                    if (Grupo_Itens.Items.Count > 0) Grupo_Itens.Items.Clear();

                    for (int z = 0; z < vItens.Count; z++)
                    {

                        TileItem vGrupos = new TileItem();
                        vGrupos.Text = vItens[z].DS_PRODUTO;
                        // Id keeps the numeric product code on the tile even when Name carries the
                        // barcode.
                        vGrupos.Id = vItens[z].CD_PRODUTO;
                        // When ST_CODBARRA is true, the tile's Name, and so the string sent to
                        // tileItens_Click, is the product's barcode; otherwise it is the product
                        // code.
                        vGrupos.Name = vparametros.ST_CODBARRA == true ? vItens[z].COD_BARRA.ToString() : vItens[z].CD_PRODUTO.ToString();
                        vGrupos.TextAlignment = TileItemContentAlignment.MiddleLeft;
                        vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                        vGrupos.ItemSize = TileItemSize.Default;
                        vGrupos.AppearanceItem.Normal.FontStyleDelta = FontStyle.Bold;
                        vGrupos.AppearanceItem.Normal.Options.UseFont = true;
                        vGrupos.AppearanceItem.Normal.ForeColor = Color.Black;
                        vGrupos.AppearanceItem.Normal.BackColor = Color.FromArgb(194, 196, 203);
                        vGrupos.AppearanceItem.Normal.BorderColor = Color.FromArgb(194, 196, 203);
                        vGrupos.AppearanceItem.Selected.ForeColor = Color.Black;
                        vGrupos.AppearanceItem.Selected.BackColor = Color.FromArgb(181, 224, 251);
                        vGrupos.AppearanceItem.Selected.BorderColor = Color.FromArgb(181, 224, 251);
                        // As with the group tiles, each delegate captures the tile built in its
                        // own iteration.
                        vGrupos.ItemClick += delegate (object s, TileItemEventArgs e)
                        {
                            tileItens_Click(vGrupos.Name, e);
                        };
                        Grupo_Itens.Items.Add(vGrupos);

                        TileItemElement itemprice = new TileItemElement();

                        // One price query runs per product tile, so a group with many products
                        // makes many database calls while the screen is filled.
                        List<TlanPrecoProduto> vPreco = BLL.Estoque.LanPrecoProduto.Buscar(vItens[z].CD_PRODUTO.ToString(), "", 0).ToList();


                        // The label shows 0 when the product has no price row or is priced by hand
                        // (ST_VALORMANUAL), and otherwise the first price row returned;
                        // decimal-to-text uses the current culture, so 12.5 may read "R$ 12,50".
                        itemprice.Text = "R$ " + (vPreco.Count > 0 ? (vItens[z].ST_VALORMANUAL == true ? 0m : vPreco[0].VL_PRECO) : 0m);
                        itemprice.TextAlignment = TileItemContentAlignment.BottomRight;
                        vGrupos.Elements.Add(itemprice);


                        TileItemElement itemcode = new TileItemElement();
                        // PadLeft only pads short codes: code 5 becomes "Cod.: 05", while 123
                        // stays "Cod.: 123".
                        itemcode.Text = "Cod.: " + (vItens[z].CD_PRODUTO.ToString().PadLeft(2, '0'));
                        itemcode.TextAlignment = TileItemContentAlignment.TopCenter;
                        vGrupos.Elements.Add(itemcode);


                    }

                    // While the combo button is pressed, the complement tiles already shown stay
                    // in place across group changes; otherwise they are cleared with each product
                    // refresh.
                    if (!cbbtCombo.Checked)
                    {
                        GrupoComplementos.Items.Clear();
                    }

                }


            }
            catch (Exception erro)
            {
                // Any exception while loading stops the fill where it happened and is shown as a
                // message; tiles added before the failure stay on screen.
                XtraMessageBox.Show(erro.Message);
            }
            finally {
                // Runs on success and on failure, so focus always returns to the product code box
                // for keyboard or scanner input.
                txt_CDProduto.Select();
            }
        }

        /// <summary>
        /// A group is returned only if it is active ("A"), for sale ("S"), not a complement group,
        /// and owns at least one product that BuscaProdutos(0) returns, so the combo filter also
        /// hides groups without combo products.
        /// </summary>
        private List<TB_EST_GRUPOITEM> BuscaGrupos()
        {
            DALDataContext linq = ObjetoBanco.DataContext;
            // BuscaProdutos(0) loads every product that passes its filters, just to collect the
            // distinct group codes.
            var itens = BuscaProdutos(0).Select(p => p.CD_GRUPOITEM).Distinct().ToList();

            List<TB_EST_GRUPOITEM> vCombos = (from tprodutos in linq.TB_EST_GRUPOITEM
                                              where
                                                  tprodutos.ST_ATIVO == "A" && tprodutos.ST_VENDA == "S" && tprodutos.ST_COMPLEMENTO != "S"
                                              select tprodutos).AsEnumerable().Where(g => itens.Contains(g.CD_GRUPOITEM)).AsParallel().ToList();
            return vCombos;
        }

        /// <summary>
        /// vCD_Grupo of 0 or less means no group filter; the filters stack on the IQueryable and
        /// are sent to the database as one query when ToList runs.
        /// </summary>
        private List<TB_EST_PRODUTO> BuscaProdutos(int vCD_Grupo = 0)
        {
            DALDataContext linq = ObjetoBanco.DataContext;
            IQueryable<TB_EST_PRODUTO> vProdutos = from tprodutos in linq.TB_EST_PRODUTO
                                                   where
                                                 tprodutos.ST_ATIVO != "C"
                                                   select tprodutos;

            if (vCD_Grupo > 0) vProdutos = vProdutos.Where(p => p.CD_GRUPOITEM == vCD_Grupo);

            // The combo button is read at call time, so pressing it changes what the next fill
            // shows without any other state.
            if (cbbtCombo.Checked) vProdutos = vProdutos.Where(p => p.ST_COMBO == true);



            return vProdutos.ToList();
        }
        /// <summary>
        /// Binds the waiter combo box to the users that LanUsuario.Buscar returns for the "G"
        /// argument, ordered by user code.
        /// </summary>
        private void PreencheGarcoms()
        {
            try
            {
                IQueryable<TB_CFG_USUARIO> Usuarios = BLL.Configuracoes.LanUsuario.Buscar("", "", "", "", "G");
                Usuarios = Usuarios.OrderBy(p => p.CD_USUARIO);
                // ValueMember and DisplayMember are set before DataSource, so the binding shows
                // NOME and keeps CD_USUARIO as the selected value from the first bind.
                cbGarçom.ValueMember = "CD_USUARIO";
                cbGarçom.DisplayMember = "NOME";
                cbGarçom.DataSource = Usuarios;
            }
            catch (Exception)
            {
            }

        }
    }
}
