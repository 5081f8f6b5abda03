/*
 * Runs the order screen's lifecycle: loading, item refresh, subtotal and balance display, the
 * closing flow, and keypad or tile input. On load, PedidoGourmet_Load checks the module parameters
 * and the cash register, picks the title from the first nonzero identifier (table, card, ticket,
 * delivery) and resumes any open direct-sale order. It then calls buscaItens, which fills BS_Itens
 * and triggers CalculaSubtotal and then VerificarAdiantamentos. afterFechar saves and reloads the
 * order, hands a header to frmFecharPedido and reads back change and the order number. State is
 * shared through NrPedido, NrSenha, NrMesa, NrCartao, BS_Itens, vSubTotal and the currency text in
 * txt_vl_subtotalGeral, which later steps parse back into a number.
 */
using DAL;
using Gourmet.Properties;
using NFe.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace Gourmet {
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Does nothing for delivery sales. With items, it persists the order with status "O",
        /// reloads it and runs the closing dialog. With an empty grid, it only sets the order's
        /// status to "F".
        /// </summary>
        private void afterFechar(bool vDeliery) {
            if (VendaDelivery) return;

            if (BS_Itens.Count > 0) {
                // Saving before reloading keeps BS_Itens and the subtotal in line with what is
                // stored before the dialog opens.
                afterGravar("O", VendaDireta);
                buscaItens();
                frmFecharPedido fp = new frmFecharPedido();

                // The header always uses company 1 and client/supplier 1.
                BLL.Pedido.TregistroPedido pedido = new BLL.Pedido.TregistroPedido {
                    CD_EMPRESA = 1,
                    CD_CLIFOR = 1,
                };
                // The ticket is padded to two digits (7 becomes "07"; 123 stays "123", since
                // PadLeft never truncates). A table number is used as is.
                if (VendaDireta) {
                    pedido.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
                } else if (NrMesa != "0") {
                    pedido.CD_MESA = NrMesa.ToString();
                } else if (NrCartao != 0 && NrCartao != 0) {
                    // Card sales use table "00" and a four-digit card number, so 25 becomes
                    // "0025".
                    pedido.CD_MESA = "00";
                    pedido.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
                    // Parses the currency text written by CalculaSubtotal once "R$" is removed.
                    // The leading space left behind is accepted by decimal parsing.
                    pedido.VL_DESCONTO = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
                }
                pedido.CD_AMBIENTE = NrAmbiente;
                pedido.ST_ATIVO = "A";
                pedido.TP_MOVIMENTO = "S";
                // Zero or a negative NrPedido becomes 0. GravaPedido then tells the dialog that no
                // stored order exists yet.
                pedido.CD_PEDIDO = NrPedido > 0 ? NrPedido : 0;
                fp.vPedido = pedido;
                fp.GravaPedido = NrPedido > 0 ? false : true;
                // The first nonzero identifier wins, checked in this order: ticket, table, card,
                // delivery. This order differs from the CD_MESA choice above, which tests
                // VendaDireta first.
                if (NrSenha != 0) {
                    fp.VendaDireta = VendaDireta;
                    fp.CDSENHA = NrSenha;
                } else if (NrMesa != "0") {
                    if (VendaDiretaMesa) {
                        fp.VendaDiretaMesa = VendaDiretaMesa;
                    } else {
                        fp.VendaDiretaMesaVirtual = VendaDiretaMesaVirtual;
                    }
                    fp.CDMESA = NrMesa;
                } else if (NrCartao != 0) {
                    fp.VendaDiretaCartao = VendaDiretaCartao;
                    fp.CDCARTAO = NrCartao;
                } else if (NrEntrega != 0) {
                    fp.CDENTREGA = NrEntrega;
                }
                // The dialog blocks until it closes. Reloading afterwards matters because
                // buscaItens keeps only items whose ST_PAGO is false.
                fp.ShowDialog();
                buscaItens();
                // vlTroco always receives the formatted change, even when it is zero. Only the
                // labels are hidden in that case.
                vlTroco = fp.vl_troco.ToString("N2");
                if (fp.vl_troco > 0) {
                    txt_troco.Text = "R$ " + fp.vl_troco.ToString("N2");
                    txt_troco.Visible = true;
                    lb_troco.Visible = true;
                } else {
                    txt_troco.Text = "R$ 0,00";
                    txt_troco.Visible = false;
                    lb_troco.Visible = false;
                }
                // After a confirmed close, a direct sale draws a new ticket. Random.Next excludes
                // its upper bound, so InicioRad 1 and FinalRad 1000 give 1 to 999. The "000"
                // format only pads the string, so 42 becomes "042" and then 42 again. A number
                // above Int16's range throws OverflowException.
                if (fp.ConfirmarOP) {
                    if (VendaDireta) {
                        Random r = new Random();
                        int number = r.Next(Settings.Default.InicioRad, Settings.Default.FinalRad);
                        NrSenha = Convert.ToInt16(number.ToString("000"));
                        Text = "..SENHA.. " + NrSenha.ToString();
                        txt_conta.Text = NrSenha.ToString();
                    }
                    // A subtotal at or below zero means no unpaid items remain. The grid is
                    // cleared, the order number reset, and the form closes unless this is a direct
                    // sale not opened from the table map.
                    NrPedido = fp.Nr_Pedido;
                    CalculaSubtotal();
                    if (vSubTotal <= 0) {
                        BS_Itens.Clear();
                        NrPedido = 0;
                        if (!VendaDireta || VendaDiretaPorMapaMesa) {
                            Close();
                        }
                    }
                }
            } else {
                // The grid holds no items, so the current order is switched to status "F".
                int rstatus = 0;
                BLL.Pedido.LanFuncoesPedido.MudaStatusPedido(NrPedido, "F", ref rstatus);
            }
        }

        /// <summary>
        /// Sums VL_SUBTOTAL over every row, rounds with Biblioteca.Arredondar and writes it with
        /// "{0:c}". For example, 10.50 plus 4.25 shows "R$ 14,75" under a Brazilian culture. Any
        /// exception leaves the previous values on screen, and VerificarAdiantamentos is then
        /// skipped.
        /// </summary>
        private void CalculaSubtotal() {
            try {
                decimal Subtotal = 0;
                for (int i = 0; i < BS_Itens.Count; i++) {
                    Subtotal += (BS_Itens[i] as BLL.Pedido.TregistroItem).VL_SUBTOTAL;
                }
                vSubTotal = Biblioteca.Arredondar(Subtotal);
                txt_vl_subtotalGeral.Text = string.Format("{0:c}", vSubTotal);
                VerificarAdiantamentos();
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Subtracts recorded advances from the displayed subtotal. All "A" entries are summed and
        /// only the first "D" entry counts. For example, a subtotal of 100, advances of 20 and 10
        /// and a discount of 5 give 65.
        /// </summary>
        private void VerificarAdiantamentos() {
            decimal vDesconto = 0;
            decimal vAdiantamentos = 0;
            // Without an order there is nothing to look up, so txtVlaPagar keeps its previous
            // text.
            if (NrPedido <= 0) return;


            //Busca todos os adiantamentos sejam de desconto ou valores de pagamento parcial.
            var vTodosAdiantamentos = BLL.PedidoGourmet.LanAdiantamentoPedido.Buscar(NrPedido);

            //Soma todos os pagamentos parciais
            vAdiantamentos = vTodosAdiantamentos.Count(p => p.TP == "A") > 0 ? vTodosAdiantamentos.Where(p => p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0;

            //Pega o unico desconto que tiver no cadastro..
            vDesconto = vTodosAdiantamentos.Count(p => p.TP == "D") > 0 ? vTodosAdiantamentos.FirstOrDefault(p => p.TP == "D").VALOR ?? 0 : 0;

            //Faz a calculo do subtotal subtraido pelos pagamentos parciais e o desconto
            txtVlaPagar.Text = string.Format("{0:c}", Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$ ", "")) - vDesconto - vAdiantamentos);

        }

        /// <summary>
        /// Resets the item entry for a new product: quantity 1, zero prices, focus on the code
        /// field, and empty complement, additional and group-tile lists.
        /// </summary>
        private void limparCampos() {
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
        /// A lighter reset that keeps the product fields and group tiles and drops only the note
        /// and selected complements. This stops them carrying over to the next product.
        /// </summary>
        private void limparComplementos2() {
            txt_obsItem.Text = string.Empty;
            listaComplemento.Clear();
            listaAdicional.Clear();
        }

        /// <summary>
        /// Loads the order's items by NrPedido as a string, keeps unpaid ones and appends each
        /// item's complements to its COMPLEMENTOS list.
        /// </summary>
        private void buscaItens() {
            var lista = BLL.Pedido.LanItem.BuscarItens(NrPedido.ToString(), "", "", true).Where(p => p.ST_PAGO == false).AsParallel().ToList();
            for (int i = 0; i < lista.Count; i++) {
                var lista2 = LanItemComplemento.BuscarComplementos(lista[i].CD_PEDIDO, lista[i].CD_ITEMPEDIDO).AsParallel().ToList();
                for (int j = 0; j < lista2.Count; j++) {
                    lista[i].COMPLEMENTOS.Add(lista2[j]);
                }
            }
            // An empty result clears the binding source rather than binding an empty list. The
            // subtotal is recalculated either way.
            if (lista.Count > 0)
                BS_Itens.DataSource = lista;
            else
                BS_Itens.Clear();
            CalculaSubtotal();
        }

        /// <summary>
        /// Looks for an open ("A") cash register for the logged-in user. If none exists, the
        /// register form opens, and the result is true only if it returns OK.
        /// </summary>
        private bool BuscaCaixa() {
            var LST_CaixaDiario = BLL.Financeiro.LanCaixaDiario.Buscar(Utils.DadosLogin.CD_Usuario.ToString(), "", "", "A", "").AsParallel();
            if (LST_CaixaDiario.Count() <= 0) {
                FCaixaDiario_Cadastro fc = new FCaixaDiario_Cadastro();
                fc.ShowDialog();
                if (fc.DialogResult == DialogResult.OK)
                    return true;
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the user's open register has been open for 24 hours or more: 23 gives
        /// false, 24 gives true. Load treats true as blocking.
        /// </summary>
        private bool TemCaixaAberto() {
            var horas = BLL.Financeiro.LanCaixaDiario.HorasEmAberto(Utils.DadosLogin.CD_Usuario.ToString(), "A", "");
            if (horas >= 24) return true; else return false;
        }


        /// <summary>
        /// Works only for table sales with a selected row. After confirmation, it clears that
        /// item's printed mark and prints with vReimprimirComanda set, then resets the flag.
        /// </summary>
        private void ReimprimirComanda() {

            if (BS_Itens.Current == null)
                return;
            if (!VendaDiretaMesa)
                return;
            if (VendaDiretaMesa) {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja Reimprimir a comanda para este items?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    vReimprimirComanda = true;
                    int s = 0;
                    BLL.Pedido.LanFuncoesPedido.SetImpressoNull((BS_Itens.Current as BLL.Pedido.TregistroItem).CD_ITEMPEDIDO, ref s);
                    ImprimirComanda();
                    vReimprimirComanda = false;
                }
            }
        }

        /// <summary>
        /// Not offered for direct sales or before an order exists. vTipo picks the kind of entry
        /// the dialog records. The balance is recomputed only when the dialog returns OK.
        /// </summary>
        private void LancarAdiantamentos(string vTipo) {
            if (VendaDireta)
                return;

            if (NrPedido == 0)
                return;

            frmAdiantamentoPedido adi = new frmAdiantamentoPedido();
            adi.vCdPedido = NrPedido;
            adi.Tipo = vTipo;
            adi.vVlSubtotal = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));

            if (adi.ShowDialog() == DialogResult.OK)
                CalculaSubtotal();
        }

        #region Eventos
        /// <summary>
        /// The checks run in order: the "PG" module parameters, then the waiter list (which is
        /// needed before any waiter can be selected), then the register checks. A failure closes
        /// the form.
        /// </summary>
        private void PedidoGourmet_Load(object sender, EventArgs e) {
            try {
                if (BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").Count() == 0) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cadastre as configurações de pedido para continuar.\n Em Parâmetros>Pedido Gourmet.");
                    this.Close();
                    return;
                }
                PreencheGarcoms();
                vlTroco = "";
                if (!BuscaCaixa()) {
                    this.Close();
                    // Throwing after Close skips the rest of the load. The catch at the end shows
                    // the message.
                    throw new Exception("É necessário abrir o caixa para continuar!");
                }

                if (TemCaixaAberto()) {
                    this.Close();
                    throw new Exception("Caixa aberto a mais de 24 horas favor fechar o mesmo para continuar!");
                }


                // The first nonzero identifier sets the title and label, checked in this order:
                // table, card, ticket, delivery, then delivery client. The ticket branch replaces
                // the title while the others append to it.
                if (NrMesa != "0") {
                    Text += "..MESA.. " + NrMesa.ToString();
                    if (NrMesa != "0") {
                        lblSENHAMESACARTAO.Text = "..MESA..";
                        txt_conta.Text = NrMesa.ToString();
                    } else txt_conta.Text = "Pedido " + NrPedido.ToString();
                } else if (NrCartao != 0) {
                    Text += "..CARTÃO.. " + NrCartao.ToString();
                    if (NrCartao != 0) {
                        lblSENHAMESACARTAO.Text = "..CARTÃO..";
                        txt_conta.Text = NrCartao.ToString().PadLeft(4, '0');
                        // Uses the first open order for the padded card. Its VL_ACRESCIMO is the
                        // credit, and a VL_DESCONTO above it aborts the load: credit 50 with 60
                        // used throws, 50 with 50 passes. If no order matches, indexing throws and
                        // the catch shows the message.
                        string CartaoTemp = txt_conta.Text.Trim();
                        var pedidosCartao = VerificaPedido(CartaoTemp);
                        vAcrescimo = pedidosCartao[0].VL_ACRESCIMO;
                        if (pedidosCartao[0].VL_DESCONTO > vAcrescimo)
                            throw new Exception("Crédito insuficiente!");

                        lbl_VAcrescimo.Visible = true;
                        lbl_VDesconto.Visible = true;
                        txt_Acrescimo.Visible = true;
                        txt_Desconto.Visible = true;
                        txt_Acrescimo.Text = Convert.ToString(pedidosCartao[0].VL_ACRESCIMO);
                        txt_Desconto.Text = Convert.ToString(pedidosCartao[0].VL_DESCONTO);

                    } else txt_conta.Text = "Pedido " + NrPedido.ToString();

                    lb_mesa.Visible = true;
                    txt_Mesa.Visible = true;
                } else if (NrSenha != 0) {
                    Text = "..SENHA.. " + NrSenha.ToString();
                    if (NrSenha != 0) {
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        // The ticket is padded to three digits here, so 7 shows "007", unlike the
                        // two-digit CD_MESA in afterFechar.
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    } else txt_conta.Text = "Pedido " + NrPedido.ToString();
                } else if (NrEntrega != 0) {
                    Text += "..PEDIDO.. " + NrEntrega.ToString();
                    if (NrEntrega != 0) {
                        lblSENHAMESACARTAO.Text = "..PEDIDO..";
                        txt_conta.Text = NrEntrega.ToString().PadLeft(3, '0');
                    } else txt_conta.Text = "Pedido " + NrPedido.ToString();

                } else if (NClienteDelivery.Length > 0) {
                    Text += "..DELIVERY.. " + NrEntrega.ToString();
                    lblSENHAMESACARTAO.Text = "..DELIVERY..";
                    txt_conta.Text = NClienteDelivery.ToString();
                }

                // Resumes any open ("O") order flagged as a direct sale. Its ticket comes from
                // CD_MESA parsed as an integer, so "07" becomes 7.
                if (VendaDireta) {
                    var db = DAL.ObjetoBanco.DataContext;
                    var pedido = db.TB_GOU_PEDIDO.Where(i => (i.ST_VENDADIRETA ?? false) == true && i.ST_STATUS == "O")
                        .FirstOrDefault();
                    if (pedido != null) {
                        NrPedido = pedido.CD_PEDIDO;
                        var vl_pedido = BLL.Pedido.LanPedido.Buscar(NrPedido.ToString(), "", "A", "").ToList()[0];
                        NrSenha = Convert.ToInt32(vl_pedido.CD_MESA);
                        Text = "..SENHA.. " + NrSenha.ToString();
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    }
                }
                // With an order, the grid is loaded and the waiter comes from the first item's
                // CD_USUARIO. Otherwise the waiter is the one passed in or the configured default,
                // or -1 when the default is null.
                if (NrPedido > 0) {
                    buscaItens();
                    var vl_pedido = BLL.Pedido.LanPedido.Buscar(NrPedido.ToString(), "", "A", "").ToList()[0];
                    txt_Mesa.Text = vl_pedido.CD_MESA?.ToString() ?? "";
                    if (BS_Itens.Count > 0)
                        cbGarçom.SelectedValue = (BS_Itens[0] as BLL.Pedido.TregistroItem).CD_USUARIO;
                } else {
                    if (cdGarcom > 0)
                        cbGarçom.SelectedValue = cdGarcom;
                    else {
                        var vPar = BLL.Configuracoes.LanParametros.Buscar().ToList()[0];
                        cbGarçom.SelectedValue = vPar.CD_GARCOMPADRAO ?? -1;
                    }
                }
                // The sale-type flags are checked independently, so more than one set of buttons
                // can be shown.
                if (VendaDelivery) {
                    btFechar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btExtrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btLancarDesconto.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btAdiantamento.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                if (VendaDireta) {
                    bt_gravar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btExtrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    txtVlaPagar.Visible = false;
                }
                // Bar sales reselect the waiter even when an existing order already set one from
                // its items.
                if (VendaBar) {
                    btFechar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btLancarDesconto.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btAdiantamento.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                    if (cdGarcom > 0)
                        cbGarçom.SelectedValue = cdGarcom;
                    else {
                        var vPar = BLL.Configuracoes.LanParametros.Buscar().ToList()[0];
                        cbGarçom.SelectedValue = vPar.CD_GARCOMPADRAO ?? -1;
                    }
                }

                // Calling the tick handler directly fills the clock at once instead of waiting for
                // the first timer tick.
                timerHora_Tick(null, null);
                txt_CDProduto.Select();
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Finds open outgoing orders for a card: type "S", status not "F", not cancelled ("C"). On
        /// error it shows the message and returns an empty list.
        /// </summary>
        private List<DAL.TB_GOU_PEDIDO> VerificaPedido(string vNRCartao) {
            List<DAL.TB_GOU_PEDIDO> model = new List<DAL.TB_GOU_PEDIDO>();
            try {
                DALDataContext db = ObjetoBanco.DataContext;
                model = (from i in db.TB_GOU_PEDIDO
                         where i.TP_MOVIMENTO == "S" && i.ST_STATUS != "F" && i.ST_ATIVO != "C" && i.NR_CARTAO == vNRCartao
                         select i).ToList();
                return model;
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return model;
            }
        }

        #endregion

        #region Métodos tiles
        #region tileGrupo_Click
        /// <summary>
        /// sender carries the group code itself, not a control. It is converted to int to fill the
        /// tiles and is remembered as GrupoAtual.
        /// </summary>
        private void tileGrupo_Click(object sender, EventArgs e) {
            try {
                PreencheTela(true, Convert.ToInt32(sender));
                GrupoAtual = Convert.ToInt32(sender);
                limparComplementos2();
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region tileItens_Click
        /// <summary>
        /// sender is the product code. One specific error message is replaced by a scale-failure
        /// notice, with focus returned to the code field.
        /// </summary>
        private void tileItens_Click(object sender, EventArgs e) {
            try {
                BuscarDadosProduto(Convert.ToInt32(sender));
                limparComplementos2();
            } catch (Exception ex) {
                if (ex.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n") {
                    txt_CDProduto.Focus();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Falha ao comunicar com a balança!");
                } else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region tileComplementos_Click
        /// <summary>
        /// Opens the complement picker for the group in sender and the product in vCodigoUSado.
        /// ST_FRACAO comes from the group's first record, and an empty lookup throws into the
        /// catch.
        /// </summary>
        private void tileComplementos_Click(object sender, EventArgs e) {
            try {

                frmComplementos frm = new frmComplementos();
                frm.vCD_Grupo = Convert.ToInt32(sender);
                frm.vCD_Produto = Convert.ToInt32(vCodigoUSado);
                frm.ST_Fracao = BLL.Estoque.LanGrupoProduto.Buscar(sender.ToString(), "", "S").ToList()[0].ST_FRACAO;
                for (int i = 0; i < listaComplemento.Count; i++)
                    frm.listaComplemento.Add(listaComplemento[i]);
                frm.vST_Complemento = "C";
                frm.Produto = new BLL.Pedido.TregistroItem() { VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text), DS_PRODUTO = txt_DS_Produto.Text };
                // After the dialog closes, whatever the result, its list replaces
                // listaComplemento. Items are copied in both directions, so the form and dialog
                // never share one list.
                frm.ShowDialog();
                listaComplemento.Clear();
                for (int i = 0; i < frm.listaComplemento.Count; i++)
                    listaComplemento.Add(frm.listaComplemento[i]);
                bt_adicionar.Select();
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion        
        #region Teclas
        #region txt_qtd_Leave
        private void txt_qtd_Leave(object sender, EventArgs e) {
            try {
                // Two decimals, using Math.Round's default round-half-to-even. Example: 2 × 4.25
                // = 8.50. Bad input is ignored and the field keeps its old value.
                txt_vl_subtotalITEM.Text = Math.Round(Convert.ToDecimal(txt_qtd.Text) * Convert.ToDecimal(txt_vl_unitario.Text), 2).ToString();
            } catch (Exception) {
            }
        }
        #endregion
        #region txt_CD_Produto_KeyPress2
        private void txt_CD_Produto_KeyPress2(object sender, KeyPressEventArgs e) {

            // Only digits and backspace (8) reach the box.
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8) {
                e.Handled = true;
            }
        }
        #endregion
        #region txt_CD_Produto_KeyPress
        /// <summary>
        /// Escape (27) and Enter (13) pass through. Any other non-digit opens the product search
        /// seeded with that character.
        /// </summary>
        private void txt_CD_Produto_KeyPress(object sender, KeyPressEventArgs e) {
            char key = e.KeyChar;
            if (Convert.ToInt32(key) == 27)
                return;
            if (Convert.ToInt32(key) == 13) return;
            if (!(char.IsDigit(key)) && key != 8) {
                DAL.TB_CFG_PARAMETROS vPar = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();
                Gourmet.FProduto_Busca fpb = new FProduto_Busca { ModoBusca = true, vTextoInicial = key.ToString() };
                // The key is swallowed only on OK; after a cancel it goes into the box. The code
                // is the barcode when ST_CODBARRA is true and the id when it is false or null. The
                // leave handler then loads the product.
                if (fpb.ShowDialog() == DialogResult.OK) {
                    e.Handled = true;
                    txt_CDProduto.Text = vPar.ST_CODBARRA.GetValueOrDefault() ? fpb.vCdBarra.ToString() : fpb.vID.ToString();
                    txt_CD_Produto_Leave(null, null);
                    if (txt_CDProduto.Text.Trim() == "")
                        txt_CDProduto.Select();
                }
            }
        }
        #endregion
        #region bt_01_Click
        /// <summary>
        /// On-screen keypad; sender is the key's text, and "100" clears the focused field.
        /// </summary>
        private void bt_01_Click(object sender, EventArgs e) {
            if (sender.ToString() == "100") {
                if (txt_CDProduto.Focused)
                    txt_CDProduto.Text = "";
                if (txt_qtd.Focused)
                    txt_qtd.Text = "";
            } else {
                // A quantity of "0" is emptied before appending, so pressing 5 gives "5" rather
                // than "05". This happens even when the code field has focus.
                if (txt_qtd.Text == "0")
                    txt_qtd.Text = "";
                // "." is appended to the quantity but never to the product code.
                if (txt_CDProduto.Focused)
                    if (sender.ToString() != ".")
                        txt_CDProduto.Text += sender;
                if (txt_qtd.Focused)
                    txt_qtd.Text += sender;
            }

        }
        #endregion
        #endregion
    }
}
