/*
 * Lays out the order-entry screen: item grid, an add-item input strip, category, product and
 * add-on tile panels, action buttons, and a bottom status bar. Most controls route key presses to
 * gc_itens_KeyDown.
 */
using BLL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NFe.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The complements grid binds to the COMPLEMENTOS member of BS_Itens, so it follows
        /// whichever item row is current.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPedidoGourmet));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tileItens = new DevExpress.XtraEditors.TileControl();
            this.Grupo_Itens = new DevExpress.XtraEditors.TileGroup();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tileGrupos = new DevExpress.XtraEditors.TileControl();
            this.Grupo_Grupos = new DevExpress.XtraEditors.TileGroup();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.tileComplementos = new DevExpress.XtraEditors.TileControl();
            this.GrupoComplementos = new DevExpress.XtraEditors.TileGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_itens = new DevExpress.XtraGrid.GridControl();
            this.BS_Itens = new System.Windows.Forms.BindingSource(this.components);
            this.gv_itens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJaimpresos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSUBTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_complementos = new DevExpress.XtraGrid.GridControl();
            this.BS_Complementos = new System.Windows.Forms.BindingSource(this.components);
            this.gv_complementos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDS_PRODUTO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEditComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btEditComp = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txt_CDProduto = new DevExpress.XtraEditors.TextEdit();
            this.lblSENHAMESACARTAO = new System.Windows.Forms.Label();
            this.txt_vl_unitario = new System.Windows.Forms.TextBox();
            this.txt_qtd = new System.Windows.Forms.NumericUpDown();
            this.cbGarçom = new System.Windows.Forms.ComboBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DS_Produto = new System.Windows.Forms.TextBox();
            this.txt_vl_subtotalITEM = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblAtendente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bt_buscar = new DevExpress.XtraEditors.SimpleButton();
            this.txt_conta = new System.Windows.Forms.TextBox();
            this.txt_Acrescimo = new System.Windows.Forms.TextBox();
            this.lbl_VAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.txt_Desconto = new System.Windows.Forms.TextBox();
            this.lbl_VDesconto = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelOBS = new System.Windows.Forms.Panel();
            this.bt_ConfirmaObs = new DevExpress.XtraEditors.SimpleButton();
            this.txt_obsItem = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_vl_subtotalGeral = new DevExpress.XtraEditors.LabelControl();
            this.bt_adicionar = new DevExpress.XtraEditors.SimpleButton();
            this.cbbtCombo = new DevExpress.XtraEditors.CheckButton();
            this.txtAgenda = new DevExpress.XtraEditors.TextEdit();
            this.txt_troco = new System.Windows.Forms.TextBox();
            this.lb_troco = new DevExpress.XtraEditors.LabelControl();
            this.lb_mesa = new DevExpress.XtraEditors.LabelControl();
            this.lbAgenda = new DevExpress.XtraEditors.LabelControl();
            this.bt_com = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Mesa = new System.Windows.Forms.TextBox();
            this.bt_obs = new DevExpress.XtraEditors.SimpleButton();
            this.bt_limpar = new DevExpress.XtraEditors.SimpleButton();
            this.bt_remover = new DevExpress.XtraEditors.SimpleButton();
            this.bt_sem = new DevExpress.XtraEditors.SimpleButton();
            this.txtVlaPagar = new DevExpress.XtraEditors.LabelControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bt_gravar = new DevExpress.XtraBars.BarButtonItem();
            this.btExtrato = new DevExpress.XtraBars.BarButtonItem();
            this.btFechar = new DevExpress.XtraBars.BarButtonItem();
            this.bt_cancelar = new DevExpress.XtraBars.BarButtonItem();
            this.btReimprimir = new DevExpress.XtraBars.BarButtonItem();
            this.lbData = new DevExpress.XtraBars.BarStaticItem();
            this.lbHora = new DevExpress.XtraBars.BarStaticItem();
            this.btLancarDesconto = new DevExpress.XtraBars.BarButtonItem();
            this.btAdiantamento = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.bt_delivey = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.barManager3 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.timerHora = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_itens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Itens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_itens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_complementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Complementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_complementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEditComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CDProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.panelOBS.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel2)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(441, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(831, 706);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.tileItens);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 158);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(827, 442);
            this.panelControl4.TabIndex = 1;
            // 
            // tileItens
            // 
            this.tileItens.AllowDrag = false;
            this.tileItens.AllowItemHover = true;
            this.tileItens.AllowSelectedItem = true;
            this.tileItens.AppearanceText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.tileItens.AppearanceText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tileItens.AppearanceText.Options.UseFont = true;
            this.tileItens.AppearanceText.Options.UseForeColor = true;
            this.tileItens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.tileItens.BackgroundImage = global::Gourmet.Properties.Resources.Simpletela2;
            this.tileItens.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tileItens.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileItens.Groups.Add(this.Grupo_Itens);
            this.tileItens.ItemSize = 60;
            this.tileItens.Location = new System.Drawing.Point(0, 0);
            this.tileItens.Name = "tileItens";
            this.tileItens.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileItens.Padding = new System.Windows.Forms.Padding(10);
            this.tileItens.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileItens.Size = new System.Drawing.Size(827, 442);
            this.tileItens.TabIndex = 0;
            this.tileItens.TabStop = false;
            this.tileItens.Text = "Produtos";
            this.tileItens.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.tileItens.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tileItens_MouseMove);
            // 
            // Grupo_Itens
            // 
            this.Grupo_Itens.Name = "Grupo_Itens";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.tileGrupos);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(827, 156);
            this.panelControl3.TabIndex = 0;
            // 
            // tileGrupos
            // 
            this.tileGrupos.AllowDrag = false;
            this.tileGrupos.AllowItemHover = true;
            this.tileGrupos.AllowSelectedItem = true;
            this.tileGrupos.AppearanceGroupText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tileGrupos.AppearanceGroupText.Options.UseFont = true;
            this.tileGrupos.AppearanceText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.tileGrupos.AppearanceText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tileGrupos.AppearanceText.Options.UseFont = true;
            this.tileGrupos.AppearanceText.Options.UseForeColor = true;
            this.tileGrupos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(52)))), ((int)(((byte)(56)))));
            this.tileGrupos.BackgroundImage = global::Gourmet.Properties.Resources.Simpletela3;
            this.tileGrupos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tileGrupos.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileGrupos.Groups.Add(this.Grupo_Grupos);
            this.tileGrupos.ItemSize = 40;
            this.tileGrupos.Location = new System.Drawing.Point(0, 0);
            this.tileGrupos.MaxId = 17;
            this.tileGrupos.Name = "tileGrupos";
            this.tileGrupos.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileGrupos.Padding = new System.Windows.Forms.Padding(5);
            this.tileGrupos.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileGrupos.Size = new System.Drawing.Size(827, 156);
            this.tileGrupos.TabIndex = 0;
            this.tileGrupos.TabStop = false;
            this.tileGrupos.Text = "Grupos";
            this.tileGrupos.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileGrupos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.tileGrupos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tileGrupos_MouseMove);
            // 
            // Grupo_Grupos
            // 
            this.Grupo_Grupos.Name = "Grupo_Grupos";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.tileComplementos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 600);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 104);
            this.panel1.TabIndex = 8;
            // 
            // tileComplementos
            // 
            this.tileComplementos.AllowDrag = false;
            this.tileComplementos.AllowItemHover = true;
            this.tileComplementos.AllowSelectedItem = true;
            this.tileComplementos.AppearanceText.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.tileComplementos.AppearanceText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tileComplementos.AppearanceText.Options.UseFont = true;
            this.tileComplementos.AppearanceText.Options.UseForeColor = true;
            this.tileComplementos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.tileComplementos.BackgroundImage = global::Gourmet.Properties.Resources.Simpletela4;
            this.tileComplementos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tileComplementos.ContextButtonOptions.AnimationType = DevExpress.Utils.ContextAnimationType.OpacityAnimation;
            this.tileComplementos.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileComplementos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileComplementos.Groups.Add(this.GrupoComplementos);
            this.tileComplementos.ItemImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileComplementos.ItemSize = 50;
            this.tileComplementos.Location = new System.Drawing.Point(0, 0);
            this.tileComplementos.Name = "tileComplementos";
            this.tileComplementos.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileComplementos.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileComplementos.Size = new System.Drawing.Size(827, 104);
            this.tileComplementos.TabIndex = 0;
            this.tileComplementos.TabStop = false;
            this.tileComplementos.Text = "Complementos";
            this.tileComplementos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.tileComplementos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tileComplementos_MouseMove);
            // 
            // GrupoComplementos
            // 
            this.GrupoComplementos.Name = "GrupoComplementos";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1272, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 706);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1272, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 706);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1272, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 706);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(36)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.gc_itens);
            this.panelControl2.Controls.Add(this.gc_complementos);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl8);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(441, 706);
            this.panelControl2.TabIndex = 5;
            // 
            // gc_itens
            // 
            this.gc_itens.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gc_itens.DataSource = this.BS_Itens;
            this.gc_itens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_itens.Location = new System.Drawing.Point(2, 118);
            this.gc_itens.MainView = this.gv_itens;
            this.gc_itens.MenuManager = this.barManager1;
            this.gc_itens.Name = "gc_itens";
            this.gc_itens.Size = new System.Drawing.Size(437, 257);
            this.gc_itens.TabIndex = 8;
            this.gc_itens.TabStop = false;
            this.gc_itens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_itens});
            this.gc_itens.Click += new System.EventHandler(this.gc_itens_Click);
            this.gc_itens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // BS_Itens
            // 
            this.BS_Itens.DataSource = typeof(BLL.Pedido.TregistroItem);
            // 
            // gv_itens
            // 
            this.gv_itens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJaimpresos,
            this.colTempoPedido,
            this.colCD_PRODUTO,
            this.colDS_PRODUTO,
            this.colQUANTIDADE,
            this.colVALOR,
            this.colSUBTOTAL});
            this.gv_itens.GridControl = this.gc_itens;
            this.gv_itens.Name = "gv_itens";
            this.gv_itens.OptionsDetail.EnableMasterViewMode = false;
            this.gv_itens.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_itens.OptionsView.ShowGroupPanel = false;
            this.gv_itens.OptionsView.ShowIndicator = false;
            this.gv_itens.PaintStyleName = "WindowsXP";
            this.gv_itens.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_itens_FocusedRowChanged);
            // 
            // colJaimpresos
            // 
            this.colJaimpresos.Caption = "Impresso";
            this.colJaimpresos.FieldName = "JAIMPRESSO";
            this.colJaimpresos.Name = "colJaimpresos";
            this.colJaimpresos.OptionsColumn.AllowEdit = false;
            this.colJaimpresos.OptionsColumn.AllowFocus = false;
            this.colJaimpresos.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colJaimpresos.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colJaimpresos.OptionsColumn.AllowMove = false;
            this.colJaimpresos.OptionsColumn.AllowSize = false;
            this.colJaimpresos.OptionsColumn.ReadOnly = true;
            this.colJaimpresos.Width = 42;
            // 
            // colTempoPedido
            // 
            this.colTempoPedido.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.colTempoPedido.AppearanceCell.Options.UseFont = true;
            this.colTempoPedido.Caption = "T Pedido";
            this.colTempoPedido.FieldName = "TEMPOPEDIDO";
            this.colTempoPedido.Name = "colTempoPedido";
            this.colTempoPedido.OptionsColumn.AllowEdit = false;
            this.colTempoPedido.OptionsColumn.AllowFocus = false;
            this.colTempoPedido.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTempoPedido.OptionsColumn.AllowIncrementalSearch = false;
            this.colTempoPedido.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTempoPedido.OptionsColumn.AllowMove = false;
            this.colTempoPedido.OptionsColumn.AllowShowHide = false;
            this.colTempoPedido.OptionsColumn.AllowSize = false;
            this.colTempoPedido.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTempoPedido.OptionsColumn.FixedWidth = true;
            this.colTempoPedido.OptionsColumn.ReadOnly = true;
            this.colTempoPedido.Width = 57;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.colCD_PRODUTO.AppearanceCell.Options.UseFont = true;
            this.colCD_PRODUTO.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colCD_PRODUTO.AppearanceHeader.Options.UseFont = true;
            this.colCD_PRODUTO.Caption = "Cód";
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            this.colCD_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_PRODUTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTO.OptionsColumn.AllowShowHide = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSize = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.FixedWidth = true;
            this.colCD_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTO.OptionsFilter.AllowAutoFilter = false;
            this.colCD_PRODUTO.OptionsFilter.AllowFilter = false;
            this.colCD_PRODUTO.Visible = true;
            this.colCD_PRODUTO.VisibleIndex = 0;
            this.colCD_PRODUTO.Width = 62;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.colDS_PRODUTO.AppearanceCell.Options.UseFont = true;
            this.colDS_PRODUTO.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colDS_PRODUTO.AppearanceHeader.Options.UseFont = true;
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO.OptionsFilter.AllowAutoFilter = false;
            this.colDS_PRODUTO.OptionsFilter.AllowFilter = false;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 1;
            this.colDS_PRODUTO.Width = 239;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.colQUANTIDADE.AppearanceCell.Options.UseFont = true;
            this.colQUANTIDADE.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colQUANTIDADE.AppearanceHeader.Options.UseFont = true;
            this.colQUANTIDADE.AppearanceHeader.Options.UseTextOptions = true;
            this.colQUANTIDADE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQUANTIDADE.Caption = "Qtd";
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.OptionsColumn.AllowEdit = false;
            this.colQUANTIDADE.OptionsColumn.AllowFocus = false;
            this.colQUANTIDADE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.AllowMove = false;
            this.colQUANTIDADE.OptionsColumn.AllowSize = false;
            this.colQUANTIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.ReadOnly = true;
            this.colQUANTIDADE.OptionsFilter.AllowAutoFilter = false;
            this.colQUANTIDADE.OptionsFilter.AllowFilter = false;
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 2;
            // 
            // colVALOR
            // 
            this.colVALOR.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.colVALOR.AppearanceCell.Options.UseFont = true;
            this.colVALOR.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colVALOR.AppearanceHeader.Options.UseFont = true;
            this.colVALOR.AppearanceHeader.Options.UseTextOptions = true;
            this.colVALOR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVALOR.Caption = "Valor UN";
            this.colVALOR.FieldName = "VL_UNITARIO";
            this.colVALOR.Name = "colVALOR";
            this.colVALOR.OptionsColumn.AllowEdit = false;
            this.colVALOR.OptionsColumn.AllowFocus = false;
            this.colVALOR.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVALOR.OptionsColumn.AllowMove = false;
            this.colVALOR.OptionsColumn.AllowSize = false;
            this.colVALOR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVALOR.OptionsColumn.ReadOnly = true;
            this.colVALOR.OptionsFilter.AllowAutoFilter = false;
            this.colVALOR.OptionsFilter.AllowFilter = false;
            this.colVALOR.Visible = true;
            this.colVALOR.VisibleIndex = 3;
            this.colVALOR.Width = 82;
            // 
            // colSUBTOTAL
            // 
            this.colSUBTOTAL.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.colSUBTOTAL.AppearanceCell.Options.UseFont = true;
            this.colSUBTOTAL.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSUBTOTAL.AppearanceHeader.Options.UseFont = true;
            this.colSUBTOTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colSUBTOTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSUBTOTAL.Caption = "Subtotal";
            this.colSUBTOTAL.FieldName = "VL_SUBTOTAL";
            this.colSUBTOTAL.Name = "colSUBTOTAL";
            this.colSUBTOTAL.OptionsColumn.AllowEdit = false;
            this.colSUBTOTAL.OptionsColumn.AllowFocus = false;
            this.colSUBTOTAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSUBTOTAL.OptionsColumn.AllowMove = false;
            this.colSUBTOTAL.OptionsColumn.AllowSize = false;
            this.colSUBTOTAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSUBTOTAL.OptionsColumn.ReadOnly = true;
            this.colSUBTOTAL.OptionsFilter.AllowAutoFilter = false;
            this.colSUBTOTAL.OptionsFilter.AllowFilter = false;
            this.colSUBTOTAL.Visible = true;
            this.colSUBTOTAL.VisibleIndex = 4;
            this.colSUBTOTAL.Width = 181;
            // 
            // gc_complementos
            // 
            this.gc_complementos.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gc_complementos.DataSource = this.BS_Complementos;
            this.gc_complementos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc_complementos.Location = new System.Drawing.Point(2, 375);
            this.gc_complementos.MainView = this.gv_complementos;
            this.gc_complementos.MenuManager = this.barManager1;
            this.gc_complementos.Name = "gc_complementos";
            this.gc_complementos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btEditComp});
            this.gc_complementos.Size = new System.Drawing.Size(437, 144);
            this.gc_complementos.TabIndex = 7;
            this.gc_complementos.TabStop = false;
            this.gc_complementos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_complementos});
            this.gc_complementos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // BS_Complementos
            // 
            this.BS_Complementos.DataMember = "COMPLEMENTOS";
            this.BS_Complementos.DataSource = this.BS_Itens;
            // 
            // gv_complementos
            // 
            this.gv_complementos.ActiveFilterEnabled = false;
            this.gv_complementos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDS_PRODUTO1,
            this.colVALOR1,
            this.btnEditComp});
            this.gv_complementos.GridControl = this.gc_complementos;
            this.gv_complementos.Name = "gv_complementos";
            this.gv_complementos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_complementos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_complementos.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gv_complementos.OptionsCustomization.AllowColumnMoving = false;
            this.gv_complementos.OptionsCustomization.AllowColumnResizing = false;
            this.gv_complementos.OptionsCustomization.AllowFilter = false;
            this.gv_complementos.OptionsCustomization.AllowGroup = false;
            this.gv_complementos.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_complementos.OptionsCustomization.AllowSort = false;
            this.gv_complementos.OptionsDetail.EnableMasterViewMode = false;
            this.gv_complementos.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_complementos.OptionsView.ShowGroupPanel = false;
            this.gv_complementos.OptionsView.ShowIndicator = false;
            this.gv_complementos.PaintStyleName = "WindowsXP";
            this.gv_complementos.RowHeight = 5;
            // 
            // colDS_PRODUTO1
            // 
            this.colDS_PRODUTO1.Caption = "Descrição Complemento";
            this.colDS_PRODUTO1.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO1.Name = "colDS_PRODUTO1";
            this.colDS_PRODUTO1.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO1.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO1.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO1.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO1.OptionsFilter.AllowAutoFilter = false;
            this.colDS_PRODUTO1.OptionsFilter.AllowFilter = false;
            this.colDS_PRODUTO1.Visible = true;
            this.colDS_PRODUTO1.VisibleIndex = 0;
            this.colDS_PRODUTO1.Width = 358;
            // 
            // colVALOR1
            // 
            this.colVALOR1.Caption = "Valor";
            this.colVALOR1.FieldName = "VALOR";
            this.colVALOR1.Name = "colVALOR1";
            this.colVALOR1.OptionsColumn.AllowEdit = false;
            this.colVALOR1.OptionsColumn.AllowFocus = false;
            this.colVALOR1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVALOR1.OptionsColumn.AllowMove = false;
            this.colVALOR1.OptionsColumn.AllowSize = false;
            this.colVALOR1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVALOR1.OptionsFilter.AllowAutoFilter = false;
            this.colVALOR1.OptionsFilter.AllowFilter = false;
            this.colVALOR1.Visible = true;
            this.colVALOR1.VisibleIndex = 1;
            this.colVALOR1.Width = 69;
            // 
            // btnEditComp
            // 
            this.btnEditComp.Caption = "Edit";
            this.btnEditComp.ColumnEdit = this.btEditComp;
            this.btnEditComp.Name = "btnEditComp";
            this.btnEditComp.Visible = true;
            this.btnEditComp.VisibleIndex = 2;
            // 
            // btEditComp
            // 
            this.btEditComp.AutoHeight = false;
            this.btEditComp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btEditComp.Name = "btEditComp";
            this.btEditComp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btEditComp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btEditComp_ButtonClick);
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(52)))), ((int)(((byte)(56)))));
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.txt_CDProduto);
            this.panelControl5.Controls.Add(this.lblSENHAMESACARTAO);
            this.panelControl5.Controls.Add(this.txt_vl_unitario);
            this.panelControl5.Controls.Add(this.txt_qtd);
            this.panelControl5.Controls.Add(this.cbGarçom);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.txt_DS_Produto);
            this.panelControl5.Controls.Add(this.txt_vl_subtotalITEM);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Controls.Add(this.lblAtendente);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.bt_buscar);
            this.panelControl5.Controls.Add(this.txt_conta);
            this.panelControl5.Controls.Add(this.txt_Acrescimo);
            this.panelControl5.Controls.Add(this.lbl_VAcrescimo);
            this.panelControl5.Controls.Add(this.txt_Desconto);
            this.panelControl5.Controls.Add(this.lbl_VDesconto);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(437, 116);
            this.panelControl5.TabIndex = 1;
            // 
            // txt_CDProduto
            // 
            this.txt_CDProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_CDProduto.EditValue = "";
            this.txt_CDProduto.Location = new System.Drawing.Point(3, 88);
            this.txt_CDProduto.Name = "txt_CDProduto";
            this.txt_CDProduto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_CDProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_CDProduto.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_CDProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txt_CDProduto.Properties.Appearance.Options.UseFont = true;
            this.txt_CDProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txt_CDProduto.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CDProduto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_CDProduto.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.Info;
            this.txt_CDProduto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_CDProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CDProduto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CDProduto.Properties.Mask.EditMask = "\\d+";
            this.txt_CDProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CDProduto.Properties.MaxLength = 13;
            this.txt_CDProduto.Size = new System.Drawing.Size(55, 24);
            this.txt_CDProduto.TabIndex = 0;
            this.txt_CDProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.txt_CDProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_CD_Produto_KeyPress);
            this.txt_CDProduto.Leave += new System.EventHandler(this.txt_CD_Produto_Leave);
            // 
            // lblSENHAMESACARTAO
            // 
            this.lblSENHAMESACARTAO.BackColor = System.Drawing.Color.Transparent;
            this.lblSENHAMESACARTAO.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSENHAMESACARTAO.ForeColor = System.Drawing.Color.White;
            this.lblSENHAMESACARTAO.Location = new System.Drawing.Point(0, 2);
            this.lblSENHAMESACARTAO.Name = "lblSENHAMESACARTAO";
            this.lblSENHAMESACARTAO.Size = new System.Drawing.Size(278, 23);
            this.lblSENHAMESACARTAO.TabIndex = 43;
            this.lblSENHAMESACARTAO.Text = "..SENHA\\MESA\\CARTÃO\\PEDIDO..";
            this.lblSENHAMESACARTAO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_vl_unitario
            // 
            this.txt_vl_unitario.Enabled = false;
            this.txt_vl_unitario.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_vl_unitario.Location = new System.Drawing.Point(360, 87);
            this.txt_vl_unitario.Name = "txt_vl_unitario";
            this.txt_vl_unitario.Size = new System.Drawing.Size(75, 25);
            this.txt_vl_unitario.TabIndex = 44;
            this.txt_vl_unitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_qtd
            // 
            this.txt_qtd.DecimalPlaces = 3;
            this.txt_qtd.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_qtd.ForeColor = System.Drawing.Color.Blue;
            this.txt_qtd.Location = new System.Drawing.Point(299, 87);
            this.txt_qtd.Name = "txt_qtd";
            this.txt_qtd.Size = new System.Drawing.Size(59, 25);
            this.txt_qtd.TabIndex = 1;
            this.txt_qtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_qtd.Enter += new System.EventHandler(this.txt_qtd_Enter);
            this.txt_qtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.txt_qtd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_qtd_KeyPress);
            this.txt_qtd.Leave += new System.EventHandler(this.txt_qtd_Leave);
            // 
            // cbGarçom
            // 
            this.cbGarçom.BackColor = System.Drawing.Color.White;
            this.cbGarçom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbGarçom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGarçom.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbGarçom.FormattingEnabled = true;
            this.cbGarçom.Location = new System.Drawing.Point(279, 39);
            this.cbGarçom.Name = "cbGarçom";
            this.cbGarçom.Size = new System.Drawing.Size(150, 24);
            this.cbGarçom.TabIndex = 12;
            this.cbGarçom.TabStop = false;
            this.cbGarçom.SelectedIndexChanged += new System.EventHandler(this.cbGarçom_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(577, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "SubTotal:";
            // 
            // txt_DS_Produto
            // 
            this.txt_DS_Produto.Enabled = false;
            this.txt_DS_Produto.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_DS_Produto.Location = new System.Drawing.Point(61, 87);
            this.txt_DS_Produto.Name = "txt_DS_Produto";
            this.txt_DS_Produto.Size = new System.Drawing.Size(236, 25);
            this.txt_DS_Produto.TabIndex = 2;
            this.txt_DS_Produto.TabStop = false;
            this.txt_DS_Produto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // txt_vl_subtotalITEM
            // 
            this.txt_vl_subtotalITEM.Enabled = false;
            this.txt_vl_subtotalITEM.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_vl_subtotalITEM.Location = new System.Drawing.Point(579, 87);
            this.txt_vl_subtotalITEM.Name = "txt_vl_subtotalITEM";
            this.txt_vl_subtotalITEM.Size = new System.Drawing.Size(76, 25);
            this.txt_vl_subtotalITEM.TabIndex = 8;
            this.txt_vl_subtotalITEM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_vl_subtotalITEM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.txt_vl_subtotalITEM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_CD_Produto_KeyPress2);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(211)))), ((int)(((byte)(81)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControl2.Location = new System.Drawing.Point(60, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(238, 44);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = " Descrição:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControl3.Location = new System.Drawing.Point(298, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 44);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = " Qtd:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(150)))), ((int)(((byte)(3)))));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControl4.Location = new System.Drawing.Point(359, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(77, 44);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = " VL-UN:";
            // 
            // lblAtendente
            // 
            this.lblAtendente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAtendente.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblAtendente.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAtendente.Appearance.Options.UseBackColor = true;
            this.lblAtendente.Appearance.Options.UseFont = true;
            this.lblAtendente.Appearance.Options.UseForeColor = true;
            this.lblAtendente.Appearance.Options.UseTextOptions = true;
            this.lblAtendente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAtendente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAtendente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAtendente.Location = new System.Drawing.Point(279, 0);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Size = new System.Drawing.Size(158, 70);
            this.lblAtendente.TabIndex = 45;
            this.lblAtendente.Text = "FULANO";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(137)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControl1.Location = new System.Drawing.Point(3, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 44);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = " Cód:";
            // 
            // bt_buscar
            // 
            this.bt_buscar.Appearance.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.bt_buscar.Appearance.Options.UseFont = true;
            this.bt_buscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscar.ImageOptions.Image")));
            this.bt_buscar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscar.Location = new System.Drawing.Point(3, 70);
            this.bt_buscar.Name = "bt_buscar";
            this.bt_buscar.Size = new System.Drawing.Size(39, 43);
            this.bt_buscar.TabIndex = 7;
            this.bt_buscar.TabStop = false;
            this.bt_buscar.Text = "(F10)";
            this.bt_buscar.Click += new System.EventHandler(this.bt_buscar_Click);
            this.bt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // txt_conta
            // 
            this.txt_conta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(52)))), ((int)(((byte)(56)))));
            this.txt_conta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_conta.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.txt_conta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(166)))), ((int)(((byte)(205)))));
            this.txt_conta.Location = new System.Drawing.Point(-1, 17);
            this.txt_conta.Multiline = true;
            this.txt_conta.Name = "txt_conta";
            this.txt_conta.Size = new System.Drawing.Size(278, 57);
            this.txt_conta.TabIndex = 0;
            this.txt_conta.TabStop = false;
            this.txt_conta.Text = "999";
            this.txt_conta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_conta.Leave += new System.EventHandler(this.txt_conta_Leave);
            // 
            // txt_Acrescimo
            // 
            this.txt_Acrescimo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txt_Acrescimo.ForeColor = System.Drawing.Color.Blue;
            this.txt_Acrescimo.Location = new System.Drawing.Point(3, 13);
            this.txt_Acrescimo.Name = "txt_Acrescimo";
            this.txt_Acrescimo.Size = new System.Drawing.Size(88, 22);
            this.txt_Acrescimo.TabIndex = 46;
            this.txt_Acrescimo.Text = "000";
            this.txt_Acrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Acrescimo.Visible = false;
            // 
            // lbl_VAcrescimo
            // 
            this.lbl_VAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(137)))));
            this.lbl_VAcrescimo.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_VAcrescimo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbl_VAcrescimo.Appearance.Options.UseBackColor = true;
            this.lbl_VAcrescimo.Appearance.Options.UseFont = true;
            this.lbl_VAcrescimo.Appearance.Options.UseForeColor = true;
            this.lbl_VAcrescimo.Appearance.Options.UseTextOptions = true;
            this.lbl_VAcrescimo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_VAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_VAcrescimo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbl_VAcrescimo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lbl_VAcrescimo.Location = new System.Drawing.Point(3, 0);
            this.lbl_VAcrescimo.Name = "lbl_VAcrescimo";
            this.lbl_VAcrescimo.Size = new System.Drawing.Size(90, 34);
            this.lbl_VAcrescimo.TabIndex = 47;
            this.lbl_VAcrescimo.Text = "Total Crédito";
            this.lbl_VAcrescimo.Visible = false;
            // 
            // txt_Desconto
            // 
            this.txt_Desconto.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txt_Desconto.ForeColor = System.Drawing.Color.Blue;
            this.txt_Desconto.Location = new System.Drawing.Point(3, 48);
            this.txt_Desconto.Name = "txt_Desconto";
            this.txt_Desconto.Size = new System.Drawing.Size(88, 22);
            this.txt_Desconto.TabIndex = 48;
            this.txt_Desconto.Text = "000";
            this.txt_Desconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Desconto.Visible = false;
            // 
            // lbl_VDesconto
            // 
            this.lbl_VDesconto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(137)))));
            this.lbl_VDesconto.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_VDesconto.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbl_VDesconto.Appearance.Options.UseBackColor = true;
            this.lbl_VDesconto.Appearance.Options.UseFont = true;
            this.lbl_VDesconto.Appearance.Options.UseForeColor = true;
            this.lbl_VDesconto.Appearance.Options.UseTextOptions = true;
            this.lbl_VDesconto.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_VDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_VDesconto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbl_VDesconto.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lbl_VDesconto.Location = new System.Drawing.Point(2, 36);
            this.lbl_VDesconto.Name = "lbl_VDesconto";
            this.lbl_VDesconto.Size = new System.Drawing.Size(91, 34);
            this.lbl_VDesconto.TabIndex = 49;
            this.lbl_VDesconto.Text = "Valor Consumido";
            this.lbl_VDesconto.Visible = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(52)))), ((int)(((byte)(56)))));
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.panelOBS);
            this.panelControl8.Controls.Add(this.panel2);
            this.panelControl8.Controls.Add(this.bt_adicionar);
            this.panelControl8.Controls.Add(this.cbbtCombo);
            this.panelControl8.Controls.Add(this.txtAgenda);
            this.panelControl8.Controls.Add(this.txt_troco);
            this.panelControl8.Controls.Add(this.lb_troco);
            this.panelControl8.Controls.Add(this.lb_mesa);
            this.panelControl8.Controls.Add(this.lbAgenda);
            this.panelControl8.Controls.Add(this.bt_com);
            this.panelControl8.Controls.Add(this.txt_Mesa);
            this.panelControl8.Controls.Add(this.bt_obs);
            this.panelControl8.Controls.Add(this.bt_limpar);
            this.panelControl8.Controls.Add(this.bt_remover);
            this.panelControl8.Controls.Add(this.bt_sem);
            this.panelControl8.Controls.Add(this.txtVlaPagar);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(2, 519);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(437, 185);
            this.panelControl8.TabIndex = 2;
            // 
            // panelOBS
            // 
            this.panelOBS.BackColor = System.Drawing.Color.Black;
            this.panelOBS.Controls.Add(this.bt_ConfirmaObs);
            this.panelOBS.Controls.Add(this.txt_obsItem);
            this.panelOBS.Location = new System.Drawing.Point(5, 61);
            this.panelOBS.Name = "panelOBS";
            this.panelOBS.Size = new System.Drawing.Size(234, 120);
            this.panelOBS.TabIndex = 11;
            this.panelOBS.Visible = false;
            // 
            // bt_ConfirmaObs
            // 
            this.bt_ConfirmaObs.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bt_ConfirmaObs.Appearance.Options.UseBackColor = true;
            this.bt_ConfirmaObs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ConfirmaObs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_ConfirmaObs.ImageOptions.Image")));
            this.bt_ConfirmaObs.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.bt_ConfirmaObs.Location = new System.Drawing.Point(196, 84);
            this.bt_ConfirmaObs.Name = "bt_ConfirmaObs";
            this.bt_ConfirmaObs.Size = new System.Drawing.Size(36, 34);
            this.bt_ConfirmaObs.TabIndex = 12;
            this.bt_ConfirmaObs.TabStop = false;
            this.bt_ConfirmaObs.Click += new System.EventHandler(this.bt_ConfirmaObs_Click);
            // 
            // txt_obsItem
            // 
            this.txt_obsItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_obsItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_obsItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_obsItem.Location = new System.Drawing.Point(0, 0);
            this.txt_obsItem.MaxLength = 100;
            this.txt_obsItem.Multiline = true;
            this.txt_obsItem.Name = "txt_obsItem";
            this.txt_obsItem.Size = new System.Drawing.Size(234, 120);
            this.txt_obsItem.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(81)))), ((int)(((byte)(80)))));
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txt_vl_subtotalGeral);
            this.panel2.ForeColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(-1, 132);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 52);
            this.panel2.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AllowHtmlString = true;
            this.label1.Appearance.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(166)))), ((int)(((byte)(205)))));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 54);
            this.label1.TabIndex = 41;
            this.label1.Text = "<size=30><color=236; 244; 4><b>TOTAL</b></color></size>\r\n<size=30><color=255, 255" +
    ", 255><b>:</b></color></size>";
            // 
            // txt_vl_subtotalGeral
            // 
            this.txt_vl_subtotalGeral.AllowHtmlString = true;
            this.txt_vl_subtotalGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_vl_subtotalGeral.Appearance.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.txt_vl_subtotalGeral.Appearance.ForeColor = System.Drawing.Color.White;
            this.txt_vl_subtotalGeral.Appearance.Options.UseFont = true;
            this.txt_vl_subtotalGeral.Appearance.Options.UseForeColor = true;
            this.txt_vl_subtotalGeral.Appearance.Options.UseTextOptions = true;
            this.txt_vl_subtotalGeral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_vl_subtotalGeral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_vl_subtotalGeral.Location = new System.Drawing.Point(164, 1);
            this.txt_vl_subtotalGeral.Name = "txt_vl_subtotalGeral";
            this.txt_vl_subtotalGeral.Size = new System.Drawing.Size(272, 54);
            this.txt_vl_subtotalGeral.TabIndex = 40;
            this.txt_vl_subtotalGeral.Text = "R$ 0,00";
            // 
            // bt_adicionar
            // 
            this.bt_adicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_adicionar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.bt_adicionar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.bt_adicionar.Appearance.Options.UseFont = true;
            this.bt_adicionar.Appearance.Options.UseForeColor = true;
            this.bt_adicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_adicionar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_adicionar.ImageOptions.Image")));
            this.bt_adicionar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_adicionar.Location = new System.Drawing.Point(318, 3);
            this.bt_adicionar.Name = "bt_adicionar";
            this.bt_adicionar.Size = new System.Drawing.Size(115, 101);
            this.bt_adicionar.TabIndex = 3;
            this.bt_adicionar.Text = "Adicionar (F1)";
            this.bt_adicionar.Click += new System.EventHandler(this.bt_adicionar_Click);
            this.bt_adicionar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // cbbtCombo
            // 
            this.cbbtCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbtCombo.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.cbbtCombo.Appearance.Options.UseFont = true;
            this.cbbtCombo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbbtCombo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cbbtCombo.ImageOptions.Image")));
            this.cbbtCombo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.cbbtCombo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cbbtCombo.Location = new System.Drawing.Point(245, 3);
            this.cbbtCombo.Name = "cbbtCombo";
            this.cbbtCombo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbtCombo.Size = new System.Drawing.Size(67, 101);
            this.cbbtCombo.TabIndex = 14;
            this.cbbtCombo.TabStop = false;
            this.cbbtCombo.Text = "Combo";
            this.cbbtCombo.CheckedChanged += new System.EventHandler(this.cbbtCombo_CheckedChanged);
            // 
            // txtAgenda
            // 
            this.txtAgenda.EditValue = "";
            this.txtAgenda.Location = new System.Drawing.Point(678, 175);
            this.txtAgenda.Name = "txtAgenda";
            this.txtAgenda.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAgenda.Properties.Appearance.Options.UseFont = true;
            this.txtAgenda.Properties.Mask.EditMask = "(0?\\d|1\\d|2[0-3])\\:[0-5]\\d";
            this.txtAgenda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgenda.Size = new System.Drawing.Size(53, 24);
            this.txtAgenda.TabIndex = 10;
            this.txtAgenda.Visible = false;
            this.txtAgenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.txtAgenda.Leave += new System.EventHandler(this.txtAgenda_Leave);
            // 
            // txt_troco
            // 
            this.txt_troco.Enabled = false;
            this.txt_troco.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_troco.ForeColor = System.Drawing.Color.Red;
            this.txt_troco.Location = new System.Drawing.Point(624, 81);
            this.txt_troco.Name = "txt_troco";
            this.txt_troco.Size = new System.Drawing.Size(84, 25);
            this.txt_troco.TabIndex = 2;
            this.txt_troco.Text = "R$ 0,00";
            this.txt_troco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_troco.Visible = false;
            this.txt_troco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.txt_troco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_CD_Produto_KeyPress2);
            this.txt_troco.Leave += new System.EventHandler(this.txt_CD_Produto_Leave);
            // 
            // lb_troco
            // 
            this.lb_troco.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_troco.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_troco.Appearance.Options.UseFont = true;
            this.lb_troco.Appearance.Options.UseForeColor = true;
            this.lb_troco.Location = new System.Drawing.Point(622, 66);
            this.lb_troco.Name = "lb_troco";
            this.lb_troco.Size = new System.Drawing.Size(62, 13);
            this.lb_troco.TabIndex = 1;
            this.lb_troco.Text = "Valor Troco:";
            this.lb_troco.Visible = false;
            // 
            // lb_mesa
            // 
            this.lb_mesa.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_mesa.Appearance.Options.UseFont = true;
            this.lb_mesa.Location = new System.Drawing.Point(610, 153);
            this.lb_mesa.Name = "lb_mesa";
            this.lb_mesa.Size = new System.Drawing.Size(31, 13);
            this.lb_mesa.TabIndex = 1;
            this.lb_mesa.Text = "Mesa:";
            this.lb_mesa.Visible = false;
            // 
            // lbAgenda
            // 
            this.lbAgenda.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbAgenda.Appearance.Options.UseFont = true;
            this.lbAgenda.Location = new System.Drawing.Point(677, 153);
            this.lbAgenda.Name = "lbAgenda";
            this.lbAgenda.Size = new System.Drawing.Size(48, 13);
            this.lbAgenda.TabIndex = 1;
            this.lbAgenda.Text = "Agendar:";
            this.lbAgenda.Visible = false;
            // 
            // bt_com
            // 
            this.bt_com.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_com.Appearance.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.bt_com.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.bt_com.Appearance.Options.UseFont = true;
            this.bt_com.Appearance.Options.UseForeColor = true;
            this.bt_com.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_com.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_com.ImageOptions.Image")));
            this.bt_com.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_com.Location = new System.Drawing.Point(163, 3);
            this.bt_com.Name = "bt_com";
            this.bt_com.Size = new System.Drawing.Size(76, 52);
            this.bt_com.TabIndex = 8;
            this.bt_com.TabStop = false;
            this.bt_com.Text = "COM";
            this.bt_com.Click += new System.EventHandler(this.bt_com_Click);
            this.bt_com.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // txt_Mesa
            // 
            this.txt_Mesa.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txt_Mesa.Location = new System.Drawing.Point(612, 174);
            this.txt_Mesa.Name = "txt_Mesa";
            this.txt_Mesa.Size = new System.Drawing.Size(61, 25);
            this.txt_Mesa.TabIndex = 9;
            this.txt_Mesa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Mesa.Visible = false;
            this.txt_Mesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            this.txt_Mesa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_CD_Produto_KeyPress2);
            this.txt_Mesa.Leave += new System.EventHandler(this.txt_qtd_Leave);
            // 
            // bt_obs
            // 
            this.bt_obs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_obs.Appearance.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.bt_obs.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.bt_obs.Appearance.Options.UseFont = true;
            this.bt_obs.Appearance.Options.UseForeColor = true;
            this.bt_obs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_obs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_obs.ImageOptions.Image")));
            this.bt_obs.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_obs.Location = new System.Drawing.Point(2, 3);
            this.bt_obs.Name = "bt_obs";
            this.bt_obs.Size = new System.Drawing.Size(74, 52);
            this.bt_obs.TabIndex = 10;
            this.bt_obs.TabStop = false;
            this.bt_obs.Text = "OBS";
            this.bt_obs.Click += new System.EventHandler(this.bt_obs_Click);
            this.bt_obs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // bt_limpar
            // 
            this.bt_limpar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_limpar.Appearance.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.bt_limpar.Appearance.Options.UseFont = true;
            this.bt_limpar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_limpar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_limpar.ImageOptions.Image")));
            this.bt_limpar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_limpar.Location = new System.Drawing.Point(83, 65);
            this.bt_limpar.Name = "bt_limpar";
            this.bt_limpar.Size = new System.Drawing.Size(74, 52);
            this.bt_limpar.TabIndex = 12;
            this.bt_limpar.TabStop = false;
            this.bt_limpar.Text = "Limpar";
            this.bt_limpar.Click += new System.EventHandler(this.bt_limpar_Click);
            this.bt_limpar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // bt_remover
            // 
            this.bt_remover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_remover.Appearance.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.bt_remover.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(99)))), ((int)(((byte)(68)))));
            this.bt_remover.Appearance.Options.UseFont = true;
            this.bt_remover.Appearance.Options.UseForeColor = true;
            this.bt_remover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_remover.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_remover.ImageOptions.Image")));
            this.bt_remover.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_remover.Location = new System.Drawing.Point(82, 3);
            this.bt_remover.Name = "bt_remover";
            this.bt_remover.Size = new System.Drawing.Size(75, 52);
            this.bt_remover.TabIndex = 11;
            this.bt_remover.TabStop = false;
            this.bt_remover.Text = "Remover";
            this.bt_remover.Click += new System.EventHandler(this.bt_remover_Click);
            this.bt_remover.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // bt_sem
            // 
            this.bt_sem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_sem.Appearance.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.bt_sem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(99)))), ((int)(((byte)(68)))));
            this.bt_sem.Appearance.Options.UseFont = true;
            this.bt_sem.Appearance.Options.UseForeColor = true;
            this.bt_sem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_sem.ImageOptions.Image")));
            this.bt_sem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_sem.Location = new System.Drawing.Point(164, 65);
            this.bt_sem.Name = "bt_sem";
            this.bt_sem.Size = new System.Drawing.Size(75, 52);
            this.bt_sem.TabIndex = 9;
            this.bt_sem.TabStop = false;
            this.bt_sem.Text = "SEM";
            this.bt_sem.Click += new System.EventHandler(this.bt_sem_Click);
            this.bt_sem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            // 
            // txtVlaPagar
            // 
            this.txtVlaPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVlaPagar.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.txtVlaPagar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(40)))), ((int)(((byte)(43)))));
            this.txtVlaPagar.Appearance.Options.UseFont = true;
            this.txtVlaPagar.Appearance.Options.UseForeColor = true;
            this.txtVlaPagar.Appearance.Options.UseTextOptions = true;
            this.txtVlaPagar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVlaPagar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtVlaPagar.Location = new System.Drawing.Point(314, 102);
            this.txtVlaPagar.Name = "txtVlaPagar";
            this.txtVlaPagar.Size = new System.Drawing.Size(115, 30);
            this.txtVlaPagar.TabIndex = 41;
            this.txtVlaPagar.Text = "R$ 0,00";
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bt_gravar,
            this.bt_cancelar,
            this.btExtrato,
            this.btFechar,
            this.bt_delivey,
            this.btReimprimir,
            this.lbHora,
            this.lbData,
            this.barButtonItem2,
            this.btLancarDesconto,
            this.btAdiantamento});
            this.barManager2.MaxItemId = 12;
            this.barManager2.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bt_gravar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btExtrato, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btFechar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bt_cancelar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btReimprimir, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbHora, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btLancarDesconto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btAdiantamento)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bt_gravar
            // 
            this.bt_gravar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.bt_gravar.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.bt_gravar.Caption = "<size=11><color=0, 100, 0><b>(F2)</b></color></size> \r\n<size=11><color=255, 254, " +
    "255><b> - GRAVAR</b></color></size>";
            this.bt_gravar.Id = 0;
            this.bt_gravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_gravar.ImageOptions.Image")));
            this.bt_gravar.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bt_gravar.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Black;
            this.bt_gravar.ItemAppearance.Hovered.Options.UseFont = true;
            this.bt_gravar.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.bt_gravar.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bt_gravar.ItemAppearance.Normal.Options.UseFont = true;
            this.bt_gravar.ItemAppearance.Pressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bt_gravar.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.Black;
            this.bt_gravar.ItemAppearance.Pressed.Options.UseFont = true;
            this.bt_gravar.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.bt_gravar.Name = "bt_gravar";
            this.bt_gravar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_gravar_ItemClick);
            // 
            // btExtrato
            // 
            this.btExtrato.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btExtrato.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btExtrato.Caption = "<size=11><color=0, 100, 0><b>(F3)</b></color></size> \r\n<size=11><color=255, 254, " +
    "255><b> - EXTRATO</b></color></size>";
            this.btExtrato.Id = 2;
            this.btExtrato.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btExtrato.ImageOptions.Image")));
            this.btExtrato.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btExtrato.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Black;
            this.btExtrato.ItemAppearance.Hovered.Options.UseFont = true;
            this.btExtrato.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.btExtrato.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btExtrato.ItemAppearance.Normal.Options.UseFont = true;
            this.btExtrato.ItemAppearance.Pressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btExtrato.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.Black;
            this.btExtrato.ItemAppearance.Pressed.Options.UseFont = true;
            this.btExtrato.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.btExtrato.Name = "btExtrato";
            this.btExtrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_extrato_ItemClick);
            // 
            // btFechar
            // 
            this.btFechar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btFechar.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btFechar.Caption = "<size=11><color=0, 100, 0><b>(F4)</b></color></size>\r\n<size=11><color=255, 254, " +
    "255><b> - PAGAMENTO</b></color></size>";
            this.btFechar.Id = 3;
            this.btFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btFechar.ImageOptions.Image")));
            this.btFechar.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btFechar.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Black;
            this.btFechar.ItemAppearance.Hovered.Options.UseFont = true;
            this.btFechar.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.btFechar.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btFechar.ItemAppearance.Normal.Options.UseFont = true;
            this.btFechar.ItemAppearance.Pressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btFechar.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.Black;
            this.btFechar.ItemAppearance.Pressed.Options.UseFont = true;
            this.btFechar.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.btFechar.Name = "btFechar";
            this.btFechar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_fechar_ItemClick);
            // 
            // bt_cancelar
            // 
            this.bt_cancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.bt_cancelar.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.bt_cancelar.Caption = "<size=11><color=0, 100, 0><b>(Esc)</b></color></size>\r\n<size=11><color=255, 254" +
    ", 255><b> - VOLTAR</b></color></size>";
            this.bt_cancelar.Id = 1;
            this.bt_cancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_cancelar.ImageOptions.Image")));
            this.bt_cancelar.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bt_cancelar.ItemAppearance.Hovered.Options.UseFont = true;
            this.bt_cancelar.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bt_cancelar.ItemAppearance.Normal.Options.UseFont = true;
            this.bt_cancelar.Name = "bt_cancelar";
            this.bt_cancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_cancelar_ItemClick);
            // 
            // btReimprimir
            // 
            this.btReimprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btReimprimir.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btReimprimir.Caption = "<size=11><color=0, 100, 0><b>(F5)</b></color></size> \r\n<size=11><color=255, 254," +
    " 255><b>- Reimprimir</b></color></size>";
            this.btReimprimir.Id = 6;
            this.btReimprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btReimprimir.ImageOptions.Image")));
            this.btReimprimir.ItemAppearance.Disabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btReimprimir.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.btReimprimir.ItemAppearance.Disabled.Options.UseFont = true;
            this.btReimprimir.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btReimprimir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btReimprimir.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DarkGreen;
            this.btReimprimir.ItemAppearance.Normal.Options.UseFont = true;
            this.btReimprimir.ItemAppearance.Normal.Options.UseForeColor = true;
            this.btReimprimir.Name = "btReimprimir";
            this.btReimprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btReimprimir_ItemClick);
            // 
            // lbData
            // 
            this.lbData.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lbData.Caption = "00/00/0000";
            this.lbData.Id = 25;
            this.lbData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbData.ImageOptions.Image")));
            this.lbData.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbData.ItemAppearance.Normal.Options.UseFont = true;
            this.lbData.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbData.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.lbData.Name = "lbData";
            this.lbData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // lbHora
            // 
            this.lbHora.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lbHora.Caption = "00:00:00";
            this.lbHora.Id = 7;
            this.lbHora.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbHora.ImageOptions.Image")));
            this.lbHora.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbHora.ItemAppearance.Normal.Options.UseFont = true;
            this.lbHora.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbHora.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.lbHora.Name = "lbHora";
            this.lbHora.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btLancarDesconto
            // 
            this.btLancarDesconto.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btLancarDesconto.Caption = "<size=11><color=0, 100, 0><b>(F7)</b></color></size> \r\n<size=8.25><color=255, 25" +
    "4, 255><b>- Lançar Desconto</b></color></size>";
            this.btLancarDesconto.Enabled = false;
            this.btLancarDesconto.Id = 9;
            this.btLancarDesconto.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btLancarDesconto.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.btLancarDesconto.ItemAppearance.Disabled.Options.UseFont = true;
            this.btLancarDesconto.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btLancarDesconto.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btLancarDesconto.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DarkGreen;
            this.btLancarDesconto.ItemAppearance.Normal.Options.UseFont = true;
            this.btLancarDesconto.ItemAppearance.Normal.Options.UseForeColor = true;
            this.btLancarDesconto.Name = "btLancarDesconto";
            // 
            // btAdiantamento
            // 
            this.btAdiantamento.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btAdiantamento.Caption = "<size=11><color=0, 100, 0><b>(F8)</b></color></size> \r\n<size=8.25><color=255, 25" +
    "4, 255><b>- Lançar Adiantamento</b></color></size>";
            this.btAdiantamento.Enabled = false;
            this.btAdiantamento.Id = 10;
            this.btAdiantamento.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btAdiantamento.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.btAdiantamento.ItemAppearance.Disabled.Options.UseFont = true;
            this.btAdiantamento.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.btAdiantamento.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btAdiantamento.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DarkGreen;
            this.btAdiantamento.ItemAppearance.Normal.Options.UseFont = true;
            this.btAdiantamento.ItemAppearance.Normal.Options.UseForeColor = true;
            this.btAdiantamento.Name = "btAdiantamento";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1272, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 706);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1272, 42);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 706);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1272, 0);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 706);
            // 
            // bt_delivey
            // 
            this.bt_delivey.Id = 5;
            this.bt_delivey.Name = "bt_delivey";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplitContainer1.Grid = null;
            this.gridSplitContainer1.Location = new System.Drawing.Point(2, 255);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            this.gridSplitContainer1.Size = new System.Drawing.Size(558, 382);
            this.gridSplitContainer1.TabIndex = 5;
            // 
            // barManager3
            // 
            this.barManager3.DockControls.Add(this.barDockControl5);
            this.barManager3.DockControls.Add(this.barDockControl6);
            this.barManager3.DockControls.Add(this.barDockControl7);
            this.barManager3.DockControls.Add(this.barDockControl8);
            this.barManager3.Form = this;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager3;
            this.barDockControl5.Size = new System.Drawing.Size(1272, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 748);
            this.barDockControl6.Manager = this.barManager3;
            this.barDockControl6.Size = new System.Drawing.Size(1272, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barManager3;
            this.barDockControl7.Size = new System.Drawing.Size(0, 748);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(1272, 0);
            this.barDockControl8.Manager = this.barManager3;
            this.barDockControl8.Size = new System.Drawing.Size(0, 748);
            // 
            // timerHora
            // 
            this.timerHora.Enabled = true;
            this.timerHora.Tick += new System.EventHandler(this.timerHora_Tick);
            // 
            // FPedidoGourmet
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 748);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FPedidoGourmet.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FPedidoGourmet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançamento de Pedido";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PedidoGourmet_FormClosing);
            this.Load += new System.EventHandler(this.PedidoGourmet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_itens_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_itens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Itens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_itens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_complementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Complementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_complementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEditComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CDProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            this.panelOBS.ResumeLayout(false);
            this.panelOBS.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
