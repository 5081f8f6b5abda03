/*
 * Edits one unit-of-measure record in a dialog opened by the search form, in either a new-record
 * mode or the Alterar mode. In Alterar mode the Load handler fills the fields from vRegistro.
 * Saving builds a fresh TB_EST_UNIDADEMEDIDA from the fields and passes it, together with the
 * current mode, to LanUnidadeMedida.Gravar. Gravar then closes the dialog with OK, while
 * GravarNovo keeps it open for another entry.
 */
using System;
using System.Windows.Forms;
using BLL.Estoque;
using DAL;
using DevExpress.XtraEditors;
using FormPadrao;
using static Utils.padroes;

namespace Gourmet
{
    public partial class FUnidadeMedida_Cadastro : Padrao_Cadastro
    {
        /// <summary>
        /// Must be set before the form loads in Alterar mode, because the Load handler reads it
        /// without a null check.
        /// </summary>
        public TB_EST_UNIDADEMEDIDA vRegistro = null;

        public FUnidadeMedida_Cadastro()
        {
            InitializeComponent();
        }

        void afterGravar()
        {
            CamposObrigatorios();
            TB_EST_UNIDADEMEDIDA objeto = new TB_EST_UNIDADEMEDIDA();

            // The code is copied only when altering; in any other mode CD_UNIDADE keeps its
            // default value.
            if (vModo == vModo.Alterar)
                objeto.CD_UNIDADE = Convert.ToInt32(txt_codigo.Text.Trim());

            objeto.DS_UNIDADE = txt_DSunidade.Text.Trim();
            objeto.SG_UNIDADE = txt_sigla.Text.Trim();
            objeto.ST_FRACIONA = cbFracao.Checked;

            LanUnidadeMedida.Gravar(objeto, vModo);
        }

        void CamposObrigatorios()
        {
            // Only the description is required; the sigla, which the text box limits to two
            // characters, may be left empty.
            if (!(txt_DSunidade.Text.Trim().Length > 0))
                throw new Exception("Descrição obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                afterGravar();
                // The search form checks this result to decide whether to refresh its grid.
                this.DialogResult = DialogResult.OK;
                Dispose();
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
                afterGravar();
                // After one save, later saves from this dialog are inserts. For example, a record
                // opened in Alterar mode and saved with GravarNovo is updated once, and the next
                // entry is added as a new record.
                vModo = vModo.Inserir;
                LimparCampos();
            }
            catch (Exception ex)
            {

                // A message containing "@" is shown as a warning with the "@" removed; any other
                // message is shown as an error.
                if (ex.Message.Contains("@"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FUnidadeMedida_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_UNIDADE.ToString();
                txt_DSunidade.Text = vRegistro.DS_UNIDADE;
                txt_sigla.Text = vRegistro.SG_UNIDADE;
                // A null ST_FRACIONA leaves the box unchecked.
                cbFracao.Checked = vRegistro.ST_FRACIONA.GetValueOrDefault();
            }

            txt_DSunidade.Select();
        }
    }
}
