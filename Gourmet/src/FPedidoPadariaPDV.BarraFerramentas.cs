/*
 * Handles the toolbar, the grid's keyboard shortcuts and the side buttons of a point-of-sale order
 * form, as a partial class sharing state such as BS_Itens, NR_pedido, VendaDireta and VendaBar
 * with the rest of the form. Keys pressed on the item grid go to the same handlers the buttons
 * use. Save, cancel and the key handler each retry once when the exception message is the "Row not
 * found or changed." text in either language, guarded by three flags. Removing a saved item goes
 * through access, quantity and reason dialogs before the business layer cancels it and the list is
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BLL.Pedido;
using DAL;
using System.Drawing.Printing;
using BLL.Configuracoes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Gourmet
{
    public partial class FPedidoPadariaPDV : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set while gc_itens_KeyDown reruns itself after the concurrency message, so a second
        /// failure shows the message instead of retrying again; the finally block resets it even if
        /// the rerun throws.
        /// </summary>
        private bool vRepetindoTecla;
        /// <summary>
        /// Same single-retry guard for bt_gravar_ItemClick.
        /// </summary>
        private bool vRepetindoGravar;
        /// <summary>
        /// Same single-retry guard for bt_cancelar_ItemClick.
        /// </summary>
        private bool vRepetindoCancelar;

        #region BarraFerramentas
        /// <summary>
        /// Removes the focused item. Items not yet saved (CD_ITEMPEDIDO of 0) are only dropped from
        /// the binding source. Saved items need frmLiberarAcesso to return OK and a reason from
        /// FrmMotivos, and also a quantity from frmQuantidade when QUANTIDADE is above 1.
        /// </summary>
        private void bt_remover_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_Itens.Current != null)
                {
                    if ((BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO == 0) BS_Itens.Remove(BS_Itens.Current);
                    else
                    {
                        if (new frmLiberarAcesso().ShowDialog() == DialogResult.OK)
                        {
                            FrmMotivos frmMotivos = new FrmMotivos();
                            frmQuantidade frm = new frmQuantidade();
                            // With more than one unit, only frm.vQuantidade units are cancelled
                            // through CancelaItemQuantidade. With one unit or less, the whole item
                            // goes through CancelaItem.
                            if ((BS_Itens.Current as TregistroItem).QUANTIDADE > 1)
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    if (frmMotivos.ShowDialog() == DialogResult.OK)
                                    {
                                        (BS_Itens.Current as TregistroItem).DS_CANCELAMENTO = frmMotivos.DS_Motivo;
                                        int St = 0;
                                        // vComandaCancelada is set before the business call, so it
                                        // stays true even if that call throws.
                                        vComandaCancelada = true;
                                        BLL.Pedido.LanItem.CancelaItemQuantidade((BS_Itens.Current as TregistroItem), frm.vQuantidade);
                                        buscaItens();
                                        // When the reload leaves no items, MudaStatusPedido is
                                        // called for the order with "O". St only receives the ref
                                        // output and is not read afterwards.
                                        if (BS_Itens.Count == 0) BLL.Pedido.LanFuncoesPedido.MudaStatusPedido(NR_pedido, "O", ref St);
                                    }
                                }
                            }
                            else
                            {
                                if (frmMotivos.ShowDialog() == DialogResult.OK)
                                {
                                    (BS_Itens.Current as TregistroItem).DS_CANCELAMENTO = frmMotivos.DS_Motivo;
                                    int St = 0;
                                    vComandaCancelada = true;
                                    BLL.Pedido.LanItem.CancelaItem((BS_Itens.Current as TregistroItem));
                                    // The item is taken out of the binding source after
                                    // CancelaItem and before buscaItens reloads the list.
                                    BS_Itens.Remove(BS_Itens.Current);
                                    buscaItens();
                                    if (BS_Itens.Count == 0) BLL.Pedido.LanFuncoesPedido.MudaStatusPedido(NR_pedido, "O", ref St);
                                }
                            }
                        }
                    }
                    // Runs after every branch, including when a dialog was dismissed and nothing
                    // changed.
                    CalculaSubtotal();
                }
            }
            catch (Exception ex)
            {
                // On the concurrency message this handler calls afterGravar("O", false) instead of
                // showing a box, and does not retry the removal.
                if (ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.")
                {
                    afterGravar("O", false);
                }
                else XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Focus returns to the product code box only when no item is current, for example
                // after the last one was removed.
                if (BS_Itens.Current == null)
                {
                    txt_CDProduto.Select();
                }
            }
        }
        /// <summary>
        /// Returning true swallows Alt+F4, so that shortcut cannot close the form. Every other key
        /// goes to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.F4 | Keys.Alt))
            {
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Maps keys on the item grid to form actions. VendaDireta disables F2 and F3, and VendaBar
        /// disables F4, F5, F7 and F8.
        /// </summary>
        private void gc_itens_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        if (!VendaDireta)
                        {
                            bt_gravar_ItemClick(null, null);
                            // vGravado is true only when the save got through, so a failed or
                            // declined save leaves the form open.
                            if (vGravado) this.Close();
                        }
                        break;
                    case Keys.Escape:
                        bt_cancelar_ItemClick(null, null);
                        break;
                    case Keys.F3:
                        if (!VendaDireta) afterExtrato();
                        break;
                    case Keys.F4:
                        if (!VendaBar) afterFechar(false);
                        break;
                    case Keys.F1:
                        bt_adicionar_Click(null, null);
                        break;
                    case Keys.F10:
                        bt_buscar_Click(null, null);
                        break;
                    case Keys.F5:
                        if (!VendaBar) ReimprimirComanda();
                        break;
                    case Keys.P:
                        // P runs no action and only sets editarExtrato.
                        editarExtrato = true;
                        break;
                    case Keys.Return:
                        // Enter is turned into a Tab keystroke so focus moves on to the next
                        // control.
                        SendKeys.Send("{TAB}");
                        break;
                    case Keys.F7:
                        // F7 passes "D" and F8 passes "A" to the same LancarAdiantamentos call.
                        if (!VendaBar) LancarAdiantamentos("D");
                        break;
                    case Keys.F8:
                        if (!VendaBar) LancarAdiantamentos("A");
                        break;
                }
            }
            catch (Exception ex)
            {
                // When vReimprimirComanda is set at the time of the error, the current item's
                // CD_ITEMPEDIDO is passed to AtualizaNULLTimpresso before the message is handled.
                if (vReimprimirComanda)
                {
                    BLL.Pedido.LanFuncoesPedido.AtualizaNULLTimpresso((BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO);
                }
                // On the concurrency message the same key is handled once more from the start.
                if ((ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.") && !vRepetindoTecla)
                {
                    // The flag makes the rerun a single attempt. A second concurrency failure
                    // inside it falls through to the message box.
                    vRepetindoTecla = true;
                    try { gc_itens_KeyDown(sender, e); }
                    finally { vRepetindoTecla = false; }
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens FProduto_Busca in search mode. The chosen product's barcode or ID goes into
        /// txt_CDProduto, depending on ST_CODBARRA of the first parameters row, where a null counts
        /// as false. The code box's leave handler is then run to load the product.
        /// </summary>
        private void bt_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                TB_CFG_PARAMETROS p = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();
                FProduto_Busca prod = new FProduto_Busca();
                prod.ModoBusca = true;
                if (prod.ShowDialog() == DialogResult.OK)
                {
                    txt_CDProduto.Text = p.ST_CODBARRA.GetValueOrDefault() ? prod.vCdBarra.ToString() : prod.vID.ToString();
                    txt_CD_Produto_Leave(null, null);
                    // If the leave handler emptied the code box, focus is put back there for a new
                    // entry.
                    if (txt_CDProduto.Text.Trim() == "") txt_CDProduto.Select();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void bt_limpar_Click(object sender, EventArgs e)
        {
            limparCampos();
        }
        /// <summary>
        /// Saves the order and closes the form, and returns at once once vGravado is set. For an
        /// existing order, it reads the status of the first row returned by LanPedido.Buscar.
        /// Status "E", in any case, prompts whether to reopen, and answering No stops without
        /// saving.
        /// </summary>
        private void bt_gravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (vGravado) return;
                if (NR_pedido > 0)
                {
                    string s = BLL.Pedido.LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").FirstOrDefault().ST_STATUS;
                    if (s.ToUpper() == "E")
                        if (XtraMessageBox.Show("Foi solicitado o encerramento da mesa, deseja reabrir?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }
                // vGravado is set only after afterGravar returns without throwing, so a failed
                // save can be tried again.
                afterGravar("O", VendaDireta);
                vGravado = true;
                this.Close();
            }
            catch (Exception ex)
            {
                // One retry of the whole save, including the status check, on the concurrency
                // message.
                if ((ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.") && !vRepetindoGravar)
                {
                    vRepetindoGravar = true;
                    try { bt_gravar_ItemClick(null, null); }
                    finally { vRepetindoGravar = false; }
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// For a direct sale with an order number, leaving is refused while items remain; the
        /// thrown text ends in the message box. With no items left, afterGravar("F", false) runs
        /// before the form closes.
        /// </summary>
        private void bt_cancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (NR_pedido > 0 && BS_Itens.Count > 0 && VendaDireta) throw new Exception("Remova todos os itens para sair!");
                if (NR_pedido > 0 && BS_Itens.Count == 0 && VendaDireta) afterGravar("F", false);
                this.Close();
            }
            catch (Exception ex)
            {
                if ((ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.") && !vRepetindoCancelar)
                {
                    vRepetindoCancelar = true;
                    try { bt_cancelar_ItemClick(null, null); }
                    finally { vRepetindoCancelar = false; }
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shows the extract. On the concurrency message it calls itself again; here the English
        /// text is compared without Trim.
        /// </summary>
        private void bt_extrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                afterExtrato();
            }
            catch (Exception ex)
            {
                if (ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message == "Row not found or changed.")
                {
                    bt_extrato_ItemClick(null, null);
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs afterFechar(false) and calls itself again on the concurrency message in either
        /// language.
        /// </summary>
        private void bt_fechar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                afterFechar(false);
            }
            catch (Exception ex)
            {
                if (ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.")
                {
                    bt_fechar_ItemClick(null, null);
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens frmComplementos to add extras ("C", titled ACRESCENTAR) for the product in the
        /// entry fields, seeded with its unit price and description. Every entry the dialog returns
        /// is appended to listaAdicional. Nothing happens while no product description is shown.
        /// Price text that cannot be converted throws into the message box.
        /// </summary>
        private void bt_com_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length > 0)
                {
                    frmComplementos frmCom = new frmComplementos();
                    frmCom.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                    frmCom.vST_Complemento = "A";
                    frmCom.vST_TPComplemento = "C";
                    frmCom.COMSEM = false;
                    frmCom.Produto = new TregistroItem { VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text), DS_PRODUTO = txt_DS_Produto.Text };
                    frmCom.Titulo = "ACRESCENTAR";
                    frmCom.ShowDialog();
                    for (int i = 0; i < frmCom.listaAdicional.Count; i++) listaAdicional.Add(frmCom.listaAdicional[i]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as bt_com_Click, but with type "S" and the title RETIRAR, for items to leave out of
        /// the product.
        /// </summary>
        private void bt_sem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length > 0)
                {
                    frmComplementos frmCom = new frmComplementos();
                    frmCom.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                    frmCom.vST_Complemento = "A";
                    frmCom.vST_TPComplemento = "S";
                    frmCom.COMSEM = false;
                    frmCom.Produto = new TregistroItem { VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text), DS_PRODUTO = txt_DS_Produto.Text };
                    frmCom.Titulo = "RETIRAR";
                    frmCom.ShowDialog();
                    for (int i = 0; i < frmCom.listaAdicional.Count; i++) listaAdicional.Add(frmCom.listaAdicional[i]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the observation panel only when a product is loaded, and puts the cursor in its
        /// text box.
        /// </summary>
        private void bt_obs_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length > 0)
                {
                    panelOBS.Visible = true;
                    txt_obsItem.Select();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the observation panel and moves on to the quantity box, the next entry step.
        /// </summary>
        private void bt_ConfirmaObs_Click(object sender, EventArgs e)
        {
            try
            {
                panelOBS.Visible = false;
                txt_qtd.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Blocks closing by any route while a direct sale with an order number still has items.
        /// Otherwise it stops the clock timer.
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
        /// Shows the server's date and time zero-padded. For example, day 5 and month 3 give
        /// "05/03/…", and 9:07:03 gives "09:07:03". Errors are swallowed, so a failed server call
        /// leaves the previous text on screen.
        /// </summary>
        private void timerHora_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime dbData = ObjetoBanco.Data_Servidor();
                lbData.Caption = dbData.Day.ToString().PadLeft(2, '0') + "/" + dbData.Month.ToString().PadLeft(2, '0') + "/" + dbData.Year.ToString().PadLeft(4, '0');
                lbHora.Caption = dbData.Hour.ToString().PadLeft(2, '0') + ":" + dbData.Minute.ToString().PadLeft(2, '0') + ":" + dbData.Second.ToString().PadLeft(2, '0');
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Empty text is accepted. Text that does not parse, or whose time of day is earlier than
        /// the server's current time of day, is cleared and refocused. The date part is ignored, so
        /// only the clock time counts.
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
        private void gv_itens_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gc_itens_Click(null, null);
        }
        /// <summary>
        /// Without StFracao, only digits and backspace (char 8) are accepted. Any other key is
        /// marked handled and dropped, which blocks decimal separators.
        /// </summary>
        private void txt_qtd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!StFracao)
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
        }
        private void txt_qtd_Enter(object sender, EventArgs e)
        {
            txt_qtd.Focus();
            txt_qtd.Select();
        }
        /// <summary>
        /// Both branches reload the screen with PreencheTela(false, 0) and clear GrupoComplementos.
        /// The only difference is the text colour: red when checked and black otherwise.
        /// </summary>
        private void cbbtCombo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cbbtCombo.Checked)
                {
                    PreencheTela(false, 0);
                    this.cbbtCombo.ForeColor = Color.FromArgb(185, 40, 43);
                    this.GrupoComplementos.Items.Clear();
                }
                else
                {
                    PreencheTela(false, 0);
                    this.cbbtCombo.ForeColor = Color.Black;
                    this.GrupoComplementos.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void cbGarçom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblAtendente.Text = cbGarçom.Text;
        }
        /// <summary>
        /// Text that is not a number within the short range is ignored. Otherwise it becomes
        /// NrSenha and is shown in the form title.
        /// </summary>
        private void txt_conta_Leave(object sender, EventArgs e)
        {
            short conta;
            if (!short.TryParse(txt_conta.Text, out conta)) return;
            NrSenha = conta;
            this.Text = "..SENHA.. " + NrSenha.ToString();
        }

        /// <summary>
        /// Edits the quantity of the focused complement. The dialog gets the summed quantities of
        /// the other complements; for example, quantities 2, 1 and 3 with the focused one at 1 give
        /// 5.
        /// </summary>
        private void btEditComp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmEditComplemento frmEditComp = new frmEditComplemento();
            frmEditComp.vRegistro = BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento;
            decimal totalComplemento = 0;
            foreach (var item in BS_Complementos)
                totalComplemento += (item as TregistroItemComplemento).QUANTIDADE;
            frmEditComp.totalComplemento = totalComplemento - (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE;
            if (frmEditComp.ShowDialog() == DialogResult.OK)
            {
                // The unit value is taken before the quantity changes. For example, VALOR 6 with
                // QUANTIDADE 2 gives 3, so a new quantity of 3 sets VALOR to 9.
                decimal valorAdic = (BS_Complementos.Current as TregistroItemComplemento).VALOR / (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE;
                (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE = frmEditComp.vRegistro.QUANTIDADE;
                (BS_Complementos.Current as TregistroItemComplemento).VALOR = frmEditComp.vRegistro.QUANTIDADE * valorAdic;
                gv_complementos.RefreshData();

                // The current item's TOTALCOMPLEMENTOS is rebuilt as the sum of every complement
                // VALOR, and the subtotal is then recalculated.
                decimal TtComplementos = 0;
                foreach (var item in BS_Complementos)
                    TtComplementos += (item as TregistroItemComplemento).VALOR;
                (BS_Itens.Current as TregistroItem).TOTALCOMPLEMENTOS = TtComplementos;

                gv_itens.RefreshData();
                CalculaSubtotal();
            }
        }
        /// <summary>
        /// Opens frmVisualizaPedido without waiting, so the order form stays usable.
        /// </summary>
        private void btReimprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVisualizaPedido frm = new frmVisualizaPedido();
            frm.Show();
        }

        /// <summary>
        /// Disposes the designer's components container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
