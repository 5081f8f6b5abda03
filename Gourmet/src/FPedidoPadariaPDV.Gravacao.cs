/*
 * Part of the point-of-sale order form: it reads a weight from a serial scale, loads a product
 * into the item fields, shows that product's complement groups as tiles, and saves the order.
 * BuscarDadosProduto fills the fields. For weighed products it takes the quantity from
 * BuscaValorBalanca, then calls PreencheComplementos. afterGravar builds a TregistroPedido from
 * the form state and the BS_Itens binding source and saves it through LanPedido. It then reads
 * back the order number, saves a delivery record when needed, and prints the ticket through
 * ImprimirComanda.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Drawing.Imaging; 
using FastReport; 
using DevExpress.XtraEditors; 
using System.Linq; 
using Utils;
using BLL;
using BLL.Pedido;
using static Utils.padroes;
using DevExpress.XtraBars;
using BLL.Configuracoes;
using DevExpress.Utils;
using NFe.Classes;

namespace Gourmet
{
    public partial class FPedidoPadariaPDV : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the weight read on the port set in the first LanBalanca record. It returns zero
        /// when the port does not open, the reading does not parse, or an exception occurs. Errors
        /// are shown in a message box, not thrown.
        /// </summary>
        decimal BuscaValorBalanca()
        {
            decimal vPeso = 0.00m;
            // Set only after a successful open, so the catch block closes the port only when it
            // was opened.
            bool vPortaAberta = false;
            try
            {

                var vParam = BLL.Configuracoes.LanBalanca.Buscar().FirstOrDefault();
                // The model and operation mode are set before the port is opened.
                IntPtr modelo = new IntPtr(3);
                LePeso._AlteraModeloBalanca(modelo);

                IntPtr modoOperacao = new IntPtr(0);
                LePeso._AlteraModoOperacao(modoOperacao);
                int i = LePeso._AbrePortaSerialBal(vParam.PORTA);

                // An open result below 1 counts as failure, so the method returns zero without
                // reading or closing the port.
                if (i < 1)
                {
                    XtraMessageBox.Show("Erro ao ativar a balança! \n\nPor favor, verifique se a balança está ligada e conectada ao computador. \n\nERRO: Não foi possível conectar na porta: " + vParam.PORTA);
                    return vPeso;
                }

                vPortaAberta = true;
                var vp = LePeso.ConverteUTF8(LePeso._LePeso()).ToString();

                // Readings of 24 characters or more carry the weight in the six characters from
                // position 18; shorter readings are parsed as they are.
                if (vp.Length >= 24) vp = vp.Substring(18, 6).Trim();

                // A reading that fails to parse leaves d at zero. Parsing uses the current
                // culture's decimal separator.
                decimal d; decimal.TryParse(vp, out d);
                vPeso = d;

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
        /// Clears the complement tile group, then adds one wide tile per group. Each tile's Name
        /// holds the group code.
        /// </summary>
        void PreencheComplementos(string vCodProduto)
        {
            var v = BuscaComplementos(vCodProduto);
            GrupoComplementos.Items.Clear();
            if (v.Count > 0)
            {
                for (int i = 0; i < v.Count; i++)
                {
                    TileItem vGrupos = new TileItem();
                    vGrupos.Text = v[i].DS_GRUPO;
                    vGrupos.Name = v[i].CD_GRUPOITEM.ToString();
                    vGrupos.TextAlignment = TileItemContentAlignment.MiddleCenter;
                    vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                    vGrupos.ItemSize = TileItemSize.Wide;
                    vGrupos.AppearanceItem.Normal.BackColor = System.Drawing.Color.DodgerBlue;
                    vGrupos.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
                    vGrupos.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Black;
                    vGrupos.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
                    // The lambda captures this iteration's tile, so each click passes its own
                    // group code.
                    vGrupos.ItemClick += (s, e) => tileComplementos_Click(vGrupos.Name, e);
                    GrupoComplementos.Items.Add(vGrupos);
                }
            }
        }

        List<BLL.Estoque.TlanGrupoXProduto> BuscaComplementos(string vCodigoProduto)
        {

            return BLL.Estoque.LanProduto.BuscarGrupoXProduto(vCodigoProduto, "").AsParallel().ToList();
        }
        /// <summary>
        /// Returns early when there is no current item and the status is not F. A new order
        /// (NR_pedido 0) with no waiter selected throws.
        /// </summary>
        void afterGravar(string vStatus, bool sPedidos = false)
        {
            if (BS_Itens.Current == null && vStatus != "F") return;
            if (NR_pedido == 0 && cbGarçom.SelectedIndex < 0) throw new Exception("Obrigatório informar o Garçom!");
            TregistroPedido persistPedido = new TregistroPedido();
            if (NR_pedido > 0) persistPedido.CD_PEDIDO = NR_pedido;
            if (NrEntrega > 0) persistPedido.CD_ENTREGA = NrEntrega.ToString();
            var m = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
            // The company comes from the PG module parameters and defaults to 1 when null.
            persistPedido.CD_EMPRESA = m.CD_EMPRESA == null ? ((int)1) : ((int)m.CD_EMPRESA);
            // The customer is the delivery customer for delivery orders, the customer of the
            // existing active order otherwise, and 1 for a new order.
            persistPedido.CD_CLIFOR = St_Delivery ? Cd_Clifor : NR_pedido > 0 ? BLL.Pedido.LanPedido.Buscar(NR_pedido.ToString(), "", "A", "").ToList()[0].CD_CLIFOR : 1;

            // Only one identifier is set. A direct sale pads the ticket number to two digits in
            // CD_MESA (7 becomes "07"). Otherwise a card number is padded to four digits (12
            // becomes "0012"), or else the table number is used.
            if (VendaDireta)
            {
                persistPedido.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
            }
            else if (NrCartao != 0 && NrCartao != 0 /*Pode ser um pedido ou comanda*/)
            {
                persistPedido.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
            }
            else if (NrMesa != "0") //Nesse caso, não pode ser delivery
            {
                persistPedido.CD_MESA = NrMesa.ToString();
            }

            persistPedido.CD_AMBIENTE = NrAmbiente;
            persistPedido.ST_ATIVO = BS_Itens.Count == 0 ? "C" : "A"; //Pedido Cancelado se estiver sem itens.
            // The status is E when an extract was requested, then F for delivery, otherwise
            // vStatus. Only vStatus E leaves ST_IMPRESSO false.
            persistPedido.ST_STATUS = vPediuExtrato ? "E" : St_Delivery ? "F" : vStatus;
            persistPedido.TP_MOVIMENTO = "S";
            persistPedido.ST_IMPRESSO = (vStatus == "E" ? false : true);
            List<TregistroItem> vItens = new List<TregistroItem>();

            for (int i = 0; i < BS_Itens.Count; i++)
                persistPedido.Items.Add((BS_Itens[i] as TregistroItem));
            var r = 0;
            // Alters an existing order or inserts a new one. The number is then read back from
            // LanPedido.cd_pedido, so a new order gets its number here before the items are
            // reloaded.
            BLL.Pedido.LanPedido.Gravar(persistPedido, null, NR_pedido > 0 ? vModo.Alterar : vModo.Inserir, ref r, sPedidos);

            NR_pedido = BLL.Pedido.LanPedido.cd_pedido;
            if (NR_pedido > 0) buscaItens();
            if (St_Delivery)
            {
                //--GRAVANDO O DELIVERY--//
                int Numero_itens = BLL.Pedido.LanItem.BuscarItens(NR_pedido.ToString(), "", "").Count();
                // The delivery record is inserted the first time and altered afterwards. It is
                // marked C when the saved order has no items.
                vModo modo = BLL.Pedido.LanDelivery.Buscar(NR_pedido.ToString(), "", "").Count() > 0 ? vModo.Alterar : vModo.Inserir;

                DAL.TB_GOU_DELIVERY entity = new DAL.TB_GOU_DELIVERY();
                entity.CD_PEDIDO = NR_pedido;
                entity.ST_STATUS = Numero_itens == 0 ? "C" : "A";
                entity.VL_ENTREGA = Vl_Entrega;

                BLL.Pedido.LanDelivery.Gravar(entity, modo, ref r);
                //FIM GRAVAÇÃO DELIVERY
                if (vStatus != "F") Imprimir();
            }
            ImprimirComanda();
            vComandaCancelada = false;
            // Closes the form once the order has no items left.
            if (NrMesa.ToString().Length > 0 && BS_Itens.Count == 0) this.Close();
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
            vCodigoUSado = vProduto.CD_PRODUTO.ToString();
            txt_CDProduto.Text = vCodigo.ToString();
            txt_DS_Produto.Text = vProduto.DS_PRODUTO;
            // Manual-price products start at 0.00 with the price field enabled for entry. Other
            // products show the catalog price with the field disabled.
            txt_vl_unitario.Text = (vProduto.ST_VALORMANUAL == true ? 0 : vProduto.VL_PRECO).ToString("0.00");
            txt_vl_unitario.Enabled = vProduto.ST_VALORMANUAL == true;
            // True only when the product's unit of measure is flagged as fractional; a missing
            // unit gives false.
            StFracao = DAL.ObjetoBanco.DataContext.TB_EST_UNIDADEMEDIDA.Where(u => u.CD_UNIDADE == vProduto.CD_UNIDADE).Select(u => u.ST_FRACIONA).FirstOrDefault() == true;
            decimal peso = vProduto.ST_BALANCA == true ? BuscaValorBalanca() : 0;
            // Weighed products use the scale reading as quantity; a zero reading or an unweighed
            // product falls back to 1. txt_qtd_Leave then runs as if the field had lost focus.
            txt_qtd.Text = peso > 0 ? peso.ToString() : "1";
            txt_qtd_Leave(null, null);
            PreencheComplementos(vCodigoUSado);
        }

        /// <summary>
        /// Uses the current order number and the cancel and reprint flags. afterGravar resets the
        /// cancel flag only after this call.
        /// </summary>
        void ImprimirComanda() => FPedidoGourmet.ImprimirComanda(NR_pedido, vComandaCancelada, vReimprimirComanda);
    }
}
