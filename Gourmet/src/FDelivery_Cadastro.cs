/*
 * Looks up a delivery customer by phone number, fills in name, address and delivery fee, and lists
 * the items of that customer's most recent order. Leaving the phone field runs the lookup and then
 * BuscaUltimoPedido, which loads bsItens and vCdPedido. Enter in the fee field, Gravar or
 * GravarNovo goes through afterGravar, which copies the fee into Vl_Entrega and closes with OK, so
 * the caller can read Cd_Clifor and Vl_Entrega. The repeat button instead saves a new order from
 * bsItens with GravarPedido, which prints through Imprimir and ImprimirComanda. Pressing P in the
 * wired key handlers sets EditarExtrato, so Imprimir opens the report designer instead of
 * printing.
 */
using FormPadrao;
using Gourmet;
using System;
using System.Linq;
using System.Windows.Forms;
using c = Utils.padroes;

namespace Gourmet
{
    public partial class FDelivery_Cadastro : Padrao_Cadastro
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txt_nomeClifor;
        private DevExpress.XtraEditors.TextEdit txt_telefone;
        private NumericUpDown txtVLEntrega;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private Label label4;
        private Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_SUBTOTAL;
        private Label label5;
        private Label label6;
        private DevExpress.XtraEditors.SimpleButton btRepetir;

        /// <summary>
        /// Set by the phone lookup in txt_telefone_Leave and used by GravarPedido as the customer
        /// of the new order.
        /// </summary>
        public int Cd_Clifor = 0;
        /// <summary>
        /// Filled only in afterGravar, so it holds the fee only after the dialog has returned OK.
        /// </summary>
        public decimal Vl_Entrega = 0;
        /// <summary>
        /// Holds the last order found by BuscaUltimoPedido, or 0 if none, until GravarPedido
        /// replaces it with the new order's id, which Imprimir and ImprimirComanda then print.
        /// </summary>
        private int vCdPedido = 0;
        private BindingSource bsItens;

        /// <summary>
        /// No shown code resets it, so after one P keypress every later print in this form opens
        /// the designer.
        /// </summary>
        private bool EditarExtrato = false;

