/*
 * Tests the cash-desk and counter sale flow by driving the real forms against the shared database:
 * opening, topping up and closing the cash register, paying in cash with change, quantity limits,
 * balances, passwords, kitchen tickets and cancellations. The constructor creates a new user for
 * every test, so the open register, which is tied to a user, always starts fresh. Modal forms are
 * handled by actions armed with AoAbrir before the step that opens them, and every such timer is
 * kept in Pendentes. A watchdog from Vigia closes any message box no test answers. Dispose stops
 * the timers, closes every open form and fails the test if the watchdog had to act. Buttons are
 * clicked through Control.OnClick, and private fields and events are reached by reflection.
 * Printed output is read from spool files starting at an offset taken before the action.
 */
using System;
using System.Globalization;
using System.IO;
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
    /// A venda no Xvfb contra o GourmetTest: abrir e fechar o caixa, reforço, pagamento em dinheiro com troco,
    /// quantidade a cancelar, saldos, e as senhas. Cada teste usa um usuário novo (o caixa é por usuário).
    /// </summary>
    [Collection("Banco")]
    public class SalesTests : IDisposable
    {
        /// <summary>
        /// All timers armed during a test; Dispose disposes them so none is still waiting when the
        /// next test runs.
        /// </summary>
        static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> Pendentes = new System.Collections.Generic.List<System.Windows.Forms.Timer>();
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// Same scheme as the other test class but prefixed "S", e.g. "S3F9A0C2B1D".
        /// </summary>
        static string Nome() => "S" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();

        public SalesTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            DadosLogin.TpUsuario = "A";
            // Started before anything can open a box; it also clears the texts recorded by the
            // previous test.
            Vigia();
            // A new user per test makes DadosLogin.CD_Usuario a fresh id, so AbrirCaixa and the
            // register lookups only see this test's register.
            DadosLogin.CD_Usuario = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "A", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_USUARIO;
        }

        /// <summary>
        /// Static, so the watchdog can write here and Dispose can read it.
        /// </summary>
        static readonly System.Collections.Generic.List<string> Inesperadas = new System.Collections.Generic.List<string>();

        /// <summary>Uma caixa de mensagem que nenhum teste espera é fechada depois de 3 s e o teste falha com o texto dela.</summary>
        static void Vigia()
        {
            Inesperadas.Clear();
            // Counts, for each box, the ticks in which it was seen visible.
            var vistas = new System.Collections.Generic.Dictionary<Form, int>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            Pendentes.Add(timer);
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().Where(x => x.Visible && x.GetType().Name == "MessageBoxForm").ToList())
                    if ((vistas[f] = vistas.TryGetValue(f, out int n) ? n + 1 : 1) == 30)
                    {
                        Inesperadas.Add(Texto(f));
                        // Cancel closes the box so the blocked test can go on and reach its
                        // assertions.
                        f.DialogResult = DialogResult.Cancel;
                    }
            };
            timer.Start();
        }

        /// <summary>O que um teste deixou esperando ou aberto não vaza para o próximo.</summary>
        public void Dispose()
        {
            // The texts are joined before the cleanup, and the assertion comes last so that timers
            // and forms are cleaned up even when it fails.
            var inesperadas = string.Join(" / ", Inesperadas);
            Pendentes.ForEach(t => t.Dispose());
            Pendentes.Clear();
            // Reverse closes the newest forms first, so modal children go before the forms that
            // own them. ToList copies the list because Close removes entries from OpenForms.
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                f.Close();
            Assert.True(inesperadas == "", "mensagem inesperada: " + inesperadas);
        }

        static DateTime Agora => ObjetoBanco.Data_Servidor();
        /// <summary>
        /// The transaction counter passed by ref to the BLL calls that require one.
        /// </summary>
        static int Transacao;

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
            string texto = null;
            // Any Form whose type name is MessageBoxForm counts, and its text is kept before it is
            // closed with OK.
            AoAbrir<Form>(f =>
            {
                texto = Texto(f);
                f.DialogResult = DialogResult.OK;
            }, f => f.GetType().Name == "MessageBoxForm");
            return () => texto;
        }

        // OnClick, não PerformClick: PerformClick não faz nada enquanto o botão ainda não pode receber o foco.
        static void Clicar(Control painel, string caption) =>
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Todos(painel).OfType<Button>().First(b => b.Text == caption), new object[] { EventArgs.Empty });

        /// <summary>
        /// Depth-first: each control comes before its own descendants, so Clicar's First takes the
        /// first matching button in that order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));

        /// <summary>Campo privado da tela (os controles e os números do pedido).</summary>
        static object Membro(object f, string nome) =>
            f.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(f);

        /// <summary>
        /// The setter looks up public fields only, so VendaDireta, NrSenha and cdGarcom must be
        /// public on every screen given to TelaBalcao.
        /// </summary>
        static void Membro(object f, string nome, object valor) =>
            f.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).SetValue(f, valor);

        /// <summary>Dispara o evento do controle (OnKeyDown, OnLeave...) como o Windows Forms faz.</summary>
        static void Evento(object c, string metodo, EventArgs e) =>
            typeof(Control).GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { e });

        static void Tecla(object c, Keys k) => Evento(c, "OnKeyDown", new KeyEventArgs(k));

        static Control Achar(Form f, string nome) => f.Controls.Find(nome, true).Single();

        /// <summary>Toca os botões do teclado numérico da tela, na ordem.</summary>
        /// <summary>Espera como uma pessoa: o troco é recalculado por um timer de meio segundo.</summary>
        static void Esperar(int ms)
        {
            // Pumps the message loop with DoEvents in 10 ms steps until the time is up, so form
            // timers can fire; 700 ms is used to cover the 500 ms change timer.
            for (var fim = DateTime.Now.AddMilliseconds(ms); DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        /// <summary>
        /// Each name is a keypad button clicked in turn; for example "bt05","bt00" enters 50 and
        /// "bt02","bt05","btPonto","bt05" enters 25.5.
        /// </summary>
        static void Tocar(Form f, params string[] botoes)
        {
            foreach (var b in botoes)
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Achar(f, b), new object[] { EventArgs.Empty });
        }

        static void Campo(Form f, string nome, object valor) => ((DevExpress.XtraEditors.BaseEdit)Achar(f, nome)).EditValue = valor;

        /// <summary>Módulo de venda "PG" com condição à vista, centro de custo e dinheiro como forma padrão.</summary>
        static (int dinheiro, int cartao) ModuloVenda()
        {
            db.TB_CFG_PARAMETROS.OrderBy(p => p.CD_PARAMETRO).First().ST_ESTOQUE = true; // venda com controle de estoque
            db.SubmitChanges();
            // Two new payment methods per call; only the card one sets ST_CARTAO.
            int dinheiro = Novo(db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = "DINHEIRO " + Nome(), DT_ALT = Agora }).CD_FORMAPGTO;
            int cartao = Novo(db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = "CARTAO " + Nome(), ST_CARTAO = true, DT_ALT = Agora }).CD_FORMAPGTO;
            int condicao = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = "A VISTA", DIAS_DESDOBRO = 0, DT_CAD = Agora, DT_ALT = Agora }).CD_CONDICAO;
            int ccusto = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = "VENDAS", ST_ATIVO = "A", DT_CAD = Agora, DT_ALT = Agora }).CD_CCUSTO;
            // The "PG" module row is shared. It is reused if present and pointed again below at
            // this call's company, condition, cost centre and default cash method.
            var pg = db.TB_CFG_MODULOS.FirstOrDefault(m => m.MODULO == "PG") ?? Novo(db.TB_CFG_MODULOS, new TB_CFG_MODULOS { MODULO = "PG" });
            // The module's company needs a client record with a CNPJ behind it, so both are
            // created here.
            int clifor = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = "RESTAURANTE " + Nome(), CNPJ = "11222333000181", ST_ATIVO = "A", DT_CAD = Agora, DT_ALT = Agora, DT_NASC = Agora, DT_ADMISSAO = Agora }).CD_CLIFOR;
            var empresa = Novo(db.TB_CFG_EMPRESA, new TB_CFG_EMPRESA { FANTASIA = "RESTAURANTE TESTE", ST_ATIVO = "A", CD_CLIFOR = clifor, DT_CAD = Agora, DT_ALT = Agora });
            pg.CD_EMPRESA = empresa.CD_EMPRESA; pg.CD_CONDICAO = condicao; pg.CD_CCUSTO = ccusto; pg.CD_FORMAPGTO = dinheiro; pg.QTD_PARCELAS = 1;
            db.SubmitChanges();
            return (dinheiro, cartao);
        }

        static int AbrirCaixa(decimal inicial, int horas = 0)
        {
            int t = 0;
            // Goes through the BLL as a new register. The company comes from the PG module, or 1
            // when none is set. The opening time is set 1 minute back plus horas, so horas 25
            // gives a register open for 25 hours.
            LanCaixaDiario.Gravar(new TregistroCaixaDiario { CD_USUARIO = DadosLogin.CD_Usuario, CD_EMPRESA = db.TB_CFG_MODULOS.Where(m => m.MODULO == "PG").Select(m => m.CD_EMPRESA).FirstOrDefault() ?? 1, DT_ABERTURA = Agora.AddMinutes(-1).AddHours(-horas), ST_STATUS = "A", VL_INICIAL = inicial }, vModo.Novo, ref t);
            // The user is new in each test, so First returns the register just opened.
            return db.TB_FIN_CAIXADIARIO.Where(c => c.CD_USUARIO == DadosLogin.CD_Usuario && c.ST_STATUS == "A").Select(c => c.CD_CAIXA).First();
        }

        static int Produto(decimal preco, int impressora = 0)
        {
            // Not raw material and not a combo, so it is sold as itself. The barcode is six random
            // digits, "0", and six more: 13 characters in all.
            var p = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = "PROD " + Nome(), ST_ATIVO = "A", ST_MATERIAPRIMA = false, ST_COMBO = false, CD_UNIDADE = 1, CD_IMPRESSORA = impressora, COD_BARRA = new Random().Next(100000, 999999) + "0" + new Random().Next(100000, 999999), DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_EST_PRECOITEM, new TB_EST_PRECOITEM { CD_PRODUTO = p.CD_PRODUTO, VL_PRECO = preco, ST_ATIVO = "A", TP_PRECO = "V", DT_CAD = Agora, DT_ALT = Agora });
            return p.CD_PRODUTO;
        }

        /// <summary>Pedido de balcão (senha) gravado pela BLL, como o afterGravar("O") das telas.</summary>
        static TregistroPedido Pedido(params (int produto, decimal qtd, decimal preco)[] itens)
        {
            // a table with no open order: the BLL skips a new order on a table that still has one
            string mesa;
            // Draws table numbers 100..998 until it finds one with no active order that is still
            // open.
            do mesa = new Random().Next(100, 999).ToString(); while (db.TB_GOU_PEDIDO.Any(p => p.CD_MESA == mesa && p.ST_STATUS != "F" && p.ST_ATIVO == "A"));
            // Marked as a direct sale that is already printed, with an "O" status, so it is ready
            // for the close form.
            var pedido = new TregistroPedido { CD_EMPRESA = 1, CD_CLIFOR = 1, CD_MESA = mesa, ST_ATIVO = "A", ST_STATUS = "O", ST_VENDADIRETA = true, TP_MOVIMENTO = "S", ST_IMPRESSO = true };
            foreach (var i in itens)
                pedido.Items.Add(new TregistroItem { CD_PRODUTO = i.produto, QUANTIDADE = i.qtd, VL_UNITARIO = i.preco, ST_ATIVO = "A", ST_P_C = "P", HORAPRINT = Agora });
            int t = 0;
            // Gravar also writes the stock exits, one "S" row per item; the cash close test counts
            // those rows.
            LanPedido.Gravar(pedido, null, vModo.Incluir, ref t);
            pedido.CD_PEDIDO = LanPedido.cd_pedido;
            return pedido;
        }

        [Fact]
        public void AbrirCaixa_GravaOCaixaAbertoDoUsuarioComOValorInicial()
        {
            var f = new FCaixaDiario_Cadastro();
            f.Show();
            // 80 is entered as the opening value in the editor, then saved with F2's button.
            Campo(f, "txt_vl_inicial", "80");
            Clicar(f.buttonPanel, "Gravar (F2)");

            Assert.Equal(DialogResult.OK, f.DialogResult);
            // Exactly one open register exists for the new user, holding the value entered.
            var caixa = LanCaixaDiario.Buscar(DadosLogin.CD_Usuario.ToString(), "", "", "A", "").ToList().Single();
            Assert.Equal(80m, caixa.VL_INICIAL);
            // The register was just opened, so fewer than one hour has passed.
            Assert.True(LanCaixaDiario.HorasEmAberto(DadosLogin.CD_Usuario.ToString(), "A", "") < 1);
        }

        [Fact]
        public void FecharCaixa_SemValorFinalRecusa_ComValorFechaESomaAsEntradas()
        {
            int cd = AbrirCaixa(50);
            // The same form is opened in edit mode on the open register, which makes Gravar close
            // it.
            var f = new FCaixaDiario_Cadastro { vModo = vModo.Alterar, vRegistro = LanCaixaDiario.Buscar("", "", "", "A", cd.ToString()).ToList().Single() };
            f.Show();
            // Armed before the click, since saving without a final value shows the refusal while
            // the click is still running.
            var texto = Mensagem();
            Clicar(f.buttonPanel, "Gravar (F2)");
            Assert.Contains("Informe o valor final", texto());
            // After the refusal the register is still open.
            Assert.Equal("A", new DALDataContext().TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd).ST_STATUS);

            // Final cash 50 and card 12 are stored as VL_FINAL and VL_FINAL_CARTAO.
            Campo(f, "txt_vl_final", "50");
            Campo(f, "txt_vl_cartao", "12");
            Clicar(f.buttonPanel, "Gravar (F2)");
            var caixa = new DALDataContext().TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd);
            Assert.Equal("F", caixa.ST_STATUS);
            Assert.Equal(50m, caixa.VL_FINAL);
            Assert.Equal(12m, caixa.VL_FINAL_CARTAO);
            Assert.NotNull(caixa.DT_FECHAMENTO);
        }

        [Fact]
        public void FecharPedido_EmDinheiro_DaOTrocoLiquidaEFechaOPedido()
        {
            var formas = ModuloVenda();
            AbrirCaixa(0);
            int a = Produto(12.50m), b = Produto(7m);
            // Items of 2 × 12.50 + 1 × 7 make 32.
            var pedido = Pedido((a, 2, 12.50m), (b, 1, 7m));
            // One stock exit per item line, linked by NR_DOC "P" followed by the order number.
            Assert.Equal(2, new DALDataContext().TB_EST_ESTOQUE.Count(e => e.NR_DOC == "P" + pedido.CD_PEDIDO && e.TP_ESTOQUE == "S"));

            var f = new frmFecharPedido { vPedido = pedido, VendaDireta = true, CDSENHA = 7 };
            f.Show();
            // The cash method becomes the default because ModuloVenda set it on the module.
            Assert.Equal(formas.dinheiro, Convert.ToInt32(((DevExpress.XtraEditors.LookUpEdit)Achar(f, "cb_formapgto")).EditValue));
            // Armed before Confirmar, because the cash form is modal. It enters 50 and waits so
            // the change is recalculated before confirming.
            AoAbrir<FrmValorDinheiro>(d => { Tocar(d, "bt05", "bt00"); Esperar(700); Clicar(d.buttonPanel, "Confirma"); });
            Clicar(f.buttonPanel, "Confirmar (F4)");

            Assert.True(f.ConfirmarOP);
            // The change is 50 − 32 = 18.
            Assert.Equal(18m, f.vl_troco);
            Assert.Equal(pedido.CD_PEDIDO, f.Nr_Pedido);
            var ctx = new DALDataContext();
            Assert.Equal("F", ctx.TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_STATUS);
            Assert.All(ctx.TB_GOU_ITEMPEDIDO.Where(i => i.CD_PEDIDO == pedido.CD_PEDIDO).ToList(), i => Assert.True(i.ST_PAGO));
            var dup = ctx.TB_FIN_DUPLICATA.Single(d => d.CD_PEDIDO == pedido.CD_PEDIDO);
            // The order is paid in one receivable of 32, settled in full in cash.
            Assert.Equal(32m, dup.VALOR_DOC);
            var liq = ctx.TB_FIN_LIQUIDACAO.Single(l => l.CD_DUPLICATA == dup.CD_DUPLICATA);
            Assert.Equal(32m, liq.VL_LIQUIDADO);
            Assert.Equal(formas.dinheiro, liq.CD_FORMAPGTO);
        }

        [Fact]
        public void FecharPedido_DinheiroAbaixoDoTotal_NaoFechaOPedido()
        {
            ModuloVenda();
            var pedido = Pedido((Produto(10m), 1, 10m));
            var f = new frmFecharPedido { vPedido = pedido, VendaDireta = true, CDSENHA = 3 };
            f.Show();
            Func<string> texto = null;
            AoAbrir<FrmValorDinheiro>(d =>
            {
                // 5 is below the total of 10, so the cash form refuses it.
                Achar(d, "txtValor").Text = "5"; // abaixo do total de 10
                // Armed inside the cash form action, right before the Confirma that shows the
                // refusal.
                texto = Mensagem();
                Clicar(d.buttonPanel, "Confirma");
                // Cancela closes the cash form, so the close form returns without confirming.
                Clicar(d.buttonPanel, "Cancela");
            });
            Clicar(f.buttonPanel, "Confirmar (F4)");

            Assert.Contains("maior ou igual", texto());
            Assert.False(f.ConfirmarOP);
            Assert.Equal("O", new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO).ST_STATUS);
            // No receivable is written for the order.
            Assert.False(new DALDataContext().TB_FIN_DUPLICATA.Any(d => d.CD_PEDIDO == pedido.CD_PEDIDO));
            f.Close();
            // Finishes the order directly so no open direct-sale order from this test stays in the
            // shared database.
            LanFuncoesPedido.MudaStatusPedido(pedido.CD_PEDIDO, "F", ref Transacao);
        }

        [Fact]
        public void Reforco_SomaAoCaixaAbertoEImprimeOComprovante()
        {
            int cd = AbrirCaixa(50);
            string spool = SpoolDoCaixa();
            // The offset is taken before the top-up, so only its receipt is read.
            long antes = File.Exists(spool) ? new FileInfo(spool).Length : 0;

            var f = new frmReforcoCaixa { CodUsuario = DadosLogin.CD_Usuario };
            f.Show();
            // Enters 25.5 on the keypad.
            Tocar(f, "bt02", "bt05", "btPonto", "bt05");
            Clicar(f.buttonPanel, "Gravar (F2)");

            // The top-up is added to the opening value: 50 + 25.50 = 75.50.
            Assert.Equal(75.50m, new DALDataContext().TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd).VL_INICIAL);
            string impresso = System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(spool).Skip((int)antes).ToArray());
            Assert.Contains("REFORCO", impresso);
            // The receipt names the top-up and the register number.
            Assert.Contains("N: " + cd, impresso);
        }

        [Fact]
        public void SenhaMasterErrada_NaoLibera()
        {
            // A null master password is taken as empty.
            string senha = BLL.Configuracoes.LanParametros.Buscar().ToList()[0].SENHAMASTER ?? "";
            var f = new frmLiberarAcesso();
            f.Show();
            ((TextBoxBase)Achar(f, "txtSenha")).Text = senha.ToUpper() + "9X";
            var texto = Mensagem();
            Clicar(f.buttonPanel, "Confirma");

            Assert.Contains("Senha informada inválida!", texto());
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            f.Close();
        }

        [Fact]
        public void Quantidade_AcimaDoItemRecusa_DentroDevolveAQuantidade()
        {
            // The item has 3 units, so at most 3 can be cancelled.
            var f = new frmQuantidade { vQuantidadeItens = 3 };
            f.Show();
            // 5 is more than the 3 available, so it is refused.
            Campo(f, "txtQuantidade", "5");
            var texto = Mensagem();
            Clicar(f.buttonPanel, "Confirma");
            Assert.Contains("Quantidade inválida!", texto());
            Assert.NotEqual(DialogResult.OK, f.DialogResult);

            Campo(f, "txtQuantidade", "2");
            Clicar(f.buttonPanel, "Confirma");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // The accepted value comes back in vQuantidade.
            Assert.Equal(2m, f.vQuantidade);
        }

        [Fact]
        public void SaldoCaixas_MostraInicialMaisRecebidoMenosSangria()
        {
            int cd = AbrirCaixa(100);
            // A receivable of 40 settled by the same user counts as money received.
            var dup = Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { TP_DOC = "R", ST_STATUS = "A", VALOR_DOC = 40, CD_USUARIO = DadosLogin.CD_Usuario, DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_FIN_LIQUIDACAO, new TB_FIN_LIQUIDACAO { CD_DUPLICATA = dup.CD_DUPLICATA, CD_USUARIO = DadosLogin.CD_Usuario, VL_LIQUIDADO = 40, VL_DESCONTO = 0, DT_LIQUIDACAO = Agora, DT_CAD = Agora, DT_ALT = Agora });
            // A withdrawal of 15.25 from this register.
            Novo(db.TB_FIN_SANGRIA, new TB_FIN_SANGRIA { CD_CAIXA = cd, CD_CCUSTO = 1, VL_SAIDA = 15.25m, DT_CAD = Agora });

            var f = new FSaldoCaixas();
            f.Show();
            var grade = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)Achar(f, "gc_saldos")).MainView;
            int linha = Enumerable.Range(0, grade.RowCount).Single(r => (int)grade.GetRowCellValue(r, "CD_CAIXA") == cd);
            // The balance is opening plus received minus withdrawn: 100 + 40 − 15.25 = 124.75.
            Assert.Equal(124.75m, (decimal)grade.GetRowCellValue(linha, "VL_SALDO"));
            f.Close();
        }
    
        /// <summary>
        /// Only builds the path; reading it is left to Lido.
        /// </summary>
        static string Spool(string impressora) => Path.Combine("spool", impressora + ".prn");

        /// <summary>O spool da impressora dos comprovantes do caixa: a do setting, senão a primeira cadastrada.</summary>
        static string SpoolDoCaixa()
        {
            // Creates a CAIXA printer when none is stored, so First below cannot fail.
            if (!db.TB_CFG_IMPRESSORA.Any())
                Novo(db.TB_CFG_IMPRESSORA, new TB_CFG_IMPRESSORA { DS_IMPRESSORA = "CAIXA", ENDERECO = "CAIXA", DT_CAD = Agora, DT_ALT = Agora });
            // An empty setting falls back to the first stored printer's ENDERECO.
            return Spool(Gourmet.Properties.Settings.Default.caminhoImpressora == "" ? db.TB_CFG_IMPRESSORA.First().ENDERECO : Gourmet.Properties.Settings.Default.caminhoImpressora);
        }

        /// <summary>A busca de caixas (Fechar / Histórico Meu Caixa) listando os caixas abertos do usuário.</summary>
        static FCaixaDiario_Busca BuscaDoCaixa()
        {
            var busca = new FCaixaDiario_Busca();
            busca.Show();
            ((Control)Membro(busca, "txt_usuario")).Text = DadosLogin.CD_Usuario.ToString();
            busca.Buscar();
            return busca;
        }

        static string Lido(string arquivo, long desde) =>
            File.Exists(arquivo) ? System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(arquivo).Skip((int)desde).ToArray()) : "";

        /// <summary>Tela de pedido de balcão (senha) com um garçom novo; as vendas diretas abertas que sobraram são fechadas antes, e então roda `antes`.</summary>
        static Form TelaBalcao(Type tela, Action<int> antes = null)
        {
            // Finishes any direct sales still open, so the counter screen has no previous order to
            // pick up.
            foreach (var p in db.TB_GOU_PEDIDO.Where(p => p.ST_VENDADIRETA == true && p.ST_STATUS == "O").ToList())
                p.ST_STATUS = "F";
            db.SubmitChanges();
            int garcom = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = "GARCOM " + Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "G", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_USUARIO;
            // Runs with the new waiter id before the screen is created, so a test can leave other
            // orders open first.
            antes?.Invoke(garcom);
            var f = (Form)Activator.CreateInstance(tela);
            Membro(f, "VendaDireta", true);
            // The counter's ticket number is fixed at 42.
            Membro(f, "NrSenha", 42);
            Membro(f, "cdGarcom", garcom);
            try { f.Show(); } catch (ObjectDisposedException) { } // a tela que se fecha no Load
            return f;
        }

        /// <summary>
        /// OnLeave makes the screen look up the code, which may be a product id or a barcode; F1
        /// then adds the item.
        /// </summary>
        static void Adicionar(Form f, string codigo)
        {
            var txt = Membro(f, "txt_CDProduto");
            ((Control)txt).Text = codigo;
            Evento(txt, "OnLeave", EventArgs.Empty);
            Tecla(txt, Keys.F1);
        }

        /// <summary>Módulo, caixa aberto, senha master, impressora de cozinha nova e três produtos nela (10, 5 e 2,50).</summary>
        static (string cozinha, int a, int b, int c) Balcao()
        {
            // Module setup first, then an open register, which the order screens require.
            ModuloVenda();
            AbrirCaixa(0);
            var par = db.TB_CFG_PARAMETROS.OrderBy(p => p.CD_PARAMETRO).First();
            // A password is set only when none is stored, so an existing one is kept.
            if (string.IsNullOrEmpty(par.SENHAMASTER)) { par.SENHAMASTER = "4321"; db.SubmitChanges(); }
            string cozinha = "COZ" + Nome();
            int impressora = Novo(db.TB_CFG_IMPRESSORA, new TB_CFG_IMPRESSORA { DS_IMPRESSORA = cozinha, ENDERECO = cozinha, DT_CAD = Agora, DT_ALT = Agora }).CD_IMPRESSORA;
            // A new kitchen printer whose spool file starts empty, plus three products on it.
            return (cozinha, Produto(10m, impressora), Produto(5m, impressora), Produto(2.5m, impressora));
        }

        static string NomeProduto(int cd) => db.TB_EST_PRODUTO.Single(p => p.CD_PRODUTO == cd).DS_PRODUTO;

        /// <summary>Dois produtos pelo código (um pelo código de barras) e um pela busca (F10), cada um com F1.</summary>
        static void TresProdutos(Form f, int a, int b, int c)
        {
            // Taken once, so the search keys below go to the same product box.
            var txt = Membro(f, "txt_CDProduto");
            Adicionar(f, a.ToString());
            Adicionar(f, db.TB_EST_PRODUTO.Single(p => p.CD_PRODUTO == b).COD_BARRA);
            // Armed before F10 because the search form is modal. It searches for c, takes the row
            // with Return, and closes the form if it is still open.
            AoAbrir<FProduto_Busca>(busca => { Campo(busca, "txt_codigo", c.ToString()); busca.Buscar(); Evento(busca, "OnKeyDown", new KeyEventArgs(Keys.Return)); if (!busca.IsDisposed) busca.Close(); });
            Tecla(txt, Keys.F10);
            // F1 adds the product the search left in the box.
            Tecla(txt, Keys.F1);
        }

        [Theory]
        [InlineData(typeof(FPedidoGourmet))]
        [InlineData(typeof(FPedidoGourmetPDV))]
        [InlineData(typeof(FPedidoPadariaPDV))]
        [InlineData(typeof(FPedidoFood))]
        public void VendaBalcao_TresProdutosComandaEPagamentoEmDinheiroComTroco(Type tela)
        {
            // The kitchen printer and products a, b and c at 10, 5 and 2.50.
            var (cozinha, a, b, c) = Balcao();
            var f = TelaBalcao(tela);
            // o subtotal do item guarda os centavos: 3 × 2,50
            var qtd = (Control)Membro(f, "txt_qtd");
            ((Control)Membro(f, "txt_vl_unitario")).Text = "2,50";
            qtd.Text = "3";
            Evento(qtd, "OnLeave", EventArgs.Empty);
            // 3 × 2,50 is shown as "7,50" in pt-BR.
            Assert.Equal("7,50", ((Control)Membro(f, "txt_vl_subtotalITEM")).Text);
            // Back to 1 so the three products below are added with quantity 1.
            qtd.Text = "1";
            // uma hora de agendamento pela metade é recusada e apagada
            var agenda = (Control)Membro(f, "txtAgenda");
            var aviso = Mensagem();
            // An incomplete time on leaving the field is refused and the field is cleared.
            agenda.Text = "12";
            Evento(agenda, "OnLeave", EventArgs.Empty);
            Assert.Equal("", agenda.Text);
            Assert.Contains("A Hora agendada deve ser maior", aviso());
            TresProdutos(f, a, b, c);
            Assert.Equal(3, ((BindingSource)Membro(f, "BS_Itens")).Count);

            AoAbrir<frmFecharPedido>(p =>
            {
                // Nested because the cash form opens only after the close form's Confirmar; it
                // pays with 50.
                AoAbrir<FrmValorDinheiro>(d => { Tocar(d, "bt05", "bt00"); Esperar(700); Clicar(d.buttonPanel, "Confirma"); });
                Clicar(p.buttonPanel, "Confirmar (F4)");
            });
            // F4 on the product box opens the close form.
            Tecla(Membro(f, "txt_CDProduto"), Keys.F4);

            // The total is 10 + 5 + 2.50 = 17.50, and the change is 50 − 17.50 = 32.50.
            Assert.Equal("R$ 32,50", ((TextBox)Membro(f, "txt_troco")).Text);
            var ctx = new DALDataContext();
            // The order is found through product a, which is new in this test.
            int pedido = ctx.TB_GOU_ITEMPEDIDO.Where(i => i.CD_PRODUTO == a).Select(i => i.CD_PEDIDO).First().Value;
            Assert.Equal("F", ctx.TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido).ST_STATUS);
            // All three items are active, paid and printed.
            Assert.Equal(3, ctx.TB_GOU_ITEMPEDIDO.Count(i => i.CD_PEDIDO == pedido && i.ST_ATIVO == "A" && i.ST_PAGO == true && i.ST_IMPRESSO == "S"));
            Assert.Equal(3, ctx.TB_EST_ESTOQUE.Count(e => e.NR_DOC == "P" + pedido && e.TP_ESTOQUE == "S"));
            Assert.Equal(17.5m, ctx.TB_FIN_DUPLICATA.Single(d => d.CD_PEDIDO == pedido).VALOR_DOC);
            string comanda = Lido(Spool(cozinha), 0);
            Assert.Contains("COMANDA", comanda);
            // Each product name must appear exactly once on the kitchen ticket; the names contain
            // only letters, digits and spaces, so they work as regex patterns.
            Assert.All(new[] { a, b, c }, p => Assert.Single(System.Text.RegularExpressions.Regex.Matches(comanda, NomeProduto(p))));
            f.Close();
        }

        /// <summary>O pedido de uma mesa, deixado aberto com Esc, não é retomado pela venda de balcão.</summary>
        [Theory]
        [InlineData(typeof(FPedidoGourmet))]
        [InlineData(typeof(FPedidoGourmetPDV))]
        [InlineData(typeof(FPedidoPadariaPDV))]
        [InlineData(typeof(FPedidoFood))]
        public void VendaBalcao_ComMesaAberta_AbreVazia(Type tela)
        {
            // Only product a is needed.
            var (_, a, _, _) = Balcao();
            var f = TelaBalcao(tela, garcom =>
            {
                // A table order by the same waiter, made inside the callback so it exists before
                // the counter screen opens.
                var mesa = new FPedidoGourmet { NrMesa = new Random().Next(100, 999).ToString(), cdGarcom = garcom };
                mesa.Show();
                Adicionar(mesa, a.ToString());
                // Escape leaves the table order open ("O").
                Tecla(Membro(mesa, "txt_CDProduto"), Keys.Escape);
                Assert.Equal("O", new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == mesa.NrPedido).ST_STATUS);
            });
            // The counter screen starts with no items.
            Assert.Equal(0, ((BindingSource)Membro(f, "BS_Itens")).Count);
            f.Close();
        }

        [Fact]
        public void FecharMesa_CobraATaxaDeServicoEAComissaoSomaADoGarcom()
        {
            var formas = ModuloVenda();
            int cd = AbrirCaixa(0);
            // This change is saved by the SubmitChanges inside Taxa, which runs right after.
            db.TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd).DT_ABERTURA = Agora; // só as vendas deste teste entram na comissão
            void Taxa(decimal taxa) { db.TB_CFG_PARAMETROS.OrderBy(p => p.CD_PARAMETRO).First().TAXASERVICO = taxa; db.SubmitChanges(); }
            // A 10% service fee for this test; finally sets it back to 0.
            Taxa(10);
            try
            {
                var garcom = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = "GARCOM " + Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "G", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora });
                int a = Produto(12.50m);
                var f = new FPedidoGourmet { NrMesa = new Random().Next(100, 999).ToString(), cdGarcom = garcom.CD_USUARIO };
                f.Show();
                Adicionar(f, a.ToString());
                Adicionar(f, Produto(7m).ToString());
                // Armed before F4; it pays by card, so no cash form opens.
                AoAbrir<frmFecharPedido>(p => { Campo(p, "cb_formapgto", formas.cartao); Clicar(p.buttonPanel, "Confirmar (F4)"); });
                Tecla(Membro(f, "txt_CDProduto"), Keys.F4);
                int pedido = db.TB_GOU_ITEMPEDIDO.Where(i => i.CD_PRODUTO == a).Select(i => i.CD_PEDIDO).First().Value;
                // 12.50 + 7 = 19.50, plus 10% service (1.95) = 21.45.
                Assert.Equal(21.45m, new DALDataContext().TB_FIN_DUPLICATA.Single(d => d.CD_PEDIDO == pedido).VALOR_DOC); // 19,50 + 10 %

                string spool = SpoolDoCaixa();
                long antes = File.Exists(spool) ? new FileInfo(spool).Length : 0;
                var busca = BuscaDoCaixa();
                Clicar(busca.buttonPanel, "Comissão (F11)");
                // The commission line pads the waiter name to 19 characters and shows 1,95, the
                // 10% service fee of this sale.
                Assert.Contains(garcom.NOME.PadRight(19) + ":R$     1,95", Lido(spool, antes));
                busca.Close();
            }
            finally { Taxa(0); } // lida de novo: a busca de caixas troca o contexto
        }

        [Fact]
        public void ComandaAgendada_OTimerImprimeOsItensDoPedido()
        {
            var (cozinha, a, _, _) = Balcao();
            // A counter order for 2 × 10 of product a.
            int pedido = Pedido((a, 2, 10m)).CD_PEDIDO;
            var item = db.TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido);
            item.OBS = "SEM CEBOLA";
            db.SubmitChanges();
            // The schedule row points at the kitchen printer, with a print time of now.
            LanItem.GravaItemAgenda(db, new TB_GOU_AGENDAPRINT { CD_IMPRESSORA = db.TB_CFG_IMPRESSORA.Single(i => i.ENDERECO == cozinha).CD_IMPRESSORA, CD_ITEMPEDIDO = item.CD_ITEMPEDIDO, HORAPRINT = Agora.TimeOfDay, ST_IMPRESSO = false }, vModo.Incluir, ref Transacao);
            // also scheduled for a printer code with no printer row: it goes to the default printer
            LanItem.GravaItemAgenda(db, new TB_GOU_AGENDAPRINT { CD_IMPRESSORA = -1, CD_ITEMPEDIDO = item.CD_ITEMPEDIDO, HORAPRINT = Agora.TimeOfDay, ST_IMPRESSO = false }, vModo.Incluir, ref Transacao);

            PeltaVo.TimerLogin.ImprimirComanda(false); // o que o timer de um minuto do PeltaVo chama
            // The printing flag must be cleared once the run ends.
            Assert.False(Utils.padroes.EmImpressao);

            string comanda = Lido(Spool(cozinha), 0);
            Assert.Contains("CD_PRODUTO=" + a + ";", comanda);
            // The ticket carries the item's observation and quantity.
            Assert.Contains("OBS=SEM CEBOLA; QUANTIDADE=2", comanda);
        }

        [Fact]
        public void RemoverItemGravado_PedeSenhaMasterEMotivo_CancelaEDevolveAoEstoque()
        {
            var (cozinha, a, b, c) = Balcao();
            var f = TelaBalcao(typeof(FPedidoGourmet));
            TresProdutos(f, a, b, c);
            // NrPedido is read from the screen after the three products were added.
            int pedido = (int)Membro(f, "NrPedido");

            var itens = (BindingSource)Membro(f, "BS_Itens");
            // Selects the last line, product c, the one added through the search.
            itens.Position = itens.Count - 1;
            string senha = db.TB_CFG_PARAMETROS.OrderBy(p => p.CD_PARAMETRO).First().SENHAMASTER.ToUpper();
            AoAbrir<frmLiberarAcesso>(l =>
            {
                ((TextBoxBase)Achar(l, "txtSenha")).Text = senha;
                // Nested because the reason form opens only after the password is accepted.
                AoAbrir<FrmMotivos>(m => { Achar(m, "txt_descricao").Text = "ERRO LAN."; Clicar(m, "Confirma"); });
                // Clicar searches all descendants, so the form itself can be passed instead of its
                // button panel.
                Clicar(l, "Confirma");
            });
            Evento(Membro(f, "bt_remover"), "OnClick", EventArgs.Empty);

            var cancelado = new DALDataContext().TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido && i.CD_PRODUTO == c);
            Assert.Equal("C", cancelado.ST_ATIVO);
            Assert.Equal("ERRO LAN.", cancelado.DS_CANCELAMENTO);
            // Removing the item puts its unit back into stock with one "E" row.
            Assert.Equal(1, new DALDataContext().TB_EST_ESTOQUE.Count(e => e.CD_PRODUTO == c && e.TP_ESTOQUE == "E"));
            // Two lines remain on the screen.
            Assert.Equal(2, itens.Count);
            f.Close();
        }

        [Fact]
        public void CancelarParteDoItem_SoOQueFicaSaiDoEstoqueComOSubtotalGravado()
        {
            ModuloVenda();
            int a = Produto(10m), lanche = Produto(5m), insumo = Produto(0m), extra = Produto(3m);
            // The sandwich is made of 3 of the input per unit.
            Novo(db.TB_EST_COMPOSICAOITEM, new TB_EST_COMPOSICAOITEM { CD_PRODUTO = lanche, CD_PRODUTO_COMPOSTO = insumo, QUANTIDADE = 3, DT_CAD = Agora, DT_ALT = Agora });
            var pedido = Pedido((a, 2, 10m), (lanche, 2, 5m));
            var itens = LanItem.BuscarItens(pedido.CD_PEDIDO.ToString(), "", "").ToList();
            // A complement of 2 units worth 6 on the item for product a.
            var complemento = Novo(db.TB_GOU_ITEMCOMPLEMENTO, new TB_GOU_ITEMCOMPLEMENTO { CD_ITEMPEDIDO = itens.Single(i => i.CD_PRODUTO == a).CD_ITEMPEDIDO, CD_PRODUTO = extra, QUANTIDADE = 2, VALOR = 6 });
            foreach (var item in itens)
                LanItem.CancelaItemQuantidade(item, 1);

            var ctx = new DALDataContext();
            // Exits count as positive and every other type as negative: 2 out − 1 back = 1.
            Assert.Equal(1m, ctx.TB_EST_ESTOQUE.Where(e => e.CD_PRODUTO == a).Sum(e => e.TP_ESTOQUE == "S" ? e.QUANTIDADE : -e.QUANTIDADE));
            var restante = ctx.TB_GOU_ITEMCOMPLEMENTO.Single(c => c.CD_COMPLEMENTO == complemento.CD_COMPLEMENTO);
            // The complement shrinks in proportion: 2 × 1/2 = 1 unit and 6 × 1/2 = 3.
            Assert.Equal((1m, 3m), (restante.QUANTIDADE.Value, restante.VALOR.Value)); // metade das 2 por 6
            // The remaining line for a is 1 × 10 + 3 of complement = 13.
            Assert.Equal(13m, ctx.TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido.CD_PEDIDO && i.CD_PRODUTO == a && i.ST_ATIVO == "A").VL_SUBTOTAL);
            // o insumo: 3 × 2 saíram na venda, 3 × 1 voltam com a unidade cancelada
            Assert.Equal(3m, ctx.TB_EST_ESTOQUE.Where(e => e.CD_PRODUTO == insumo).Sum(e => e.TP_ESTOQUE == "S" ? e.QUANTIDADE : -e.QUANTIDADE));
        }

        [Theory]
        [InlineData(typeof(FPedidoGourmet), 0)]
        [InlineData(typeof(FPedidoGourmet), 25)]
        [InlineData(typeof(FPedidoPadariaPDV), 21)]
        public void TelaDePedido_SemCaixaAbertoOuAbertoDemais_NaoAbre(Type tela, int horas)
        {
            ModuloVenda();
            // A positive hours value opens a register that many hours in the past.
            if (horas > 0)
                AbrirCaixa(0, horas);
            else
                AoAbrir<FCaixaDiario_Cadastro>(c => c.Close());
            // Armed before the screen is created, since its Load shows the message.
            var texto = Mensagem();
            var f = TelaBalcao(tela);

            Assert.Contains(horas > 0 ? "Caixa aberto a mais de" : "É necessário abrir o caixa", texto());
            // The screen either disposed itself or is not visible.
            Assert.True(f.IsDisposed || !f.Visible);
        }

        /// <summary>O item com complemento de um produto sem impressora de cozinha (nunca impresso) também sai no extrato.</summary>
        [Fact]
        public void Extrato_F3NaMesa_ImprimeOExtratoDeConsumo()
        {
            ModuloVenda();
            AbrirCaixa(0);
            if (!db.TB_CFG_IMPRESSORA.Any(i => i.DS_IMPRESSORA == "EXTRATO"))
                Novo(db.TB_CFG_IMPRESSORA, new TB_CFG_IMPRESSORA { DS_IMPRESSORA = "EXTRATO", ENDERECO = "EXTRATO", DT_CAD = Agora, DT_ALT = Agora });
            // The EXTRATO printer's file and its offset before printing.
            string arquivo = Spool(db.TB_CFG_IMPRESSORA.First(i => i.DS_IMPRESSORA == "EXTRATO").ENDERECO);
            long antes = File.Exists(arquivo) ? new FileInfo(arquivo).Length : 0;
            int produto = Produto(9m);
            string mesa = new Random().Next(100, 999).ToString();

            int garcom = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = "GARCOM " + Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "G", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_USUARIO;
            var f = new FPedidoGourmet { NrMesa = mesa, cdGarcom = garcom };
            f.Show();
            Adicionar(f, produto.ToString());
            // The item is stored as soon as it is added, so its key can be read while the table is
            // open.
            int item = new DALDataContext().TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == f.NrPedido).CD_ITEMPEDIDO;
            // A complement on that item for a new product priced 1.
            Novo(db.TB_GOU_ITEMCOMPLEMENTO, new TB_GOU_ITEMCOMPLEMENTO { CD_ITEMPEDIDO = item, CD_PRODUTO = Produto(1m), QUANTIDADE = 1, VALOR = 1 });
            // F3 prints the statement for the table.
            Tecla(Membro(f, "txt_CDProduto"), Keys.F3);

            string extrato = Lido(arquivo, antes);
            Assert.Contains("EXTRATO DE CONSUMO", extrato);
            Assert.Contains(db.TB_EST_PRODUTO.Single(p => p.CD_PRODUTO == produto).DS_PRODUTO, extrato);
            f.Close();
        }

        [Fact]
        public void FecharCaixaPelaBusca_FechaEImprimeOFechamento()
        {
            var formas = ModuloVenda();
            // The register opens with 50.
            int cd = AbrirCaixa(50);
            string spool = SpoolDoCaixa();
            long antes = File.Exists(spool) ? new FileInfo(spool).Length : 0;
            // 40 received in cash and a sale of 20 on credit, with no order finished since the opening
            db.TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd).DT_ABERTURA = Agora;
            db.SubmitChanges();
            // 40 received in cash through a settled receivable.
            var dup = Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { TP_DOC = "R", ST_STATUS = "A", VALOR_DOC = 40, CD_USUARIO = DadosLogin.CD_Usuario, DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_FIN_LIQUIDACAO, new TB_FIN_LIQUIDACAO { CD_DUPLICATA = dup.CD_DUPLICATA, CD_USUARIO = DadosLogin.CD_Usuario, CD_FORMAPGTO = formas.dinheiro, VL_LIQUIDADO = 40, VL_DESCONTO = 0, DT_LIQUIDACAO = Agora, DT_CAD = Agora, DT_ALT = Agora });
            // 20 left open as a sale on credit.
            Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { TP_DOC = "R", ST_STATUS = "A", VALOR_DOC = 20, CD_USUARIO = DadosLogin.CD_Usuario, DT_CAD = Agora, DT_ALT = Agora });

            var busca = BuscaDoCaixa();
            // Armed before the click that opens the register form; the final value of 90 is the 50
            // opening plus the 40 cash.
            AoAbrir<FCaixaDiario_Cadastro>(c => { Campo(c, "txt_vl_final", "90"); Clicar(c.buttonPanel, "Gravar (F2)"); });
            Clicar(busca.buttonPanel, "Fechar Caixa (F3)");

            Assert.Equal("F", new DALDataContext().TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd).ST_STATUS);
            string fechamento = Lido(spool, antes);
            // Closing prints a report with these headings into the cashier spool.
            Assert.Contains("FECHAMENTO", fechamento);
            Assert.Contains("TICKETS MEDIO", fechamento);
            Assert.Contains("DIFERENCA DO CAIXA", fechamento);
            busca.Close();
        }
}
}
