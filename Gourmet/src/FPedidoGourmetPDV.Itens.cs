/*
 * Adds order items to the form's item list and keeps the waiter selection in step with the item
 * grid. The add button validates the product code, unit price and quantity, then builds a
 * TregistroItem from the form fields. It copies in the complements and additions gathered in
 * listaComplemento and listaAdicional, scaled by quantity, and appends the item to BS_Itens. It
 * then clears those shared lists and the entry fields for the next item. Combo items require
 * chosen complements, while plain items fall back to the product's fixed complements read from the
 * database when none were chosen.
 */
using BLL.Pedido;
using DAL;
using DevExpress.XtraEditors;
using System;
using System.Linq;

namespace Gourmet
{
    public partial class FPedidoGourmetPDV : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Validation failures are raised as exceptions, so the catch at the end shows their
        /// message and nothing is added. Both branches check the same fields in the same order
        /// before building the item.
        /// </summary>
        private void bt_adicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Combo branch: the item is marked "C", and its complements come only from the
                // user's selection, with no fixed complements looked up.
                if (cbbtCombo.Checked == true)
                {
                    if (txt_CDProduto.Text.Trim().Length == 0)
                    {
                        // Focus moves to the field before the throw, so after the message box
                        // closes the cursor is on the field to correct.
                        txt_CDProduto.Select(); throw new System.Exception("Informe um produto para adicionar!");
                    }

                    // An empty price is read as "0,00" so it fails the greater-than-zero check
                    // instead of a conversion. Non-numeric text makes Convert.ToDecimal throw, and
                    // the same catch shows that message.
                    if (Convert.ToDecimal(txt_vl_unitario.Text.Trim() == "" ? "0,00" : txt_vl_unitario.Text.Trim()) <= 0)
                    {
                        txt_vl_unitario.Select(); throw new System.Exception("Informe um valor unitário maior que zero!");
                    }

                    // Quantity defaults to 1 here, so the quantity conversion below never receives
                    // an empty string on this path.
                    if (txt_qtd.Text.Trim().Length == 0) txt_qtd.Text = "1";

                    if (cbbtCombo.Checked == true && listaComplemento.Count == 0) throw new System.Exception("Obrigatório adicionar itens do combo!");

                    // When complement groups are listed for the product, at least one complement
                    // must have been chosen.
                    if (GrupoComplementos.Items.Count > 0)
                    {
                        if (listaComplemento.Count == 0) throw new System.Exception("Obrigatório adicionar itens do Acompanhamento!");
                    }
                    // With no description, nothing is added and no message appears, but the
                    // schedule field is still cleared and focus returns below.
                    if (txt_DS_Produto.Text.Trim() != "")
                    {
                        TregistroItem item = new TregistroItem();
                        // The product code comes from vCodigoUSado, not from the code box text.
                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(txt_qtd.Text.Trim() == "" ? "0" : txt_qtd.Text.Trim());
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        // A dot is replaced by a comma, so "12.50" is read as "12,50", matching
                        // the comma-decimal form of the "0,00" default above.
                        item.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text.Trim().Replace('.', ','));
                        // Complement values are per unit of the item, so each is multiplied by the
                        // item quantity. For example, quantity 2 with complements of 3,50 and 1,00
                        // gives 9,00.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);
                        item.OBS = txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        item.ST_P_C = "C";



                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);

                        // A non-empty schedule field marks the item as scheduled. Otherwise
                        // ST_AGENDA keeps the value the new object starts with.
                        if (txtAgenda.Text.Trim().Length > 0) item.ST_AGENDA = true;

                        if (txtAgenda.Text.Trim().Length > 0)
                        {
                            // Only the time of day comes from the schedule field, and the date
                            // comes from the server clock. A server time of 14:03 with a schedule
                            // of 19:30 gives the server's current date at 19:30:00. Text that is
                            // not a valid time makes Convert.ToDateTime throw.
                            DateTime dataAgora = ObjetoBanco.Data_Servidor();
                            DateTime horaAgendada = Convert.ToDateTime(txtAgenda.Text);
                            var dataAtual = new DateTime(dataAgora.Year, dataAgora.Month, dataAgora.Day, horaAgendada.Hour, horaAgendada.Minute, horaAgendada.Second);

                            item.HORAPRINT = dataAtual;
                        }
                        else
                        {
                            // Unscheduled items take the current server time.
                            item.HORAPRINT = ObjetoBanco.Data_Servidor();
                        }

