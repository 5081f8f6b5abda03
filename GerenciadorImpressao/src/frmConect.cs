/*
 * Collects server, database, user and password for a MySqlConnector connection and tests them by
 * opening it. On success, it saves a terminal flag to the application settings and writes the
 * connection string, after Arquivos.Encripta, into a hidden INI file under a fixed folder. The
 * default checkbox fills in fixed values and locks the fields; clearing it empties and unlocks
 * them. Load copies the saved terminal flag into its checkbox, and Abortar tells the caller
 * whether the dialog ended without a saved configuration.
 */
using System;
using System.IO;
using System.Drawing;
using MySqlConnector;
using System.Windows.Forms;
using DAL;
using Utils;

namespace Gerenciador_Impressao
{
    /// <summary>
    /// Borderless dialog with no control box and no taskbar entry. It is closed through the Close
    /// calls in btnSair_Click, btnAplicar_Click and frmConect_Load.
    /// </summary>
    public class frmConect : Form
    {
        private Label label9;
        private Label labelControl1;
        private Label labelControl2;
        private Label labelControl3;
        private Label labelControl5;
        private TextBox txtUsuario;
        private TextBox txtSenha;
        private TextBox txtServidor;
        private TextBox txtBanco;
        private Button btnAplicar;
        private Button btnSair;
        /// <summary>
        /// Hidden and skipped by Tab, so the user never changes it here. frmConect_Load sets it
        /// from the saved setting and btnAplicar_Click saves it back.
        /// </summary>
        private CheckBox chkTerminal;
        /// <summary>
        /// Its CheckedChanged handler swaps the four text boxes between fixed defaults and empty
        /// editable fields.
        /// </summary>
        private CheckBox chkPadrao;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True when the dialog ends without a saved configuration. Btnsair sets it on
        /// confirmation, and a failed connection state also sets it. A successful apply clears it.
        /// </summary>
        public bool Abortar = false;

        public frmConect()
        {
            // Must run first: it wires chkPadrao_CheckedChanged, and without that handler the
            // Checked change below would not fill the fields.
            InitializeComponent();
            // Setting Checked to true raises CheckedChanged, so the form opens with the default
            // values filled in and the fields locked.
            chkPadrao.Checked = true;
        }

