/*
 * Edits one environment's description. In edit mode, Load fills the fields from vRegistro.
 * afterGravar validates, builds a fresh TB_GOU_AMBIENTE and hands it to LanAmbiente.Gravar with
 * the current vModo. Gravar then closes with OK, which makes the search form reload, while
 * GravarNovo stays open for another insert.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Gourmet;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FAmbiente_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Set by the caller before ShowDialog; read only in edit mode and null for inserts.
        /// </summary>
        public TB_GOU_AMBIENTE vRegistro;

        public FAmbiente_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            // A blank or all-space description throws before anything is written.
            if (txt_Descricao.Text.Trim().Length == 0)
                throw new Exception("Descrição obrigatório!");

            TB_GOU_AMBIENTE objAmbiente = new TB_GOU_AMBIENTE();
            // Only edits carry the code; the BLL looks the row up by it.
            if (vModo == padroes.vModo.Alterar)
                objAmbiente.CD_AMBIENTE = vRegistro.CD_AMBIENTE;
            objAmbiente.DS_AMBIENTE = txt_Descricao.Text.Trim();

            LanAmbiente.Gravar(objAmbiente, vModo);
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
                // After a save the mode turns to insert, so the next save adds a row instead of
                // rewriting the edited code.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FAmbiente_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FAmbiente_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_AMBIENTE.ToString();
                txt_Descricao.Text = vRegistro.DS_AMBIENTE;
            }
            txt_Descricao.Select();
        }
    }
}
