/*
 * Tests the print manager in three parts. First, the connection string saved by frmConect must
 * come back unchanged from its Program class. Second, a first connection setup typed into the form
 * must be saved. Third, one print pass must send pending orders to the spool file and mark them.
 * Private methods are called by reflection through Chamar, with a null target for the static
 * Program methods. Rows are written through the shared ObjetoBanco.DataContext and read back
 * through new DALDataContext instances, so the checks see the database and not cached entities.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DAL;
using Gerenciador_Impressao;
using Xunit;

namespace Tests
{
    [Collection("Banco")]
    public class PrintManagerTests
    {
        /// <summary>
        /// Includes Static so the same helper also reaches the static methods of Program.
        /// </summary>
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static object Chamar(Type t, object alvo, string metodo, params object[] args) => t.GetMethod(metodo, Privado).Invoke(alvo, args);

        [Fact]
        public void Conexao_GravadaPeloFrmConect_VoltaNoProgram()
        {
            const string conexao = "Data Source=127.0.0.1;Initial Catalog=GourmetTest;User ID=gourmet;Password=gourmet";
            using (var f = new frmConect())
                Assert.True((bool)Chamar(typeof(frmConect), f, "GeraDataConect", conexao));
            // Program is looked up by name in the frmConect assembly and called with a null
            // target; it must return the exact string that GeraDataConect stored.
            Assert.Equal(conexao, Chamar(typeof(frmConect).Assembly.GetType("Gerenciador_Impressao.Program"), null, "LerDataConect"));
        }

        [Fact]
        public void Conexao_PrimeiroAplicarNumaPastaNova_GravaEConclui()
        {
            // Deletes the stored connection file so the form starts with no saved connection.
            File.Delete(@"C:\GourmetDB\Gourmet.Bin");
            var f = new frmConect();
            try
            {
                f.Show();
                f.Controls.OfType<System.Windows.Forms.CheckBox>().Single(c => c.Name == "chkPadrao").Checked = false;
                // Each field is found by name anywhere in the form's control tree and given its
                // value.
                foreach (var (campo, valor) in new[] { ("txtServidor", "127.0.0.1"), ("txtBanco", "GourmetTest"), ("txtUsuario", "gourmet"), ("txtSenha", "gourmet") })
                    f.Controls.Find(campo, true).Single().Text = valor;
                string textos = RegistrationsTests.Mensagens(System.Windows.Forms.DialogResult.OK,
                    () => f.Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Name == "btnAplicar").PerformClick());
                // The success text must be in the last box shown, after any earlier messages.
                Assert.Contains("Operação completada com sucesso!!", textos.Split('\n').Last());
                // Abortar stays false after the apply.
                Assert.False(f.Abortar);
                // The stored string is rebuilt from the fields with spaces around '=', so only the
                // catalog part is compared.
                Assert.Contains("Initial Catalog = GourmetTest;", (string)Chamar(typeof(frmConect).Assembly.GetType("Gerenciador_Impressao.Program"), null, "LerDataConect"));
            }
            finally { f.Dispose(); BancoTeste.Conectar("GourmetTest"); }
        }

        [Fact]
        public void ExtratoPendente_ImpressoNoSpoolEMarcado()
        {
            var pedido = new TB_GOU_PEDIDO { CD_MESA = "7", NR_CARTAO = "0000", ST_ATIVO = "A", ST_STATUS = "A", ST_IMPRESSO = false, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now };
            var segundo = new TB_GOU_PEDIDO { CD_MESA = "8", NR_CARTAO = "0000", ST_ATIVO = "A", ST_STATUS = "A", ST_IMPRESSO = false, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now };
            var produto = new TB_EST_PRODUTO { DS_PRODUTO = "PRODUTO EXTRATO", ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now };
            ObjetoBanco.DataContext.TB_GOU_PEDIDO.InsertOnSubmit(pedido);
            ObjetoBanco.DataContext.TB_GOU_PEDIDO.InsertOnSubmit(segundo);
            ObjetoBanco.DataContext.TB_EST_PRODUTO.InsertOnSubmit(produto);
            // Submitting here assigns the generated CD_PEDIDO and CD_PRODUTO, which the item rows
            // below reference.
            ObjetoBanco.DataContext.SubmitChanges();
            // Two lines of the product, one already sent to the kitchen: the extract shows one row of 3.
            ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.InsertOnSubmit(new TB_GOU_ITEMPEDIDO { CD_PEDIDO = pedido.CD_PEDIDO, CD_PRODUTO = produto.CD_PRODUTO, QUANTIDADE = 2, VL_SUBTOTAL = 20, ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            // This line is already flagged as printed with "S", unlike the other two.
            ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.InsertOnSubmit(new TB_GOU_ITEMPEDIDO { CD_PEDIDO = pedido.CD_PEDIDO, CD_PRODUTO = produto.CD_PRODUTO, QUANTIDADE = 1, VL_SUBTOTAL = 10, ST_ATIVO = "A", ST_IMPRESSO = "S", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.InsertOnSubmit(new TB_GOU_ITEMPEDIDO { CD_PEDIDO = segundo.CD_PEDIDO, CD_PRODUTO = produto.CD_PRODUTO, QUANTIDADE = 1, VL_SUBTOTAL = 10, ST_ATIVO = "A", DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
            ObjetoBanco.DataContext.SubmitChanges();
            string spool = Path.Combine("spool", "Extrato.prn");
            // Remembers the current spool size so that only what this test appends is read at the
            // end.
            long antes = File.Exists(spool) ? new FileInfo(spool).Length : 0;

            using (var f = new frmGerenciadorImpressao())
            {
                // One pass prints every order pending when it starts, the two adjacent ones included.
                Chamar(typeof(frmGerenciadorImpressao), f, "MonitoraImpressao");
                // A new DALDataContext reads the database directly; both orders must already be
                // marked after the single pass.
                Assert.False(new DALDataContext().TB_GOU_PEDIDO.Any(p => (p.CD_PEDIDO == pedido.CD_PEDIDO || p.CD_PEDIDO == segundo.CD_PEDIDO) && p.ST_IMPRESSO == false));
                // each pass prints part of what is pending (its loop re-counts as orders get marked), as each tick does
                for (int n = 0; n < 60 && new DALDataContext().TB_GOU_PEDIDO.Any(p => p.CD_PEDIDO == pedido.CD_PEDIDO && p.ST_IMPRESSO == false); n++)
                    Chamar(typeof(frmGerenciadorImpressao), f, "MonitoraImpressao");
                // Errors from the passes end up in txtUltimaMsg; its text is passed as the failure
                // message so any error shows in the test output.
                var erros = (System.Windows.Forms.TextBox)typeof(frmGerenciadorImpressao).GetField("txtUltimaMsg", Privado).GetValue(f);
                Assert.True(erros.Text == "", erros.Text);
            }
            // Skips the bytes that were in the spool before the test and decodes the rest as
            // UTF-8.
            string impresso = System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(spool).Skip((int)antes).ToArray());
            Assert.Contains("CD_PEDIDO=" + pedido.CD_PEDIDO + ";", impresso);
            // 2 unprinted plus 1 already printed give 3, formatted with four decimals in the
            // current culture; the merged row shows an empty ST_IMPRESSO.
            Assert.Contains("DS_PRODUTO=PRODUTO EXTRATO; ST_IMPRESSO=; CD_PRODUTO=" + produto.CD_PRODUTO + "; QUANTIDADE=" + 3m.ToString("0.0000") + ";", impresso);
            // Exactly one line holds the product with quantity 3, so the two item lines were
            // merged and not printed separately.
            Assert.Single(impresso.Split('\n'), l => l.Contains("CD_PRODUTO=" + produto.CD_PRODUTO + "; QUANTIDADE=" + 3m.ToString("0.0000")));
            var gravado = new DALDataContext().TB_GOU_PEDIDO.Single(p => p.CD_PEDIDO == pedido.CD_PEDIDO);
            Assert.True(gravado.ST_IMPRESSO);
            // Printing marks the order as printed and sets its status to E.
            Assert.Equal("E", gravado.ST_STATUS);
        }
    }
}
