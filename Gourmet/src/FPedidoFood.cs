/*
 * Builds the touch ordering screen: product groups and products become tiles loaded from the
 * database, each product tile shows its current price and code, and a waiter list is bound to a
 * combo box. The constructor sets painting styles, builds the controls and then calls
 * PreencheTela. PreencheTela gets groups from BuscaGrupos, which itself asks BuscaProdutos for
 * group codes, so the combo toggle narrows both the group tiles and the product tiles. Tile clicks
 * pass the tile's Name string to tileGrupo_Click or tileItens_Click. The public fields hold the
 * order's context (table, card, ticket, delivery, sale mode flags) and can be set from outside the
 * form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using BLL.Pedido;
using BLL.Configuracoes;
using System.Collections.Generic;
using BLL.Financeiro;
using Utils;
using DevExpress.Utils;
using BLL.Estoque;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.Threading;
using System.CodeDom;
using System.Drawing.Drawing2D;

namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm
    {
        // Variaveis Publicas
        public string NrMesa = "0";
        public int NrCartao = 0;
        public int NrSenha = 0;
        public int NrEntrega = 0;
        public int NrPedido = 0;
        public string NClienteDelivery = "";
        public string NrAmbiente = "0";
        public string vlTroco = "";
        private bool editarExtrato = true;
        private bool StFracao = false;
        public int cdGarcom = 0;
        public int Cd_Clifor = 0;
        public decimal Vl_Entrega = 0;
        /// <summary>
        /// Holds the code of the first group in the name-sorted list after PreencheTela rebuilds
        /// the group tiles.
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
        public bool VendaDelivery = false;
        private bool vGravado = false;
        private bool vPediuExtrato = false;
        private bool vComandaCancelada = false;
        private bool vReimprimirComanda = false;
        private string vCodigoUSado = "";
        /// <summary>
        /// Nullable, unlike the other amounts, but starts at 0 rather than null.
        /// </summary>
        public decimal? vAcrescimo = 0;
        private decimal peso = 0;

        //Variaveis para tratar o Complemento
        public List<TregistroItemComplemento> listaComplemento = new List<TregistroItemComplemento>();
        /// <summary>
        /// Group records for add-ons, kept alongside listaComplemento for the item being built.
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

        /// <summary>
        /// Order matters: styles are applied before the controls exist, and PreencheTela runs only
        /// after InitializeComponent because BuscaProdutos reads cbbtCombo.Checked and PreencheTela
        /// fills tile groups created there. The tiles are therefore ready before the form is first
        /// shown.
        /// </summary>
        public FPedidoFood()
        {
            // Turns on user painting and double buffering for the form itself, which reduces
            // flicker while many tiles are redrawn.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            PreencheTela();
        }

        /// <summary>
        /// 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and all its child
        /// controls together in one off-screen pass, so child controls are buffered too and not
        /// just the form surface.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                //Ativa o uso do buffer duplo
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// With defaults it rebuilds the group tiles and then the product tiles of the first group.
        /// vSoItens true keeps the group tiles and only refreshes products. vCd_Grupo above 0 picks
        /// which group's products to show. Any exception is shown in a message box, and focus
        /// always returns to the product code box.
        /// </summary>
        private void PreencheTela(bool vSoItens = false, int vCd_Grupo = 0)
        {
            try
            {
                // Groups are loaded even when only items are refreshed, because the first group's
                // code is the fallback when vCd_Grupo is 0.
                List<TB_EST_GRUPOITEM> vGrupoITEM = BuscaGrupos().OrderBy(p => p.DS_GRUPO).ToList();

                //Definindo as configurações de layout da tela
                TB_CFG_PARAMETROS parametro = (LanParametros.Buscar()).FirstOrDefault();
                if (!vSoItens)
                {
                    // Clearing first stops a second call from adding duplicate group tiles.
                    if (Grupo_Grupos.Items.Count > 0)
                        Grupo_Grupos.Items.Clear();

                    for (int vg = 0; vg < vGrupoITEM.Count; vg++)
                    {
                        // Always takes index 0, so the value is the same on every pass: the first
                        // group by name.
                        GrupoAtual = vGrupoITEM[0].CD_GRUPOITEM;

                        //Procedimento para tile control com itens
                        TileItem vGrupos = new TileItem();
                        vGrupos.Text = vGrupoITEM[vg].DS_GRUPO;
                        // The group code is stored as text in Name, and that text is what the
                        // click handler receives.
                        vGrupos.Name = vGrupoITEM[vg].CD_GRUPOITEM.ToString();
                        vGrupos.TextAlignment = TileItemContentAlignment.MiddleCenter;
                        vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                        vGrupos.ItemSize = TileItemSize.Wide;
                        vGrupos.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
                        vGrupos.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(91, 192, 222);
                        vGrupos.AppearanceItem.Normal.BorderColor = Color.FromArgb(91, 192, 222);

                        vGrupos.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Black;
                        vGrupos.AppearanceItem.Selected.BorderColor = System.Drawing.Color.LightSeaGreen;
                        vGrupos.AppearanceItem.Selected.BackColor = System.Drawing.Color.LightSeaGreen;

                        // vGrupos is declared inside the loop, so each lambda captures its own
                        // tile and sends that tile's group code, not the last one created.
                        vGrupos.ItemClick += new TileItemClickEventHandler((s, e) =>
                        {
                            tileGrupo_Click(vGrupos.Name, e);
                        });

                        Grupo_Grupos.Items.Add(vGrupos);
                    }
                }

                // With no groups, the product tiles and complements are left as they were.
                if (vGrupoITEM.Count > 0)
                {

                    // Example: sorted groups "Bebidas" (7) and "Lanches" (3). Called with
                    // vCd_Grupo 0, "Bebidas" comes first, so group 7's products are loaded.
                    List<TB_EST_PRODUTO> vEstProdutos = BuscaProdutos((vCd_Grupo > 0 ? vCd_Grupo : vGrupoITEM[0].CD_GRUPOITEM)).OrderBy(p => p.DS_PRODUTO).ToList<TB_EST_PRODUTO>();
                    vEstProdutos = vEstProdutos.ToList();

                    tileItens.ItemSize = 100;
                    if (Grupo_Itens.Items.Count > 0)
                        Grupo_Itens.Items.Clear();

                    //Busca os itens do menu para venda
                    for (int vp = 0; vp < vEstProdutos.Count; vp++)
                    {
                        //Procedimento para tile control com itens
                        TileItem vItens = new TileItem();
                        vItens.Text = vEstProdutos[vp].DS_PRODUTO;
                        vItens.Id = vEstProdutos[vp].CD_PRODUTO;
                        // When the barcode setting is on, the tile Name is the product's barcode,
                        // otherwise its product code. tileItens_Click receives this text, so
                        // lookups there must match the same setting.
                        vItens.Name = parametro.ST_CODBARRA == true ? vEstProdutos[vp].COD_BARRA.ToString() : vEstProdutos[vp].CD_PRODUTO.ToString();
                        vItens.TextAlignment = TileItemContentAlignment.MiddleCenter;
                        vItens.AppearanceItem.Normal.FontSizeDelta = 0;
                        vItens.ItemSize = TileItemSize.Default;
                        vItens.AppearanceItem.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        vItens.AppearanceItem.Normal.Options.UseFont = true;
                        vItens.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
                        vItens.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(194, 196, 203);
                        vItens.AppearanceItem.Normal.BorderColor = Color.FromArgb(194, 196, 203);

                        vItens.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Black;
                        vItens.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(181, 224, 251);
                        vItens.AppearanceItem.Selected.BorderColor = Color.FromArgb(181, 224, 251);
                        vItens.ItemClick += new TileItemClickEventHandler((s, e) =>
                        {
                            tileItens_Click(vItens.Name, e);

                        });
                        Grupo_Itens.Items.Add(vItens);

                        // Busca o preço do produto, pela tabela de produtos vigente   
                        var BuscaPreco = LanPrecoProduto.Buscar(vEstProdutos[vp].CD_PRODUTO.ToString(), "", 0).ToList();

                        Decimal Preco = 0;
                        if (BuscaPreco.Count > 0)
                        {
                            // No price row gives 0. Products with ST_VALORMANUAL set also show 0,
                            // even when a price row exists.
                            Preco = (vEstProdutos[vp].ST_VALORMANUAL == true ? 0 : BuscaPreco[0].VL_PRECO);
                        }

                        //Cria Aqui o Elemento
                        TileItemElement vElemento = new TileItemElement();
                        // Decimal.ToString uses the current culture and keeps the stored scale, so
                        // 12.50 shows as "R$ 12,50" under a comma culture and 12 shows as "R$ 12".
                        vElemento.Text = "R$ " + Preco.ToString();
                        vElemento.TextAlignment = TileItemContentAlignment.MiddleRight;
                        vItens.Elements.Add(vElemento);

                        TileItemElement vElemento2 = new TileItemElement();
                        // PadLeft(2, '0') only widens short codes: 5 becomes "05", while 123 stays
                        // "123".
                        vElemento2.Text = "Cod.: " + vEstProdutos[vp].CD_PRODUTO.ToString().PadLeft(2, '0');
                        vElemento2.TextAlignment = TileItemContentAlignment.MiddleLeft;
                        vItens.Elements.Add(vElemento2);
                    }

                    // Complement tiles are cleared on each product refresh unless the combo toggle
                    // is on, in which case they are kept.
                    if (!cbbtCombo.Checked)
                    {
                        GrupoComplementos.Items.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even after an error, so scanning or typing a code goes straight to the
                // product code box.
                txt_CDProduto.Select();
            }
        }

        /// <summary>
        /// Returns active groups that are for sale and are not complement groups, limited to the
        /// groups that BuscaProdutos returns with no group filter.
        /// </summary>
        private List<TB_EST_GRUPOITEM> BuscaGrupos()
        {
            DALDataContext dd = ObjetoBanco.DataContext;

            // The group codes come from BuscaProdutos, so the combo filter applies here too. While
            // it is on, only groups that hold at least one combo product are listed. Each code is
            // sent once.
            var itens = this.BuscaProdutos(0).Select(p => p.CD_GRUPOITEM).Distinct().ToList();

            // The filters, including Contains on the code list, are composed on the query before
            // AsParallel. The parallel step does not keep any order, and PreencheTela sorts the
            // result by DS_GRUPO afterwards.
            return dd.TB_EST_GRUPOITEM.Where(i => i.ST_ATIVO == "A" && i.ST_VENDA == "S" && i.ST_COMPLEMENTO != "S" && itens.Contains(i.CD_GRUPOITEM)).AsParallel().ToList();
        }
        /// <summary>
        /// Products whose ST_ATIVO is not "C". A vCD_Grupo of 0 or less means every group, and
        /// while the combo toggle is checked only combo products are returned. The query runs when
        /// ToList is called, so each call reads the current toggle state.
        /// </summary>
        private List<TB_EST_PRODUTO> BuscaProdutos(int vCD_Grupo = 0)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var lretorno = db.TB_EST_PRODUTO.Where(i => i.ST_ATIVO != "C");

            if (vCD_Grupo > 0)
                lretorno = lretorno.Where(p => p.CD_GRUPOITEM == vCD_Grupo);

            if (cbbtCombo.Checked)
                lretorno = lretorno.Where(p => p.ST_COMBO == true);

            return lretorno.ToList();
        }

        /// <summary>
        /// Loads the users returned for the "G" filter, ordered by code, into the waiter combo box.
        /// Any exception is swallowed, so on failure the combo keeps whatever it already held, with
        /// no message.
        /// </summary>
        private void PreencheGarcoms()
        {
            try
            {
                var users = LanUsuario.Buscar("", "", "", "", "G");
                users = users.OrderBy(p => p.CD_USUARIO);
                // ValueMember and DisplayMember are set before DataSource, so the binding uses
                // CD_USUARIO and NOME as soon as the list is attached.
                cbGarçom.ValueMember = "CD_USUARIO";
                cbGarçom.DisplayMember = "NOME";
                cbGarçom.DataSource = users;
            }
            catch (Exception) { }
        }
    }
}
