/*
 * Handles the toolbar, keyboard and small-field events of the order form FPedidoFood. The main
 * paths are removing or cancelling items, saving and closing, the statement and close-out actions,
 * product search, extra and removed complements, item notes, the clock and scheduled-time checks.
 * The handlers share form state with other parts of the class: the BS_Itens and BS_Complementos
 * binding sources, the VendaDireta and VendaBar mode flags, vGravado, listaAdicional and NrPedido.
 * Several handlers catch a row-conflict error, recognised by its message text in Portuguese or
 * English. The key, save and cancel handlers then rerun themselves once, and the three vRepetindo
 * flags stop a second retry.
 */
using BLL;
using BLL.Configuracoes;
using BLL.Estoque;
using DAL;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only while gc_itens_KeyDown reruns itself after a row-conflict error, so a second
        /// failure shows the message instead of retrying again.
        /// </summary>
        private bool vRepetindoTecla;
        /// <summary>
        /// Set while bt_gravar_ItemClick reruns itself after a row-conflict error; it limits the
        /// save to one extra attempt.
        /// </summary>
        private bool vRepetindoGravar;
        /// <summary>
        /// Set while bt_cancelar_ItemClick reruns itself after a row-conflict error; it limits the
        /// cancel to one extra attempt.
        /// </summary>
        private bool vRepetindoCancelar;

        /// <summary>
        /// Removes the selected item. Items with code 0 are only dropped from the bound list.
        /// Stored items need access release and a reason, then are cancelled through
        /// BLL.Pedido.LanItem. In every completed path the subtotal is recalculated afterwards.
        /// </summary>
        private void bt_remover_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_Itens.Current == null)
                    return;

                // With code 0 no cancellation call is made, so only the in-memory list changes.
                if ((BS_Itens.Current as BLL.Pedido.TregistroItem).CD_ITEMPEDIDO == 0)
                {
                    // The pedirLimpar setting decides whether unstored items also need the
                    // access-release dialog.
                    if (Properties.Settings.Default.pedirLimpar)
                    {
                        if (((Form)new frmLiberarAcesso()).ShowDialog() == DialogResult.OK)
                            BS_Itens.Remove(BS_Itens.Current);
                    }
                    else
                        BS_Itens.Remove(BS_Itens.Current);
                }
                else
                {
                    // Stored items always require access release; declining it leaves the item
                    // untouched but still recalculates the subtotal below.
                    if (((Form)new frmLiberarAcesso()).ShowDialog() == DialogResult.OK)
                    {
                        FrmMotivos FMotivos = new FrmMotivos();
                        frmQuantidade frmQtd = new frmQuantidade();

                        // With a quantity above 1 the user picks how many units to cancel; with 1
                        // or less the whole item is cancelled.
                        if ((BS_Itens.Current as BLL.Pedido.TregistroItem).QUANTIDADE > 1)
                        {
                            // The dialog receives the item's current quantity; the amount chosen
                            // comes back in vQuantidade.
                            frmQtd.vQuantidadeItens = (BS_Itens.Current as BLL.Pedido.TregistroItem).QUANTIDADE;
                            if (frmQtd.ShowDialog() == DialogResult.OK)
                            {
                                if (FMotivos.ShowDialog() == DialogResult.OK)
                                {
                                    (BS_Itens.Current as BLL.Pedido.TregistroItem).DS_CANCELAMENTO = FMotivos.DS_Motivo;
                                    int st = 0;
                                    // The flag is set before the cancel call, so it stays true
                                    // even if that call throws.
                                    vComandaCancelada = true;
                                    BLL.Pedido.LanItem.CancelaItemQuantidade(BS_Itens.Current as BLL.Pedido.TregistroItem, frmQtd.vQuantidade);

                                    // The list is reloaded through buscaItens instead of being
                                    // edited in place after a partial cancellation.
                                    buscaItens();

                                    // When no items remain, the order status is changed to "O"; st
                                    // only receives the result through ref and is not read here.
                                    if (BS_Itens.Count == 0) BLL.Pedido.LanFuncoesPedido.MudaStatusPedido(NrPedido, "O", ref st);
                                }
                            }
                        }
                        else
                        {
                            if (FMotivos.ShowDialog() == DialogResult.OK)
                            {
                                (BS_Itens.Current as BLL.Pedido.TregistroItem).DS_CANCELAMENTO = FMotivos.DS_Motivo;
                                int st = 0;

                                vComandaCancelada = true;

                                BLL.Pedido.LanItem.CancelaItem(BS_Itens.Current as BLL.Pedido.TregistroItem);
                                // The item is removed locally and then the list is reloaded, so
                                // the grid reflects the stored state.
                                BS_Itens.Remove(BS_Itens.Current);
                                buscaItens();

                                if (BS_Itens.Count == 0) BLL.Pedido.LanFuncoesPedido.MudaStatusPedido(NrPedido, "O", ref st);
                            }
                        }
                    }
                }
                CalculaSubtotal();
                // With a card number set, the discount field takes the subtotal text without "R$".
                // For example, "R$ 25,00" becomes " 25,00", keeping the leading space.
                if (NrCartao != 0)
                {
                    txt_Desconto.Text = txt_vl_subtotalGeral.Text.Replace("R$", "");
                }
            }
            catch (Exception ex)
            {
                // The conflict is detected by matching message text, in Portuguese and English, so
                // the check depends on the language the message comes in.
                if (ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.")
                {
                    // On a row conflict, the order is saved with "O" and false instead of showing
                    // the error.
                    afterGravar("O", false);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returning true for Alt+F4 marks the key as handled, so that shortcut cannot close the
        /// form. Every other key goes to the base handling.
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
        /// Maps function keys in the item grid to the toolbar actions. VendaDireta blocks saving
        /// and the statement. VendaBar blocks cancel, close-out, reprint and advances, and makes
        /// Escape save instead.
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
                            // vGravado stays false when the user declines to reopen the table or
                            // the save fails, and the form then stays open.
                            if (vGravado) this.Close();
                        }
                        break;

                    case Keys.Escape:
                        // In bar mode Escape saves the order rather than discarding it, as
                        // bt_cancelar_ItemClick also does.
                        if (!VendaBar)
                            bt_cancelar_ItemClick(null, null);
                        else
                            bt_gravar_ItemClick(null, null);

                        break;

                    case Keys.F3:
                        if (!VendaDireta)
                            afterExtrato();
                        break;

                    case Keys.F4:
                        if (!VendaBar)
                            afterFechar(false);
                        break;

                    case Keys.F1:
                        bt_adicionar_Click(null, null);
                        break;
                            
                    case Keys.F10:
                        bt_buscar_Click(null, null);
                        break;

                    case Keys.F5:
                        if (!VendaBar)
                            ReimprimirComanda();
                        break;

                    // Pressing P only sets editarExtrato; no other action runs.
                    case Keys.P:
                        editarExtrato = true;
                        break;

                    case Keys.Enter:
                        // Enter moves focus to the next control by sending a Tab keystroke.
                        SendKeys.Send("{TAB}");
                        break;

                    case Keys.F7:
                        if (!VendaBar)
                            LancarAdiantamentos("D");
                        break;
                    case Keys.F8:
                        if (!VendaBar)
                            LancarAdiantamentos("A");
                        break;
                }
            }
            catch (Exception ex)
            {
                // If a reprint was in progress when the error happened, the printed mark of the
                // current item is reset through AtualizaNULLTimpresso. This needs a current row in
                // BS_Itens.
                if(vReimprimirComanda)
                {
                    BLL.Pedido.LanFuncoesPedido.AtualizaNULLTimpresso((BS_Itens.Current as BLL.Pedido.TregistroItem).CD_ITEMPEDIDO);
                }

                if ((ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.") && !vRepetindoTecla)
                {
                    // On a concurrency error, the same key handling is run once more with the same
                    // arguments.
                    vRepetindoTecla = true;
                    // The finally clears the flag even if the retry throws, so later key presses
                    // can retry again.
                    try { gc_itens_KeyDown(sender, e); }
                    finally { vRepetindoTecla = false; }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the product search. The chosen product's barcode or ID is written to the code
        /// field, depending on the ST_CODBARRA parameter. The code field's Leave handler then runs
        /// to load the product.
        /// </summary>
        private void bt_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first parameter row is used. With no rows rParametros is null, and
                // reading ST_CODBARRA throws into the message box.
                TB_CFG_PARAMETROS rParametros = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault<TB_CFG_PARAMETROS>();

                FProduto_Busca frm = new FProduto_Busca();
                frm.ModoBusca = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A null ST_CODBARRA counts as false, so the product ID is used.
                    txt_CDProduto.Text = rParametros.ST_CODBARRA.GetValueOrDefault() ? frm.vCdBarra.ToString() : frm.vID.ToString();
                    // Calling the Leave handler directly loads the product as if the user had left
                    // the field.
                    txt_CD_Produto_Leave(null, null);

                    // An empty code field after loading puts focus back there for another entry.
                    if (txt_CDProduto.Text.Trim() == "")
                        txt_CDProduto.Select();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_limpar_Click(object sender, EventArgs e)
        {
            limparCampos();
        }

        private void bt_gravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Once saved, further calls from F2, Escape in bar mode or cancel do nothing.
                if (vGravado) return;

                if (NrPedido > 0)
                {
                    var rPed = BLL.Pedido.LanPedido.Buscar(NrPedido.ToString(), "", "A", "").FirstOrDefault();
                    String StatusPed = rPed.ST_STATUS;
                    // Status "E" means closing was already requested. Answering No aborts the
                    // save, and vGravado stays false.
                    if (StatusPed.ToUpper() == "E")
                        if (XtraMessageBox.Show("Foi solicitado o encerramento da mesa, deseja reabrir?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                }                    

                // Saves with status "O"; VendaDireta is passed through as the second argument.
                afterGravar("O", VendaDireta);
                vGravado = true;
                this.Close();
            }
            catch (Exception ex)
            {
                if ((ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.") && !vRepetindoGravar)
                {
                    vRepetindoGravar = true;
                    try { bt_gravar_ItemClick(null, null); }
                    finally { vRepetindoGravar = false; }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Outside bar mode it closes the form without saving here; in bar mode it delegates to the
        /// save handler.
        /// </summary>
        private void bt_cancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!VendaBar)
                {
                    this.Close();
                }
                else
                    bt_gravar_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                if ((ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.") && !vRepetindoCancelar)
                {
                    vRepetindoCancelar = true;
                    try { bt_cancelar_ItemClick(null, null); }
                    finally { vRepetindoCancelar = false; }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_extrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                afterExtrato();
            }
            catch (Exception ex)
            {
                // On the conflict message the action is run again by calling itself; here the
                // English message is compared without trimming.
                if (ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message == "Row not found or changed.")
                {
                    bt_extrato_ItemClick(null, null);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_fechar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                afterFechar(false);
            }
            catch (Exception ex)
            {
                // On the conflict message the close-out is run again by calling itself.
                if (ex.Message == "A linha não foi encontrada ou foi alterada." || ex.Message.Trim() == "Row not found or changed.")
                {
                    bt_fechar_ItemClick(null, null);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the complements dialog in "C" mode, titled ACRESCENTAR, for the current group and
        /// product. It then appends every entry the dialog collected to the form's listaAdicional.
        /// The dialog result is not checked, so entries are copied however it was closed.
        /// </summary>
        private void bt_com_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a product description there is nothing to attach complements to.
                if (txt_DS_Produto.Text.Trim().Length <= 0) return;

                frmComplementos fComp = new frmComplementos();
                fComp.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                fComp.vST_Complemento = "A";
                fComp.vST_TPComplemento = "C";
                fComp.COMSEM = false;
                // The unit price is parsed from the text box; text that Convert.ToDecimal cannot
                // parse throws into the message box.
                fComp.Produto = new BLL.Pedido.TregistroItem { VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text), DS_PRODUTO = txt_DS_Produto.Text };
                fComp.Titulo = "ACRESCENTAR";
                fComp.ShowDialog();

                // Entries are appended, so complements from earlier dialogs for the same item are
                // kept.
                for (int i = 0; i < fComp.listaAdicional.Count; i++)
                    listaAdicional.Add(fComp.listaAdicional[i]);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the extras button, but in "S" mode with the title RETIRAR. Its entries go
        /// into the same listaAdicional.
        /// </summary>
        private void bt_sem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length <= 0) return;

                frmComplementos fComp = new frmComplementos();
                fComp.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                fComp.vST_Complemento = "A";
                fComp.vST_TPComplemento = "S";
                fComp.COMSEM = false;
                fComp.Produto = new BLL.Pedido.TregistroItem { VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text), DS_PRODUTO = txt_DS_Produto.Text };
                fComp.Titulo = "RETIRAR";
                fComp.ShowDialog();

                for (int i = 0; i < fComp.listaAdicional.Count; i++)
                    listaAdicional.Add(fComp.listaAdicional[i]);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_obs_Click(object sender, EventArgs e)
        {
            try
            {
                // The notes panel only opens once a product is loaded.
                if (txt_DS_Produto.Text.Trim().Length <= 0) return;
                panelOBS.Visible = true;
                txt_obsItem.Select();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_ConfirmaObs_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the notes panel and moves on to the quantity field; when the panel is
                // already hidden it does nothing.
                if (panelOBS.Visible)
                {
                    panelOBS.Visible = false;
                    txt_qtd.Select();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void PedidoGourmet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer prevents further server-time queries while the form closes.
            timerHora.Stop();
        }

        private void timerHora_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick queries the server time rather than the local clock.
                DateTime vdata = ObjetoBanco.Data_Servidor();
                // Fields are padded by hand; day 5 and month 3 give "05/03/" followed by a
                // four-digit year.
                lbData.Caption = vdata.Day.ToString().PadLeft(2, '0') + "/" + vdata.Month.ToString().PadLeft(2, '0') + "/" + vdata.Year.ToString().PadLeft(4, '0');
                // Hour 9, minute 7 and second 3 give "09:07:03".
                lbHora.Caption = vdata.Hour.ToString().PadLeft(2, '0') + ":" + vdata.Minute.ToString().PadLeft(2, '0') + ":" + vdata.Second.ToString().PadLeft(2, '0');
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Validates the scheduled time when its field loses focus; empty text is allowed.
        /// </summary>
        private void txtAgenda_Leave(object sender, EventArgs e)
        {
            if (txtAgenda.Text.Trim().Length > 0)
                if (!DateTime.TryParse(txtAgenda.Text.Trim(), out DateTime hora) || hora.TimeOfDay < ObjetoBanco.Data_Servidor().TimeOfDay)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A Hora agendada deve ser maior que a hora atual!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Invalid or past times are cleared, and focus returns to the field.
                    txtAgenda.Text = string.Empty;
                    txtAgenda.Select();
                }
        }

        private void gv_itens_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A focus change in the grid reuses the grid click handler.
            gc_itens_Click(null, null);
        }

        private void txt_qtd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Without fractional quantities only numeric characters and Backspace are accepted;
            // with StFracao set any key passes.
            if (!StFracao)
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    e.Handled = true;
        }

        private void txt_qtd_Enter(object sender, EventArgs e)
        {
            // When a weight is present, entering the quantity field adds the item at once.
            if (peso > 0)
            {
                bt_adicionar_Click(null, null);
            }
            else
            {
                txt_qtd.Focus();
                txt_qtd.Select();
            }
        }

        /// <summary>
        /// Both branches reload the screen with PreencheTela(false, 0) and clear the complement
        /// groups; only the caption colour differs.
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
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void cbGarçom_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblAtendente.Text = cbGarçom.Text;
        }

        private void txt_conta_Leave(object sender, EventArgs e)
        {
            // Int16 holds up to 32767. Empty, non-numeric or larger text leaves the number as it was.
            short conta;
            if (!short.TryParse(txt_conta.Text, out conta)) return;
            NrSenha = conta;
            // The window title shows the number; for example, 42 gives "..SENHA.. 42".
            this.Text = @"..SENHA.. " + NrSenha.ToString();
        }

        /// <summary>
        /// Edits the quantity of the selected complement and rescales its value. It then recomputes
        /// the current item's complement total and the subtotal.
        /// </summary>
        private void btEditComp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEditComplemento frmEditComplemento = new frmEditComplemento();

            frmEditComplemento.vRegistro = BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento;

            // Sums the quantities of every complement. The editor gets this sum minus the current
            // one, so with quantities 2, 1 and 3 and the current entry at 1, it receives 5.
            decimal totalComplemento = 0;
            foreach (var itemCompl in BS_Complementos)
                totalComplemento += (itemCompl as BLL.Pedido.TregistroItemComplemento).QUANTIDADE;

            frmEditComplemento.totalComplemento = totalComplemento - (BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento).QUANTIDADE;

            if (frmEditComplemento.ShowDialog() == DialogResult.OK)
            {

                // The per-portion value must be taken before the quantity is overwritten. For
                // example, VALOR 6 over QUANTIDADE 2 gives 3, and a new quantity of 3 sets VALOR
                // to 9.
                decimal valorPorcao = (BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento).VALOR / (BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento).QUANTIDADE;
                (BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento).QUANTIDADE = frmEditComplemento.vRegistro.QUANTIDADE;
                (BS_Complementos.Current as BLL.Pedido.TregistroItemComplemento).VALOR = frmEditComplemento.vRegistro.QUANTIDADE * valorPorcao;
                gv_complementos.RefreshData();

                //soma complementos para exibir no griditem
                decimal somaComp = 0;
                // The values of all complements are summed into TOTALCOMPLEMENTOS of the current
                // item, so the item grid shows the new total.
                foreach (var item in BS_Complementos)
                    somaComp += (item as BLL.Pedido.TregistroItemComplemento).VALOR;

                (BS_Itens.Current as BLL.Pedido.TregistroItem).TOTALCOMPLEMENTOS = somaComp;

                gv_itens.RefreshData();

                CalculaSubtotal();
            }
        }

        private void btReimprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVisualizaPedido reimp = new frmVisualizaPedido();
            // Show opens the viewer without blocking, so this form stays usable.
            reimp.Show();
        }

        private void tileGrupos_MouseMove(object sender, MouseEventArgs e)
        {
            // A hand cursor is shown only while the pointer is over a tile item.
            var hi = tileGrupos.CalcHitInfo(e.Location);
            this.Cursor = hi.InItem ? Cursors.Hand : Cursors.Default;
        }

        private void tileItens_MouseMove(object sender, MouseEventArgs e)
        {
            var hi = tileItens.CalcHitInfo(e.Location);
            this.Cursor = hi.InItem ? Cursors.Hand : Cursors.Default;
        }

        private void tileComplementos_MouseMove(object sender, MouseEventArgs e)
        {
            var hi = tileComplementos.CalcHitInfo(e.Location);
            this.Cursor = hi.InItem ? Cursors.Hand : Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container before the base form is disposed; no other
            // resources are freed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
