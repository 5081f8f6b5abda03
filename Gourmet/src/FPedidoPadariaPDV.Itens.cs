/*
 * Adds items to the order on this point-of-sale form. The add button checks the product, price and
 * quantity fields, then builds a TregistroItem with its complements and additionals and appends it
 * to BS_Itens. It then resets the entry state and recalculates the subtotal. Combo items (ST_P_C
 * "C") must have complements picked by the user, while regular items (ST_P_C "P") use the
 * product's fixed complements from the database when none were picked. Leaving the product code
 * field loads product data through BuscarDadosProduto, and clicking the items grid copies the
 * selected item's CD_USUARIO back into cbGarçom.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraEditors;
using Utils;
using BLL;
using BLL.Pedido;

namespace Gourmet
{
    public partial class FPedidoPadariaPDV : DevExpress.XtraEditors.XtraForm
    {
        private void bt_adicionar_Click(object sender, EventArgs e)
        {
            // Each failed check throws an Exception whose message the catch at the end shows, so
            // BS_Itens is left unchanged and focus stays on the field that failed.
            try
            {
                if (cbbtCombo.Checked)
                {
                    if (txt_CDProduto.Text.Trim().Length == 0)
                    {
                        txt_CDProduto.Select();
                        throw new Exception("Informe um produto para adicionar!");
                    }
                    // A zero or negative unit price stops the add before any item is built.
                    if (Convert.ToDecimal(txt_vl_unitario.Text.Trim() ?? "0,00") <= 0)
                    {
                        txt_vl_unitario.Select();
                        throw new Exception("Informe um valor unitário maior que zero!");
                    }
                    // An empty quantity becomes 1, so the quantity products below always have a
                    // value to parse.
                    if (txt_qtd.Text.Trim().Length == 0) txt_qtd.Text = "1";
                    // Inside this branch cbbtCombo is already checked, so a combo always needs at
                    // least one chosen complement.
                    if (cbbtCombo.Checked) if (listaComplemento.Count == 0) throw new Exception("Obrigatório adicionar itens do combo!");

                    // When GrupoComplementos lists options, at least one of them must have been
                    // chosen.
                    if (GrupoComplementos.Items.Count > 0) if (listaComplemento.Count == 0) throw new Exception("Obrigatório adicionar itens do Acompanhamento!");


                    // An empty description means no product data is loaded; nothing is added, but
                    // the agenda field is still cleared below.
                    if (txt_DS_Produto.Text.Trim() != "")
                    {
                        TregistroItem item = new TregistroItem();
                        // The product code comes from vCodigoUSado, not from the text in
                        // txt_CDProduto.
                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(txt_qtd.Text.Trim() ?? "0");
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        item.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text.Trim().Replace('.', ','));
                        // The total uses the unscaled complement values times the item quantity,
                        // e.g. complements 2,00 and 3,50 with quantity 2 give (2,00 + 3,50) * 2 =
                        // 11,00.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);
                        item.OBS = txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        item.ST_P_C = "C";
                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);
                        if (txtAgenda.Text.Trim().Length > 0) item.ST_AGENDA = true;
                        // With an agenda time, HORAPRINT keeps the server's date and takes the
                        // time of day from txtAgenda, e.g. "14:30" gives today at 14:30:00;
                        // otherwise HORAPRINT is the server's current timestamp.
                        if (txtAgenda.Text.Trim().Length > 0) item.HORAPRINT = new DateTime(ObjetoBanco.Data_Servidor().Year, ObjetoBanco.Data_Servidor().Month, ObjetoBanco.Data_Servidor().Day, Convert.ToDateTime(txtAgenda.Text).Hour, Convert.ToDateTime(txtAgenda.Text).Minute, Convert.ToDateTime(txtAgenda.Text).Second);
                        else item.HORAPRINT = ObjetoBanco.Data_Servidor();
                        item.ST_DELIVERY = St_Delivery;
                        // Each complement is copied with its quantity and value scaled by the item
                        // quantity, e.g. quantity 1 and value 2,00 with item quantity 3 become 3
                        // and 6,00, so the copies' values add up to TOTALCOMPLEMENTOS.
                        for (int i = 0; i < listaComplemento.Count; i++)
                        {
                            item.COMPLEMENTOS.Add(new TregistroItemComplemento
                            {
                                CD_PRODUTO_PEDIDO = listaComplemento[i].CD_PRODUTO_PEDIDO,
                                CD_PRODUTO = listaComplemento[i].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[i].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[i].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[i].ST_AP_AC,
                                VALOR = listaComplemento[i].VALOR * item.QUANTIDADE
                            });
                        }
                        // Additionals are copied by code and description only, with no price or
                        // quantity.
                        for (int i = 0; i < listaAdicional.Count; i++)
                        {
                            item.Adicionais.Add(new TregistroAdicionais
                            {
                                CD_ADICIONAL = listaAdicional[i].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[i].DS_ADICIONAL
                            });
                        }
                        // The item already holds its own copies of the complements and
                        // additionals, so the shared lists can be cleared next for the following
                        // item. CalculaSubtotal then recomputes the totals, and the change display
                        // is zeroed and hidden.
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

                    // This runs even when no item was added, so a scheduled time never carries
                    // over to the next entry.
                    txtAgenda.Text = string.Empty;
                    txt_CDProduto.Select();



                }
                else
                {
                    if (txt_CDProduto.Text.Trim().Length == 0)
                    {
                        txt_CDProduto.Select();
                        throw new Exception("Informe um produto para adicionar!");
                    }
                    if (Convert.ToDecimal(txt_vl_unitario.Text.Trim() ?? "0,00") <= 0)
                    {
                        txt_vl_unitario.Select();
                        throw new Exception("Informe um valor unitário maior que zero!");
                    }
                    if (txt_qtd.Text.Trim().Length == 0) txt_qtd.Text = "1";
                    if (cbbtCombo.Checked) if (listaComplemento.Count == 0) throw new Exception("Obrigatório adicionar itens do combo!");

                    if (GrupoComplementos.Items.Count > 0) if (listaComplemento.Count == 0) throw new Exception("Obrigatório adicionar itens do Acompanhamento!");


                    if (txt_DS_Produto.Text.Trim() != "")
                    {
                        TregistroItem item = new TregistroItem();

                        item.CD_PRODUTO = Convert.ToInt32(vCodigoUSado);
                        item.DS_PRODUTO = txt_DS_Produto.Text.Trim();
                        item.QUANTIDADE = Convert.ToDecimal(txt_qtd.Text.Trim() ?? "0");
                        item.VL_DESCONTO = 0;
                        item.VL_ACRESCIMO = 0;
                        item.VL_UNITARIO = Convert.ToDecimal(txt_vl_unitario.Text.Trim().Replace('.', ','));
                        item.OBS = txt_obsItem.Text.Trim();
                        item.ST_ATIVO = "A";
                        item.ST_PAGO = false;
                        // "P" marks a regular item, in contrast to "C" in the combo branch.
                        item.ST_P_C = "P";
                        item.CD_USUARIO = Convert.ToInt32(cbGarçom.SelectedValue);
                        if (txtAgenda.Text.Trim().Length > 0) item.ST_AGENDA = true;

                        if (txtAgenda.Text.Trim().Length > 0) item.HORAPRINT = new DateTime(ObjetoBanco.Data_Servidor().Year, ObjetoBanco.Data_Servidor().Month, ObjetoBanco.Data_Servidor().Day, Convert.ToDateTime(txtAgenda.Text).Hour, Convert.ToDateTime(txtAgenda.Text).Minute, Convert.ToDateTime(txtAgenda.Text).Second);
                        else item.HORAPRINT = ObjetoBanco.Data_Servidor();

                        item.ST_DELIVERY = St_Delivery;

                        var db = ObjetoBanco.DataContext;

                        // Lists the fixed complements set up for this product, each with its
                        // description, group (0 when null), configured quantity (0 when null) and
                        // the first active price in TB_EST_PRECOITEM, or 0 when none exists.
                        var lista = (from a in db.TB_EST_PRODUTO_COMP_FIXO
                                     join b in db.TB_EST_PRODUTO on a.CD_PRODUTOFIXO equals b.CD_PRODUTO
                                     where a.CD_PRODUTO == item.CD_PRODUTO
                                     select new TregistroItemComplemento
                                     {
                                         // CD_PRODUTO_PEDIDO ties each complement to the product
                                         // being ordered.
                                         CD_PRODUTO_PEDIDO = item.CD_PRODUTO,
                                         CD_PRODUTO = a.CD_PRODUTOFIXO,
                                         DS_PRODUTO = b.DS_PRODUTO,
                                         CD_GRUPO = b.CD_GRUPOITEM ?? 0,
                                         QUANTIDADE = a.QUANTIDADE ?? 0,
                                         ST_AP_AC = "",
                                         VALOR = (from x in db.TB_EST_PRECOITEM
                                                  where x.ST_ATIVO == "A"
                                                  && x.CD_PRODUTO == a.CD_PRODUTOFIXO
                                                  select x.VL_PRECO).FirstOrDefault() ?? 0
                                     }).ToList();


                        // The fixed complements are used only when the user picked none. Any
                        // picked complements replace the fixed list entirely, although the query
                        // above runs in both cases.
                        if (listaComplemento.Count == 0)
                        {
                            foreach (TregistroItemComplemento item2 in lista)
                            {
                                listaComplemento.Add(item2);
                            }

                        }


                        // This is computed after the fallback, so fixed complement prices count
                        // toward the item's complement total.
                        item.TOTALCOMPLEMENTOS = listaComplemento.Sum(p => p.VALOR * item.QUANTIDADE);


                        for (int i = 0; i < listaComplemento.Count; i++)
                        {
                            // This branch also copies CD_GRUPO, which the combo branch does not
                            // set on its copies.
                            item.COMPLEMENTOS.Add(new TregistroItemComplemento
                            {
                                CD_PRODUTO_PEDIDO = listaComplemento[i].CD_PRODUTO_PEDIDO,
                                CD_GRUPO = listaComplemento[i].CD_GRUPO,
                                CD_PRODUTO = listaComplemento[i].CD_PRODUTO,
                                DS_PRODUTO = listaComplemento[i].DS_PRODUTO,
                                QUANTIDADE = listaComplemento[i].QUANTIDADE * item.QUANTIDADE,
                                ST_AP_AC = listaComplemento[i].ST_AP_AC,
                                VALOR = listaComplemento[i].VALOR * item.QUANTIDADE
                            });
                        }
                        for (int i = 0; i < listaAdicional.Count; i++)
                        {
                            item.Adicionais.Add(new TregistroAdicionais
                            {
                                CD_ADICIONAL = listaAdicional[i].CD_ADICIONAL,
                                DS_ADICIONAL = listaAdicional[i].DS_ADICIONAL
                            });
                        }

                        // The same reset sequence as the combo branch follows: add the item, clear
                        // the shared complement and additional state, recalculate the subtotal and
                        // hide the change display.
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

                    txtAgenda.Text = string.Empty;
                    txt_CDProduto.Select();
                }
            }
            catch (Exception ex)
            {
                // Validation and conversion errors from either branch end here as a message box;
                // when they are thrown before BS_Itens.Add, no partial item is added.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txt_CD_Produto_Leave(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt64 throws on non-numeric text, and the catch below shows that
                // error. An empty field skips the lookup.
                if (txt_CDProduto.Text.Trim() != "") BuscarDadosProduto(Convert.ToInt64(txt_CDProduto.Text.Trim()));
            }
            catch (Exception ex)
            {
                // Only an exception whose message matches this exact text is treated as a
                // communication failure. Focus then returns to the code field and a fixed message
                // is shown; any other error's message is shown unchanged.
                if (ex.Message == "Communication error 2: O sistema n�o pode encontrar o arquivo especificado.\r\n")
                {
                    txt_CDProduto.Focus();
                    XtraMessageBox.Show("Falha ao comunicar com a balança!");
                }
                else XtraMessageBox.Show(ex.Message);
            }
        }

        private void gc_itens_Click(object sender, EventArgs e)
        {
            // With no current row in BS_Itens there is nothing to copy from.
            if (BS_Itens.Current == null) return;
            // The selected item's CD_USUARIO is written back to the combo box, so it shows the
            // user recorded on that item.
            cbGarçom.SelectedValue = (BS_Itens.Current as TregistroItem).CD_USUARIO;
        }
    }
}
