/*
 * Runs the report and label screens against a live database and checks the rows they produce.
 * Helpers create fixtures through the Lan* business classes, or insert them directly with Novo.
 * Tela builds a report form with its filter editors set, and each test reads the rows from the
 * form's Dados() through reflection with V. Fixtures get unique names from Nome() and fresh keys,
 * so assertions can single out this test's rows even when the database already holds others. Every
 * test runs as a brand-new logged-in user, and the "Banco" collection keeps these tests from
 * running in parallel with the others in it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Pedido;
using DAL;
using Gourmet;
using Utils;
using Xunit;
using static Utils.padroes;

namespace Tests
{
    /// <summary>
    /// Os relatórios do menu e as etiquetas, contra o GourmetTest: dados gravados pela BLL, filtros postos na
    /// tela, e as linhas que a tela entrega ao relatório (Dados()). Cada teste filtra pelo que criou.
    /// </summary>
    [Collection("Banco")]
    public class ReportsTests
    {
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// Tela uses this same value to fill the default date filters, so fixtures dated Agora fall
        /// inside the range the report screens show.
        /// </summary>
        static DateTime Agora => ObjetoBanco.Data_Servidor();
        /// <summary>
        /// The name is "R" plus the first 10 hex digits of a new GUID in upper case, for example
        /// "R3F9A0C12BE". That makes 11 characters, so name filters match only this test's records.
        /// </summary>
        static string Nome() => "R" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();

        public ReportsTests()
        {
            // Forms parse and print dates and numbers with the thread culture. Fixing it to pt-BR
            // keeps the expected values the same on any machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // A default TB_CFG_PARAMETROS row is inserted only when the table is empty, so
            // repeated runs don't add more.
            if (!db.TB_CFG_PARAMETROS.Any())
                Novo(db.TB_CFG_PARAMETROS, new TB_CFG_PARAMETROS());
            // xUnit creates a new instance for each test, so each test logs in as its own user.
            // Filters on cmbUsuario then see only that test's orders, cancellations, cash and
            // audit rows.
            DadosLogin.CD_Usuario = Usuario();
        }

        /// <summary>
        /// Inserts and submits at once, then returns the same entity. Callers read its generated
        /// key from it, such as CD_PRODUTO or CD_CLIFOR.
        /// </summary>
        static T Novo<T>(Tabela<T> tabela, T e) where T : Entidade
        {
            tabela.InsertOnSubmit(e);
            db.SubmitChanges();
            return e;
        }

        static int Usuario() => Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = Nome(), LOGIN = Nome(), SENHA = "1", ST_ATIVO = "S", TIPO = "A", CD_EMPRESA = 1, DT_CAD = Agora, DT_ALT = Agora }).CD_USUARIO;

        static int Grupo() => Novo(db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = Nome(), ST_ATIVO = "A", ST_COMPLEMENTO = "N", DT_CAD = Agora, DT_ALT = Agora }).CD_GRUPOITEM;

        /// <summary>
        /// The product row is inserted directly, but its sale price (TP_PRECO "V") goes through
        /// LanPrecoProduto. Passing an ativo other than "A" (the tests use "C") gives a product
        /// that the active-only filters must leave out.
        /// </summary>
        static int Produto(decimal preco, int? grupo = null, string nome = null, string ativo = "A")
        {
            int p = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = nome ?? Nome(), COD_BARRA = Nome(), ST_ATIVO = ativo, CD_UNIDADE = 1, CD_GRUPOITEM = grupo, DT_CAD = Agora, DT_ALT = Agora }).CD_PRODUTO;
            LanPrecoProduto.Gravar(new TB_EST_PRECOITEM { CD_PRODUTO = p, VL_PRECO = preco, TP_PRECO = "V" });
            return p;
        }

        static int Clifor(string nome, string ativo = "A")
        {
            // Gravar doesn't hand back the new key. It is looked up by name instead, taking the
            // highest code in case the name already exists.
            var c = new TB_FIN_CLIFOR { NM_CLIFOR = nome, ST_ATIVO = ativo, CNPJ = "", IE = "", TELEFONE = "", EMAIL = "" };
            int t = 0;
            LanClifor.Gravar(c, new TB_FIN_ENDERECO(), vModo.Inserir, ref t);
            return db.TB_FIN_CLIFOR.Where(x => x.NM_CLIFOR == nome).Max(x => x.CD_CLIFOR);
        }

        static TregistroItem Item(int produto, decimal qtd, decimal preco) =>
            new TregistroItem { CD_PRODUTO = produto, QUANTIDADE = qtd, VL_UNITARIO = preco, ST_ATIVO = "A", ST_P_C = "P", HORAPRINT = Agora, CD_USUARIO = DadosLogin.CD_Usuario };

        static int Pedido(string status, params TregistroItem[] itens)
        {
            // The table number is random, from 1000 to 999998 because Next's upper bound is
            // exclusive. This makes it unlikely that two orders in one test share a table.
            var pedido = new TregistroPedido { CD_EMPRESA = 1, CD_CLIFOR = 1, CD_MESA = new Random().Next(1000, 999999).ToString(), ST_ATIVO = "A", ST_STATUS = status, TP_MOVIMENTO = "S" };
            pedido.Items.AddRange(itens);
            int t = 0;
            LanPedido.Gravar(pedido, null, vModo.Incluir, ref t);
            // The new key is read from the static LanPedido.cd_pedido, so this read must follow
            // Gravar directly, before any other order is saved.
            return LanPedido.cd_pedido;
        }

        /// <summary>A tela com os filtros postos; as datas vazias ficam em hoje.</summary>
        static T Tela<T>(params (string campo, object valor)[] filtros) where T : Form, new()
        {
            // The date editors are set to today before the filters are applied. A tuple for
            // txtDtInicial or txtDtFinal therefore overrides the default, while Single() fails the
            // test when a filter control name is missing or repeated.
            var f = new T();
            foreach (var n in new[] { "txtDtInicial", "txtDtFinal" })
                if (f.Controls.Find(n, true).FirstOrDefault() is DevExpress.XtraEditors.DateEdit d)
                    d.EditValue = Agora.Date;
            foreach (var (campo, valor) in filtros)
                ((DevExpress.XtraEditors.BaseEdit)f.Controls.Find(campo, true).Single()).EditValue = valor;
            return f;
        }

        /// <summary>
        /// Report rows are read by property name through reflection. A misspelled field makes
        /// GetProperty return null and fails with a NullReferenceException.
        /// </summary>
        static object V(object linha, string campo) => linha.GetType().GetProperty(campo).GetValue(linha);

        static object[] Linhas(IList dados) => dados.Cast<object>().ToArray();

        /// <summary>Uma venda fechada (A: 2 x 10 com o complemento C; B cancelado) e uma aberta (A), do usuário do teste.</summary>
        static (int pedido, int aberto, int a, int b, int c, int grupo, int usuario) Vendas()
        {
            int grupo = Grupo(), a = Produto(10, grupo), b = Produto(5), c = Produto(3);
            var itemA = Item(a, 2, 10);
            itemA.COMPLEMENTOS.Add(new TregistroItemComplemento { CD_PRODUTO = c, QUANTIDADE = 1, VALOR = 3 });
            // Closed order: A at 2 × 10 = 20 with complement C at 1 × 3, and B at 1 × 5, which is
            // cancelled below. The open order "O" has A at 1 × 10. The tests expect 20 for the
            // closed order, so neither C nor the cancelled B counts in its total.
            int pedido = Pedido("F", itemA, Item(b, 1, 5));
            int aberto = Pedido("O", Item(a, 1, 10));
            // Item keys are not returned by Gravar, so B's key is read back from the database.
            // CancelaItem is given only that key and the reason.
            int itemB = db.TB_GOU_ITEMPEDIDO.Single(i => i.CD_PEDIDO == pedido && i.CD_PRODUTO == b).CD_ITEMPEDIDO;
            LanItem.CancelaItem(new TregistroItem { CD_ITEMPEDIDO = itemB, DS_CANCELAMENTO = "cliente desistiu" });
            return (pedido, aberto, a, b, c, grupo, DadosLogin.CD_Usuario);
        }

        [Fact]
        public void VendasGeral_SoAsVendasFechadasComOTotalDosItensAtivos()
        {
            var v = Vendas();
            var linhas = Linhas(Tela<FRelatorioVendasGeral>().Dados());
            // The expected 20 is 2 × 10 for A alone. The open order must not appear at all.
            Assert.Equal(20m, V(linhas.Single(l => (int)V(l, "CD_PEDIDO") == v.pedido), "VL_TOTAL"));
            Assert.DoesNotContain(linhas, l => (int)V(l, "CD_PEDIDO") == v.aberto);
        }

        [Fact]
        public void VendasPeriodos_UmaLinhaPorDiaComASomaDasVendas()
        {
            Vendas();
            // The day row is compared with the sum of every general row for today, not with 20, so
            // the check holds even when other sales exist today. Both screens default to today,
            // which is why the period report must return exactly one row.
            decimal geral = Linhas(Tela<FRelatorioVendasGeral>().Dados()).Sum(l => (decimal)V(l, "VL_TOTAL"));
            var dia = Linhas(Tela<FRelatorioVendasPeriodos>().Dados()).Single();
            Assert.Equal(Agora.Date, V(dia, "DATA"));
            Assert.Equal(geral, V(dia, "VL_TOTAL"));
        }

        [Fact]
        public void VendasUsuario_SomaSoAsVendasDoUsuario()
        {
            var v = Vendas();
            var linha = Linhas(Tela<FRelatorioVendasUsuario>(("cmbUsuario", v.usuario)).Dados()).Single();
            // The user is new, so there is one row. It counts one order because the open order is
            // left out, and its total is 20.
            Assert.Equal(1, V(linha, "PEDIDOS"));
            Assert.Equal(20m, V(linha, "VL_TOTAL"));
        }

        [Fact]
        public void VendasProduto_QuantidadeEValorDoProdutoSemOsCancelados()
        {
            var v = Vendas();
            var linha = Linhas(Tela<FRelatorioVendasProduto>(("cmbProduto", v.a)).Dados()).Single();
            // Only the closed order counts: quantity 2 and value 20, without the open order's 1 ×
            // 10. B's only sale was cancelled, so filtering by B returns no rows.
            Assert.Equal(2m, V(linha, "QUANTIDADE"));
            Assert.Equal(20m, V(linha, "VL_TOTAL"));
            Assert.Empty(Tela<FRelatorioVendasProduto>(("cmbProduto", v.b)).Dados());
        }

        [Fact]
        public void VendasProdutosAnalitica_ProdutoDoGrupoComOsItensVendidos()
        {
            var v = Vendas();
            // The new group holds only A, so there is a single product row. Its ITENS list must
            // contain only the closed order.
            var linha = Linhas(Tela<FRelatorioVendasProdutosSintetico>(("cmbGrupo", v.grupo)).Dados()).Single();
            Assert.Equal(v.a, V(linha, "CD_PRODUTO"));
            Assert.Equal(v.pedido, V(((IEnumerable)V(linha, "ITENS")).Cast<object>().Single(), "CD_PEDIDO"));
        }

        [Fact]
        public void VendaComplementos_SomaOComplementoVendido()
        {
            var v = Vendas();
            // The complement filter is a text field, so the product code is passed as a string.
            // The expected values come from the one complement, 1 × 3.
            var f = Tela<FRelatorioVendaComplementos>(("txt_Produto", v.c.ToString()));
            var linha = Linhas(f.Dados()).Single();
            Assert.Equal(1m, V(linha, "QUANTIDADE"));
            Assert.Equal(3m, V(linha, "VALOR"));
        }

        [Fact]
        public void Cancelados_ItemCanceladoComOMotivo()
        {
            var v = Vendas();
            // B is the only cancelled item of this user, and the reason comes back exactly as it
            // was given to CancelaItem.
            var linha = Linhas(Tela<FRelatorioCancelados>(("cmbUsuario", v.usuario)).Dados()).Single();
            Assert.Equal(v.b, V(linha, "CD_PRODUTO"));
            Assert.Equal("cliente desistiu", V(linha, "DS_CANCELAMENTO"));
        }

        [Fact]
        public void Delivery_EntregaDoEntregadorComTaxaETotalDoPedido()
        {
            int entregador = Novo(db.TB_FIN_ENTREGADOR, new TB_FIN_ENTREGADOR { NM_ENTREGADOR = Nome(), ST_ATIVO = "A", DT_CAD = Agora, DT_ALT = Agora }).CD_ENTREGADOR;
            // The order total is 3 × 8 = 24. The delivery fee of 5 is reported separately in
            // VL_ENTREGA.
            int pedido = Pedido("F", Item(Produto(8), 3, 8));
            int t = 0;
            LanDelivery.Gravar(new TB_GOU_DELIVERY { CD_PEDIDO = pedido, CD_ENTREGADOR = entregador, VL_ENTREGA = 5, ST_STATUS = "E" }, vModo.Inclusao, ref t);
            var linha = Linhas(Tela<FRelatorioDelivery>(("cmbEntregador", entregador)).Dados()).Single();
            Assert.Equal(5m, V(linha, "VL_ENTREGA"));
            Assert.Equal(24m, V(linha, "VL_PEDIDO"));
        }

        [Fact]
        public void Clientes_FiltraNomeESituacaoEOrdenaPorNome()
        {
            string nome = Nome();
            Clifor(nome + " ZECA");
            Clifor(nome + " ANA");
            Clifor(nome + " BIA", "C");
            // All three names share the unique prefix. BIA, with situation "C", is dropped by
            // rgSituacao "A", and rgOrdem "N" puts ANA before ZECA even though ZECA was inserted
            // first.
            var linhas = Linhas(Tela<FRelatorioClientes>(("txtNome", nome), ("rgSituacao", "A"), ("rgOrdem", "N")).Dados());
            Assert.Equal(new[] { nome + " ANA", nome + " ZECA" }, linhas.Select(l => (string)V(l, "NM_CLIFOR")));
        }

        [Fact]
        public void Produtos_AtivosDoGrupoPorDescricaoComPreco()
        {
            int grupo = Grupo();
            Produto(7, grupo, "ZZ " + Nome());
            Produto(9, grupo, "AA " + Nome());
            // This product has ativo "C" and must be excluded. Sorting by description ("D") puts
            // "AA" before "ZZ", so the prices come out as 9, then 7.
            Produto(1, grupo, null, "C");
            var linhas = Linhas(Tela<FRelatorioProdutos>(("cmbGrupo", grupo), ("rgSituacao", "A"), ("rgOrdem", "D")).Dados());
            Assert.Equal(new[] { 9m, 7m }, linhas.Select(l => (decimal)V(l, "VL_PRECO")));
        }

        /// <summary>Produto com preço de venda 10 e de custo 4, 10 entradas e 3 saídas pela BLL.</summary>
        static int ProdutoComEstoque(int? grupo = null)
        {
            int p = Produto(10, grupo);
            // A second price with TP_PRECO "C" records the cost of 4 beside the sale price of 10.
            // Stock then gets 10 in ("E") and 3 out ("S"), leaving a balance of 7.
            LanPrecoProduto.Gravar(new TB_EST_PRECOITEM { CD_PRODUTO = p, VL_PRECO = 4, TP_PRECO = "C" });
            int t = 0;
            LanEstoque.Gravar(new TB_EST_ESTOQUE { CD_PRODUTO = p, CD_EMPRESA = 1, QUANTIDADE = 10, TP_ESTOQUE = "E", VL_UNITARIO = 4 }, ref t);
            LanEstoque.Gravar(new TB_EST_ESTOQUE { CD_PRODUTO = p, CD_EMPRESA = 1, QUANTIDADE = 3, TP_ESTOQUE = "S", VL_UNITARIO = 10 }, ref t);
            return p;
        }

        [Fact]
        public void EstoqueAtual_EntradasMenosSaidas()
        {
            int p = ProdutoComEstoque();
            // The balance is 10 in − 3 out = 7.
            Assert.Equal(7m, V(Linhas(Tela<FRelatorioEstiqueAtual>(("cmbProduto", p)).Dados()).Single(), "ESTOQUE"));
        }

        [Fact]
        public void EstoqueDetalhado_AsMovimentacoesDoPeriodo()
        {
            int p = ProdutoComEstoque();
            var linhas = Linhas(Tela<FRelatorioEstoqueDetalhado>(("cmbProduto", p)).Dados());
            Assert.Equal(new[] { "Entrada", "Saída" }, linhas.Select(l => (string)V(l, "MOVIMENTACAO")));
            // Both movements are dated today, so a period from tomorrow to the day after returns
            // nothing.
            Assert.Empty(Tela<FRelatorioEstoqueDetalhado>(("cmbProduto", p), ("txtDtInicial", Agora.Date.AddDays(1)), ("txtDtFinal", Agora.Date.AddDays(2))).Dados());
        }

        [Fact]
        public void EstoqueVendaCusto_SaldoValorizadoPelosDoisPrecos()
        {
            int grupo = Grupo();
            ProdutoComEstoque(grupo);
            var linha = Linhas(Tela<FRelatorioEstoqueDetalhadoPVendaPCusto>(("cmbGrupo", grupo)).Dados()).Single();
            // The balance of 7 valued at cost 4 gives 28, and at sale price 10 gives 70.
            Assert.Equal(28m, V(linha, "TOTAL_CUSTO"));
            Assert.Equal(70m, V(linha, "TOTAL_VENDA"));
        }

        /// <summary>Nota de entrada do fornecedor com um item do produto, vencendo em dias.</summary>
        static void Nota(int fornecedor, int produto, int dias)
        {
            // An entry note (TP_MOVIMENTO "E") is inserted directly, with one item of 6 × 4 whose
            // DT_VALIDADE is today plus dias.
            var nota = Novo(db.TB_FIS_NOTA, new TB_FIS_NOTA { CD_CLIFOR = fornecedor, CD_EMPRESA = 1, NR_DOC = Nome(), ST_ATIVO = "A", TP_MOVIMENTO = "E", DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_FIS_ITEMNOTA, new TB_FIS_ITEMNOTA { CD_NOTA = nota.CD_NOTA, CD_PRODUTO = produto, QUANTIDADE = 6, VL_UNITARIO = 4, ST_ATIVO = true, DT_VALIDADE = Agora.Date.AddDays(dias), DT_CAD = Agora, DT_ALT = Agora });
        }

        [Fact]
        public void Validade_ItensQueVencemNoPeriodo()
        {
            int p = Produto(10), fornecedor = Clifor(Nome());
            Nota(fornecedor, p, 10);
            Nota(fornecedor, p, 40);
            var dia = Agora.Date.AddDays(10);
            // A one-day range at today + 10 takes only the first note. The one at + 40 falls
            // outside.
            var linha = Linhas(Tela<FRelatorioValidade>(("cmbProduto", p), ("txtDtInicial", dia), ("txtDtFinal", dia)).Dados()).Single();
            Assert.Equal(dia, V(linha, "DT_VALIDADE"));
        }

        [Fact]
        public void DetalhadoFornecedor_ItensDasNotasDoFornecedorComOCusto()
        {
            int p = ProdutoComEstoque(), fornecedor = Clifor(Nome());
            Nota(fornecedor, p, 10);
            // This form has no Dados(). Buscar fills the private BindingSource
            // BS_Fornecedor_Produto, which is read through reflection.
            var f = new FRelatorioDetalhadoFornecedor();
            f.Controls.Find("txt_CdClifor", true).Single().Text = fornecedor.ToString();
            f.Buscar();
            var bs = (BindingSource)typeof(FRelatorioDetalhadoFornecedor).GetField("BS_Fornecedor_Produto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
            var linha = bs.List.Cast<object>().Single();
            Assert.Equal(p, V(linha, "CD_PRODUTO"));
            Assert.Equal(4m, V(linha, "VL_CUSTO"));
        }

        static TregistroDuplicata Duplicata(int clifor, string tipo)
        {
            // Each duplicate gets its own cost centre and a 30-day condition. It is one
            // installment of 90, and its key is read from the static LanDuplicata._CD_DUPLICATA
            // right after Gravar.
            int ccusto = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = Nome(), DT_CAD = Agora, DT_ALT = Agora }).CD_CCUSTO;
            int cond = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = "30 dias", DIAS_DESDOBRO = 30, DT_CAD = Agora, DT_ALT = Agora }).CD_CONDICAO;
            var dup = new TregistroDuplicata { CD_CLIFOR = clifor, CD_CCUSTO = ccusto, CD_CONDICAO = cond, CD_EMPRESA = 1, QTD_PARCELAS = 1, VALOR_DOC = 90, TP_DOC = tipo, ST_STATUS = "A", NR_DOC = Nome(), DT_EMISSAO = Agora };
            int t = 0;
            LanDuplicata.Gravar(dup, vModo.AddNew, ref t);
            dup.CD_DUPLICATA = LanDuplicata._CD_DUPLICATA;
            return dup;
        }

        [Fact]
        public void ContasPR_ParcelasDoTipoQueVencemNoPeriodo()
        {
            string nome = Nome();
            int dup = Duplicata(Clifor(nome), "P").CD_DUPLICATA;
            // The due date is read back from the installment rather than worked out here, so the
            // test doesn't depend on how the 30 days are applied. The duplicate is type "P", so it
            // must show under pay with the supplier's name and be absent under receive.
            var vencimento = LanParcelas.Buscar("", dup.ToString(), "", "", "", "").ToList().Single().DT_VENCIMENTO.Value.Date;
            var pagar = Linhas(Tela<FRelatorioContasPR>(("txtDtInicial", vencimento), ("txtDtFinal", vencimento), ("rgTipo", "P"), ("rgSituacao", "Aberto")).Dados());
            Assert.Equal(nome, V(pagar.Single(l => (int)V(l, "CD_DUPLICATA") == dup), "DS_CLIFOR"));
            var receber = Linhas(Tela<FRelatorioContasPR>(("txtDtInicial", vencimento), ("txtDtFinal", vencimento), ("rgTipo", "R")).Dados());
            Assert.DoesNotContain(receber, l => (int)V(l, "CD_DUPLICATA") == dup);
        }

        [Fact]
        public void Liquidacoes_OQueOClientePagouNoPeriodo()
        {
            int cliente = Clifor(Nome());
            var dup = Duplicata(cliente, "R");
            var parcela = LanParcelas.Buscar("", dup.CD_DUPLICATA.ToString(), "", "", "", "").ToList().Single();
            // The liquidation needs the installment and a payment method. The whole 90 is settled,
            // which is what VL_LIQUIDADO must show.
            dup.CD_PARCELA = parcela.CD_PARCELA;
            dup.CD_FORMAPGTO = 1;
            int t = 0;
            LanDuplicata.GravaLiquidacao(dup, vModo.vInclusao, ref t);
            var linha = Linhas(Tela<FRelatorioLiquidacoes>(("cmbCliente", cliente)).Dados()).Single();
            Assert.Equal(90m, V(linha, "VL_LIQUIDADO"));
        }

        [Fact]
        public void FechamentoCaixa_CaixaFechadoDoUsuarioComAsFormas()
        {
            int u = DadosLogin.CD_Usuario, forma = Novo(db.TB_FIN_FORMAPGTO, new TB_FIN_FORMAPGTO { DS_FORMA = Nome(), DT_ALT = Agora }).CD_FORMAPGTO;
            // Opening the cash five minutes back puts the liquidation at Agora between opening and
            // closing. The user is new, so searching for open ("A") cash returns this single
            // register.
            DateTime abertura = Agora.AddMinutes(-5);
            int t = 0;
            LanCaixaDiario.Gravar(new TregistroCaixaDiario { CD_USUARIO = u, CD_EMPRESA = 1, DT_ABERTURA = abertura, ST_STATUS = "A", VL_INICIAL = 100 }, vModo.Adding, ref t);
            int cd = LanCaixaDiario.Buscar(u.ToString(), "", "", "A", "").ToList().Single().CD_CAIXA;
            var dup = Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { TP_DOC = "R", ST_STATUS = "A", VALOR_DOC = 40, CD_USUARIO = u, DT_CAD = Agora, DT_ALT = Agora });
            Novo(db.TB_FIN_LIQUIDACAO, new TB_FIN_LIQUIDACAO { CD_DUPLICATA = dup.CD_DUPLICATA, CD_USUARIO = u, CD_FORMAPGTO = forma, VL_LIQUIDADO = 40, VL_DESCONTO = 0, DT_LIQUIDACAO = Agora, DT_CAD = Agora, DT_ALT = Agora });
            // Closing reuses the key that was found and sets status "F". The report must then list
            // the new payment method once, with the 40 liquidated.
            LanCaixaDiario.Gravar(new TregistroCaixaDiario { CD_CAIXA = cd, CD_USUARIO = u, CD_EMPRESA = 1, DT_ABERTURA = abertura, DT_FECHAMENTO = Agora, ST_STATUS = "F", VL_INICIAL = 100 }, vModo.Alterar, ref t);
            var linha = Linhas(Tela<FRelatorioFechamentoCaixa>(("cmbUsuario", u)).Dados()).Single();
            var formas = ((IEnumerable)V(linha, "FORMAS")).Cast<object>().Single();
            Assert.Equal(40m, V(formas, "VL_TOTAL"));
        }

        [Fact]
        public void Auditoria_RegistrosDoUsuarioVaoParaORelatorio()
        {
            // The test expects this empty record to come back under DadosLogin.CD_Usuario with
            // that user's name.
            LanAuditoria.Gravar(new TB_CFG_AUDITORIA());
            var f = Tela<RelAuditoria>(("cmbUsuario", DadosLogin.CD_Usuario));
            string nome = (string)V(Linhas(f.Dados()).Single(), "NOME");
            Assert.Equal(db.TB_CFG_USUARIO.Single(u => u.CD_USUARIO == DadosLogin.CD_Usuario).NOME, nome);
            f.Imprimir();
            // Imprimir opens a preview titled "RelAuditoria". The text of its first control must
            // carry the NOME field.
            var previa = Application.OpenForms.Cast<Form>().Last(x => x.Text == "RelAuditoria");
            Assert.Contains("NOME=" + nome, previa.Controls[0].Text);
            previa.Close();
        }

        [Fact]
        public void Etiqueta_MostraEImprimeOCnpjDoFornecedorDaNota()
        {
            int p = Produto(10);
            int fornecedor = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), CNPJ = "11222333000181", ST_ATIVO = "A", DT_NASC = Agora, DT_ADMISSAO = Agora, DT_CAD = Agora, DT_ALT = Agora }).CD_CLIFOR;
            int nota = Novo(db.TB_FIS_NOTA, new TB_FIS_NOTA { CD_CLIFOR = fornecedor, ST_ATIVO = "A", TP_MOVIMENTO = "E", DT_CAD = Agora, DT_ALT = Agora }).CD_NOTA;
            Novo(db.TB_FIS_ITEMNOTA, new TB_FIS_ITEMNOTA { CD_NOTA = nota, CD_PRODUTO = p, QUANTIDADE = 1, ST_ATIVO = true, DT_VALIDADE = Agora, DT_CAD = Agora, DT_ALT = Agora });
            var f = new frmEtiqueta();
            f.Show();
            f.Controls.Find("txt_codProduto", true).Single().Text = p.ToString();
            // The Leave handler is invoked through reflection, as leaving the code field would, so
            // the form loads the supplier of the product's note.
            typeof(frmEtiqueta).GetMethod("txt_codProduto_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
            Assert.Equal("11222333000181", f.Controls.Find("txtCNPJFOR", true).Single().Text);
            ((DevExpress.XtraEditors.BaseEdit)f.Controls.Find("txtDValidade", true).Single()).EditValue = Agora.Date;
            f.Imprimir();
            var previa = Application.OpenForms.Cast<Form>().Last(x => x.Text == "GeraEtiquetas");
            Assert.Contains("CNPJ DO FORNECEDOR: 11222333000181", previa.Controls[0].Text);
            previa.Close();
            f.Close();
        }

        [Fact]
        public void Etiquetas_UmaPorProdutoAtivoDaFaixa()
        {
            int p1 = Produto(10), p2 = Produto(12, null, null, "C"), p3 = Produto(15);
            var f = new frmEtiquetas();
            f.Controls.Find("txt_codInicial", true).Single().Text = p1.ToString();
            f.Controls.Find("txt_codFinal", true).Single().Text = p3.ToString();
            var etiquetas = Linhas(f.Etiquetas());
            // The code range p1 to p3 takes in p2, but p2 is inactive. That leaves two labels, the
            // barcodes of p1 and p3 in that order.
            Assert.Equal(new[] { db.TB_EST_PRODUTO.Single(p => p.CD_PRODUTO == p1).COD_BARRA, db.TB_EST_PRODUTO.Single(p => p.CD_PRODUTO == p3).COD_BARRA }, etiquetas.Select(e => (string)V(e, "CODBARRA")));
        }
    }
}
