/*
 * Reads weights from a serial scale, builds complement-group tiles for a product, fills the item
 * fields from a product lookup, and saves the order with its delivery record before printing the
 * order slip. BuscarDadosProduto looks up the product, reads the scale for weighed products, sets
 * the quantity and then rebuilds the complement tiles. afterGravar validates the waiter and card
 * credit, builds a TregistroPedido from form fields and the BS_Itens list, and saves it through
 * LanPedido. It then takes the order number back from LanPedido.cd_pedido, so later steps such as
 * delivery saving and printing use the saved order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;
using BLL;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DAL;
using BLL.Configuracoes;
using static Utils.padroes;
using BLL.Pedido;
using DevExpress.Utils;
using Control = System.Windows.Forms.Control;
using System.Drawing.Imaging;
using BLL.Estoque;
using BLL.Financeiro;
using FastReport;

namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns 0 when the port cannot be opened, when the reading does not parse, or when an
        /// exception occurs; the model and operation mode are set before the port is opened.
        /// </summary>
        private decimal BuscaValorBalanca()
        {
            decimal vPeso = 0.00M;
            // The catch block checks this flag so that it only closes a port that was actually
            // opened.
            bool vPortaAberta = false;
            try
            {
                TB_CFG_BALANCA vBalanca = BLL.Configuracoes.LanBalanca.Buscar().FirstOrDefault();

                IntPtr modelo = new IntPtr(3);
                LePeso._AlteraModeloBalanca(modelo);

                IntPtr modoOperacao = new IntPtr(0);
                LePeso._AlteraModoOperacao(modoOperacao);

                int resultado = LePeso._AbrePortaSerialBal(vBalanca.PORTA);

                // The call's result counts as failure when it is below 1, and the method shows a
                // message naming the configured port.
                if (resultado < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao ativar a balança! \n\nPor favor, verifique se a balança está ligada e conectada ao computador. \n\nERRO: Não foi possível conectar na porta: " + vBalanca.PORTA);
                    return vPeso;
                }
                // Readings of 24 characters or more keep six characters from offset 18, trimmed.
                vPortaAberta = true;
                string vPesoEmBytes = LePeso.ConverteUTF8(LePeso._LePeso()).ToString();

                // Shorter readings are parsed as they are.
                if (vPesoEmBytes.Length >= 24)
                    vPesoEmBytes = vPesoEmBytes.Substring(18, 6).Trim();


                // When parsing fails, TryParse sets vPeso to 0.
                decimal.TryParse(vPesoEmBytes, out vPeso);
                LePeso._FechaPortaSerialBal();
                vPortaAberta = false;
            }
            catch (Exception ex)
            {
                if (vPortaAberta)
                    LePeso._FechaPortaSerialBal();
                XtraMessageBox.Show("Erro: " + ex.Message);
            }
            return vPeso;
        }

        /// <summary>
        /// Clears and rebuilds the tile group, adding one tile per complement group; an empty list
        /// leaves the tile group empty.
        /// </summary>
        private void PreencheComplementos(string vCodProduto)
        {
            List<TlanGrupoXProduto> vGrupoProdutos = BuscaComplementos(vCodProduto);
            GrupoComplementos.Items.Clear();

            if (vGrupoProdutos.Count > 0)
            {
                for (int i = 0; i < vGrupoProdutos.Count; i++)
                {
                    TileItem vGrupos = new TileItem();
                    vGrupos.Text = vGrupoProdutos[i].DS_GRUPO;
                    vGrupos.Name = vGrupoProdutos[i].CD_GRUPOITEM.ToString();
                    vGrupos.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                    vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                    vGrupos.ItemSize = DevExpress.XtraEditors.TileItemSize.Small;

                    vGrupos.AppearanceItem.Normal.BackColor = Color.DodgerBlue;
                    vGrupos.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
                    vGrupos.AppearanceItem.Selected.BorderColor = Color.Black;
                    vGrupos.AppearanceItem.Normal.ForeColor = Color.White;

                    // Each tile's Name holds its group code, which is passed to
                    // tileComplementos_Click as the sender; vGrupos is declared inside the loop,
                    // so each lambda captures its own tile.
                    vGrupos.ItemClick += (s, e) => { tileComplementos_Click(vGrupos.Name, e); };

                    GrupoComplementos.Items.Add(vGrupos);
                }
            }
        }


        private List<TlanGrupoXProduto> BuscaComplementos(string vCodigoProduto)
        {
            return LanProduto.BuscarGrupoXProduto(vCodigoProduto, "").AsParallel().ToList();
        }

        private void afterGravar(string vStatus, bool sPedidos = false)
        {
            // Without a current item, only a call with status "F" goes on to save.
            if (BS_Itens.Current == null && vStatus != "F")
                return;


            if (NrPedido == 0 && cbGarçom.SelectedIndex < 0)
                throw new Exception("Obrigatório informar o Garçom!");

            if (NrCartao != 0)
            {
                // "R$" is removed before parsing, so "R$ 25,00" becomes " 25,00", which reads as
                // 25 under a comma-decimal culture. A card order is rejected when this total
                // exceeds vAcrescimo.
                decimal vTotal = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
                if (vTotal > vAcrescimo)
                    throw new Exception("Crédito insuficiente!");
            }

            var pedido = new TregistroPedido();

            if (NrPedido > 0)
                pedido.CD_PEDIDO = NrPedido;
            if (NrEntrega > 0)
                pedido.CD_ENTREGA = NrEntrega.ToString();

            var vModulo = LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
            // The company comes from the "PG" module parameters and falls back to 1 when that
            // value is null.
            pedido.CD_EMPRESA = vModulo.CD_EMPRESA.GetValueOrDefault(1);
            // Delivery uses Cd_Clifor, an existing order reuses the customer of the first matching
            // active order, and anything else uses customer 1.
            pedido.CD_CLIFOR = (VendaDelivery ? Cd_Clifor : NrPedido > 0 ?  LanPedido.Buscar(NrPedido.ToString(), "", "A", "").ToList()[0].CD_CLIFOR : 1);
            if (VendaDireta)
            {
                // For a direct sale the ticket number is padded to two digits, so 7 becomes "07".
                pedido.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
            }
            else if (NrCartao != 0 && NrCartao != 0)
            {
                pedido.CD_MESA = "00";
                // A card number of 42 becomes "0042", and the subtotal is stored in VL_DESCONTO.
                pedido.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
                pedido.VL_DESCONTO = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
            }
            else if (NrMesa != "0")
            {
                pedido.CD_MESA = NrMesa.ToString();
            }
            else if(VendaDelivery)
            {
                pedido.CD_MESA = "00";
            }

            // The waiter is matched by display name among users of type "G"; SingleOrDefault
            // throws if two such users share that name.
            var vGarcom = LanUsuario.Buscar("", "", "", "", "G").Where(p => p.NOME == cbGarçom.Text).SingleOrDefault();
            if (vGarcom != null)
                pedido.CD_USUARIO = vGarcom.CD_USUARIO;
            pedido.CD_AMBIENTE = NrAmbiente;
            // An order left with no items is saved as "C", otherwise as "A".
            pedido.ST_ATIVO = (BS_Itens.Count == 0 ? "C" : "A");
            // A requested statement gives "E", which overrides delivery's "F", which in turn
            // overrides the passed status.
            pedido.ST_STATUS = (vPediuExtrato ? "E" : (VendaDelivery ? "F" : vStatus));
            pedido.ST_VENDADIRETA = VendaDireta;
            pedido.TP_MOVIMENTO = "S";
            pedido.ST_IMPRESSO = (vStatus == "E") ? false : true;
            var items = new List<TregistroItem>();

            for (int j = 0; j < BS_Itens.Count; j++)
                pedido.Items.Add(BS_Itens[j] as TregistroItem);

            int rowsAffected = 0;
            // Existing orders are saved in edit mode and new ones in new mode; after saving, the
            // number is read back so a new order gets its assigned code.
            LanPedido.Gravar(pedido, null, NrPedido > 0 ? vModo.Edicao : vModo.Novo, ref rowsAffected, sPedidos: sPedidos);

            NrPedido = LanPedido.cd_pedido;

            if (NrPedido > 0)
                buscaItens();

            if (VendaDelivery)
            {
                // The delivery record is marked "C" when the saved order has no items and "O"
                // otherwise, and it is edited when a delivery record for this order already
                // exists.
                int vItens = LanItem.BuscarItens(NrPedido.ToString(), "", "", true).Count();
                vModo vModo = vModo.Novo;
                if (LanDelivery.Buscar(NrPedido.ToString(), "", "").Count() > 0)
                    vModo = vModo.Edicao;

                TB_GOU_DELIVERY entregaBase = new TB_GOU_DELIVERY();
                entregaBase.CD_PEDIDO = NrPedido;
                entregaBase.ST_STATUS = vItens == 0 ? "C" : "O";
                entregaBase.CD_ENTREGADOR = 0;
                entregaBase.VL_ENTREGA = Vl_Entrega;
                LanDelivery.Gravar(entregaBase, vModo, ref rowsAffected);

            }

            ImprimirComanda();
            // The cancelled flag is reset only after the slip is printed, so the print still sees
            // its current value.
            vComandaCancelada = false;


            // The form closes once the order has no items left, provided NrMesa's text is not
            // empty.
            if (NrMesa.ToString().Length > 0 && BS_Itens.Count == 0)
                this.Close();
        }

        /// <summary>Fills the item fields from a product code or barcode; zero only clears them.</summary>
        void BuscarDadosProduto(long vCodigo)
        {
            var vProduto = FPedidoGourmet.BuscarProduto(vCodigo);
            if (vProduto == null)
            {
                limparCampos();
                if (vCodigo != 0) throw new Exception("Produto não encontrado!");
                return;
            }
            // The product's own code is kept here, while the text box shows the code the user
            // entered.
            vCodigoUSado = vProduto.CD_PRODUTO.ToString();
            txt_CDProduto.Text = vCodigo.ToString();
            txt_DS_Produto.Text = vProduto.DS_PRODUTO;
            // Manual-price products start at 0.00 and unlock the price field.
            txt_vl_unitario.Text = (vProduto.ST_VALORMANUAL == true ? 0 : vProduto.VL_PRECO).ToString("0.00");
            txt_vl_unitario.Enabled = vProduto.ST_VALORMANUAL == true;
            StFracao = DAL.ObjetoBanco.DataContext.TB_EST_UNIDADEMEDIDA.Where(u => u.CD_UNIDADE == vProduto.CD_UNIDADE).Select(u => u.ST_FRACIONA).FirstOrDefault() == true;
            // Weighed products use the scale reading as the quantity; a reading of 0 falls back to
            // 1.
            peso = vProduto.ST_BALANCA == true ? BuscaValorBalanca() : 0;
            txt_qtd.Text = peso > 0 ? peso.ToString() : "1";
            // The leave handler is called directly so that the same quantity handling runs as when
            // the user leaves the field.
            txt_qtd_Leave(null, null);
            PreencheComplementos(vCodigoUSado);
        }

        void ImprimirComanda() => FPedidoGourmet.ImprimirComanda(NrPedido, vComandaCancelada, vReimprimirComanda);
    }
}
