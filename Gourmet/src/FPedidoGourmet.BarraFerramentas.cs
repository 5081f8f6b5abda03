/*
 * Handles the order form's toolbar, keyboard and item-grid events: removing or cancelling items,
 * saving, cancelling, printing the statement, closing the table, picking complements and notes,
 * and running the clock. Most handlers act on the current row of BS_Itens and pass the work on to
 * helpers of the same partial form, such as afterGravar, afterExtrato, afterFechar, buscaItens and
 * CalculaSubtotal. Several handlers catch the "row not found or changed" message, in Portuguese or
 * English, and run their action again. Save and key handling use a flag so that this rerun happens
 * at most once. The cancel, statement and close handlers call themselves again each time the
 * message comes back. vGravado is shared form state that stops a second save once one has
 * completed.
 */
using BLL.Pedido;
using BLL.Configuracoes;
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using Utils;
using Printer;
using FastReport;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True while gc_itens_KeyDown is rerunning a key after a row conflict, so a second
        /// conflict during that rerun shows the message instead of recursing again.
        /// </summary>
        private bool vRepetindoTecla = false;
        /// <summary>
        /// Same guard as vRepetindoTecla, for the rerun of bt_gravar_ItemClick after a row
        /// conflict.
        /// </summary>
        private bool vRepetindoGravar = false;
        /// <summary>
        /// Keeps the waiter combo in step with the selected item by copying that item's CD_USUARIO
        /// into it; gv_itens_FocusedRowChanged also calls this.
        /// </summary>
        private void gc_itens_Click(object sender, EventArgs e)
        {
            if (BS_Itens.Current == null)
                return;

            cbGarçom.SelectedValue = ((BS_Itens.Current as TregistroItem).CD_USUARIO);
        }
        /// <summary>
        /// Items whose CD_ITEMPEDIDO is 0 are only removed from BS_Itens, with an access prompt
        /// only when pedirLimpar is on. Any other item needs access release and a reason, plus a
        /// quantity when there is more than one, and is cancelled through LanItem.
        /// </summary>
        private void bt_remover_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_Itens.Current == null)
                    return;

                if ((BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO == 0)
                {
                    if (Gourmet.Properties.Settings.Default.pedirLimpar)
                    {
                        var frmLiberarAcesso = new frmLiberarAcesso();
                        if (frmLiberarAcesso.ShowDialog() == DialogResult.OK)
                        {
                            BS_Itens.Remove(BS_Itens.Current);                            
                        }
                    }
                    else
                        BS_Itens.Remove(BS_Itens.Current);
                }
                else
                {
                    // An item with a non-zero code always needs access release, whatever
                    // pedirLimpar says.
                    var frmLiberarAcesso = new frmLiberarAcesso();
                    if (frmLiberarAcesso.ShowDialog() == DialogResult.OK)
                    {
                        FrmMotivos vFrmMotivos = new FrmMotivos();
                        frmQuantidade vfrmQuantidade = new frmQuantidade();
                        // With more than one unit the user picks how many to cancel; for example,
                        // quantity 3 with 1 chosen passes 1 to CancelaItemQuantidade, and
                        // buscaItens then reloads the list.
                        if ((BS_Itens.Current as TregistroItem).QUANTIDADE > 1)
                        {
                            vfrmQuantidade.vQuantidadeItens = (BS_Itens.Current as TregistroItem).QUANTIDADE;
                            if (vfrmQuantidade.ShowDialog() == DialogResult.OK)
                            {
                                if (vFrmMotivos.ShowDialog() == DialogResult.OK)
                                {
                                    (BS_Itens.Current as TregistroItem).DS_CANCELAMENTO = vFrmMotivos.DS_Motivo;

                                    // Passed by ref only because MudaStatusPedido takes it that
                                    // way; its value afterwards is not read here.
                                    Int32 vChamarGarcom = 0;

                                    vComandaCancelada = true;
                                    LanItem.CancelaItemQuantidade(BS_Itens.Current as TregistroItem, vfrmQuantidade.vQuantidade);
                                    buscaItens();
                                    // Once the last item has been cancelled, the order's status is
                                    // set to "O".
                                    if (BS_Itens.Count == 0)
                                        LanFuncoesPedido.MudaStatusPedido(NrPedido, "O", ref vChamarGarcom);
                                }
                            }
                        }
                        else
                        {
                            if (vFrmMotivos.ShowDialog() == DialogResult.OK)
                            {
                                (BS_Itens.Current as TregistroItem).DS_CANCELAMENTO = vFrmMotivos.DS_Motivo;

                                Int32 vChamarGarcom = 0;

                                vComandaCancelada = true;
                                LanItem.CancelaItem(BS_Itens.Current as TregistroItem);
                                // The cancelled row is taken out of the list before buscaItens
                                // reloads it.
                                BS_Itens.Remove(BS_Itens.Current);
                                buscaItens();
                                if (BS_Itens.Count == 0)
                                    LanFuncoesPedido.MudaStatusPedido(NrPedido, "O", ref vChamarGarcom);
                            }
                        }
                    }
                }
                // Runs on every path that returns normally, including when a dialog was declined,
                // so the subtotal always matches the list.
                CalculaSubtotal();
                if (NrCartao != 0)
                {
                    // When NrCartao is non-zero, the discount field takes the subtotal text with
                    // "R$" stripped; "R$ 12,50" becomes " 12,50", leading space kept.
                    txt_Desconto.Text = txt_vl_subtotalGeral.Text.Replace("R$", "");
                }
            }
            catch (Exception f1)
            {
                // On a row conflict the order is saved with status "O" instead of the error being
                // shown.
                if (f1.Message == "A linha não foi encontrada ou foi alterada." || f1.Message.Trim() == "Row not found or changed.")
                {
                    afterGravar("O", false);
                }
                else
                    XtraMessageBox.Show(f1.Message);
            }
        }        
        /// <summary>
        /// Alt+F4 is reported as handled, so that shortcut cannot close the form; every other key
        /// goes through the normal processing.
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
                switch (e.KeyCode)
                {
                    // F2 saves and closes only outside direct sale; vGravado is only true once
                    // afterGravar has finished.
                    case Keys.F2: if (VendaDireta == false) { bt_gravar_ItemClick(null, null); if (vGravado) this.Close(); } break;
                    // In bar mode Escape saves instead of cancelling.
                    case Keys.Escape:                        
                        if (VendaBar == false) bt_cancelar_ItemClick(null, null);
                        else bt_gravar_ItemClick(null, null);
                        break;
                    case Keys.F3: if (VendaDireta == false) afterExtrato(); break;
                    case Keys.F4: if (VendaBar == false) afterFechar(false); break;
                    case Keys.F1: bt_adicionar_Click(null, null); break;
                    case Keys.F10:bt_buscar_Click(null, null); break;
                    case Keys.F5: if (VendaBar == false) ReimprimirComanda(); break;
                    // P only sets editarExtrato, which the statement code reads later.
                    case Keys.P: editarExtrato = true; break;
                    // Enter is turned into Tab so focus moves to the next field.
                    case Keys.Enter: SendKeys.Send("{TAB}"); break;
                    // F7 and F8 run the same advance routine, with "D" and "A".
                    case Keys.F7: if (VendaBar == false) LancarAdiantamentos("D"); break;
                    case Keys.F8: if (VendaBar == false) LancarAdiantamentos("A"); break;
                }                
            }
            catch (Exception f1)
            {
                // If a reprint was in progress, the current item's print mark is reset before the
                // error is handled.
                if (vReimprimirComanda) { LanFuncoesPedido.AtualizaNULLTimpresso((BS_Itens.Current as TregistroItem).CD_ITEMPEDIDO); }
                if (f1.Message == "A linha não foi encontrada ou foi alterada." || f1.Message.Trim() == "Row not found or changed.")
                {
                    // On a row conflict the same key is handled once more with the same arguments.
                    if (!vRepetindoTecla)
                    {
                        vRepetindoTecla = true;
                        // The finally block clears the flag even if the rerun throws, so the next
                        // key press can retry again.
                        try { gc_itens_KeyDown(sender, e); }
                        finally { vRepetindoTecla = false; }
                    }
                    else
                        XtraMessageBox.Show(f1.Message);
                }
                else
                    XtraMessageBox.Show(f1.Message);
            }  
        }
        /// <summary>
        /// Opens product search and puts the barcode or the ID into txt_CDProduto, depending on
        /// ST_CODBARRA, then runs the leave handler so the product loads as if typed.
        /// </summary>
        private void bt_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                var ParametrosERP = BLL.Configuracoes.LanParametros.Buscar().FirstOrDefault();

                FProduto_Busca frmTela = new FProduto_Busca();
                frmTela.ModoBusca = true;
                if (frmTela.ShowDialog() == DialogResult.OK)
                {
                    txt_CDProduto.Text = ParametrosERP.ST_CODBARRA == true ? frmTela.vCdBarra.ToString() : frmTela.vID.ToString();
                    txt_CD_Produto_Leave(null, null);
                    // If the leave handler left the code empty, focus goes back to the code field.
                    if (txt_CDProduto.Text.Trim() == "")
                        txt_CDProduto.Select();
                }
            }
            catch (Exception f1)
            {
                XtraMessageBox.Show(f1.Message);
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
                // After one successful save, further calls (F2, Escape, cancel) do nothing.
                if (vGravado)
                    return;
                // For an existing order the stored status is read again; "E" means closing was
                // requested, and answering No stops the save.
                if (NrPedido > 0)
                {
                    //Verificar se a mesa foi fechada durante o pedido //somente Atendente
                    var vStatusPedido = LanPedido.Buscar(NrPedido.ToString(), "", "A", "").FirstOrDefault().ST_STATUS;
                    if (vStatusPedido.ToUpper() == "E")
                        if (XtraMessageBox.Show("Foi solicitado o encerramento da mesa, deseja reabrir?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                }

                // vGravado is set only after afterGravar returns, so a failed save can still be
                // retried.
                afterGravar("O", VendaDireta);
                vGravado = true;
                this.Close();
            }
            catch (Exception f1)
            {
                if (f1.Message == "A linha não foi encontrada ou foi alterada." || f1.Message.Trim() == "Row not found or changed.")
                {
                    if (!vRepetindoGravar)
                    {
                        vRepetindoGravar = true;
                        try { bt_gravar_ItemClick(null, null); }
                        finally { vRepetindoGravar = false; }
                    }
                    else
                        XtraMessageBox.Show(f1.Message);
                }
                else
                    XtraMessageBox.Show(f1.Message);
            }
        }
        /// <summary>
        /// Outside bar mode the form closes, after saving first when it is a direct sale with an
        /// existing order and items; in bar mode cancel saves instead of closing.
        /// </summary>
        private void bt_cancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (VendaBar == false)
                {
                    if (NrPedido > 0 && BS_Itens.Count > 0 && VendaDireta)
                        bt_gravar_ItemClick(null, null);

                    this.Close();
                }
				else bt_gravar_ItemClick(null, null);					
				
            }
            catch (Exception f1)
            {
                if (f1.Message == "A linha não foi encontrada ou foi alterada." || f1.Message.Trim() == "Row not found or changed.")
                {
                    // Reruns itself on each row conflict.
                    bt_cancelar_ItemClick(null, null);
                }
                else
                    XtraMessageBox.Show(f1.Message);
            }
        }
        private void bt_extrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                afterExtrato();
            }
            catch (Exception f1)
            {
                // Unlike the other handlers, the English message is compared here without Trim.
                if (f1.Message == "A linha não foi encontrada ou foi alterada." || f1.Message == "Row not found or changed.") //Internacioanl
                {
                    bt_extrato_ItemClick(null, null);
                }
                else
                    XtraMessageBox.Show(f1.Message);
            }
        }
        private void bt_fechar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                afterFechar(false);
            }
            catch (Exception f1)
            {
                if (f1.Message == "A linha não foi encontrada ou foi alterada." || f1.Message.Trim() == "Row not found or changed.") //Internacioanl
                {
                    bt_fechar_ItemClick(null, null);
                }
                else
                    XtraMessageBox.Show(f1.Message);
            }
        }

        /// <summary>
        /// Opens the complement picker to add ("C", "ACRESCENTAR") for GrupoAtual, priced from
        /// txt_vl_unitario; text that is not a number there throws and the message is shown.
        /// </summary>
        private void bt_com_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length <= 0)
                    return;

                frmComplementos frmComplementos = new frmComplementos();
                frmComplementos.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                frmComplementos.vST_Complemento = "A";
                frmComplementos.vST_TPComplemento = "C";
                frmComplementos.COMSEM = false;
                frmComplementos.Produto = new TregistroItem();
                frmComplementos.Produto.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text);
                frmComplementos.Produto.DS_PRODUTO = txt_DS_Produto.Text;
                frmComplementos.Titulo = "ACRESCENTAR";
                frmComplementos.ShowDialog();

                // The chosen entries are appended to listaAdicional rather than replacing it, so
                // repeated use adds more.
                for (int i = 0; i < frmComplementos.listaAdicional.Count; i++)
                    listaAdicional.Add(frmComplementos.listaAdicional[i]);

            }
            catch (Exception f1)
            {
                XtraMessageBox.Show(f1.Message);
            }
        }
        /// <summary>
        /// Same as bt_com_Click, but with type "S" and the title "RETIRAR", for removals.
        /// </summary>
        private void bt_sem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_DS_Produto.Text.Trim().Length <= 0)
                    return;

                frmComplementos frmComplementos = new frmComplementos();
                frmComplementos.vCD_Grupo = Convert.ToInt32(GrupoAtual);
                frmComplementos.vST_Complemento = "A";
                frmComplementos.vST_TPComplemento = "S";
                frmComplementos.COMSEM = false;
                frmComplementos.Produto = new TregistroItem();
                frmComplementos.Produto.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text);
                frmComplementos.Produto.DS_PRODUTO = txt_DS_Produto.Text;
                frmComplementos.Titulo = "RETIRAR";
                frmComplementos.ShowDialog();

                for (int i = 0; i < frmComplementos.listaAdicional.Count; i++)
                    listaAdicional.Add(frmComplementos.listaAdicional[i]);
            }
            catch (Exception f1)
            {
                XtraMessageBox.Show(f1.Message);
            }
        }
        private void bt_obs_Click(object sender, EventArgs e)
        {
            try
            {
                // The notes panel opens only when a product is loaded.
                if (txt_DS_Produto.Text.Trim().Length <= 0)
                    return;
                panelOBS.Visible = true;
                txt_obsItem.Select();
            }
            catch (Exception f1)
            {
                XtraMessageBox.Show(f1.Message);
            }
        }
        private void bt_ConfirmaObs_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the notes panel and hands focus to the quantity field.
                if (panelOBS.Visible)
                {
                    panelOBS.Visible = false;
                    txt_qtd.Select();
                }
            }
            catch (Exception f1)
            {
                XtraMessageBox.Show(f1.Message);
            }
        }

        private void PedidoGourmet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the clock so ticks no longer hit the database once the form is closing.
            timerHora.Stop();
        }
        private void timerHora_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick asks the server for its time; day 5 becomes "05" and minute 7 becomes
                // "07". Any error is ignored, so the labels keep their last text.
                DateTime Agora = ObjetoBanco.Data_Servidor();
                lbData.Caption = Agora.Day.ToString().PadLeft(2, '0') + "/" + Agora.Month.ToString().PadLeft(2, '0') + "/" + Agora.Year.ToString().PadLeft(4, '0');
                lbHora.Caption = Agora.Hour.ToString().PadLeft(2, '0') + ":" + Agora.Minute.ToString().PadLeft(2, '0') + ":" + Agora.Second.ToString().PadLeft(2, '0');
            }
            catch(Exception) { }          
        }
        private void txtAgenda_Leave(object sender, EventArgs e)
        {
            // An empty field is allowed. Otherwise the text must parse, and only its time of day
            // is compared with the server's, so the date part is ignored and an equal time passes.
            if (txtAgenda.Text.Trim().Length > 0)
                if (!DateTime.TryParse(txtAgenda.Text.Trim(), out DateTime hora) || hora.TimeOfDay < ObjetoBanco.Data_Servidor().TimeOfDay)
                {
                    XtraMessageBox.Show("A Hora agendada deve ser maior que a hora atual!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtAgenda.Text = string.Empty;
                    txtAgenda.Select();
                }
        }
        private void gv_itens_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gc_itens_Click(null, null);
        }
        /// <summary>
        /// Without fractions only digits and Backspace get through; char.IsNumber also accepts
        /// non-ASCII numerals. With StFracao true every key gets through.
        /// </summary>
        private void txt_qtd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (StFracao == false)
                if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                    e.Handled = true;
        }
        private void txt_qtd_Enter(object sender, EventArgs e)
        {
            // When peso is positive, entering the quantity field adds the item straight away.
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
        private void cbbtCombo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both branches reload the screen and clear GrupoComplementos; only the colour
                // differs, red when checked and black otherwise.
                if (cbbtCombo.Checked)
                {
                    PreencheTela(false, 0);
                    cbbtCombo.ForeColor = Color.FromArgb(185, 40, 43);
                    GrupoComplementos.Items.Clear();
                }
                else
                {
                    PreencheTela(false, 0);
                    cbbtCombo.ForeColor = System.Drawing.Color.Black;
                    GrupoComplementos.Items.Clear();
                }
            }
            catch (Exception f1)
            {
                XtraMessageBox.Show(f1.Message);
            }
        }

        private void cbGarçom_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblAtendente.Text = cbGarçom.Text;
        }

        private void txt_conta_Leave(object sender, EventArgs e)
        {
            // Only -32768 to 32767 is accepted, and the number is shown in the window
            // title.
            Int16 vSenha;
            // Empty or non-numeric text leaves NrSenha and the title as they were.
            if (!Int16.TryParse(txt_conta.Text, out vSenha))
                return;
            NrSenha = vSenha;
            Text = "..SENHA.. " + NrSenha.ToString();
        }

        /// <summary>
        /// Edits the quantity of the selected complement. totalComplemento gets the sum of the
        /// other complements' quantities; for example, quantities 2, 1 and 3 with the 1 selected
        /// give 5.
        /// </summary>
        private void btEditComp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmEditComplemento f = new frmEditComplemento();
            f.vRegistro = BS_Complementos.Current as TregistroItemComplemento;

            decimal totalComp = 0;
            foreach (var item in BS_Complementos)
                totalComp += (item as TregistroItemComplemento).QUANTIDADE;

            f.totalComplemento = totalComp - (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE;

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The unit value is worked out before the quantity is overwritten; VALOR 6 with
                // QUANTIDADE 2 gives 3, and a new quantity of 3 makes VALOR 9.
                decimal valorUnitComp = (BS_Complementos.Current as TregistroItemComplemento).VALOR / (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE;

                (BS_Complementos.Current as TregistroItemComplemento).QUANTIDADE = f.vRegistro.QUANTIDADE;
                (BS_Complementos.Current as TregistroItemComplemento).VALOR = f.vRegistro.QUANTIDADE * valorUnitComp;
                gv_complementos.RefreshData();

                // The complement total is summed again and stored on the current item so that
                // CalculaSubtotal picks it up.
                decimal valorTotalComp = 0.0M;
                foreach (var item in BS_Complementos)
                    valorTotalComp += (item as TregistroItemComplemento).VALOR;

                (BS_Itens.Current as TregistroItem).TOTALCOMPLEMENTOS = valorTotalComp;
                gv_itens.RefreshData();
                CalculaSubtotal();
            }
        }

        private void btReimprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened without ShowDialog, so the order form stays usable.
            frmVisualizaPedido frmReimprimir = new frmVisualizaPedido();
            frmReimprimir.Show();
        }

        private void tileGrupos_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor only while the pointer is over a tile; the two handlers below do
            // the same for their own tile controls.
            var hitInfo = this.tileGrupos.CalcHitInfo(e.Location);
            if (hitInfo.InItem)
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.Default;
        }

        private void tileItens_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = this.tileItens.CalcHitInfo(e.Location);
            if (hitInfo.InItem)
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.Default;
        }

        private void tileComplementos_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = this.tileComplementos.CalcHitInfo(e.Location);
            if (hitInfo.InItem)
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-generated cleanup of components, followed by the base dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
