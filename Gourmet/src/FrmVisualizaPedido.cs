/*
 * Lists finished orders under the filters typed at the top, and shows the selected order's items
 * and totals underneath. Buscar runs afterBuscar, which builds one composed query and binds it to
 * bsPedido. Clicking a row, or moving the focus to another one, passes that order's number to
 * BuscarItens, which fills bsItens and the total labels. Print, invoice and cancel all act on
 * bsPedido.Current, and vTipo decides at Load which of those buttons are shown. Cancelling writes
 * the receivable, the order and its items in turn, then runs the search again.
 */
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Pedido;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// Screen for finished orders. It lists them with their items and totals, reprints tickets or
    /// statements, issues NFC-e/NF-e and cancels an order.
    /// </summary>
    public class frmVisualizaPedido : FormPadrao.PadraoBusca
    {
        #region Campos de Classe
        private static SplashScreenManager WaitAviso                          = null;
        private static NFe.Classes.NFe _nfe                                   = null;

        private static String CPF                                             = null;
        private static String NomeRazao                                       = null;
        private static String endereco                                        = null;
        private static String RodaAdicionais                                  = null;

        private long CdClifor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPedido;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdItens;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gdPedidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPedidos;
        private DevExpress.XtraEditors.SimpleButton bt_buscaClifor;
        private DevExpress.XtraEditors.TextEdit txtDsClifor;
        private DevExpress.XtraEditors.TextEdit txt_clifor;
        private DevExpress.XtraEditors.SimpleButton bt_busca;
        private DevExpress.XtraEditors.TextEdit txt_DSProduto;
        private DevExpress.XtraEditors.TextEdit txt_codProduto;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Bound to the lower grid. BuscarItens replaces its data source on every order change, and
        /// afterBuscar sets it to null when the search finds nothing.
        /// </summary>
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItens;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colOBS;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_UNITARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTALCOMPLEMENTOS;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_DESCONTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_ACRESCIMO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_SUBTOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn colST_ATIVO1;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD1;
        /// <summary>
        /// Bound to the upper grid. Its Current row is the order that printing, invoicing and
        /// cancelling act on, and afterBuscar assigns the composed query to it as its data source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_EMPRESA;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PEDIDO;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_MESA;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_CARTAO;
        private DevExpress.XtraGrid.Columns.GridColumn colST_ATIVO;
        private DevExpress.XtraGrid.Columns.GridColumn colTP_MOVIMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.DateTimePicker txtData;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtMesa;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl txtTotalComplementos;
        private DevExpress.XtraEditors.LabelControl txtTotal;
        private DevExpress.XtraEditors.LabelControl txtTotalGeral;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colST_NFCe;
        private DevExpress.XtraEditors.LabelControl txtDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Set to true by the P key in textEdit1_KeyDown and never cleared on this form.
        /// </summary>
        public Boolean EditarExtrato = false;
        /// <summary>
        /// 0 gives statement mode, with the statement and invoice buttons. Any other value reprints
        /// kitchen tickets. Set it before the form loads, because Load reads it.
        /// </summary>
        public int vTipo = 1;
        /// <summary>
        /// Designer container that owns the two binding sources. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtor

        /// <summary>
        /// Each new instance builds its controls first and then, if an invoice type is enabled,
        /// rebuilds the invoice configuration.
        /// </summary>
        public frmVisualizaPedido()
        {
            InitializeComponent();

            // These style flags only take effect after UpdateStyles, which is called right below.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.ContainerControl, true);
            UpdateStyles();

            // The shared invoice configuration is built only when NFC-e or NF-e is enabled in
            // settings.
            if (Gourmet.Properties.Settings.Default.AtivarNFCe || Gourmet.Properties.Settings.Default.AtivarNFe)
            {
                // The new configuration object is assigned before ConfiguraNfe is called, and that
                // order is kept.
                NFCeNFe._configuracoes = new Utils.ConfiguracaoApp();
                NFCeNFe.ConfiguraNfe();
            }
        }

        #endregion

        #region Propriedade de Classe
        /// <summary>
        /// WinForms reads this when it creates the window handle, so the extra style is present
        /// from the start.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleparams = base.CreateParams;
                // Composited painting double-buffers the form and all child controls, which
                // reduces flicker when the grids redraw.
                handleparams.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
                return handleparams;
            }
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Does nothing when no order is selected. Errors from printing are shown rather than
        /// propagated.
        /// </summary>
        public override void Imprimir()
        {
            try
            {
                if (bsPedido.Current == null)
                    return;
                // vTipo is read on every print, so changing it after Load switches the print type
                // but not the buttons shown.
                if (vTipo == 0)
                    ImprimirExtrato();
                else
                    ImprimirComanda();
            }
            catch (Exception ex)
            {
                // Only the message text reaches the user. The exception is not passed on to the
                // caller.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This method does not check for a selected order; callers must ensure bsPedido.Current is
        /// set.
        /// </summary>
        public void ImprimirComanda()
        {
            // The cast uses as, so a Current that is not a TregistroPedido becomes null and fails
            // on CD_PEDIDO before the dialog opens.
            int CD_PEDIDO = (bsPedido.Current as TregistroPedido).CD_PEDIDO;
            // Nothing is sent to the kitchen printer unless the user answers Yes.
            if (XtraMessageBox.Show("Deseja Reimprimir a comanda para este items?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ImpressaoCozinha.ImprimirGenerico(CD_PEDIDO);
            }
        }

        /// <summary>
        /// Passes the selected order number, vModo and this form to the NFC-e generator. Any
        /// exception from it is shown in a message box.
        /// </summary>
        public override void GeraNFCe()
        {
            try
            {
                // When NFC-e is disabled in settings, this is a silent no-op.
                if(Gourmet.Properties.Settings.Default.AtivarNFCe)
                {
                    if (bsPedido.Current == null)
                        return;
                    int CD_PEDIDO = (bsPedido.Current as TregistroPedido).CD_PEDIDO;
                    // Passing this gives the generator the form as its third argument.
                    GerarNFe_NFCe.GerarNFCe(CD_PEDIDO,vModo,this);
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works like GeraNFCe but follows the NF-e setting and calls the NF-e generator.
        /// </summary>
        public override void GeraNFe()
        {
            try
            {
                if (Gourmet.Properties.Settings.Default.AtivarNFe)
                {
                    if (bsPedido.Current == null)
                        return;
                    int CD_PEDIDO = (bsPedido.Current as TregistroPedido).CD_PEDIDO;
                    GerarNFe_NFCe.GerarNFe(CD_PEDIDO, vModo, this);
                }
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every failure inside the cancel sequence ends up in this handler, including one raised
        /// after some of the records were already written.
        /// </summary>
        public override void Cancelar()
        {
            try
            {
                afterCancelar();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both a click and a focus change reload the items, so the lower grid always follows the
        /// current order.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            if (bsPedido.Current == null)
                return;
            // BuscarItens takes the order number as a string, so the integer is converted here.
            string CdPedido = (bsPedido.Current as TregistroPedido).CD_PEDIDO.ToString();
            BuscarItens(CdPedido);
        }

        /// <summary>
        /// Raised by the orders view when the focused row moves, for example with the arrow keys.
        /// </summary>
        private void gvPedidos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (bsPedido.Current == null)
                return;
            string CdPedido = (bsPedido.Current as TregistroPedido).CD_PEDIDO.ToString();
            BuscarItens(CdPedido);
        }



        /// <summary>
        /// Does no null check of its own. Imprimir checks Current before calling it.
        /// </summary>
        public void ImprimirExtrato()
        {
            int _CD_PEDIDO = (bsPedido.Current as TregistroPedido).CD_PEDIDO;
            Imprints.Extrato(_CD_PEDIDO);
        }



        #endregion

        #region Funções
        /// <summary>
        /// Loads the items of one order and recomputes the four total labels. On an error the
        /// labels keep their previous values.
        /// </summary>
        private void BuscarItens(string Pedido)
        {
            try
            {
                // The result is read several times below, once by each Sum call.
                var _regitens = LanItem.BuscarItens(Pedido, "", "", true);
                bsItens.DataSource = _regitens;
                // Shown without rounding and in the current culture's number format.
                txtTotal.Text = _regitens.Sum(p => p.VL_SUBTOTAL).ToString();
                txtTotalComplementos.Text = _regitens.Sum(p => p.TOTALCOMPLEMENTOS).ToString();
                // The discount sum is rounded to two places, with midpoints going away from zero.
                // For example 2.125 becomes 2.13, where banker's rounding would give 2.12.
                txtDesconto.Text = Math.Round(_regitens.Sum(p=>p.VL_DESCONTO), 2, MidpointRounding.AwayFromZero).ToString();
                // Grand total is subtotal plus complements minus discount, rounded once at the
                // end. With 50.00, 6.50 and 3.333 this gives 53.167, shown as 53.17. Product and
                // complement totals are shown unrounded.
                txtTotalGeral.Text = (Math.Round(_regitens.Sum(p => p.VL_SUBTOTAL) + _regitens.Sum(p => p.TOTALCOMPLEMENTOS) - _regitens.Sum(p => p.VL_DESCONTO), 2, MidpointRounding.AwayFromZero)).ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The dialog's vID is copied into the field, and the Leave handler runs to validate it and
        /// fill the name.
        /// </summary>
        private void bt_buscaClifor_Click(object sender, EventArgs e)
        {
            FClifor_Busca _frm = new FClifor_Busca();
            _frm.ModoBusca = true;
            _frm.ShowDialog();
            // The dialog's vID is written into the code box as it is after the dialog closes.
            txt_clifor.Text = _frm.vID.ToString();
            // The Leave handler ignores both of its arguments, so passing nulls here is harmless.
            txt_clifor_Leave(null, null);
        }

        /// <summary>
        /// Same pattern as the customer search button, applied to the product code and description
        /// boxes.
        /// </summary>
        private void bt_busca_Click(object sender, EventArgs e)
        {
            FProduto_Busca _frm = new FProduto_Busca();
            _frm.ModoBusca = true;
            _frm.ShowDialog();
            txt_codProduto.Text = _frm.vID.ToString();
            txt_codProduto_Leave(null, null);
        }

        /// <summary>
        /// Whitespace-only input clears code and name. With no match, the typed code and the old
        /// name stay as they are. Lookup errors are swallowed.
        /// </summary>
        private void txt_clifor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_clifor.Text.Trim().Length > 0)
                {
                    // Only the first record of the materialised list is used.
                    var _reg = LanClifor.Buscar(txt_clifor.Text.Trim(), "","","","","A").ToList();
                    if (_reg.Count > 0)
                    {
                        // The code box is overwritten with the stored code of the match, so what
                        // the user typed is replaced by the record's value.
                        txt_clifor.Text = _reg[0].CD_CLIFOR.ToString();
                        txtDsClifor.Text = _reg[0].NM_CLIFOR;
                    }
                }
                else
                {
                    txt_clifor.Text = "";
                    txtDsClifor.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same rules as the customer lookup: the first active match wins, and errors are
        /// swallowed.
        /// </summary>
        private void txt_codProduto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_codProduto.Text.Trim().Length > 0)
                {
                    // Count() and each ToList() below enumerate this result again.
                    var _reg = LanProduto.Buscar(txt_codProduto.Text.Trim(), "","","","A","");
                    if (_reg.Count() > 0)
                    {
                        // The first match gives both the code and the description, as in the
                        // customer lookup.
                        txt_codProduto.Text = _reg.ToList()[0].CD_PRODUTO.ToString();
                        txt_DSProduto.Text = _reg.ToList()[0].DS_PRODUTO;
                    }
                }
                else
                {
                    txt_codProduto.Text = "";
                    txt_DSProduto.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// This handler is wired to the form, both grids and every filter box. Typing a P in any
        /// filter box therefore also sets EditarExtrato.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape closes the form from any control that has this handler.
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.P:
                    EditarExtrato = true;
                    break;
                default:
                    break;
            }
        }

        private void afterBuscar()
        {
            // Only orders with ST_STATUS "F" are listed. Each filter below narrows the query
            // further (AND), and nothing runs until the binding source enumerates it.
            IQueryable<TregistroPedido> _reg = LanPedido.Buscar("", "", "A", "").Where(p => p.ST_STATUS == "F");
            // The digits-only mask keeps letters out of this box. A number too large for Int32
            // still throws when the query runs, and Buscar shows that error.
            if (txtPedido.Text.Trim().Length > 0)
                _reg = _reg.Where(a => a.CD_PEDIDO == Convert.ToInt32(txtPedido.Text.Trim()));

            // The customer box has no mask. Non-numeric text left there, such as a code with no
            // match, makes Convert.ToInt32 throw when the query runs.
            if (txt_clifor.Text.Trim().Length > 0)
                _reg = _reg.Where(a => a.CD_CLIFOR == Convert.ToInt32(txt_clifor.Text.Trim()));

            // The table number is left-padded to two digits before the comparison. Typing 5
            // matches "05", while 12 and 123 are compared unchanged.
            if (txtMesa.Text.Trim().Length > 0)
                _reg = _reg.Where(a => a.CD_MESA == txtMesa.Text.Trim().PadLeft(2, '0'));

            // A DateTimePicker always has text, so this date filter always applies. It keeps
            // orders from 00:00:00 through 23:59:59 of the picked day.
            if (txtData.Text.Trim().Length > 0)
                _reg = _reg.Where(a => a.DT_CAD >= new DateTime(txtData.Value.Year, txtData.Value.Month, txtData.Value.Day) && a.DT_CAD <= new DateTime(txtData.Value.Year, txtData.Value.Month, txtData.Value.Day, 23, 59, 59));

            if (txt_codProduto.Text.Trim().Length > 0)
            {
                // The join yields one row per matching item. An order holding the product on two
                // item rows is listed twice.
                _reg = _reg.Join(DAL.ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO, 
                    a => a.CD_PEDIDO, 
                    b => b.CD_PEDIDO, 
                    (a,b) => new { a, b})
                                                .Where(h => h.b.CD_PRODUTO == Convert.ToInt32(txt_codProduto.Text.Trim())).
                                                Select(h => h.a); 
            }
            // Users whose TpUsuario is not "A" see only orders with their own CD_USUARIO.
            if (Utils.DadosLogin.TpUsuario != "A")
                _reg = _reg.Where(a => a.CD_USUARIO == Convert.ToInt32(Utils.DadosLogin.CD_Usuario));
            // Binding the query makes the grid enumerate it, which runs it against the database.
            bsPedido.DataSource = _reg;
            // Count() runs the query again as a separate count.
            if (_reg.Count() > 0)
            {
                // Loads the first row's items, because setting the data source may not raise
                // FocusedRowChanged.
                string CdPedido = (bsPedido[0] as TregistroPedido).CD_PEDIDO.ToString() ?? "";
                BuscarItens(CdPedido);
            }
            else
            {
                // With no results the item grid is cleared. Only the product and complement labels
                // are reset here.
                bsItens.DataSource = null;
                txtTotal.Text = "0";
                txtTotalComplementos.Text = "0";
            }
        }

        /// <summary>
        /// The steps run in a fixed order: authorisation dialog, receivable to "C", order to "C",
        /// then items. If no receivable matches the order number, lan is null and the exception
        /// stops the cancel before anything is written. Cancelar shows that exception.
        /// </summary>
        private void afterCancelar()
        {
            // The order and item rows below are read from this context, and the same context is
            // passed to AtualizaPedido.
            DALDataContext _contexto = ObjetoBanco.DataContext;

            // Passed by ref to Gravar. Its value is not read afterwards on this form.
            int messageContaReceber = 0;
            if(bsPedido.Current == null)
                return;

            // The cancel only goes ahead when the access dialog returns OK. Any other result
            // leaves all records unchanged.
            frmLiberarAcesso _liberaAcesso = new frmLiberarAcesso();
            if (_liberaAcesso.ShowDialog() == DialogResult.OK)
            {
                int nr_pedido = (bsPedido.Current as TregistroPedido).CD_PEDIDO;
                // The order number is passed as the fourth search argument, and FirstOrDefault
                // takes the first receivable found.
                var lan = LanDuplicata.Buscar("","","",nr_pedido.ToString(),"","","").FirstOrDefault();
                lan.ST_STATUS = "C";
                // The receivable is saved in update mode before the order itself is touched.
                LanDuplicata.Gravar(lan, Utils.padroes.vModo.Alterar, ref messageContaReceber);


                // If no order row is found, reg is null and the next line throws. By then the
                // receivable has already been saved as "C".
                var reg = _contexto.TB_GOU_PEDIDO.FirstOrDefault(p => p.CD_PEDIDO == nr_pedido);
                reg.ST_ATIVO = "C";
                // The status change is written through the same context that loaded reg.
                LanPedido.AtualizaPedido(_contexto, reg);

                // The active items are passed to CancelaItem, each with the fixed reason text.
                var regItem = _contexto.TB_GOU_ITEMPEDIDO.Where(p => p.CD_PEDIDO == nr_pedido && p.ST_ATIVO == "A").ToList();
                for (int i = 0; i < regItem.Count(); i++)
                {
                    // Only the item id and the reason are filled in on the object passed to
                    // CancelaItem.
                    TregistroItem _itenp = new TregistroItem();
                    _itenp.CD_ITEMPEDIDO = regItem[i].CD_ITEMPEDIDO;
                    _itenp.DS_CANCELAMENTO = "CANCELADO PELO CAIXA";
                    LanItem.CancelaItem(_itenp);
                }
                // The list is reloaded so the grid reflects the changed status.
                afterBuscar();
                XtraMessageBox.Show("Cancelamento efetuado!", "Cancelamento");
            }
        }

        /// <summary>
        /// Errors from building or running the search are shown as a message, and the grids keep
        /// whatever they were last bound to.
        /// </summary>
        public override void Buscar()
        {
            try
            {
                afterBuscar();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Button indexes follow the base form's button order. Outside statement mode, buttons 5 to
        /// 8 keep the base form's visibility.
        /// </summary>
        private void FVisualizaPedido_Load(object sender, EventArgs e)
        {
            // The first three base buttons are hidden in both modes.
            buttonPanel.Buttons[0].Properties.Visible = false;
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;

            // vTipo must be set before the form is shown, because Load reads it only once.
            if (vTipo == 0)
            {
                buttonPanel.Buttons[5].Properties.Visible = true;
                buttonPanel.Buttons[6].Properties.Visible = true;
                // The NFC-e button follows the same setting that GeraNFCe checks, so a hidden
                // button and a silent no-op go together.
                if (Gourmet.Properties.Settings.Default.AtivarNFCe)
                    buttonPanel.Buttons[7].Properties.Visible = true;
                else
                    buttonPanel.Buttons[7].Properties.Visible = false;

                // The NF-e button follows the AtivarNFe setting, just as GeraNFe does.
                if (Gourmet.Properties.Settings.Default.AtivarNFe)
                    buttonPanel.Buttons[8].Properties.Visible = true;
                else
                    buttonPanel.Buttons[8].Properties.Visible = false;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in four stacked rows: filters, orders grid, items grid and totals. It
        /// wires one shared KeyDown handler to the form and to most controls, Leave lookups to the
        /// customer and product boxes, and the orders grid's click and focus-change events to the
        /// item reload. Both grids are read-only, and their columns bind by field name to the
        /// TregistroPedido and TregistroItem properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisualizaPedido));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdItens = new DevExpress.XtraGrid.GridControl();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.gvItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_UNITARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTALCOMPLEMENTOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_DESCONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_ACRESCIMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_SUBTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_ATIVO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gdPedidos = new DevExpress.XtraGrid.GridControl();
            this.bsPedido = new System.Windows.Forms.BindingSource(this.components);
            this.gvPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_EMPRESA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_PEDIDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_MESA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR_CARTAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_ATIVO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTP_MOVIMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_NFCe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtData = new System.Windows.Forms.DateTimePicker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_codProduto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DSProduto = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaClifor = new DevExpress.XtraEditors.SimpleButton();
            this.txtPedido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bt_busca = new DevExpress.XtraEditors.SimpleButton();
            this.txtDsClifor = new DevExpress.XtraEditors.TextEdit();
            this.txt_clifor = new DevExpress.XtraEditors.TextEdit();
            this.txtMesa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtTotalComplementos = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalGeral = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDesconto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(997, 69);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdItens);
            this.groupControl2.Location = new System.Drawing.Point(4, 358);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(951, 201);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Itens do Pedido";
            // 
            // gdItens
            // 
            this.gdItens.DataSource = this.bsItens;
            this.gdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdItens.Location = new System.Drawing.Point(2, 23);
            this.gdItens.MainView = this.gvItens;
            this.gdItens.Name = "gdItens";
            this.gdItens.Size = new System.Drawing.Size(947, 176);
            this.gdItens.TabIndex = 0;
            this.gdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItens});
            this.gdItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // bsItens
            // 
            this.bsItens.DataSource = typeof(BLL.Pedido.TregistroItem);
            // 
            // gvItens
            // 
            this.gvItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_PRODUTO,
            this.colDS_PRODUTO,
            this.colOBS,
            this.colQUANTIDADE,
            this.colVL_UNITARIO,
            this.colTOTALCOMPLEMENTOS,
            this.colVL_DESCONTO,
            this.colVL_ACRESCIMO,
            this.colVL_SUBTOTAL,
            this.colST_ATIVO1,
            this.colDT_CAD1});
            this.gvItens.GridControl = this.gdItens;
            this.gvItens.Name = "gvItens";
            this.gvItens.OptionsDetail.EnableMasterViewMode = false;
            this.gvItens.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.Caption = "Código";
            this.colCD_PRODUTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            this.colCD_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_PRODUTO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTO.Visible = true;
            this.colCD_PRODUTO.VisibleIndex = 0;
            this.colCD_PRODUTO.Width = 41;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_PRODUTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDS_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 1;
            this.colDS_PRODUTO.Width = 145;
            // 
            // colOBS
            // 
            this.colOBS.Caption = "Obs";
            this.colOBS.FieldName = "OBS";
            this.colOBS.Name = "colOBS";
            this.colOBS.OptionsColumn.AllowEdit = false;
            this.colOBS.OptionsColumn.AllowFocus = false;
            this.colOBS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOBS.OptionsColumn.AllowIncrementalSearch = false;
            this.colOBS.OptionsColumn.AllowMove = false;
            this.colOBS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOBS.OptionsColumn.ReadOnly = true;
            this.colOBS.Visible = true;
            this.colOBS.VisibleIndex = 2;
            this.colOBS.Width = 78;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.Caption = "Quantidade";
            this.colQUANTIDADE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.OptionsColumn.AllowEdit = false;
            this.colQUANTIDADE.OptionsColumn.AllowFocus = false;
            this.colQUANTIDADE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.AllowIncrementalSearch = false;
            this.colQUANTIDADE.OptionsColumn.AllowMove = false;
            this.colQUANTIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colQUANTIDADE.OptionsColumn.ReadOnly = true;
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 3;
            this.colQUANTIDADE.Width = 78;
            // 
            // colVL_UNITARIO
            // 
            this.colVL_UNITARIO.Caption = "Unitário";
            this.colVL_UNITARIO.DisplayFormat.FormatString = "c2";
            this.colVL_UNITARIO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_UNITARIO.FieldName = "VL_UNITARIO";
            this.colVL_UNITARIO.Name = "colVL_UNITARIO";
            this.colVL_UNITARIO.OptionsColumn.AllowEdit = false;
            this.colVL_UNITARIO.OptionsColumn.AllowFocus = false;
            this.colVL_UNITARIO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_UNITARIO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_UNITARIO.OptionsColumn.AllowMove = false;
            this.colVL_UNITARIO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVL_UNITARIO.OptionsColumn.ReadOnly = true;
            this.colVL_UNITARIO.Visible = true;
            this.colVL_UNITARIO.VisibleIndex = 4;
            this.colVL_UNITARIO.Width = 78;
            // 
            // colTOTALCOMPLEMENTOS
            // 
            this.colTOTALCOMPLEMENTOS.Caption = "Total Complementos";
            this.colTOTALCOMPLEMENTOS.DisplayFormat.FormatString = "c2";
            this.colTOTALCOMPLEMENTOS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTALCOMPLEMENTOS.FieldName = "TOTALCOMPLEMENTOS";
            this.colTOTALCOMPLEMENTOS.Name = "colTOTALCOMPLEMENTOS";
            this.colTOTALCOMPLEMENTOS.OptionsColumn.AllowEdit = false;
            this.colTOTALCOMPLEMENTOS.OptionsColumn.AllowFocus = false;
            this.colTOTALCOMPLEMENTOS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTOTALCOMPLEMENTOS.OptionsColumn.AllowIncrementalSearch = false;
            this.colTOTALCOMPLEMENTOS.OptionsColumn.AllowMove = false;
            this.colTOTALCOMPLEMENTOS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTOTALCOMPLEMENTOS.OptionsColumn.ReadOnly = true;
            this.colTOTALCOMPLEMENTOS.Visible = true;
            this.colTOTALCOMPLEMENTOS.VisibleIndex = 7;
            this.colTOTALCOMPLEMENTOS.Width = 112;
            // 
            // colVL_DESCONTO
            // 
            this.colVL_DESCONTO.Caption = "Desconto";
            this.colVL_DESCONTO.DisplayFormat.FormatString = "c2";
            this.colVL_DESCONTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_DESCONTO.FieldName = "VL_DESCONTO";
            this.colVL_DESCONTO.Name = "colVL_DESCONTO";
            this.colVL_DESCONTO.OptionsColumn.AllowEdit = false;
            this.colVL_DESCONTO.OptionsColumn.AllowFocus = false;
            this.colVL_DESCONTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_DESCONTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_DESCONTO.OptionsColumn.AllowMove = false;
            this.colVL_DESCONTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVL_DESCONTO.OptionsColumn.ReadOnly = true;
            this.colVL_DESCONTO.Visible = true;
            this.colVL_DESCONTO.VisibleIndex = 5;
            this.colVL_DESCONTO.Width = 74;
            // 
            // colVL_ACRESCIMO
            // 
            this.colVL_ACRESCIMO.Caption = "Acrescimo";
            this.colVL_ACRESCIMO.DisplayFormat.FormatString = "c2";
            this.colVL_ACRESCIMO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_ACRESCIMO.FieldName = "VL_ACRESCIMO";
            this.colVL_ACRESCIMO.Name = "colVL_ACRESCIMO";
            this.colVL_ACRESCIMO.OptionsColumn.AllowEdit = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowFocus = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_ACRESCIMO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowMove = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVL_ACRESCIMO.OptionsColumn.ReadOnly = true;
            this.colVL_ACRESCIMO.Visible = true;
            this.colVL_ACRESCIMO.VisibleIndex = 6;
            this.colVL_ACRESCIMO.Width = 74;
            // 
            // colVL_SUBTOTAL
            // 
            this.colVL_SUBTOTAL.Caption = "Subtotal";
            this.colVL_SUBTOTAL.DisplayFormat.FormatString = "c2";
            this.colVL_SUBTOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_SUBTOTAL.FieldName = "VL_SUBTOTAL";
            this.colVL_SUBTOTAL.Name = "colVL_SUBTOTAL";
            this.colVL_SUBTOTAL.OptionsColumn.AllowEdit = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowFocus = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_SUBTOTAL.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowMove = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVL_SUBTOTAL.OptionsColumn.ReadOnly = true;
            this.colVL_SUBTOTAL.Visible = true;
            this.colVL_SUBTOTAL.VisibleIndex = 8;
            this.colVL_SUBTOTAL.Width = 79;
            // 
            // colST_ATIVO1
            // 
            this.colST_ATIVO1.Caption = "Status";
            this.colST_ATIVO1.FieldName = "ST_ATIVO";
            this.colST_ATIVO1.Name = "colST_ATIVO1";
            this.colST_ATIVO1.OptionsColumn.AllowEdit = false;
            this.colST_ATIVO1.OptionsColumn.AllowFocus = false;
            this.colST_ATIVO1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_ATIVO1.OptionsColumn.AllowIncrementalSearch = false;
            this.colST_ATIVO1.OptionsColumn.AllowMove = false;
            this.colST_ATIVO1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colST_ATIVO1.OptionsColumn.ReadOnly = true;
            this.colST_ATIVO1.Visible = true;
            this.colST_ATIVO1.VisibleIndex = 9;
            this.colST_ATIVO1.Width = 80;
            // 
            // colDT_CAD1
            // 
            this.colDT_CAD1.Caption = "Data";
            this.colDT_CAD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_CAD1.FieldName = "DT_CAD";
            this.colDT_CAD1.Name = "colDT_CAD1";
            this.colDT_CAD1.OptionsColumn.AllowEdit = false;
            this.colDT_CAD1.OptionsColumn.AllowFocus = false;
            this.colDT_CAD1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD1.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_CAD1.OptionsColumn.AllowMove = false;
            this.colDT_CAD1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDT_CAD1.OptionsColumn.ReadOnly = true;
            this.colDT_CAD1.Visible = true;
            this.colDT_CAD1.VisibleIndex = 10;
            this.colDT_CAD1.Width = 92;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdPedidos);
            this.groupControl1.Location = new System.Drawing.Point(4, 65);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(951, 286);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Pedidos";
            // 
            // gdPedidos
            // 
            this.gdPedidos.DataSource = this.bsPedido;
            this.gdPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdPedidos.Location = new System.Drawing.Point(2, 23);
            this.gdPedidos.MainView = this.gvPedidos;
            this.gdPedidos.Name = "gdPedidos";
            this.gdPedidos.Size = new System.Drawing.Size(947, 261);
            this.gdPedidos.TabIndex = 0;
            this.gdPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPedidos});
            this.gdPedidos.Click += new System.EventHandler(this.gridControl1_Click);
            this.gdPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // bsPedido
            // 
            this.bsPedido.DataSource = typeof(BLL.Pedido.TregistroPedido);
            // 
            // gvPedidos
            // 
            this.gvPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_EMPRESA,
            this.colCD_PEDIDO,
            this.colCD_CLIFOR,
            this.colCD_MESA,
            this.colNR_CARTAO,
            this.colST_ATIVO,
            this.colTP_MOVIMENTO,
            this.colST_NFCe,
            this.colDT_CAD});
            this.gvPedidos.GridControl = this.gdPedidos;
            this.gvPedidos.Name = "gvPedidos";
            this.gvPedidos.OptionsDetail.EnableMasterViewMode = false;
            this.gvPedidos.OptionsView.ShowGroupPanel = false;
            this.gvPedidos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPedidos_FocusedRowChanged);
            // 
            // colCD_EMPRESA
            // 
            this.colCD_EMPRESA.Caption = "Empresa";
            this.colCD_EMPRESA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCD_EMPRESA.FieldName = "CD_EMPRESA";
            this.colCD_EMPRESA.Name = "colCD_EMPRESA";
            this.colCD_EMPRESA.OptionsColumn.AllowEdit = false;
            this.colCD_EMPRESA.OptionsColumn.AllowFocus = false;
            this.colCD_EMPRESA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_EMPRESA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_EMPRESA.OptionsColumn.AllowMove = false;
            this.colCD_EMPRESA.OptionsColumn.AllowShowHide = false;
            this.colCD_EMPRESA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_EMPRESA.OptionsColumn.ReadOnly = true;
            this.colCD_EMPRESA.Visible = true;
            this.colCD_EMPRESA.VisibleIndex = 0;
            this.colCD_EMPRESA.Width = 71;
            // 
            // colCD_PEDIDO
            // 
            this.colCD_PEDIDO.Caption = "Pedido";
            this.colCD_PEDIDO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCD_PEDIDO.FieldName = "CD_PEDIDO";
            this.colCD_PEDIDO.Name = "colCD_PEDIDO";
            this.colCD_PEDIDO.OptionsColumn.AllowEdit = false;
            this.colCD_PEDIDO.OptionsColumn.AllowFocus = false;
            this.colCD_PEDIDO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PEDIDO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PEDIDO.OptionsColumn.AllowMove = false;
            this.colCD_PEDIDO.OptionsColumn.AllowShowHide = false;
            this.colCD_PEDIDO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_PEDIDO.OptionsColumn.ReadOnly = true;
            this.colCD_PEDIDO.Visible = true;
            this.colCD_PEDIDO.VisibleIndex = 1;
            this.colCD_PEDIDO.Width = 92;
            // 
            // colCD_CLIFOR
            // 
            this.colCD_CLIFOR.Caption = "Clifor";
            this.colCD_CLIFOR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCD_CLIFOR.FieldName = "CD_CLIFOR";
            this.colCD_CLIFOR.Name = "colCD_CLIFOR";
            this.colCD_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colCD_CLIFOR.OptionsColumn.AllowFocus = false;
            this.colCD_CLIFOR.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CLIFOR.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CLIFOR.OptionsColumn.AllowMove = false;
            this.colCD_CLIFOR.OptionsColumn.AllowShowHide = false;
            this.colCD_CLIFOR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_CLIFOR.OptionsColumn.ReadOnly = true;
            this.colCD_CLIFOR.Visible = true;
            this.colCD_CLIFOR.VisibleIndex = 2;
            // 
            // colCD_MESA
            // 
            this.colCD_MESA.Caption = "Mesa";
            this.colCD_MESA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCD_MESA.FieldName = "CD_MESA";
            this.colCD_MESA.Name = "colCD_MESA";
            this.colCD_MESA.OptionsColumn.AllowEdit = false;
            this.colCD_MESA.OptionsColumn.AllowFocus = false;
            this.colCD_MESA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_MESA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_MESA.OptionsColumn.AllowMove = false;
            this.colCD_MESA.OptionsColumn.AllowShowHide = false;
            this.colCD_MESA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_MESA.OptionsColumn.ReadOnly = true;
            this.colCD_MESA.Visible = true;
            this.colCD_MESA.VisibleIndex = 3;
            this.colCD_MESA.Width = 115;
            // 
            // colNR_CARTAO
            // 
            this.colNR_CARTAO.Caption = "Cartão";
            this.colNR_CARTAO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNR_CARTAO.FieldName = "NR_CARTAO";
            this.colNR_CARTAO.Name = "colNR_CARTAO";
            this.colNR_CARTAO.OptionsColumn.AllowEdit = false;
            this.colNR_CARTAO.OptionsColumn.AllowFocus = false;
            this.colNR_CARTAO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNR_CARTAO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNR_CARTAO.OptionsColumn.AllowMove = false;
            this.colNR_CARTAO.OptionsColumn.AllowShowHide = false;
            this.colNR_CARTAO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNR_CARTAO.OptionsColumn.ReadOnly = true;
            this.colNR_CARTAO.Visible = true;
            this.colNR_CARTAO.VisibleIndex = 4;
            this.colNR_CARTAO.Width = 115;
            // 
            // colST_ATIVO
            // 
            this.colST_ATIVO.Caption = "Status";
            this.colST_ATIVO.FieldName = "ST_ATIVO";
            this.colST_ATIVO.Name = "colST_ATIVO";
            this.colST_ATIVO.OptionsColumn.AllowEdit = false;
            this.colST_ATIVO.OptionsColumn.AllowFocus = false;
            this.colST_ATIVO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_ATIVO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colST_ATIVO.OptionsColumn.AllowMove = false;
            this.colST_ATIVO.OptionsColumn.AllowShowHide = false;
            this.colST_ATIVO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colST_ATIVO.OptionsColumn.ReadOnly = true;
            this.colST_ATIVO.Visible = true;
            this.colST_ATIVO.VisibleIndex = 5;
            this.colST_ATIVO.Width = 115;
            // 
            // colTP_MOVIMENTO
            // 
            this.colTP_MOVIMENTO.Caption = "Tipo Mov.";
            this.colTP_MOVIMENTO.FieldName = "TP_MOVIMENTO";
            this.colTP_MOVIMENTO.Name = "colTP_MOVIMENTO";
            this.colTP_MOVIMENTO.OptionsColumn.AllowEdit = false;
            this.colTP_MOVIMENTO.OptionsColumn.AllowFocus = false;
            this.colTP_MOVIMENTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTP_MOVIMENTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTP_MOVIMENTO.OptionsColumn.AllowMove = false;
            this.colTP_MOVIMENTO.OptionsColumn.AllowShowHide = false;
            this.colTP_MOVIMENTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTP_MOVIMENTO.OptionsColumn.ReadOnly = true;
            this.colTP_MOVIMENTO.Visible = true;
            this.colTP_MOVIMENTO.VisibleIndex = 6;
            this.colTP_MOVIMENTO.Width = 115;
            // 
            // colST_NFCe
            // 
            this.colST_NFCe.Caption = "StatusN";
            this.colST_NFCe.FieldName = "ST_NFCe";
            this.colST_NFCe.Name = "colST_NFCe";
            this.colST_NFCe.OptionsColumn.AllowEdit = false;
            this.colST_NFCe.OptionsColumn.AllowFocus = false;
            this.colST_NFCe.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_NFCe.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colST_NFCe.OptionsColumn.AllowMove = false;
            this.colST_NFCe.OptionsColumn.AllowShowHide = false;
            this.colST_NFCe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colST_NFCe.OptionsColumn.ReadOnly = true;
            this.colST_NFCe.Visible = true;
            this.colST_NFCe.VisibleIndex = 7;
            this.colST_NFCe.Width = 115;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Data";
            this.colDT_CAD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.OptionsColumn.AllowFocus = false;
            this.colDT_CAD.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.AllowMove = false;
            this.colDT_CAD.OptionsColumn.AllowShowHide = false;
            this.colDT_CAD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDT_CAD.OptionsColumn.ReadOnly = true;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 8;
            this.colDT_CAD.Width = 144;
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl3.Controls.Add(this.txtData);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.txt_codProduto);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.txt_DSProduto);
            this.groupControl3.Controls.Add(this.bt_buscaClifor);
            this.groupControl3.Controls.Add(this.txtPedido);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.bt_busca);
            this.groupControl3.Controls.Add(this.txtDsClifor);
            this.groupControl3.Controls.Add(this.txt_clifor);
            this.groupControl3.Controls.Add(this.txtMesa);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(4, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(951, 54);
            this.groupControl3.TabIndex = 3;
            // 
            // txtData
            // 
            this.txtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtData.Location = new System.Drawing.Point(823, 20);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(79, 21);
            this.txtData.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(57, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Pedido:";
            // 
            // txt_codProduto
            // 
            this.txt_codProduto.EditValue = "";
            this.txt_codProduto.Location = new System.Drawing.Point(550, 21);
            this.txt_codProduto.Name = "txt_codProduto";
            this.txt_codProduto.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_codProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txt_codProduto.Size = new System.Drawing.Size(56, 20);
            this.txt_codProduto.TabIndex = 4;
            this.txt_codProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.txt_codProduto.Leave += new System.EventHandler(this.txt_codProduto_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(168, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Clifor:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(823, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Data:";
            // 
            // txt_DSProduto
            // 
            this.txt_DSProduto.EditValue = "";
            this.txt_DSProduto.Enabled = false;
            this.txt_DSProduto.Location = new System.Drawing.Point(612, 21);
            this.txt_DSProduto.Name = "txt_DSProduto";
            this.txt_DSProduto.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_DSProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DSProduto.Size = new System.Drawing.Size(205, 20);
            this.txt_DSProduto.TabIndex = 6;
            this.txt_DSProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // bt_buscaClifor
            // 
            this.bt_buscaClifor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaClifor.ImageOptions.Image")));
            this.bt_buscaClifor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscaClifor.Location = new System.Drawing.Point(133, 19);
            this.bt_buscaClifor.Name = "bt_buscaClifor";
            this.bt_buscaClifor.Size = new System.Drawing.Size(32, 23);
            this.bt_buscaClifor.TabIndex = 2;
            this.bt_buscaClifor.Click += new System.EventHandler(this.bt_buscaClifor_Click);
            this.bt_buscaClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // txtPedido
            // 
            this.txtPedido.EditValue = "";
            this.txtPedido.Location = new System.Drawing.Point(57, 21);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPedido.Properties.Appearance.Options.UseForeColor = true;
            this.txtPedido.Properties.Mask.EditMask = "[0-9]+";
            this.txtPedido.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPedido.Size = new System.Drawing.Size(70, 20);
            this.txtPedido.TabIndex = 0;
            this.txtPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(550, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Produto:";
            // 
            // bt_busca
            // 
            this.bt_busca.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_busca.ImageOptions.Image")));
            this.bt_busca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_busca.Location = new System.Drawing.Point(515, 19);
            this.bt_busca.Name = "bt_busca";
            this.bt_busca.Size = new System.Drawing.Size(29, 23);
            this.bt_busca.TabIndex = 5;
            this.bt_busca.Click += new System.EventHandler(this.bt_busca_Click);
            this.bt_busca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // txtDsClifor
            // 
            this.txtDsClifor.EditValue = "";
            this.txtDsClifor.Enabled = false;
            this.txtDsClifor.Location = new System.Drawing.Point(230, 21);
            this.txtDsClifor.Name = "txtDsClifor";
            this.txtDsClifor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDsClifor.Properties.Appearance.Options.UseForeColor = true;
            this.txtDsClifor.Size = new System.Drawing.Size(205, 20);
            this.txtDsClifor.TabIndex = 3;
            this.txtDsClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // txt_clifor
            // 
            this.txt_clifor.EditValue = "";
            this.txt_clifor.Location = new System.Drawing.Point(168, 21);
            this.txt_clifor.Name = "txt_clifor";
            this.txt_clifor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_clifor.Properties.Appearance.Options.UseForeColor = true;
            this.txt_clifor.Size = new System.Drawing.Size(56, 20);
            this.txt_clifor.TabIndex = 1;
            this.txt_clifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.txt_clifor.Leave += new System.EventHandler(this.txt_clifor_Leave);
            // 
            // txtMesa
            // 
            this.txtMesa.EditValue = "";
            this.txtMesa.Location = new System.Drawing.Point(439, 21);
            this.txtMesa.Name = "txtMesa";
            this.txtMesa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMesa.Properties.Appearance.Options.UseForeColor = true;
            this.txtMesa.Properties.Mask.EditMask = "[0-9]+";
            this.txtMesa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMesa.Size = new System.Drawing.Size(70, 20);
            this.txtMesa.TabIndex = 0;
            this.txtMesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(439, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(29, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Mesa:";
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            this.groupControl4.Appearance.Options.UseBackColor = true;
            this.groupControl4.AutoSize = true;
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl4.Controls.Add(this.txtDesconto);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.txtTotalComplementos);
            this.groupControl4.Controls.Add(this.txtTotalGeral);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.txtTotal);
            this.groupControl4.Controls.Add(this.labelControl4);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(4, 566);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(951, 72);
            this.groupControl4.TabIndex = 4;
            // 
            // txtTotalComplementos
            // 
            this.txtTotalComplementos.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTotalComplementos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalComplementos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTotalComplementos.Appearance.Options.UseBackColor = true;
            this.txtTotalComplementos.Appearance.Options.UseFont = true;
            this.txtTotalComplementos.Appearance.Options.UseForeColor = true;
            this.txtTotalComplementos.Appearance.Options.UseTextOptions = true;
            this.txtTotalComplementos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalComplementos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtTotalComplementos.Location = new System.Drawing.Point(847, 5);
            this.txtTotalComplementos.Name = "txtTotalComplementos";
            this.txtTotalComplementos.Size = new System.Drawing.Size(100, 20);
            this.txtTotalComplementos.TabIndex = 15;
            // 
            // txtTotalGeral
            // 
            this.txtTotalGeral.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTotalGeral.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalGeral.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTotalGeral.Appearance.Options.UseBackColor = true;
            this.txtTotalGeral.Appearance.Options.UseFont = true;
            this.txtTotalGeral.Appearance.Options.UseForeColor = true;
            this.txtTotalGeral.Appearance.Options.UseTextOptions = true;
            this.txtTotalGeral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalGeral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtTotalGeral.Location = new System.Drawing.Point(847, 49);
            this.txtTotalGeral.Name = "txtTotalGeral";
            this.txtTotalGeral.Size = new System.Drawing.Size(100, 20);
            this.txtTotalGeral.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(810, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Appearance.Options.UseBackColor = true;
            this.txtTotal.Appearance.Options.UseFont = true;
            this.txtTotal.Appearance.Options.UseForeColor = true;
            this.txtTotal.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtTotal.Location = new System.Drawing.Point(615, 5);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(523, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Total Produtos:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(721, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Total Complementos:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 75);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(959, 642);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // txtDesconto
            // 
            this.txtDesconto.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Appearance.Options.UseBackColor = true;
            this.txtDesconto.Appearance.Options.UseFont = true;
            this.txtDesconto.Appearance.Options.UseForeColor = true;
            this.txtDesconto.Appearance.Options.UseTextOptions = true;
            this.txtDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtDesconto.Location = new System.Drawing.Point(847, 27);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtDesconto.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(786, 31);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(56, 13);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "Desconto:";
            // 
            // frmVisualizaPedido
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(997, 738);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmVisualizaPedido.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmVisualizaPedido";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FVisualizaPedido_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
