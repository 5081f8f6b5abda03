/*
 * Form for inserting or editing one TB_CFG_USUARIO. On load in Alterar mode the editors are filled
 * from vRegistro. Gravar and GravarNovo both run afterGravar, which validates, builds a fresh
 * record from the editors and hands it with vModo to the BLL. Any exception on that path is shown
 * in a message box and leaves the form open.
 */
using System;
using System.Windows.Forms;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FUsuario_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Read only in Alterar mode at load, so the caller must set it before showing the form in
        /// that mode.
        /// </summary>
        public TB_CFG_USUARIO vRegistro;

        public FUsuario_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            TB_CFG_USUARIO objUsuario = new TB_CFG_USUARIO();

            // Só a alteração leva o código; na inclusão a identidade é gerada pelo banco.
            if (vModo == padroes.vModo.Alterar)
                objUsuario.CD_USUARIO = Convert.ToInt32(txt_codigo.Text.Trim());

            objUsuario.NOME = txt_nome.Text.Trim();
            objUsuario.LOGIN = txt_login.Text.Trim();
            objUsuario.SENHA = txt_senha.Text.Trim();
            // CamposObrigatorios has already rejected non-integer company codes, so this parse
            // does not fail on user input.
            objUsuario.CD_EMPRESA = Convert.ToInt32(txt_cdempresa.Text.Trim());
            objUsuario.TIPO = Convert.ToString(cb_tipo.EditValue);
            // Load maps back with == "S", so any stored value other than "S" shows as unchecked.
            objUsuario.ST_ATIVO = cb_ativo.Checked ? "S" : "N";

            int reg = 0;

            BLL.Configuracoes.LanUsuario.Gravar(objUsuario, vModo, ref reg);
        }

        private void CamposObrigatorios()
        {
            if (!(txt_nome.Text.Trim().Length > 0))
                throw new Exception("Nome obrigatório!");
            if (!(txt_login.Text.Trim().Length > 0))
                throw new Exception("Login obrigatório!");
            // Only requires an integer; zero or negative codes pass.
            if (!int.TryParse(txt_cdempresa.Text.Trim(), out _))
                throw new Exception("Empresa obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                // OK tells the caller the save succeeded before the form is disposed.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public override void GravarNovo()
        {
            try
            {
                this.afterGravar();

                // Switching to Inserir means the next save does not read the code field that
                // LimparCampos empties, and it saves a new record.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FUsuario_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            // Each editor's KeyDown is forwarded to the base form's handler.
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FUsuario_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_USUARIO.ToString();
                txt_nome.Text = vRegistro.NOME;
                txt_login.Text = vRegistro.LOGIN;
                txt_senha.Text = vRegistro.SENHA;
                txt_cdempresa.Text = vRegistro.CD_EMPRESA.ToString();
                cb_tipo.EditValue = vRegistro.TIPO;
                cb_ativo.Checked = vRegistro.ST_ATIVO == "S";
            }

            txt_nome.Select();
        }
    }
}
