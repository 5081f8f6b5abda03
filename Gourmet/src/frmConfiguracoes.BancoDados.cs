/*
 * Handles the database and miscellaneous actions of the frmConfiguracoes settings form. Clicking
 * cboDataBase opens an SMO connection to the server typed in txtServidor, stores it in servidor
 * and lists that server's databases. Backup and restore then run through that shared servidor
 * against the selected database, using the file path that PastaBD builds from txtBkp. Other
 * handlers pick folders, look up a user, store or clear an NFCe logo in the settings, wipe and
 * reseed a fixed set of tables through the DAL data context, delete a connection-string file and
 * change the skin.
 */
namespace Gourmet
{
    using BLL.Configuracoes;
    using DAL;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using FormPadrao;
    using Gourmet.Properties;
    using Microsoft.SqlServer.Management.Common;
    using Microsoft.SqlServer.Management.Smo;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmConfiguracoes : Padrao_Cadastro
    {
        /// <summary>
        /// Fills txtBkp with the folder chosen in the dialog; on cancel the text is left unchanged.
        /// That text is the root folder that both Pasta and PastaBD build on.
        /// </summary>
        private void txtBkp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                FolderBrowserDialog frmFolderBrowserDialog = new FolderBrowserDialog();
                if (frmFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    txtBkp.Text = frmFolderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ioex)
            {
                XtraMessageBox.Show(ioex.Message);
            }
        }

