/*
 * Defines the "Banco" test collection, whose tests share one BancoTeste fixture and never run in
 * parallel, and tests the data layer against the server. The checks cover identities read back on
 * insert, changes and deletes written on submit, a nested transaction rolled back as a whole, a
 * child row inserted through its parent's collection, a new database seeded at first login, T-SQL
 * as the zeroing screen sends it, and a grouped query. Results are read through a new
 * DALDataContext, so no check sees an entity cached by the shared one.
 */
using System;
using System.Linq;
using DAL;
using LinqToDB.Data;
using Xunit;

namespace Tests
{
    // Os testes que usam o banco ficam na coleção "Banco": o contexto compartilhado não roda em paralelo.
    [CollectionDefinition("Banco")]
    public class BancoColecao : ICollectionFixture<BancoTeste> { }

    /// <summary>Grava C:\GourmetDB\Gourmet.Bin na pasta de trabalho, apontando para o banco GourmetTest.</summary>
    public class BancoTeste
    {
        public BancoTeste()
        {
            Vigia.Iniciar();
            // Connects first, so the parameters row below is looked for and added in GourmetTest.
            Conectar("GourmetTest");
            // Uma instalação configurada tem a linha de parâmetros que Parâmetros Venda grava; a venda a lê.
            if (!ObjetoBanco.DataContext.TB_CFG_PARAMETROS.Any())
            {
                ObjetoBanco.DataContext.TB_CFG_PARAMETROS.InsertOnSubmit(new TB_CFG_PARAMETROS { FORMA_TRABALHO = "" });
                ObjetoBanco.DataContext.SubmitChanges();
            }
        }

        /// <summary>Aponta o arquivo de conexão para o banco e descarta o contexto aberto.</summary>
        public static void Conectar(string banco)
        {
            // The whole connection string is stored encrypted under [Gourmet] ConectStrings; only
            // the catalog changes from one database to another.
            new FileIni(@"C:\GourmetDB\Gourmet.Bin").WriteValue("Gourmet", "ConectStrings",
                Utils.Arquivos.Encripta("Data Source=127.0.0.1;Initial Catalog=" + banco + ";User ID=gourmet;Password=gourmet"));
            ObjetoBanco._datacontext = null;
        }
    }

    [Collection("Banco")]
    public class DalTests
    {
        /// <summary>
        /// "T" followed by the first 12 hex digits of a new GUID, e.g. "T3f2a9c01b7de"; the random
        /// name lets a test find its own row among those that other runs left.
        /// </summary>
        static string Nome() => "T" + Guid.NewGuid().ToString("N").Substring(0, 12);

        static TB_FIN_BANCO NovoBanco(string nome)
        {
            var b = new TB_FIN_BANCO { NOME = nome, DT_CAD = ObjetoBanco.Data_Servidor(), DT_ALT = ObjetoBanco.Data_Servidor() };
            ObjetoBanco.DataContext.TB_FIN_BANCO.InsertOnSubmit(b);
            ObjetoBanco.DataContext.SubmitChanges();
            return b;
        }

        [Fact]
        public void Inserir_LeIdentidadeDeVolta()
        {
            string nome = Nome();
            var b = NovoBanco(nome);
            // A positive code right after SubmitChanges shows the generated identity was written
            // back into the entity.
            Assert.True(b.CD_BANCO > 0);
            Assert.Equal(nome, new DALDataContext().TB_FIN_BANCO.Single(p => p.CD_BANCO == b.CD_BANCO).NOME);
        }

        [Fact]
        public void Alterar_LinhaCarregada_GravaNoSubmit()
        {
            int cd = NovoBanco(Nome()).CD_BANCO;
            // Dropping the shared context after the insert makes the change below act on a row
            // loaded from the database, not on the one that context inserted.
            ObjetoBanco._datacontext = null;
            var b = ObjetoBanco.DataContext.TB_FIN_BANCO.First(p => p.CD_BANCO == cd);
            string novo = Nome();
            b.NOME = novo;
            ObjetoBanco.DataContext.SubmitChanges();
            Assert.Equal(novo, new DALDataContext().TB_FIN_BANCO.Single(p => p.CD_BANCO == cd).NOME);
        }

