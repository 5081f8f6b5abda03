/*
 * Drives the sale screens as a user would, against the test database. Each test creates its own
 * rows, then opens a form. Before any action that opens a modal dialog, it queues a handler with
 * AoAbrir, which runs when the next form of that type opens. Handlers can queue further handlers,
 * so nested dialogs (order, close, cash) are driven from the inside out. Private controls are
 * reached by reflection through Membro, and events are raised by invoking Control's protected On…
 * methods. The constructor logs in a new user with an open cash and points the module "PG" at new
 * financial rows; Dispose drops handlers that never ran and closes every form still open.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BLL.Financeiro;
using BLL.Pedido;
using DAL;
using Gourmet;
using Utils;
using Xunit;
using static Tests.Telas;
using static Utils.padroes;

namespace Tests
{
    /// <summary>
    /// As telas de venda do painel no Xvfb contra o GourmetTest: mapa de mesas (mesa e bar), delivery,
    /// cartões (abrir, crédito, venda, lista) e o painel de senhas.
    /// </summary>
    [Collection("Banco")]
    public class CardsTests : IDisposable
    {
        /// <summary>
        /// Static and shared by all tests; Dispose empties it, so a handler that never ran cannot
        /// act on a dialog of a later test.
        /// </summary>
        static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> Pendentes = new System.Collections.Generic.List<System.Windows.Forms.Timer>();
        static DALDataContext db => ObjetoBanco.DataContext;
        static DateTime Agora => ObjetoBanco.Data_Servidor();
        /// <summary>
        /// "C" plus 10 uppercase hex digits of a new GUID.
        /// </summary>
        static string Nome() => "C" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        /// <summary>
        /// Waiter created for each test; the order forms need one picked in their cbGarçom combo
        /// before items are added.
        /// </summary>
        readonly int garcom;

        /// <summary>Usuário novo com o caixa aberto, módulo "PG" e um garçom.</summary>
        public CardsTests()
        {
            // pt-BR culture, so text like "1.000,00" reads as one thousand (dot for thousands,
            // comma for decimals), as the card credit test expects.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            DadosLogin.TpUsuario = "A";
            DadosLogin.CD_Usuario = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "A", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_USUARIO;
            garcom = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = "GARCOM " + Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "G", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_USUARIO;
            // The "PG" module row is reused if it exists; on every run its company, a zero-day
            // payment condition, a cost center, a new cash payment form and one installment are
            // set on it.
            var pg = db.TB_CFG_MODULOS.FirstOrDefault(m => m.MODULO == "PG") ?? Novo(db.TB_CFG_MODULOS, new TB_CFG_MODULOS { MODULO = "PG" });
            var empresa = db.TB_CFG_EMPRESA.FirstOrDefault() ?? Novo(db.TB_CFG_EMPRESA, new TB_CFG_EMPRESA { FANTASIA = "RESTAURANTE TESTE", ST_ATIVO = "A", CD_CLIFOR = 1, DT_CAD = Agora, DT_ALT = Agora });
            pg.CD_EMPRESA = empresa.CD_EMPRESA;
            pg.CD_CONDICAO = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = "A VISTA", DIAS_DESDOBRO = 0, DT_CAD = Agora, DT_ALT = Agora }).CD_CONDICAO;
            pg.CD_CCUSTO = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = "VENDAS", ST_ATIVO = "A", DT_CAD = Agora, DT_ALT = Agora }).CD_CCUSTO;
            pg.CD_FORMAPGTO = Novo(db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = "DINHEIRO " + Nome(), DT_ALT = Agora }).CD_FORMAPGTO;
            pg.QTD_PARCELAS = 1;
            db.SubmitChanges();
            // Makes sure a parameters row exists.
            if (!db.TB_CFG_PARAMETROS.Any())
                Novo(db.TB_CFG_PARAMETROS, new TB_CFG_PARAMETROS());
            int t = 0;
            // The cash is opened one minute before server time, so everything the test records
            // comes after the opening.
            LanCaixaDiario.Gravar(new TregistroCaixaDiario { CD_USUARIO = DadosLogin.CD_Usuario, CD_EMPRESA = 1, DT_ABERTURA = Agora.AddMinutes(-1), ST_STATUS = "A", VL_INICIAL = 0 }, vModo.Novo, ref t);
        }

        public void Dispose()
        {
            // Disposing the timers cancels handlers whose form never opened.
            Pendentes.ForEach(t => t.Dispose());
            Pendentes.Clear();
            // Newest forms close first, so dialogs close before the forms that own them; ToList
            // takes a copy because closing a form removes it from OpenForms.
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                f.Close();
        }

        /// <summary>
        /// Submits at once, so the key assigned on insert can be read from the returned entity.
        /// </summary>
        static T Novo<T>(Tabela<T> tabela, T e) where T : Entidade
        {
            tabela.InsertOnSubmit(e);
            db.SubmitChanges();
            return e;
        }

        /// <summary>Roda a ação quando a próxima tela T (modal) abrir.</summary>
        static void AoAbrir<T>(Action<T> acao, Func<T, bool> qual = null) where T : Form => Pendentes.Add(Telas.AoAbrir(acao, qual));

        /// <summary>A próxima caixa de mensagem: guarda o texto dela e fecha.</summary>
        static Func<string> Mensagem()
        {
            // Captured by the handler and read later through the returned function; it stays null
            // if no message box opened.
            string texto = null;
            AoAbrir<Form>(f =>
            {
                // Joins, with "|", every private string field of the box, one of which holds the
                // message, so callers check it with Contains; only a form whose type is named
                // MessageBoxForm is handled.
                texto = string.Join("|", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f)));
                // Setting DialogResult closes the modal box as if OK had been pressed.
                f.DialogResult = DialogResult.OK;
            }, f => f.GetType().Name == "MessageBoxForm");
            return () => texto;
        }

        /// <summary>
        /// Reads a field by name, public or private; GetField returns null for a wrong name, so
        /// GetValue then throws a NullReferenceException.
        /// </summary>
        static object Membro(object f, string nome) =>
            f.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(f);

        /// <summary>
        /// Calls Control's protected handler named by metodo (OnLeave, OnClick, OnKeyDown), raising
        /// the event directly, without focus or real input.
        /// </summary>
        static void Evento(object c, string metodo, EventArgs e) =>
            typeof(Control).GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { e });

        /// <summary>
        /// Only KeyDown is raised: no KeyPress or KeyUp follows.
        /// </summary>
        static void Tecla(object c, Keys k) => Evento(c, "OnKeyDown", new KeyEventArgs(k));

        /// <summary>
        /// Searches every nested control, matching the whole caption with its shortcut, such as
        /// "Gravar (F2)"; First throws if no button matches.
        /// </summary>
        static void Clicar(Control painel, string caption) =>
            Todos(painel).OfType<Button>().First(b => b.Text == caption).PerformClick();

        /// <summary>
        /// Depth-first, each control listed before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));

        static void Texto(object f, string campo, string valor) => ((Control)Membro(f, campo)).Text = valor;

        static int Produto(decimal preco)
        {
            // The bar code is six random digits, a "1" and six more digits, for example
            // "1234561654321".
            var p = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = "PROD " + Nome(), ST_ATIVO = "A", CD_UNIDADE = 1, CD_IMPRESSORA = 0, COD_BARRA = new Random().Next(100000, 999999) + "1" + new Random().Next(100000, 999999), DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_EST_PRECOITEM, new TB_EST_PRECOITEM { CD_PRODUTO = p.CD_PRODUTO, VL_PRECO = preco, ST_ATIVO = "A", TP_PRECO = "V", DT_CAD = Agora, DT_ALT = Agora });
            return p.CD_PRODUTO;
        }

        /// <summary>
        /// Types the code, leaves the field so the form loads the product, then presses F1, which
        /// adds one unit; the tests call it twice to get two items.
        /// </summary>
        static void Adicionar(Form f, int produto)
        {
            var txt = Membro(f, "txt_CDProduto");
            ((Control)txt).Text = produto.ToString();
            Evento(txt, "OnLeave", EventArgs.Empty);
            Tecla(txt, Keys.F1);
        }

        /// <summary>Mesa ativa nova num ambiente novo (o código é número: a BLL o converte).</summary>
        static TB_GOU_MESA Mesa()
        {
            // Each table gets a new room as well.
            int amb = Novo(db.TB_GOU_AMBIENTE, new TB_GOU_AMBIENTE { DS_AMBIENTE = "SALAO " + Nome(), DT_CAD = Agora, DT_ALT = Agora }).CD_AMBIENTE;
            string cd;
            // Random five-digit code, retried until no table uses it; CD_MESA is a string.
            do cd = new Random().Next(10000, 99999).ToString(); while (db.TB_GOU_MESA.Any(m => m.CD_MESA == cd));
            return Novo(db.TB_GOU_MESA, new TB_GOU_MESA { CD_MESA = cd, CD_AMBIENTE = amb, ST_ATIVO = "A", DT_CAD = Agora, DT_ALT = Agora });
        }

        /// <summary>
        /// Text of the tile named after the table code, such as "RESERVADA JOAO", "OCUPADA" or
        /// "LIVRE"; Single throws if the map has no tile for it.
        /// </summary>
        static string Peca(MapadeMesa mapa, string mesa) =>
            string.Join(" ", ((DevExpress.XtraEditors.TileGroup)Membro(mapa, "Grupo_Mesas")).Items.Single(i => i.Name == mesa).Elements.Select(e => e.Text));

        static MapadeMesa Mapa(int tipoVenda)
        {
            // Set before the map is built; the tests pass 1 for the table map and 0 for the bar
            // map, where the order opens with VendaBar true.
            Util.virtualvTipoVenda = tipoVenda;
            var mapa = new MapadeMesa();
            mapa.Show();
            return mapa;
        }

        /// <summary>
        /// The BLL row of the given table; Single fails unless exactly one matches.
        /// </summary>
        static BLL.Gourmet.TlanMesa Tlan(TB_GOU_MESA m) => BLL.Gourmet.LanMesas.Buscar(m.CD_MESA, "", 0).ToList().Single();

        [Fact]
        public void MapaDeMesas_PedidoDaMesaOcupaAteSerPago_EFechaAReserva()
        {
            var mesa = Mesa();
            // Today's reservation shows on the tile, and is expected to become "F" once the
            // table's order is saved.
            var reserva = Novo(db.TB_GOU_RESERVA, new TB_GOU_RESERVA { CD_MESA = mesa.CD_MESA, NOME = "JOAO", HORA = "20:00", DATA = Agora.Date, STATUS = "A" });
            int produto = Produto(8m);
            var mapa = Mapa(1);
            Assert.Contains("RESERVADA JOAO", Peca(mapa, mesa.CD_MESA));

            // Queued before AbrirMesa, which opens the order form modally: two units are added,
            // then F2 saves.
            AoAbrir<FPedidoGourmet>(f =>
            {
                Assert.Equal(mesa.CD_MESA, f.NrMesa);
                ((ComboBox)Membro(f, "cbGarçom")).SelectedValue = garcom;
                Adicionar(f, produto);
                Adicionar(f, produto);
                Tecla(Membro(f, "txt_CDProduto"), Keys.F2);
            });
            mapa.AbrirMesa(Tlan(mesa));

            var pedido = new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_MESA == mesa.CD_MESA);
            Assert.Equal(2, new DALDataContext().TB_GOU_ITEMPEDIDO.Count(i => i.CD_PEDIDO == pedido.CD_PEDIDO && i.ST_ATIVO == "A"));
            Assert.Equal("F", new DALDataContext().TB_GOU_RESERVA.Single(r => r.CD_RESERVA == reserva.CD_RESERVA).STATUS);
            Assert.Contains("OCUPADA", Peca(mapa, mesa.CD_MESA));

            // A mesa ocupada reabre o mesmo pedido; pago em dinheiro, a mesa fica livre.
            AoAbrir<FPedidoGourmet>(f =>
            {
                Assert.Equal(pedido.CD_PEDIDO, f.NrPedido);
                // Each dialog's handler is queued before the key or click that opens it: F4 opens
                // the closing form, whose Confirmar opens the cash dialog, where bt02 and bt00 are
                // clicked before confirming.
                AoAbrir<frmFecharPedido>(p =>
                {
                    AoAbrir<FrmValorDinheiro>(d => { Evento(d.Controls.Find("bt02", true)[0], "OnClick", EventArgs.Empty); Evento(d.Controls.Find("bt00", true)[0], "OnClick", EventArgs.Empty); Clicar(d.buttonPanel, "Confirma"); });
                    Clicar(p.buttonPanel, "Confirmar (F4)");
                });
                Tecla(Membro(f, "txt_CDProduto"), Keys.F4);
            });
            mapa.AbrirMesa(Tlan(mesa));

            // After payment the order is closed ("F") and the tile reads free.
            Assert.Equal("F", new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_STATUS);
            Assert.Contains("LIVRE", Peca(mapa, mesa.CD_MESA));
        }

        [Fact]
        public void MapaDoBar_AbreAVendaBarNaMesa()
        {
            var mesa = Mesa();
            int produto = Produto(5m);
            var mapa = Mapa(0);
            bool bar = false;
            AoAbrir<FPedidoGourmet>(f =>
            {
                bar = f.VendaBar;
                ((ComboBox)Membro(f, "cbGarçom")).SelectedValue = garcom;
                Adicionar(f, produto);
                // Escape leaves the form; the order must still be open ("O") with the one item of
                // 5.
                Tecla(Membro(f, "txt_CDProduto"), Keys.Escape);
            });
            mapa.AbrirMesa(Tlan(mesa));

            Assert.True(bar);
            var pedido = new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_MESA == mesa.CD_MESA && p.ST_STATUS == "O");
            Assert.Equal(5m, new DALDataContext().TB_GOU_ITEMPEDIDO.Where(i => i.CD_PEDIDO == pedido.CD_PEDIDO).Sum(i => i.VL_SUBTOTAL));
            Assert.Contains("OCUPADA", Peca(mapa, mesa.CD_MESA));
        }

        [Fact]
        public void Delivery_PeloTelefoneComATaxaDaRegiao_ListadoComOEntregador()
        {
            // Random phone, "11" followed by eight digits, so the search finds only this client.
            string fone = "11" + new Random().Next(10000000, 99999999);
            // The region's fee of 6.5 reaches the client through the address, and is expected in
            // the fee field once the phone is entered.
            int regiao = Novo(db.TB_FIN_ENTRAGA_REGIAO, new TB_FIN_ENTRAGA_REGIAO { NOME = "NORTE " + Nome(), VL_ENTREGA = 6.5m, DT_CAD = Agora }).CD_REGIAO;
            int endereco = Novo(db.TB_FIN_ENDERECO, new TB_FIN_ENDERECO { LOGRADOURO = "RUA A", BAIRRO = "CENTRO", CEP = "01001000", CD_REGIAO = regiao, DT_CAD = Agora, DT_ALT = Agora }).CD_ENDERECO;
            string cliente = "CLIENTE " + Nome();
            int clifor = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = cliente, TELEFONE = fone, CD_ENDERECO = endereco, NR = "10", ST_ATIVO = "A", CD_CONDICAO = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_CLIFOR;
            var entregador = Novo(db.TB_FIN_ENTREGADOR, new TB_FIN_ENTREGADOR { NM_ENTREGADOR = "MOTO " + Nome(), ST_ATIVO = "A", TELEFONE = "1", DT_CAD = Agora, DT_ALT = Agora });
            int produto = Produto(30m);

            var busca = new FDelivery_Busca();
            busca.Show();
            // Leaving the phone field loads the client and the fee; Return on the fee field opens
            // the order form, which gets one item of 30 and is closed.
            AoAbrir<FDelivery_Cadastro>(d =>
            {
                Texto(d, "txt_telefone", fone);
                Evento(Membro(d, "txt_telefone"), "OnLeave", EventArgs.Empty);
                Assert.Equal(6.5m, ((NumericUpDown)Membro(d, "txtVLEntrega")).Value);
                AoAbrir<FPedidoGourmet>(f =>
                {
                    Assert.Equal(clifor, f.Cd_Clifor);
                    ((ComboBox)Membro(f, "cbGarçom")).SelectedValue = garcom;
                    Adicionar(f, produto);
                    f.Close();
                });
                Tecla(Membro(d, "txtVLEntrega"), Keys.Return);
            });
            // Opens the delivery form modally, so the handlers above run inside this call.
            busca.Novo();

            Texto(busca, "txt_telefone", fone);
            busca.Buscar();
            var linhas = (BindingSource)Membro(busca, "BS_Delivery");
            var entrega = (TlanDelivery)linhas.Current;
            // Exactly one delivery matches the phone, with client, fee and product subtotal.
            Assert.Single(linhas);
            Assert.Equal(cliente, entrega.NM_CLIFOR);
            Assert.Equal(6.5m, entrega.VL_ENTREGA);
            Assert.Equal(30m, entrega.VL_SUBTOTAL_P);

            // Alterar opens the driver search; Close runs only if the double-click left the window
            // open, so Alterar can return.
            AoAbrir<frmEntregador_Busca>(e =>
            {
                Texto(e, "txt_descricao", entregador.NM_ENTREGADOR);
                e.Buscar();
                DuploClique(e, "gc_Entr"); // escolhe o entregador e fecha
                if (e.Visible) e.Close();
            });
            busca.Alterar();
            // Current is read again, since the one from before Alterar may be out of date.
            entrega = (TlanDelivery)((BindingSource)Membro(busca, "BS_Delivery")).Current;
            Assert.Equal(entregador.NM_ENTREGADOR, entrega.NM_ENTREGADOR);
            // A delivery with a driver assigned is expected with status "F".
            Assert.Equal("F", entrega.ST_STATUS);
        }

        [Fact]
        public void Delivery_TelefoneNovoCadastraOCliente()
        {
            string fone = "11" + new Random().Next(10000000, 99999999), cliente = "CLIENTE " + Nome();
            var d = new FDelivery_Cadastro();
            d.Show();
            // Handles the message box that an unknown phone raises; its text is not checked.
            Mensagem();
            // Name and street are filled in and F2 saves; the new client's name is expected back
            // in the delivery form.
            AoAbrir<FClifor_Cadastro>(c => { Texto(c, "txt_NM", cliente); Texto(c, "txt_logradouro", "RUA B"); Tecla(c, Keys.F2); });
            Texto(d, "txt_telefone", fone);
            Evento(Membro(d, "txt_telefone"), "OnLeave", EventArgs.Empty);
            Assert.Equal(cliente, ((Control)Membro(d, "txt_nomeClifor")).Text);
        }

        static string Cartao()
        {
            string nr;
            // Random four-digit card number, retried while BuscaCartoes finds any card with it.
            do nr = new Random().Next(1000, 9999).ToString(); while (BLL.Gourmet.LanCartoes.BuscaCartoes(nr).Count > 0);
            return nr;
        }

        [Fact]
        public void Cartao_AbertoCarregadoVendidoEListado()
        {
            // Eleven digits: nine random ones followed by "00".
            string cpf = new Random().Next(100000000, 999999999) + "00";
            int titular = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = "TITULAR " + Nome(), CNPJ = cpf, ST_ATIVO = "A", CD_CONDICAO = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_CLIFOR;
            string nr = Cartao();
            int produto = Produto(12.50m), outro = Produto(8m);

            var abrir = new FAbrirCartao();
            abrir.Show();
            Texto(abrir, "txt_NrCartao", nr);
            Texto(abrir, "txt_CPF", cpf);
            // Gravar on the opening form opens the credit dialog, where 50 is entered and saved.
            AoAbrir<frmCredito>(c => { Texto(c, "txt_VCredito", "50"); Clicar(c.buttonPanel, "Gravar (F2)"); });
            Clicar(abrir.buttonPanel, "Gravar (F2)");

            // The open card is the order with this number not yet closed; the credit is stored in
            // VL_ACRESCIMO.
            var cartao = new DALDataContext().TB_GOU_PEDIDO.Single(p => p.NR_CARTAO == nr && p.ST_STATUS != "F");
            Assert.Equal(titular, cartao.CD_CLIFOR);
            Assert.Equal(50m, cartao.VL_ACRESCIMO);

            var venda = new FPedidoBar();
            venda.Show();
            Texto(venda, "txt_NrCartao", nr);
            // Confirmar opens the order form, where two items (12.50 and 8) are added before
            // closing.
            AoAbrir<FPedidoGourmet>(f => { Adicionar(f, produto); Adicionar(f, outro); f.Close(); });
            Clicar(venda.buttonPanel, "Confirmar (F2)");
            Assert.Equal(new decimal?[] { 12.50m, 8m }, new DALDataContext().TB_GOU_ITEMPEDIDO.Where(i => i.CD_PEDIDO == cartao.CD_PEDIDO && i.ST_ATIVO == "A").OrderBy(i => i.CD_ITEMPEDIDO).Select(i => i.VL_SUBTOTAL).ToArray());

            var lista = new ListaCartoes();
            lista.Show();
            var linha = ((BindingSource)Membro(lista, "BS_Cartoes")).Cast<TregistroPedido>().Single(p => p.NR_CARTAO == nr);
            // Remaining credit: 50 − 12.50 − 8 = 29.50.
            Assert.Equal(29.50m, linha.TotalCredido);

            // A credit of a thousand or more, shown with the thousands dot, is saved as well.
            string nr2 = Cartao();
            abrir = new FAbrirCartao();
            abrir.Show();
            Texto(abrir, "txt_NrCartao", nr2);
            Texto(abrir, "txt_CPF", cpf);
            AoAbrir<frmCredito>(c => { Texto(c, "txt_VCredito", "1.000,00"); Clicar(c.buttonPanel, "Gravar (F2)"); });
            Clicar(abrir.buttonPanel, "Gravar (F2)");
            Assert.Equal(1000m, new DALDataContext().TB_GOU_PEDIDO.Single(p => p.NR_CARTAO == nr2 && p.ST_STATUS != "F").VL_ACRESCIMO);
        }

        [Fact]
        public void Cartao_ConsumoAcimaDoCredito_RecusaOItem()
        {
            string nr = Cartao();
            // A card order written directly, with a credit of only 10 against a product priced at
            // 12.
            int pedido = Novo(db.TB_GOU_PEDIDO, new TB_GOU_PEDIDO { CD_EMPRESA = 1, CD_CLIFOR = 1, CD_MESA = "00", CD_ENTREGA = "000", NR_CARTAO = nr, CD_AMBIENTE = "0", ST_STATUS = "O", ST_ATIVO = "A", TP_MOVIMENTO = "S", VL_ACRESCIMO = 10, VL_DESCONTO = 0, DT_CAD = Agora, DT_ALT = Agora }).CD_PEDIDO;
            int produto = Produto(12m);

            var venda = new FPedidoBar();
            venda.Show();
            Texto(venda, "txt_NrCartao", nr);
            Func<string> texto = null;
            // Mensagem is queued inside the order handler, just before the addition that raises
            // the refusal, so it catches that box.
            AoAbrir<FPedidoGourmet>(f => { texto = Mensagem(); Adicionar(f, produto); f.Close(); });
            Tecla(Membro(venda, "txt_NrCartao"), Keys.Return);

            Assert.Contains("Crédito insuficiente!", texto());
            // The refused item is not saved as active.
            Assert.False(new DALDataContext().TB_GOU_ITEMPEDIDO.Any(i => i.CD_PEDIDO == pedido && i.ST_ATIVO == "A"));
        }

        [Fact]
        public void PainelDeSenha_MostraAsUltimasChamadas()
        {
            var painel = new frmChamadorSenha();
            painel.Show();
            var controle = (userControlPainel)Membro(painel, "painel");
            // Voice turned off for the test.
            controle.EmitirVoz = false;
            Texto(painel, "txt_senha", "7");
            painel.Chamar();
            Texto(painel, "txt_senha", "12");
            painel.Chamar();

            var fim = DateTime.Now.AddSeconds(4);
            var historico = (Label)Membro(controle, "lblHistorico");
            // Pumps messages every 20 ms for up to four seconds until the history shows the two
            // calls, newest first and padded to three digits: "7" reads "007".
            while (!historico.Text.StartsWith("012 - 007") && DateTime.Now < fim)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.StartsWith("012 - 007", historico.Text);
            Assert.Equal("012", controle.Numero);
            // The two latest stored calls, newest first.
            Assert.Equal(new[] { "012", "007" }, new DALDataContext().TB_GOU_SENHAS.OrderByDescending(s => s.CD_SENHAS).Take(2).Select(s => s.SENHAS).ToArray());
        }
    }
}