                        item.ST_DELIVERY = St_Delivery;

                        // Each copied complement has its quantity and value multiplied by the item
                        // quantity. With item quantity 3, a complement of quantity 1 and value
                        // 2,00 is stored as quantity 3 and value 6,00.
                        for (int c = 0; c < listaComplemento.Count; c++)
                        {
                            item.COMPLEMENTOS.Add(new TregistroItemComplemento
                            {
                                CD_PRODUTO_PEDIDO = listaComplemento[c].CD_PRODUTO_PEDIDO,
                                CD_PRODUTO = listaComplemento[c].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[c].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[c].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[c].ST_AP_AC,
                                VALOR = listaComplemento[c].VALOR * item.QUANTIDADE
                            });
                        }

                        for (int c = 0; c < listaAdicional.Count; c++)
                        {
                            item.Adicionais.Add(new TregistroAdicionais
                            {
                                CD_ADICIONAL = listaAdicional[c].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[c].DS_ADICIONAL
                            });
                        }


                        // Adding to the binding source puts the item in the grid. CalculaSubtotal
                        // runs afterwards, so the subtotal includes the new item.
                        BS_Itens.Add(item);

                        vPediuExtrato = false;

                        // The item holds new objects built from the list entries, so clearing the
                        // shared lists here does not change it. The lists are emptied so the next
                        // item starts with no complements or additions.
                        BuscarDadosProduto(0);
                        GrupoComplementos.Items.Clear();
                        listaComplemento.Clear();
                        listaAdicional.Clear();
                        CalculaSubtotal();
                        // The change field is reset and hidden after every addition.
                        txt_troco.Text = "R$ 0,00";
                        txt_troco.Visible = false;
                        lb_troco.Visible = false;
                        txt_obsItem.Text = "";
                    }
                    // This runs even when no item was added, leaving the form ready for the next
                    // entry.
                    txtAgenda.Text = String.Empty;
                    txt_CDProduto.Select();
                }
                else
                {
                    if (txt_CDProduto.Text.Trim().Length == 0)
                    {
                        txt_CDProduto.Select(); throw new System.Exception("Informe um produto para adicionar!");
                    }

                    if (Convert.ToDecimal(txt_vl_unitario.Text.Trim() == "" ? "0,00" : txt_vl_unitario.Text.Trim()) <= 0)
                    {
                        txt_vl_unitario.Select(); throw new System.Exception("Informe um valor unitário maior que zero!");
                    }

                    if (txt_qtd.Text.Trim().Length == 0) txt_qtd.Text = "1";

                    if (cbbtCombo.Checked == true && listaComplemento.Count == 0) throw new System.Exception("Obrigatório adicionar itens do combo!");

                    if (GrupoComplementos.Items.Count > 0)
                    {
                        if (listaComplemento.Count == 0) throw new System.Exception("Obrigatório adicionar itens do Acompanhamento!");
                    }
                    if (txt_DS_Produto.Text.Trim() != "")
                    {
                        TregistroItem item = new TregistroItem();
                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(txt_qtd.Text.Trim() == "" ? "0" : txt_qtd.Text.Trim());
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        item.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text.Trim().Replace('.', ','));
                        item.OBS = txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        // "P" marks a plain item, as opposed to "C" for a combo.
                        item.ST_P_C = "P";

                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);

                        if (txtAgenda.Text.Trim().Length > 0) item.ST_AGENDA = true;

                        if (txtAgenda.Text.Trim().Length > 0)
                        {
                            DateTime dataAgora = ObjetoBanco.Data_Servidor();
                            DateTime horaAgendada = Convert.ToDateTime(txtAgenda.Text);
                            var dataAtual = new DateTime(dataAgora.Year, dataAgora.Month, dataAgora.Day, horaAgendada.Hour, horaAgendada.Minute, horaAgendada.Second);

                            item.HORAPRINT = dataAtual;
                        }
                        else
                        {
                            item.HORAPRINT = ObjetoBanco.Data_Servidor();
                        }

                        item.ST_DELIVERY = St_Delivery;

                        // Reads the product's fixed complements by joining rows of
                        // TB_EST_PRODUTO_COMP_FIXO for this product to TB_EST_PRODUTO for
                        // description and group. Each price is the first active TB_EST_PRECOITEM
                        // price of the fixed product, or 0 when there is none. A null quantity or
                        // group becomes 0. The query runs when ToList is called.
                        var db = ObjetoBanco.DataContext;
                        var listaComplementos = from a in db.TB_EST_PRODUTO_COMP_FIXO
                                                join b in db.TB_EST_PRODUTO on a.CD_PRODUTOFIXO equals b.CD_PRODUTO
                                                where a.CD_PRODUTO == item.CD_PRODUTO
                                                select new TregistroItemComplemento
                                                {
                                                    // CD_PRODUTO_PEDIDO ties each fixed complement back
                                                    // to the ordered product.
                                                    CD_PRODUTO_PEDIDO = item.CD_PRODUTO,
                                                    CD_PRODUTO = a.CD_PRODUTOFIXO,
                                                    DS_PRODUTO = b.DS_PRODUTO,
                                                    CD_GRUPO = b.CD_GRUPOITEM ?? 0,
                                                    QUANTIDADE = a.QUANTIDADE ?? 0,
                                                    ST_AP_AC = "",
                                                    VALOR = (db.TB_EST_PRECOITEM.Where(x => x.ST_ATIVO == "A" && x.CD_PRODUTO == a.CD_PRODUTOFIXO).Select(x => x.VL_PRECO).FirstOrDefault()
                                                    ?? 0)
                                                };
                        var listaConvertida = listaComplementos.ToList();

                        // Fixed complements are used only when the user picked none. If even one
                        // complement was picked, the whole fixed set is ignored.
                        if (listaComplemento.Count == 0)
                        {
                            foreach (var itemProdutoFixo in listaConvertida)
                            {
                                listaComplemento.Add(itemProdutoFixo);
                            }

                        }
                        // This is computed after the fallback, so fixed complements count toward
                        // the total.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);



                        // Uses the same quantity scaling as the combo branch, and also carries
                        // over the group code.
                        for (int c = 0; c < listaComplemento.Count; c++)
                        {
                            item.COMPLEMENTOS.Add(new TregistroItemComplemento
                            {
                                CD_PRODUTO_PEDIDO = listaComplemento[c].CD_PRODUTO_PEDIDO,
                                CD_GRUPO = listaComplemento[c].CD_GRUPO,
                                CD_PRODUTO = listaComplemento[c].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[c].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[c].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[c].ST_AP_AC,
                                VALOR = listaComplemento[c].VALOR * item.QUANTIDADE
                            });
                        }

                        for (int c = 0; c < listaAdicional.Count; c++)
                        {
                            item.Adicionais.Add(new TregistroAdicionais
                            {
                                CD_ADICIONAL = listaAdicional[c].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[c].DS_ADICIONAL
                            });
                        }


                        BS_Itens.Add(item);

                        vPediuExtrato = false;

                        BuscarDadosProduto(0);
                        GrupoComplementos.Items.Clear();
                        listaComplemento.Clear();
                        listaAdicional.Clear();
                        CalculaSubtotal();
                        txt_troco.Text = "R$ 0,00";
                        txt_troco.Visible = false;
                        lb_troco.Visible = false;
                        txt_obsItem.Text = "";
                    }
                    txtAgenda.Text = String.Empty;
                    txt_CDProduto.Select();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the code box loses focus, and empty text skips the lookup. Text that is not a
        /// whole number makes Convert.ToInt64 throw, and its message is shown.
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
                // Only this exact message is treated as a scale communication failure. In that
                // case focus returns to the code box and a fixed message replaces the raw one. Any
                // other text goes to the generic message box.
                if (ex.Message == "Communication error 2: O sistema não pode encontrar o arquivo especificado.\r\n")
                {
                    txt_CDProduto.Focus();
                    XtraMessageBox.Show("Falha ao comunicar com a balança!");
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the waiter combo to the current item's CD_USUARIO. Because the add button reads
        /// cbGarçom, later items get that waiter unless the user changes it.
        /// </summary>
        private void gc_itens_Click(object sender, EventArgs e)
        {
            // When there is no current row, as with an empty grid, the combo is left unchanged.
            if (BS_Itens.Current == null) return;
            cbGarçom.SelectedValue = (BS_Itens.Current as TregistroItem).CD_USUARIO;
        }
    }
}
