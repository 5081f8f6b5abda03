/*
 * Handles the toolbar, button and key events of a point-of-sale order form. These cover removing
 * or cancelling items, saving, cancelling, closing and printing the order's statement, choosing
 * add-on or removal complements for the product being entered, and keeping the clock labels
 * current. Most handlers work on the items in BS_Itens or the complements in BS_Complementos and
 * then call CalculaSubtotal so the totals follow the change. VendaDireta and VendaBar switch some
 * actions on or off for each sale mode. Several handlers catch the "row not found or changed"
 * message, in Portuguese or English, and run themselves again.
 */
namespace Gourmet
{
    using BLL.Configuracoes;
    using BLL.Pedido;
    using DAL;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using FormPadrao;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FPedidoGourmetPDV : XtraForm
    {
        /// <summary>
        /// Set while gc_itens_KeyDown re-dispatches a key after a row-conflict error, so a second
        /// conflict inside that rerun shows the message instead of dispatching again; the finally
        /// block resets it.
        /// </summary>
        private bool vRepetindoTecla;
        /// <summary>
        /// Same guard for the rerun of bt_gravar_ItemClick.
        /// </summary>
        private bool vRepetindoGravar;
        /// <summary>
        /// Same guard for the rerun of bt_cancelar_ItemClick.
        /// </summary>
        private bool vRepetindoCancelar;

        /// <summary>
        /// Removes the focused item. An item whose CD_ITEMPEDIDO is 0 is only dropped from
        /// BS_Itens, with no database call. Any other item first needs frmLiberarAcesso to return
        /// OK, then a reason from FrmMotivos, and for more than one unit also a quantity. After
        /// cancelling, the list is reloaded, and if it is empty the order status is changed to "O".
        /// </summary>
        private void bt_remover_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.BS_Itens.Current != null)
                {
                    if ((this.BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO == 0)
                    {
                        this.BS_Itens.Remove(BS_Itens.Current);
                    }
                    else
                    {
                        frmLiberarAcesso acesso = new frmLiberarAcesso();
                        #region Mostra Acesso
                        if (acesso.ShowDialog() == DialogResult.OK)
                        {
                            FrmMotivos fMotivos = new FrmMotivos();
                            frmQuantidade Qtd = new frmQuantidade();
                            // Only a multi-unit item asks how many to cancel. With QUANTIDADE 3,
                            // for example, the user picks how many of the three go, and that
                            // number is passed as Qtd.vQuantidade to CancelaItemQuantidade. A
                            // single unit goes straight to the reason and cancels the whole item.
                            if ((this.BS_Itens.Current as TregistroItem).QUANTIDADE > 1)
                            {
                                if (Qtd.ShowDialog() == DialogResult.OK)
                                {
                                    if (fMotivos.ShowDialog() == DialogResult.OK)
                                    {
                                        (this.BS_Itens.Current as TregistroItem).DS_CANCELAMENTO = fMotivos.DS_Motivo;
                                        int CodStatus = 0;
                                        // Set before the cancel call, so it stays set even if that
                                        // call throws.
                                        this.vComandaCancelada = true;
                                        LanItem.CancelaItemQuantidade(this.BS_Itens.Current as TregistroItem, Qtd.vQuantidade);
                                        // The list is reloaded before the count is checked, so the
                                        // status change sees the state after the cancel.
                                        this.buscaItens();
                                        if (BS_Itens.Count == 0)
                                            LanFuncoesPedido.MudaStatusPedido(NR_pedido, "O", ref CodStatus);
                                    }
                                }
                            }
                            else
                            {
                                if (fMotivos.ShowDialog() == DialogResult.OK)
                                {
                                    (this.BS_Itens.Current as TregistroItem).DS_CANCELAMENTO = fMotivos.DS_Motivo;
                                    int CodStatus = 0;
                                    this.vComandaCancelada = true;
                                    LanItem.CancelaItem(this.BS_Itens.Current as TregistroItem);
                                    // The item is taken out of the binding source locally before
                                    // the list is reloaded.
                                    this.BS_Itens.Remove(BS_Itens.Current);
                                    this.buscaItens();
                                    if (BS_Itens.Count == 0)
                                        LanFuncoesPedido.MudaStatusPedido(NR_pedido, "O", ref CodStatus);
                                }
                            }
                        }
                        #endregion
                    }
                    // Runs on every path once a row was focused, including when a dialog was
                    // declined.
                    this.CalculaSubtotal();
                }
            }
            catch (Exception Ex)
            {
                // A row-conflict message calls afterGravar("O", false) instead of showing the
                // error.
                if (Ex.Message == "A linha não foi encontrada ou foi alterada." || Ex.Message.Trim() == "Row not found or changed.")
                {
                    this.afterGravar("O", false);
                }
                else { XtraMessageBox.Show(Ex.Message); }
            }
            finally
            {
                // When no row is current afterwards, focus goes back to the product code box for
                // the next entry.
                if (BS_Itens.Current == null)
                {
                    this.txt_CDProduto.Select();
                }
            }
        }

        /// <summary>
        /// Returning true for Alt+F4 swallows the key, so that shortcut does not close the form;
        /// every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.F4 | Keys.Alt))
            {
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void gc_itens_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Teclas de atalho
                // F2 saves and closes outside direct sale. Esc cancels. F3 opens the statement. F4
                // closes the account outside bar sale. F1 adds and F10 searches. F5 reprints
                // outside bar sale. P sets editarExtrato. Enter moves focus. F7 and F8 call
                // LancarAdiantamentos with "D" and "A" outside bar sale.
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        if (!this.VendaDireta)
                        {
                            bt_gravar_ItemClick(null, null);
                            // vGravado is only true after bt_gravar_ItemClick got through
                            // afterGravar. If the user refused to reopen, or the save failed, the
                            // form stays open.
                            if (this.vGravado) this.Close();
                        }
                        break;

                    case Keys.Escape:
                        bt_cancelar_ItemClick(null, null);
                        break;

                    case Keys.F3:
                        if (!this.VendaDireta)
                            afterExtrato();
                        break;

                    case Keys.F4:
                        if (!this.VendaBar)
                            afterFechar(false);
                        break;

                    case Keys.F1:
                        bt_adicionar_Click(null, null);
                        break;

                    case Keys.F10:
                        bt_buscar_Click(null, null);
                        break;

                    case Keys.F5:
   						if (!this.VendaBar) 
						 ReimprimirComanda();
                        break;

                    case Keys.P:
                        this.editarExtrato = true;
                        break;

                    case Keys.Enter:
                        // Sends Tab to the active control, so Enter moves focus to the next field.
                        SendKeys.Send("{TAB}");
                        break;

                    case Keys.F7:
                        if(!this.VendaBar)
                        LancarAdiantamentos("D");
                        break;

                    case Keys.F8:
                        if(!this.VendaBar)
                        LancarAdiantamentos("A");
                        break;

                    default:
                        break;
                }
            }
            catch (Exception Er)
            {
                // If vReimprimirComanda is set when an exception arrives, the focused item's
                // CD_ITEMPEDIDO is passed to AtualizaNULLTimpresso before the error is handled.
                if (this.vReimprimirComanda)
                {
                    LanFuncoesPedido.AtualizaNULLTimpresso((this.BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO);
                }
                if ((Er.Message == "A linha não foi encontrada ou foi alterada." || Er.Message.Trim() == "Row not found or changed.") && !vRepetindoTecla)
                {
                    // On a row conflict the same key is dispatched once more from the start.
                    vRepetindoTecla = true;
                    try { gc_itens_KeyDown(sender, e); }
                    finally { vRepetindoTecla = false; }
                }
                else { XtraMessageBox.Show(Er.Message); }
            }
            #endregion
        }

        private void bt_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Parameters are read before the dialog opens. ST_CODBARRA, with null counting as
                // false, decides whether the chosen product's barcode or its ID is written into
                // the code box.
                TB_CFG_PARAMETROS registro = LanParametros.Buscar().FirstOrDefault();
                FProduto_Busca busca = new FProduto_Busca();
                busca.ModoBusca = true;
                if (busca.ShowDialog() == DialogResult.OK)
                {
                    this.txt_CDProduto.Text = registro.ST_CODBARRA.GetValueOrDefault() ? busca.vCdBarra.ToString() : busca.vID.ToString();
                    // The Leave handler is called directly, so the product loads as if the user
                    // had left the box.
                    this.txt_CD_Produto_Leave(null, null);

                    // If loading left the box empty, focus returns to it for a new entry.
                    if (this.txt_CDProduto.Text.Trim() == "") txt_CDProduto.Select();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }

        }

        private void bt_limpar_Click(object sender, EventArgs e)
        {
            this.limparCampos();
        }

        /// <summary>
        /// Saves at most once per form, because vGravado blocks later calls. For an existing order
        /// whose status is "E", the user must agree to reopen it, and answering No returns with
        /// nothing saved. Otherwise afterGravar("O", VendaDireta) runs, vGravado is set and the
        /// form closes.
        /// </summary>
        private void bt_gravar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.vGravado == false)
                {
                    if (this.NR_pedido > 0)
                    {
                        TregistroPedido Pedidos = LanPedido.Buscar(this.NR_pedido.ToString(), "", "A", "").FirstOrDefault();
                        string StatusPedido = Pedidos.ST_STATUS.ToString();
                        if (StatusPedido.ToUpper() == "E")
                            if (XtraMessageBox.Show("Foi solicitado o encerramento da mesa, deseja reabrir?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return;
                    }
                    this.afterGravar("O", this.VendaDireta);
                    this.vGravado = true;
                    this.Close();
                }

            }
            catch (Exception Ex)
            {
                // A row conflict reruns the whole save once. A conflict during that rerun is
                // shown, because vRepetindoGravar is still set.
                if ((Ex.Message == "A linha não foi encontrada ou foi alterada." || Ex.Message.Trim() == "Row not found or changed.") && !vRepetindoGravar)
                {
                    vRepetindoGravar = true;
                    try { bt_gravar_ItemClick(null, null); }
                    finally { vRepetindoGravar = false; }
                }
                else { XtraMessageBox.Show(Ex.Message); }
            }

        }

        /// <summary>
        /// In direct sale with an order number, leaving with items throws a message that the catch
        /// shows, so the form stays open. With no items, afterGravar("F", false) runs before
        /// closing. In any other case the form just closes.
        /// </summary>
        private void bt_cancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (NR_pedido > 0 && BS_Itens.Count > 0 && this.VendaDireta)
                    throw new Exception("Remova todos os itens para sair!");
                if (NR_pedido > 0 && BS_Itens.Count == 0 && this.VendaDireta)
                    afterGravar("F", false);

                this.Close();
            }
            catch (Exception Ex)
            {
                // The thrown "remove all items" message does not match the conflict text, so it is
                // simply shown.
                if ((Ex.Message == "A linha não foi encontrada ou foi alterada." || Ex.Message.Trim() == "Row not found or changed.") && !vRepetindoCancelar)
                {
                    vRepetindoCancelar = true;
                    try { bt_cancelar_ItemClick(null, null); }
                    finally { vRepetindoCancelar = false; }
                }
                else { XtraMessageBox.Show(Ex.Message); }
            }

        }

        /// <summary>
        /// Runs afterExtrato. On the row-conflict message the handler calls itself to run it again,
        /// and other errors are shown.
        /// </summary>
        private void bt_extrato_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                afterExtrato();
            }
            catch (Exception Ex)
            {
                if (Ex.Message == "A linha não foi encontrada ou foi alterada." || Ex.Message == "Row not found or changed.")
                {
                    bt_extrato_ItemClick(null, null);
                }
                else { XtraMessageBox.Show(Ex.Message); }
            }
        }

        /// <summary>
        /// Runs afterFechar(false) and treats the row-conflict message the same way, by calling
        /// itself again.
        /// </summary>
        private void bt_fechar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                afterFechar(false);
            }
            catch (Exception Ex)
            {
                if (Ex.Message == "A linha não foi encontrada ou foi alterada." || Ex.Message.Trim() == "Row not found or changed.")
                {
                    bt_fechar_ItemClick(null, null);
                }
                else { XtraMessageBox.Show(Ex.Message); }
            }
        }

        /// <summary>
        /// Opens the complement picker in add mode ("C", title ACRESCENTAR) for GrupoAtual and the
        /// product typed on screen. Whatever the dialog holds in listaAdicional afterwards is
        /// appended to the form's list, because the dialog result is not checked. A unit price that
        /// is not a number makes Convert.ToDecimal throw, and the error is shown.
        /// </summary>
        private void bt_com_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length > 0)
                {
                    frmComplementos com = new frmComplementos();
                    com.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                    com.vST_Complemento = "A";
                    com.vST_TPComplemento = "C";
                    com.COMSEM = false;
                    com.Produto = new TregistroItem
                    {
                        VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text),
                        DS_PRODUTO = txt_DS_Produto.Text
                    };
                    com.Titulo = "ACRESCENTAR";
                    com.ShowDialog();
                    for (int i = 0; i < com.listaAdicional.Count; i++)
                        listaAdicional.Add(com.listaAdicional[i]);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Same flow as bt_com_Click, but in removal mode ("S", title RETIRAR).
        /// </summary>
        private void bt_sem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length > 0)
                {
                    frmComplementos com = new frmComplementos();
                    com.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                    com.vST_Complemento = "A";
                    com.vST_TPComplemento = "S";
                    com.COMSEM = false;
                    com.Produto = new TregistroItem
                    {
                        VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text),
                        DS_PRODUTO = txt_DS_Produto.Text
                    };
                    com.Titulo = "RETIRAR";
                    com.ShowDialog();
                    for (int i = 0; i < com.listaAdicional.Count; i++)
                        listaAdicional.Add(com.listaAdicional[i]);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// The observation panel opens only once a product description is loaded.
        /// </summary>
        private void bt_obs_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length > 0)
                {
                    panelOBS.Visible = true;
                    this.txt_obsItem.Select();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }

        }

        /// <summary>
        /// Hides the panel and moves on to the quantity, the next entry step.
        /// </summary>
        private void bt_ConfirmaObs_Click(object sender, EventArgs e)
        {
            try
            {
                this.panelOBS.Visible = false;
                this.txt_qtd.Select();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }

        }

        /// <summary>
        /// Closing is refused while a direct-sale order with a number still has items, matching the
        /// check in bt_cancelar_ItemClick. Otherwise the clock timer is stopped.
        /// </summary>
        private void FPedidoGourmetPDV_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BS_Itens.Count > 0 && VendaDireta && NR_pedido > 0)
            {
                e.Cancel = true;
            }
            else
                timerHora.Stop();
        }

        /// <summary>
        /// Each tick reads the server's time and pads every part, so day 5 shows as "05" and second
        /// 3 as "03". Any error is ignored, which leaves the last shown values in place.
        /// </summary>
        private void timerHora_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime hoje = DAL.ObjetoBanco.Data_Servidor();
                lbData.Caption = hoje.Day.ToString().PadLeft(2, '0') + "/" + hoje.Month.ToString().PadLeft(2, '0') + "/" + hoje.Year.ToString().PadLeft(4, '0');
                lbHora.Caption = hoje.Hour.ToString().PadLeft(2, '0') + ":" + hoje.Minute.ToString().PadLeft(2, '0') + ":" + hoje.Second.ToString().PadLeft(2, '0');
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Only the time of day is compared with the server's. Text that does not parse, or a time
        /// such as 10:30 when the server reads 11:00, clears the box and refocuses it. An empty box
        /// is accepted.
        /// </summary>
        private void txtAgenda_Leave(object sender, EventArgs e)
        {
            if (this.txtAgenda.Text.Trim().Length > 0)
                if (!DateTime.TryParse(this.txtAgenda.Text.Trim(), out DateTime hora) || hora.TimeOfDay < ObjetoBanco.Data_Servidor().TimeOfDay)
                {
                    XtraMessageBox.Show("A Hora agendada deve ser maior que a hora atual!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtAgenda.Text = string.Empty;
                    this.txtAgenda.Select();
                }
        }

        /// <summary>
        /// Focus moved by keyboard runs the same logic as a click on the grid.
        /// </summary>
        private void gv_itens_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gc_itens_Click(null, null);
        }

        /// <summary>
        /// When StFracao is false, only numeric characters and backspace are accepted. When it is
        /// true, any key passes.
        /// </summary>
        private void txt_qtd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!StFracao)
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    e.Handled = true;
        }

        private void txt_qtd_Enter(object sender, EventArgs e)
        {
            this.txt_qtd.Focus();
            this.txt_qtd.Select();
        }

        /// <summary>
        /// Both states reload the screen with PreencheTela(false, 0) and clear GrupoComplementos.
        /// Only the text color differs: dark red when checked, black otherwise.
        /// </summary>
        private void cbbtCombo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbbtCombo.Checked)
                {
                    PreencheTela(false, 0);
                    cbbtCombo.ForeColor = Color.FromArgb(185, 40, 43);
                    GrupoComplementos.Items.Clear();
                }
                else
                {
                    PreencheTela(false, 0);
                    cbbtCombo.ForeColor = Color.Black;
                    GrupoComplementos.Items.Clear();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message);
            }

        }

        private void cbGarçom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The attendant label mirrors the chosen waiter's text.
            this.lblAtendente.Text = this.cbGarçom.Text;
        }

        private void txt_conta_Leave(object sender, EventArgs e)
        {
            // Only -32768 to 32767 is accepted; other text leaves the number as it was.
            short conta;
            if (!short.TryParse(this.txt_conta.Text, out conta)) return;
            // Input 12, for example, stores 12 and titles the window "..SENHA.. 12".
            this.NrSenha = conta;
            this.Text = "..SENHA.. " + this.NrSenha.ToString();
        }

        /// <summary>
        /// Edits the quantity of the focused complement. The dialog gets the summed quantity of the
        /// other complements, so quantities 2, 1 and 3 with the 3 focused pass 3. On OK the
        /// complement's value is rescaled, the item's TOTALCOMPLEMENTOS becomes the sum of all
        /// complement values, and the subtotal is recomputed.
        /// </summary>
        private void btEditComp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmEditComplemento Edita = new frmEditComplemento();
            Edita.vRegistro = BS_Complementos.Current as TregistroItemComplemento;
            decimal totalComplemento = 0;
            foreach (var stock in BS_Complementos)
                totalComplemento += (stock as TregistroItemComplemento).QUANTIDADE;
            Edita.totalComplemento = totalComplemento - (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE;
            if (Edita.ShowDialog() == DialogResult.OK)
            {
                // The unit price must be taken before QUANTIDADE is overwritten. For example,
                // VALOR 6 with QUANTIDADE 3 gives 2, so a new quantity of 5 yields VALOR 10.
                decimal ValorUnitComplemento = (BS_Complementos.Current as TregistroItemComplemento).VALOR / (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE;
                (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE = Edita.vRegistro.QUANTIDADE;
                (BS_Complementos.Current as TregistroItemComplemento).VALOR = Edita.vRegistro.QUANTIDADE * ValorUnitComplemento;

                this.gv_complementos.RefreshData();
                decimal TotalComplemento = 0;
                foreach (var stock in BS_Complementos)
                    TotalComplemento += (stock as TregistroItemComplemento).VALOR;
                (BS_Itens.Current as TregistroItem).TOTALCOMPLEMENTOS = TotalComplemento;
                this.gv_itens.RefreshData();
                CalculaSubtotal();
            }
        }

        private void btReimprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the order viewer without blocking this form.
            new frmVisualizaPedido().Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
