/*
 * Builds the touch-screen order entry form for the Gourmet point of sale: a tile strip of product
 * groups, a tile strip of products for the chosen group, an item grid, a complements grid and a
 * waiter picker. On construction, PreencheTela asks BuscaGrupos for sellable groups and
 * BuscaProdutos for the products of one group, then turns each record into a clickable tile whose
 * Name carries the key handed to the click handlers. The cbbtCombo check button is shared state
 * read by both queries and by PreencheTela, so its value at call time decides whether only combo
 * products and their groups appear. Both queries go through the shared
 * DAL.ObjetoBanco.DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DAL;
using BLL;
using BLL.Estoque;
using BLL.Configuracoes;

namespace Gourmet
{
    public partial class FPedidoGourmetPDV : DevExpress.XtraEditors.XtraForm
    {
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
        private DevExpress.XtraEditors.TextEdit txt_CDProduto;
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
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        /// <summary>
        /// Public order context kept as plain fields; the table number and environment are strings
        /// starting at "0", while card, password and delivery numbers are ints starting at 0.
        /// </summary>
        public string NrMesa = "0";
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
        public Decimal Vl_Entrega = 0;
        public bool St_Delivery = false;
        /// <summary>
        /// Code of the group whose products are shown by default; PreencheTela sets it to the first
        /// group in alphabetical order whenever it rebuilds the group tiles.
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

        private string vCodigoUSado = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read by Windows Forms when the window handle is created, so the extended style applies
        /// to the form from its first paint; composited painting draws the form and all child
        /// controls in one buffered pass, which limits flicker while tiles are cleared and
        /// re-added.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED 
                return handleParam;
            }
        }

        /// <summary>
        /// Both lists start empty rather than null, so code reading them can enumerate without a
        /// null check.
        /// </summary>
        public List<BLL.Pedido.TregistroItemComplemento> listaComplemento = new List<BLL.Pedido.TregistroItemComplemento>();
        public List<TB_EST_GRUPOADICIONAIS> listaAdicional = new List<TB_EST_GRUPOADICIONAIS>();

        public FPedidoGourmetPDV()
        {
            InitializeComponent();

            // Turns on double buffering and full painting in WM_PAINT for the form itself,
            // complementing the composited style above; UpdateStyles then applies the new bits to
            // the existing window.
            this.SetStyle(
            ControlStyles.ContainerControl |
            ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer
            , true);
            this.UpdateStyles();

            // Runs after InitializeComponent because it reads and fills designer controls such as
            // Grupo_Grupos, Grupo_Itens and cbbtCombo, which are null before that call.
            PreencheTela();

        }

        /// <summary>
        /// Rebuilds the tiles. With vSoItens false it also recreates the group strip; vCd_Grupo
        /// chooses which group's products fill the item strip, and 0 means the first group by name.
        /// Product tiles are rebuilt only when at least one group exists.
        /// </summary>
        private void PreencheTela(bool vSoItens = false, int vCd_Grupo = 0)
        {

            try
            {
                List<DAL.TB_EST_GRUPOITEM> vListaGrupos = BuscaGrupos().OrderBy(p => p.DS_GRUPO).ToList();
                // Takes the first parameter row only; its ST_CODBARRA flag later decides whether
                // product tiles are keyed by barcode or by product code.
                DAL.TB_CFG_PARAMETROS parametro = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();
                if (!vSoItens)
                {
                    // Existing group tiles are cleared first so repeated calls, for example after
                    // toggling combo mode, do not stack duplicate tiles.
                    if (Grupo_Grupos.Items.Count > 0)
                        Grupo_Grupos.Items.Clear();
                    for (int g = 0; g < vListaGrupos.Count; g++)
                    {
                        // Assigns the same value on every pass, so after the loop GrupoAtual holds
                        // the code of the alphabetically first group, the same group whose
                        // products are loaded when vCd_Grupo is 0.
                        GrupoAtual = vListaGrupos[0].CD_GRUPOITEM;
                        DevExpress.XtraEditors.TileItem vGrupos = new DevExpress.XtraEditors.TileItem();
                        vGrupos.Text = vListaGrupos[g].DS_GRUPO;
                        // The group code as text is the key later given to tileGrupo_Click; a
                        // group with CD_GRUPOITEM 12 gets the Name "12".
                        vGrupos.Name = vListaGrupos[g].CD_GRUPOITEM.ToString();
                        vGrupos.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
                        vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                        vGrupos.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
                        vGrupos.AppearanceItem.Normal.ForeColor = Color.Black;
                        vGrupos.AppearanceItem.Normal.BackColor = System.Drawing.Color.Turquoise;
                        vGrupos.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Turquoise;
                        vGrupos.AppearanceItem.Selected.BorderColor = System.Drawing.Color.LightSeaGreen;
                        vGrupos.AppearanceItem.Selected.BackColor = System.Drawing.Color.LightSeaGreen;
                        // vGrupos is declared inside the loop, so each lambda captures its own
                        // tile and passes that tile's Name rather than the last one created.
                        vGrupos.ItemClick += new TileItemClickEventHandler((s, e) => { tileGrupo_Click(vGrupos.Name, e); });
                        Grupo_Grupos.Items.Add(vGrupos);

                    }

                }

                if (vListaGrupos.Count > 0)
                {
                    // Picks the requested group when vCd_Grupo is positive, otherwise the first
                    // group; for example, with groups sorted as Bebidas and Lanches and vCd_Grupo
                    // 0, the products of Bebidas are shown.
                    List<DAL.TB_EST_PRODUTO> vListaProdutos = BuscaProdutos(vCd_Grupo > 0 ? vCd_Grupo : vListaGrupos[0].CD_GRUPOITEM).OrderBy(p => p.DS_PRODUTO).ToList();
                    vListaProdutos = vListaProdutos.ToList();
                    tileItens.ItemSize = 100;
                    if (Grupo_Itens.Items.Count > 0)
                        Grupo_Itens.Items.Clear();
                    for (int i = 0; i < vListaProdutos.Count; i++)
                    {
                        DevExpress.XtraEditors.TileItem vItens = new DevExpress.XtraEditors.TileItem();
                        vItens.Text = vListaProdutos[i].DS_PRODUTO;
                        vItens.Id = vListaProdutos[i].CD_PRODUTO;
                        // Name is the key given to tileItens_Click: the barcode when ST_CODBARRA
                        // is true, the product code otherwise, while Id always keeps the product
                        // code.
                        vItens.Name = parametro.ST_CODBARRA == true ? vListaProdutos[i].COD_BARRA.ToString() : vListaProdutos[i].CD_PRODUTO.ToString();
                        vItens.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
                        vItens.AppearanceItem.Normal.FontSizeDelta = 0;
                        vItens.ItemSize = DevExpress.XtraEditors.TileItemSize.Default;
                        vItens.AppearanceItem.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        vItens.AppearanceItem.Normal.Options.UseFont = true;
                        vItens.AppearanceItem.Normal.ForeColor = Color.Black;
                        vItens.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(194, 196, 203);
                        vItens.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(194, 196, 203); ;
                        vItens.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(181, 224, 251);
                        vItens.AppearanceItem.Selected.BorderColor = System.Drawing.Color.FromArgb(181, 224, 251);
                        // As with the group tiles, the per-iteration variable lets each click
                        // handler report its own product key.
                        vItens.ItemClick += new TileItemClickEventHandler((s, e) => { tileItens_Click(vItens.Name, e); });
                        Grupo_Itens.Items.Add(vItens);

                        DevExpress.XtraEditors.TileItemElement vItem = new DevExpress.XtraEditors.TileItemElement();
                        // Runs one price lookup per product tile, so the number of queries grows
                        // with the number of products in the group.
                        List<TlanPrecoProduto> vPreco = LanPrecoProduto.Buscar(vListaProdutos[i].CD_PRODUTO.ToString(), "", 0).ToList();
                        // Shows 0 when no price row is found, and also when the product has
                        // ST_VALORMANUAL set, because its value is entered by hand at sale time;
                        // otherwise the first price row returned is shown, formatted with the
                        // current culture.
                        vItem.Text = "R$ " + (vPreco.Count > 0 ? (vListaProdutos[i].ST_VALORMANUAL == true ? 0 : vPreco[0].VL_PRECO) : 0).ToString();
                        vItem.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
                        vItens.Elements.Add(vItem);


                        DevExpress.XtraEditors.TileItemElement vItem2 = new DevExpress.XtraEditors.TileItemElement();
                        // PadLeft only widens short codes: product 7 shows as "Cod.: 07", while
                        // 123 stays "Cod.: 123".
                        vItem2.Text = "Cod.: " + vListaProdutos[i].CD_PRODUTO.ToString().PadLeft(2, '0');
                        vItem2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
                        vItens.Elements.Add(vItem2);


                    }


                    // Complement tiles are cleared on every rebuild unless combo mode is checked,
                    // in which case any complements already shown stay in place.
                    if (!cbbtCombo.Checked)
                    {
                        GrupoComplementos.Items.Clear();
                    }
                   
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a database error, is shown in a message box; tiles added
                // before the failure stay on screen because they are inserted one by one.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                // Runs on success and on error alike, so focus always returns to the product code
                // box for keyboard or scanner entry.
                txt_CDProduto.Select();

            }
        }

        /// <summary>
        /// Returns the groups that may appear in the group strip: marked for sale with ST_VENDA
        /// "S", not complement groups, and referenced by at least one matching product. Sorting is
        /// left to the caller.
        /// </summary>
        private List<TB_EST_GRUPOITEM> BuscaGrupos()
        {

            DAL.DALDataContext banco = DAL.ObjetoBanco.DataContext;
            // The filter of BuscaProdutos() with no group, combo filter kept, runs inside this
            // query, so only groups holding at least one active product (or active combo) get a tile.
            bool vSoCombo = cbbtCombo.Checked;
            // Only the group codes are selected, so this stays an untranslated query that LINQ to
            // SQL folds into the group query as a subquery instead of loading products into
            // memory.
            var itens = banco.TB_EST_PRODUTO.Where(p => p.ST_ATIVO != "C" && (!vSoCombo || p.ST_COMBO == true)).Select(p => p.CD_GRUPOITEM);

            List<TB_EST_GRUPOITEM> vListaGrupos = (from i in banco.TB_EST_GRUPOITEM
                            where i.ST_VENDA == "S" && i.ST_COMPLEMENTO != "S" && itens.Contains(i.CD_GRUPOITEM)
                            select i).AsParallel().ToList();

            return vListaGrupos;
        }

        /// <summary>
        /// Returns products whose ST_ATIVO is not "C"; a positive vCD_Grupo narrows them to that
        /// group, 0 keeps all groups, and combo mode further keeps only ST_COMBO products. Filters
        /// are chained on the IQueryable, so a single query runs at ToList.
        /// </summary>
        private List<TB_EST_PRODUTO> BuscaProdutos(int vCD_Grupo = 0)
        {
            DAL.DALDataContext banco = DAL.ObjetoBanco.DataContext;
            IQueryable<TB_EST_PRODUTO> vListaProdutos2 = (from i1 in banco.TB_EST_PRODUTO where i1.ST_ATIVO != "C" select i1);
            if (vCD_Grupo > 0)
                vListaProdutos2 = vListaProdutos2.Where(p => p.CD_GRUPOITEM == vCD_Grupo);
            if (cbbtCombo.Checked)
                vListaProdutos2 = vListaProdutos2.Where(p => p.ST_COMBO == true);
           
            return vListaProdutos2.ToList();
        }

        /// <summary>
        /// Binds the waiter combo to the users returned by LanUsuario.Buscar with "G" as the last
        /// filter, ordered by user code.
        /// </summary>
        private void PreencheGarcoms()
        {
            try
            {
                var vGarcom = BLL.Configuracoes.LanUsuario.Buscar("", "", "", "", "G");
                vGarcom = vGarcom.OrderBy(p => p.CD_USUARIO);
                // ValueMember and DisplayMember are set before DataSource so the combo binds once
                // with the right columns, showing NOME while SelectedValue yields CD_USUARIO.
                cbGarçom.ValueMember = "CD_USUARIO";
                cbGarçom.DisplayMember = "NOME";
                cbGarçom.DataSource = vGarcom;
            }
            catch (Exception)
            {

            }
        }


    }
}
