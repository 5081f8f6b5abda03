/*
 * Edits one delivery region, with its name and delivery value. In Alterar mode, Load fills the
 * fields from vRegistro. Gravar and GravarNovo both run afterGravar, which validates the name and
 * copies the fields into vRegistro before handing it, with vModo, to LanRegiaoEntrega.Gravar.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FRegiaoEntrega_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// The caller must set this before an Alterar form loads, because Load reads it without a
        /// null check.
        /// </summary>
        public TB_FIN_ENTRAGA_REGIAO vRegistro;

        public FRegiaoEntrega_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            // Trim makes a name of only spaces count as empty; the exception stops the save and is
            // shown by Gravar or GravarNovo.
            if (txt_Nome.Text.Trim().Length == 0)
                throw new Exception("Nome obrigatório!");

            // On edit the row loaded by the search is changed in place: the BLL only submits it.
            if (vModo != padroes.vModo.Alterar)
                vRegistro = new TB_FIN_ENTRAGA_REGIAO();
            vRegistro.NOME = txt_Nome.Text.Trim();
            vRegistro.VL_ENTREGA = txt_valor.Value;

            int transacao = 0;
            LanRegiaoEntrega.Gravar(vRegistro, vModo, ref transacao);
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                // This is reached only when afterGravar did not throw; on error the form stays
                // open with its values.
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
                // Inserir makes the next save create a new row instead of changing the one just
                // saved.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FRegiaoEntrega_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FRegiaoEntrega_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_REGIAO.ToString();
                txt_Nome.Text = vRegistro.NOME;
                // A null delivery value shows as 0.
                txt_valor.Value = vRegistro.VL_ENTREGA.GetValueOrDefault();
            }
            txt_Nome.Select();
        }
    }
}
