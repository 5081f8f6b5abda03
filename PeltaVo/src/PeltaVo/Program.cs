using System;
using System.IO;
using System.Windows.Forms;
using Gerenciador_Impressao;
using MySqlConnector;
using Utils;

namespace PeltaVo
{
    static class Program
    {
        /// <summary>
        /// Como o gerenciador de impressão: skins, serviços, uma só cópia e a conexão do arquivo cifrado
        /// (ou a configuração do frmConect quando falta); depois o login e o painel.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Black);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                padroes.StartService(Properties.Settings.Default.StartService);
                padroes.StartService("MSDTC");

                if (Arquivos.ProcessosI())
                {
                    MessageBox.Show("Já existe uma cópia do programa aberta.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string Parametros = LerDataConect();
                if (Parametros.Length <= 0)
                {
                    var F = new frmConect();
                    F.ShowDialog();
                    if (!F.Abortar)
                        Application.Restart();
                    return;
                }
                var conexao = new MySqlConnectionStringBuilder(Parametros);
                DadosConexao.Servidor = conexao.Server;
                DadosConexao.BancoDados = conexao.Database;

                if (new FrmLogin().ShowDialog() != DialogResult.OK)
                    return;
                var dashboard = new frmDashboard();
                // Impressão agendada da cozinha (TB_GOU_AGENDAPRINT): conferida a cada minuto, na linha do painel.
                var agenda = new System.Timers.Timer(60000) { SynchronizingObject = dashboard };
                agenda.Elapsed += (s, e) => TimerLogin.ImprimirComanda(false);
                agenda.Start();
                // No Mono, o Application.ExitThread dentro de um diálogo modal (o "Fechar X" do FAtiva) descarta os
                // formulários mas deixa o laço principal rodando; como no Windows, o programa termina com o painel.
                dashboard.Disposed += (s, e) => new System.Threading.Thread(() => Environment.Exit(0)).Start();
                Application.Run(dashboard);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Contate o administrador de suporte para solucionar o problema.\n\n" + ex.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A string de conexão decifrada, ou "" quando o arquivo falta ou não decifra.</summary>
        static string LerDataConect()
        {
            try
            {
                return File.Exists(@"C:\GourmetDB\Gourmet.Bin") ? Arquivos.Desencripta(new FileIni(@"C:\GourmetDB\Gourmet.Bin").ReadValue("Gourmet", "ConectStrings").Trim()) : "";
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
