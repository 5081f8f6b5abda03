/*
 * Adds an item to the gourmet order, and looks up a product when the code box loses focus. The add
 * handler checks the product code, unit price and quantity fields. It then builds a
 * BLL.Pedido.TregistroItem from the form fields, the shared listaComplemento and listaAdicional
 * lists and the server clock, and appends it to BS_Itens. Combo items take their complements only
 * from listaComplemento, while ordinary items fall back to the product's fixed complements read
 * from the database. When a card number is set, the whole order total is checked against
 * vAcrescimo and the new item is removed again if it goes over. Every exit of the add handler,
 * including errors, ends in bt_ConfirmaObs_Click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using System.Collections.Generic;

namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {

        #region Eventos

        /// <summary>
        /// Each validation failure, failed conversion or credit rejection is thrown and caught
        /// below as a message box. Throwing is how this handler aborts an add, so the steps after
        /// the throw, such as clearing the lists and calling afterGravar, are then skipped.
        /// </summary>
        private void bt_adicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo check box picks the branch. Both branches validate the same fields but
                // differ in the ST_P_C flag, in how TOTALCOMPLEMENTOS is computed and in where the
                // complements come from.
                if (cbbtCombo.Checked)
                {
                    #region Produtos Combo


                    if (txt_CDProduto.Text.Trim().Length == 0)
                    {
                        txt_CDProduto.Select();
                        throw new Exception("Informe um produto para adicionar!");
                    }
                    // An empty price box is read as zero, so it fails this check instead of the
                    // conversion. Non-numeric text makes Convert.ToDecimal throw, which also ends
                    // in the message box.
                    if (Convert.ToDecimal(txt_vl_unitario.Text.Trim() == "" ? "0,00" : txt_vl_unitario.Text.Trim()) <= 0)
                    {
                        txt_vl_unitario.Select();
                        throw new Exception("Informe um valor unitário maior que zero!");
                    }
                    // A blank quantity becomes 1 before the item is built.
                    if (txt_qtd.Text.Trim().Length == 0)
                        txt_qtd.Text = "1";

                    if (cbbtCombo.Checked && listaComplemento.Count == 0)
                        throw new Exception("Obrigatório adicionar itens do combo!");

                    #region Complemento
                    // When the complement group offers choices, at least one must already be in
                    // listaComplemento before the item can be added.
                    if (GrupoComplementos.Items.Count > 0)
                    {
                        if (listaComplemento.Count == 0)
                            throw new Exception("Obrigatório adicionar itens do Acompanhamento!");
                    }
                    #endregion

                    // Without a description the product lookup has not filled the form, so no item
                    // is built. The agenda box is still cleared and afterGravar still runs.
                    if (txt_DS_Produto.Text.Trim() != "")//se produo ja retornou
                    {
                        #region ProdutoCombo
                        BLL.Pedido.TregistroItem item = new BLL.Pedido.TregistroItem();
                        // The code is taken from vCodigoUSado rather than from txt_CDProduto.
                        item.CD_PRODUTO      = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO      = txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE      = Convert.ToDecimal(txt_qtd.Text.Trim() == "" ? "0" : txt_qtd.Text.Trim());
                        item.VL_DESCONTO     = 0;
                        item.VL_ACRESCIMO    = 0;
                        // Dots are turned into commas before parsing, so the text is read with a
                        // comma as the decimal separator; for example 12.50 becomes 12,50.
                        item.VL_UNITARIO     = Convert.ToDecimal(txt_vl_unitario.Text.Trim().Replace('.', ','));

                        // Each chosen complement's value counts once per unit ordered. Two combos
                        // with complements worth 3,00 and 2,00 give 10,00.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);

                        item.OBS = txt_obsItem.Text.Trim();
                        item.ST_ATIVO        = "A";
                        item.ST_PAGO = false;
                        item.ST_P_C = "C";
                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);

                        if (txtAgenda.Text.Trim().Length > 0)
                            item.ST_AGENDA = true;

                        // With a scheduled time, HORAPRINT keeps the server's current day and
                        // takes only the hour, minute and second from the agenda box, so typing
                        // 18:30 yields today at 18:30:00 by the server clock. Without one, the
                        // current server time is used.
                        if (txtAgenda.Text.Trim().Length > 0)
                        {
                            DateTime data = DAL.ObjetoBanco.Data_Servidor();
                            DateTime dAgendamento = Convert.ToDateTime(txtAgenda.Text);
                            DateTime horaagendada = new DateTime(data.Year, data.Month, data.Day, dAgendamento.Hour, dAgendamento.Minute, dAgendamento.Second);

                            item.HORAPRINT = horaagendada;
                        }
                        else
                        {
                            item.HORAPRINT = DAL.ObjetoBanco.Data_Servidor();
                        }

                        item.ST_DELIVERY = VendaDelivery;
                        #endregion

                        #region Complemento
                        // Complements are copied into the item with quantity and value scaled by
                        // the item quantity. A complement of quantity 1 and value 3,00 on an item
                        // of quantity 2 is stored as 2 and 6,00.
                        for (int i = 0; i < listaComplemento.Count; i++)
                            (item.COMPLEMENTOS).Add(new BLL.Pedido.TregistroItemComplemento()
                            {
                                //CD_PRODUTO_PEDIDO _VAI PEGAR O CODIGO DO PRODUTO DO COMBO Ex: coca cola zero 2 litros
                                CD_PRODUTO_PEDIDO = listaComplemento[i].CD_PRODUTO_PEDIDO,
                                // codigo da bedida Coca Cola Zero 2 litros
                                CD_PRODUTO = listaComplemento[i].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[i].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[i].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = "",
                                VALOR = listaComplemento[i].VALOR * item.QUANTIDADE
                            });
                        #endregion

                        #region Adicionais
                        for (int i = 0; i < listaAdicional.Count; i++)
                            (item.Adicionais).Add(new BLL.Pedido.TregistroAdicionais()
                            {
                                CD_ADICIONAL = listaAdicional[i].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[i].DS_ADICIONAL
                            });
                        #endregion


                        // The item joins the grid's data source before the credit check. That way
                        // the total below includes it, and the removal handler finds it as the
                        // last row.
                        BS_Itens.Add(item);

                        #region Card Pre Pago
                        // With a card in use, the VL_SUBTOTAL of every row in BS_Itens is summed,
                        // rounded by Utils.Biblioteca.Arredondar and compared with vAcrescimo. A
                        // rounded total above vAcrescimo removes the new item and aborts the add.
                        if (NrCartao != 0)
                        {
                            decimal totalHoje = 0;

                            for (int i = 0; i < BS_Itens.Count; i++)
                                totalHoje += (BS_Itens[i] as BLL.Pedido.TregistroItem).VL_SUBTOTAL;


                            if (Utils.Biblioteca.Arredondar(totalHoje) > vAcrescimo)
                            {
                                // Focusing the final row points bt_remover_Click at the combo just
                                // appended. This branch leaves listaComplemento unchanged, so the
                                // list is not touched before the throw.
                                gv_itens.FocusedRowHandle = BS_Itens.Count - 1;
                                bt_remover_Click(null, null);
                                throw new Exception("Crédito insuficiente!");
                            }
                        }
                        #endregion
                        // From here on the add has succeeded. vPediuExtrato is reset, the product
                        // lookup runs with code 0, and the shared complement and additional lists
                        // are emptied so their entries do not carry into the next item.
                        vPediuExtrato = false;

                        BuscarDadosProduto(0);

                        GrupoComplementos.Items.Clear();
                        listaComplemento.Clear();
                        listaAdicional.Clear();


                        // The subtotal is recomputed, and the change field is reset to R$ 0,00 and
                        // hidden along with its label.
                        CalculaSubtotal();
                        txt_troco.Text = "R$ 0,00";
                        lb_troco.Visible = false;
                        txt_troco.Visible = false;
                        txt_obsItem.Text = "";

                        bt_ConfirmaObs_Click(null, null);

                    }
                    txtAgenda.Text = string.Empty;
                    txt_CDProduto.Select();

                    #endregion
                    // Runs after every path that did not throw, including the one where no item
                    // was built.
                    afterGravar("O", VendaDireta);

                }
                else
                {
                    #region Produtos Normais
                    if (txt_CDProduto.Text.Trim().Length == 0)
                    {
                        txt_CDProduto.Select();
                        throw new Exception("Informe um produto para adicionar!");
                    }
                    if (Convert.ToDecimal(txt_vl_unitario.Text.Trim() == "" ? "0,00" : txt_vl_unitario.Text.Trim()) <= 0)
                    {
                        txt_vl_unitario.Select();
                        throw new Exception("Informe um valor unitário maior que zero!");
                    }
                    if (txt_qtd.Text.Trim().Length == 0)
                        txt_qtd.Text = "1";

                    if (cbbtCombo.Checked && listaComplemento.Count == 0)
                        throw new Exception("Obrigatório adicionar itens do combo!");

                    #region Complemento
                    if (GrupoComplementos.Items.Count > 0)
                    {
                        if (listaComplemento.Count == 0)
                            throw new Exception("Obrigatório adicionar itens do Acompanhamento!");
                    }
                    #endregion

                    if (txt_DS_Produto.Text.Trim() != "")//se produo ja retornou
                    {
                        #region Produto Pai
                        BLL.Pedido.TregistroItem item = new BLL.Pedido.TregistroItem();
                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(txt_qtd.Text.Trim() == "" ? "0" : txt_qtd.Text.Trim());
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        item.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text.Trim().Replace('.', ','));
                        item.OBS = txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        item.ST_P_C = "P";
                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);
                        if (txtAgenda.Text.Trim().Length > 0)
                            item.ST_AGENDA = true;

                        if (txtAgenda.Text.Trim().Length > 0)
                        {

                            DateTime data = DAL.ObjetoBanco.Data_Servidor();
                            DateTime dAgendamento = Convert.ToDateTime(txtAgenda.Text);
                            DateTime horaagendada = new DateTime(data.Year, data.Month, data.Day, dAgendamento.Hour, dAgendamento.Minute, dAgendamento.Second);

                            item.HORAPRINT = horaagendada;
                        }
                        else
                        {
                            item.HORAPRINT = DAL.ObjetoBanco.Data_Servidor();
                        }

                        item.ST_DELIVERY = VendaDelivery;
                        #endregion

                        #region Complemento
                        DAL.DALDataContext db = DAL.ObjetoBanco.DataContext;

                        // Fixed complements of the product come from TB_EST_PRODUTO_COMP_FIXO
                        // joined to TB_EST_PRODUTO for their descriptions, and a null group or
                        // quantity becomes 0. Each price is the first active TB_EST_PRECOITEM row
                        // for that complement product, or 0 when it has none.
                        List<BLL.Pedido.TregistroItemComplemento> Complemento =
                           (from a in db.TB_EST_PRODUTO_COMP_FIXO
                            join b in db.TB_EST_PRODUTO on a.CD_PRODUTOFIXO equals b.CD_PRODUTO
                            where a.CD_PRODUTO == item.CD_PRODUTO
                            select new BLL.Pedido.TregistroItemComplemento
                            {
                                // Each fixed complement records the parent product's code, which
                                // ties it to the item that pulled it in.
                                CD_PRODUTO_PEDIDO = item.CD_PRODUTO,
                                CD_PRODUTO = a.CD_PRODUTOFIXO,
                                DS_PRODUTO = b.DS_PRODUTO,
                                CD_GRUPO = b.CD_GRUPOITEM ?? 0,
                                QUANTIDADE = a.QUANTIDADE ?? 0,
                                ST_AP_AC = "",
                                VALOR = (from x in db.TB_EST_PRECOITEM
                                         where x.ST_ATIVO == "A"
                                         && x.CD_PRODUTO == (int?)a.CD_PRODUTOFIXO
                                         select x.VL_PRECO).FirstOrDefault() ?? 0
                            }).ToList();

                        // Fixed complements are used only when nothing was picked; any manual
                        // selection replaces them entirely.
                        if (listaComplemento.Count == 0)
                            foreach (BLL.Pedido.TregistroItemComplemento cm in Complemento)
                                listaComplemento.Add(cm);

                        // Sums the complement values as listed, so complements at 3,00 and 2,00
                        // give 5,00 whatever the item quantity.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR);

                        // The copies keep each complement's group and ST_AP_AC, with quantity and
                        // value scaled by the item quantity as in the combo branch.
                        for (int i = 0; i < listaComplemento.Count; i++)
                            (item.COMPLEMENTOS).Add(new BLL.Pedido.TregistroItemComplemento()
                            {
                                CD_PRODUTO_PEDIDO=listaComplemento[i].CD_PRODUTO_PEDIDO,
                                CD_GRUPO  =listaComplemento[i].CD_GRUPO,
                                CD_PRODUTO = listaComplemento[i].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[i].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[i].QUANTIDADE* item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[i].ST_AP_AC,
                                VALOR = listaComplemento[i].VALOR* item.QUANTIDADE
                            });
                        #endregion

                        #region Adicionais
                        for (int i = 0; i < listaAdicional.Count; i++)
                            (item.Adicionais).Add(new BLL.Pedido.TregistroAdicionais()
                            {
                                CD_ADICIONAL = listaAdicional[i].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[i].DS_ADICIONAL
                            });
                        #endregion


                        // Added before the credit check for the same reason as in the combo
                        // branch.
                        BS_Itens.Add(item);

                        #region Card Pre Pago
                        if (NrCartao != 0)
                        {
                            decimal totalHoje;
                            totalHoje = 0;

                            for (int i = 0; i < BS_Itens.Count; i++)
                                totalHoje += (BS_Itens[i] as BLL.Pedido.TregistroItem).VL_SUBTOTAL;


                            if (Utils.Biblioteca.Arredondar(totalHoje) > vAcrescimo)
                            {
                                // The last row is focused so the remove handler deletes the item
                                // that exceeded the credit. Its fixed side items leave the
                                // complement list before the exception.
                                gv_itens.FocusedRowHandle = BS_Itens.Count - 1;
                                bt_remover_Click(null, null);
                                foreach (var cm in Complemento)
                                    listaComplemento.Remove(cm);
                                throw new Exception("Crédito insuficiente!");
                            }
                        }
                        #endregion
                        vPediuExtrato = false;

                        BuscarDadosProduto(0);

                        GrupoComplementos.Items.Clear();
                        // Clearing here also drops any fixed complements copied in above, so a
                        // product added without a selection leaves nothing behind for the next
                        // one.
                        listaComplemento.Clear();
                        listaAdicional.Clear();


                        CalculaSubtotal();
                        txt_troco.Text = "R$ 0,00";
                        lb_troco.Visible = false;
                        txt_troco.Visible = false;
                        txt_obsItem.Text = "";

                        bt_ConfirmaObs_Click(null, null);

                    }

                    // The agenda box is cleared and focus returns to the code box whether or not
                    // an item was built.
                    txtAgenda.Text = string.Empty;
                    txt_CDProduto.Select();
                    #endregion
                    afterGravar("O", VendaDireta);
                }

                // For card sales, the discount box is set from the grand subtotal text with the R$
                // prefix stripped. This runs only when nothing above threw.
                if (NrCartao != 0)
                {
                    txt_Desconto.Text = txt_vl_subtotalGeral.Text.Replace("R$", "");
                }
            }
            catch (Exception ex)
            {
                // Validation and credit messages reach the user here. By this point the throw has
                // already skipped the rest of the add.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on error. On success it follows the call already made inside
                // the branch.
                bt_ConfirmaObs_Click(null, null);
            }
        }

        /// <summary>
        /// On leaving the product code box, a non-blank code is parsed as a 64-bit integer and
        /// passed to BuscarDadosProduto. Non-numeric text throws and is reported in the catch
        /// below.
        /// </summary>
        private void txt_CD_Produto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_CDProduto.Text.Trim() != "")
                    BuscarDadosProduto(Convert.ToInt64(txt_CDProduto.Text.Trim()));
            }
            catch (Exception ex)
            {
                // Only this exact message, including its trailing CRLF, is treated as a failure to
                // reach the scale: focus goes back to the code box and a short notice replaces the
                // raw text. Any other error is shown unchanged.
                if (ex.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n")
                {
                    txt_CDProduto.Focus();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Falha ao comunicar com a balança!");
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
