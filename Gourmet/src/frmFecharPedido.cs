/*
 * The caller sets the public fields before showing the form and reads vl_troco, Nr_Pedido and
 * ConfirmarOP afterwards. Load computes the unpaid items, the service fee and the total once, and
 * shows the total. Confirmar later reuses those same values through Pagar without recomputing
 * them. Payment first checks the chosen method, asks for the cash amount when needed, then writes
 * everything and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using BLL.Financeiro;
using BLL.Pedido;
using BLL.PedidoGourmet;
using DAL;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// Pagamento do pedido vPedido: a forma de pagamento vem de TB_FIN_FORMAPGTO; em dinheiro o
    /// valor recebido é pedido no FrmValorDinheiro e o troco fica em vl_troco. Grava o contas a
    /// receber (LanDuplicata, liquidado à vista pela condição do módulo "PG"), marca os itens pagos
    /// (com a parte de cada um na taxa de serviço em VL_ACRESCIMO) e fecha o pedido (status F).
    /// </summary>
    public partial class frmFecharPedido : FormPadrao.FPadrao
    {
        /// <summary>
        /// Its CD_PEDIDO selects the items and advances at load. When GravaPedido is true it is
        /// replaced by the code of the newly saved order.
        /// </summary>
        public TregistroPedido vPedido;
        /// <summary>
        /// When true, Pagar saves vPedido as a new order before charging it.
        /// </summary>
        public bool GravaPedido = false;
        /// <summary>
        /// A direct sale carries no service fee, and its label shows the ticket number.
        /// </summary>
        public bool VendaDireta = false;
        public bool VendaDiretaMesa = false;
        public bool VendaDiretaMesaVirtual = false;
        public bool VendaDiretaCartao = false;
        /// <summary>
        /// CDSENHA, CDMESA, CDCARTAO and CDENTREGA are used only to build the label at the top of
        /// the form.
        /// </summary>
        public int CDSENHA = 0;
        public string CDMESA = "";
        public int CDCARTAO = 0;
        public int CDENTREGA = 0;

        /// <summary>
        /// vl_troco, ConfirmarOP and Nr_Pedido are set only after Pagar finishes.
        /// </summary>
        public decimal vl_troco = 0;
        public bool ConfirmarOP = false;
        public int Nr_Pedido = 0;

        /// <summary>
        /// vTotal and vServico are fixed at load and used again by Pagar.
        /// </summary>
        decimal vTotal = 0;
        decimal vServico = 0;
        List<TregistroItem> vItens = new List<TregistroItem>();

        public frmFecharPedido()
        {
            InitializeComponent();
            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        private void frmFecharPedido_Load(object sender, EventArgs e)
        {
            try
            {
                // The first match wins: direct sale, then a non-empty table, card, delivery, and
                // finally the order code. Ticket 7 shows as "SENHA 07" and card 35 as "CARTÃO
                // 0035".
                lbConta.Text = VendaDireta ? "SENHA " + CDSENHA.ToString().PadLeft(2, '0')
                    : CDMESA.Length > 0 ? "MESA " + CDMESA
                    : CDCARTAO != 0 ? "CARTÃO " + CDCARTAO.ToString().PadLeft(4, '0')
                    : CDENTREGA != 0 ? "ENTREGA " + CDENTREGA : "PEDIDO " + vPedido.CD_PEDIDO;

                // Only the active, unpaid items are charged; advances ("A") and the discount ("D")
                // are taken off, as the order screens show in "Valor a Pagar".
                if (vPedido.CD_PEDIDO > 0)
                    vItens = LanItem.BuscarItens(vPedido.CD_PEDIDO.ToString(), "", "", true).Where(p => p.ST_PAGO == false).ToList();
                // Without an order code, vItens stays empty and there are no advances, so the
                // total is zero.
                var vAdiantamentos = vPedido.CD_PEDIDO > 0 ? LanAdiantamentoPedido.Buscar(vPedido.CD_PEDIDO).ToList() : new List<TB_GOU_ADIANTAMENTOS>();
                // Only the first "D" record counts as discount. With none, the discount is 0.
                decimal vDesconto = vAdiantamentos.Where(p => p.TP == "D").Select(p => p.VALOR ?? 0).FirstOrDefault();
                // Fora da venda direta soma-se a taxa de serviço do extrato: TAXASERVICO % do subtotal.
                vServico = VendaDireta ? 0 : Biblioteca.Arredondar((vItens.Sum(p => p.VL_SUBTOTAL) - vDesconto) * (BLL.Configuracoes.LanParametros.Buscar().Select(p => p.TAXASERVICO).FirstOrDefault() ?? 0) / 100);
                // With subtotal 100, discount 10, fee 10%, and an advance of 20, the service is 9
                // and the total is 100 − 20 − 10 + 9 = 79.
                vTotal = Biblioteca.Arredondar(vItens.Sum(p => p.VL_SUBTOTAL) - vAdiantamentos.Where(p => p.TP == "A").Sum(p => p.VALOR ?? 0) - vDesconto + vServico);
                lbTotal.Text = string.Format("{0:c}", vTotal);

                cb_formapgto.Properties.DataSource = LanFormaPGTO.Buscar("", "").OrderBy(p => p.CD_FORMAPGTO).ToList();
                cb_formapgto.Properties.DisplayMember = "DS_FORMA";
                cb_formapgto.Properties.ValueMember = "CD_FORMAPGTO";
                // The "PG" module, when it names a payment method, preselects it in the lookup.
                var vModulo = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
                if (vModulo != null && vModulo.CD_FORMAPGTO != null)
                    cb_formapgto.EditValue = vModulo.CD_FORMAPGTO;
                cb_formapgto.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void Confirmar()
        {
            try
            {
                if (cb_formapgto.EditValue == null)
                    throw new Exception("Informe a forma de pagamento!");
                int vCdForma = Convert.ToInt32(cb_formapgto.EditValue);
                // First throws if the code no longer exists. The catch below shows that as a
                // message.
                TB_FIN_FORMAPGTO vForma = LanFormaPGTO.Buscar(vCdForma.ToString(), "").First();

                // For card, credit or debit methods the amount paid equals the total, so the
                // change is zero.
                decimal vPago = vTotal;
                // Cash is any method that is neither card, credit nor debit: the amount handed
                // over is asked for, and must cover the total.
                if (!(vForma.ST_CARTAO ?? false) && !(vForma.ST_CREDITO ?? false) && !(vForma.ST_DEBITO ?? false))
                {
                    var vDinheiro = new FrmValorDinheiro();
                    vDinheiro.ValorPago = vTotal;
                    // Cancelling the amount dialog leaves the form open with nothing written.
                    if (vDinheiro.ShowDialog() != DialogResult.OK)
                        return;
                    vPago = vDinheiro.ValorPago;
                }

                Pagar(vCdForma, vPago);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void Pagar(int vCdForma, decimal vPago)
        {
            // The same vTransacao goes by ref to every write in Pagar.
            int vTransacao = 0;
            if (GravaPedido)
            {
                LanPedido.Gravar(vPedido, null, padroes.vModo.Incluir, ref vTransacao);
                // The new code is read from LanPedido after Gravar.
                vPedido.CD_PEDIDO = LanPedido.cd_pedido;
            }

            var vModulo = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
            if (vModulo == null)
                throw new Exception("Configure o módulo de venda (PG)!");

            // A total of zero, such as one fully covered by advances, writes no receivable. The
            // items are still marked and the order is still closed.
            if (vTotal > 0)
            {
                var vDuplicata = new TregistroDuplicata();
                // The module's company is used, falling back to the order's. The condition, cost
                // center and installment count default to 1.
                vDuplicata.CD_EMPRESA = vModulo.CD_EMPRESA ?? vPedido.CD_EMPRESA;
                vDuplicata.CD_CLIFOR = vPedido.CD_CLIFOR;
                vDuplicata.CD_CONDICAO = vModulo.CD_CONDICAO ?? 1;
                vDuplicata.CD_CCUSTO = vModulo.CD_CCUSTO ?? 1;
                vDuplicata.CD_FORMAPGTO = vCdForma;
                vDuplicata.CD_PEDIDO = vPedido.CD_PEDIDO;
                vDuplicata.NR_DOC = vPedido.CD_PEDIDO.ToString();
                vDuplicata.TP_DOC = "R";
                vDuplicata.QTD_PARCELAS = vModulo.QTD_PARCELAS ?? 1;
                vDuplicata.VALOR_DOC = vTotal;
                vDuplicata.ST_STATUS = "A";
                vDuplicata.DT_EMISSAO = ObjetoBanco.Data_Servidor();
                vDuplicata.OBS = lbConta.Text;
                LanDuplicata.Gravar(vDuplicata, padroes.vModo.Incluir, ref vTransacao);
            }

            // The service is split by subtotal share. A service of 9 over items of 60 and 40 gives
            // them 5.4 and 3.6.
            for (int i = 0; i < vItens.Count; i++)
                LanFuncoesPedido.SetVendaItem(vItens[i].CD_ITEMPEDIDO, ref vTransacao, vServico == 0 ? 0 : vServico * vItens[i].VL_SUBTOTAL / vItens.Sum(p => p.VL_SUBTOTAL));
            LanFuncoesPedido.MudaStatusPedido(vPedido.CD_PEDIDO, "F", ref vTransacao);

            // A cash payment of 100 on a total of 79 leaves 21 in change.
            vl_troco = vPago - vTotal;
            Nr_Pedido = vPedido.CD_PEDIDO;
            ConfirmarOP = true;
        }

        /// <summary>
        /// Closing without setting DialogResult leaves the caller with Cancel.
        /// </summary>
        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Tag "0" é Confirmar e "1" é Cancelar.
            if (Convert.ToInt32(e.Button.Properties.Tag) == 0)
                Confirmar();
            else
                this.Close();
        }

        private void frmFecharPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first, so Enter confirms even while the lookup has
            // focus.
            if (e.KeyCode == Keys.F4 || e.KeyCode == Keys.Return)
                Confirmar();
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