        // Construtor
        public FDelivery_Cadastro()
        {
            InitializeComponent();
            this.SetStyle(
            ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                  ControlStyles.ContainerControl, true);
            this.UpdateStyles();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and its child
                // controls bottom to top with double buffering.
                handleParam.ExStyle |= 0x02000000;
                return handleParam;
            }
        }

        /// <summary>
        /// Does not check that a customer was found; the Enter path in txtVLEntrega_KeyDown checks
        /// the name field first.
        /// </summary>
        private void afterGravar()
        {
            Vl_Entrega = txtVLEntrega.Value;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void BuscaUltimoPedido(string vCdClifor)
        {
            // The highest CD_PEDIDO counts as the last order. With no match vCdPedido becomes 0
            // and bsItens is emptied.
            var pedido = BLL.Pedido.LanPedido.Buscar("", vCdClifor, "A", "").OrderByDescending(p => p.CD_PEDIDO).FirstOrDefault();
            vCdPedido = pedido != null ? pedido.CD_PEDIDO : 0;
            if (vCdPedido > 0)
                bsItens.DataSource = BLL.Pedido.LanItem.BuscarItens(vCdPedido.ToString(), "", "", true);
            else
                bsItens.DataSource = null;
        }

        private void GravarPedido()
        {
            // First() throws InvalidOperationException when the customer has no active order;
            // btRepetir_Click catches it and shows the message.
            var pedidoOld = BLL.Pedido.LanPedido.Buscar("", Cd_Clifor.ToString(), "A", "").First();
            BLL.Pedido.TregistroPedido pedido = new BLL.Pedido.TregistroPedido();

            // Uses the first module-parameter row whose MODULO is "PG", and CD_EMPRESA falls back
            // to 1 when that row's value is null.
            var parametros = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
            pedido.CD_EMPRESA = parametros.CD_EMPRESA ?? 1;
            pedido.CD_CLIFOR = Cd_Clifor;
            pedido.CD_MESA = "0";
            pedido.NR_CARTAO = "0000";
            pedido.CD_ENTREGA = "000";
            pedido.ST_ATIVO = "A";
            pedido.ST_STATUS = "F";
            pedido.TP_MOVIMENTO = "S";
            pedido.ST_IMPRESSO = true;

            // The cast adds the same item objects that the grid shows; an entry of another type
            // would be added as null.
            for (int y = 0; y < bsItens.Count; y++)
                pedido.Items.Add(bsItens[y] as BLL.Pedido.TregistroItem);

            int numErro = 0;
            BLL.Pedido.LanPedido.Gravar(pedido, null, c.vModo.Incluindo, ref numErro, false);

            // Reads the new order's id from the static LanPedido.cd_pedido, so this line must run
            // right after Gravar.
            vCdPedido = BLL.Pedido.LanPedido.cd_pedido;

            // A new order with no items gets delivery status "C"; otherwise it gets "A".
            int cAbertos = BLL.Pedido.LanItem.BuscarItens(vCdPedido.ToString(), "", "", true).Count();
            c.vModo vMode = c.vModo.Incluindo;
            // If a delivery record already exists for this order id it is updated, otherwise it is
            // inserted.
            if (BLL.Pedido.LanDelivery.Buscar(vCdPedido.ToString(), "", "").Count() > 0)
                vMode = c.vModo.Alterando;

            DAL.TB_GOU_DELIVERY newDelivery = new DAL.TB_GOU_DELIVERY();
            newDelivery.CD_PEDIDO = vCdPedido;
            newDelivery.ST_STATUS = cAbertos == 0 ? "C" : "A";
            newDelivery.VL_ENTREGA = txtVLEntrega.Value;
            BLL.Pedido.LanDelivery.Gravar(newDelivery, vMode, ref numErro);
            Imprimir();
            ImprimirComanda();
        }

        private void ImprimirComanda() => FPedidoGourmet.ImprimirComanda(vCdPedido, false, false);

        private void Imprimir()
        {
            // The report is loaded from Report/Extrato.frx under the path that
            // Utils.Arquivos.CaminhoPath returns.
            using (FastReport.Report report = new FastReport.Report())
            {
                DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;
                report.Load(Utils.Arquivos.CaminhoPath() + "/Report/Extrato.frx");

                var pedido = db.TB_GOU_PEDIDO.Where(i => i.CD_PEDIDO == vCdPedido);

                // Groups the active item rows of the order by product name, product code and
                // order, then sums again for each group. For example, two active rows of one
                // product with quantities 1 and 2 and subtotals 10 and 20 give one row with
                // QUANTIDADE 3 and SUB_TOTAL 30. The unit price is the first active price of type
                // "V", or 0. Rows of type "A" are summed into TOTALADIANTAMENTO, while
                // TOTALDESCONTO takes only the first row of type "D". Complements come from the
                // product's first active item row.
                var produtos = from i in db.TB_GOU_ITEMPEDIDO
                               join x in db.TB_EST_PRODUTO on i.CD_PRODUTO equals x.CD_PRODUTO
                               where i.CD_PEDIDO == vCdPedido && i.ST_ATIVO == "A"
                               group x by new
                               {
                                   x.DS_PRODUTO,
                                   x.CD_PRODUTO,
                                   i.CD_PEDIDO
                               } into gr
                               select new
                               {
                                   DS_PRODUTO = gr.Key.DS_PRODUTO,
                                   CD_PRODUTO = gr.Key.CD_PRODUTO,
                                   QUANTIDADE = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p.QUANTIDADE).Sum(),
                                   VL_UNITARIO = (decimal?)(from p in db.TB_EST_PRECOITEM where p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V" select p.VL_PRECO).FirstOrDefault() ?? 0,
                                   SUB_TOTAL = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p.VL_SUBTOTAL).Sum(),
                                   TOTALADIANTAMENTO = (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).Count(p => p.TP == "A") > 0 ? (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A" select p.VALOR).Sum() ?? 0 : 0),
                                   TOTALDESCONTO = (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO).Count(p => p.TP == "D") > 0 ? (db.TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "D").FirstOrDefault().VALOR ?? 0) : 0),
                                   COMPLEMENTOS = from p in db.TB_GOU_ITEMCOMPLEMENTO where p.CD_ITEMPEDIDO == (from x in db.TB_GOU_ITEMPEDIDO where x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A" select x.CD_ITEMPEDIDO).FirstOrDefault() select p,
                                   TAXASERVICO = (db.TB_CFG_PARAMETROS.FirstOrDefault().TAXASERVICO ?? 0)
                               };

                report.RegisterData(pedido, "Pedido");
                report.RegisterData(produtos, "PedidoAgrupado");

                // Configura as opções de impressão
                FastReport.PrintSettings ps = new FastReport.PrintSettings();
                ps.ShowDialog = false;
                // ShowDialog false sends the report straight to the printer without a print
                // dialog.
                report.SetParameterValue("Delivery", true);
                ps.PrintMode = FastReport.PrintMode.Split;
                report.PrintSettings.Assign(ps);
                // When P was pressed, the FastReport designer opens on the report and nothing is
                // printed.
                if (EditarExtrato)
                    report.Design();
                else
                    report.Print();
            }
        }

        private void FDelivery_Cadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides the first two buttons of the inherited button panel; the empty catch lets
                // the form load even if those buttons are missing.
                buttonPanel.Buttons[0].Properties.Visible = false;
                buttonPanel.Buttons[1].Properties.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void txt_telefone_Leave(object sender, EventArgs e)
        {
            try
            {
                // The mask allows only digits, up to 11 of them; anything shorter than 8 clears
                // all three fields and puts the cursor back in the phone field.
                if (txt_telefone.Text.Trim().Length < 8)
                {
                    txt_nomeClifor.Text = "";
                    txtEndereco.Text = "";
                    txt_telefone.Text = "";
                    txt_telefone.Select();
                    return;
                }
                FClifor_Cadastro vClifor = new FClifor_Cadastro();
                // Searches active customers by the phone with hyphens removed, and the first match
                // wins.
                var dados = BLL.Financeiro.LanClifor.Buscar("", "", "", "", txt_telefone.Text.Trim().Replace("-", ""), "A").ToList();
                if (dados.Count > 0)
                {
                    txt_nomeClifor.Text = dados[0].NM_CLIFOR;
                    Cd_Clifor = dados[0].CD_CLIFOR;
                    // Builds "street, number - district", for example "Rua A, 10 - Centro".
                    txtEndereco.Text = dados[0].TB_FIN_ENDERECO.LOGRADOURO + ", " + dados[0].NR + " - " + dados[0].TB_FIN_ENDERECO.BAIRRO;

                    int? regiao = dados[0].TB_FIN_ENDERECO.CD_REGIAO;
                    // With no region the fee is 0, and a region whose VL_ENTREGA is null also
                    // gives 0.
                    txtVLEntrega.Value = !regiao.HasValue ? 0 : BLL.Financeiro.LanRegiaoEntrega.Buscar(regiao.ToString(), "").FirstOrDefault().VL_ENTREGA ?? 0;

                    txtVLEntrega.Select(0, txtVLEntrega.ToString().Length - 1);
                    BuscaUltimoPedido(dados[0].CD_CLIFOR.ToString());
                    // Moves focus to the fee so that Enter there confirms the dialog.
                    txtVLEntrega.Select();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cliente não encontrado favor cadastrar", "Atenção");
                    // The customer form opens in delivery mode with the typed phone filled in.
                    vClifor.delivey = true;
                    if (txt_telefone.Text.Length == 8)
                    {
                        vClifor.telefoneDelivery = txt_telefone.Text;
                    }
                    else
                    {
                        vClifor.telefoneDelivery = txt_telefone.Text;
                    }
                    vClifor.desativaCol(2);

                    vClifor.ShowDialog();
                    if (vClifor.DialogResult == DialogResult.OK)
                    {
                        txt_telefone.Text = vClifor.telefoneDelivery;
                        // Runs the lookup again with the phone returned by the customer form; if
                        // that number still isn't found, the register prompt appears again.
                        txt_telefone_Leave(null, null);
                    }
                    else
                        txt_telefone.Select();
                }
            }
            catch (Exception a)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(a.Message);
            }
        }

        public override void Gravar()
        {
            try
            {
                // Any exception from afterGravar is shown in a message box, and the form stays
                // open.
                afterGravar();
            }
            catch (Exception a)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(a.Message);
            }
        }

        public override void GravarNovo()
        {
            try
            {
                // afterGravar has already closed the form when LimparCampos runs.
                afterGravar();
                LimparCampos();
            }
            catch (Exception a)
            {
                // A message with "@" in it is shown as a warning with the "@" removed, so "@X"
                // appears as "X". Any other message is shown as an error.
                if (a.Message.Contains("@"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(a.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(a.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                }
            }
        }

        /// <summary>
        /// Shared by the phone, name and address fields and by the form itself; the base handler
        /// runs first.
        /// </summary>
        private void txt_telefone_KeyDown(object sender, KeyEventArgs e)
        {
            Padrao_Cadastro_KeyDown(sender, e);

            if (e.KeyCode == Keys.Return)
                txtVLEntrega.Select();
            if (e.KeyCode == Keys.P)
                EditarExtrato = true;
        }

        private void txtVLEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            Padrao_Cadastro_KeyDown(sender, e);

            // Enter confirms only once a customer name is filled in; otherwise it sends Tab to
            // move focus on.
            if (e.KeyCode == Keys.Return)
            {
                if (txt_nomeClifor.Text.Length > 0)
                    afterGravar();
                else
                    SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.P)
                EditarExtrato = true;
        }

        private void txtVLEntrega_Enter(object sender, EventArgs e)
        {
            txtVLEntrega.Select(0, txtVLEntrega.ToString().Length - 1);
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, so a double-click on an empty grid does
            // nothing.
            if (bsItens.Current == null)
                return;

            frmListaComplementos vForm = new frmListaComplementos();
            vForm.vCdItemPeiddo = (bsItens.Current as BLL.Pedido.TregistroItem).CD_ITEMPEDIDO;
            vForm.ShowDialog();
        }

        private void btRepetir_Click(object sender, EventArgs e)
        {
            try
            {
                // Repeating requires a found customer, at least one item of the last order and a
                // Yes answer.
                if (!(txt_nomeClifor.Text.Length > 0))
                    return;
                if (bsItens.Current == null)
                    return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show("Repetir último pedido?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // On success the form closes without setting DialogResult to OK; if GravarPedido
                // throws, the message is shown and the form stays open.
                GravarPedido();
                Close();
            }
            catch (Exception a)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(a.Message);
            }
        }
    }
}
