/*
 * Starts the print-manager application. It sets up the DevExpress skins and WinForms rendering,
 * installs a handler that shows unhandled UI-thread exceptions in a message box, and asks
 * padroes.StartService to start two Windows services. The decrypted connection string from the
 * settings file then decides the next step. If it is empty, a setup dialog runs and the app exits
 * or restarts. Otherwise a MySQL connection is opened, and the main form runs only when the
 * connection is open. Any exception in this sequence ends in a support message showing the
 * exception text.
 */
using DAL;
using System;
using MySqlConnector;
using System.IO;
using System.Windows.Forms;
using Utils;
namespace Gerenciador_Impressao
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] args)

        {
            try
            {
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Black);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Exceptions raised on the UI thread while a form is running go to this handler,
                // which shows only the message. They do not reach the catch block at the end of
                // Main.
                Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                frmConect F;

                // Startar os serviços automaticos
                string SQLService = "MSSQL$" + "SQLEXPRESS2014";
                // The services are started before the settings file is read or any database
                // connection is opened.
                padroes.StartService(SQLService);
                padroes.StartService("MSDTC");

                //Le os Parametros de conexão
                string Parametros = LerDataConect();
                // The settings file is read before this check, but nothing uses the result unless
                // the check passes. When Arquivos.ProcessosI returns true, the app shows a warning
                // and leaves before any form opens.
                if (Arquivos.ProcessosI())
                {
                    MessageBox.Show("Já existe uma cópia do programa aberta.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.ExitThread();
                    return;
                }

                // An empty string comes from LerDataConect when the settings file is missing, when
                // the stored value decrypts to nothing, or when reading it threw.
                if (Parametros.Length <= 0)
                {
                    // The settings file is deleted before the setup dialog runs, so the dialog
                    // starts without the previous settings file.
                    if(File.Exists(@"C:\GourmetDB\Gourmet.Bin"))
                    {
                        File.Delete(@"C:\GourmetDB\Gourmet.Bin");
                    }
                    Parametros = "";
                    F = new frmConect();                    
                    F.ShowDialog();
                    // Both outcomes of the dialog end with the return below. Abortar exits the
                    // thread; otherwise Application.Restart launches the process again so that
                    // Main reads the settings the dialog saved.
                    if(F.Abortar)
                    {
                        args = null;
                        Application.ExitThread();
                    }
                    else
                    {
                        //Se Conectar vai registrar as Strings do SQL e reiniciar
                        args = null;
                        Application.Restart();
                    }
                    return;
                }
                
                if (args != null)
                {
                    // The decrypted settings value is used directly as the MySQL connection
                    // string. If Open fails it throws, and the outer catch shows the support
                    // message, so the else branch below runs only if Open returns without the
                    // state becoming Open.
                    MySqlConnection conn = new MySqlConnection(Parametros);
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        Application.Run(new frmGerenciadorImpressao());
                    }
                    else
                    {
                        MessageBox.Show("Erro ao conectar a base de dados.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        F = new frmConect();
                        F.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Contate o administrador de suporte para solucionar o problema.\n\n" + ex.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns the decrypted value of key ConectStrings in section Gourmet of the settings
        /// file. The value is trimmed before Arquivos.Desencripta is called. If the file does not
        /// exist, the method returns the initial empty string. Any exception during reading or
        /// decrypting is swallowed and also yields an empty string, which Main treats as needing
        /// setup.
        /// </summary>
        static string LerDataConect()
        {
            string DataConect = "";
            try
            {
                FileInfo FI = new FileInfo(@"C:\GourmetDB\Gourmet.Bin");
                if (FI.Exists)
                {
                    FI = null;
                    FileIni fileIni = new FileIni(@"C:\GourmetDB\" + "Gourmet" + ".Bin");
                    DataConect = Arquivos.Desencripta(fileIni.ReadValue("Gourmet", "ConectStrings").Trim());
                    fileIni = null;
                }
            }
            catch (Exception)
            {
                return "";
            }
            return DataConect;
        }
    }
}
