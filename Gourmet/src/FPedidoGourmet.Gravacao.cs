/*
 * Handles the order screen's save and print work: reading a weight from a serial scale, filling an
 * item's fields and its complement-group tiles from a product code, and saving the order.
 * afterGravar checks the waiter and card credit, builds the order record from the screen's current
 * mode (direct sale, card, table or delivery), saves it and reloads its items. For a delivery
 * order it then records the delivery row. It finishes by printing the kitchen ticket. The static
 * BuscarProduto and ImprimirComanda depend only on their arguments and the database, so they can
 * run without this form's state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DAL;
using BLL;
using FastReport;

namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the scale reading, or zero when the port will not open, the reply does not
        /// parse, or anything throws (including a missing scale configuration). Each failure is
        /// shown in a message box instead of being thrown to the caller.
        /// </summary>
        private decimal BuscaValorBalanca()
        {
            decimal vRetorno = 0.00M;

            try
            {
                //Busca modelo da balança cadastrada para obter a QtBalanca
                TB_CFG_BALANCA mBalanca = BLL.Configuracoes.LanBalanca.Buscar().FirstOrDefault();

                //Inicializa a DLL para poder fazer a leitura da balança
                //--------------------------------------
                const uint modeloBalanca = 3;
                // The model and the operating mode are both set in the DLL before the port is
                // opened.
                IntPtr modelo = new IntPtr(modeloBalanca);
                LePeso._AlteraModeloBalanca(modelo);
                //--------------------------------------

                //Partir no modo SERIAL COM
                //--------------------------------------
                IntPtr modoOperacao = new IntPtr(0);
                LePeso._AlteraModoOperacao(modoOperacao);
                //--------------------------------------

                //Abre porta serial para comunicação com a balança
                //--------------------------------------
                int resposta = LePeso._AbrePortaSerialBal(mBalanca.PORTA);
                // An open failure returns here, before the inner try, so the port is only closed
                // after it was opened.
                if (resposta < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao ativar a balança! \n\nPor favor, verifique se a balança está ligada e conectada ao computador. \n\nERRO: Não foi possível conectar na porta: " + mBalanca.PORTA);
                    return vRetorno;
                }
                //--------------------------------------

                //Recebe a string com peso
                //--------------------------------------
                try
                {
                // A reply of 24 or more characters is cut to the six characters starting at index
                // 18; a shorter reply is parsed whole.
                string weight = LePeso.ConverteUTF8(LePeso._LePeso()).ToString();
                if (weight.Length >= 24)
                    weight = weight.Substring(18, 6).Trim();

                decimal _vl = 0;
                // When parsing fails, _vl stays 0, so an unreadable reply yields a weight of zero
                // rather than an error.
                decimal.TryParse(weight, out _vl);
                vRetorno = _vl;
                //--------------------------------------
                }
                finally
                {
                //Fecha a porta da balança
                //--------------------------------------
                LePeso._FechaPortaSerialBal();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro: " + ex.Message);
            }

            return vRetorno;
        }

        /// <summary>
        /// Rebuilds the complement-group tiles for one product; the clear removes the previous
        /// product's groups, and a product without groups leaves the panel empty.
        /// </summary>
        private void PreencheComplementos(string vCodProduto)
        {
            List<BLL.Estoque.TlanGrupoXProduto> vGruposProduto = BuscaComplementos(vCodProduto);

            GrupoComplementos.Items.Clear();

            if (vGruposProduto.Count > 0)
            {
                for (int i = 0; i < vGruposProduto.Count; i++)
                {
                    TileItem vGrupos = new TileItem();
                    vGrupos.Text = vGruposProduto[i].DS_GRUPO;
                    // The tile name holds the group code, which the click handler receives in
                    // place of a sender.
                    vGrupos.Name = vGruposProduto[i].CD_GRUPOITEM.ToString();
                    vGrupos.TextAlignment = TileItemContentAlignment.MiddleCenter;
                    vGrupos.AppearanceItem.Normal.FontSizeDelta = 0;
                    vGrupos.ItemSize = TileItemSize.Wide;
                    vGrupos.AppearanceItem.Normal.BackColor = System.Drawing.Color.DodgerBlue;
                    vGrupos.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
                    vGrupos.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Black;
                    vGrupos.AppearanceItem.Normal.ForeColor = Color.White;
                    // vGrupos is declared inside the loop, so each lambda captures its own tile
                    // and reports its own group code.
                    vGrupos.ItemClick += new TileItemClickEventHandler((s, e) =>
                    {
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
            // With no item selected, nothing is saved unless the status is "F".
            if (BS_Itens.Current == null && vStatus != "F")
                return;

            // A waiter is required only when the order is new; an existing order can be saved
            // without one.
            if (NrPedido == 0 && cbGarçom.SelectedIndex < 0)
                throw new Exception("Obrigatório informar o Garçom!");

            if (NrCartao != 0)
            {
                // Card orders must fit the card's balance held in vAcrescimo: a subtotal of 50
                // against a balance of 40 throws before anything is saved.
                if (Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", "")) > vAcrescimo)
                    throw new Exception("Crédito insuficiente!");
            }

            BLL.Pedido.TregistroPedido lanReg = new BLL.Pedido.TregistroPedido();

            if (NrPedido > 0)
                lanReg.CD_PEDIDO = NrPedido;

            if (NrEntrega > 0)
                lanReg.CD_ENTREGA = NrEntrega.ToString();

            TB_CFG_MODULOS _mPG = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();

            // When the PG module has no company, company 1 is used.
            lanReg.CD_EMPRESA = _mPG.CD_EMPRESA ?? 1;
            // Delivery uses the chosen client, an existing order keeps the client of its open
            // ("A") record, and a new order falls back to client 1.
            lanReg.CD_CLIFOR = VendaDelivery ? Cd_Clifor : (NrPedido > 0 ? BLL.Pedido.LanPedido.Buscar(NrPedido.ToString(), "", "A", "").ToList()[0].CD_CLIFOR : 1);

            if (VendaDireta) //Se for Venda Direta
            {
                // The ticket number is padded to two digits, so 5 becomes "05".
                lanReg.CD_MESA = NrSenha.ToString().PadLeft(2, '0');
            }
            else if (NrCartao != 0 && NrCartao != 0) //Se for Cartão
            {
                lanReg.CD_MESA = "00";
                // The card number is padded to four digits (37 becomes "0037"), and the card
                // subtotal is stored in VL_DESCONTO.
                lanReg.NR_CARTAO = NrCartao.ToString().PadLeft(4, '0');
                lanReg.VL_DESCONTO = Convert.ToDecimal(txt_vl_subtotalGeral.Text.Replace("R$", ""));
            }
            else if (NrMesa != "0")
            {
                //Se for mesa
                lanReg.CD_MESA = NrMesa.ToString();
            }
            else if (VendaDelivery)
            {
                lanReg.CD_MESA = "00";
            }

            // The waiter is found by display name among users of type "G"; if two waiters share a
            // name, SingleOrDefault throws.
            var vGarcom = BLL.Configuracoes.LanUsuario.Buscar("", "", "", "", "G").Where(p => p.NOME == cbGarçom.Text).SingleOrDefault();
            if (vGarcom != null)
                lanReg.CD_USUARIO = vGarcom.CD_USUARIO;

            lanReg.CD_AMBIENTE = NrAmbiente;
            // An order with no items left is saved as cancelled ("C").
            lanReg.ST_ATIVO = BS_Itens.Count == 0 ? "C" : "A";
            // An extract request wins over delivery, and delivery always saves as "F", whatever
            // status the caller passed.
            lanReg.ST_STATUS = vPediuExtrato ? "E" : (VendaDelivery ? "F" : vStatus);
            lanReg.ST_VENDADIRETA = VendaDireta;
            lanReg.TP_MOVIMENTO = "S";
            lanReg.ST_IMPRESSO = vStatus == "E" ? false : true;

            List<BLL.Pedido.TregistroItem> vItens = new List<BLL.Pedido.TregistroItem>();
            for (int i = 0; i < BS_Itens.Count; i++)
                lanReg.Items.Add(BS_Itens[i] as BLL.Pedido.TregistroItem);

            int vCdRetorno = 0;
            // The save mode follows NrPedido: Alterar for an existing order, Incluir for a new
            // one.
            BLL.Pedido.LanPedido.Gravar(lanReg, null, NrPedido > 0 ? Utils.padroes.vModo.Alterar : Utils.padroes.vModo.Incluir, ref vCdRetorno, sPedidos);

            // The saved order's code is read back from LanPedido's static cd_pedido, so a new
            // order gets its number here.
            NrPedido = BLL.Pedido.LanPedido.cd_pedido;

            if (NrPedido > 0)
                buscaItens();

            if (VendaDelivery)
            {
                var vItensConta = BLL.Pedido.LanItem.BuscarItens(NrPedido.ToString(), "", "", true).Count();

                var vModo = Utils.padroes.vModo.Incluir;
                // The delivery row is updated when it already exists for this order, otherwise
                // inserted.
                if (BLL.Pedido.LanDelivery.Buscar(NrPedido.ToString(), "", "").Count() > 0)
                    vModo = Utils.padroes.vModo.Alterar;

                var registro = new TB_GOU_DELIVERY
                {
                    CD_PEDIDO = NrPedido,
                    ST_STATUS = vItensConta == 0 ? "C" : "O",
                    CD_ENTREGADOR = 0,
                    VL_ENTREGA = Vl_Entrega
                };

                BLL.Pedido.LanDelivery.Gravar(registro, vModo, ref vCdRetorno);

            }

            // Printing runs after the save, so it reads the items just stored.
            ImprimirComanda();

            vComandaCancelada = false;
            // The form closes when a table is set and every item is gone.
            if ((NrMesa.ToString().Length > 0) && (BS_Itens.Count == 0))
                this.Close();
        }

        /// <summary>
        /// Fills the item fields from a product code, or a barcode (the tiles pass the barcode when
        /// ST_CODBARRA is on). Zero, after an item is added, only clears the fields.
        /// </summary>
        void BuscarDadosProduto(long vCodigo)
        {
            var vProduto = BuscarProduto(vCodigo);
            if (vProduto == null)
            {
                limparCampos();
                if (vCodigo != 0) throw new Exception("Produto não encontrado!");
                return;
            }
            vCodigoUSado = vProduto.CD_PRODUTO.ToString();
            txt_CDProduto.Text = vCodigo.ToString();
            txt_DS_Produto.Text = vProduto.DS_PRODUTO;
            // A manual-price product starts at 0.00 with the price field unlocked; other products
            // show their price with the field locked.
            txt_vl_unitario.Text = (vProduto.ST_VALORMANUAL == true ? 0 : vProduto.VL_PRECO).ToString("0.00");
            txt_vl_unitario.Enabled = vProduto.ST_VALORMANUAL == true;
            // Fractional quantity is allowed when the product's unit has ST_FRACIONA set.
            StFracao = ObjetoBanco.DataContext.TB_EST_UNIDADEMEDIDA.Where(u => u.CD_UNIDADE == vProduto.CD_UNIDADE).Select(u => u.ST_FRACIONA).FirstOrDefault() == true;
            // The scale is read only for products flagged ST_BALANCA; a zero reading falls back to
            // a quantity of 1.
            peso = vProduto.ST_BALANCA == true ? BuscaValorBalanca() : 0;
            txt_qtd.Text = peso > 0 ? peso.ToString() : "1";
            // The quantity field's leave handler is called directly, so the quantity filled in
            // here goes through the same handling as one typed by hand.
            txt_qtd_Leave(null, null);
            PreencheComplementos(vCodigoUSado);
        }

        /// <summary>By code (unless ST_CODBARRA), then by barcode; only active products.</summary>
        internal static BLL.Estoque.TlanProduto BuscarProduto(long vCodigo)
        {
            // Zero returns null, which BuscarDadosProduto treats as clearing the fields without an
            // error.
            if (vCodigo == 0) return null;
            bool vCodBarra = BLL.Configuracoes.LanParametros.Buscar().Select(p => p.ST_CODBARRA).FirstOrDefault() == true;
            // Codes above int.MaxValue skip the code search: 7891234567890 is searched only as a
            // barcode.
            var vProduto = !vCodBarra && vCodigo <= int.MaxValue ? BLL.Estoque.LanProduto.Buscar(vCodigo.ToString(), "", "", "", "A", "").FirstOrDefault() : null;
            return vProduto ?? BLL.Estoque.LanProduto.Buscar("", "", "", vCodigo.ToString(), "A", "").FirstOrDefault();
        }

        void ImprimirComanda() => ImprimirComanda(NrPedido, vComandaCancelada, vReimprimirComanda);

        /// <summary>
        /// Kitchen ticket: each active item of the order not yet printed (ST_IMPRESSO other than
        /// "S") goes to its product's printer (TB_CFG_IMPRESSORA), one ticket per printer, and is
        /// marked printed. An item for a later hour is scheduled in TB_GOU_AGENDAPRINT instead.
        /// With vCancelados, the items cancelled since their printing go too, as CANCELADO. Each item
        /// lists its complements, COM/SEM add-ons and note.
        /// </summary>
        internal static void ImprimirComanda(int vCdPedido, bool vCancelados, bool vReimpressao)
        {
            // Orders with no code (zero or less) have nothing to print.
            if (vCdPedido <= 0) return;
            var db = ObjetoBanco.DataContext;
            DateTime vAgora = ObjetoBanco.Data_Servidor();
            var vPedido = db.TB_GOU_PEDIDO.First(p => p.CD_PEDIDO == vCdPedido);
            var vItens = (from i in db.TB_GOU_ITEMPEDIDO
                          join p in db.TB_EST_PRODUTO on i.CD_PRODUTO equals p.CD_PRODUTO
                          join m in db.TB_CFG_IMPRESSORA on p.CD_IMPRESSORA equals m.CD_IMPRESSORA
                          where i.CD_PEDIDO == vCdPedido && ((i.ST_ATIVO == "A" && (i.ST_IMPRESSO == null || i.ST_IMPRESSO != "S")) || (vCancelados && i.ST_ATIVO == "C" && i.ST_IMPRESSO == null))
                              && !db.TB_GOU_AGENDAPRINT.Any(a => a.CD_ITEMPEDIDO == i.CD_ITEMPEDIDO)
                          select new { i.CD_ITEMPEDIDO, i.QUANTIDADE, i.OBS, i.ST_ATIVO, i.HORAPRINT, p.DS_PRODUTO, m.CD_IMPRESSORA, m.ENDERECO }).ToList();
            int vTransacao = 0;
            // Only active items due more than a minute after the server time are scheduled: at
            // 12:00, an item for 12:05 is scheduled and one for 12:00:30 prints now. vTransacao is
            // shared by every scheduling call.
            foreach (var vAgendado in vItens.Where(i => i.ST_ATIVO == "A" && i.HORAPRINT > vAgora.AddMinutes(1)))
                BLL.Pedido.LanItem.GravaItemAgenda(db, new TB_GOU_AGENDAPRINT { CD_IMPRESSORA = vAgendado.CD_IMPRESSORA, CD_ITEMPEDIDO = vAgendado.CD_ITEMPEDIDO, HORAPRINT = vAgendado.HORAPRINT.Value.TimeOfDay, ST_IMPRESSO = false }, Utils.padroes.vModo.Incluir, ref vTransacao);

            // Everything not scheduled, including cancelled items, is grouped by printer address,
            // so items of different products that share one address go on a single ticket.
            foreach (var vImpressora in vItens.Where(i => !(i.ST_ATIVO == "A" && i.HORAPRINT > vAgora.AddMinutes(1))).GroupBy(i => i.ENDERECO))
            {
                var impressora = new Printer.Printer(vImpressora.Key, Printer.Enums.PrinterType.Bematech);
                ImpressaoCozinha.EscreverComanda(impressora, vReimpressao ? "REIMPRESSAO COMANDA" : "COMANDA", vCdPedido, vPedido.CD_MESA, vAgora,
                    vImpressora.Select(i => (i.CD_ITEMPEDIDO, i.QUANTIDADE, i.OBS, i.DS_PRODUTO, i.ST_ATIVO == "C")));
                impressora.PrintDocument(1);
                // Items are marked printed only after PrintDocument returns, so one that fails to
                // print is picked up by the next run.
                foreach (var vItem in vImpressora)
                    BLL.Pedido.LanFuncoesPedido.AtualizaSTimpresso(vItem.CD_ITEMPEDIDO);
            }
        }
    }
}
