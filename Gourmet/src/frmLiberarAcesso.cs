/*
 * Asks for the master password through a text box fed by an on-screen keypad, and closes with
 * DialogResult.OK only when it matches. On load the stored password is read from the first
 * parameter row. Enter and the Confirma button (tag 0) both run afterOK through btOK_Click, which
 * shows any exception message, while Cancela (tag 1) closes without setting OK.
 */
using System;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Linq;

namespace Gourmet
{
    public partial class frmLiberarAcesso : FormPadrao.FPadrao
    {
        public frmLiberarAcesso()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.ContainerControl |
                                ControlStyles.UserPaint |
                                ControlStyles.ResizeRedraw |
                                ControlStyles.SupportsTransparentBackColor |
                                ControlStyles.DoubleBuffer |
                                ControlStyles.OptimizedDoubleBuffer |
                                ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                return cp;
            }
        }

        private string senhaMaster = "";

        /// <summary>
        /// Blank or wrong input is reported by throwing, so callers must catch. The text box
        /// upper-cases typed input, so the stored value is upper-cased before comparing.
        /// </summary>
        private void afterOK()
        {
            if (txtSenha.Text.Trim().Length <= 0) throw new Exception("Informe a senha!");

            if (txtSenha.Text.Trim() == senhaMaster.ToUpper())
                DialogResult = DialogResult.OK;
            else
            {
                // Clearing before the throw means the next attempt starts empty.
                txtSenha.Text = string.Empty;
                throw new Exception("Senha informada inválida!");
            }
            // Reached only on a match, because the mismatch branch throws first.
            this.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                afterOK();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ButtonPanel_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The designer sets the tags to the strings "0" and "1"; any other tag falls through
            // and does nothing.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    btOK_Click(null, null);
                    break;
                case 1:
                    this.Close();
                    break;
            }
        }

        private void FLiberarAcesso_Load(object sender, EventArgs e)
        {
            try
            {
                txtSenha.Select();

                // A null SENHAMASTER becomes "". An empty parameter list makes [0] throw, which is
                // caught here. Either way senhaMaster stays empty and no non-blank input can
                // match.
                senhaMaster = BLL.Configuracoes.LanParametros.Buscar().ToList()[0].SENHAMASTER ?? "";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btOK_Click(null, null);
        }

        private void btnLimpa_Click(object sender, EventArgs e)
        {
            if (txtSenha.TextLength > 0)
            {
                // Drops only the last character, e.g. "123" becomes "12"; an empty box is left
                // alone.
                txtSenha.Text = txtSenha.Text.Substring(0, txtSenha.TextLength - 1);
            }
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            try
            {
                var cbt = (SimpleButton)sender;
                // The button caption is the digit, so pressing 7 turns "12" into "127".
                txtSenha.Text = txtSenha.Text + cbt.Text;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao fazer a operação! " + ex.Message);
            }
        }
    }
}
