/*
 * Drives the register screens the way a user would, then checks the database through the BLL
 * lookups. Each search screen is opened, and the modal screens or message boxes it opens are
 * answered by handlers queued before the click or key that opens them. Ciclo runs the shared
 * include, search, alter and delete path for a pair of search and register screens. The other
 * tests seed rows directly through the data context with Novo. Pending timers go into Pendentes
 * and message texts into Mensagens, so Vigia is started before a test's actions and its disposable
 * is disposed after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Nota;
using DAL;
using FormPadrao;
using Gourmet;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// As telas de cadastro sobre as bases do FormPadrao, abertas no Xvfb: incluir, buscar, alterar e excluir pelos
    /// botões e teclas, lendo a linha de volta pela BLL.
    /// </summary>
    [Collection("Banco")]
    public class FormPadraoTests
    {
        /// <summary>
        /// Ten upper-case hex digits of a new GUID after "F" make each description distinct, so a
        /// lookup by that exact text is expected to find one row and Single can be used on it.
        /// </summary>
        static string Nome() => "F" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();

        /// <summary>
        /// Sets user code 1 and type "A" in the shared login data before the first test of the
        /// class opens any screen.
        /// </summary>
        static FormPadraoTests()
        {
            Utils.DadosLogin.CD_Usuario = 1;
            Utils.DadosLogin.TpUsuario = "A";
        }

        /// <summary>Roda a ação quando a próxima tela T abrir (as telas de cadastro e as mensagens são modais).</summary>
        static void AoAbrir<T>(Action<T> acao, Func<T, bool> qual = null) where T : Form => Pendentes.Add(Telas.AoAbrir(acao, qual));

        /// <summary>
        /// Texts of the message boxes seen in the current test: those answered by Mensagem, and
        /// those force-closed by Vigia with the "inesperada: " prefix. The list is cleared only
        /// when Vigia starts.
        /// </summary>
        static readonly List<string> Mensagens = new List<string>();

        /// <summary>A próxima caixa de mensagem: guarda o texto dela em Mensagens e responde com o resultado dado.</summary>
        static void Mensagem(DialogResult resposta) => AoAbrir<Form>(f => { Mensagens.Add(Texto(f)); f.DialogResult = resposta; }, EhMensagem);

        /// <summary>
        /// Timers to dispose at the end of a test: Vigia's polling timer and the one returned by
        /// each Telas.AoAbrir call.
        /// </summary>
        static readonly List<Timer> Pendentes = new List<Timer>();

        /// <summary>
        /// Vigia: uma tela modal que ninguém fecha (uma mensagem em 2 s, outra tela em 10 s) é fechada, com o texto
        /// guardado em Mensagens, para o teste falhar em vez de travar. Dispose no fim do teste para também as esperas.
        /// </summary>
        static IDisposable Vigia()
        {
            Mensagens.Clear();
            var vistas = new Dictionary<Form, int>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every 100 ms tick counts how many ticks each visible modal form has been seen.
                // At exactly 20 ticks for a message box (about 2 s) or 100 for any other screen
                // (about 10 s), it records the form's text or name and cancels it. Because the
                // count is compared for equality, each form is closed once. ToList takes a
                // snapshot because closing a form changes OpenForms.
                foreach (var f in Application.OpenForms.OfType<Form>().Where(x => x.Visible && x.Modal).ToList())
                    if ((vistas[f] = vistas.TryGetValue(f, out int n) ? n + 1 : 1) == (EhMensagem(f) ? 20 : 100))
                    {
                        Mensagens.Add("inesperada: " + (EhMensagem(f) ? Texto(f) : f.Name));
                        f.DialogResult = DialogResult.Cancel;
                    }
            };
            timer.Start();
            Pendentes.Add(timer);
            // Disposing the returned object disposes every pending timer, including waits whose
            // screen never opened, so they can't answer a screen in a later test.
            return new Fim();
        }

        class Fim : IDisposable
        {
            public void Dispose()
            {
                Pendentes.ForEach(t => t.Dispose());
                Pendentes.Clear();
            }
        }

        /// <summary>
        /// Looks only at buttons placed directly in the panel. Single throws when no button or
        /// several buttons have that exact caption, which fails the test.
        /// </summary>
        static void Clicar(Control painel, string caption) =>
            painel.Controls.OfType<Button>().Single(b => b.Text == caption).PerformClick();

        static void Campo(Form f, string nome, object valor)
        {
            // Searches nested controls by name. DevExpress editors get EditValue, so an int code
            // keeps its type; any other control gets the value's text.
            var c = f.Controls.Find(nome, true).Single();
            if (c is DevExpress.XtraEditors.BaseEdit b)
                b.EditValue = valor;
            else
                c.Text = valor.ToString();
        }

        /// <summary>
        /// Calls the form's KeyDown handler directly, so the shortcut logic runs without focus or
        /// real keyboard input.
        /// </summary>
        static void Tecla(PadraoBusca f, Keys k) => f.PadraoBusca_KeyDown(f, new KeyEventArgs(k));
        static void Tecla(Padrao_Cadastro f, Keys k) => f.Padrao_Cadastro_KeyDown(f, new KeyEventArgs(k));

        /// <summary>
        /// The row selected in the named grid, read from the BindingSource behind it; callers cast
        /// it to the entity type.
        /// </summary>
        static object Atual(Form f, string grade) =>
            ((BindingSource)((DevExpress.XtraGrid.GridControl)f.Controls.Find(grade, true).Single()).DataSource).Current;

        /// <summary>
        /// Novo (botão) grava pela tela de cadastro (botão Gravar), F5 acha a linha, F3 altera (tecla F2 no cadastro),
        /// F4 exclui confirmando. Cada passo é lido de volta pela BLL: codigo(descrição) e existe(código).
        /// </summary>
        static void Ciclo<TB, TC>(string filtro, string grade, string campo, Func<string, int> codigo, Func<object, int> chave,
            Func<int, bool> existe, Action<TC> preencher = null, Action aoExcluir = null) where TB : PadraoBusca, new() where TC : Padrao_Cadastro
        {
            string nome = Nome(), novo = Nome();
            var vigia = Vigia();
            var busca = new TB();
            busca.Show();
            try
            {
                // Queued before the click because the register screen is modal and Clicar returns
                // only after it closes. preencher fills required extra fields before the
                // description, then Gravar saves.
                AoAbrir<TC>(c => { preencher?.Invoke(c); Campo(c, campo, nome); Clicar(c.buttonPanel, "Gravar (F2)"); });
                Clicar(busca.buttonPanel, "Novo (F2)");
                // codigo looks the record up by its unique description with Single, so it fails if
                // nothing or more than one row was saved.
                int cd = codigo(nome);

                Campo(busca, filtro, nome);
                Tecla(busca, Keys.F5);
                // With the list filtered by that description, the grid's current row must be the
                // record just saved.
                Assert.Equal(cd, chave(Atual(busca, grade)));

                AoAbrir<TC>(c => { Campo(c, campo, novo); Tecla(c, Keys.F2); });
                Tecla(busca, Keys.F3);
                // F3 opened the selected record and F2 in the register saved it. The code found by
                // the new description must be the original one, proving an update rather than a
                // new row.
                Assert.Equal(cd, codigo(novo));

                Campo(busca, filtro, novo);
                Tecla(busca, Keys.F5);
                // The Yes answer to the delete confirmation is queued before F4. aoExcluir can
                // queue a further screen that opens during the delete.
                Mensagem(DialogResult.Yes);
                aoExcluir?.Invoke();
                Tecla(busca, Keys.F4);
                // A screen that Vigia had to close fails the test here, before checking that the
                // row is gone.
                Assert.Empty(Mensagens.Where(m => m.StartsWith("inesperada")));
                Assert.False(existe(cd));
            }
            finally
            {
                // Runs even when an assertion fails, so neither the search screen nor any timer
                // outlives the test.
                busca.Close();
                vigia.Dispose();
            }
        }

        [Fact]
        public void CentroCusto_IncluiBuscaAlteraEExclui()
        {
            Ciclo<FCCusto_Busca, FCCusto_Cadastro>("txt_descricao", "gc_custo", "txt_Descricao",
                d => LanCCusto.Buscar("", d, "A").Single().CD_CCUSTO, r => ((TB_FIN_CENTROCUSTO)r).CD_CCUSTO,
                cd => LanCCusto.Buscar(cd.ToString(), "", "A").Any());

            // Gravar e Novo (F3) on one opened for editing saves it; what is typed next is a new cost centre.
            string antes = Nome(), editado = Nome(), outro = Nome();
            // Seeded directly, so the search screen can open an existing record for editing.
            int codigo = Novo(Db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = antes, ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_CCUSTO;
            var busca = new FCCusto_Busca();
            busca.Show();
            Campo(busca, "txt_descricao", antes);
            Tecla(busca, Keys.F5);
            // In the register screen: type the edit, press F3, type a second description, press
            // F2.
            AoAbrir<FCCusto_Cadastro>(c => { Campo(c, "txt_Descricao", editado); Tecla(c, Keys.F3); Campo(c, "txt_Descricao", outro); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            busca.Close();
            // The seeded code keeps the edited text, and the second description exists as exactly
            // one separate row.
            Assert.Equal(editado, LanCCusto.Buscar(codigo.ToString(), "", "A").Single().DS_CCUSTO);
            Assert.Single(LanCCusto.Buscar("", outro, "A"));
        }

        /// <summary>
        /// Gravar e Novo (F3) deixa a tela como ela abre para um registro novo: o produto seguinte sem os grupos de
        /// complemento e itens fixos do anterior, o grupo seguinte sem os adicionais do anterior, e o cliente seguinte
        /// sem o CPF do cliente alterado antes dele, que a verificação de duplicado então recusa.
        /// </summary>
        [Fact]
        public void GravarENovo_OProximoRegistroNaoLevaOsDadosDoAnterior()
        {
            var b = RegistrationsTests.BaseProduto();
            // A complement group (ST_COMPLEMENTO "S") and a product in it, used as the fixed item.
            int complemento = Novo(Db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = Nome(), ST_ATIVO = "A", ST_COMPLEMENTO = "S", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_GRUPOITEM;
            int fixo = Novo(Db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = Nome(), ST_ATIVO = "A", CD_UNIDADE = b.unidade, CD_GRUPOITEM = complemento, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_PRODUTO;
            int endereco = Novo(Db.TB_FIN_ENDERECO, new TB_FIN_ENDERECO { LOGRADOURO = "RUA A", BAIRRO = "CENTRO", CEP = "01001000", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_ENDERECO;
            string cpf = RegistrationsTests.Cpf();
            // An existing client with a fresh CPF; a new client typed after F3 reuses that CPF.
            var editado = Novo(Db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), CNPJ = cpf, TELEFONE = "", ST_ATIVO = "A", TP_CLIFOR = "C", CD_ENDERECO = endereco,
                DT_NASC = new DateTime(1980, 1, 1), DT_ADMISSAO = DateTime.Today, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            string laranja = Nome(), uva = Nome(), sobremesas = Nome(), porcoes = Nome();
            // Invokes the protected Control.OnClick by reflection, raising Click on any control
            // found by name, not only on buttons.
            void Clique(Form f, string botao) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.Controls.Find(botao, true).Single(), new object[] { EventArgs.Empty });

            // Runs the block through RegistrationsTests.Mensagens with DialogResult.No; the
            // returned text is later searched for the duplicate-CNPJ message.
            string textos = RegistrationsTests.Mensagens(DialogResult.No, () =>
            {
                var produto = new FProduto_Cadastro { vModo = Utils.padroes.vModo.Inserir };
                produto.Show();
                RegistrationsTests.PreencherProduto(produto, laranja, b, "21069090");
                Campo(produto, "txt_grupoComplemento", complemento);
                // Calls the Leave handler with null sender and args, as leaving the field would,
                // before the group is added.
                typeof(FProduto_Cadastro).GetMethod("txt_grupoComplemento_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(produto, new object[] { null, null });
                Clique(produto, "bt_addComplemento");
                Campo(produto, "txtProdutoFIxo", fixo);
                Clique(produto, "btAddFixo");
                // F3 saves laranja with its complement group and fixed item. uva is then filled
                // and saved with F2.
                Tecla(produto, Keys.F3);
                RegistrationsTests.PreencherProduto(produto, uva, b, "21069090");
                Tecla(produto, Keys.F2);

                var grupo = new FGrupo_Cadastro { vModo = Utils.padroes.vModo.Inserir };
                grupo.Show();
                Campo(grupo, "txt_Descricao", sobremesas);
                Campo(grupo, "txt_dsCOM", "CALDA");
                Clique(grupo, "bt_addCom");
                // F3 saves sobremesas with the CALDA addition, then porcoes is saved with F2.
                Tecla(grupo, Keys.F3);
                Campo(grupo, "txt_Descricao", porcoes);
                Tecla(grupo, Keys.F2);

                var cliente = new FClifor_Cadastro { vModo = Utils.padroes.vModo.Alterar, vRegistro = editado };
                cliente.Show();
                // The client opened in Alterar mode is saved by F3. The same CPF is then typed
                // into the screen F3 leaves behind.
                Tecla(cliente, Keys.F3);
                Campo(cliente, "txt_cnpj", cpf);
                Campo(cliente, "txt_NM", Nome());
                Campo(cliente, "txt_logradouro", "RUA B");
                Tecla(cliente, Keys.F2);
                cliente.Close();
            });

            var produtos = new[] { laranja, uva }.Select(n => LanProduto.Buscar("", n, "", "", "", "").Single().CD_PRODUTO.ToString()).ToList();
            // In the order laranja, uva: one complement link for the first product and none for
            // the second.
            Assert.Equal(new[] { 1, 0 }, produtos.Select(p => LanProduto.BuscarGrupoXProduto(p, "").Count()));
            Assert.Equal(new[] { 1, 0 }, produtos.Select(p => LanProduto.BuscarFIxos(p).Count()));
            var grupos = new[] { sobremesas, porcoes }.Select(n => LanGrupoProduto.Buscar("", n, "").ToList().Single().CD_GRUPOITEM).ToList();
            // Additions are counted straight in the table, in the order sobremesas, porcoes.
            Assert.Equal(new[] { 1, 0 }, grupos.Select(g => Db.TB_EST_GRUPOADICIONAIS.Count(a => a.CD_GRUPOITEM == g)));
            Assert.Contains("Cnpj já esta cadastrado!", textos);
            // The duplicate check left only the original client with that CPF.
            Assert.Single(Db.TB_FIN_CLIFOR.Where(c => c.CNPJ == cpf));
        }

        [Fact]
        public void UnidadeMedida_IncluiBuscaAlteraEExclui() =>
            Ciclo<FUnidadeMedida_Busca, FUnidadeMedida_Cadastro>("txt_Descricao", "gc_unidade", "txt_DSunidade",
                d => LanUnidadeMedida.Buscar(d).Single().CD_UNIDADE, r => ((TB_EST_UNIDADEMEDIDA)r).CD_UNIDADE,
                cd => LanUnidadeMedida.Buscar("").Any(u => u.CD_UNIDADE == cd), c => Campo(c, "txt_sigla", "UN"));

        [Fact]
        public void CondicaoPagamento_IncluiBuscaAlteraEExclui() =>
            Ciclo<FCondPag_Busca, FCondPag_Cadastro>("txt_descricao", "gc_cond", "txt_Descricao",
                d => LanCondPagamento.Buscar("", d).Single().CD_CONDICAO, r => ((TB_FIN_CONDICAOPAGAMENTO)r).CD_CONDICAO,
                cd => LanCondPagamento.Buscar(cd.ToString(), "").Any());

        [Fact]
        public void GrupoProduto_IncluiBuscaAlteraEExclui() =>
            Ciclo<FGrupo_Busca, FGrupo_Cadastro>("txt_descricao", "gc_grupo", "txt_Descricao",
                d => LanGrupoProduto.Buscar("", d, "").ToList().Single().CD_GRUPOITEM, r => ((TregistroGrupoProduto)r).CD_GRUPOITEM,
                cd => LanGrupoProduto.Buscar(cd.ToString(), "", "").Any());

        [Fact]
        public void Empresa_IncluiBuscaAlteraEExclui()
        {
            // The company register needs a client code, filled by preencher.
            int clifor = NovoClifor();
            Ciclo<frmEmpresa_Busca, FEmpresa_Cadastro>("txt_fantasia", "gc_empresa", "txt_fantasia",
                d => LanEmpresa.Buscar("", "", d, "", "").Single().CD_EMPRESA, r => ((TB_CFG_EMPRESA)r).CD_EMPRESA,
                cd => LanEmpresa.Buscar(cd.ToString(), "", "", "", "").Any(), c => Campo(c, "txt_CdClifor", clifor));
        }

        /// <summary>A exclusão de uma configuração de nota pede a senha master (frmLiberarAcesso).</summary>
        [Fact]
        public void ConfiguracaoNota_IncluiBuscaAlteraEExcluiComSenhaMaster()
        {
            int cdCusto = Novo(Db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = Nome(), ST_ATIVO = "A" }).CD_CCUSTO;
            int cdCond = Novo(Db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = Nome(), DIAS_DESDOBRO = 30 }).CD_CONDICAO;
            // The delete asks for this password through frmLiberarAcesso, where it is typed
            // upper-cased.
            string senha = SenhaMaster();

            Ciclo<frmCFGNota_Busca, frmCGFNota_Cadastro>("txtDescricao", "gridControl1", "txtDescrição",
                d => LanConfigNota.Buscar("", d).Single().CD_CFG, r => ((TB_FIS_CFGNOTA)r).CD_CFG,
                cd => LanConfigNota.Buscar(cd.ToString(), "").Any(),
                c => { Campo(c, "txt_cdCusto", cdCusto); Campo(c, "txt_cdCondicao", cdCond); },
                () => AoAbrir<frmLiberarAcesso>(l => { Campo(l, "txtSenha", senha.ToUpper()); Clicar(l.buttonPanel, "Confirma"); }));
        }

        /// <summary>Os padrões do módulo de vendas (PG): F2 grava empresa, centro de custo, condição e forma de pagamento.</summary>
        [Fact]
        public void ParametroModulos_GravaOsPadroesDeVenda()
        {
            int clifor = NovoClifor();
            int empresa = Novo(Db.TB_CFG_EMPRESA, new TB_CFG_EMPRESA { CD_CLIFOR = clifor, FANTASIA = Nome(), ST_ATIVO = "S", TP = "0", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now }).CD_EMPRESA;
            int cdCusto = Novo(Db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = Nome(), ST_ATIVO = "A" }).CD_CCUSTO;
            int cdCond = Novo(Db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = Nome(), DIAS_DESDOBRO = 30 }).CD_CONDICAO;
            int forma = Novo(Db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = Nome(), DT_ALT = DateTime.Now }).CD_FORMAPGTO;

            var vigia = Vigia();
            var cad = new FParametroModulos { vModulo = "PG" };
            cad.Show();
            Campo(cad, "txt_CdEmpresa", empresa);
            Campo(cad, "txt_cdCusto", cdCusto);
            Campo(cad, "txt_cdCondicao", cdCond);
            Campo(cad, "txtFormaPgto", forma);
            // F2 saves the parameters. DialogResult OK is checked afterwards.
            Tecla(cad, Keys.F2);
            // Disposed before the asserts so the watcher's timer is gone even if they fail.
            vigia.Dispose();

            // No message at all is expected, not even one that was answered.
            Assert.Empty(Mensagens);
            Assert.Equal(DialogResult.OK, cad.DialogResult);
            // Takes the first PG row returned by the lookup.
            var pg = LanParametrosModulos.Buscar().Where(m => m.MODULO == "PG").ToList().First();
            Assert.Equal(new int?[] { empresa, cdCusto, cdCond, forma }, new[] { pg.CD_EMPRESA, pg.CD_CCUSTO, pg.CD_CONDICAO, pg.CD_FORMAPGTO });
        }

        /// <summary>O botão de Moeda Avista abre a busca de formas de pagamento: a forma escolhida nela preenche o campo.</summary>
        [Fact]
        public void ParametroModulos_BotaoDaFormaDePagamentoBuscaFormas()
        {
            string nome = Nome();
            int forma = Novo(Db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = nome, DT_ALT = DateTime.Now }).CD_FORMAPGTO;

            var vigia = Vigia();
            var cad = new FParametroModulos { vModulo = "PG" };
            cad.Show();
            // Queued before the button click: filter by the unique description, press F5, then
            // double-click the grid to choose the found form of payment.
            AoAbrir<FFormaPagto_Busca>(b => { Campo(b, "txt_descricao", nome); Tecla(b, Keys.F5); DuploClique(b, "gc_forma"); });
            ((Button)cad.Controls.Find("btFormaPgto", true).Single()).PerformClick();
            vigia.Dispose();
            // Code and description fields, read before closing the screen.
            var campos = new[] { "txtFormaPgto", "dsFormaPgto" }.Select(c => cad.Controls.Find(c, true).Single().Text).ToArray();
            cad.Close();

            Assert.Empty(Mensagens);
            Assert.Equal(new[] { forma.ToString(), nome }, campos);
        }

        static int NovoClifor() => Novo(Db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), ST_ATIVO = "A", TP_CLIFOR = "C", DT_CAD = DateTime.Now,
            DT_ALT = DateTime.Now, DT_NASC = DateTime.Today, DT_ADMISSAO = DateTime.Today }).CD_CLIFOR;

        /// <summary>
        /// Every seed, lookup and count in this class goes through this shared data context.
        /// </summary>
        static DALDataContext Db => ObjetoBanco.DataContext;

        /// <summary>
        /// Inserts and submits at once, so callers read the new row's code from the returned
        /// object.
        /// </summary>
        static T Novo<T>(Tabela<T> tabela, T linha) where T : Entidade
        {
            tabela.InsertOnSubmit(linha);
            Db.SubmitChanges();
            return linha;
        }

        static string SenhaMaster()
        {
            // Uses the lowest-coded parameter row, creating one when the table is empty. "1234" is
            // set only when the stored password is empty, and the row is always submitted.
            var p = Db.TB_CFG_PARAMETROS.OrderBy(x => x.CD_PARAMETRO).FirstOrDefault();
            if (p == null)
                Db.TB_CFG_PARAMETROS.InsertOnSubmit(p = new TB_CFG_PARAMETROS());
            if (string.IsNullOrEmpty(p.SENHAMASTER))
                p.SENHAMASTER = "1234";
            Db.SubmitChanges();
            return p.SENHAMASTER;
        }

        /// <summary>Cadastro com a descrição vazia: F2 mostra "Descrição obrigatório!", nada é gravado e a tela fica aberta.</summary>
        [Fact]
        public void UnidadeMedida_DescricaoVaziaEhRecusada()
        {
            // Row count before the attempt; it must be unchanged afterwards.
            int antes = LanUnidadeMedida.Buscar("").Count();
            var vigia = Vigia();
            var cad = new FUnidadeMedida_Cadastro { vModo = Utils.padroes.vModo.Inserir };
            cad.Show();
            Campo(cad, "txt_sigla", "KG");
            // The OK answer to the validation message is queued before F2.
            Mensagem(DialogResult.OK);
            Tecla(cad, Keys.F2);
            // Read before Close, which disposes the form, to show the failed save left the screen
            // open.
            bool aberta = !cad.IsDisposed;
            cad.Close();
            vigia.Dispose();

            // Single also proves that exactly one message box appeared.
            Assert.Contains("Descrição obrigatório!", Mensagens.Single());
            Assert.True(aberta);
            Assert.Equal(antes, LanUnidadeMedida.Buscar("").Count());
        }
    }
}
