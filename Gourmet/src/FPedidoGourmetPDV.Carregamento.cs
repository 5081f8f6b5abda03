/*
 * Drives the order screen of a point-of-sale form: it loads an order's unpaid items, totals them,
 * applies advances and discounts, and closes or prints the order. All methods share the form's
 * state: the BS_Itens binding source, the order number NR_pedido, and the mode values
 * (VendaDireta, NrMesa, NrCartao, NrSenha, NrEntrega). On load, the form checks parameters and the
 * cash register, sets the title for the mode, may resume an open direct-sale order, then calls
 * buscaItens. buscaItens fills BS_Itens and calls CalculaSubtotal, which in turn calls
 * VerificarAdiantamentos. afterFechar saves, reloads, opens the closing dialog, then reloads again
 * and shows change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL;
using DAL;
using Utils;
using BLL.Configuracoes;
using BLL.PedidoGourmet;
using BLL.Pedido;
using BLL.Estoque;
using BLL.Financeiro;

namespace Gourmet
{
    public partial class FPedidoGourmetPDV : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Does nothing when there are no items or in direct-sale mode; only an order with a number
		/// above zero gets status "E" and sets vPediuExtrato. The result written to vResult is not
		/// read here.
		/// </summary>
		private void afterExtrato()
		{
            // imprimir extrato.
            if (BS_Itens.Count > 0)
            {
                if (VendaDireta) return;
                if (NR_pedido > 0)
                {
                    vPediuExtrato = true;
                    Int32 vResult = 0;
                    LanFuncoesPedido.MudaStatusPedido(NR_pedido, "E", ref vResult);
                }
            }
		}

        /// <summary>
        /// Fechar Pedido passando se é delivery ou não.
        /// </summary>
        /// <param name="vDeliery"></param>
		private void afterFechar(bool vDeliery)
		{
            // Delivery orders return at once, so this method neither changes status nor opens the
            // closing dialog for them.
            if (St_Delivery) return;
			//Sem itens lançados apenas fecha o pedido
			if (BS_Itens.Count <= 0) 
			{
				// With no items the order only moves to status "F" and no dialog is shown;
				// NR_pedido is passed as it stands, even when it is 0.
				Int32 vResult = 0;
				LanFuncoesPedido.MudaStatusPedido(NR_pedido, "F", ref vResult);
			}
			else
			{
                // The order of these two calls matters: afterGravar stores pending items with
                // status "O", and buscaItens then reloads them so each row carries its stored item
                // ID.
                afterGravar("O", VendaDireta);
                buscaItens(); // Para pegar o ID do Item e passar como parametro para os complementos

				TregistroPedido registro = new TregistroPedido();
				// Company and client/supplier are fixed at 1 for every order built here.
				registro.CD_EMPRESA = 1;
				registro.CD_CLIFOR = 1;

				if (VendaDireta)
				{
                    // In direct sale the password number goes into CD_MESA, padded to two digits:
                    // senha 7 gives "07", while 123 stays "123".
                    registro.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
				}
				else
				{
					// The table number takes precedence; the card number is used only when NrMesa
					// is "0", padded to four digits, so 25 becomes "0025".
					if (NrMesa != "0")
					{
						registro.CD_MESA = NrMesa.ToString();
					}
					else if (NrCartao != 0 && NrCartao != 0)
					{
						registro.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
					}
				}

				registro.CD_AMBIENTE = NrAmbiente;
				registro.ST_ATIVO = "A";
				registro.TP_MOVIMENTO = "S";
				registro.CD_PEDIDO = NR_pedido > 0 ? NR_pedido : 0;

				frmFecharPedido frmFinalizar = new frmFecharPedido();
				frmFinalizar.vPedido = registro;
			    // GravaPedido is true only when there is no order number yet (NR_pedido <= 0), so
			    // the dialog is told whether an order record already exists.
			    frmFinalizar.GravaPedido = (NR_pedido > 0 ? 0 : 1) == 1;
				
				// The dialog mode follows the precedence senha, mesa, cartão, entrega. Within mesa
				// only one flag is passed: VendaDiretaMesaVirtual is set only when VendaDiretaMesa
				// is false.
				if (NrSenha != 0)
				{
                    frmFinalizar.VendaDireta = VendaDireta;
					frmFinalizar.CDSENHA = NrSenha;
				}
				else
				{
					if (NrMesa != "0")
					{
						if (VendaDiretaMesa)
						{
							frmFinalizar.VendaDiretaMesa = VendaDiretaMesa;
						}
						else
						{
							frmFinalizar.VendaDiretaMesaVirtual = VendaDiretaMesaVirtual;
						}

						frmFinalizar.CDMESA = NrMesa;
					}
					else if (NrCartao != 0)
					{
						frmFinalizar.VendaDiretaCartao = VendaDiretaCartao;
						frmFinalizar.CDCARTAO = NrCartao;
					}
					else if (NrEntrega != 0)
					{
						frmFinalizar.CDENTREGA = NrEntrega;
					}
				}

                
				frmFinalizar.ShowDialog();
                // Reloaded after the modal dialog so the grid and totals match what is stored;
                // buscaItens keeps only items with ST_PAGO false.
                buscaItens();
                // vlTroco keeps the change formatted with N2 in the current culture even when it
                // is zero; the change label and box are shown only when the change is above zero.
                vlTroco = frmFinalizar.vl_troco.ToString("N2");
                if (frmFinalizar.vl_troco > 0)
                {
                    txt_troco.Text = "R$ " + frmFinalizar.vl_troco.ToString("N2");
                    txt_troco.Visible = true;
                    lb_troco.Visible = true;
                }
                else
                {
                    txt_troco.Text = "R$ 0,00";
                    txt_troco.Visible = false;
                    lb_troco.Visible = false;
                }

				if (frmFinalizar.ConfirmarOP)
				{
                    if (VendaDireta)
                    {
                        // A new password is drawn from the settings range, with FinalRad excluded
                        // by Random.Next. Example: 42 becomes "042" and then 42 again. The range
                        // must fit in Int16, or Convert.ToInt16 throws.
                        Random n = new Random();
                        int valor = n.Next(Properties.Settings.Default.InicioRad, Properties.Settings.Default.FinalRad);
                        NrSenha = Convert.ToInt16(valor.ToString("000"));
                        this.Text = "..SENHA.. " + NrSenha.ToString();
                        txt_conta.Text = NrSenha.ToString();
                    }
                    // After a confirmed close, the order number comes from the dialog and the
                    // totals are recomputed. When nothing is left (subtotal <= 0), the grid and
                    // order number are reset, and the form closes unless it is a plain direct sale
                    // not opened from the table map.
                    NR_pedido = frmFinalizar.Nr_Pedido;
					CalculaSubtotal();
                    if (vSubTotal <= 0)
                    {
                        BS_Itens.Clear();
                        NR_pedido = 0;
                        if (!VendaDireta || VendaDiretaPorMapaMesa) this.Close();
                    }
				}
			}
		}

        /// <summary>
        /// Calcula o subtotal da compra.
        /// </summary>
		private void CalculaSubtotal()
		{
			// Sums VL_SUBTOTAL over every row, rounds the sum with Biblioteca.Arredondar, shows it
			// as currency, then updates the amount to pay. Example: rows of 12,50 and 7,25 give
			// 19,75. Any exception is swallowed, so the previously shown values remain.
			try
			{
				decimal vSub = 0;
				for (int i = 0; i < BS_Itens.Count; i++)
				{
					TregistroItem objAxiliar2 = (TregistroItem)BS_Itens[i];
					vSub += objAxiliar2.VL_SUBTOTAL;
				}

				vSubTotal = Biblioteca.Arredondar(vSub);
                txt_vl_subtotalGeral.Text = String.Format("{0:c}", vSubTotal);

                VerificarAdiantamentos();
			}
			catch (Exception)
			{
			}
		}

        private void VerificarAdiantamentos()
        {
            decimal vDesconto = 0;
            decimal vAdiantamentos = 0;
            // Only a saved order has advances; with NR_pedido 0, txtVlaPagar keeps whatever it
            // showed before.
            if (NR_pedido > 0)
            {
                IQueryable<TB_GOU_ADIANTAMENTOS> lista = LanAdiantamentoPedido.Buscar(NR_pedido);

                // Entries of type "A" are all summed into vAdiantamentos, but only the first entry of
                // type "D" counts as vDesconto. Example: subtotal 100,00, "A" entries 10 and
                // 5, a "D" entry 20: to pay = 100 - 20 - 15 = 65,00.
                vAdiantamentos = lista.Count(p => p.TP == "A") > 0 ? lista.Where(p => p.TP == "A").Sum(p => p.VALOR) ?? 0 : 0;
                vDesconto = lista.Count(p => p.TP == "D") > 0 ? lista.FirstOrDefault(p => p.TP == "D").VALOR ?? 0 : 0;
                // The subtotal is parsed back from its currency text after removing "R$ ", so this
                // relies on the "{0:c}" format in CalculaSubtotal producing that prefix in the
                // current culture.
                txtVlaPagar.Text = string.Format("{0:c}", (((Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$ ", "")) - vDesconto) - vAdiantamentos)));
            }
        }
		
		/// <summary>
		/// Limpa os campos para um novo lançamento
		/// </summary>
		private void limparCampos()
		{
			// Resets the entry fields for the next item: quantity defaults to 1 and focus returns
			// to the product code.
			txt_CDProduto.Text = string.Empty;
			txt_DS_Produto.Text = string.Empty;
			txt_vl_unitario.Text = "0.00";
			txt_qtd.Text = "1";
			txt_vl_subtotalITEM.Text = "0.00";
            txt_obsItem.Text = string.Empty;
			txt_CDProduto.Select();
            listaComplemento.Clear();
            listaAdicional.Clear();

            // Unlike limparComplementos2, this also empties the complement tile group.
            GrupoComplementos.Items.Clear();
		}

        /// <summary>
        /// Limpa Apenas O Complemento
        /// </summary>
        private void limparComplementos2()
        {
            // Keeps the product fields and complement tiles; only the observation text and the two
            // selection lists are cleared.
            txt_obsItem.Text = string.Empty;

            listaComplemento.Clear();
            listaAdicional.Clear();
        }

		/// <summary>
		/// Buscas os Itens Já Lançados.
		/// </summary>
		private void buscaItens()
		{
			List<TregistroItem> listaGrid;
            // Fetches the current order's items and keeps only those with ST_PAGO false. The loop
            // then makes one complement query per item and appends the results to that item's
            // COMPLEMENTOS.
            listaGrid = LanItem.BuscarItens(NR_pedido.ToString(), "", "", true).Where(p => p.ST_PAGO == false).AsParallel().ToList();

            for (int i = 0; i < listaGrid.Count; i++)
            {
                List<TregistroItemComplemento> lista = LanItemComplemento.BuscarComplementos(listaGrid[i].CD_PEDIDO, listaGrid[i].CD_ITEMPEDIDO).AsParallel().ToList();
                for (int x = 0; x < lista.Count; x++)
                    listaGrid[i].COMPLEMENTOS.Add(lista[x]);
            }

            // An empty result clears the binding source instead of binding an empty list; in both
            // cases CalculaSubtotal runs afterwards, so the totals follow the reload.
            if (listaGrid.Count > 0)
                BS_Itens.DataSource = listaGrid;
            else
                BS_Itens.Clear();
		
			CalculaSubtotal();
		}

        /// <summary>
        /// Busca o caixa diário aberto
        /// </summary>
        private bool BuscaCaixa()
		{

			// Looks for a register of the logged-in user with status "A". If none exists, the
			// register form opens, and the method returns true only when that form closes with OK.
			var caixa = LanCaixaDiario.Buscar(DadosLogin.CD_Usuario.ToString() , "", "", "A", "").AsParallel();
			if (caixa.Count() <= 0)
			{
				FCaixaDiario_Cadastro frmCaixa = new FCaixaDiario_Cadastro();
                frmCaixa.ShowDialog();

                if (frmCaixa.DialogResult == DialogResult.OK)
                    return true;
                else
                    return false;
			}
            else return true;
		}

        /// <summary>
        /// Verifica se o caixa está aberto há 20 horas ou mais
        /// </summary>
        private bool TemCaixaAberto()
        {
            // Returns true at 20 hours or more: 19,5 gives false and 20 gives true. The load
            // handler treats true as blocking.
            double vHoras = LanCaixaDiario.HorasEmAberto(DadosLogin.CD_Usuario.ToString(), "A", "");
            if (vHoras >= 20)
                return true;
            else
                return false;
		}

        private void ReimprimirComanda()
        {
            // Acts only on a selected row, in VendaDiretaMesa mode, after the user confirms.
            if (BS_Itens.Current == null) return;

            if (VendaDiretaMesa)
            {
                if (XtraMessageBox.Show("Deseja Reimprimir a comanda para este items?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    vReimprimirComanda = true;
                    Int32 vResult = 0;
                    // Clears the printed mark of the selected item before ImprimirComanda runs;
                    // vReimprimirComanda is true only for the duration of that call.
                    LanFuncoesPedido.SetImpressoNull(((TregistroItem)BS_Itens.Current).CD_ITEMPEDIDO, ref vResult);
                    ImprimirComanda();
                    vReimprimirComanda = false;
                }
            }
        }

        private void LancarAdiantamentos(string vTipo)
        {
            // Advances and discounts need a saved order, and are not offered in direct sale.
            if (VendaDireta) return;
            if (NR_pedido == 0) return;

            frmAdiantamentoPedido frm = new frmAdiantamentoPedido();
            frm.vCdPedido = NR_pedido;
            frm.Tipo = vTipo;
            // Removing "R$" leaves a leading space, which Convert.ToDecimal accepts; the totals
            // are recomputed only when the dialog returns OK.
            frm.vVlSubtotal = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
            if (frm.ShowDialog() == DialogResult.OK)
                CalculaSubtotal();
        }
        #region Eventos
        //Eventos
        private void FPedidoGourmetPDV_Load(object sender, EventArgs e)
        {
            try
            {
                // Requires a module parameter row with MODULO "PG"; without it the user is warned
                // and the form closes before any other setup runs.
                if (LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").Count() == 0)
                {
                    XtraMessageBox.Show("Cadastre as configurações de pedido para continuar.\n Em Parâmetros>Pedido Gourmet.");
                    this.Close();
                    return;
                }

                PreencheGarcoms();
                vlTroco = "";
                // Each exception thrown after Close is caught by the handler at the end of this
                // method, so the form closes and the message is shown.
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

                // The title and account label are chosen from the first non-zero value among mesa,
                // cartão, senha and entrega. The card number is padded to 4 digits, senha and
                // entrega to 3, and senha replaces the title instead of appending to it.
                if (NrMesa != "0")
                {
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

                if (VendaDireta)
                {
                    DALDataContext db = DAL.ObjetoBanco.DataContext;
                    // Resumes the first order flagged ST_VENDADIRETA with status "O". Its password
                    // is read back from CD_MESA, where afterFechar stores it: "07" gives 7.
                    var lista = db.TB_GOU_PEDIDO.Where(i=>(i.ST_VENDADIRETA??false)==true && i.ST_STATUS=="O").FirstOrDefault();
                    if (lista != null)
                    {
                        NR_pedido = lista.CD_PEDIDO;
                        // ToList()[0] requires LanPedido.Buscar to return at least one row for
                        // this order number, or it throws.
                        TregistroPedido objAx = LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").ToList()[0];
                        NrSenha = Convert.ToInt32(objAx.CD_MESA);
                        this.Text = "..SENHA.. " + NrSenha.ToString();
                        lblSENHAMESACARTAO.Text = "..SENHA..";
                        txt_conta.Text = NrSenha.ToString().PadLeft(3, '0');
                    }
                }
                
                // For an existing order the waiter is taken from the first item's CD_USUARIO.
                // Otherwise cdGarcom is used when positive, else the default waiter from the
                // parameters, or -1 when that default is null.
                if (NR_pedido > 0)
				{
					buscaItens();
                    TregistroPedido objAx = LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").ToList()[0];
					txt_Mesa.Text = objAx.CD_MESA ?? "";
                    if (BS_Itens.Count > 0)
                        cbGarçom.SelectedValue = (BS_Itens[0] as TregistroItem).CD_USUARIO;
				}
				else
				{
                    //Preenche o garçom
                    if(cdGarcom > 0)
                        cbGarçom.SelectedValue = cdGarcom;
                    else
                        cbGarçom.SelectedValue = LanParametros.Buscar().ToList()[0].CD_GARCOMPADRAO ?? -1;
				}

                // These blocks only make buttons visible; none hides a button, so anything not
                // listed keeps its designer visibility.
                if (St_Delivery)
                {
                    bt_fechar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                if (VendaDireta)
                {
                    bt_gravar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bt_extrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    txtVlaPagar.Visible = false;
                }

                if (VendaBar)
                {
                    bt_fechar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bt_extrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btReimprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btLancarDesconto.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btAdiantamento.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                // Calling the timer handler directly fills the clock at once instead of waiting
                // for the first tick.
                timerHora_Tick(null,null);
				txt_CDProduto.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clique na tela abre o submenu de produtos.
        /// </summary>
        private void tileGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender carries the group code itself, not a control. GrupoAtual is set only
                // after PreencheTela succeeds.
                PreencheTela(true, Convert.ToInt32(sender));
				GrupoAtual = Convert.ToInt32(sender);

                limparComplementos2();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Busca os dados do produto selecionado.
        /// </summary>
        private void tileItens_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarDadosProduto(Convert.ToInt32(sender));

                limparComplementos2();
            }
            catch (Exception ex)
            {
				// Only this exact error text is turned into the "Falha ao comunicar com a balança"
				// message; any other error is shown unchanged.
				if (ex.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n")
				{
					txt_CDProduto.Focus();
					XtraMessageBox.Show("Falha ao comunicar com a balança!");
				}
				else
                XtraMessageBox.Show(ex.Message);
            }
		}

        /// <summary>
        /// Buscas os Complemento de cada produto.
        /// </summary>
		private void tileComplementos_Click(object sender, EventArgs e)
		{
            try
			{
				// The current complements are copied in, and the group's ST_FRACAO comes from the
				// first matching row, which throws if there is none. After the dialog closes, the
				// local list is replaced with the dialog's list regardless of how it was closed.
				frmComplementos complemento = new frmComplementos();

                complemento.vCD_Grupo = Convert.ToInt32(sender);
                complemento.vCD_Produto = Convert.ToInt32(vCodigoUSado);
                complemento.ST_Fracao = LanGrupoProduto.Buscar(sender.ToString(), "", "S").ToList()[0].ST_FRACAO;
				for (int i = 0; i < listaComplemento.Count; i++)
					complemento.listaComplemento.Add(listaComplemento[i]);
				complemento.vST_Complemento = "C";
                complemento.Produto = new TregistroItem() { VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text), DS_PRODUTO = txt_DS_Produto.Text };
                complemento.ShowDialog();

                listaComplemento.Clear();
                for (int i = 0; i < complemento.listaComplemento.Count; i++)
                    listaComplemento.Add(complemento.listaComplemento[i]);

                bt_adicionar.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Calcula o sub-total quando o focus muda no campo de QTD
        /// </summary>
        private void txt_qtd_Leave(object sender, EventArgs e)
        {
            try
            {
				// Rounds to 2 decimals with to-even rounding: 3 × 2,50 = 7,50. Bad input is
				// ignored and the previous value stays.
				txt_vl_subtotalITEM.Text = Math.Round(Convert.ToDecimal(txt_qtd.Text) * Convert.ToDecimal(txt_vl_unitario.Text), 2).ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Só permite digitar numeros e caracter.
        /// </summary>
        private void txt_CD_Produto_KeyPress2(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and Backspace; any other key is suppressed.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Só permite digitar numeros e caracter na busca.
        /// </summary>
        private void txt_CD_Produto_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;

            // Enter (13) passes through. Any other non-digit key opens the product search seeded
            // with that character, and the key is suppressed only when the search returns OK. The
            // result is the barcode or the ID depending on ST_CODBARRA, and the Leave handler then
            // loads the product.
            if (Convert.ToInt32(e.KeyChar) == 13) return;
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
            {
            }
            else
            {
				TB_CFG_PARAMETROS objAx = LanParametros.Buscar().FirstOrDefault();
                FProduto_Busca produto = new FProduto_Busca();
                produto.ModoBusca = true;
                produto.vTextoInicial = e.KeyChar.ToString();
                if (produto.ShowDialog() == DialogResult.OK)
				{
					e.Handled = true;
					txt_CDProduto.Text = (objAx.ST_CODBARRA ?? false) ? produto.vCdBarra.ToString() : produto.vID.ToString();
                    txt_CD_Produto_Leave(null,null);
					if (txt_CDProduto.Text.Trim() == "")
						txt_CDProduto.Select();

				}
            }
        }

        /// <summary>
        /// Evento Digitar Numerico.
        /// </summary>
        private void bt_01_Click(object sender, EventArgs e)
        {
            // The sender is the key's text, and "100" clears the focused field. A quantity of "0"
            // is emptied before appending, so pressing 0 then 5 gives "5". A "." is appended to
            // the quantity but never to the product code.
            if (sender.ToString() == "100")
            {
                if (txt_CDProduto.Focused) txt_CDProduto.Text = "";
                if (txt_qtd.Focused) txt_qtd.Text = "";
            }
            else
            {
                if (txt_qtd.Text == "0") txt_qtd.Text = "";
                if (txt_CDProduto.Focused && sender.ToString() != ".")
                    txt_CDProduto.Text += sender;

                if (txt_qtd.Focused)
                    txt_qtd.Text += sender;
            }
        }
		#endregion
	}
}
