/*
 * Edits one payment-method record. When the form opens in edit mode it fills its fields from
 * vRegistro. On save it copies the description and the card, credit and debit flags back into that
 * record and hands it to LanFormaPGTO.Gravar. The card checkbox enables the credit/debit choice.
 * Save-and-new clears the form and the record so the next save starts a fresh entry.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using BLL.Financeiro;
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FormPadrao;
using static Utils.padroes;

#endregion

namespace Gourmet
{
    public partial class FFormaPagto_Cadastro : Padrao_Cadastro
    {
        /// <summary>
        /// The record being edited. It must be set before Load in edit mode. A null value means the
        /// next save creates a new record.
        /// </summary>
        public TB_FIN_FORMAPGTO vRegistro;

        public FFormaPagto_Cadastro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates the fields first, so an empty description throws before any record is created
        /// or saved. The id passed by reference to Gravar is not read afterwards.
        /// </summary>
        private void afterGravar()
        {
            CamposObrigatorios();
            // A null record means a new entry, so a new object is created. Otherwise the loaded
            // record is updated in place.
            vRegistro ??= new TB_FIN_FORMAPGTO();

            vRegistro.DS_FORMA = txtDescricao.Text.Trim();
            vRegistro.ST_CARTAO = cbCartao.Checked;
            vRegistro.ST_CREDITO = cbCredito.Checked;
            vRegistro.ST_DEBITO = cbDebito.Checked;
            var id = 0;
            LanFormaPGTO.Gravar(vRegistro, ref id);
        }

        /// <summary>
        /// Whitespace-only text counts as empty because of the Trim, e.g. "   " throws.
        /// </summary>
        private void CamposObrigatorios()
        {
            if (txtDescricao.Text.Trim().Length <= 0) throw new Exception("Descrição obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                afterGravar();
                DialogResult = DialogResult.OK;
                // The form disposes itself after a plain save; save-and-new keeps it open.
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
                LimparCampos();
                // Dropping the record makes the next save insert a new entry instead of
                // overwriting the one just saved.
                vRegistro = null;
            }
            catch (Exception ex)
            {
                // Messages containing "@" are shown as warnings with the "@" removed; any other
                // message is shown as an error.
                if (ex.Message.Contains("@"))
                    XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                else
                    XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FGrupo_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FFormaPagto_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == Utils.padroes.vModo.Edicao)
            {
                txtDescricao.Text = vRegistro.DS_FORMA;
                // Null flags load as unchecked.
                cbCartao.Checked = vRegistro.ST_CARTAO.GetValueOrDefault();
                cbCredito.Checked = vRegistro.ST_CREDITO.GetValueOrDefault();
                cbDebito.Checked = vRegistro.ST_DEBITO.GetValueOrDefault();
            }
            txtDescricao.Select();
        }

        private void cbCartao_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the group disabled. Unchecking the card does not clear the radio
            // buttons, so afterGravar still saves their last state.
            groupBox1.Enabled = cbCartao.Checked;
        }
    }
}
