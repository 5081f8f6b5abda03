/*
 * Runs business rules against the test database, one scenario per test. Each test inserts its own
 * rows through Novo, calls a BLL routine, and reads the result back, often through a new
 * DALDataContext instead of the shared ObjetoBanco one. Names made by Nome are random, so the
 * filters in the assertions only match the rows of the running test. Two tests change process-wide
 * state (the stock flag of the parameters row and DadosLogin.CD_Usuario); the stock flag is set
 * back after use.
 */
using System;
using System.Linq;
using BLL.Configuracoes;
using BLL.Estoque;
using BLL.Financeiro;
using BLL.Pedido;
using DAL;
using Utils;
using Xunit;
using static Utils.padroes;

namespace Tests
{
    /// <summary>As regras da BLL contra o GourmetTest (fixture do DalTests): caixa, item, liquidação, login, produto.</summary>
    [Collection("Banco")]
    public class BllTests
    {
        /// <summary>
        /// Shared context: every insert made by the helpers goes through it.
        /// </summary>
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// "B" plus the first 12 hex digits of a new GUID, for example "B3f2a9c0d1e4b", so
        /// descriptions and logins differ across tests and runs.
        /// </summary>
        static string Nome() => "B" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Submits right after InsertOnSubmit, so the returned entity already carries the key
        /// assigned on insert, which callers read at once (for example .CD_USUARIO).
        /// </summary>
        static T Novo<T>(Tabela<T> tabela, T e) where T : Entidade
        {
            tabela.InsertOnSubmit(e);
            db.SubmitChanges();
            return e;
        }

        /// <summary>
        /// Login and name are the same value; ativo defaults to "S", and passing "N" lets a test
        /// add an inactive user with the same login.
        /// </summary>
        static int NovoUsuario(string login, string senha, string ativo = "S")
        {
            var agora = ObjetoBanco.Data_Servidor();
            return Novo(db.TB_CFG_USUARIO, new TB_CFG_USUARIO { NOME = login, LOGIN = login, SENHA = senha, ST_ATIVO = ativo, TIPO = "A", CD_EMPRESA = 1, DT_CAD = agora, DT_ALT = agora }).CD_USUARIO;
        }

        [Fact]
        public void CaixaDiario_AbreReforcaEFechaSomandoAsEntradas()
        {
            int u = NovoUsuario(Nome(), "1");
            // The opening is five minutes before server time, so the liquidation dated agora and
            // the closing at agora plus one minute both come after it.
            DateTime abertura = ObjetoBanco.Data_Servidor().AddMinutes(-5);
            int t = 0;
            LanCaixaDiario.Gravar(new TregistroCaixaDiario { CD_USUARIO = u, CD_EMPRESA = 1, DT_ABERTURA = abertura, ST_STATUS = "A", VL_INICIAL = 100 }, vModo.Adding, ref t);
            // The user is new, so the open ("A") cash of this user is the one just opened; Single
            // fails if Gravar created none or more than one.
            int cd = LanCaixaDiario.Buscar(u.ToString(), "", "", "A", "").Single().CD_CAIXA;

            // The reinforcement replaces VL_INICIAL rather than adding to it: 100 followed by 150
            // is expected to read 150, not 250.
            LanCaixaDiario.GravarReforco(new TB_FIN_CAIXADIARIO { CD_CAIXA = cd, VL_INICIAL = 150 }, vModo.Alterar);
            Assert.Equal(150m, LanCaixaDiario.Buscar("", "", "", "", cd.ToString()).Single().VL_INICIAL);

            var agora = ObjetoBanco.Data_Servidor();
            // An open receivable ("R") of 40, liquidated in full on the next line with payment
            // form 2 and no discount.
            var dup = Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { TP_DOC = "R", ST_STATUS = "A", VALOR_DOC = 40, CD_USUARIO = u, DT_CAD = agora, DT_ALT = agora });
            Novo(db.TB_FIN_LIQUIDACAO, new TB_FIN_LIQUIDACAO { CD_DUPLICATA = dup.CD_DUPLICATA, CD_USUARIO = u, CD_FORMAPGTO = 2, VL_LIQUIDADO = 40, VL_DESCONTO = 0, DT_LIQUIDACAO = agora, DT_CAD = agora, DT_ALT = agora });
            // A second receivable of 7 with no liquidation; the expected entry of 40, not 47,
            // shows that only liquidated amounts count.
            Novo(db.TB_FIN_DUPLICATA, new TB_FIN_DUPLICATA { TP_DOC = "R", VALOR_DOC = 7, CD_USUARIO = u, DT_CAD = agora, DT_ALT = agora });

