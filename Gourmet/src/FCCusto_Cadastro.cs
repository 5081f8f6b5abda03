/*
 * Edits or inserts one cost centre according to the vModo the caller sets. In edit mode, Load
 * copies vRegistro into the fields. Saving builds a fresh entity from the fields and passes it
 * with the mode to LanCCusto.Gravar. Gravar closes with OK, while GravarNovo stays open in insert
 * mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FCCusto_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// The record being edited; it is read only in Load when vModo is Alterar, so the caller
        /// must set it first.
        /// </summary>
        public TB_FIN_CENTROCUSTO vRegistro;

        public FCCusto_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            TB_FIN_CENTROCUSTO objGrupo = new TB_FIN_CENTROCUSTO();

            // Only edits carry the code, taken from the disabled field that Load filled; inserts
            // leave it unset.
            if (vModo == padroes.vModo.Alterar)
                objGrupo.CD_CCUSTO = Convert.ToInt32(txt_codigo.Text.Trim());

            objGrupo.DS_CCUSTO = txt_Descricao.Text.Trim();
            objGrupo.ST_ATIVO = cb_ativo.Checked ? "A" : "C";

            int reg = 0;

            LanCCusto.Gravar(objGrupo, vModo, ref reg);
        }

        private void CamposObrigatorios()
        {
            if (!(txt_Descricao.Text.Trim().Length > 0))
                throw new Exception("Descrição obrigatório!");            
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                // Reached only if saving raised nothing; the search form checks this result to
                // decide whether to reload its grid.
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

                // Switching to insert mode makes the next save create a new record instead of
                // updating the one just edited.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                // A message containing "@" is shown as a warning with the marker removed; any
                // other is shown as an error.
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

        private void FGrupo_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FCCusto_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_CCUSTO.ToString();
                txt_Descricao.Text = vRegistro.DS_CCUSTO;
                cb_ativo.Checked = vRegistro.ST_ATIVO == "A" ? true : false;
            }

            txt_Descricao.Select();
        }        
    }
}
