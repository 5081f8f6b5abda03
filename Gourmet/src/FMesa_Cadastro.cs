/*
 * Creates or edits a mesa record: a number, an ambiente chosen from LanAmbiente's list, an active
 * flag and a virtual flag. The caller sets vModo, and for editing vRegistro, before the form
 * loads; Load then fills the fields and locks the number. Saving validates, builds a TB_GOU_MESA
 * and passes it to LanMesas.Gravar in Alterar or Incluir mode. Gravar returns OK and disposes the
 * form, while GravarNovo switches to insert mode and clears the fields for the next mesa.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Gourmet;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FMesa_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Read only by Load in Alterar mode, so it must be set before the form is shown for
        /// editing.
        /// </summary>
        public TlanMesa vRegistro;

        public FMesa_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            TB_GOU_MESA objMesa = new TB_GOU_MESA();

            // Os números de mesa ficam gravados com dois dígitos, como a busca os procura.
            objMesa.CD_MESA = txt_nrMesa.Text.Trim().PadLeft(2, '0');
            // Validation has already rejected a null EditValue; the designer binds the value to
            // CD_AMBIENTE.
            objMesa.CD_AMBIENTE = Convert.ToInt32(cb_ambiente.EditValue);
            // An unchecked box is stored as "C". Load checks the box only for "A", so any other
            // stored status reads back as inactive.
            objMesa.ST_ATIVO = cb_ativo.Checked ? "A" : "C";
            objMesa.ST_VIRTUAL = cb_virtual.Checked;

            int reg = 0;

            // A busca abre a inclusão com vModo Nenhum: tudo que não é alteração é inclusão.
            LanMesas.Gravar(objMesa, vModo == padroes.vModo.Alterar ? vModo : padroes.vModo.Incluir, ref reg);
        }

        private void CamposObrigatorios()
        {
            // Only the number and the ambiente are checked; both check boxes always have a value.
            if (!(txt_nrMesa.Text.Trim().Length > 0))
                throw new Exception("Número da mesa obrigatório!");
            if (cb_ambiente.EditValue == null)
                throw new Exception("Ambiente obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                // A failed save leaves the form open with its values. Success sets OK before the
                // form is disposed.
                this.afterGravar();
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

                // Any mode other than Alterar saves as Incluir, so the following saves insert new
                // mesas.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FMesa_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FMesa_Cadastro_Load(object sender, EventArgs e)
        {
            // The ambiente list is loaded before the edit values are set, so the lookup can find
            // the row for vRegistro.CD_AMBIENTE.
            cb_ambiente.Properties.DataSource = LanAmbiente.Buscar("", "").ToList();

            if (vModo == padroes.vModo.Alterar)
            {
                // O número é a chave da mesa: na alteração não muda.
                txt_nrMesa.Text = vRegistro.CD_MESA;
                txt_nrMesa.Enabled = false;
                cb_ambiente.EditValue = vRegistro.CD_AMBIENTE;
                // Only "A" checks the box, matching what afterGravar writes for an active mesa.
                cb_ativo.Checked = vRegistro.ST_ATIVO == "A";
                cb_virtual.Checked = vRegistro.ST_VIRTUAL;
            }

            txt_nrMesa.Select();
        }
    }
}
