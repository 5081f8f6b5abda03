/*
 * Adds order items on the FPedidoFood form, looks up a product when its code box loses focus, and
 * sets the waiter selector from the clicked grid row. Adding an item checks the product code, unit
 * price, quantity and required complements. It then builds a TregistroItem from the entry fields
 * and the shared listaComplemento and listaAdicional lists, and appends it to BS_Itens. The
 * cbbtCombo check box chooses between a combo item and a regular item, and a regular item can take
 * its fixed complements from the database. When NrCartao is nonzero, the new running total is
 * checked against vAcrescimo and the item is removed again if it exceeds that credit. After a
 * successful add, the shared lists and fields are reset so the next item starts empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using BLL;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using Utils;
using System.IO.Ports;
using System.Net.Sockets;

namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every failure, whether a validation or the credit check, is raised as an Exception and
        /// shown by the catch below, so nothing after the throwing line runs for that click.
        /// </summary>
        private void bt_adicionar_Click(object sender, EventArgs e)
        {
            try
            {
                #region Mesa
                // A checked cbbtCombo builds a combo item marked ST_P_C "C". Otherwise the item is
                // marked "P" and may pick up fixed complements from the database.
                if (cbbtCombo.Checked == true)
                {
                    #region validacao
                    if (this.txt_CDProduto.Text.Trim().Length == 0)
                    {
                        // Focus is moved to the offending field before throwing, so the user lands
                        // there after closing the message.
                        this.txt_CDProduto.Select();
                        throw new Exception("Informe um produto para adicionar!");
                    }
                    // A blank price is read as "0,00" so it fails this check instead of failing to
                    // parse. The comma literal matches a culture where comma is the decimal
                    // separator.
                    if (Convert.ToDecimal(this.txt_vl_unitario.Text.Trim() == "" ? "0,00" : this.txt_vl_unitario.Text.Trim()) <= 0)
                    {
                        this.txt_vl_unitario.Select();
                        throw new Exception("Informe um valor unitário maior que zero!");
                    }

                    if (txt_qtd.Text.Trim().Length == 0)
                        txt_qtd.Text = "1";

                    // In this branch cbbtCombo is always checked, so a combo needs at least one
                    // chosen complement.
                    if (cbbtCombo.Checked == true && listaComplemento.Count == 0)
                        throw new Exception("Obrigatório adicionar itens do combo!");

                    // If complement choices are listed for the product, at least one of them must
                    // have been picked.
                    if (GrupoComplementos.Items.Count > 0)
                    {
                        if (listaComplemento.Count == 0)
                            throw new Exception("Obrigatório adicionar itens do Acompanhamento!");
                    }
                    #endregion

                    // When no description has been loaded, no item is built, but the schedule
                    // field is still cleared and focus returns to the code box.
                    if (this.txt_DS_Produto.Text.Trim() != "")
                    {
                        BLL.Pedido.TregistroItem item = new BLL.Pedido.TregistroItem();
                        // The product code comes from vCodigoUSado, not from the text in
                        // txt_CDProduto.
                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = this.txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(this.txt_qtd.Text.Trim() == "" ? "0" : this.txt_qtd.Text.Trim());
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        // Dots become commas, so under a comma-decimal culture both 12.50 and
                        // 12,50 parse as twelve and a half.
                        item.VL_UNITARIO = Convert.ToDecimal(this.txt_vl_unitario.Text.Trim().Replace('.', ','));
                        // Complement values are multiplied by the item quantity: complements worth
                        // 2,00 and 3,00 with quantity 2 give 10,00.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);
                        item.OBS = this.txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        item.ST_P_C = "C";
                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);
                        if (txtAgenda.Text.Trim().Length > 0)
                            item.ST_AGENDA = true;

                        if (txtAgenda.Text.Trim().Length > 0)
                        {
                            DateTime dataservidor = ObjetoBanco.Data_Servidor();
                            // Only the time of day typed by the user is kept and is placed on the
                            // server's current date. Typing 14:30 gives today's server date at
                            // 14:30:00.
                            DateTime dataUsuario = Convert.ToDateTime(txtAgenda.Text);
                            DateTime data = new DateTime(dataservidor.Year, dataservidor.Month, dataservidor.Day, dataUsuario.Hour, dataUsuario.Minute, dataUsuario.Second);
                            item.HORAPRINT = data;
                        }
                        else 
                        {
                            item.HORAPRINT = ObjetoBanco.Data_Servidor();
                        }
                        item.ST_DELIVERY = VendaDelivery;

                        // Each complement is copied with its quantity and value scaled by the item
                        // quantity. A complement of quantity 1 and value 2,00 on an item of
                        // quantity 3 is stored as quantity 3 and value 6,00. listaComplemento
                        // itself keeps the per-unit figures.
                        for (int c = 0; c < listaComplemento.Count; c++)
                            item.COMPLEMENTOS.Add(new BLL.Pedido.TregistroItemComplemento()
                            {
                                CD_PRODUTO_PEDIDO = listaComplemento[c].CD_PRODUTO_PEDIDO,
                                CD_PRODUTO = listaComplemento[c].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[c].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[c].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[c].ST_AP_AC,
                                VALOR = listaComplemento[c].VALOR * item.QUANTIDADE
                            });

                        for (int i = 0; i < listaAdicional.Count; i++)
                            item.Adicionais.Add(new BLL.Pedido.TregistroAdicionais
                            {
                                CD_ADICIONAL = listaAdicional[i].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[i].DS_ADICIONAL
                            });

                        // The item is added before the credit check so that its VL_SUBTOTAL is
                        // part of the total being compared.
                        BS_Itens.Add(item);

                        // With a card number set, the rounded sum of every item's subtotal must
                        // not exceed vAcrescimo. With credit 50, existing items at 40 and a new
                        // item at 15, the total is 55, so the new item is removed.
                        if (NrCartao != 0)
                        {
                            decimal vTotal = 0;
                            for (int i = 0; i < BS_Itens.Count; i++)
                                vTotal += (BS_Itens[i] as BLL.Pedido.TregistroItem).VL_SUBTOTAL;
                            if (Biblioteca.Arredondar(vTotal) > vAcrescimo)
                            {
                                // bt_remover_Click removes the focused row, so the last row, which
                                // is the item just added, is focused first.
                                gv_itens.FocusedRowHandle = BS_Itens.Count - 1;
                                bt_remover_Click(null, null);
                                throw new Exception("Crédito insuficiente!");
                            }
                        }

                        // The product fields, the complement and additional lists, and the
                        // observation are cleared, and CalculaSubtotal then refreshes the totals
                        // with the new item included.
                        vPediuExtrato = false;
                        BuscarDadosProduto(0);
                        GrupoComplementos.Items.Clear();
                        listaComplemento.Clear();
                        listaAdicional.Clear();
                        CalculaSubtotal();

                        // The change display is reset and hidden, since it no longer matches the
                        // new subtotal.
                        txt_troco.Text = "R$ 0,00";
                        txt_troco.Visible = false;
                        lb_troco.Visible = false;

                        this.txt_obsItem.Text = "";
                        this.bt_ConfirmaObs_Click(null, null);
                    }
                    // These two steps run whether or not an item was built.
                    txtAgenda.Text = string.Empty;
                    txt_CDProduto.Select();
                }
                #endregion
                #region Pedido
                else
                {
                    #region Validacao
                    if (this.txt_CDProduto.Text.Trim().Length == 0)
                    {
                        this.txt_CDProduto.Select();
                        throw new Exception("Informe um produto para adicionar!");
                    }
                    if (Convert.ToDecimal(this.txt_vl_unitario.Text.Trim() == "" ? "0,00" : this.txt_vl_unitario.Text.Trim()) <= 0)
                    {
                        this.txt_vl_unitario.Select();
                        throw new Exception("Informe um valor unitário maior que zero!");
                    }

                    if (txt_qtd.Text.Trim().Length == 0)
                        txt_qtd.Text = "1";

                    // Repeats the combo rule from the other branch. Inside this else branch
                    // cbbtCombo is unchecked.
                    if (cbbtCombo.Checked == true && listaComplemento.Count == 0)
                        throw new Exception("Obrigatório adicionar itens do combo!");

                    if (GrupoComplementos.Items.Count > 0)
                    {
                        if (listaComplemento.Count == 0)
                            throw new Exception("Obrigatório adicionar itens do Acompanhamento!");
                    }
                    #endregion

                    if (this.txt_DS_Produto.Text.Trim() != "")
                    {
                        BLL.Pedido.TregistroItem item = new BLL.Pedido.TregistroItem();
                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = this.txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(this.txt_qtd.Text.Trim() == "" ? "0" : this.txt_qtd.Text.Trim());
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        item.VL_UNITARIO = Convert.ToDecimal(this.txt_vl_unitario.Text.Trim().Replace('.', ','));

                        item.OBS = this.txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        item.ST_P_C = "P";
                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);

                        if (txtAgenda.Text.Trim().Length > 0)
                            item.ST_AGENDA = true;
                        if (txtAgenda.Text.Trim().Length > 0)
                        {
                            DateTime dataservidor = DAL.ObjetoBanco.Data_Servidor();
                            DateTime dataUsuario = Convert.ToDateTime(txtAgenda.Text);
                            DateTime data = new DateTime(dataservidor.Year, dataservidor.Month, dataservidor.Day, dataUsuario.Hour, dataUsuario.Minute, dataUsuario.Second);
                            item.HORAPRINT = data;
                        }
                        else
                        {
                            item.HORAPRINT = DAL.ObjetoBanco.Data_Servidor();
                        }
                        item.ST_DELIVERY = VendaDelivery;

                        // Loads the product's fixed complements by joining the fixed-complement
                        // table to the product table. Each complement is priced with the first
                        // active price row, and a missing price, quantity or group becomes zero.
                        var db = ObjetoBanco.DataContext;
                        var tabCompFix = db.TB_EST_PRODUTO_COMP_FIXO.Join(db.TB_EST_PRODUTO, a => a.CD_PRODUTOFIXO, b => b.CD_PRODUTO, (a, b) => new { a, b })
                            .Where(h => h.a.CD_PRODUTO == item.CD_PRODUTO)
                            .Select(p => new BLL.Pedido.TregistroItemComplemento
                            {
                                CD_PRODUTO_PEDIDO = item.CD_PRODUTO,
                                CD_PRODUTO = p.a.CD_PRODUTOFIXO,
                                DS_PRODUTO = p.b.DS_PRODUTO,
                                CD_GRUPO = p.b.CD_GRUPOITEM ?? 0,
                                QUANTIDADE = p.a.QUANTIDADE ?? new Decimal(0),
                                VALOR = db.TB_EST_PRECOITEM.Where(x => x.ST_ATIVO == "A" && x.CD_PRODUTO == (int?)p.a.CD_PRODUTOFIXO).Select(x => x.VL_PRECO).FirstOrDefault() ?? new Decimal(0),
                                ST_AP_AC = ""
                            })
                            .ToList();

                        // Fixed complements are used only when the user chose no complements. Any
                        // choice the user made replaces them completely.
                        if (listaComplemento.Count == 0)
                            foreach (var a in tabCompFix)
                                listaComplemento.Add(a);

                        // Same per-quantity scaling as in the combo branch, but the complement
                        // group CD_GRUPO is copied as well.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);
                        for (int c = 0; c < listaComplemento.Count; c++)
                            item.COMPLEMENTOS.Add(new BLL.Pedido.TregistroItemComplemento()
                            {
                                CD_PRODUTO_PEDIDO = listaComplemento[c].CD_PRODUTO_PEDIDO,
                                CD_GRUPO = listaComplemento[c].CD_GRUPO,
                                CD_PRODUTO = listaComplemento[c].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[c].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[c].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[c].ST_AP_AC,
                                VALOR = listaComplemento[c].VALOR * item.QUANTIDADE
                            });

                        for (int i = 0; i < listaAdicional.Count; i++)
                            item.Adicionais.Add(new BLL.Pedido.TregistroAdicionais
                            {
                                CD_ADICIONAL = listaAdicional[i].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[i].DS_ADICIONAL
                            });

                        BS_Itens.Add(item);
                        if (NrCartao != 0)
                        {
                            decimal vTotal = 0;
                            for (int i = 0; i < BS_Itens.Count; i++)
                                vTotal += (BS_Itens[i] as BLL.Pedido.TregistroItem).VL_SUBTOTAL;
                            if (Biblioteca.Arredondar(vTotal) > vAcrescimo)
                            {
                                gv_itens.FocusedRowHandle = BS_Itens.Count - 1;
                                bt_remover_Click(null, null);
                                // Fixed complements were added only to an empty list, so removing
                                // them returns listaComplemento to its state before the click. The
                                // catch does not clear the list, so this step matters.
                                foreach (var a in tabCompFix)
                                    listaComplemento.Remove(a);
                                throw new Exception("Crédito insuficiente!");
                            }
                        }
                        vPediuExtrato = false;
                        BuscarDadosProduto(0);
                        GrupoComplementos.Items.Clear();
                        listaComplemento.Clear();
                        listaAdicional.Clear();
                        CalculaSubtotal();

                        txt_troco.Text = "R$ 0,00";
                        txt_troco.Visible = false;
                        lb_troco.Visible = false;

                        this.txt_obsItem.Text = "";
                        this.bt_ConfirmaObs_Click(null, null);
                    }
                    txtAgenda.Text = string.Empty;
                    txt_CDProduto.Select(); 
                }

                // After a successful add in either branch, the grand subtotal text without the
                // "R$" prefix is copied into txt_Desconto. This step is skipped when an exception
                // was thrown.
                if (NrCartao != 0)
                {
                    txt_Desconto.Text = txt_vl_subtotalGeral.Text.Replace("R$", ""); 
                }
                #endregion
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // bt_ConfirmaObs_Click runs after every outcome, including validation failures and
                // the credit rejection.
                bt_ConfirmaObs_Click(null, null);
            }
        }
        #region codigo do produto
        private void txt_CD_Produto_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank code does nothing. Text that is not numeric makes Convert.ToInt64 throw,
                // and that message is shown by the else branch below.
                if (this.txt_CDProduto.Text.Trim() != "")
                    BuscarDadosProduto(Convert.ToInt64(this.txt_CDProduto.Text.Trim()));
            }
            catch (Exception ex)
            {
                // Only this exact error message is reported as a scale communication failure, with
                // focus returned to the code box. Any other message is shown unchanged.
                if (ex.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n")
                {
                    this.txt_CDProduto.Focus();
                    XtraMessageBox.Show("Falha ao comunicar com a balança!");
                }
                else
                    XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void gc_itens_Click(object sender, EventArgs e)
        {
            // A click with no current row, for example on an empty grid, leaves the waiter
            // selection unchanged.
            if (BS_Itens.Current == null)
                return;
            // Selecting the item's CD_USUARIO shows the waiter recorded on that item, and the next
            // item added will use that waiter too.
            cbGarçom.SelectedValue = (BS_Itens.Current as BLL.Pedido.TregistroItem).CD_USUARIO;
        }
    }
}