        /// <summary>
        /// Returns true only when a non-blank string was written. A blank string or any exception
        /// returns false, and the exception is not shown.
        /// </summary>
        private bool GeraDataConect(string pConnectString)
        {
            // Starting at false means a blank string returns false without touching the disk.
            bool T;
            T = false;
            try
            {
                // A null argument throws here, and the catch turns that into false as well.
                if (pConnectString.Trim().Length > 0)
                {
                    DirectoryInfo tPath = new DirectoryInfo("C:\\GourmetDB");
                    // The folder is marked hidden only when this call creates it. An existing
                    // folder keeps its attributes.
                    if (!tPath.Exists)
                    {
                        DirectoryInfo DirInfo = Directory.CreateDirectory("C:\\GourmetDB");
                        // Assigning Attributes replaces any other flags, leaving Hidden as the
                        // only one.
                        DirInfo.Attributes = FileAttributes.Hidden;
                    }

                    FileInfo DataBase = new FileInfo("C:\\GourmetDB\\Gourmet.Bin");
                    // The old file is deleted first, so the new file holds only the key written
                    // below.
                    if (DataBase.Exists)
                    {
                        DataBase.Delete();
                    }

                    var tArqIni = new FileIni("C:\\GourmetDB\\Gourmet.Bin");
                    // The trimmed string is stored under section "Gourmet", key "ConectStrings",
                    // after passing through Arquivos.Encripta.
                    tArqIni.WriteValue("Gourmet", "ConectStrings", Arquivos.Encripta(pConnectString.Trim()));
                    // This runs after WriteValue because the file must exist before its attributes
                    // can be set; Refresh drops the state read before the file was written.
                    DataBase.Refresh();
                    DataBase.Attributes = FileAttributes.Hidden;

                    DataBase = null;
                    tArqIni = null;
                    // Set last, so an exception anywhere above leaves the method returning false.
                    T = true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return T;
        }

        private void chkPadrao_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPadrao.Checked)
                {
                    // These literals go into the boxes, and btnAplicar_Click reads them exactly
                    // like typed values.
                    txtServidor.Text = "(local)";
                    txtBanco.Text = "NorlaRix";
                    txtUsuario.Text = "sa";
                    txtSenha.Text = "<senha_padrao>";
                    // The boxes are disabled so the default values cannot be edited until
                    // chkPadrao is cleared.
                    txtServidor.Enabled = false;
                    txtBanco.Enabled = false;
                    txtUsuario.Enabled = false;
                    txtSenha.Enabled = false;
                }
                else
                {
                    // The fields are cleared before EnviarFocus, so its empty-server check holds
                    // and the focus moves to txtServidor.
                    txtServidor.Text = null;
                    txtBanco.Text = null;
                    txtUsuario.Text = null;
                    txtSenha.Text = null;
                    txtServidor.Enabled = true;
                    txtBanco.Enabled = true;
                    txtUsuario.Enabled = true;
                    txtSenha.Enabled = true;
                    EnviarFocus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Acts only on an empty server box. If the box already holds text, focus stays where it
        /// is.
        /// </summary>
        private void EnviarFocus()
        {
            try
            {
                if (txtServidor.Text == "")
                {
                    txtServidor.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter answers No and the dialog stays open.
                // Any other answer aborts.
                if (MessageBox.Show(this, "Você tem certeza que deseja sair desta tela sem antes criar o parâmetros de configuração da base de dados, se você optar por sair o sistema não poderá acessar o banco.", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
                {
                    // Set before Close so the caller sees it once the dialog has returned.
                    Abortar = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // The cursor is reset on the early-return path, the success path and after the catch,
            // so every exit restores it.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The values are concatenated as typed, and only the database name is trimmed.
                // Connect Timeout=3 makes an unreachable server fail after about 3 seconds.
                string sqlMontagem = "Data Source =" + this.txtServidor.Text + "; Initial Catalog = " + this.txtBanco.Text.Trim() + "; Persist Security Info = True; User ID=" + this.txtUsuario.Text + ";Password=" + this.txtSenha.Text + "; Min Pool Size=5;Max Pool Size=250; Connect Timeout=3";

                MySqlConnection con = new MySqlConnection(sqlMontagem);
                // Open throws when it cannot connect, so most failures go to the catch, which
                // leaves Abortar unchanged.
                con.Open();
                // Only an Open that returns without throwing reaches this test. The else branch
                // handles a connection that opened without error but is not in the Open state.
                if (con.State == System.Data.ConnectionState.Open)
                {
                    MessageBox.Show(this, "Conexão estabelecido com sucesso!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // An empty string means "not a terminal". Any non-empty value, here "T", means
                    // terminal, matching the Length > 0 test in frmConect_Load.
                    string tValidaTerminal = "";
                    // chkTerminal is hidden, so its value here is the one loaded in frmConect_Load
                    // unless code elsewhere changes it.
                    if (chkTerminal.Checked)
                    {
                        tValidaTerminal = "T";
                    }

                    Gerenciador_Impressao.Properties.Settings.Default.windowsTerminal = tValidaTerminal;  //Marca se a máquina é um terminal de rede ...
                    // Save persists the setting before the connection file is written. It
                    // therefore stays saved even if GeraDataConect then fails.
                    Gerenciador_Impressao.Properties.Settings.Default.Save();

                    // The connection string is written only after a successful Open, so a stored
                    // string has connected at least once.
                    if (!GeraDataConect(sqlMontagem))
                    {
                        this.Cursor = Cursors.Default;
                        // Marks the configuration as not saved even though the connection test
                        // passed and the terminal setting was already stored.
                        Abortar = true;
                        MessageBox.Show(this, "Conexão estar com erro!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    this.Cursor = Cursors.Default;
                    // Cleared explicitly so an earlier failed attempt in the same dialog does not
                    // leave it set.
                    Abortar = false;
                    MessageBox.Show(this, "Operação completada com sucesso!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    MessageBox.Show(this, "Conexão estar com erro!!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The dialog stays open, so the user can correct the fields and try again.
                    Abortar = true;
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, in the message box.
                MessageBox.Show(this, "Conexão estar com erro!!\n\n" + ex.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs after the constructor, so the defaults from chkPadrao are already in place when the
        /// terminal flag is read.
        /// </summary>
        private void frmConect_Load(object sender, EventArgs e)
        {
            try
            {
                // A null setting would throw here. The catch then reports the error and closes the
                // form.
                if (Gerenciador_Impressao.Properties.Settings.Default.windowsTerminal.Length > 0)
                {
                    // Any non-empty saved value checks the box, matching the "T" or empty string
                    // written by btnAplicar_Click.
                    chkTerminal.Checked = true;
                }
                else
                {
                    chkTerminal.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the form's resources and suppresses its finalizer.
        /// </summary>
        private void Disposes()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void frmConect_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close path: Abortar is already set by then, so a caller can still
                // read that field afterwards.
                Disposes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Releases the designer container when it exists, then lets the base Form release its
        /// controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the chkPadrao, button, Load and FormClosing
        /// events. Tab indices 28 to 31 order the text boxes as server, database, user and
        /// password. The checkboxes and buttons have TabStop off, so Tab moves only through the
        /// four text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new Label();
            this.labelControl2 = new Label();
            this.txtUsuario = new TextBox();
            this.txtSenha = new TextBox();
            this.labelControl3 = new Label();
            this.txtServidor = new TextBox();
            this.chkTerminal = new CheckBox();
            this.label9 = new Label();
            this.txtBanco = new TextBox();
            this.labelControl5 = new Label();
            this.chkPadrao = new CheckBox();
            this.btnAplicar = new Button();
            this.btnSair = new Button();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(234, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 15);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Usuário .:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(305, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(58, 15);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "Senha .:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new Point(232, 66);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.PasswordChar = '*';
            this.txtUsuario.Size = new Size(63, 20);
            this.txtUsuario.TabIndex = 30;
            this.txtUsuario.Tag = "sa";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new Point(301, 66);
            this.txtSenha.MaxLength = 20;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new Size(75, 20);
            this.txtSenha.TabIndex = 31;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(9, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(61, 15);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "Servidor .:";
            // 
            // txtServidor
            // 
            this.txtServidor.Location = new Point(9, 66);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new Size(125, 20);
            this.txtServidor.TabIndex = 28;
            this.txtServidor.Tag = "(local)";
            // 
            // chkTerminal
            // 
            this.chkTerminal.Location = new Point(2, 88);
            this.chkTerminal.Name = "chkTerminal";
            this.chkTerminal.Size = new Size(121, 17);
            this.chkTerminal.TabIndex = 32;
            this.chkTerminal.TabStop = false;
            this.chkTerminal.Text = "Terminal de rede ...";
            this.chkTerminal.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.FromArgb(64, 64, 64);
            this.label9.Location = new Point(1, 2);
            this.label9.Name = "label9";
            this.label9.Size = new Size(385, 41);
            this.label9.TabIndex = 38;
            this.label9.Text = "Informe os parâmetros abaixo ...";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtBanco
            // 
            this.txtBanco.Location = new Point(140, 66);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new Size(86, 20);
            this.txtBanco.TabIndex = 29;
            this.txtBanco.Tag = "sa";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(140, 46);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(60, 15);
            this.labelControl5.TabIndex = 40;
            this.labelControl5.Text = "Banco .:";
            // 
            // chkPadrao
            // 
            this.chkPadrao.Location = new Point(2, 103);
            this.chkPadrao.Name = "chkPadrao";
            this.chkPadrao.Size = new Size(225, 17);
            this.chkPadrao.TabIndex = 43;
            this.chkPadrao.TabStop = false;
            this.chkPadrao.Text = "Permanecer com a configuração padrão ...";
            this.chkPadrao.CheckedChanged += new EventHandler(this.chkPadrao_CheckedChanged);
            // 
            // btnAplicar
            // 
            this.btnAplicar.BackColor = Color.Transparent;
            this.btnAplicar.Cursor = Cursors.Hand;
            this.btnAplicar.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnAplicar.Location = new Point(227, 100);
            this.btnAplicar.Margin = new Padding(4);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new Size(75, 26);
            this.btnAplicar.TabIndex = 42;
            this.btnAplicar.TabStop = false;
            this.btnAplicar.Text = "Aplicar ...";
            this.btnAplicar.UseVisualStyleBackColor = false;
            this.btnAplicar.Click += new EventHandler(this.btnAplicar_Click);
            // 
            // btnSair
            // 
            this.btnSair.BackColor = Color.Transparent;
            this.btnSair.Cursor = Cursors.Hand;
            this.btnSair.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSair.Location = new Point(308, 100);
            this.btnSair.Margin = new Padding(4);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(75, 26);
            this.btnSair.TabIndex = 41;
            this.btnSair.TabStop = false;
            this.btnSair.Text = "Encerrar ...";
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            // 
            // frmConect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(230, 230, 230);
            this.ClientSize = new Size(387, 131);
            this.ControlBox = false;
            this.Controls.Add(this.chkPadrao);
            this.Controls.Add(this.btnAplicar);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.chkTerminal);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtServidor);
            this.Controls.Add(this.txtBanco);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.txtSenha);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Conectar ...";
            this.FormClosing += new FormClosingEventHandler(this.frmConect_FormClosing);
            this.Load += new EventHandler(this.frmConect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
