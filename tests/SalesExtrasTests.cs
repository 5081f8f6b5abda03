/*
 * Tests the extras of a sale by driving the real forms against the shared database: complements
 * and add-ons, discount and advance payment, reprinting of the statement and the kitchen ticket,
 * cancellation under the master password, and NFC-e emission and reprint. Each test seeds its own
 * rows through Novo, using random names from Nome so repeated runs never match old rows. Orders
 * are written with LanPedido.Gravar, and the forms are then worked by finding controls by name and
 * clicking buttons by caption. Modal message boxes are answered by Windows Forms timers that poll
 * Application.OpenForms: Mensagem answers one box and Caixas answers every box until it is
 * disposed. Printed output is read back from the file under spool, counting only what was appended
 * after the mark Spool takes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
    /// Os extras da venda no Xvfb contra o GourmetTest: complementos e adicionais, desconto e adiantamento,
    /// reimpressão do extrato e da comanda, NFC-e emitida e o DANFE reimpresso pela lista.
    /// </summary>
    [Collection("Banco")]
    public class SalesExtrasTests
    {
        /// <summary>
        /// Inserts and updates go through this shared context, while the assertions read through a
        /// new DALDataContext so they query the stored rows.
        /// </summary>
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// Each access asks the server for the time again, so the DT_CAD and DT_ALT of one entity
        /// can come from separate calls.
        /// </summary>
        static DateTime Agora => ObjetoBanco.Data_Servidor();
        /// <summary>
        /// Builds "X" plus the first 10 hex digits of a new GUID in upper case, for example
        /// "X3F9A0C2B1D" (11 characters), so Contains and Single lookups by name only match rows
        /// made by this run.
        /// </summary>
        static string Nome() => "X" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();

        public SalesExtrasTests()
        {
            // With pt-BR, "25" and "2,50" parse as the forms expect, and currency formats such as
            // the {0:c} comparison further down use the Brazilian symbol and separators.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            DadosLogin.TpUsuario = "A";
            DadosLogin.CD_Usuario = 1;
        }

        /// <summary>
        /// SubmitChanges runs immediately so that generated keys such as CD_PRODUTO are already set
        /// on the returned entity, which the callers read straight away.
        /// </summary>
        static T Novo<T>(Tabela<T> tabela, T e) where T : Entidade
        {
            tabela.InsertOnSubmit(e);
            db.SubmitChanges();
            return e;
        }

        /// <summary>A próxima caixa de mensagem: guarda o texto dela e responde.</summary>
        static Func<string> Mensagem(DialogResult resposta = DialogResult.OK)
        {
            // Holds the box text once a tick has seen the box; until then the returned function
            // gives null.
            string texto = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of the message box that blocks the test; that loop is what lets it answer the
            // box.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Matches on the type name as a string. LastOrDefault takes the most recently
                // opened visible box.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (f == null)
                    return;
                // Disposing on the first hit stops later ticks, so only one box is answered. Call
                // Mensagem before the action that opens the box, because that action blocks until
                // the box closes.
                timer.Dispose();
                texto = Texto(f);
                // Setting DialogResult on a modal form closes it and returns this value to the
                // ShowDialog caller.
                f.DialogResult = resposta;
            };
            timer.Start();
            return () => texto;
        }

        /// <summary>Responde a todas as caixas de mensagem até o Dispose do timer, guardando os textos (um erro não trava o teste).</summary>
        static System.Windows.Forms.Timer Caixas(DialogResult resposta, System.Collections.Generic.List<string> textos)
        {
            // vistas.Add inside the Where returns false for a box already answered, so a box still
            // visible on a later tick is not answered or recorded twice.
            var vistas = new System.Collections.Generic.HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because setting DialogResult closes forms and
                // changes Application.OpenForms during the loop.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.GetType().Name == "MessageBoxForm" && vistas.Add(x)).ToList())
                {
                    textos.Add(Texto(f));
                    f.DialogResult = resposta;
                }
            };
            timer.Start();
            // The caller owns the timer and must dispose it, as the using blocks do; until then
            // every new box is answered with the same result.
            return timer;
        }

        /// <summary>
        /// Looks only at the direct children of painel; Single throws when no button, or more than
        /// one, has that caption.
        /// </summary>
        static void Clicar(Control painel, string caption) => painel.Controls.OfType<Button>().Single(b => b.Text == caption).PerformClick();
        /// <summary>
        /// The search is recursive through nested containers, and Single fails the test if the name
        /// is missing or repeated.
        /// </summary>
        static Control Achar(Form f, string nome) => f.Controls.Find(nome, true).Single();
        /// <summary>
        /// Sets EditValue on a DevExpress editor, which raises the editor's value events as typing
        /// would; the cast throws if the control is not a BaseEdit.
        /// </summary>
        static void Campo(Form f, string nome, object valor) => ((DevExpress.XtraEditors.BaseEdit)Achar(f, nome)).EditValue = valor;

        /// <summary>O que foi para o spool do arquivo desde a marca.</summary>
        static Func<string> Spool(string impressora, int paginaDeCodigo = 850)
        {
            string arquivo = Path.Combine("spool", impressora + ".prn");
            // The mark is the file length before the action, or 0 if nothing has been printed yet.
            // For example, with 1200 bytes before, the reader skips those 1200 bytes and decodes
            // only the new output.
            long antes = File.Exists(arquivo) ? new FileInfo(arquivo).Length : 0;
            // The file is read again on every call, so each assertion sees the file as it is now.
            // If no file was ever written, File.ReadAllBytes throws and the test fails. Code page
            // 850 is the default; UTF-8 (65001) is passed for the statement and DANFE printers.
            return () => System.Text.Encoding.GetEncoding(paginaDeCodigo).GetString(File.ReadAllBytes(arquivo).Skip((int)antes).ToArray());
        }

        static int Produto(string nome, decimal preco, int grupo = 0, int impressora = 0)
        {
            // A grupo of 0 becomes a null CD_GRUPOITEM, while impressora is stored as given. The
            // fiscal fields are fixed values that are the same for every product.
            var p = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = nome, ST_ATIVO = "A", CD_UNIDADE = 1, CD_GRUPOITEM = grupo == 0 ? (int?)null : grupo, CD_IMPRESSORA = impressora,
                NCM = "21069090", CFOP = "5102", CST = "49", CSO = "49", CSOSN = "102", DT_CAD = Agora, DT_ALT = Agora });
            // The price row is what gives the product a sale value; VL_PRECO is stored as an
            // active "V" price.
            Novo(db.TB_EST_PRECOITEM, new TB_EST_PRECOITEM { CD_PRODUTO = p.CD_PRODUTO, VL_PRECO = preco, ST_ATIVO = "A", TP_PRECO = "V", DT_CAD = Agora, DT_ALT = Agora });
            return p.CD_PRODUTO;
        }

        /// <summary>
        /// complemento and fracao are "S"/"N" flags stored on the group; limite goes to
        /// LMT_COMPLENTO and is 0 unless a test sets it (the limit test uses 1).
        /// </summary>
        static int Grupo(string complemento, string fracao, int limite = 0) =>
            Novo(db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = Nome(), ST_ATIVO = "A", ST_VENDA = "S", ST_COMPLEMENTO = complemento, ST_FRACAO = fracao, LMT_COMPLENTO = limite, DT_CAD = Agora, DT_ALT = Agora }).CD_GRUPOITEM;

        static TregistroPedido Pedido(string status, params TregistroItem[] itens)
        {
            // The table number is random in 1000..999998 so orders from different tests don't fall
            // on the same table. The status comes from the caller: "F" for the finished orders and
            // "O" for the open ones used here.
            var pedido = new TregistroPedido { CD_EMPRESA = 1, CD_CLIFOR = 1, CD_MESA = new Random().Next(1000, 999999).ToString(), ST_ATIVO = "A", ST_STATUS = status, TP_MOVIMENTO = "S" };
            foreach (var i in itens)
                pedido.Items.Add(i);
            int t = 0;
            // t is passed by ref as the transaction counter that Gravar expects; its value
            // afterwards is not used.
            LanPedido.Gravar(pedido, null, vModo.Incluir, ref t);
            // The new order key is read from the static LanPedido.cd_pedido, so it must be read
            // right after Gravar, before any other order is written.
            pedido.CD_PEDIDO = LanPedido.cd_pedido;
            return pedido;
        }

        /// <summary>Reimprimir (frmVisualizaPedido) com o pedido buscado pelo número.</summary>
        static frmVisualizaPedido Visualizar(int cdPedido, int vTipo)
        {
            // vTipo 1 is used for the kitchen ticket reprint and 0 for the statement, cancellation
            // and NFC-e paths.
            var f = new frmVisualizaPedido { vTipo = vTipo };
            // The form is shown before its fields are set so that its Load has already run and
            // will not overwrite txtPedido.
            f.Show();
            Campo(f, "txtPedido", cdPedido.ToString());
            f.Buscar();
            return f;
        }

        static TregistroItem Item(int produto, decimal qtd, decimal preco) => new TregistroItem { CD_PRODUTO = produto, QUANTIDADE = qtd, VL_UNITARIO = preco, ST_ATIVO = "A", ST_P_C = "P", HORAPRINT = Agora };

        static frmComplementos Escolher(frmComplementos f, params string[] opcoes)
        {
            f.Show();
            var lista = (CheckedListBox)Achar(f, "clbOpcoes");
            foreach (var o in opcoes)
                lista.SetItemChecked(Enumerable.Range(0, lista.Items.Count).Single(i => lista.Items[i].ToString().Contains(o)), true);
            Clicar(f.buttonPanel, "Confirma");
            return f;
        }

        [Fact]
        public void Complementos_MeioAMeioEAdicionalCom_VaoParaOItemEAComandaReimpressa()
        {
            // The printer's ENDERECO equals its name, so its output goes to spool/<cozinha>.prn, a
            // file that is new for this test.
            string cozinha = "COZ" + Nome();
            int impressora = Novo(db.TB_CFG_IMPRESSORA, new TB_CFG_IMPRESSORA { DS_IMPRESSORA = cozinha, ENDERECO = cozinha, DT_CAD = Agora, DT_ALT = Agora }).CD_IMPRESSORA;
            // sabores is a complement group that allows fractions ("S","S"); pizzas is a plain
            // group ("N","N") that owns the add-ons.
            int sabores = Grupo("S", "S"), pizzas = Grupo("N", "N");
            string calabresa = "CALABRESA " + Nome(), mussarela = "MUSSARELA " + Nome(), bacon = "BACON " + Nome();
            Produto(calabresa, 8m, sabores);
            Produto(mussarela, 6m, sabores);
            int pizza = Produto("PIZZA " + Nome(), 30m, pizzas, impressora);
            // Bacon is an add-on of type "C" and CEBOLA one of type "S"; the selection below lists
            // type "C".
            Novo(db.TB_EST_GRUPOADICIONAIS, new TB_EST_GRUPOADICIONAIS { CD_GRUPOITEM = pizzas, DS_ADICIONAL = bacon, ST_TIPO = "C", DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_EST_GRUPOADICIONAIS, new TB_EST_GRUPOADICIONAIS { CD_GRUPOITEM = pizzas, DS_ADICIONAL = "CEBOLA", ST_TIPO = "S", DT_CAD = Agora, DT_ALT = Agora });

            // Picking two flavours on a fraction group splits the pizza in halves. Each flavour
            // gets QUANTIDADE 0.5, and the values are 0.5 × 8 + 0.5 × 6 = 4 + 3 = 7, as the two
            // assertions check.
            var c = Escolher(new frmComplementos { vCD_Grupo = sabores, vCD_Produto = pizza, ST_Fracao = "S", vST_Complemento = "C", Produto = new TregistroItem { DS_PRODUTO = "PIZZA", VL_UNITARIO = 30m } }, calabresa, mussarela);
            Assert.Equal(new[] { 0.5m, 0.5m }, c.listaComplemento.Select(p => p.QUANTIDADE));
            Assert.Equal(7m, c.listaComplemento.Sum(p => p.VALOR));
            var a = Escolher(new frmComplementos { vCD_Grupo = pizzas, vST_Complemento = "A", vST_TPComplemento = "C", Titulo = "ACRESCENTAR", Produto = new TregistroItem() }, bacon);
            Assert.Equal(bacon, a.listaAdicional.Single().DS_ADICIONAL);

            var item = Item(pizza, 1, 30m);
            // The item carries the 7 from the flavours as its complement total, alongside its own
            // unit price of 30.
            item.TOTALCOMPLEMENTOS = c.listaComplemento.Sum(p => p.VALOR);
            item.COMPLEMENTOS.AddRange(c.listaComplemento);
            item.Adicionais.Add(new TregistroAdicionais { CD_ADICIONAL = a.listaAdicional[0].CD_ADICIONAL, DS_ADICIONAL = bacon });
            // Written as finished ("F") so that the reprint form finds a closed order to reprint.
            var pedido = Pedido("F", item);

            // The mark is taken before the form is opened, so the reprint is all the assertions
            // read.
            var impresso = Spool(cozinha);
            var reimprimir = Visualizar(pedido.CD_PEDIDO, 1);
            var textos = new System.Collections.Generic.List<string>();
            // Yes answers the "reprint the ticket?" question. Assert.Single on textos then checks
            // that this was the only box shown.
            using (Caixas(DialogResult.Yes, textos))
                reimprimir.Imprimir();
            reimprimir.Close();
            Assert.Contains("Deseja Reimprimir a comanda", Assert.Single(textos));
            Assert.Contains("REIMPRESSAO COMANDA", impresso());
            // The flavours are printed as "+ 1/2 " lines and the add-on as "COM "; CEBOLA was
            // never chosen for the item, so it must not appear.
            Assert.Contains("+ 1/2 " + calabresa, impresso());
            Assert.Contains("+ 1/2 " + mussarela, impresso());
            Assert.Contains("COM " + bacon, impresso());
            Assert.DoesNotContain("CEBOLA", impresso());

            // The lookup uses a fresh context to get the saved item key; Single holds because the
            // order has exactly one item.
            var lista = new frmListaComplementos { vCdItemPeiddo = new DALDataContext().TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido.CD_PEDIDO).CD_ITEMPEDIDO };
            lista.Show();
            // The complement list of that item must hold the two saved halves.
            Assert.Equal(2, ((BindingSource)((DevExpress.XtraGrid.GridControl)Achar(lista, "gcComplementos")).DataSource).Count);
            lista.Close();
        }

        [Fact]
        public void Complementos_LimiteDoGrupo_NaoDeixaMarcarAlem()
        {
            // A complement group without fractions and with a limit of 1.
            int grupo = Grupo("S", "N", 1);
            string um = "UM " + Nome(), dois = "DOIS " + Nome();
            Produto(um, 2m, grupo);
            Produto(dois, 3m, grupo);
            // Armed before Escolher, because checking the second option opens the limit message
            // while SetItemChecked is still running.
            var texto = Mensagem();
            var f = Escolher(new frmComplementos { vCD_Grupo = grupo, vST_Complemento = "C", Produto = new TregistroItem() }, um, dois);

            Assert.Contains("Limite de 1", texto());
            // Only the first check is kept; the second is refused with the message.
            Assert.Equal(um, f.listaComplemento.Single().DS_PRODUTO);
        }

        [Fact]
        public void EditComplemento_ZeroRecusa_NovaQuantidadeVoltaSemMexerNaLinha()
        {
            var linha = new TregistroItemComplemento { DS_PRODUTO = "BORDA", QUANTIDADE = 2, VALOR = 6 };
            // The form is given its own record, and the last assertion checks that the line passed
            // in stays unchanged.
            var f = new frmEditComplemento { vRegistro = linha, totalComplemento = 1 };
            f.Show();
            Campo(f, "txtQuantidade", "0");
            // Armed only after the zero is typed and right before Confirma, which is the step that
            // opens the box.
            var texto = Mensagem();
            Clicar(f.buttonPanel, "Confirma");
            Assert.Contains("Quantidade inválida!", texto());
            // The refusal leaves the form open, so the same form is used for the second try.
            Assert.NotEqual(DialogResult.OK, f.DialogResult);

            Campo(f, "txtQuantidade", "3");
            Clicar(f.buttonPanel, "Confirma");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(3m, f.vRegistro.QUANTIDADE);
            // The form returns its result in a different object: vRegistro shows 3 while the
            // original line still shows 2.
            Assert.Equal(2m, linha.QUANTIDADE);
        }

        [Fact]
        public void DescontoEAdiantamento_BaixamOQueOPagamentoPede()
        {
            // Makes sure a payment module "PG" exists, reusing the stored one when present.
            var pg = db.TB_CFG_MODULOS.FirstOrDefault(m => m.MODULO == "PG") ?? Novo(db.TB_CFG_MODULOS, new TB_CFG_MODULOS { MODULO = "PG", CD_EMPRESA = 1, QTD_PARCELAS = 1 });
            int pix = Novo(db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = "PIX " + Nome(), DT_ALT = Agora }).CD_FORMAPGTO;
            // Open order for 2 × 25, so the subtotal given to each form below is 50.
            var pedido = Pedido("O", Item(Produto("PRATO " + Nome(), 25m), 2, 25m));

            var erros = new System.Collections.Generic.List<string>();
            // Any box shown during the three confirmations is answered with OK and recorded, and
            // Assert.Empty then requires that none appeared.
            var caixas = Caixas(DialogResult.OK, erros);
            // Two discounts in a row, 8 and then 5; the assertions show that only one "D" row
            // remains, holding 5.
            foreach (var valor in new[] { "8", "5" })
            {
                var d = new frmAdiantamentoPedido { vCdPedido = pedido.CD_PEDIDO, Tipo = "D", vVlSubtotal = 50m };
                d.Show();
                Campo(d, "txtValor", valor);
                Clicar(d.buttonPanel, "Confirma");
                Assert.Equal(DialogResult.OK, d.DialogResult);
            }
            var a = new frmAdiantamentoPedido { vCdPedido = pedido.CD_PEDIDO, Tipo = "A", vVlSubtotal = 50m };
            a.Show();
            Campo(a, "txtValor", "10");
            // The advance needs a payment method; here it is the new PIX method.
            Campo(a, "cb_formapgto", pix);
            Clicar(a.buttonPanel, "Confirma");
            // Disposed by hand instead of with using, because the timer has to cover both the
            // discount loop and the advance.
            caixas.Dispose();
            Assert.Empty(erros);

            var lancados = new DALDataContext().TB_GOU_ADIANTAMENTOS.Where(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ToList();
            Assert.Equal(5m, lancados.Single(p => p.TP == "D").VALOR);
            Assert.Equal(pix, lancados.Single(p => p.TP == "A").CD_FORMAPGTO);
            // The advance also creates a receivable whose NR_DOC is the order number and whose OBS
            // marks it as an order advance, for the 10 entered.
            Assert.Equal(10m, new DALDataContext().TB_FIN_DUPLICATA.Single(p => p.NR_DOC == pedido.CD_PEDIDO.ToString() && p.OBS == "Adiantamento de Pedido").VALOR_DOC);

            var fechar = new frmFecharPedido { vPedido = pedido, CDMESA = pedido.CD_MESA };
            fechar.Show();
            // The close form shows 50 − 5 discount − 10 advance = 35, formatted as pt-BR currency.
            Assert.Equal(string.Format("{0:c}", 35m), Achar(fechar, "lbTotal").Text);
            fechar.Close();
        }

        [Fact]
        public void Adiantamento_AcimaDoSubtotalOuSemForma_NaoGrava()
        {
            // A one-item order worth 20, which is also the subtotal given to the form.
            var pedido = Pedido("O", Item(Produto("PRATO " + Nome(), 20m), 1, 20m));
            var a = new frmAdiantamentoPedido { vCdPedido = pedido.CD_PEDIDO, Tipo = "A", vVlSubtotal = 20m };
            a.Show();
            // 25 is above the subtotal of 20, so it is refused before the payment method is even
            // checked.
            Campo(a, "txtValor", "25");
            var texto = Mensagem();
            Clicar(a.buttonPanel, "Confirma");
            Assert.Contains("até o subtotal", texto());

            // 15 is within the subtotal, but no payment method was chosen, so a second refusal
            // follows.
            Campo(a, "txtValor", "15");
            texto = Mensagem();
            Clicar(a.buttonPanel, "Confirma");
            Assert.Contains("Informe a forma de pagamento!", texto());
            // Neither attempt may store an advance row.
            Assert.False(new DALDataContext().TB_GOU_ADIANTAMENTOS.Any(p => p.CD_PEDIDO == pedido.CD_PEDIDO));
            a.Close();
        }

        [Fact]
        public void Extrato_ReimprimeOPedidoFinalizadoComODesconto()
        {
            string prato = "PRATO " + Nome();
            // A finished order of 3 × 12; the discount of 4 is written straight into the table
            // rather than through the form.
            var pedido = Pedido("F", Item(Produto(prato, 12m), 3, 12m));
            Novo(db.TB_GOU_ADIANTAMENTOS, new TB_GOU_ADIANTAMENTOS { CD_PEDIDO = pedido.CD_PEDIDO, TP = "D", VALOR = 4m, DT_CAD = Agora });

            // The statement printer file is read as UTF-8, and its output is a dump of
            // "FIELD=value;" pairs that the assertions search.
            var impresso = Spool("Extrato", 65001);
            var reimprimir = Visualizar(pedido.CD_PEDIDO, 0);
            var erros = new System.Collections.Generic.List<string>();
            using (Caixas(DialogResult.OK, erros))
                reimprimir.Imprimir();
            reimprimir.Close();
            Assert.Empty(erros);
            Assert.Contains("Delivery = False", impresso());
            Assert.Contains("CD_PEDIDO=" + pedido.CD_PEDIDO + ";", impresso());
            Assert.Contains("DS_PRODUTO=" + prato + "; CD_PRODUTO=", impresso());
            // The discount row written above must reach the statement's discount total.
            Assert.Contains("TOTALDESCONTO=4", impresso());
        }

        /// <summary>Pedido finalizado com o contas a receber, como o frmFecharPedido deixa.</summary>
        static TregistroPedido PedidoPago(string prato, decimal qtd, decimal preco)
        {
            // The finished order is created first so the receivable can point to its CD_PEDIDO and
            // NR_DOC.
            var pedido = Pedido("F", Item(Produto(prato, preco), qtd, preco));
            int cliente = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = "CLIENTE " + Nome(), ST_ATIVO = "A", DT_ADMISSAO = Agora, DT_CAD = Agora, DT_ALT = Agora }).CD_CLIFOR;
            int ccusto = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = "VENDAS", ST_ATIVO = "A", DT_CAD = Agora, DT_ALT = Agora }).CD_CCUSTO;
            int condicao = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = "A VISTA", DIAS_DESDOBRO = 0, DT_CAD = Agora, DT_ALT = Agora }).CD_CONDICAO;
            // One open ("A") receivable for the full value, for example 2 × 10 = 20. The
            // cancellation tests check that it moves to "C" or stays "A".
            Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { CD_CONDICAO = condicao, CD_PEDIDO = pedido.CD_PEDIDO, NR_DOC = pedido.CD_PEDIDO.ToString(), TP_DOC = "R", ST_STATUS = "A", VALOR_DOC = qtd * preco, CD_CLIFOR = cliente, CD_CCUSTO = ccusto, CD_EMPRESA = 1, CD_USUARIO = 1, DT_CAD = Agora, DT_ALT = Agora });
            return pedido;
        }

        static void SenhaMaster(string senha)
        {
            // Uses the first parameters row, or inserts an empty one; the new password stays in
            // that shared row after the test.
            var par = db.TB_CFG_PARAMETROS.FirstOrDefault() ?? Novo(db.TB_CFG_PARAMETROS, new TB_CFG_PARAMETROS());
            par.SENHAMASTER = senha;
            db.SubmitChanges();
        }

        [Fact]
        public void Cancelar_ComASenhaMaster_CancelaPedidoItensEReceber()
        {
            SenhaMaster("4321");
            var pedido = PedidoPago("PRATO " + Nome(), 2, 10m);
            var f = Visualizar(pedido.CD_PEDIDO, 0);
            // Assigned inside the tick, so it stays null until the password form has opened.
            Func<string> texto = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The password form is modal inside f.Cancelar(), so this timer is what fills it
                // and confirms it.
                var l = Application.OpenForms.OfType<frmLiberarAcesso>().LastOrDefault(x => x.Visible);
                if (l == null)
                    return;
                // Disposed on the first hit so the form is handled once.
                timer.Dispose();
                ((TextBoxBase)Achar(l, "txtSenha")).Text = "4321";
                // Armed before Confirma, because a right password continues into the cancellation,
                // which shows its message while the click is still running.
                texto = Mensagem();
                Clicar(l.buttonPanel, "Confirma");
            };
            timer.Start();
            f.Cancelar();
            f.Close();

            // If the box text splits on '|' into a piece starting with "Cancel", that piece is
            // compared; otherwise the whole text is.
            Assert.Equal("Cancelamento efetuado!", texto().Split('|').FirstOrDefault(t => t.StartsWith("Cancel")) ?? texto());
            var ctx = new DALDataContext();
            // A cancel changes three places: the order, its receivable and each of its items, with
            // the item getting a cash-desk reason.
            Assert.Equal("C", ctx.TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_ATIVO);
            Assert.Equal("C", ctx.TB_FIN_DUPLICATA.Single(d => d.CD_PEDIDO == pedido.CD_PEDIDO).ST_STATUS);
            var item = ctx.TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido.CD_PEDIDO);
            Assert.Equal("C", item.ST_ATIVO);
            Assert.Equal("CANCELADO PELO CAIXA", item.DS_CANCELAMENTO);
        }

        [Fact]
        public void Cancelar_SemASenha_NaoMudaNada()
        {
            var pedido = PedidoPago("PRATO " + Nome(), 1, 10m);
            var f = Visualizar(pedido.CD_PEDIDO, 0);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var l = Application.OpenForms.OfType<frmLiberarAcesso>().LastOrDefault(x => x.Visible);
                if (l == null)
                    return;
                timer.Dispose();
                // Cancela on the password form must stop the whole cancellation.
                Clicar(l.buttonPanel, "Cancela");
            };
            timer.Start();
            f.Cancelar();
            f.Close();

            var ctx = new DALDataContext();
            // Every status is still "A", as PedidoPago left it.
            Assert.Equal("A", ctx.TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_ATIVO);
            Assert.Equal("A", ctx.TB_FIN_DUPLICATA.Single(d => d.CD_PEDIDO == pedido.CD_PEDIDO).ST_STATUS);
            Assert.Equal("A", ctx.TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido.CD_PEDIDO).ST_ATIVO);
        }

        /// <summary>O configuracao.xml que vai com o programa, na pasta que Parâmetros Venda › Arquivo de configuração NFC-e indica.</summary>
        static void ConfiguracaoNFCe()
        {
            // The folder is relative to the working directory, and it has to exist for the copy
            // below to succeed.
            Gourmet.Properties.Settings.Default.ArquivoConfiguracaoNFCe = "nfce";
            File.Copy("configuracao.xml", "nfce\\configuracao.xml", true); // ConfiguraNfe lê pasta + "\\configuracao.xml"
        }

        [Fact]
        public void NFCe_EmitidaGravaXmlERegistro_EAListaReimprimeODanfe()
        {
            // The cashier printer comes from the setting, or else from the first stored printer
            // (one named CAIXA is made if there is none). Its file is where the DANFE goes.
            string caixa = Gourmet.Properties.Settings.Default.caminhoImpressora;
            if (caixa == "")
                caixa = (db.TB_CFG_IMPRESSORA.FirstOrDefault() ?? Novo(db.TB_CFG_IMPRESSORA, new TB_CFG_IMPRESSORA { DS_IMPRESSORA = "CAIXA", ENDERECO = "CAIXA", DT_CAD = Agora, DT_ALT = Agora })).ENDERECO;
            ConfiguracaoNFCe();
            string prato = "PRATO " + Nome();
            var pedido = PedidoPago(prato, 2, 15m);

            // Switched on only around the emission and switched off in finally, because
            // NFCe_Desligada_NaoEmite requires the setting to be false.
            Gourmet.Properties.Settings.Default.AtivarNFCe = true;
            try
            {
                var f = Visualizar(pedido.CD_PEDIDO, 0);
                var erros = new System.Collections.Generic.List<string>();
                // OK answers any box the emission shows, and the list must stay empty afterwards.
                using (Caixas(DialogResult.OK, erros))
                    f.GeraNFCe();
                f.Close();
                Assert.Empty(erros);
            }
            finally { Gourmet.Properties.Settings.Default.AtivarNFCe = false; }

            // Takes the note with the highest CD_NFCE_NUMERO as the one just issued.
            var nota = new DALDataContext().TB_FIS_NFCE.OrderByDescending(n => n.CD_NFCE_NUMERO).First();
            Assert.Equal(44, nota.CHAVE_NFCe.Length);
            // The total is 2 × 15 = 30. The XML file must exist and contain the product name as
            // xProd.
            Assert.Equal(30m, nota.VL_TOTAL);
            Assert.True(File.Exists(nota.CAMINHO_XML_NFCe));
            Assert.Contains("<xProd>" + prato + "</xProd>", File.ReadAllText(nota.CAMINHO_XML_NFCe));
            Assert.True(new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_NFCe);

            var impresso = Spool(caixa, 65001);
            var lista = new frmListaNfce();
            lista.Show();
            // The list is searched by note number, then Imprimir reprints the DANFE into the
            // cashier spool.
            Campo(lista, "txtNumero", nota.NR_NFCe.ToString());
            lista.Imprimir();
            lista.Close();
            // The number is printed with nine digits, zero-padded, so 123 appears as "000000123".
            Assert.Contains("NFC-e nº " + nota.NR_NFCe.ToString("000000000"), impresso());
            Assert.Contains(prato, impresso());
        }

        [Fact]
        public void NFe_EnderecoDoDestinatario_TemOMunicipioDaSuaCidade()
        {
            // The state and city rows are inserted only when missing, so a rerun does not insert
            // duplicate keys.
            if (!db.TB_FIN_UF.Any(u => u.CD_UF == 35))
                Novo(db.TB_FIN_UF, new TB_FIN_UF { CD_UF = 35, SIGLA = "SP" });
            if (!db.TB_FIN_CIDADE.Any(c => c.CD_CIDADE == 3550308))
                Novo(db.TB_FIN_CIDADE, new TB_FIN_CIDADE { CD_CIDADE = 3550308, CD_UF = 35, NOME = "SAO PAULO" });
            int endereco = Novo(db.TB_FIN_ENDERECO, new TB_FIN_ENDERECO { LOGRADOURO = "RUA A", BAIRRO = "CENTRO", CD_CIDADE = 3550308, CEP = "01001000", DT_CAD = Agora, DT_ALT = Agora }).CD_ENDERECO;
            int cliente = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = "CLIENTE " + Nome(), CD_ENDERECO = endereco, ST_ATIVO = "A", DT_ADMISSAO = Agora, DT_CAD = Agora, DT_ALT = Agora }).CD_CLIFOR;

            var ender = NFCeNFe.GetEnderecoDestinatario(cliente);
            // A tuple compares the three fields in one assertion; cMun is a long, hence 3550308L.
            Assert.Equal(("SAO PAULO", "SP", 3550308L), (ender.xMun, ender.UF, ender.cMun));
        }

        [Fact]
        public void NFCe_Desligada_NaoEmite()
        {
            // A precondition: if another test left emission switched on, this test fails here.
            Assert.False(Gourmet.Properties.Settings.Default.AtivarNFCe);
            var pedido = PedidoPago("PRATO " + Nome(), 1, 9m);
            // A count taken before the form runs, so the test can show that no note row is added.
            int antes = new DALDataContext().TB_FIS_NFCE.Count();
            var f = Visualizar(pedido.CD_PEDIDO, 0);
            f.GeraNFCe();
            f.Close();

            Assert.Equal(antes, new DALDataContext().TB_FIS_NFCE.Count());
            // NotEqual(true) accepts both false and null for the order flag.
            Assert.NotEqual(true, new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_NFCe);
        }
    }
}