            // Saved twice, as the closing screen may: the detail rows are replaced, not added to.
            for (int vez = 0; vez < 2; vez++)
                LanCaixaDiario.Gravar(new TregistroCaixaDiario { CD_CAIXA = cd, CD_USUARIO = u, CD_EMPRESA = 1, DT_ABERTURA = abertura, DT_FECHAMENTO = agora.AddMinutes(1), ST_STATUS = "F", VL_INICIAL = 150 }, vModo.Alterar, ref t);

            var caixa = new DALDataContext().TB_FIN_CAIXADIARIO.Single(c => c.CD_CAIXA == cd);
            Assert.Equal("F", caixa.ST_STATUS);
            Assert.Equal(40m, caixa.VL_ENTRADA);
            Assert.Equal(0m, caixa.VL_CANCELADO);
            // One detail row for payment form 2 with 40 after two closing saves; had the rows been
            // added to, Single would fail or the total would be 80.
            Assert.Equal(40m, new DALDataContext().TB_FIN_DETALHECAIXA.Single(d => d.CD_CAIXA == cd && d.CD_FORMAPGTO == 2).VL_TOTAL);
            // Once closed, the cash no longer appears among the user's open ones.
            Assert.Empty(LanCaixaDiario.Buscar(u.ToString(), "", "", "A", ""));
        }

