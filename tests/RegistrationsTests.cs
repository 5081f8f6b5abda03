/*
 * Runs the registration screens from end to end. Each test opens a search screen, drives
 * inclusion, search, alteration and deletion through the function keys, and reads the rows back
 * through the BLL Lan classes. Message boxes are handled in two ways. Mensagens answers the boxes
 * that a step expects and returns their texts. The guard timer started by each test instance
 * records any other box and cancels the modal forms so the test does not hang; Dispose then fails
 * the test if the guard caught any. Data that a screen depends on, such as groups, units,
 * addresses and parcels, is inserted directly through Inserir or the BLL before the screen opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Gourmet;
using DAL;
using FormPadrao;
using Gourmet;
using Utils;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// Os cadastros do issue 12 abertos no Xvfb: incluir, buscar, alterar e excluir pelos botões e teclas das telas,
    /// lendo a linha de volta pela BLL; e as verificações que as telas fazem.
    /// </summary>
    [Collection("Banco")]
    public class RegistrationsTests : IDisposable
    {
        /// <summary>
        /// Eleven characters: R plus ten upper-case hex digits of a new GUID, so names don't clash
        /// with rows left in the database by earlier runs.
        /// </summary>
        static string Nome() => "R" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        /// <summary>
        /// Eight digits, from 10000000 up to but not including 99999999.
        /// </summary>
        static string Numero() => new Random().Next(10000000, 99999999).ToString();
        /// <summary>
        /// True while Mensagens is answering boxes, so the guard skips its tick and expected boxes
        /// are not reported. Static because Mensagens is static and is also called from other test
        /// classes.
        /// </summary>
        static bool respondendo;
        readonly System.Collections.Generic.List<string> inesperadas = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A Windows Forms timer: it ticks on the UI thread during the modal loops that the screens
        /// and message boxes run.
        /// </summary>
        readonly Timer guarda = new Timer { Interval = 500 };

        /// <summary>
        /// Every screen in these tests runs as user 1 with type A, set once before any test of the
        /// class.
        /// </summary>
        static RegistrationsTests()
        {
            DadosLogin.CD_Usuario = 1;
            DadosLogin.TpUsuario = "A";
        }

        /// <summary>Uma mensagem que o teste não espera fecha-se junto com as telas modais: o teste falha em vez de travar.</summary>
        public RegistrationsTests()
        {
            guarda.Tick += (s, e) =>
            {
                var caixas = Application.OpenForms.OfType<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList();
                // Nothing to do while Mensagens is answering, or when no box is open.
                if (respondendo || caixas.Count == 0)
                    return;
                // The texts are kept so Dispose can fail the test and show them.
                inesperadas.AddRange(caixas.Select(Texto));
                // Cancelling every visible modal form, including the box itself, lets each pending
                // ShowDialog return, so the test runs on to its end instead of blocking.
                foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f.Visible && f.Modal).ToList())
                    f.DialogResult = DialogResult.Cancel;
            };
            guarda.Start();
        }

        public void Dispose()
        {
            guarda.Dispose();
            // Fails the test when the guard caught a message box that no step expected.
            Assert.Empty(inesperadas);
        }

        /// <summary>Roda a ação respondendo a toda caixa de mensagem que abrir nela; devolve os textos delas.</summary>
        internal static string Mensagens(DialogResult resposta, Action acao)
        {
            var textos = new System.Collections.Generic.List<string>();
            // HashSet.Add returns false for a box already answered, so a box still visible on the
            // next tick is not recorded twice.
            var respondidas = new System.Collections.Generic.HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().Where(x => x.Visible && x.GetType().Name == "MessageBoxForm" && respondidas.Add(x)).ToList())
                {
                    textos.Add(Texto(f));
                    f.DialogResult = resposta;
                }
            };
            // The previous value is restored afterwards, so a nested call, such as one inside an
            // AoAbrir action, does not switch the guard back on while the outer call is still
            // answering.
            bool antes = respondendo;
            respondendo = true;
            timer.Start();
            try { acao(); }
            finally { timer.Dispose(); respondendo = antes; }
            // The texts are joined by newline; callers that need the last box split on '\n'.
            return string.Join("\n", textos);
        }

        /// <summary>
        /// Searches the child controls recursively; Single throws when the name is missing or
        /// matches more than one control.
        /// </summary>
        static T Ctl<T>(Form f, string nome) where T : Control => (T)f.Controls.Find(nome, true).Single();
        /// <summary>
        /// Sets the editor's EditValue directly instead of typing text into it.
        /// </summary>
        static void Campo(Form f, string nome, object valor) => Ctl<DevExpress.XtraEditors.BaseEdit>(f, nome).EditValue = valor;
        static void Clique(Form f, string nome) => Ctl<Button>(f, nome).PerformClick();
        /// <summary>
        /// Calls the search screen's KeyDown handler as if the key had been pressed.
        /// </summary>
        static void Tecla(PadraoBusca f, Keys k) => f.PadraoBusca_KeyDown(f, new KeyEventArgs(k));
        /// <summary>
        /// Any other form is cast to Padrao_Cadastro, so this overload throws an invalid cast for
        /// forms that don't derive from it.
        /// </summary>
        static void Tecla(Form f, Keys k) => ((Padrao_Cadastro)f).Padrao_Cadastro_KeyDown(f, new KeyEventArgs(k));
        /// <summary>
        /// The row selected in the grid, read from the BindingSource the grid is bound to.
        /// </summary>
        static object Atual(Form f, string grade) => ((BindingSource)Ctl<DevExpress.XtraGrid.GridControl>(f, grade).DataSource).Current;

        /// <summary>Exclui pela tecla F4 da busca, respondendo Sim à pergunta.</summary>
        static void Excluir(PadraoBusca busca) => Mensagens(DialogResult.Yes, () => Tecla(busca, Keys.F4));

        /// <summary>
        /// Inserts straight into the shared context and submits at once, so the entity comes back
        /// with its generated key filled in.
        /// </summary>
        static T Inserir<T>(Func<DALDataContext, Tabela<T>> tabela, T e) where T : Entidade
        {
            tabela(ObjetoBanco.DataContext).InsertOnSubmit(e);
            ObjetoBanco.DataContext.SubmitChanges();
            return e;
        }

        [Fact]
        public void Usuario_IncluiBuscaAlteraEExclui()
        {
            string nome = Nome(), novo = Nome();
            // The search screen stays open through the whole test and is closed at the end.
            var busca = new FUsuario_Busca();
            busca.Show();
            // The action is set before the key that opens the screen: F2 on the search opens the
            // inclusion screen, where F2 saves.
            AoAbrir<FUsuario_Cadastro>(c => { Campo(c, "txt_nome", nome); Campo(c, "txt_login", nome); Campo(c, "txt_senha", "123"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F2);
            var u = LanUsuario.Buscar("", "", nome, "", "").Single();
            // No type was chosen, and the saved user has type A.
            Assert.Equal("A", u.TIPO);

            Campo(busca, "txt_nome", nome);
            Tecla(busca, Keys.F5);
            // F5 runs the search; the grid's current row must be the user just saved.
            Assert.Equal(u.CD_USUARIO, ((TB_CFG_USUARIO)Atual(busca, "gc_usuario")).CD_USUARIO);
            // F3 opens alteration of the current row, where the name and the type are changed.
            AoAbrir<FUsuario_Cadastro>(c => { Campo(c, "txt_nome", novo); Campo(c, "cb_tipo", "G"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            Assert.Equal("G", LanUsuario.Buscar("", u.CD_USUARIO.ToString(), novo, "", "").Single().TIPO);

            Campo(busca, "txt_nome", novo);
            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Empty(LanUsuario.Buscar("", u.CD_USUARIO.ToString(), "", "", ""));
            busca.Close();
        }

        [Fact]
        public void Mesa_IncluiBuscaAlteraEExclui()
        {
            string mesa = Numero(), ambiente = Nome();
            // The table needs an environment, so one is created through the BLL and its code is
            // read back by description.
            LanAmbiente.Gravar(new TB_GOU_AMBIENTE { DS_AMBIENTE = ambiente }, padroes.vModo.Inserir);
            int cdAmbiente = LanAmbiente.Buscar("", ambiente).Single().CD_AMBIENTE;
            var busca = new FMesa_Busca();
            busca.Show();
            AoAbrir<FMesa_Cadastro>(c => { Campo(c, "txt_nrMesa", mesa); Campo(c, "cb_ambiente", cdAmbiente); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F2);

            Campo(busca, "txt_nrMesa", mesa);
            Tecla(busca, Keys.F5);
            // The grid row carries the description of the environment chosen by code.
            Assert.Equal(ambiente, ((TlanMesa)Atual(busca, "gc_mesas")).DS_AMBIENTE);
            AoAbrir<FMesa_Cadastro>(c => { Campo(c, "cb_virtual", true); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            // Marking the table as virtual must make it appear in BuscarVirtuais.
            Assert.Contains(LanMesas.BuscarVirtuais().ToList(), m => m.CD_MESA == mesa);

            // The filter still holds the table number, so F5 brings back the same row for
            // deletion.
            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Empty(LanMesas.Buscar(mesa, "", 0));
            busca.Close();
        }

        [Fact]
        public void Reserva_IncluiBuscaAlteraEExclui()
        {
            string nome = Nome();
            var busca = new FReservaMesaBusca();
            busca.Show();
            AoAbrir<FReservaMesaCadastro>(c => { Campo(c, "txt_nome", nome); Campo(c, "txt_nrMesa", "07"); Campo(c, "txt_hora", "20:00"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F2);
            var r = LanReservaMesa.Buscar(nome, "07").Single();
            // No date was filled in, and the reservation is saved for today.
            Assert.Equal(DateTime.Today, r.DATA);

            Campo(busca, "txt_Nome", nome);
            Tecla(busca, Keys.F5);
            AoAbrir<FReservaMesaCadastro>(c => { Campo(c, "txt_hora", "21:30"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            // The hour is stored as the typed text and compared as a string.
            Assert.Equal("21:30", LanReservaMesa.Buscar(nome, "").Single().HORA);

            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Empty(LanReservaMesa.Buscar(nome, ""));
            busca.Close();
        }

        [Fact]
        public void Entregador_IncluiBuscaAlteraEExclui()
        {
            string nome = Nome();
            var busca = new frmEntregador_Busca();
            busca.Show();
            AoAbrir<frmEntregador_Cadastro>(c => { Campo(c, "txt_nome", nome); Campo(c, "txt_logradouro", "RUA A"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F2);
            var e = LanEntregador.Buscar("", nome, "", "A").Single();
            // The street goes to a separate address row, reached through the courier's
            // CD_ENDERECO.
            Assert.Equal("RUA A", LanEntregador.BuscarEndereco(e.CD_ENDERECO.ToString(), "", "").Single().LOGRADOURO);

            Campo(busca, "txt_descricao", nome);
            Tecla(busca, Keys.F5);
            AoAbrir<frmEntregador_Cadastro>(c => { Campo(c, "txt_telefone", "5199"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            // The phone was changed through alteration of the row that F5 found.
            Assert.Equal("5199", LanEntregador.Buscar(e.CD_ENTREGADOR.ToString(), "", "", "A").Single().TELEFONE);

            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Empty(LanEntregador.Buscar(e.CD_ENTREGADOR.ToString(), "", "", "A"));
            busca.Close();
        }

        [Fact]
        public void Freelancer_IncluiImprimeReciboAlteraEExclui()
        {
            int t = 0;
            var colaborador = new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), ST_ATIVO = "A", ST_COLABORADOR = true };
            LanClifor.Gravar(colaborador, new TB_FIN_ENDERECO(), padroes.vModo.Inserir, ref t);
            // The collaborator's code is read back by name, as text for the screen fields and the
            // BLL filters.
            string cd = LanClifor.Buscar("", colaborador.NM_CLIFOR, "", "", "", "A").Single().CD_CLIFOR.ToString();
            var busca = new FMovimentaFreelancer_Busca();
            busca.Show();
            AoAbrir<FMovimentaFreelancer_Cadastro>(c => { Campo(c, "txt_clifor", cd); Campo(c, "dt_entrada", DateTime.Today.AddHours(18)); Campo(c, "vl_outros", 35m); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F2);
            Assert.Equal(35m, LanMovimentaFreelancer.Buscar(cd).Single().VL_OUTROS);

            Campo(busca, "txt_clifor", cd);
            Tecla(busca, Keys.F5);
            // F6 on the search opens the receipt for the current row; its form is found by title,
            // taking the last one opened.
            Tecla(busca, Keys.F6);
            var recibo = Application.OpenForms.OfType<Form>().Last(f => f.Text.Contains("ReciboFreelancer"));
            // The receipt text must show the value 35.
            Assert.Contains("35", recibo.Controls.OfType<TextBox>().Single().Text);
            recibo.Close();

            AoAbrir<FMovimentaFreelancer_Cadastro>(c => { Campo(c, "vl_outros", 20m); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            // The alteration replaces the value 35 with 20.
            Assert.Equal(20m, LanMovimentaFreelancer.Buscar(cd).Single().VL_OUTROS);

            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Empty(LanMovimentaFreelancer.Buscar(cd));
            busca.Close();
        }

        /// <summary>Um CPF válido de nove dígitos ao acaso.</summary>
        internal static string Cpf()
        {
            // The digits of an eight-digit random number, followed by a fixed 1, make the nine
            // base digits.
            var d = Numero().Select(c => c - '0').Concat(new[] { 1 }).ToList();
            for (int n = 9; n <= 10; n++)
            {
                // Check digit: each base digit is weighted from n+1 down to 2, the sum is
                // multiplied by 10 and taken mod 11, and 10 becomes 0. For base 100000001: 1·10 +
                // 1·2 = 12, and 120 mod 11 = 10, so the digit is 0. Then 1·11 + 1·3 + 0·2 = 14,
                // and 140 mod 11 = 8, giving 10000000108.
                int r = Enumerable.Range(0, n).Sum(i => d[i] * (n + 1 - i)) * 10 % 11;
                d.Add(r == 10 ? 0 : r);
            }
            // Eleven digits, with no punctuation.
            return string.Concat(d);
        }

        [Fact]
        public void Clifor_IncluiComEnderecoEFotoAlteraEExclui()
        {
            string nome = Nome(), novo = Nome(), rua = Nome();
            // The address is inserted directly so that the address search inside the client screen
            // can find it by street.
            var endereco = Inserir(db => db.TB_FIN_ENDERECO, new TB_FIN_ENDERECO { LOGRADOURO = rua, BAIRRO = "CENTRO", CEP = "01001000", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            string foto = Path.Combine(Path.GetTempPath(), nome + ".png");
            // A 4x4 bitmap saved as PNG in the temp folder; the client then stores this path.
            using (var b = new Bitmap(4, 4)) b.Save(foto);
            var busca = new FClifor_Busca { titulo = "Cadastro Clientes", desativaCol = 2 };
            busca.Show();
            AoAbrir<FClifor_Cadastro>(c =>
            {
                Campo(c, "txt_cnpj", Cpf());
                Campo(c, "txt_NM", nome);
                // Nested: when the address search opens, it filters by the street, and a double
                // click picks the row.
                AoAbrir<FEndereco_Busca>(e => { Campo(e, "txt_logradouro", rua); Tecla(e, Keys.F5); DuploClique(e, "gc_endereco"); });
                // O designer deixa o botão da busca de endereço oculto (Visible = false): o clique vai direto ao botão.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ctl<Control>(c, "btBuscaEnd"), new object[] { EventArgs.Empty });
                // Set before btFoto opens the photo screen, which is given the file path and
                // confirmed.
                AoAbrir<FVisualizarFoto>(f => { f.localImg = foto; Clique(f, "bt_confirmar"); });
                Clique(c, "btFoto");
                Tecla(c, Keys.F2);
            });
            Tecla(busca, Keys.F2);
            var cli = LanClifor.Buscar("", nome, "", "", "", "A").Single();
            // The stored photo is the file path.
            Assert.Equal(foto, cli.FOTO);
            Assert.Equal(rua, LanClifor.BuscarEndereco(cli.CD_ENDERECO.ToString(), "", "").Single().LOGRADOURO);

            Campo(busca, "txt_nm", nome);
            Tecla(busca, Keys.F5);
            AoAbrir<FClifor_Cadastro>(c => { Campo(c, "txt_NM", novo); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            Assert.Equal(novo, LanClifor.Buscar(cli.CD_CLIFOR.ToString(), "", "", "", "", "A").Single().NM_CLIFOR);

            Campo(busca, "txt_nm", novo);
            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Empty(LanClifor.Buscar(cli.CD_CLIFOR.ToString(), "", "", "", "", "A"));
            busca.Close();
        }

        [Fact]
        public void Clifor_CpfInvalidoRecusado()
        {
            // Opened on its own in insert mode, with no search screen behind it.
            var c = new FClifor_Cadastro { vModo = padroes.vModo.Inserir };
            c.Show();
            // 12345678900 fails the second check digit. The first nine digits weighted 11 down to
            // 3, plus 0·2, sum to 255; 2550 mod 11 = 9, not the 0 given.
            Campo(c, "txt_cnpj", "12345678900");
            // The Leave handler is invoked directly because no focus change happens in the test.
            Assert.Contains("CPF Inválido", Mensagens(DialogResult.OK, () =>
                typeof(FClifor_Cadastro).GetMethod("txt_cnpj_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { null, null })));
            // The invalid number is cleared from the field.
            Assert.Equal("", Ctl<Control>(c, "txt_cnpj").Text);
            c.Close();
        }

        [Fact]
        public void Clifor_SemNomeRecusado()
        {
            string cpf = Cpf();
            var c = new FClifor_Cadastro { vModo = padroes.vModo.Inserir };
            c.Show();
            Campo(c, "txt_cnpj", cpf);
            // Saving without a name shows the message, and nothing is stored under that CPF.
            Assert.Contains("Nome obrigatório", Mensagens(DialogResult.OK, () => Tecla(c, Keys.F2)));
            Assert.Empty(LanClifor.Buscar("", "", cpf, "", "", "A"));
            c.Close();
        }

        /// <summary>Grupo, unidade e parâmetros gerais que o cadastro de produto exige.</summary>
        internal static (int grupo, int unidade) BaseProduto()
        {
            // A parameters row is created only when none exists, with ST_CODBARRA false.
            if (LanParametros.Buscar().FirstOrDefault() == null)
                Inserir(db => db.TB_CFG_PARAMETROS, new TB_CFG_PARAMETROS { ST_CODBARRA = false });
            // A new group and a new unit on each call, so tests don't share them.
            var g = Inserir(db => db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = Nome(), ST_ATIVO = "A", ST_VENDA = "S", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            var u = Inserir(db => db.TB_EST_UNIDADEMEDIDA, new TB_EST_UNIDADEMEDIDA { SG_UNIDADE = "UN", DS_UNIDADE = Nome(), DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            return (g.CD_GRUPOITEM, u.CD_UNIDADE);
        }

        internal static void PreencherProduto(Form c, string nome, (int grupo, int unidade) b, string ncm)
        {
            // Two random numbers joined give a sixteen-digit barcode.
            Campo(c, "txt_Barra", Numero() + Numero());
            Campo(c, "txt_Descrição", nome);
            Campo(c, "txt_cd_grupo", b.grupo.ToString());
            // The unit field is a plain ComboBox, so its code goes to SelectedValue rather than
            // EditValue.
            Ctl<ComboBox>(c, "cb_un").SelectedValue = b.unidade;
            Campo(c, "txt_NCM", ncm);
            Campo(c, "cb_CFOP", "5102");
            Campo(c, "cb_CSOSN", "102");
        }

        [Fact]
        public void Impressora_IncluiBuscaAlteraEExclui()
        {
            string nome = Nome();
            var busca = new FImpressora_Busca();
            busca.Show();
            AoAbrir<FImpressora_Cadastro>(c => { Campo(c, "txt_descricao", nome); Campo(c, "txt_endereco", "COZINHA"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F2);

            Campo(busca, "txt_descricao", nome);
            Tecla(busca, Keys.F5);
            // The code of the new printer is taken from the grid row that the search found.
            int cd = ((TB_CFG_IMPRESSORA)Atual(busca, "gc_impressora")).CD_IMPRESSORA;
            AoAbrir<FImpressora_Cadastro>(c => { Campo(c, "txt_endereco", "127.0.0.1:9100"); Tecla(c, Keys.F2); });
            Tecla(busca, Keys.F3);
            Assert.Equal("127.0.0.1:9100", LanImpressora.Buscar(cd.ToString(), "").Single().ENDERECO);

            Tecla(busca, Keys.F5);
            Excluir(busca);
            // The deleted printer is no longer found by its code.
            Assert.Empty(LanImpressora.Buscar(cd.ToString(), ""));
            busca.Close();
        }

        [Fact]
        public void Produto_IncluiComPrecoImpressoraEHistoricoAlteraEExclui()
        {
            string nome = Nome(), impressora = Nome();
            var b = BaseProduto();
            int t = 0;
            LanImpressora.Gravar(new TB_CFG_IMPRESSORA { DS_IMPRESSORA = impressora, ENDERECO = "COZINHA" }, padroes.vModo.Inserir, ref t);
            int cdImpressora = LanImpressora.Buscar("", impressora).Single().CD_IMPRESSORA;
            var busca = new FProduto_Busca();
            busca.Show();
            // The description is put in the search filter first, so the F5 after saving finds the
            // new product.
            Campo(busca, "txt_descricao", nome);
            AoAbrir<FProduto_Cadastro>(c =>
            {
                PreencherProduto(c, nome, b, "21069090");
                AoAbrir<FImpressora_Busca>(i => { Campo(i, "txt_descricao", impressora); Tecla(i, Keys.F5); DuploClique(i, "gc_impressora"); });
                Clique(c, "bt_buscaImpressora");
                // The price screen action is set up before the save, and the question the save
                // asks is answered Yes.
                AoAbrir<FPrecoProduto_Cadastro>(p => { Campo(p, "txt_preco", 12.5m); Tecla(p, Keys.F2); });
                Mensagens(DialogResult.Yes, () => Tecla(c, Keys.F2));
            });
            Tecla(busca, Keys.F2);
            var prod = LanProduto.Buscar("", nome, "", "", "", "").Single();
            Assert.Equal(12.5m, prod.VL_PRECO);
            // The printer chosen through the nested search is stored on the product.
            Assert.Equal(cdImpressora, prod.CD_IMPRESSORA);

            Tecla(busca, Keys.F5);
            AoAbrir<FProduto_Cadastro>(c =>
            {
                // F5 on the product screen opens the history, which must show the product's code.
                AoAbrir<FHistoriocoProduto>(h => { Assert.Equal(prod.CD_PRODUTO.ToString(), Ctl<Control>(h, "txt_cdProduto").Text); h.Close(); });
                Tecla(c, Keys.F5);
                AoAbrir<FPrecoProduto_Cadastro>(p => { Campo(p, "txt_preco", 15m); Tecla(p, Keys.F2); });
                // F4 on the product screen opens the price screen; the new price 15 then shows in
                // txt_valor.
                Tecla(c, Keys.F4);
                Assert.Equal("15", Ctl<Control>(c, "txt_valor").Text);
                Tecla(c, Keys.F2);
            });
            Tecla(busca, Keys.F3);
            // The new price 15 is stored.
            Assert.Equal(15m, LanProduto.Buscar(prod.CD_PRODUTO.ToString(), "", "", "", "", "").Single().VL_PRECO);

            Tecla(busca, Keys.F5);
            Excluir(busca);
            Assert.Equal("C", LanProduto.Buscar(prod.CD_PRODUTO.ToString(), "", "", "", "", "").Single().ST_ATIVO); // exclusão lógica
            busca.Close();
        }

        [Fact]
        public void Produto_SemNcmRecusado()
        {
            string nome = Nome();
            var b = BaseProduto();
            var c = new FProduto_Cadastro { vModo = padroes.vModo.Inserir };
            c.Show();
            PreencherProduto(c, nome, b, "");
            Assert.Contains("NCM", Mensagens(DialogResult.OK, () => Tecla(c, Keys.F2)));
            // Nothing was saved under that description.
            Assert.Empty(LanProduto.Buscar("", nome, "", "", "", ""));
            c.Close();
        }

        [Fact]
        public void Produto_GrupoDeComplementoGravado()
        {
            string nome = Nome();
            var b = BaseProduto();
            // A second group marked as a complement, entered by code on the product screen.
            var complemento = Inserir(db => db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = Nome(), ST_ATIVO = "A", ST_COMPLEMENTO = "S", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            var c = new FProduto_Cadastro { vModo = padroes.vModo.Inserir };
            c.Show();
            PreencherProduto(c, nome, b, "21069090");
            Campo(c, "txt_grupoComplemento", complemento.CD_GRUPOITEM.ToString());
            // The question at save is answered No, and the complement group must still be stored.
            Mensagens(DialogResult.No, () => Tecla(c, Keys.F2));
            Assert.Equal(complemento.CD_GRUPOITEM, LanProduto.Buscar("", nome, "", "", "", "").Single().CD_GRUPO_COMPLEMENTO);
        }

        [Fact]
        public void GrupoProduto_NovoGrupoComAdicional()
        {
            string nome = Nome();
            var c = new FGrupo_Cadastro { vModo = padroes.vModo.Inserir };
            c.Show();
            Campo(c, "txt_Descricao", nome);
            Campo(c, "txt_dsCOM", "BACON");
            // bt_addCom adds the typed text to the group's additions before F2 saves them
            // together.
            Clique(c, "bt_addCom");
            Tecla(c, Keys.F2);
            int cd = LanGrupoProduto.Buscar("", nome, "").ToList().Single().CD_GRUPOITEM;
            // Read straight from the table: exactly one addition of type C for the new group.
            Assert.Equal("BACON", ObjetoBanco.DataContext.TB_EST_GRUPOADICIONAIS.Single(a => a.CD_GRUPOITEM == cd && a.ST_TIPO == "C").DS_ADICIONAL);
        }

        [Fact]
        public void GrupoProduto_AdicionalUsadoNaoERemovido()
        {
            var g = Inserir(db => db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = Nome(), ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            var a = Inserir(db => db.TB_EST_GRUPOADICIONAIS, new TB_EST_GRUPOADICIONAIS { CD_GRUPOITEM = g.CD_GRUPOITEM, DS_ADICIONAL = "QUEIJO", ST_TIPO = "C", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            // An order item pointing to the addition puts it in use.
            Inserir(db => db.TB_GOU_ITEMADICIONAL, new TB_GOU_ITEMADICIONAL { CD_ADICIONAL = a.CD_ADICIONAL });
            // Opened in alteration mode on the existing group, with the registration passed in.
            var c = new FGrupo_Cadastro { vModo = padroes.vModo.Alterar, vRegistro = new TregistroGrupoProduto { CD_GRUPOITEM = g.CD_GRUPOITEM, DS_GRUPO = g.DS_GRUPO, ST_ATIVO = "A" } };
            c.Show();
            Assert.Contains("sendo usado", Mensagens(DialogResult.OK, () => Clique(c, "bt_removerCOM")));
            // The binding source behind the list still holds the one addition.
            Assert.Equal(1, ((BindingSource)typeof(FGrupo_Cadastro).GetField("BS_AdicionaisCOM", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c)).Count);
            c.Close();
        }

        [Fact]
        public void Liquidacao_LiquidaAsParcelasEmAbertoDoCliente()
        {
            int t = 0;
            var cliente = new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), ST_ATIVO = "A" };
            LanClifor.Gravar(cliente, new TB_FIN_ENDERECO(), padroes.vModo.Inserir, ref t);
            int cd = LanClifor.Buscar("", cliente.NM_CLIFOR, "", "", "", "A").Single().CD_CLIFOR;
            Inserir(db => db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = "DINHEIRO", DT_ALT = DateTime.Now });
            var dup = Inserir(db => db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { CD_CLIFOR = cd, TP_DOC = "R", NR_DOC = Nome(), ST_STATUS = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            // Two open parcels due today, 30 and 20.
            foreach (var valor in new[] { 30m, 20m })
                Inserir(db => db.TB_FIN_PARCELA, new TB_FIN_PARCELA { CD_DUPLICATA = dup.CD_DUPLICATA, VL_PARCELA = valor, ST_STATUS = "A", DT_VENCIMENTO = DateTime.Today, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });

            var f = new FLiquidacaoCLifor();
            f.Show();
            Campo(f, "txt_clifor", cd.ToString());
            Tecla(f, Keys.F5);
            ((DevExpress.XtraGrid.Views.Grid.GridView)Ctl<DevExpress.XtraGrid.GridControl>(f, "gv_Parcelas").MainView).SelectAll();
            // Selecting every parcel fills the total: 30 + 20 = 50.
            Assert.Equal(50m, Ctl<DevExpress.XtraEditors.SpinEdit>(f, "txtTotal").Value);
            // The liquidation data screen is confirmed with its values as shown.
            AoAbrir<FCliforDadosLiquidacao>(d => Clique(d, "btConfirmar"));
            Clique(f, "btLiquidar");
            // Every parcel of the duplicate must now have the status Liquidado.
            Assert.All(LanParcelas.Buscar("", dup.CD_DUPLICATA.ToString(), "", "", "", ""), p => Assert.Equal("Liquidado", p.ST_STATUS));
            // After the liquidation, the total goes back to 0.
            Assert.Equal(0m, Ctl<DevExpress.XtraEditors.SpinEdit>(f, "txtTotal").Value);
            f.Close();
        }
    }
}
