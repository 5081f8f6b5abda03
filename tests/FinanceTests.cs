/*
 * Each test seeds the rows it needs with Novo, starts Vigia, opens a screen and queues its answers
 * before the action that calls for them. AoAbrir and Mensagem install timers that act on the next
 * matching form, so a modal dialog opened by that action is still answered from within its own
 * message loop. Message texts gather in the static Mensagens, which Vigia clears; asserts read its
 * last entry, and SemInesperadas fails the test when anything was logged as unexpected. Disposing
 * Vigia's timer at the end also detaches its exception handler. Ciclo holds the include, search,
 * change and delete sequence shared by the simple registration screens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Gourmet;
using DAL;
using FormPadrao;
using Gourmet;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// The registration and finance screens the dashboard opens, shown under Xvfb and driven through their buttons and
    /// keys (modal dialogs are answered by timers); every step is read back through the BLL.
    /// </summary>
    [Collection("Banco")]
    public class FinanceTests
    {
        /// <summary>
        /// Evaluated on each use, so it always gives the current ObjetoBanco.DataContext.
        /// </summary>
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// "Q" followed by ten uppercase hex digits of a new GUID, e.g. "Q3F2A9C01B7"; the name is
        /// random, so each test finds its own rows.
        /// </summary>
        static string Nome() => "Q" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        /// <summary>
        /// Static and shared by the whole class: Vigia clears it, Mensagem and Vigia append to it,
        /// and the asserts read its last entry.
        /// </summary>
        static readonly List<string> Mensagens = new List<string>();

        /// <summary>
        /// Submits at once, so a generated key is already set on the entity returned.
        /// </summary>
        static T Novo<T>(Tabela<T> tabela, T e) where T : Entidade
        {
            tabela.InsertOnSubmit(e);
            db.SubmitChanges();
            return e;
        }

        /// <summary>A logged-in user with an open till (settling and withdrawals need one).</summary>
        static int Usuario()
        {
            var u = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "A", CD_EMPRESA = 1, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            // The till is created open (ST_STATUS "A"), and the user is set as the logged-in one
            // with type "A".
            Novo(db.TB_FIN_CAIXADIARIO, new TB_FIN_CAIXADIARIO { CD_USUARIO = u.CD_USUARIO, CD_EMPRESA = 1, ST_STATUS = "A", DT_ABERTURA = DateTime.Now, VL_INICIAL = 0 });
            Utils.DadosLogin.CD_Usuario = u.CD_USUARIO;
            Utils.DadosLogin.TpUsuario = "A";
            return u.CD_USUARIO;
        }

        static int Clifor(string cnpj = null) =>
            Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), CNPJ = cnpj, ST_ATIVO = "A", TP_CLIFOR = "F", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now, DT_NASC = DateTime.Today, DT_ADMISSAO = DateTime.Today }).CD_CLIFOR;

        static int Produto(string ean = null) =>
            Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = Nome(), COD_BARRA = ean, ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_PRODUTO;

        static void AoAbrir<T>(Func<T, bool> qual, Action<T> acao) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so the check also runs while a modal
            // dialog opened after this call holds the thread in its own message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Takes the last visible form of type T that qual accepts; until one appears, each
                // 50 ms tick returns without doing anything.
                var f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && qual(x));
                if (f == null)
                    return;
                // Disposed before acting, so the action runs once even when it opens a modal form
                // whose message loop keeps the timers ticking.
                timer.Dispose();
                acao(f);
            };
            timer.Start();
        }

        static void AoAbrir<T>(Action<T> acao) where T : Form => AoAbrir<T>(f => true, acao);

        /// <summary>The next message boxes, one after the other: their texts go to Mensagens and each gets its answer.</summary>
        static void Mensagem(params DialogResult[] respostas)
        {
            // Boxes already answered are kept here, so the second timer can't take the first box
            // again while that box is still on screen.
            var respondidas = new HashSet<Form>();
            AoAbrir<Form>(f => EhMensagem(f) && !respondidas.Contains(f), f =>
            {
                respondidas.Add(f);
                Mensagens.Add(Texto(f));
                f.DialogResult = respostas[0];
                // The second timer starts only after the first box is found, so the two boxes are
                // answered in the order they appear; answers after the second are ignored.
                if (respostas.Length > 1)
                    AoAbrir<Form>(g => EhMensagem(g) && !respondidas.Contains(g), g => { Mensagens.Add(Texto(g)); g.DialogResult = respostas[1]; });
            });
        }

        /// <summary>
        /// Closes, after 2 s, a message box nobody waits for; its text goes to Mensagens as "inesperada", as does an
        /// exception left to the forms' message loop (which would otherwise end the application and every open form).
        /// </summary>
        static Timer Vigia()
        {
            Mensagens.Clear();
            System.Threading.ThreadExceptionEventHandler erro = (s, e) => Mensagens.Add("inesperada: " + e.Exception);
            Application.ThreadException += erro;
            // Counts, for each box, the 100 ms ticks it has stayed visible.
            var vistas = new Dictionary<Form, int>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The 20th tick (20 × 100 ms = 2 s) logs and cancels the box; the count is
                // compared only to 20, so a box still seen after that is not logged again.
                foreach (var f in Application.OpenForms.OfType<Form>().Where(x => x.Visible && EhMensagem(x)).ToList())
                    if ((vistas[f] = vistas.TryGetValue(f, out int n) ? n + 1 : 1) == 20)
                    {
                        Mensagens.Add("inesperada: " + Texto(f));
                        f.DialogResult = DialogResult.Cancel;
                    }
            };
            // Removing the handler on disposal keeps a finished test from logging exceptions into
            // the list of a later one.
            timer.Disposed += (s, e) => Application.ThreadException -= erro;
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Looks only at the panel's direct child buttons; Single throws when no button, or more
        /// than one, has that caption.
        /// </summary>
        static void Clicar(Control painel, string caption) => painel.Controls.OfType<Button>().Single(b => b.Text == caption).PerformClick();
        /// <summary>A mouse click: also reaches buttons that take no focus (AllowFocus off), which PerformClick skips.</summary>
        static void Botao(Form f, string nome) => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(f.Controls.Find(nome, true).Single(), new object[] { EventArgs.Empty });
        /// <summary>
        /// Sets EditValue on the DevExpress editor found by name anywhere in the form.
        /// </summary>
        static void Campo(Form f, string nome, object valor) => ((DevExpress.XtraEditors.BaseEdit)f.Controls.Find(nome, true).Single()).EditValue = valor;
        /// <summary>
        /// Calls the screen's own KeyDown handler, as the key would reach it, without needing
        /// focus.
        /// </summary>
        static void Tecla(PadraoBusca f, Keys k) => f.PadraoBusca_KeyDown(f, new KeyEventArgs(k));
        static void Tecla(Padrao_Cadastro f, Keys k) => f.Padrao_Cadastro_KeyDown(f, new KeyEventArgs(k));
        /// <summary>
        /// The grid's data source, read as a BindingSource so that its Current row and Count can be
        /// checked.
        /// </summary>
        static BindingSource Fonte(Form f, string grade) => (BindingSource)((DevExpress.XtraGrid.GridControl)f.Controls.Find(grade, true).Single()).DataSource;

        /// <summary>
        /// Fails when Vigia logged an unexpected box or an exception from the message loop.
        /// </summary>
        static void SemInesperadas() => Assert.Empty(Mensagens.Where(m => m.StartsWith("inesperada")));

        /// <summary>Novo (button) saves through the registration form, F5 finds the row, F3 changes it (F2 there), F4 deletes it.</summary>
        static void Ciclo<TB, TC>(string grade, string campo, Func<string, int> codigo, Func<object, int> chave, Func<int, bool> existe,
            Action<TC> preencher = null) where TB : PadraoBusca, new() where TC : Padrao_Cadastro
        {
            // The row is saved as nome, and novo replaces that name at the change step.
            string nome = Nome(), novo = Nome();
            var vigia = Vigia();
            var busca = new TB();
            busca.Show();
            try
            {
                // Queued before Novo opens the registration form: preencher fills the screen's
                // other fields, then the description is set and the form is saved with its button.
                AoAbrir<TC>(c => { preencher?.Invoke(c); Campo(c, campo, nome); Clicar(c.buttonPanel, "Gravar (F2)"); });
                Clicar(busca.buttonPanel, "Novo (F2)");
                // Finding the saved row by its name also proves the save happened; each caller's
                // codigo uses Single, so it throws when no row or several rows match.
                int cd = codigo(nome);

                Campo(busca, "txt_descricao", nome);
                Tecla(busca, Keys.F5);
                // F5 searches by description, and the grid's current row must be the one just
                // saved.
                Assert.Equal(cd, chave(Fonte(busca, grade).Current));

                // F3 opens the form on the current row, and F2 saves it there. The same code under
                // the new name shows the row was changed, not a second one inserted.
                AoAbrir<TC>(c => { Campo(c, campo, novo); Tecla(c, Keys.F2); });
                Tecla(busca, Keys.F3);
                Assert.Equal(cd, codigo(novo));

                Campo(busca, "txt_descricao", novo);
                Tecla(busca, Keys.F5);
                // The delete confirmation is answered Yes, queued before F4 asks for it.
                Mensagem(DialogResult.Yes);
                Tecla(busca, Keys.F4);
                Assert.False(existe(cd));
                SemInesperadas();
            }
            finally
            {
                // The search screen and the watchdog go away even when an assert fails.
                busca.Close();
                vigia.Dispose();
            }
        }

        [Fact]
        public void Ambiente_IncluiBuscaAlteraEExclui() =>
            Ciclo<FAmbiente_Busca, FAmbiente_Cadastro>("gc_ambiente", "txt_Descricao", d => LanAmbiente.Buscar("", d).Single().CD_AMBIENTE,
                r => ((TB_GOU_AMBIENTE)r).CD_AMBIENTE, cd => LanAmbiente.Buscar(cd.ToString(), "").Any());

        /// <summary>
        /// The region is saved with a delivery value of 7.5 through preencher and is found back by
        /// that value.
        /// </summary>
        [Fact]
        public void RegiaoEntrega_IncluiBuscaAlteraEExclui() =>
            Ciclo<FRegiaoEntrega_Busca, FRegiaoEntrega_Cadastro>("gc_regiao", "txt_Nome", d => LanRegiaoEntrega.Buscar("", d).Single(r => r.VL_ENTREGA == 7.5m).CD_REGIAO,
                r => ((TB_FIN_ENTRAGA_REGIAO)r).CD_REGIAO, cd => LanRegiaoEntrega.Buscar(cd.ToString(), "").Any(), c => Campo(c, "txt_valor", 7.5m));

        [Fact]
        public void FormaPagamento_IncluiBuscaAlteraEExclui()
        {
            Ciclo<FFormaPagto_Busca, FFormaPagto_Cadastro>("gc_forma", "txtDescricao", d => LanFormaPGTO.Buscar("", d).Single().CD_FORMAPGTO,
                r => ((TB_FIN_FORMAPGTO)r).CD_FORMAPGTO, cd => LanFormaPGTO.Buscar(cd.ToString(), "").Any());

            // Gravar e Novo (F3) twice: two methods are saved and the screen stays open for the next one.
            string a = Nome(), b = Nome();
            bool aberta = false;
            var busca = new FFormaPagto_Busca();
            busca.Show();
            // aberta is read after the second F3: the screen must still be open for the second
            // method to be typed in.
            AoAbrir<FFormaPagto_Cadastro>(c => { Campo(c, "txtDescricao", a); Tecla(c, Keys.F3); Campo(c, "txtDescricao", b); Tecla(c, Keys.F3); aberta = !c.IsDisposed; c.Close(); });
            Clicar(busca.buttonPanel, "Novo (F2)");
            busca.Close();
            Assert.True(aberta);
            Assert.Single(LanFormaPGTO.Buscar("", a));
            Assert.Single(LanFormaPGTO.Buscar("", b));
        }

        [Fact]
        public void Banco_IncluiBuscaAlteraEExclui() =>
            Ciclo<FBanco_Busca, FBanco_Cadastro>("gc_banco", "txt_Nome", d => LanBanco.Buscar("", d).Single().CD_BANCO,
                r => ((TB_FIN_BANCO)r).CD_BANCO, cd => LanBanco.Buscar(cd.ToString(), "").Any());

        /// <summary>Each save of an account also records a movement on it (the BLL links the first of the list).</summary>
        [Fact]
        public void CaixaBanco_IncluiBuscaAlteraEExclui()
        {
            // The account needs a bank, chosen through lk_banco in preencher; its code is kept in
            // conta for the movement count below.
            int banco = Novo(db.TB_FIN_BANCO, new TB_FIN_BANCO { NOME = Nome(), DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_BANCO;
            int conta = 0;
            Ciclo<FCaixaBanco_Busca, FCaixaBanco_Cadastro>("gc_caixabanco", "txt_Descricao",
                d => conta = LanCaixaBanco.Buscar(banco.ToString(), d).Single().CD_CAIXABANCO,
                r => ((TB_FIN_CAIXABANCO)r).CD_CAIXABANCO, cd => LanCaixaBanco.Buscar("", "").Any(p => p.CD_CAIXABANCO == cd), c => Campo(c, "lk_banco", banco));
            // Two movements: one from the save in Novo and one from the change with F2.
            Assert.Equal(2, LanMovCaixaBanco.Buscar("").Count(m => m.CD_CAIXABANCO == conta));
        }

        /// <summary>The scale has one configuration row: the first save creates it, the next one changes it.</summary>
        [Fact]
        public void Balanca_GravaEAlteraAPorta()
        {
            var vigia = Vigia();
            // Two saves with different ports: one row at the end, holding the second port, shows
            // the second save changed the first one's row.
            foreach (string porta in new[] { "COM" + Nome(), "USB" + Nome() })
            {
                var cad = new FBalanca_Cadastro();
                cad.Show();
                Campo(cad, "txt_porta", porta);
                Clicar(cad.buttonPanel, "Gravar (F2)");
                // Saving closes the screen.
                Assert.True(cad.IsDisposed);
                // The stored port is compared with the typed one in upper case.
                Assert.Equal(porta.ToUpper(), LanBalanca.Buscar().First().PORTA);
            }
            Assert.Equal(1, LanBalanca.Buscar().Count());
            vigia.Dispose();
            SemInesperadas();
        }

        /// <summary>Novo without a product is refused; a new sale price retires the active one; Excluir removes it.</summary>
        [Fact]
        public void PrecoProduto_LancaBuscaAlteraEExclui()
        {
            int produto = Produto();
            var vigia = Vigia();
            var busca = new FPrecoProduto_Busca();
            busca.Show();
            // The product is chosen on the search screen before Novo.
            Campo(busca, "txt_produto", produto.ToString());
            AoAbrir<FPrecoProduto_Cadastro>(c => { Campo(c, "txt_preco", 12.5m); Clicar(c.buttonPanel, "Gravar (F2)"); });
            Clicar(busca.buttonPanel, "Novo (F2)");
            Assert.Equal(12.5m, ((TlanPrecoProduto)Fonte(busca, "gc_preco").Current).VL_PRECO);

            AoAbrir<FPrecoProduto_Cadastro>(c => { Campo(c, "txt_preco", 15m); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            // After the change to 15, Single finds only one price for the product, so the earlier
            // 12.5 was not left as a second result.
            Assert.Equal(15m, LanPrecoProduto.Buscar(produto.ToString(), "", 0).Single().VL_PRECO);

            Mensagem(DialogResult.Yes);
            Tecla(busca, Keys.F4);
            Assert.False(LanPrecoProduto.Buscar(produto.ToString(), "", 0).Any());

            // With the product field emptied, Novo is refused with a message.
            Campo(busca, "txt_produto", "");
            Mensagem(DialogResult.OK);
            Clicar(busca.buttonPanel, "Novo (F2)");
            Assert.Contains("Informe o código do produto!", Mensagens.Last());
            busca.Close();
            vigia.Dispose();
            SemInesperadas();
        }

        /// <summary>A zero quantity is refused; an entry and an exit are listed and give the product's balance.</summary>
        [Fact]
        public void LancamentoEstoque_EntradaESaidaDoProduto()
        {
            int produto = Produto();
            var vigia = Vigia();
            var cad = new FLancamentoEstoque();
            cad.Show();
            Campo(cad, "txt_produto", produto.ToString());
            // No quantity has been typed yet, so F3 is refused.
            Mensagem(DialogResult.OK);
            Tecla(cad, Keys.F3);
            Assert.Contains("Quantidade deve ser maior que zero!", Mensagens.Last());

            // An entry of 10, then an exit of 4 chosen in cb_tipo, each saved with "Gravar e
            // Novo": the balance is 10 − 4 = 6.
            Campo(cad, "txt_quantidade", 10m);
            Tecla(cad, Keys.F3);
            Campo(cad, "cb_tipo", "Saída");
            Campo(cad, "txt_quantidade", 4m);
            Clicar(cad.buttonPanel, "Gravar e Novo (F3)");

            // The grid lists the exit before the entry.
            Assert.Equal(new[] { "Saída", "Entrada" }, Fonte(cad, "gc_estoque").Cast<TlanEstoque>().Select(e => e.MOVIMENTACAO));
            Assert.Equal(6m, LanProduto.Buscar(produto.ToString(), "", "", "", "", "").Single().ESTOQUE);
            cad.Close();
            vigia.Dispose();
            SemInesperadas();
        }

        /// <summary>An entry and an exit of credit, each with F3 in the screen opened as the dashboard opens it (modal); the balance shown is entries less exits.</summary>
        [Fact]
        public void CreditoClifor_EntradaESaidaDaoOSaldo()
        {
            int clifor = Clifor();
            var vigia = Vigia();
            string saldo = null;
            int linhas = 0;
            // Both saves happen inside the modal dialog opened below. The first action saves an
            // entry of 100 with F3, then queues the second. The second saves an exit of 30 on
            // whichever credit screen is then open, reads the balance and the grid, and closes it,
            // which ends ShowDialog.
            AoAbrir<FCreditoClifor_Cadastro>(cad =>
            {
                Campo(cad, "lk_clifor", clifor);
                Campo(cad, "txt_valor", 100m);
                Tecla(cad, Keys.F3);
                AoAbrir<FCreditoClifor_Cadastro>(c =>
                {
                    Campo(c, "cb_tipo", "Saída");
                    Campo(c, "txt_valor", 30m);
                    Tecla(c, Keys.F3);
                    saldo = c.Controls.Find("txt_saldo", true).Single().Text;
                    linhas = Fonte(c, "gc_credito").Count;
                    c.Close();
                });
            });
            new FCreditoClifor_Cadastro().ShowDialog();

            // 100 − 30 = 70, both in the database and as shown, formatted with N2 in the current
            // culture.
            Assert.Equal(70m, LanCredito.BuscarSaldo(clifor));
            Assert.Equal(70m.ToString("N2"), saldo);
            Assert.Equal(2, linhas);
            vigia.Dispose();
            SemInesperadas();
        }

        /// <summary>Novo records a movement on the chosen account, Alterar moves it to another, Excluir removes it.</summary>
        [Fact]
        public void MovCaixaBanco_IncluiMoveEExclui()
        {
            int banco = Novo(db.TB_FIN_BANCO, new TB_FIN_BANCO { NOME = Nome(), DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_BANCO;
            int a = Novo(db.TB_FIN_CAIXABANCO, new TB_FIN_CAIXABANCO { CD_BANCO = banco, DESCRICAO = Nome() }).CD_CAIXABANCO;
            int b = Novo(db.TB_FIN_CAIXABANCO, new TB_FIN_CAIXABANCO { CD_BANCO = banco, DESCRICAO = Nome() }).CD_CAIXABANCO;
            var vigia = Vigia();
            var busca = new MovCaixaBanco();
            busca.Show();
            // Without an account chosen, F2 is refused with a message.
            Mensagem(DialogResult.OK);
            Tecla(busca, Keys.F2);
            Assert.Contains("Selecione o caixa/banco!", Mensagens.Last());

            Campo(busca, "lk_caixabanco", a);
            // The movement's code is taken from the grid's current row after Novo on account a.
            Clicar(busca.buttonPanel, "Novo (F2)");
            int mov = ((TB_FIN_MOVCAIXABANCO)Fonte(busca, "gc_mov").Current).CD_MOVCAIXA;
            Campo(busca, "lk_caixabanco", b);
            // Searching account b finds nothing, so the movement belongs only to a.
            Tecla(busca, Keys.F5);
            Assert.Equal(0, Fonte(busca, "gc_mov").Count);

            Campo(busca, "lk_caixabanco", a);
            Tecla(busca, Keys.F5);
            Campo(busca, "lk_caixabanco", b);
            // Back on a, b is chosen and F3 saves the movement with that account; a new context
            // reads where the movement now belongs.
            Tecla(busca, Keys.F3);
            Assert.Equal(b, new DALDataContext().TB_FIN_MOVCAIXABANCO.Single(m => m.CD_MOVCAIXA == mov).CD_CAIXABANCO);

            Mensagem(DialogResult.Yes);
            Tecla(busca, Keys.F4);
            Assert.False(LanMovCaixaBanco.Buscar(mov.ToString()).Any());
            busca.Close();
            vigia.Dispose();
            SemInesperadas();
        }

        /// <summary>
        /// A payable in two installments is launched; the first installment is liquidated and reversed through
        /// LanLiquidacao; the title can't be deleted while liquidated and is deleted once reversed.
        /// </summary>
        [Fact]
        public void Contas_LancaLiquidaEstornaEExclui()
        {
            Usuario();
            int clifor = Clifor();
            // A 30-day payment condition; with 2 installments, the 200 splits into two
            // installments of 100.
            int cond = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = Nome(), DIAS_DESDOBRO = 30, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_CONDICAO;
            int ccusto = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = Nome(), ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_CCUSTO;
            string doc = Nome();
            if (!db.TB_CFG_MODULOS.Any(m => m.MODULO == "PG"))
                Novo(db.TB_CFG_MODULOS, new TB_CFG_MODULOS { MODULO = "PG", CD_EMPRESA = 1, QTD_PARCELAS = 1 });
            var vigia = Vigia();
            var busca = new LanContas_Busca();
            busca.Show();
            AoAbrir<LanContas_Cadastro>(c =>
            {
                Campo(c, "cb_tipo", "Pagar"); Campo(c, "lk_clifor", clifor); Campo(c, "txt_nrdoc", doc); Campo(c, "txt_valor", 200m);
                Campo(c, "lk_condicao", cond); Campo(c, "txt_parcelas", 2m); Campo(c, "lk_ccusto", ccusto);
                Clicar(c.buttonPanel, "Gravar (F2)");
            });
            Clicar(busca.buttonPanel, "Novo (F2)");
            Campo(busca, "txt_nrdoc", doc);
            Tecla(busca, Keys.F5);
            var dup = (TregistroDuplicata)Fonte(busca, "gc_contas").Current;
            Assert.Equal("P", dup.TP_DOC);
            Assert.Equal(new[] { 100m, 100m }, Fonte(busca, "gc_parcelas").Cast<TregistroParcelas>().Select(p => p.VL_PARCELA));

            // Confirm on the liquidation screen, which the Liquidar button opens, settles the
            // current installment.
            AoAbrir<LanLiquidacao>(l => Botao(l, "btConfirmar"));
            Botao(busca, "btLiquidar");
            Assert.Equal("Liquidado", ((TregistroParcelas)Fonte(busca, "gc_parcelas").Current).ST_STATUS);

            // Yes confirms the delete, and OK answers the refusal that follows while the
            // installment is liquidated.
            Mensagem(DialogResult.Yes, DialogResult.OK);
            Tecla(busca, Keys.F4);
            Assert.Contains("Existem liquidações para este documento", Mensagens.Last());

            // Here F3 opens the liquidation screen, where Estornar reverses the liquidation once
            // its confirmation is answered Yes.
            AoAbrir<LanLiquidacao>(l => { Mensagem(DialogResult.Yes); Botao(l, "btEstornar"); });
            Tecla(busca, Keys.F3);
            Assert.Equal("Aberto", ((TregistroParcelas)Fonte(busca, "gc_parcelas").Current).ST_STATUS);

            // Once the liquidation is reversed, the delete of the title goes through.
            Mensagem(DialogResult.Yes);
            Tecla(busca, Keys.F4);
            Assert.False(LanDuplicata.Buscar(dup.CD_DUPLICATA.ToString(), "", "", "", "", "", "").Any());
            busca.Close();
            vigia.Dispose();
            SemInesperadas();
        }

        /// <summary>
        /// A purchase note is entered by importing an NF-e XML (the file dialog answered with the file): the supplier is
        /// created from the XML, the item matched by its EAN; saving gives a stock entry and a payable "N" + note.
        /// Excluir removes the note with both.
        /// </summary>
        [Fact]
        public void EntradaNota_ImportaXmlEGeraEstoqueEContaAPagar()
        {
            Usuario();
            // Tick digits differ on each run, so the EAN and CNPJ don't match rows from earlier
            // runs; the CNPJ is one digit longer.
            string ean = DateTime.Now.Ticks.ToString().Substring(6), cnpj = DateTime.Now.Ticks.ToString().Substring(5);
            int produto = Produto(ean);
            int empresa = Novo(db.TB_CFG_EMPRESA, new TB_CFG_EMPRESA { CD_CLIFOR = Clifor(), FANTASIA = Nome(), ST_ATIVO = "S", TP = "0", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_EMPRESA;
            int cond = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = Nome(), DIAS_DESDOBRO = 30, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_CONDICAO;
            int ccusto = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = Nome(), ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_CCUSTO;
            int cfg = Novo(db.TB_FIS_CFGNOTA, new TB_FIS_CFGNOTA { DS_CFG = Nome(), CD_CONDICAO = cond, CD_CCUSTO = ccusto, QTD_PARCELAS = 1, ST_GERAESTOQUE = true, ST_GERAFINANCEIRO = true }).CD_CFG;
            // ST_ESTOQUE is turned on for the test and set back to its former value at the end.
            var par = LanParametros.Buscar().FirstOrDefault() ?? Novo(db.TB_CFG_PARAMETROS, new TB_CFG_PARAMETROS());
            bool? estoque = par.ST_ESTOQUE;
            par.ST_ESTOQUE = true;
            db.SubmitChanges();
            if (!db.TB_CFG_MODULOS.Any(m => m.MODULO == "PG"))
                Novo(db.TB_CFG_MODULOS, new TB_CFG_MODULOS { MODULO = "PG", CD_EMPRESA = 1, QTD_PARCELAS = 1 });
            // A full path, since it is typed into the file dialog as it is.
            string xml = Path.GetFullPath("nota" + ean + ".xml");
            // One item of 6 units at 2.50 (15.00) carrying the product's EAN, from an issuer with
            // the test's CNPJ.
            File.WriteAllText(xml, "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe1\"><ide><nNF>4321</nNF>"
                + "<dhEmi>2026-12-01T10:00:00-03:00</dhEmi></ide><emit><CNPJ>" + cnpj + "</CNPJ><xNome>Fornecedor " + ean + "</xNome><enderEmit><xLgr>Rua A</xLgr>"
                + "<nro>1</nro><xBairro>Centro</xBairro><CEP>01001-000</CEP><fone>(11)3333-4444</fone></enderEmit><IE>111</IE></emit><det nItem=\"1\"><prod>"
                + "<cProd>1</cProd><cEAN>" + ean + "</cEAN><xProd>Item</xProd><qCom>6</qCom><vUnCom>2.50</vUnCom><vProd>15.00</vProd></prod></det></infNFe></NFe>");

            var vigia = Vigia();
            var busca = new frmEntradaNota_Busca();
            busca.Show();
            AoAbrir<frmEntradaNota>(n =>
            {
                // Queued before the import button opens the file dialog: the path goes into the
                // dialog's empty plain ComboBox and Open is clicked.
                AoAbrir<Form>(f => f.GetType().Name == "DialogForm", d =>
                {
                    d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = xml;
                    d.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                });
                Botao(n, "btnSelecionarArquivo");
                // The supplier created from the XML is found by its CNPJ.
                Campo(n, "txt_CdClifor", LanClifor.Buscar("", "", cnpj, "", "", "A").Single().CD_CLIFOR.ToString());
                Campo(n, "txt_CdEmpresa", empresa.ToString());
                Campo(n, "txtConfig", cfg.ToString());
                // Answers the message shown on saving.
                Mensagem(DialogResult.OK);
                Clicar(n.buttonPanel, "Gravar (F2)");
            });
            Clicar(busca.buttonPanel, "Novo (F2)");
            Assert.Contains("Nota gravada com sucesso!", Mensagens.Last());

            Campo(busca, "txt_nrdoc", "4321");
            Tecla(busca, Keys.F5);
            var nota = (TB_FIS_NOTA)Fonte(busca, "gc_nota").Current;
            // The stock entry and the payable both take "N" and the note's code as their document,
            // e.g. "N57" for note 57.
            string nr = "N" + nota.CD_NOTA;
            // 6 units in stock and one payable of 15.00, as in the XML.
            Assert.Equal(6m, db.TB_EST_ESTOQUE.Single(e => e.NR_DOC == nr).QUANTIDADE);
            var pagar = db.TB_FIN_DUPLICATA.Single(d => d.NR_DOC == nr);
            Assert.Equal("P", pagar.TP_DOC);
            Assert.Equal(15m, pagar.VALOR_DOC);

            // Saved again from the list, the note keeps its one payable.
            AoAbrir<frmEntradaNota>(n => { Mensagem(DialogResult.OK); Clicar(n.buttonPanel, "Gravar (F2)"); });
            // The double click opens the note from the list; saving it again must not add a second
            // payable.
            DuploClique(busca, "gc_nota");
            Assert.Equal(1, new DALDataContext().TB_FIN_DUPLICATA.Count(d => d.NR_DOC == nr));

            Mensagem(DialogResult.Yes);
            Tecla(busca, Keys.F4);
            // Deleting the note also removes its stock entry and its payable.
            Assert.False(db.TB_FIS_NOTA.Any(n => n.CD_NOTA == nota.CD_NOTA) || db.TB_EST_ESTOQUE.Any(e => e.NR_DOC == nr) || db.TB_FIN_DUPLICATA.Any(d => d.NR_DOC == nr));
            busca.Close();
            vigia.Dispose();
            File.Delete(xml);
            // Puts back the stock flag read before the test.
            par.ST_ESTOQUE = estoque;
            db.SubmitChanges();
            SemInesperadas();
        }

        /// <summary>A withdrawal from the user's open till is recorded and its slip printed to the spool; Excluir removes it.</summary>
        [Fact]
        public void Sangria_GravaImprimeOCupomEExclui()
        {
            int usuario = Usuario();
            string ccusto = Nome();
            Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = ccusto, ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            string impressora = Gourmet.Properties.Settings.Default.caminhoImpressora;
            // Without a configured printer path, the first registered printer's address is used,
            // or a "CAIXA" printer is added.
            if (impressora == "")
                impressora = (LanImpressora.Buscar("", "").FirstOrDefault() ?? Novo(db.TB_CFG_IMPRESSORA, new TB_CFG_IMPRESSORA { DS_IMPRESSORA = "CAIXA", ENDERECO = "CAIXA", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now })).ENDERECO;
            // The test reads the slip from <spool>/<printer>.prn, where spool is GOURMET_SPOOL, or
            // "spool" when that variable isn't set.
            string spool = Path.Combine(Environment.GetEnvironmentVariable("GOURMET_SPOOL") ?? "spool", impressora + ".prn");
            // The file's size before the test, so that only the bytes this withdrawal appends are
            // read below.
            long antes = File.Exists(spool) ? new FileInfo(spool).Length : 0;

            // The keypad types "," as the decimal mark: the till runs in pt-BR.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var vigia = Vigia();
            var busca = new FSangria_Busca { CodUsuario = usuario + "  " };
            busca.Show();
            AoAbrir<FSangria>(s =>
            {
                // The cost centre's description is written as its search (FCCusto_Busca, tested on its own) returns it;
                // the value is typed on the keypad.
                s.Controls.Find("txt_Descricao", true).Single().Text = ccusto;
                // The keys 1, 2, comma, 3 and 4 give 12,34, which pt-BR reads as 12.34.
                foreach (string tecla in new[] { "bt01", "bt02", "btPonto", "bt03", "bt04" })
                    Botao(s, tecla);
                Clicar(s.buttonPanel, "Gravar (F2)");
            });
            Clicar(busca.buttonPanel, "Novo (F2)");

            var sangria = (TB_FIN_SANGRIA)Fonte(busca, "gc_sangria").Current;
            Assert.Equal(12.34m, sangria.VL_SAIDA);
            string cupom = System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(spool).Skip((int)antes).ToArray());
            Assert.Contains("SANGRIA DESCRICAO", cupom);
            Assert.Contains(ccusto, cupom);

            Mensagem(DialogResult.Yes);
            Tecla(busca, Keys.F4);
            Assert.False(LanSangria.Buscar(sangria.CD_SANGRIA.ToString(), "", "").Any());
            busca.Close();

            // A user with no open till is told to open one, and the screen closes.
            busca = new FSangria_Busca { CodUsuario = Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "A", CD_EMPRESA = 1, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_USUARIO + "  " };
            // This user was created without a till, so Novo shows the message checked below and
            // the screen closes.
            busca.Show();
            Mensagem(DialogResult.OK);
            Clicar(busca.buttonPanel, "Novo (F2)");
            Assert.Contains("É necessário abrir o caixa para continuar!", Mensagens.Last());
            busca.Close();
            vigia.Dispose();
            // The earlier culture is put back before the final check.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            SemInesperadas();
        }
    }
}
