/*
 * Drives the sale-parameters screen through its private controls, read by reflection, and checks
 * what it stores in the database and in the user settings. The constructor sets pt-BR, creates and
 * connects GourmetTestCfg, and snapshots every user setting. Dispose closes the forms left open,
 * writes the snapshot back and saves it, then builds a BancoTeste so the shared context is on
 * GourmetTest again. Between writing and checking, the tests set ObjetoBanco._datacontext to null
 * so that values are reread from the database.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLL.Configuracoes;
using DAL;
using DevExpress.XtraEditors;
using Gourmet;
using Gourmet.Properties;
using LinqToDB.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Parâmetros Venda (frmConfiguracoes) no Xvfb, num banco à parte (GourmetTestCfg): a limpeza das tabelas não
    /// apaga os dados dos outros testes. Os settings do usuário voltam ao que eram no fim.
    /// </summary>
    [Collection("Banco")]
    public class ConfiguracoesTests : IDisposable
    {
        static DALDataContext db => ObjetoBanco.DataContext;
        /// <summary>
        /// Snapshot of every user setting by name, written back in Dispose, so values a test
        /// changes (Serie, FuncaoF5, ValidadeCertificado) don't carry over into later runs.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<string, object> settings;

        public ConfiguracoesTests()
        {
            // The couvert is typed as "12,5" and expected back as 12.5, which holds only with a
            // comma as the decimal mark.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The database is created through the context still connected to the collection's
            // database; only afterwards does Conectar point the connection file at GourmetTestCfg.
            db.Execute("CREATE DATABASE IF NOT EXISTS GourmetTestCfg");
            BancoTeste.Conectar("GourmetTestCfg");
            settings = Settings.Default.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings.Default[p.Name]);
        }

        public void Dispose()
        {
            // Newest forms are closed first; ToList copies OpenForms because closing a form
            // removes it from that collection.
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            foreach (var s in settings) Settings.Default[s.Key] = s.Value;
            Settings.Default.Save();
            new BancoTeste();
        }

        static T C<T>(Form f, string nome) => (T)typeof(frmConfiguracoes).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);

        static frmConfiguracoes Abrir()
        {
            var f = new frmConfiguracoes();
            f.Show();
            // Lets the form handle the messages queued by Show before the test sets its controls.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ParametrosGravadosELidosDeVolta()
        {
            // Makes sure a parameters row exists for the screen and for the reads below, adding
            // one with an empty FORMA_TRABALHO when the table is empty.
            if (!LanParametros.Buscar().Any())
            {
                db.TB_CFG_PARAMETROS.InsertOnSubmit(new TB_CFG_PARAMETROS { FORMA_TRABALHO = "" });
                db.SubmitChanges();
            }
            var f = Abrir();
            C<Control>(f, "txtSerie").Text = "7";
            C<Control>(f, "txtCouvert").Text = "12,5";
            C<Control>(f, "txtDe").Text = "2";
            C<Control>(f, "txtAT").Text = "9";
            // Only direct sale and delivery are switched on; the ":1:3" checked below is what
            // Gravar stores for that choice.
            foreach (var t in new[] { "tsVendaDireta", "tsMapaMesas", "tsDelivery", "tsVendaBarCartao", "tsVendaBarMesas", "tsVendaCartao" })
                C<ToggleSwitch>(f, t).IsOn = t == "tsVendaDireta" || t == "tsDelivery";
            f.Gravar();
            Assert.Equal(DialogResult.OK, f.DialogResult);

            // Drops the cached context, so the parameters come from the database and not from an
            // entity loaded before Gravar.
            ObjetoBanco._datacontext = null;
            var p = LanParametros.Buscar().First();
            Assert.Equal(":1:3", p.FORMA_TRABALHO);
            Assert.Equal(12.5m, p.VL_COUVERT);
            // Reload rereads the saved settings: Serie comes from txtSerie, and FuncaoF5 is txtDe
            // and txtAT joined by ';', so "2" and "9" give "2;9".
            Settings.Default.Reload();
            Assert.Equal(7, Settings.Default.Serie);
            Assert.Equal("2;9", Settings.Default.FuncaoF5);

            f = Abrir();
            Assert.Equal("7", C<Control>(f, "txtSerie").Text);
            Assert.Equal("9", C<Control>(f, "txtAT").Text);
            Assert.True(C<ToggleSwitch>(f, "tsDelivery").IsOn);
            Assert.False(C<ToggleSwitch>(f, "tsMapaMesas").IsOn);
        }

        [Fact]
        public void SemCertificado_OkGuardaOMarcadorEOPainelAtualiza()
        {
            Settings.Default.ValidadeCertificado = ""; // como um Gravar anterior o deixou: o Mono grava vazio o setting nunca atribuído
            string ini = Application.StartupPath + "\\PeltaVo.ini";
            File.WriteAllText(ini, "[peltavo]\nxm=0\n"); // o painel atualiza a validade só com xm=0
            try
            {
                var painel = new PeltaVo.frmDashboard();
                ((System.Windows.Forms.Timer)typeof(PeltaVo.frmDashboard).GetField("TimerData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(painel)).Stop();
                // Queued before the menu handler runs: when the settings screen opens, Gravar is
                // called on it.
                Telas.AoAbrir<frmConfiguracoes>(f => f.Gravar());
                typeof(PeltaVo.frmDashboard).GetMethod("mnuConParametrosVenda_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(painel, new object[] { null, null });
                // After the save, ValidadeCertificado holds the all-zero date text instead of the
                // empty string.
                Assert.Equal("00/00/0000 00:00:00", Settings.Default.ValidadeCertificado);
            }
            finally { File.Delete(ini); }
        }

        [Fact]
        public void LimparZerarEsvaziaAsTabelasListadas()
        {
            var agora = DateTime.Now;
            db.TB_FIN_BANCO.InsertOnSubmit(new TB_FIN_BANCO { NOME = "B", DT_CAD = agora, DT_ALT = agora });
            db.TB_GOU_AMBIENTE.InsertOnSubmit(new TB_GOU_AMBIENTE { DS_AMBIENTE = "A", DT_CAD = agora, DT_ALT = agora });
            db.TB_GOU_SENHAS.InsertOnSubmit(new TB_GOU_SENHAS { SENHAS = "1", STATUS = "A", DATAHORA = agora });
            db.TB_CFG_AUDITORIA.InsertOnSubmit(new TB_CFG_AUDITORIA { CD_USUARIO = 1, DATA = agora });
            db.TB_CFG_USUARIO.InsertOnSubmit(new TB_CFG_USUARIO { NOME = "U", LOGIN = "U", SENHA = "1", ST_ATIVO = "S", TIPO = "A", DT_CAD = agora, DT_ALT = agora });
            db.SubmitChanges();
            // TB_CFG_USUARIO is not among the tables cleared, so its count must be the same
            // afterwards.
            int usuarios = db.TB_CFG_USUARIO.Count();

            var f = Abrir();
            string texto = null;
            // Every 50 ms the timer looks for the visible MessageBoxForm, joins its private string
            // fields with '|' into texto and answers OK.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (m == null) return;
                timer.Dispose();
                texto = string.Join("|", m.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(m)));
                m.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // OnClick is invoked by reflection, raising Click as a mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(C<Control>(f, "btn_Del_Zerar"), new object[] { EventArgs.Empty });
            Assert.Contains("Tabelas limpas e zeradas com sucesso", texto);

            ObjetoBanco._datacontext = null;
            Assert.Equal(0, db.TB_FIN_BANCO.Count() + db.TB_GOU_AMBIENTE.Count() + db.TB_GOU_SENHAS.Count() + db.TB_CFG_AUDITORIA.Count());
            Assert.Equal(usuarios, db.TB_CFG_USUARIO.Count());
            var b = new TB_FIN_BANCO { NOME = "B", DT_CAD = agora, DT_ALT = agora };
            db.TB_FIN_BANCO.InsertOnSubmit(b);
            db.SubmitChanges();
            // Code 1 for a new bank shows the identity counter was reset, not only the rows
            // deleted.
            Assert.Equal(1, b.CD_BANCO);
        }
    }
}
