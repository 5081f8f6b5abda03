/*
 * Creates a cash/bank account, or edits the one in vRegistro, and links it to a bank. Load fills
 * the bank lookup from LanBanco.Buscar, using CD_BANCO as the value and NOME as the display text,
 * then copies vRegistro into the controls when editing. Both save paths check the description and
 * the bank, write them into the record and call LanCaixaBanco.Gravar. Gravar then closes with OK,
 * which makes FCaixaBanco_Busca reload its list. GravarNovo switches to Inserir and clears the
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FCaixaBanco_Cadastro : FormPadrao.Padrao_Cadastro
    {
        public TB_FIN_CAIXABANCO vRegistro;

        public FCaixaBanco_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            if (txt_Descricao.Text.Trim().Length == 0)
                throw new Exception("Descrição obrigatório!");
            // EditValue stays null until a bank is picked; the Convert.ToInt32 below relies on
            // this check.
            if (lk_banco.EditValue == null)
                throw new Exception("Banco obrigatório!");

            // On edit the row loaded by the search is changed in place: the BLL only submits it.
            if (vModo != padroes.vModo.Alterar)
                vRegistro = new TB_FIN_CAIXABANCO();
            // The lookup value is the chosen bank's CD_BANCO, because ValueMember is set to that
            // field in Load.
            vRegistro.CD_BANCO = Convert.ToInt32(lk_banco.EditValue);
            vRegistro.DESCRICAO = txt_Descricao.Text.Trim();

            // The BLL links the first movement of the list to the account, so each save records one.
            LanCaixaBanco.Gravar(vRegistro, new List<TB_FIN_MOVCAIXABANCO> { new TB_FIN_MOVCAIXABANCO() });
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
                // Without this an edited row would be saved over again by the next GravarNovo.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FCaixaBanco_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FCaixaBanco_Cadastro_Load(object sender, EventArgs e)
        {
            lk_banco.Properties.ValueMember = "CD_BANCO";
            lk_banco.Properties.DisplayMember = "NOME";
            // The list is loaded before EditValue is set below, so the stored bank code can be
            // matched to a row and shown by its NOME.
            lk_banco.Properties.DataSource = LanBanco.Buscar("", "").ToList();
            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_CAIXABANCO.ToString();
                // Must be a CD_BANCO present in the list loaded above for the lookup to show a
                // name.
                lk_banco.EditValue = vRegistro.CD_BANCO;
                txt_Descricao.Text = vRegistro.DESCRICAO;
            }
            txt_Descricao.Select();
        }
    }
}
