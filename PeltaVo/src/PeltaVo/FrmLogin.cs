using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace PeltaVo
{
    /// <summary>Entrada no sistema: login e senha do usuário ativo (TB_CFG_USUARIO); abre o programa e o Bloquear do painel.</summary>
    public partial class FrmLogin : XtraForm
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            var user = BLL.Configuracoes.LanUsuario.BuscarLogin(txtLogin.Text.Trim(), txtSenha.Text.Trim()).ToList();
            if (user.Count == 0)
            {
                XtraMessageBox.Show("Usuário ou senha inválidos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSenha.Text = "";
                txtSenha.Select();
                return;
            }
            DadosLogin.CD_Usuario = user[0].CD_USUARIO;
            DadosLogin.TpUsuario = user[0].TIPO;
            DadosLogin.UserAdmin = user[0].TIPO == "A";
            var empresa = BLL.Configuracoes.LanEmpresa.Buscar(user[0].CD_EMPRESA.ToString(), "", "", "", "").ToList();
            DadosLogin.TpEmpresa = empresa.Count > 0 ? Convert.ToInt32(empresa[0].TP) : 0;
            DialogResult = DialogResult.OK;
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnEntrar_Click(null, null);
        }

        // Sem login não há programa: Sair encerra, também quando o painel está bloqueado.
        private void btnSair_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
