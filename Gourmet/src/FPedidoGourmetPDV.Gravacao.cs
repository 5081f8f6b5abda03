/*
 * Reads a weight from a serial scale, builds the complement-group tiles for a product, saves the
 * current order from the bound item list and prints it, and fills the item fields from a product
 * lookup. BuscarDadosProduto ties these together: it looks up the product, reads the scale when
 * the product is weighed, then loads that product's complement groups. afterGravar turns form
 * state (mode, table, card, delivery, items) into one order record, saves it, refreshes NR_pedido
 * and the items, and for delivery also saves the delivery record before printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.SqlClient;
using Utils;
using Image = System.Drawing.Image;
using DevExpress.XtraBars;
using System.Data.SqlTypes;
using BLL.Financeiro;
using BLL.Pedido;
using BLL.Estoque;
using DevExpress.XtraEditors.Controls;

namespace Gourmet
{
    public partial class FPedidoGourmetPDV : XtraForm
    {
        #region Métodos

        /// <summary>
        /// Returns 0 whenever the port cannot be opened, an error occurs or the reading does not
        /// parse, so callers treat 0 as "no weight".
        /// </summary>
        private decimal BuscaValorBalanca()
        {
            decimal _pesoref = 0.00m;
            bool portaAberta = false;
            try
            {
                // With no scale configuration row, reading PORTA throws; the catch below shows the
                // message and 0 is returned.
                DAL.TB_CFG_BALANCA balanca = BLL.Configuracoes.LanBalanca.Buscar().FirstOrDefault();


                // Model and operation mode are set before the port is opened.
                IntPtr modelo = new IntPtr(3);
                LePeso._AlteraModeloBalanca(modelo);
                IntPtr modoOperacao = new IntPtr(0);
                LePeso._AlteraModoOperacao(modoOperacao);
                int intPortaStatus = LePeso._AbrePortaSerialBal(balanca.PORTA);

                // A status below 1 means the port did not open, so nothing is read and 0 is
                // returned.
                if (intPortaStatus < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao ativar a balança! \n\n" +
                        "Por favor, verifique se a balança está ligada e conectada ao computador. \n\n" +
                        "ERRO: Não foi possível conectar na porta: " + balanca.PORTA);
                    return _pesoref;
                }

                portaAberta = true;
                string _PesoAtual = LePeso.ConverteUTF8(LePeso._LePeso()).ToString();

                // Only a reply of at least 24 characters is cut down to characters 18 to 23; a
                // 24-character reply thus yields its last six characters, trimmed.
                if (_PesoAtual.Length >= 24)
                    _PesoAtual = _PesoAtual.Substring(18, 6).Trim();

                // On a parse failure TryParse sets the value to 0.
                decimal.TryParse(_PesoAtual, out _pesoref);

                LePeso._FechaPortaSerialBal();
                portaAberta = false;

            }
            catch (Exception ex)
            {
                // Closes the port only if it was opened, so an exception after opening does not
                // leave it held.
                if (portaAberta)
                    LePeso._FechaPortaSerialBal();
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro: " + ex.Message);
            }

            return _pesoref;
        }

        private void PreencheComplementos(string vCodProduto)
        {
            List<BLL.Estoque.TlanGrupoXProduto> vConsultaGrupos = BuscaComplementos(vCodProduto);

            // Old tiles are removed first, so a product with no groups shows an empty tile group.
            GrupoComplementos.Items.Clear();

            if (vConsultaGrupos.Count > 0)
            {
                for (int i = 0; i < vConsultaGrupos.Count; i++)
                {
                    TileItem vGrupos = new TileItem();

                    vGrupos.Text = vConsultaGrupos[i].DS_GRUPO;
                    vGrupos.Name = vConsultaGrupos[i].CD_GRUPOITEM.ToString();
                    vGrupos.TextAlignment = TileItemContentAlignment.MiddleCenter;
                    vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                    vGrupos.ItemSize = TileItemSize.Wide;

                    vGrupos.AppearanceItem.Normal.BackColor = System.Drawing.Color.DodgerBlue;
                    vGrupos.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
                    vGrupos.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Black;
                    vGrupos.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
                    // vGrupos is declared inside the loop, so each handler captures its own tile
                    // and passes that group's code.
                    vGrupos.ItemClick += new TileItemClickEventHandler((s, e) => {
                        tileComplementos_Click(vGrupos.Name, e);
                    });

                    GrupoComplementos.Items.Add(vGrupos);
                }
            }
        }

        private List<BLL.Estoque.TlanGrupoXProduto> BuscaComplementos(string vCodigoProduto)
        {
            return BLL.Estoque.LanProduto.BuscarGrupoXProduto(vCodigoProduto, "").AsParallel().ToList();
        }

        private void afterGravar(string vStatus, bool sPedidos = false)
        {

            // With no current item the save is skipped, unless the status is "F".
            if(BS_Itens.Current == null && vStatus != "F")
                    return;

            #region Valida se o Garçom foi Selecionado para o Lançamento Inicial
            // A new order (NR_pedido 0) needs a waiter; an existing one keeps its own.
            if (NR_pedido == 0 && cbGarçom.SelectedIndex < 0)
                throw new Exception("Obrigatório informar o Garçom!");
            #endregion

            TregistroPedido pedido = new TregistroPedido();

            #region Se Editar preenche Código do Pedido 
            if (NR_pedido > 0)
                pedido.CD_PEDIDO = NR_pedido;
            #endregion

            #region Se for Delivery preenche Código de Entrega
            if (NrEntrega > 0)
                pedido.CD_ENTREGA = NrEntrega.ToString();
            #endregion

            DAL.TB_CFG_MODULOS vModulo = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
            pedido.CD_EMPRESA = vModulo.CD_EMPRESA ?? 1;

            // Delivery uses the delivery customer; editing reads the customer of the existing
            // order; a new non-delivery order uses customer 1.
            pedido.CD_CLIFOR = St_Delivery ? Cd_Clifor : NR_pedido > 0 ? LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").ToList()[0].CD_CLIFOR : 1;

            if (VendaDireta)
            {
                // Zero-padded to two digits, e.g. password 7 becomes "07".
                pedido.CD_MESA = NrSenha.ToString().PadLeft(2, '0'); //NrMesa para demais tipos de venda
            }
            else
            {
                if (NrCartao != 0 && NrCartao != 0)
                {
                    // Padded to four digits, e.g. card 12 becomes "0012".
                    pedido.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
                }
                else if (NrMesa != "0")
                {
                    pedido.CD_MESA = NrMesa.ToString();
                }
            }

            pedido.CD_AMBIENTE = NrAmbiente;

            // An order left with no items is saved with "C" instead of "A".
            pedido.ST_ATIVO = BS_Itens.Count == 0 ? "C" : "A";
            // A requested statement takes precedence ("E"), then delivery ("F"), then the status
            // passed in.
            pedido.ST_STATUS = vPediuExtrato ? "E" : St_Delivery ? "F" : vStatus;
            pedido.TP_MOVIMENTO = "S";


            pedido.ST_IMPRESSO = vStatus == "E" ? false : true;

            #region Preenche Itens

            List<TregistroItem> v = new List<TregistroItem>();
            for (int i = 0; i < BS_Itens.Count; i++)
                pedido.Items.Add(BS_Itens[i] as TregistroItem);
            #endregion
            int resultado = 0;
            // Edit mode is chosen when the order already has a number; afterwards the number is
            // read back from LanPedido.cd_pedido, which also fills it in for a new order.
            LanPedido.Gravar(pedido, null, NR_pedido > 0 ? padroes.vModo.Editar : padroes.vModo.Incluir, ref resultado, sPedidos);
            NR_pedido = LanPedido.cd_pedido;
            if (NR_pedido > 0)
                buscaItens();

            if (St_Delivery)
            {
                int vQtdade = BLL.Pedido.LanItem.BuscarItens(NR_pedido.ToString(), "", "", true).Count();

                padroes.vModo vModo = padroes.vModo.Incluir;

                // An existing delivery record for this order switches the delivery save to edit
                // mode.
                if (LanDelivery.Buscar(NR_pedido.ToString(), "", "").Count() > 0)
                    vModo = padroes.vModo.Editar;

                DAL.TB_GOU_DELIVERY upd = new DAL.TB_GOU_DELIVERY();

                upd.CD_PEDIDO = NR_pedido;
                // The delivery is marked "C" when the saved order has no items left.
                upd.ST_STATUS = vQtdade == 0 ? "C" : "A";
                upd.VL_ENTREGA = Vl_Entrega;

                LanDelivery.Gravar(upd, vModo, ref resultado);

                Imprimir();
            }

            ImprimirComanda();

            vComandaCancelada = false;

            // Once the order has no items left, the form closes after saving.
            if (NrMesa.ToString().Length > 0 && BS_Itens.Count == 0)
                this.Close();

        }

        private void ImprimirComanda()
        {
            FPedidoGourmet.ImprimirComanda(NR_pedido, vComandaCancelada, vReimprimirComanda);
        }

        #endregion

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
            vCodigoUSado = vProduto.CD_PRODUTO.ToString();
            txt_CDProduto.Text = vCodigo.ToString();
            txt_DS_Produto.Text = vProduto.DS_PRODUTO;
            // Products with manual pricing start at 0.00 and leave the price field enabled for
            // typing; others show their list price in a locked field.
            txt_vl_unitario.Text = (vProduto.ST_VALORMANUAL == true ? 0 : vProduto.VL_PRECO).ToString("0.00");
            txt_vl_unitario.Enabled = vProduto.ST_VALORMANUAL == true;
            // Fractional quantities are allowed only when the product's unit has ST_FRACIONA true;
            // a missing unit counts as not fractional.
            StFracao = DAL.ObjetoBanco.DataContext.TB_EST_UNIDADEMEDIDA.Where(u => u.CD_UNIDADE == vProduto.CD_UNIDADE).Select(u => u.ST_FRACIONA).FirstOrDefault() == true;
            decimal peso = vProduto.ST_BALANCA == true ? BuscaValorBalanca() : 0;
            // A positive scale reading becomes the quantity; otherwise, including non-weighed
            // products, the quantity is 1.
            txt_qtd.Text = peso > 0 ? peso.ToString() : "1";
            // Runs the same handling as when the quantity field loses focus, so the new quantity
            // is processed at once.
            txt_qtd_Leave(null, null);
            PreencheComplementos(vCodigoUSado);
        }
    }
}
