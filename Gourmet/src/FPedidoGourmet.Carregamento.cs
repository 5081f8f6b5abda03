/*
 * Runs the order form of the gourmet module, from loading it to closing the account. On load it
 * checks the module parameters and the cash register, labels the form by table, card, ticket,
 * delivery or direct sale, and may resume an open direct-sale order. It then loads the unpaid
 * items and picks the waiter. Items are loaded by buscaItens, which binds them to BS_Itens and
 * calls CalculaSubtotal; that in turn calls VerificarAdiantamentos to subtract advances and a
 * discount into the amount to pay. afterFechar saves the order, hands a record built from the
 * current identifiers to the closing dialog, then reloads the items and shows the change. The
 * other handlers fill the product code and quantity from tiles, the keypad or a search dialog, and
 * manage the complement lists that limparCampos and limparComplementos2 reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL;
using Utils;
using BLL.Pedido;
using BLL.PedidoGourmet;
using BLL.Financeiro;
using BLL.Configuracoes;
using BLL.Estoque;
using DAL;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Printer;
using FastReport;

namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delivery sales return at once. With no items bound, the order status goes straight to
        /// "F". Otherwise the order is saved with "O" and its items reloaded. A TregistroPedido is
        /// then built, with company and client fixed at 1, and passed to frmFecharPedido. The
        /// dialog's results set the order number, the change display and, for direct sales, a new
        /// ticket.
        /// </summary>
        void afterFechar(bool vDeliery)
        {
            if (VendaDelivery)
                return;

            if (BS_Itens.Count <= 0)
            {
                int vIdRetorno = 0;
                LanFuncoesPedido.MudaStatusPedido(NrPedido, "F", ref vIdRetorno);
            }
            else
            {
                afterGravar("O", VendaDireta);
                buscaItens();

                TregistroPedido PedidoGerado = new TregistroPedido();

                PedidoGerado.CD_EMPRESA = 1;
                PedidoGerado.CD_CLIFOR = 1;
                if (VendaDireta)
                {
                    // Ticket 7 becomes "07"; a three-digit ticket such as 123 stays "123", since
                    // PadLeft only widens.
                    PedidoGerado.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
                }
                else if (NrMesa != "0")
                {
                    PedidoGerado.CD_MESA = NrMesa.ToString();
                }
                else if (NrCartao != 0 && NrCartao != 0)
                {
                    PedidoGerado.CD_MESA = "00";
                    // Card 42 becomes "0042". Removing "R$" leaves a leading space, which
                    // Convert.ToDecimal accepts, so the subtotal text converts with the current
                    // culture.
                    PedidoGerado.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
                    PedidoGerado.VL_DESCONTO = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
                }
                PedidoGerado.CD_AMBIENTE = NrAmbiente;
                PedidoGerado.ST_ATIVO = "A";
                PedidoGerado.TP_MOVIMENTO = "S";
                // With no order number yet, CD_PEDIDO is 0 and GravaPedido is true; with an
                // existing order GravaPedido is false.
                PedidoGerado.CD_PEDIDO = NrPedido > 0 ? NrPedido : 0;
                var FechaFRM = new frmFecharPedido();
                FechaFRM.vPedido = PedidoGerado;
                FechaFRM.GravaPedido = NrPedido > 0 ? false : true;
                // Only the first identifier set is passed on, checked in the order ticket, table,
                // card, delivery. A table carries either the direct-table flag or the
                // virtual-table flag, never both.
                if (NrSenha != 0)
                {
                    FechaFRM.VendaDireta = VendaDireta;
                    FechaFRM.CDSENHA = NrSenha;
                }
                else if (NrMesa != "0")
                {
                    if (VendaDiretaMesa)
                    {
                        FechaFRM.VendaDiretaMesa = VendaDiretaMesa;
                    }
                    else
                    {
                        FechaFRM.VendaDiretaMesaVirtual = VendaDiretaMesaVirtual;
                    }
                    FechaFRM.CDMESA = NrMesa;
                }
                else if (NrCartao != 0)
                {
                    FechaFRM.VendaDiretaCartao = VendaDiretaCartao;
                    FechaFRM.CDCARTAO = NrCartao;
                }
                else if (NrEntrega != 0)
                {
                    FechaFRM.CDENTREGA = NrEntrega;
                }
                // ShowDialog blocks until the dialog closes, so the reload and the change fields
                // below read its final state.
                FechaFRM.ShowDialog();
                buscaItens();

                vlTroco = FechaFRM.vl_troco.ToString("N2");
                // Change is shown only when positive; otherwise the field is reset and hidden.
                // vlTroco keeps the N2 text in both cases.
                if (FechaFRM.vl_troco > 0)
                {
                    txt_troco.Text = "R$ " + FechaFRM.vl_troco.ToString("N2");
                    txt_troco.Visible = true;
                    lb_troco.Visible = true;
                }
                else
                {
                    txt_troco.Text = "R$ 0,00";
                    txt_troco.Visible = false;
                    lb_troco.Visible = false;
                }
                if (FechaFRM.ConfirmarOP)
                {
                    if (VendaDireta)
                    {
                        // A new random ticket replaces the old one after a confirmed direct sale.
                        // Random.Next excludes the upper setting. The "000" format does not change
                        // the value: 5 becomes "005" and then 5 again.
                        Random r = new Random();
                        var vSenha = r.Next(Properties.Settings.Default.InicioRad, Properties.Settings.Default.FinalRad);
                        NrSenha = Convert.ToInt16(vSenha.ToString("000"));
                        this.Text = "..SENHA.. " + NrSenha.ToString();
                        txt_conta.Text = NrSenha.ToString();
                    }
                    // When the recalculated subtotal is zero or less, the grid is emptied and
                    // NrPedido reset. The form then closes unless it is a direct sale that was not
                    // opened from the table map.
                    NrPedido = FechaFRM.Nr_Pedido;
                    CalculaSubtotal();
                    if (vSubTotal <= 0)
                    {
                        BS_Itens.Clear();
                        NrPedido = 0;
                        if (VendaDireta == false || VendaDiretaPorMapaMesa  == true)
                            this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Adds VL_SUBTOTAL over every bound item, rounds the sum with Biblioteca.Arredondar and
        /// writes it in currency format. The amount to pay is then recomputed. Any exception is
        /// swallowed, so whatever was already written stays as it is.
        /// </summary>
        void CalculaSubtotal()
        {
            try
            {
                decimal vSubT = 0;
                for (int i = 0; i < BS_Itens.Count; i++)
                    vSubT += (BS_Itens[i] as TregistroItem).VL_SUBTOTAL;
                vSubTotal = Biblioteca.Arredondar(vSubT);
                txt_vl_subtotalGeral.Text = string.Format("{0:c}", vSubTotal);

                VerificarAdiantamentos();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Amount to pay = shown subtotal − every "A" entry − the first "D" entry only. Example:
        /// subtotal 100, advances 20 and 10, discounts 5 and 3 give 65. Without an order number,
        /// txtVlaPagar is left unchanged.
        /// </summary>
        void VerificarAdiantamentos()
        {
            decimal vAdiantamentos = 0;
            decimal vDesconto = 0;

            if (NrPedido <= 0)
                return;

            var vTodosAdiantamentos = LanAdiantamentoPedido.Buscar(NrPedido);

            vDesconto = vTodosAdiantamentos.Where(p => p.TP == "D").Count() > 0 ? vTodosAdiantamentos.Where(p => p.TP == "D").FirstOrDefault().VALOR.GetValueOrDefault() : 0;
            vAdiantamentos = vTodosAdiantamentos.Where(p=>p.TP=="A").Count() > 0 ? vTodosAdiantamentos.Where(p => p.TP == "A").Sum(p => p.VALOR).GetValueOrDefault() : 0;

            // "R$ " is removed with its space to undo the {0:c} text written by CalculaSubtotal. A
            // parse failure here ends in CalculaSubtotal's empty catch.
            txtVlaPagar.Text = string.Format("{0:c}", Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$ ", "")) - vAdiantamentos - vDesconto);
        }

        /// <summary>
        /// Full reset after an item: quantity 1, prices 0.00, focus back on the product code.
        /// Chosen complements, additions and the complement group tiles are discarded.
        /// </summary>
        void limparCampos()
        {
            txt_CDProduto.Text = string.Empty;
            txt_DS_Produto.Text = string.Empty;
            txt_vl_unitario.Text = "0.00";
            txt_qtd.Text = "1";
            txt_vl_subtotalITEM.Text = "0.00";
            txt_obsItem.Text = string.Empty;
            txt_CDProduto.Select();
            listaComplemento.Clear();
            listaAdicional.Clear();
            GrupoComplementos.Items.Clear();
        }

        /// <summary>
        /// Lighter reset used after group and product tile clicks: clears the note, complements and
        /// additions but keeps the product fields and the group tiles.
        /// </summary>
        void limparComplementos2()
        {
            txt_obsItem.Text = string.Empty;
            listaComplemento.Clear();
            listaAdicional.Clear();
        }

        void buscaItens()
        {
            // Paid items are filtered out, so they never appear in the grid or the subtotal.
            // Complements are then fetched with one query per item and attached to it.
            var d = LanItem.BuscarItens(NrPedido.ToString(), "", "", true).Where(p => p.ST_PAGO == false).AsParallel().ToList();
            for (int i = 0; i < d.Count; i++)
            {
                var vComplemento = LanItemComplemento.BuscarComplementos(d[i].CD_PEDIDO, d[i].CD_ITEMPEDIDO).AsParallel().ToList();
                for (int c = 0; c < vComplemento.Count; c++)
                    d[i].COMPLEMENTOS.Add(vComplemento[c]);
            }
            // An empty result clears the binding source instead of binding an empty list; totals
            // are recalculated in both cases.
            if (d.Count > 0)
                BS_Itens.DataSource = d;
            else
                BS_Itens.Clear();
            CalculaSubtotal();
        }

        /// <summary>
        /// Returns true when the logged-in user already has a register with status "A". Otherwise
        /// it opens the register form and returns true only if that form ends with OK.
        /// </summary>
        bool BuscaCaixa()
        {
            var caixasAbertos = LanCaixaDiario.Buscar(DadosLogin.CD_Usuario.ToString(), "", "", "A", "").AsParallel();
            if (caixasAbertos.Count() <= 0)
            {
                FCaixaDiario_Cadastro AbrirCaixa = new FCaixaDiario_Cadastro();
                AbrirCaixa.ShowDialog();
                if (AbrirCaixa.DialogResult == DialogResult.OK)
                    return true;
                else
                    return false;
            }
            else return true;
        }

        /// <summary>
        /// Returns true when the user's open register has been open 24 hours or more: 30 hours
        /// gives true, 23 gives false. The load handler treats true as a reason to stop.
        /// </summary>
        bool TemCaixaAberto()
        {
            var vHorasAberto = LanCaixaDiario.HorasEmAberto(DadosLogin.CD_Usuario.ToString(), "A", "");

            if (vHorasAberto >= 24)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Works only for direct table sales with an item selected. After the user confirms,
        /// SetImpressoNull is called for that item and ImprimirComanda runs while
        /// vReimprimirComanda is true; the flag is reset afterwards.
        /// </summary>
        void ReimprimirComanda()
        {
            if (BS_Itens.Current == null)
                return;

            if (VendaDiretaMesa == false)
                return;

            if (VendaDiretaMesa)
            {
                if (XtraMessageBox.Show("Deseja Reimprimir a comanda para este items?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    vReimprimirComanda = true;
                    int vId = 0;
                    LanFuncoesPedido.SetImpressoNull((BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO, ref vId);
                    ImprimirComanda();
                    vReimprimirComanda = false;
                }
            }
        }

        /// <summary>
        /// Opens the advance dialog with vTipo, only for a numbered order that is not a direct
        /// sale, and passes the current subtotal. On OK the totals are recomputed, so txtVlaPagar
        /// includes the new entry.
        /// </summary>
        void LancarAdiantamentos(string vTipo)
        {
            if (VendaDireta == true)
                return;
            if (NrPedido == 0)
                return;
            var vLancaAdiantamento = new frmAdiantamentoPedido();
            vLancaAdiantamento.vCdPedido = NrPedido;
            vLancaAdiantamento.Tipo = vTipo;
            vLancaAdiantamento.vVlSubtotal = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
            if (vLancaAdiantamento.ShowDialog() == DialogResult.OK)
                CalculaSubtotal();
        }

        /// <summary>
        /// The order of steps matters. Parameters and waiters come first, then the register checks
        /// and the labels. Next comes the direct-sale lookup, which may set NrPedido, and only then
        /// the item loading. Every exception, including the register ones thrown after Close, ends
        /// in the message shown by the final catch.
        /// </summary>
        private void PedidoGourmet_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a parameter row for module "PG", the form closes before anything else is
                // loaded.
                if (LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").Count() == 0)
                {
                    XtraMessageBox.Show("Cadastre as configurações de pedido para continuar.\n Em Parâmetros>Pedido Gourmet.");
                    Close();
                    return;
                }
                PreencheGarcoms();

                vlTroco = "";

                if (BuscaCaixa() == false)
                {
                    // Close runs before the throw, so the catch below only has to display the
                    // message.
                    Close();
                    throw new Exception("É necessário abrir o caixa para continuar!");
                }

                if (TemCaixaAberto() == true)
                {
                    Close();
                    throw new Exception("Caixa aberto a mais de 24 horas favor fechar o mesmo para continuar!");
                }

                if (NrMesa != "0")
                {
                    this.Text = this.Text + "..MESA.. " + NrMesa.ToString();
                    if (NrMesa != "0")
                    {
                        lblSENHAMESACARTAO.Text = "..MESA..";
                        txt_conta.Text = NrMesa.ToString();
                    }
                    else
                        txt_conta.Text = "Pedido " + NrPedido.ToString();
                }
                else if (NrCartao != 0)
                {
                    this.Text = this.Text + "..CARTÃO.. " + NrCartao.ToString();
                    if (NrCartao != 0)
                    {
                        lblSENHAMESACARTAO.Text = "..CARTÃO..";
                        txt_conta.Text = NrCartao.ToString().PadLeft(4, '0');

                        var nrCartao = txt_conta.Text.Trim();
                        var pedidosCartao = VerificaPedido(nrCartao).ToList();
                        // pedidosCartao[0] throws when no open order carries this card number; the catch
                        // below then shows the message.
                        vAcrescimo = pedidosCartao[0].VL_ACRESCIMO;

                        // Only the first matching order is checked. A card whose VL_DESCONTO
                        // exceeds VL_ACRESCIMO is rejected, and equal values pass: acréscimo 50
                        // with desconto 60 throws.
                        if (pedidosCartao[0].VL_DESCONTO > vAcrescimo)
                            throw new Exception("Crédito insuficiente!");

                        lbl_VAcrescimo.Visible = true;
                        lbl_VDesconto.Visible = true;
                        txt_Acrescimo.Visible = true;
                        txt_Desconto.Visible = true;

                        txt_Acrescimo.Text = Convert.ToString(pedidosCartao[0].VL_ACRESCIMO);
                        txt_Desconto.Text = Convert.ToString(pedidosCartao[0].VL_DESCONTO);

                    }
                    else
                        txt_conta.Text = "Pedido " + NrPedido.ToString();
                    lb_mesa.Visible = true;
                    txt_Mesa.Visible = true;
                }
                else if (NrSenha != 0)
                {
                    this.Text = "..SENHA.. " + NrSenha.ToString();
                    if (NrSenha != 0)
                    {
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        // Tickets are padded to three digits here (7 → "007"), while afterFechar
                        // pads CD_MESA to two.
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    }
                    else
                        txt_conta.Text = "Pedido " + NrPedido.ToString();
                }
                else if (NrEntrega != 0)
                {
                    this.Text = this.Text + "..PEDIDO.. " + NrEntrega.ToString();
                    if (NrEntrega != 0)
                    {
                        lblSENHAMESACARTAO.Text = "..PEDIDO..";
                        txt_conta.Text = NrEntrega.ToString().PadLeft(3, '0');
                    }
                    else
                        txt_conta.Text = "Pedido " + NrPedido.ToString();
                }
                else if (NClienteDelivery.Length > 0)
                {
                    this.Text = this.Text + "..DELIVERY.. " + NrEntrega.ToString();
                    lblSENHAMESACARTAO.Text = "..DELIVERY..";
                    txt_conta.Text = NClienteDelivery.ToString();
                }

                if (VendaDireta)
                {
                    // An order flagged ST_VENDADIRETA with status "O" is resumed. Its number, and
                    // the ticket stored in its CD_MESA, replace the current ones. Convert.ToInt32
                    // throws if CD_MESA is not numeric.
                    DALDataContext DB = ObjetoBanco.DataContext;
                    var nP = DB.TB_GOU_PEDIDO.Where(i => i.ST_VENDADIRETA == true && i.ST_STATUS == "O").FirstOrDefault();
                    if (nP != null)
                    {
                        NrPedido = nP.CD_PEDIDO;
                        var vPedido = LanPedido.Buscar(NrPedido.ToString(), "", "A", "").ToList()[0];
                        NrSenha = Convert.ToInt32(vPedido.CD_MESA);
                        this.Text = "..SENHA.. " + NrSenha.ToString();
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    }
                }

                // With an order, the waiter comes from the first loaded item. Without one, it
                // comes from cdGarcom when positive, else from the default waiter parameter, or -1
                // when that parameter is null.
                if (NrPedido > 0)
                {
                    buscaItens();
                    var vTregPedido = LanPedido.Buscar(NrPedido.ToString(), "", "A", "").ToList()[0];
                    txt_Mesa.Text = vTregPedido.CD_MESA != null ? vTregPedido.CD_MESA.ToString() : "";
                    if (BS_Itens.Count > 0)
                        cbGarçom.SelectedValue = (BS_Itens[0] as TregistroItem).CD_USUARIO;
                }
                else if (cdGarcom > 0)
                    cbGarçom.SelectedValue = cdGarcom;
                else
                    cbGarçom.SelectedValue = LanParametros.Buscar().ToList()[0].CD_GARCOMPADRAO ?? -1;

                // These blocks only make buttons visible and never hide them, so when several sale
                // flags are set their buttons add up.
                if (VendaDelivery)
                {
                    btFechar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btExtrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btLancarDesconto.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btAdiantamento.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                if (VendaDireta)
                {
                    bt_gravar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btExtrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    txtVlaPagar.Visible = false;
                }

                if (VendaBar)
                {
                    btFechar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btLancarDesconto.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btAdiantamento.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    if (cdGarcom > 0)
                        cbGarçom.SelectedValue = cdGarcom;
                    else
                        cbGarçom.SelectedValue = LanParametros.Buscar().ToList()[0].CD_GARCOMPADRAO ?? -1;

                }

                timerHora_Tick(null, null);
                txt_CDProduto.Select();
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Returns the sale ("S") orders carrying the given card number whose status is not "F" and
        /// whose active flag is not "C". On a query error it shows the message and returns an empty
        /// list.
        /// </summary>
        List<TB_GOU_PEDIDO> VerificaPedido(string vNRCartao)
        {
            List<TB_GOU_PEDIDO> tb_Pedido = new List<TB_GOU_PEDIDO>();

            try
            {
                DALDataContext banco = ObjetoBanco.DataContext;

                tb_Pedido = banco.TB_GOU_PEDIDO.Where(i => i.TP_MOVIMENTO == "S" && i.ST_STATUS != "F" && i.ST_ATIVO != "C" && i.NR_CARTAO == vNRCartao).ToList();

                return tb_Pedido;
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
            return tb_Pedido;
        }

        private void tileGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender carries the group code itself, not a control. The group's tiles are
                // filled before GrupoAtual is updated.
                PreencheTela(true, Convert.ToInt32(sender));
                GrupoAtual = Convert.ToInt32(sender);
                limparComplementos2();
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
            }
        }

        private void tileItens_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarDadosProduto(Convert.ToInt32(sender));
                limparComplementos2();
            }
            catch (Exception x)
            {
                // A scale communication failure is recognised only by this exact message text; any
                // other wording falls through to the generic message.
                if (x.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n")
                {
                    txt_CDProduto.Focus();
                    XtraMessageBox.Show("Falha ao comunicar com a balança!");
                }
                else
                    XtraMessageBox.Show(x.Message);
            }
        }

        private void tileComplementos_Click(object sender, EventArgs e)
        {
            try
            {
                // frmComplementos gets a copy of the current complements, and its list replaces
                // the local one after it closes, whatever the dialog result. ST_Fracao comes from
                // the first group record found; an unknown group throws and the catch shows it.
                var c = new frmComplementos();
                c.vCD_Grupo = Convert.ToInt32(sender);
                c.vCD_Produto = Convert.ToInt32(vCodigoUSado);
                c.ST_Fracao = LanGrupoProduto.Buscar(sender.ToString(), "", "S").ToList()[0].ST_FRACAO;
                for (int i = 0; i < listaComplemento.Count; i++)
                    c.listaComplemento.Add(listaComplemento[i]);
                c.vST_Complemento = "C";
                c.Produto = new TregistroItem
                {
                    VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text),
                    DS_PRODUTO = txt_DS_Produto.Text
                };
                c.ShowDialog();
                listaComplemento.Clear();
                for (int i = 0; i < c.listaComplemento.Count; i++)
                    listaComplemento.Add(c.listaComplemento[i]);

                bt_adicionar.Select();
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
            }
        }

        private void txt_qtd_Leave(object sender, EventArgs e)
        {
            try
            {
                // The money subtotal rounds to 2 decimals, halves away from zero: 3 × 2.50 = 7.50.
                // Unparsable input leaves the subtotal unchanged.
                txt_vl_subtotalITEM.Text = Math.Round(Convert.ToDecimal(txt_qtd.Text) * Convert.ToDecimal(txt_vl_unitario.Text), 2, MidpointRounding.AwayFromZero).ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets only digits and Backspace through; every other key is swallowed.
        /// </summary>
        private void txt_CD_Produto_KeyPress2(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape and Enter pass untouched, and digits and Backspace type normally. Any other
        /// character opens the product search with that character as its starting text. On OK the
        /// code field gets the barcode or the ID, depending on ST_CODBARRA, and is processed as if
        /// the field had been left. If the search is cancelled, the key is not handled and reaches
        /// the field.
        /// </summary>
        private void txt_CD_Produto_KeyPress(object sender, KeyPressEventArgs e)
        {
            var vKey = e.KeyChar;

            if (Convert.ToInt32(vKey) == 27)
            {
            }
            else if (Convert.ToInt32(vKey) == 13)
            {
            }
            else if (!char.IsDigit(vKey) && !(vKey == 8))
            {
                var vParam = LanParametros.Buscar().FirstOrDefault();
                FProduto_Busca vBusca = new FProduto_Busca { ModoBusca = true, vTextoInicial = vKey.ToString() };
                if (vBusca.ShowDialog() == DialogResult.OK)
                {
                    e.Handled = true;
                    txt_CDProduto.Text = vParam.ST_CODBARRA == true ? vBusca.vCdBarra.ToString() : vBusca.vID.ToString();
                    txt_CD_Produto_Leave(null, null);
                    if (txt_CDProduto.Text.Trim() == "")
                        txt_CDProduto.Select();
                }
            }
        }

        /// <summary>
        /// The sender is the key's value. "100" clears whichever of the code or quantity field has
        /// focus. Other keys append to the focused field, and "." only to the quantity. A quantity
        /// of exactly "0" is emptied first, even when the code field has focus, so pressing 5 gives
        /// "5" rather than "05".
        /// </summary>
        private void bt_01_Click(object sender, EventArgs e)
        {
            if (sender.ToString() == "100")
            {
                if (txt_CDProduto.Focused)
                    txt_CDProduto.Text = "";
                if (txt_qtd.Focused)
                    txt_qtd.Text = "";
            }
            else
            {
                if (txt_qtd.Text == "0")
                    txt_qtd.Text = "";
                if (txt_CDProduto.Focused && sender.ToString() != ".")
                    txt_CDProduto.Text += sender;
                if (txt_qtd.Focused)
                    txt_qtd.Text += sender;
            }
        }
    }
}