        [Fact]
        public void Excluir_ApagaALinha()
        {
            var b = NovoBanco(Nome());
            ObjetoBanco.DataContext.TB_FIN_BANCO.DeleteOnSubmit(b);
            ObjetoBanco.DataContext.SubmitChanges();
            Assert.False(new DALDataContext().TB_FIN_BANCO.Any(p => p.CD_BANCO == b.CD_BANCO));
        }

        /// <summary>
        /// Inner level of a nested transaction: it joins through StatusTran on the shared counter,
        /// inserts, fails, rolls back and rethrows only the message.
        /// </summary>
        static void GravarAninhado(string nome, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                NovoBanco(nome);
                throw new InvalidOperationException("falha");
            }
            catch (Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

        [Fact]
        public void TransacaoAninhada_RollBackDesfazTudo()
        {
            string externo = Nome(), interno = Nome();
            int transacao = 0;
            // The outer level inserts, calls the inner level that fails, and rolls back in its own
            // catch. The test then expects the counter back at 0 and neither row stored, so the
            // inner insert and the outer one are both undone.
            var erro = Assert.Throws<Exception>(() =>
            {
                try
                {
                    ObjetoBanco.StatusTran(ref transacao);
                    NovoBanco(externo);
                    GravarAninhado(interno, ref transacao);
                    ObjetoBanco.Commit(ref transacao);
                }
                catch (Exception ex)
                {
                    ObjetoBanco.RollBack(ref transacao);
                    throw new Exception(ex.Message);
                }
            });
            Assert.Equal("falha", erro.Message);
            Assert.Equal(0, transacao);
            Assert.False(new DALDataContext().TB_FIN_BANCO.Any(p => p.NOME == externo || p.NOME == interno));
        }

        [Fact]
        public void FilhoPostoNaColecao_EInseridoComAChaveDoPai()
        {
            var db = ObjetoBanco.DataContext;
            var nota = new TB_FIS_NOTA { NR_DOC = Nome(), DT_CAD = DateTime.Now, DT_ALT = DateTime.Now };
            db.TB_FIS_NOTA.InsertOnSubmit(nota);
            // The note is saved first so it has its CD_NOTA. The item added to its collection
            // afterwards must be inserted by the next SubmitChanges with that key, which the query
            // by CD_NOTA checks.
            db.SubmitChanges();
            nota.TB_FIS_ITEMNOTA.Add(new TB_FIS_ITEMNOTA { CD_PRODUTO = 7, QUANTIDADE = 2, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now, DT_VALIDADE = DateTime.Today });
            db.SubmitChanges();
            var itens = new DALDataContext().TB_FIS_ITEMNOTA.Where(i => i.CD_NOTA == nota.CD_NOTA).ToList();
            Assert.Single(itens);
            Assert.Equal(2, itens[0].QUANTIDADE);
        }

        [Fact]
        public void BancoNovo_TabelasCriadasComOAdministradorDoLogin()
        {
            // A fresh, empty database: the first login lookup on it is expected to create the
            // tables and an ADMIN/ADMIN user of type A.
            ObjetoBanco.DataContext.Execute("DROP DATABASE IF EXISTS GourmetTestNovo");
            ObjetoBanco.DataContext.Execute("CREATE DATABASE GourmetTestNovo");
            BancoTeste.Conectar("GourmetTestNovo");
            try
            {
                // The finally block reconnects to GourmetTest through a new fixture even when this
                // assert fails.
                Assert.Equal("A", Assert.Single(BLL.Configuracoes.LanUsuario.BuscarLogin("ADMIN", "ADMIN").ToList()).TIPO);
            }
            finally { new BancoTeste(); }
        }

        [Fact]
        public void ExecuteCommand_AdaptaOTSqlDoZerar()
        {
            var db = ObjetoBanco.DataContext;
            // T-SQL as the zeroing screen sends it, with bracketed dbo names and DBCC CHECKIDENT;
            // once it has run on this server, the next insert must get code 1.
            db.ExecuteCommand("DELETE FROM [dbo].[TB_GOU_SENHAS]");
            db.ExecuteCommand("DBCC CHECKIDENT('[TB_GOU_SENHAS]', RESEED, 0)");
            var s = new TB_GOU_SENHAS { SENHAS = "001", DATAHORA = ObjetoBanco.Data_Servidor() };
            db.TB_GOU_SENHAS.InsertOnSubmit(s);
            db.SubmitChanges();
            Assert.Equal(1, s.CD_SENHAS);
        }

        [Fact]
        public void ConsultaAgrupada_ComoNoExtratoDoPedido()
        {
            var db = ObjetoBanco.DataContext;
            var agora = ObjetoBanco.Data_Servidor();
            var prod = new TB_EST_PRODUTO { DS_PRODUTO = Nome(), DT_CAD = agora, DT_ALT = agora };
            var ped = new TB_GOU_PEDIDO { ST_ATIVO = "A", DT_CAD = agora, DT_ALT = agora };
            db.TB_EST_PRODUTO.InsertOnSubmit(prod);
            db.TB_GOU_PEDIDO.InsertOnSubmit(ped);
            db.SubmitChanges();
            // Two active items, of 2 and 3, and one cancelled item of 5 (status C), all of one
            // product; each subtotal is ten times the quantity.
            foreach (var (q, st) in new[] { (2m, "A"), (3m, "A"), (5m, "C") })
                db.TB_GOU_ITEMPEDIDO.InsertOnSubmit(new TB_GOU_ITEMPEDIDO { CD_PEDIDO = ped.CD_PEDIDO, CD_PRODUTO = prod.CD_PRODUTO, QUANTIDADE = q, VL_SUBTOTAL = q * 10, ST_ATIVO = st, ST_IMPRESSO = "N", DT_CAD = agora, DT_ALT = agora });
            db.TB_GOU_ADIANTAMENTOS.InsertOnSubmit(new TB_GOU_ADIANTAMENTOS { CD_PEDIDO = ped.CD_PEDIDO, TP = "A", VALOR = 4, DT_CAD = agora });
            db.SubmitChanges();
            int NrPedido = ped.CD_PEDIDO;

            // The query keeps the shape of the order statement's: items are joined to their
            // product and grouped, and each total is worked out again by a subquery on the group
            // key.
            var resumo = (from a in db.TB_GOU_ITEMPEDIDO
                          join x in db.TB_EST_PRODUTO on a.CD_PRODUTO equals (int?)x.CD_PRODUTO
                          where a.CD_PEDIDO == NrPedido && a.ST_ATIVO == "A"
                          group x by new { x.DS_PRODUTO, x.CD_PRODUTO, a.CD_PEDIDO, a.ST_IMPRESSO } into gr
                          select new
                          {
                              gr.Key.DS_PRODUTO,
                              QUANTIDADE = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p).Sum(p => p.QUANTIDADE),
                              SUB_TOTAL = (from p in db.TB_GOU_ITEMPEDIDO where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.CD_PRODUTO == gr.Key.CD_PRODUTO && p.ST_ATIVO == "A" select p).Sum(p => p.VL_SUBTOTAL),
                              TOTALADIANTAMENTO = (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO select p).Count(p => p.TP == "A") > 0 ? (from p in db.TB_GOU_ADIANTAMENTOS where p.CD_PEDIDO == gr.Key.CD_PEDIDO && p.TP == "A" select p).Sum(p => p.VALOR) ?? 0 : 0,
                              COMPLEMENTOS = from p in db.TB_GOU_ITEMCOMPLEMENTO where p.CD_ITEMPEDIDO == db.TB_GOU_ITEMPEDIDO.FirstOrDefault(x => x.CD_PEDIDO == gr.Key.CD_PEDIDO && x.CD_PRODUTO == gr.Key.CD_PRODUTO && x.ST_ATIVO == "A").CD_ITEMPEDIDO select p,
                          }).ToList();

            var r = Assert.Single(resumo);
            Assert.Equal(prod.DS_PRODUTO, r.DS_PRODUTO);
            // Only active items count: quantity 2 + 3 = 5 and subtotal 20 + 30 = 50; the cancelled
            // 5 is left out.
            Assert.Equal(5m, r.QUANTIDADE);
            Assert.Equal(50m, r.SUB_TOTAL);
            // The one advance is of type A, so the Count guard is positive and its value of 4 is
            // summed.
            Assert.Equal(4m, r.TOTALADIANTAMENTO);
            Assert.Empty(r.COMPLEMENTOS);
            // The navigation collection still holds all three items, the cancelled one included.
            Assert.Equal(3, ped.TB_GOU_ITEMPEDIDO.Count);
        }
    }
}
