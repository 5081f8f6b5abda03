using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>O que os testes de tela usam para ler e responder as janelas que abrem.</summary>
    static class Telas
    {
        /// <summary>Os textos de uma janela (numa caixa de mensagem do Mono, a mensagem e o título).</summary>
        public static string Texto(Form f) => string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f)));

        public static bool EhMensagem(Form f) => f.GetType().Name == "MessageBoxForm";

        /// <summary>Um duplo clique no controle nome (numa grade de busca, escolhe a linha atual).</summary>
        public static void DuploClique(Form f, string nome) => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(f.Controls.Find(nome, true).Single(), new object[] { EventArgs.Empty });

        /// <summary>Roda a ação quando a próxima tela T visível (que atenda a qual) abrir; devolve o timer que a espera.</summary>
        public static Timer AoAbrir<T>(Action<T> acao, Func<T, bool> qual = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && (qual == null || qual(x)));
                if (f == null)
                    return;
                timer.Dispose();
                acao(f);
            };
            timer.Start();
            return timer;
        }
    }
}
