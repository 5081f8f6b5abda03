/*
 * Creates a bank record or edits the one in vRegistro. Load copies vRegistro into the fields when
 * vModo is Alterar. Both save paths run afterGravar, which checks the name, writes it into the
 * record and passes it to LanBanco.Gravar. Gravar then closes the form with DialogResult OK.
 * GravarNovo keeps the form open for another entry, and any exception is shown in a message box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FBanco_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// The caller sets this before showing the form to edit, and Load reads it; when inserting,
        /// afterGravar replaces it with a new instance.
        /// </summary>
        public TB_FIN_BANCO vRegistro;

        public FBanco_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            // A name of only spaces counts as empty, and throwing here leaves vRegistro untouched.
            if (txt_Nome.Text.Trim().Length == 0)
                throw new Exception("Nome obrigatório!");

            // On edit the row loaded by the search is changed in place: the BLL only stamps and submits it.
            if (vModo != padroes.vModo.Alterar)
                vRegistro = new TB_FIN_BANCO();
            vRegistro.NOME = txt_Nome.Text.Trim();

            // The transaction number is passed by ref but not read afterwards.
            int transacao = 0;
            LanBanco.Gravar(vRegistro, ref transacao);
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public override void GravarNovo()
        {
            try
            {
                this.afterGravar();
                // After an edit has been saved, switching to Inserir makes the next save create a
                // new row instead of overwriting the one just edited.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FBanco_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FBanco_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                // In Alterar mode vRegistro must not be null; the code goes into the disabled box.
                txt_codigo.Text = vRegistro.CD_BANCO.ToString();
                txt_Nome.Text = vRegistro.NOME;
            }
            txt_Nome.Select();
        }
    }
}