        [Fact]
        public void CancelaItem_MarcaCanceladoEDevolveItemComplementoEInsumosAoEstoque()
        {
            var agora = ObjetoBanco.Data_Servidor();
            // Takes the first parameters row, or creates an empty one; ST_ESTOQUE is switched on
            // so that cancelling moves stock, and the old value is kept for restoring.
            var par = db.TB_CFG_PARAMETROS.FirstOrDefault() ?? Novo(db.TB_CFG_PARAMETROS, new TB_CFG_PARAMETROS());
            bool? antes = par.ST_ESTOQUE;
            par.ST_ESTOQUE = true;
            db.SubmitChanges();
            var prod = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = Nome(), ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora });
            var compl = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = Nome(), ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora });
            var ped = Novo(db.TB_GOU_PEDIDO, new TB_GOU_PEDIDO { CD_EMPRESA = 1, ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora });
            // Two units of the product at 10 each, already marked as paid, which the cancellation
            // must undo.
            var item = Novo(db.TB_GOU_ITEMPEDIDO, new TB_GOU_ITEMPEDIDO { CD_PEDIDO = ped.CD_PEDIDO, CD_PRODUTO = prod.CD_PRODUTO, QUANTIDADE = 2, VL_UNITARIO = 10, ST_ATIVO = "A", ST_PAGO = true, DT_CAD = agora, DT_ALT = agora });
            Novo(db.TB_GOU_ITEMCOMPLEMENTO, new TB_GOU_ITEMCOMPLEMENTO { CD_ITEMPEDIDO = item.CD_ITEMPEDIDO, CD_PRODUTO = compl.CD_PRODUTO, QUANTIDADE = 1, VALOR = 3 });
            var insumo = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = Nome(), ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora });
            // Each unit of the product uses 3 units of the input, so cancelling 2 units returns 6.
            Novo(db.TB_EST_COMPOSICAOITEM, new TB_EST_COMPOSICAOITEM { CD_PRODUTO = prod.CD_PRODUTO, CD_PRODUTO_COMPOSTO = insumo.CD_PRODUTO, QUANTIDADE = 3, DT_CAD = agora, DT_ALT = agora });

            LanItem.CancelaItem(new TregistroItem { CD_ITEMPEDIDO = item.CD_ITEMPEDIDO, DS_CANCELAMENTO = "desistiu" });
            // The parameter goes back to its earlier value, so later tests see the setting they
            // had.
            par.ST_ESTOQUE = antes;
            db.SubmitChanges();

            var ctx = new DALDataContext();
            var cancelado = ctx.TB_GOU_ITEMPEDIDO.Single(i => i.CD_ITEMPEDIDO == item.CD_ITEMPEDIDO);
            Assert.Equal("C", cancelado.ST_ATIVO);
            Assert.Equal("desistiu", cancelado.DS_CANCELAMENTO);
            Assert.False(cancelado.ST_PAGO);
            // The entries ("E") hold the item quantity 2 for the product and the complement
            // quantity 1 for the complement.
            Assert.Equal(2m, ctx.TB_EST_ESTOQUE.Single(e => e.CD_PRODUTO == prod.CD_PRODUTO && e.TP_ESTOQUE == "E").QUANTIDADE);
            Assert.Equal(1m, ctx.TB_EST_ESTOQUE.Single(e => e.CD_PRODUTO == compl.CD_PRODUTO && e.TP_ESTOQUE == "E").QUANTIDADE);
            Assert.Equal(6m, ctx.TB_EST_ESTOQUE.Single(e => e.CD_PRODUTO == insumo.CD_PRODUTO && e.TP_ESTOQUE == "E").QUANTIDADE); // 3 por unidade × 2
        }

        [Fact]
        public void GravaLiquidacao_LiquidaAParcelaEmAberto()
        {
            var agora = ObjetoBanco.Data_Servidor();
            // The logged-in user is set to a new one; the liquidation is expected to carry this
            // key.
            DadosLogin.CD_Usuario = NovoUsuario(Nome(), "1");
            int clifor = Novo(db.TB_FIN_CLIFOR, new TB_FIN_CLIFOR { NM_CLIFOR = Nome(), DT_CAD = agora, DT_ALT = agora }).CD_CLIFOR;
            int ccusto = Novo(db.TB_FIN_CENTROCUSTO, new TB_FIN_CENTROCUSTO { DS_CCUSTO = Nome(), DT_CAD = agora, DT_ALT = agora }).CD_CCUSTO;
            int cond = Novo(db.TB_FIN_CONDICAOPAGAMENTO, new TB_FIN_CONDICAOPAGAMENTO { DS_CONDICAO = "30 dias", DIAS_DESDOBRO = 30, DT_CAD = agora, DT_ALT = agora }).CD_CONDICAO;
            // One installment of 90 on a 30-day condition, receivable, for a new client and cost
            // center.
            var dup = new TregistroDuplicata { CD_CLIFOR = clifor, CD_CCUSTO = ccusto, CD_CONDICAO = cond, CD_EMPRESA = 1, QTD_PARCELAS = 1, VALOR_DOC = 90, TP_DOC = "R", ST_STATUS = "A", NR_DOC = Nome(), DT_EMISSAO = agora };
            int t = 0;
            // LanDuplicata._CD_DUPLICATA is read on the next line, so it holds the key of the
            // duplicate saved by this call.
            LanDuplicata.Gravar(dup, vModo.AddNew, ref t);
            var parcela = LanParcelas.Buscar("", LanDuplicata._CD_DUPLICATA.ToString(), "", "", clifor.ToString(), "R").Single();
            Assert.Equal("Aberto", parcela.ST_STATUS);

            // The same record is reused: pointing it at the parcel found, with payment form 1,
            // makes GravaLiquidacao settle that parcel for its full 90.
            dup.CD_DUPLICATA = parcela.CD_DUPLICATA;
            dup.CD_PARCELA = parcela.CD_PARCELA;
            dup.CD_FORMAPGTO = 1;
            LanDuplicata.GravaLiquidacao(dup, vModo.vInclusao, ref t);

            Assert.Equal("Liquidado", LanParcelas.Buscar(parcela.CD_PARCELA.ToString(), "", "", "", "", "").Single().ST_STATUS);
            var liq = LanLiquidacoes.Buscar("", "", parcela.CD_PARCELA.ToString()).Single();
            Assert.Equal(90m, liq.VL_LIQUIDADO);
            Assert.Equal(DadosLogin.CD_Usuario, liq.CD_USUARIO);
        }

        [Fact]
        public void BuscarLogin_SoUsuarioAtivoComASenhaCerta()
        {
            string login = Nome();
            int u = NovoUsuario(login, "segredo");
            // A second, inactive user with the same login but another password.
            NovoUsuario(login, "outra", "N");
            // Only the active user with the matching password is returned; a wrong password, or
            // the inactive user's password, gives an empty result.
            Assert.Equal(u, LanUsuario.BuscarLogin(login, "segredo").Single().CD_USUARIO);
            Assert.Empty(LanUsuario.BuscarLogin(login, "errada"));
            Assert.Empty(LanUsuario.BuscarLogin(login, "outra"));
        }

        [Fact]
        public void ProdutoBuscar_SeparaComplementosETrazPrecoEEstoque()
        {
            var agora = ObjetoBanco.Data_Servidor();
            string nome = Nome();
            // Only the group flag ST_COMPLEMENTO sets the two products apart ("S" for complements,
            // "N" for items on sale).
            int gCompl = Novo(db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = "Adicionais", ST_COMPLEMENTO = "S", ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora }).CD_GRUPOITEM;
            int gVenda = Novo(db.TB_EST_GRUPOITEM, new TB_EST_GRUPOITEM { DS_GRUPO = "Lanches", ST_COMPLEMENTO = "N", ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora }).CD_GRUPOITEM;
            var compl = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = nome + " bacon", CD_GRUPOITEM = gCompl, ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora });
            var lanche = Novo(db.TB_EST_PRODUTO, new TB_EST_PRODUTO { DS_PRODUTO = nome + " x-burger", CD_GRUPOITEM = gVenda, ST_ATIVO = "A", ST_MATERIAPRIMA = false, DT_CAD = agora, DT_ALT = agora });
            Novo(db.TB_EST_PRECOITEM, new TB_EST_PRECOITEM { CD_PRODUTO = lanche.CD_PRODUTO, TP_PRECO = "V", ST_ATIVO = "A", VL_PRECO = 12.5m, DT_CAD = agora, DT_ALT = agora });
            // Stock in ("E") of 5 and out ("S") of 2; ESTOQUE is expected to be their difference,
            // 5 − 2 = 3.
            Novo(db.TB_EST_ESTOQUE, new TB_EST_ESTOQUE { CD_PRODUTO = lanche.CD_PRODUTO, TP_ESTOQUE = "E", QUANTIDADE = 5, DT_CAD = agora });
            Novo(db.TB_EST_ESTOQUE, new TB_EST_ESTOQUE { CD_PRODUTO = lanche.CD_PRODUTO, TP_ESTOQUE = "S", QUANTIDADE = 2, DT_CAD = agora });

            // The last argument filters on the complement flag of the group: "S" returns only the
            // bacon.
            Assert.Equal(compl.CD_PRODUTO, LanProduto.Buscar("", nome, "", "", "A", "S").Single().CD_PRODUTO);
            var p = LanProduto.Buscar("", nome, "", "", "A", "N").Where(a => a.ST_MATERIAPRIMA == false).Single();
            Assert.Equal(lanche.CD_PRODUTO, p.CD_PRODUTO);
            Assert.Equal("Lanches", p.DS_GRUPO);
            Assert.Equal(12.5m, p.VL_PRECO);
            Assert.Equal(3m, p.ESTOQUE);
            // An empty complement filter returns both products; status "C" returns neither, since
            // both are active.
            Assert.Equal(2, LanProduto.Buscar("", nome, "", "", "A", "").Count());
            Assert.Empty(LanProduto.Buscar("", nome, "", "", "C", ""));
        }
    }
}
