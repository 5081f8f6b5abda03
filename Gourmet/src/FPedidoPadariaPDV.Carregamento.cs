/*
 * Runs the order screen of the point of sale: loading, totals, closing, statements, advances and
 * product entry. On load it checks that order parameters exist and that the user has a cash
 * register that is open but not for 20 hours or more, then labels the screen by table, card,
 * ticket or delivery. When an order number is known it loads the order's items. buscaItens fills
 * BS_Itens with unpaid items and calls CalculaSubtotal, which sums them and then calls
 * VerificarAdiantamentos to show the amount left to pay. afterFechar saves the order as "O" before
 * opening the closing dialog, then reloads the items and shows the change. Tile, keypad and key
 * handlers fill the product code, quantity and complement fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Pedido;
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Utils;
using BLL.Configuracoes;
using BLL.PedidoGourmet;

namespace Gourmet
{
    public partial class FPedidoPadariaPDV : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the order status to "E" and raises vPediuExtrato only when there are items, the
        /// sale is not direct and an order number exists. The item code that MudaStatusPedido
        /// returns by ref is not used here.
        /// </summary>
        private void afterExtrato()
        {
            if (BS_Itens.Count > 0)
            {
                if (VendaDireta) return;
                if (NR_pedido > 0)
                {
                    vPediuExtrato = true;
                    int cdItemPedidoRetorno = 0;
                    LanFuncoesPedido.MudaStatusPedido(NR_pedido, "E", ref cdItemPedidoRetorno);//colocando pedido como extrato
                }
            }
            else
                return;
        }

        /// <summary>
        /// With no items the order is only set to "F" and no dialog opens. Otherwise the order is
        /// saved and reloaded first, so the closing dialog works on stored data.
        /// </summary>
        private void afterFechar(bool vDeliery)
        {
            if (St_Delivery) return;//Pedidos Delivery sempre estão fechados.

            if (BS_Itens.Count <= 0)
            {
                int cdItemPedidoRetorno = 0;
                LanFuncoesPedido.MudaStatusPedido(NR_pedido, "F", ref cdItemPedidoRetorno);
            }
            else
            {
                // Saving with status "O" makes sure the order exists before the dialog reads it,
                // and buscaItens then rebuilds BS_Itens from what was stored.
                afterGravar("O", VendaDireta);//Gravando o pedido antes para ler o colocar status com status em preparo...
                buscaItens();


                // Company and client are fixed at 1 in the record passed to the closing dialog.
                TregistroPedido vPedido = new TregistroPedido();
                vPedido.CD_EMPRESA = 1;
                vPedido.CD_CLIFOR = 1;

                // Only one identifier is set, checked in this order. A direct sale puts its ticket
                // into CD_MESA padded to two digits (7 becomes "07"). Otherwise the table is used,
                // and failing that the card padded to four digits (12 becomes "0012").
                if (VendaDireta)
                {
                    vPedido.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
                }
                else if (NrMesa != "0")
                {
                    vPedido.CD_MESA = NrMesa.ToString();
                }
                else if (NrCartao != 0 && NrCartao != 0)
                {
                    vPedido.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
                }
                vPedido.CD_AMBIENTE = NrAmbiente;
                vPedido.ST_ATIVO = "A";
                vPedido.TP_MOVIMENTO = "S";
                vPedido.CD_PEDIDO = NR_pedido > 0 ? NR_pedido : 0;

                frmFecharPedido f = new frmFecharPedido();

                f.vPedido = vPedido;
                // GravaPedido is true only when there is no order number yet, so the dialog has to
                // create the order itself.
                f.GravaPedido = NR_pedido > 0 ? false : true;

                // The dialog's mode flags follow ticket, then table, card and delivery. A table
                // passes either the direct-table flag or the virtual-table flag, never both.
                if (NrSenha != 0)
                {
                    f.VendaDireta = VendaDireta;
                    f.CDSENHA = NrSenha;
                }
                else if (NrMesa != "0")
                {
                    if (VendaDiretaMesa)
                    {
                        f.VendaDiretaMesa = VendaDiretaMesa;
                    }
                    else
                    {
                        f.VendaDiretaMesaVirtual = VendaDiretaMesaVirtual;
                    }
                    f.CDMESA = NrMesa;
                }
                else if (NrCartao != 0)
                {
                    f.VendaDiretaCartao = VendaDiretaCartao;
                    f.CDCARTAO = NrCartao;
                }
                else if (NrEntrega != 0)
                {
                    f.CDENTREGA = NrEntrega;
                }

                f.ShowDialog();
                // The list is reloaded after the dialog because payments made there can mark items
                // as paid, and buscaItens keeps only unpaid items.
                buscaItens();

                // vlTroco always gets the change as N2 text, even when it is zero. The change
                // label is shown only when the value is positive.
                vlTroco = f.vl_troco.ToString("N2");
                if (f.vl_troco > 0)
                {
                    txt_troco.Text = "R$ " + f.vl_troco.ToString("N2");
                    txt_troco.Visible = true;
                    lb_troco.Visible = true;
                }
                else
                {
                    txt_troco.Text = "R$ 0,00";
                    txt_troco.Visible = false;
                    lb_troco.Visible = false;
                }

                if (f.ConfirmarOP)
                {
                    if (VendaDireta)
                    {
                        //Quando for venda direta.//
                        Random random = new Random();
                        // Random.Next excludes its upper bound, so the new ticket falls in
                        // [InicioRad, FinalRad - 1]. It becomes the number for the next direct
                        // sale.
                        int number = random.Next(Gourmet.Properties.Settings.Default.InicioRad, Gourmet.Properties.Settings.Default.FinalRad);

                        // The number goes through three-digit text and back, so 42 becomes "042"
                        // and then 42 again.
                        NrSenha = Convert.ToInt16(number.ToString("000"));

                        this.Text = "..SENHA.. " + NrSenha.ToString();
                        txt_conta.Text = NrSenha.ToString();
                    }
                    NR_pedido = f.Nr_Pedido;
                    CalculaSubtotal();
                    // When nothing is left to pay, the list and the order number are reset. The
                    // form closes except for a direct sale that was not opened from the table map,
                    // which stays open for the next customer.
                    if (vSubTotal <= 0)
                    {
                        BS_Itens.Clear();
                        NR_pedido = 0;
                        if (!VendaDireta || VendaDiretaPorMapaMesa)
                            this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Sums VL_SUBTOTAL over every bound item, rounds the sum with Biblioteca.Arredondar and
        /// shows it as currency, then calls VerificarAdiantamentos. Any exception is swallowed, so
        /// the labels keep their previous values.
        /// </summary>
        private void CalculaSubtotal()
        {
            try
            {
                decimal vSomaValor = 0;
                for (int i = 0; i < BS_Itens.Count; i++)
                {
                    vSomaValor += (BS_Itens[i] as TregistroItem).VL_SUBTOTAL;
                }
                vSubTotal = Biblioteca.Arredondar(vSomaValor);
                // The {0:c} text is parsed back by VerificarAdiantamentos and LancarAdiantamentos
                // by removing "R$", so those parses depend on this format.
                txt_vl_subtotalGeral.Text = string.Format("{0:c}", vSubTotal);
                VerificarAdiantamentos();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Without an order number it returns at once and leaves txtVlaPagar unchanged.
        /// </summary>
        private void VerificarAdiantamentos()
        {
            decimal vSumDescontos = 0;
            decimal vSumAdiantamentos = 0;

            if (NR_pedido <= 0)
                return;

            var adiantamentos = LanAdiantamentoPedido.Buscar(NR_pedido);
            // All entries of type "A" are summed into vSumAdiantamentos, but only the first entry of
            // type "D" counts. The amount to pay is taken by parsing the subtotal label back from
            // text. Example: subtotal 50,00, "A" entries 5 and 3, first "D" entry 10 give 32,000
            // with three decimals.
            vSumAdiantamentos = adiantamentos.Count(p => p.TP == "A") > 0
                                ? adiantamentos.Where(p => p.TP == "A").Sum(p => p.VALOR).GetValueOrDefault()
                                : 0;

            vSumDescontos = adiantamentos.Count(p => p.TP == "D") > 0
                                    ? adiantamentos.FirstOrDefault(p => p.TP == "D").VALOR.GetValueOrDefault()
                                    : 0;

            //Mostrando o valor final
            txtVlaPagar.Text = String.Format("{0:c3}", Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$ ", "")) - vSumDescontos - vSumAdiantamentos);

        }

        /// <summary>
        /// Resets the whole item entry: code, description and observation are blanked, quantity
        /// becomes 1, and prices become "0.00". Focus returns to the product code, and the
        /// complement and additional lists and the complement group tiles are cleared.
        /// </summary>
        private void limparCampos()
        {
            this.txt_CDProduto.Text = string.Empty;
            this.txt_DS_Produto.Text = string.Empty;
            this.txt_vl_unitario.Text = "0.00";
            this.txt_qtd.Text = "1";
            this.txt_vl_subtotalITEM.Text = "0.00";
            this.txt_obsItem.Text = string.Empty;
            this.txt_CDProduto.Select();
            listaComplemento.Clear();
            listaAdicional.Clear();
            this.GrupoComplementos.Items.Clear();
        }
        /// <summary>
        /// Clears only the observation and the complement and additional lists. The chosen product
        /// and the group tiles stay, which is why the group and item tile handlers call this after
        /// each pick.
        /// </summary>
        private void limparComplementos2()
        {
            this.txt_obsItem.Text = string.Empty;
            listaComplemento.Clear();
            listaAdicional.Clear();
        }

        /// <summary>
        /// Loads the items of NR_pedido, keeps only those with ST_PAGO false, and attaches to each
        /// item its complements through a separate query per item. An empty result clears BS_Itens
        /// instead of binding an empty list. The subtotal is always recalculated at the end.
        /// </summary>
        private void buscaItens()
        {
            List<TregistroItem> vListaItens = Queryable.Where(LanItem.BuscarItens(NR_pedido.ToString(), "", "", true), p => p.ST_PAGO == false).AsParallel().ToList();

            for (int i = 0; i < vListaItens.Count; i++)
            {
                // Complements are looked up by order and item code and appended to the item's
                // COMPLEMENTOS collection.
                List<TregistroItemComplemento> vListaCompl = LanItemComplemento.BuscarComplementos(vListaItens[i].CD_PEDIDO, vListaItens[i].CD_ITEMPEDIDO).AsParallel().ToList();
                for (int j = 0; j < vListaCompl.Count; j++)
                {
                    vListaItens[i].COMPLEMENTOS.Add(vListaCompl[j]);
                }
            }

            if (vListaItens.Count > 0)
                BS_Itens.DataSource = vListaItens;
            else
                BS_Itens.Clear();
            CalculaSubtotal();
        }

        /// <summary>
        /// Looks for a register with status "A" for the logged user. If none is found it opens the
        /// register dialog and returns true only when that dialog ends with OK.
        /// </summary>
        private bool BuscaCaixa()
        {

            var v = LanCaixaDiario.Buscar(Utils.DadosLogin.CD_Usuario.ToString(), "", "", "A", "").AsParallel();
            if (v.Count() <= 0)
            {
                FCaixaDiario_Cadastro f = new FCaixaDiario_Cadastro();
                f.ShowDialog();
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns true when the user's register has been open 20 hours or more, so 19.5 gives
        /// false and 20 gives true. The load handler closes the form in that case.
        /// </summary>
        private bool TemCaixaAberto()
        {
            double vHoras = LanCaixaDiario.HorasEmAberto(Utils.DadosLogin.CD_Usuario.ToString(), "A", "");
            if (vHoras >= 20)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Works only for direct-table sales with a selected item. After the user confirms,
        /// SetImpressoNull is called for the current item before ImprimirComanda runs.
        /// vReimprimirComanda is true only during that print call.
        /// </summary>
        private void ReimprimirComanda()
        {
            if (BS_Itens.Current == null) return;
            if (!VendaDiretaMesa) return;

            if (VendaDiretaMesa)
            {
                if (XtraMessageBox.Show("Deseja Reimprimir a comanda para este items?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    vReimprimirComanda = true;
                    int vCdItemPedidoRetorno = 0;
                    LanFuncoesPedido.SetImpressoNull((BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO, ref vCdItemPedidoRetorno);
                    ImprimirComanda();
                    vReimprimirComanda = false;
                }
            }
        }

        /// <summary>
        /// Does nothing for direct sales or when there is no order yet. The subtotal is read back
        /// from its label. Recalculating after OK reruns VerificarAdiantamentos, so the new entry
        /// is deducted from the amount to pay.
        /// </summary>
        private void LancarAdiantamentos(string vTipo)
        {
            if (VendaDireta) return;
            if (NR_pedido == 0) return;

            frmAdiantamentoPedido f = new frmAdiantamentoPedido();
            f.vCdPedido = NR_pedido;
            f.Tipo = vTipo;
            f.vVlSubtotal = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                CalculaSubtotal();
        }

        /// <summary>
        /// Checks run in order: "PG" parameters, waiter list, existing register, register age. In
        /// each case the form is closed and the exception thrown after Close lands in the catch
        /// below, which shows its message.
        /// </summary>
        private void FPedidoGourmetPDV_Load(object sender, EventArgs e)
        {
            try
            {
                if (LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").Count() == 0)
                {
                    XtraMessageBox.Show("Cadastre as configurações de pedido para continuar.\n Em Parâmetros>Pedido Gourmet.");
                    this.Close();
                    return;
                }

                PreencheGarcoms();
                vlTroco = "";

                if (!BuscaCaixa())
                {
                    this.Close();
                    throw new Exception("É necessário abrir o caixa para continuar!");
                }
                if (TemCaixaAberto())
                {
                    this.Close();
                    throw new Exception("Caixa aberto a mais de 20 horas favor fechar o mesmo para continuar!");
                }

                //Atribuindo Informações 
                if (NrMesa != "0")
                {
                    // The screen is labelled by the first identifier that is set, in the order
                    // table, card, ticket, delivery. Card and delivery also show the table field.
                    this.Text = this.Text + "..MESA.. " + NrMesa.ToString();
                    if (NrMesa != "0")
                    {
                        lblSENHAMESACARTAO.Text = "..MESA..";
                        txt_conta.Text = NrMesa.ToString();
                    }
                    else
                        txt_conta.Text = "Pedido " + NR_pedido.ToString();
                }
                else if (NrCartao != 0)
                {
                    this.Text = this.Text + "..CARTÃO.. " + NrCartao.ToString();
                    if (NrCartao != 0)
                    {

                        lblSENHAMESACARTAO.Text = "..CARTÃO..";
                        txt_conta.Text = NrCartao.ToString().PadLeft(4, '0');
                    }
                    else
                        txt_conta.Text = "Pedido " + NR_pedido.ToString();

                    lb_mesa.Visible = true;
                    txt_Mesa.Visible = true;
                }
                else if (NrSenha != 0)
                {
                    this.Text = "..SENHA.. " + NrSenha.ToString();
                    if (NrSenha != 0)
                    {
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        // Tickets are shown with three digits, so 5 becomes "005".
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    }
                    else
                        txt_conta.Text = "Pedido " + NR_pedido.ToString();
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
                        txt_conta.Text = "Pedido " + NR_pedido.ToString();

                    lb_mesa.Visible = true;
                    txt_Mesa.Visible = true;
                }

                //Venda Direta - Aperto e joga
                if (VendaDireta)
                {
                    // A direct sale resumes the first stored direct-sale order with status "O"
                    // instead of starting a new one. Its CD_MESA holds the ticket number, as
                    // written in afterFechar.
                    var db = ObjetoBanco.DataContext;

                    TB_GOU_PEDIDO vPedidoRetorno = db.TB_GOU_PEDIDO.Where(i => (i.ST_VENDADIRETA ?? false) == true && i.ST_STATUS == "O").FirstOrDefault();
                    if (vPedidoRetorno != null)
                    {
                        NR_pedido = vPedidoRetorno.CD_PEDIDO;
                        // Takes the first row from the search. An empty result throws, and the
                        // catch shows the error.
                        TregistroPedido vCampos = LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").ToList()[0];

                        NrSenha = Convert.ToInt32(vCampos.CD_MESA);

                        this.Text = "..SENHA.. " + NrSenha.ToString();
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    }
                }

                // For an existing order, the waiter comes from the first item's CD_USUARIO. For a
                // new order it is cdGarcom when positive, otherwise the default waiter parameter,
                // or -1 when that is null.
                if (NR_pedido > 0)
                {
                    buscaItens();
                    TregistroPedido vCampos = LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").ToList()[0];
                    txt_Mesa.Text = vCampos.CD_MESA ?? "";
                    if (BS_Itens.Count > 0)
                        cbGarçom.SelectedValue = (BS_Itens[0] as TregistroItem).CD_USUARIO;
                }
                else
                {
                    if (cdGarcom > 0)
                        cbGarçom.SelectedValue = cdGarcom;
                    else
                        cbGarçom.SelectedValue = LanParametros.Buscar().ToList()[0].CD_GARCOMPADRAO ?? -1;
                }

                //verificando que parametros de ativacao e descativação de operações ligadas
                if (St_Delivery)
                {
                    // Delivery hides the close button, which matches the early return in
                    // afterFechar.
                    bt_fechar.Visibility = BarItemVisibility.Never;
                }


                //verificando que parametros de ativacao e descativação de operações ligadas
                if (VendaDireta)
                {
                    // The direct-sale and bar blocks can both apply, and each one hides its own
                    // set of buttons.
                    bt_gravar.Visibility = BarItemVisibility.Never;
                    bt_extrato.Visibility = BarItemVisibility.Never;
                    btReimprimir.Visibility = BarItemVisibility.Never;
                    txtVlaPagar.Visible = false;
                }

                if (VendaBar)
                {
                    bt_fechar.Visibility = BarItemVisibility.Never;
                    bt_extrato.Visibility = BarItemVisibility.Never;
                    btReimprimir.Visibility = BarItemVisibility.Never;
                    btLancarDesconto.Visibility = BarItemVisibility.Never;
                    btAdiantamento.Visibility = BarItemVisibility.Never;
                }

                // Calling the timer handler directly fills the clock at once instead of waiting
                // for the first tick.
                timerHora_Tick(null, null);
                txt_CDProduto.Select();
            }
            catch (Exception vErro)
            {
                XtraMessageBox.Show(vErro.Message);
            }
        }

        private void tileGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is converted straight to an int group code. It is used both to fill
                // the screen and as GrupoAtual.
                PreencheTela(true, Convert.ToInt32(sender));
                GrupoAtual = Convert.ToInt32(sender);

                limparComplementos2();
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
        }

        private void tileItens_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarDadosProduto(Convert.ToInt32(sender));
                limparComplementos2();
            }
            catch (Exception ex)
            {
                // A scale communication failure is recognised only by this exact message text,
                // line break included. Any other message is shown as it is.
                if (ex.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n")
                {
                    txt_CDProduto.Focus();
                    XtraMessageBox.Show("Falha ao comunicar com a balança!");
                }
                else
                    XtraMessageBox.Show(ex.Message);

            }
        }

        private void tileComplementos_Click(object sender, EventArgs e)
        {
            try
            {
                // The current complements are copied into the dialog. After it closes, the list is
                // replaced by the dialog's list whatever the dialog result. ST_Fracao comes from
                // the first group found for this code, and none found throws into the catch.
                frmComplementos f = new frmComplementos();
                f.vCD_Grupo = Convert.ToInt32(sender);
                f.vCD_Produto = Convert.ToInt32(vCodigoUSado);
                f.ST_Fracao = LanGrupoProduto.Buscar(sender.ToString(), "", "S").ToList()[0].ST_FRACAO;

                for (int i = 0; i < listaComplemento.Count; i++)
                {
                    f.listaComplemento.Add(listaComplemento[i]);
                }
                f.vST_Complemento = "C";
                f.Produto = new TregistroItem()
                {
                    VL_UNITARIO = Convert.ToDecimal(this.txt_vl_unitario.Text),
                    DS_PRODUTO = this.txt_DS_Produto.Text
                };
                f.ShowDialog();
                listaComplemento.Clear();
                for (int i = 0; i < f.listaComplemento.Count; i++)
                {
                    listaComplemento.Add(f.listaComplemento[i]);
                }
                bt_adicionar.Select();


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txt_qtd_Leave(object sender, EventArgs e)
        {
            try
            {
                // The money subtotal keeps 2 decimals. Example: 1.5 × 3.99 = 5.985 becomes 5.98
                // with banker's rounding.
                this.txt_vl_subtotalITEM.Text = Math.Round(Convert.ToDecimal(this.txt_qtd.Text) * Convert.ToDecimal(this.txt_vl_unitario.Text), 2).ToString();
            }
            catch (Exception)
            {
            }
        }

        private void txt_CD_Produto_KeyPress2(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace through, and drops every other key.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter (code 13) passes untouched. Any other non-digit key opens the product search,
        /// seeded with that character.
        /// </summary>
        private void txt_CD_Produto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == 13) return;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                TB_CFG_PARAMETROS vCampos = LanParametros.Buscar().FirstOrDefault();
                FProduto_Busca f = new FProduto_Busca();
                f.ModoBusca = true;
                f.vTextoInicial = e.KeyChar.ToString();
                
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The key is marked handled only when a product is chosen. The code field then
                    // gets either the barcode or the ID, depending on ST_CODBARRA, and the leave
                    // handler loads the product.
                    e.Handled = true;
                    this.txt_CDProduto.Text = vCampos.ST_CODBARRA ?? false ? f.vCdBarra.ToString() : f.vID.ToString();
                    txt_CD_Produto_Leave(null, null);
                    if (this.txt_CDProduto.Text.Trim() == "")
                        this.txt_CDProduto.Select();
                }
            }
        }

        /// <summary>
        /// The sender is the text of the keypad key. "100" clears whichever field has focus, and
        /// any other key is appended. A quantity of "0" is blanked first, so the first key replaces
        /// it. "." goes only to the quantity field.
        /// </summary>
        private void bt_01_Click(object sender, EventArgs e)
        {
            if (sender.ToString() == "100")
            {
                if (this.txt_CDProduto.Focused)
                    this.txt_CDProduto.Text = "";

                if (txt_qtd.Focused)
                    txt_qtd.Text = "";
            }
            else
            {
                if (txt_qtd.Text == "0")
                    txt_qtd.Text = "";

                if (this.txt_CDProduto.Focused && sender.ToString() != ".")
                    this.txt_CDProduto.Text += sender;

                if (txt_qtd.Focused)
                    txt_qtd.Text += sender;
            }


        }
    }
}