        /// <summary>
        /// Same folder pick as txtBkp_ButtonClick, but the chosen path becomes this button editor's
        /// own text.
        /// </summary>
        private void btnArquivoConfiguracaoNFCe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                FolderBrowserDialog frmFolderBrowserDialog = new FolderBrowserDialog();
                if (frmFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    btnArquivoConfiguracaoNFCe.Text = frmFolderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ioex)
            {
                XtraMessageBox.Show(ioex.Message);
            }
        }

        /// <summary>
        /// Full path of the backup file: the txtBkp root, a BD_ subfolder named by MesAno, and a
        /// file name combining MesAno, DiaMes and hms. Backup and restore both call it, and each
        /// call returns the name built from those values at that moment.
        /// </summary>
        public string PastaBD()
        {
            return txtBkp.Text + @"\BD_" + MesAno + "\\NorlaRix" + MesAno + "_" + DiaMes + hms + ".bak";
        }

        /// <summary>
        /// The folder part of PastaBD. btnBackup_Click creates it when it is missing, so the backup
        /// device path points into an existing directory.
        /// </summary>
        public string Pasta()
        {
            return txtBkp.Text + @"\BD_" + MesAno;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Guard first: with no selected database, SelectedItem would be null further down.
            if (cboDataBase.SelectedIndex < 0)
            {
                MessageBox.Show("Selecione um Database", "Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // servidor is assigned by cboDataBase_Click. Backup itself runs through servidor
            // below.
            if (servidor != null)
            {
                try
                {
                    // Both buttons stay disabled while the backup runs and are re-enabled in
                    // finally, whether it succeeds or throws.
                    btnRestore.Enabled = false;
                    btnBackup.Enabled = false;

                    if (!Directory.Exists(Pasta()))
                    {
                        Directory.CreateDirectory(Pasta());
                    }

                    // SMO appends to an existing backup file unless told to initialize it.
                    // Removing an old file with the same name leaves a single backup set in the
                    // file.
                    if (File.Exists(PastaBD()))
                    {
                        File.Delete(PastaBD());
                    }

                    // servidor carries the SQL login checked when the databases were listed.
                    Server server = servidor;
                    Backup bkpDataBase = new Backup();

                    bkpDataBase.Database = cboDataBase.SelectedItem.ToString();
                    // Incremental false makes this a full backup rather than a differential one.
                    bkpDataBase.Incremental = false;
                    // With txtBkp "D:\Bkp" the file is
                    // D:\Bkp\BD_{MesAno}\NorlaRix{MesAno}_{DiaMes}{hms}.bak.
                    bkpDataBase.Devices.AddDevice(PastaBD(), DeviceType.File);

                    // Runs synchronously on the UI thread, so the form does not respond until SQL
                    // Server finishes writing the file.
                    bkpDataBase.SqlBackup(server);

                    MessageBox.Show(string.Format("Backup '{0}' concluído com sucesso.", PastaBD()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // The exception is concatenated through its ToString, so the message includes
                    // the type and stack trace, not just the text.
                    MessageBox.Show("ERRO: Ocorreu um erro durante o BACKUP do DataBase " + ex, "Erro no Servidor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    btnRestore.Enabled = true;
                    btnBackup.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("ERRO: Não foi estabelecida uma conexão com o SQL Server", "Servidor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (cboDataBase.SelectedIndex < 0)
            {
                MessageBox.Show("Escolha um banco de dados", "Servidor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (servidor != null)
            {
                try
                {
                    btnRestore.Enabled = false;
                    btnBackup.Enabled = false;

                    Server server = servidor;
                    Restore restDataBase = new Restore();

                    restDataBase.Database = cboDataBase.SelectedItem.ToString();
                    // The device is whatever path PastaBD returns at this moment, so a file with
                    // exactly that name must already exist in the txtBkp folder.
                    restDataBase.Devices.AddDevice(PastaBD(), DeviceType.File);

                    // Closes every connection to the target database first, because SQL Server
                    // cannot restore over a database that still has users connected.
                    server.KillAllProcesses(cboDataBase.SelectedItem.ToString());

                    restDataBase.SqlRestore(server);

                    MessageBox.Show(string.Format("Backup '{0}' restaurado com sucesso.", PastaBD()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    // Unlike btnBackup_Click, the exception detail is not shown here.
                    MessageBox.Show("ERRO: Ocorreu um erro durante a restauração do banco de dados", "Erro na aplicação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    btnRestore.Enabled = true;
                    btnBackup.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("ERRO: Não foi estabelecida uma conexão com o SQL Server", "Servidor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_buscaCondicao_Click(object sender, EventArgs e)
        {
            // Opens the user search in selection mode and blocks until it closes.
            FUsuario_Busca frmBuscaCondPag = new FUsuario_Busca();
            frmBuscaCondPag.ModoBusca = true;
            frmBuscaCondPag.ShowDialog();
            // vID is copied whatever the user did in the dialog; txt_usuario_Leave then looks it
            // up and fills in the name.
            txt_usuario.Text = frmBuscaCondPag.vID.ToString();
            txt_usuario_Leave(null, null);
        }

        private void txt_usuario_Leave(object sender, EventArgs e)
        {
            // Runs both on focus loss and from bt_buscaCondicao_Click, where sender and e are
            // null. Blank or whitespace-only text clears both boxes.
            if (txt_usuario.Text.Trim().Length > 0)
            {
                // The trimmed text goes into the second filter argument of Buscar, and the other
                // filters are empty. On a match, the first result's CD_USUARIO and NOME replace
                // the boxes' text. With no match, both boxes keep their current text.
                var usuarios = LanUsuario.Buscar("", txt_usuario.Text.Trim(), "", "", "");
                if (usuarios.Count() > 0)
                {
                    txt_usuario.Text = usuarios.ToList().First().CD_USUARIO.ToString();
                    txt_DSusuario.Text = usuarios.ToList().First().NOME;
                }
            }
            else
            {
                txt_usuario.Text = "";
                txt_DSusuario.Text = "";
            }
        }

        private void btnDemo_Click(object sender, EventArgs e)
        {
            new frmVisualizaPedido().Show();
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            // A null or empty path means no file was chosen, and nothing changes.
            var filePath = Utils.Funcoes.BuscarImagem();

            if (string.IsNullOrEmpty(filePath))
                return;

            var myImage = Image.FromFile(filePath);
            pbLogoEmitente.Image = myImage;

            using (var ms = new MemoryStream())
            {
                // Re-encodes the loaded image as PNG, whatever its source format, so the setting
                // written here holds PNG bytes. MemoryStream.ToArray still returns the data after
                // Close.
                myImage.Save(ms, ImageFormat.Png);
                ms.Close();
                // The PNG bytes are stored as Base64 text in the settings and saved at once.
                Settings.Default.logoNFCe = Convert.ToBase64String(ms.ToArray());
                Settings.Default.Save();
            }
        }

        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            // Restores the built-in nfce resource image and saves an empty string as the logo
            // setting right away.
            pbLogoEmitente.Image = Resources.nfce;
            Settings.Default.logoNFCe = "";
            Settings.Default.Save();
        }

        private void tbQtdVias_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the track bar into its text box: a value of 3 on tbQtdVias shows "3" in
            // txtQtdVias.
            txtQtdVias.Text = tbQtdVias.Value.ToString();
        }

        private void tbTag_EditValueChanged(object sender, EventArgs e)
        {
            // Same mirroring as tbQtdVias_EditValueChanged, for tbTag into txtTag.
            txtTag.Text = tbTag.Value.ToString();
        }

        private void btnSalvarConfiguracoes_Click(object sender, EventArgs e)
        {
        }

        internal void RetornoXml(WebBrowser webBrowser, String retornoXmlString)
        {
            // The temporary XML file is replaced on every call. The NOTA-XML-NFe folder under
            // _path must already exist, or the StreamWriter constructor throws.
            if (File.Exists(_path + "\\NOTA-XML-NFe\\tmp.xml"))
            {
                File.Delete(_path + "\\NOTA-XML-NFe\\tmp.xml");
            }

            StreamWriter sw = new StreamWriter(_path + "\\NOTA-XML-NFe\\tmp.xml");
            sw.WriteLine(retornoXmlString);
            sw.Close();
            // The WebBrowser displays the file saved on disk, not the string it was given.
            webBrowser.Navigate(_path + "\\NOTA-XML-NFe\\tmp.xml");
        }

        private void btnBuscarValidade_Click(object sender, EventArgs e)
        {
            CarregaDadosCertificado();
        }

        private void btn_Del_Zerar_Click(object sender, EventArgs e)
        {
            Deletar_Zerar();
        }

        /// <summary>
        /// Deletes all rows of each listed table and then resets identity counters. No confirmation
        /// is asked, and any error is caught and shown in a message box.
        /// </summary>
        public void Deletar_Zerar()
        {
            try
            {
                DALDataContext context = ObjetoBanco.DataContext;
                string[] sqlCommands = new string[]
                {
                    "DELETE FROM [dbo].[TB_CFG_AUDITORIA]",
                    "DELETE FROM [dbo].[TB_CFG_BALANCA]",
                    "DELETE FROM [dbo].[TB_FIN_LIQUIDACAO]",
                    "DELETE FROM [dbo].[TB_FIN_PARCELA]",
                    "DELETE FROM [dbo].[TB_FIN_DUPLICATA]",
                    "DELETE FROM [dbo].[TB_FIN_DETALHECAIXA]",
                    "DELETE FROM [dbo].[TB_GOU_ITEMADICIONAL]",
                    "DELETE FROM [dbo].[TB_GOU_ITEMCOMPLEMENTO]",
                    "DELETE FROM [dbo].[TB_GOU_ITEMPEDIDO]",
                    "DELETE FROM [dbo].[TB_EST_GRUPO_X_PRODUTO]",
                    "DELETE FROM [dbo].[TB_EST_ESTOQUE]",
                    "DELETE FROM [dbo].[TB_EST_PRECOITEM]",
                    "DELETE FROM [dbo].[TB_FIS_ITEMNOTA]",
                    "DELETE FROM [dbo].[TB_FIS_NOTA]",
                    "DELETE FROM [dbo].[TB_FIS_CFGNOTA]",
                    "DELETE FROM [dbo].[TB_GOU_DELIVERY]",
                    "DELETE FROM [dbo].[TB_EST_PRODUTO_COMP_FIXO]",
                    "DELETE FROM [dbo].[TB_EST_PRODUTO]",
                    "DELETE FROM [dbo].[TB_FIN_SANGRIA]",
                    "DELETE FROM [dbo].[TB_GOU_PEDIDO]",
                    "DELETE FROM [dbo].[TB_FIN_CAIXADIARIO]",
                    "DELETE FROM [dbo].[TB_EST_GRUPOADICIONAIS]",
                    "DELETE FROM [dbo].[TB_EST_GRUPOITEM]",
                    "DELETE FROM [dbo].[TB_FIS_NFE]",
                    "DELETE FROM [dbo].[TB_GOU_ADIANTAMENTOS]",
                    "DELETE FROM [dbo].[TB_GOU_MESA]",
                    "DELETE FROM [dbo].[TB_GOU_AMBIENTE]",
                    "DELETE FROM [dbo].[TB_CFG_IMPRESSORA]",
                    "DELETE FROM [dbo].[TB_FIN_CAIXABANCO]",
                    "DELETE FROM [dbo].[TB_FIN_BANCO]",
                    "DELETE FROM [dbo].[TB_FIN_MOVCAIXABANCO]",
                    "DELETE FROM [dbo].[TB_FIS_NFCE]",
                    "DELETE FROM [dbo].[TB_GOU_SENHAS]"
                };
                // Commands run one by one in array order, so where one table references another,
                // the referencing table has to come first in the array. An exception stops the
                // loop at that command; statements already run are not undone here, and the reseed
                // step is skipped.
                foreach (string sqlCommand in sqlCommands)
                {
                    context.ExecuteCommand(sqlCommand);
                }
                // RESEED 0 sets each table's current identity value to 0, so with an increment of
                // 1 the next insert into a table that has held rows gets identity 1. This list is
                // kept separate from the delete list and reseeds only the tables it names.
                string[] resetCommands = new string[]
                {
                    "DBCC CHECKIDENT('[TB_CFG_AUDITORIA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_CFG_BALANCA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_CFG_IMPRESSORA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_LIQUIDACAO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_PARCELA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_DUPLICATA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_DETALHECAIXA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_ITEMPEDIDO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_ITEMCOMPLEMENTO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_ITEMADICIONAL]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_EST_ESTOQUE]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_EST_PRECOITEM]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_EST_PRODUTO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIS_ITEMNOTA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIS_NOTA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIS_CFGNOTA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_DELIVERY]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_SANGRIA]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_PEDIDO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_CAIXADIARIO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_EST_GRUPOITEM]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_EST_GRUPOADICIONAIS]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIS_NFE]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_ADIANTAMENTOS]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_AMBIENTE]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_CAIXABANCO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_BANCO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIN_MOVCAIXABANCO]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_FIS_NFCE]', RESEED, 0)",
                    "DBCC CHECKIDENT('[TB_GOU_SENHAS]', RESEED, 0)"
                };
                foreach (string sqlCommand in resetCommands)
                {
                    context.ExecuteCommand(sqlCommand);
                }
                MessageBox.Show("Tabelas limpas e zeradas com sucesso", "Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: " + ex.Message, "Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnApagarStringBD_Click(object sender, EventArgs e)
        {
            // Fixed path of the connection-string file. If the file is missing, that is reported
            // as an error rather than ignored.
            FileInfo fileStringConexao = new FileInfo("C:\\GourmetDB\\Gourmet.Bin");

            if (fileStringConexao.Exists == true)
            {
                fileStringConexao.Delete();

                MessageBox.Show("Arquivo de String limpa com sucesso", "Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("ERROR: Nao existe o arquivo...", "Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void cbTema_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's text is used as a DevExpress skin name and applied to the
            // application-wide default look and feel.
            UserLookAndFeel.Default.SetSkinStyle(cbTema.Text);
        }

        private void cboDataBase_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated clicks from listing the same databases twice.
            cboDataBase.Items.Clear();

            try
            {
                if (txtServidor.Text != null && txtServidor.Text != "")
                {
                    // Each click replaces servidor with a new SMO Server that uses SQL Server
                    // authentication. SMO connects lazily, so the connection is made when
                    // Databases is enumerated below, and a bad server name or login surfaces there
                    // as the caught exception.
                    servidor = new Server(new ServerConnection(txtServidor.Text) { LoginSecure = false, Login = "sa", Password = "<password>" });
                    {
                        foreach (Database database in servidor.Databases)
                        {
                            cboDataBase.Items.Add(database.Name);
                        }
                    }
                }
                else
                {
                    // An empty server name leaves servidor as it was.
                    MessageBox.Show("ERROR: Contate o Administrador!!", "Servidor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ERROR: Ocorreu um erro durante a carga dos banco de dados disponíveis", "Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the components container is disposed only when disposing
            // is true, that is, on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
