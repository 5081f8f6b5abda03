/*
 * Drives two start-up screens of the PeltaVo program through reflection on their private fields
 * and handlers. The login form is tried with a wrong password and then the right one. The
 * dashboard is opened with no license key in the database. Windows Forms timers stand in for the
 * user, closing message boxes or catching the activation form as soon as it shows, because they
 * tick on the UI thread inside the modal loops those screens run. State is shared through the
 * static DadosLogin fields and the static fechador timer, which Dispose stops before disposing the
 * forms still open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAL;
using Gourmet;
using PeltaVo;
using Utils;
using Xunit;

namespace Tests
{
    /// <summary>O início do PeltaVo no Xvfb contra o GourmetTest: o login e a verificação de licença do painel.</summary>
    [Collection("Banco")]
    public class PeltaVoTests : IDisposable
    {
        /// <summary>
        /// Private instance members only: the tests read the screens' designer fields and call
        /// their event handlers, which are not public.
        /// </summary>
        const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// Reads a private field by its exact name and casts it; if no field has that name,
        /// GetField returns null and the call throws.
        /// </summary>
        static T Campo<T>(object f, string nome) => (T)f.GetType().GetField(nome, Privado).GetValue(f);
        /// <summary>
        /// Passes null for both the sender and the event arguments of the handler it invokes.
        /// </summary>
        static void Chamar(object f, string metodo) => f.GetType().GetMethod(metodo, Privado).Invoke(f, new object[] { null, null });

        /// <summary>
        /// Static so Dispose can reach the timer that FecharMensagens starts.
        /// </summary>
        static Timer fechador;

        public void Dispose()
        {
            fechador?.Dispose(); // o timer que responde às mensagens não pode ficar para os testes seguintes
            fechador = null;
            // The open forms are copied to a list before disposing, since disposing removes them
            // from Application.OpenForms; reversing the list disposes the last opened form first.
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose();
        }

        /// <summary>Fecha cada caixa de mensagem que abrir e guarda quantas fechou.</summary>
        static int[] FecharMensagens()
        {
            // A one-element array lets the Tick lambda increment a count that the caller still
            // holds after this method returns.
            var n = new int[1];
            var t = fechador = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The message box form is matched by its type name; setting DialogResult ends its
                // modal loop, and each box closed adds one to the count.
                foreach (var m in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.GetType().Name == "MessageBoxForm").ToList()) { n[0]++; m.DialogResult = DialogResult.OK; }
            };
            t.Start();
            return n;
        }

        [Fact]
        public void Login_AceitaASenhaCerta_RecusaAErrada()
        {
            string login = "L" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            var user = new TB_CFG_USUARIO { NOME = "LOGIN TESTE", LOGIN = login, SENHA = "4321", ST_ATIVO = "S", TIPO = "C", CD_EMPRESA = 1, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now };
            db.TB_CFG_USUARIO.InsertOnSubmit(user);
            db.SubmitChanges();
            // Reset so the check after the wrong password can show that the failed login left the
            // user code at 0.
            DadosLogin.CD_Usuario = 0;
            var mensagens = FecharMensagens();

            var f = new FrmLogin();
            Campo<Control>(f, "txtLogin").Text = login;
            Campo<Control>(f, "txtSenha").Text = "1234";
            Chamar(f, "btnEntrar_Click");
            // The wrong password must produce exactly one message box.
            Assert.Equal(1, mensagens[0]);
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Equal(0, DadosLogin.CD_Usuario);

            Campo<Control>(f, "txtSenha").Text = "4321";
            Chamar(f, "btnEntrar_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(user.CD_USUARIO, DadosLogin.CD_Usuario);
            Assert.Equal("C", DadosLogin.TpUsuario);
        }

        [Fact]
        public void Licenca_SemChave_BloqueiaOMenuEPedeAtivacao()
        {
            // Removes every license key row so the dashboard finds none.
            db.TB_CFG_EMPRESA_KEYS.DeleteAllOnSubmit(db.TB_CFG_EMPRESA_KEYS.ToList());
            db.SubmitChanges();
            DadosLogin.TpUsuario = "A";
            // O PeltaVo.ini que vai com o programa, no caminho que o painel lê (Application.StartupPath + "\PeltaVo.ini").
            string ini = Application.StartupPath + "\\PeltaVo.ini";
            // A minimal ini holding only the xm key, written where the dashboard reads it.
            File.WriteAllText(ini, "[peltavo]\nxm=0\n");
            try
            {
                var f = new frmDashboard();
                // Both stay null until the watcher sees FAtiva; the loop below waits on
                // menuVisivel.
                bool? menuVisivel = null, contatoVisivel = null;
                var vigia = new Timer { Interval = 50 };
                vigia.Tick += (s, e) =>
                {
                    var ativa = Application.OpenForms.OfType<FAtiva>().FirstOrDefault(x => x.Visible);
                    if (ativa == null) return;
                    // The watcher disposes itself first, so it reads the state only once.
                    vigia.Dispose();
                    // Stopping TimerData before reading keeps the dashboard from running its check
                    // again while the visibility is sampled.
                    Campo<Timer>(f, "TimerData").Stop();
                    menuVisivel = Campo<Control>(f, "MenuPrincipal").Visible;
                    contatoVisivel = Campo<Control>(f, "pnlContato").Visible;
                    ativa.Close();
                };
                vigia.Start();
                f.Show();
                // Pumps messages for up to 10 seconds so the dashboard and the watcher can run; if
                // FAtiva never shows, both values stay null.
                for (var fim = DateTime.Now.AddSeconds(10); menuVisivel == null && DateTime.Now < fim;)
                    Application.DoEvents();
                Campo<Timer>(f, "TimerData").Stop(); // o Cancel do FAtiva religa a verificação
                Assert.False(menuVisivel);
                Assert.True(contatoVisivel);
                // After FAtiva is closed, the menu must still be hidden.
                Assert.False(Campo<Control>(f, "MenuPrincipal").Visible);
            }
            finally
            {
                File.Delete(ini);
            }
        }
    }
}
