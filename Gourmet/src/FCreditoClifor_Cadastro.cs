/*
 * Records credit movements for a customer or supplier. Load fills the person and payment-method
 * lookups and sets the type; choosing a person reloads the grid and the balance through
 * lk_clifor_EditValueChanged. Gravar and GravarNovo both go through afterGravar, which validates,
 * builds the record and hands it to LanCredito. Gravar then closes, while GravarNovo clears the
 * value and refreshes the person's list so another entry can follow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using DAL;

namespace Gourmet
{
    /// <summary>
    /// Credit entries ("E") and exits ("S") of a customer or supplier; with a payment method the BLL also raises the
    /// opposite receivable or payable. The grid and the balance show the chosen person's entries.
    /// </summary>
    public partial class FCreditoClifor_Cadastro : FormPadrao.Padrao_Cadastro
    {
        public FCreditoClifor_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            // The checks run in this order and the first failure throws, so nothing is saved; the
            // caller turns the message into a dialog.
            if (lk_clifor.EditValue == null)
                throw new Exception("Cliente/Fornecedor obrigatório!");
            if (cb_tipo.SelectedIndex < 0)
                throw new Exception("Tipo obrigatório!");
            if (txt_valor.Value <= 0)
                throw new Exception("Valor deve ser maior que zero!");

            TB_FIN_CREDITOCLIFOR objCredito = new TB_FIN_CREDITOCLIFOR();
            objCredito.CD_CLIFOR = Convert.ToInt32(lk_clifor.EditValue);
            // Index 1 ("Saída") becomes "S"; index 0 ("Entrada") becomes "E".
            objCredito.TP = cb_tipo.SelectedIndex == 1 ? "S" : "E";
            objCredito.VALOR = txt_valor.Value;

            int transacao = 0;
            // An unset payment method converts from null to 0.
            LanCredito.Gravar(objCredito, Convert.ToInt32(lk_forma.EditValue), ref transacao);
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entered data.
                XtraMessageBox.Show(ex.Message);
            }
        }

        public override void GravarNovo()
        {
            try
            {
                this.afterGravar();
                txt_valor.Value = 0;
                // Null arguments are fine because the handler reads only lk_clifor; it reloads the
                // grid and balance so the new entry shows.
                lk_clifor_EditValueChanged(null, null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lk_clifor_EditValueChanged(object sender, EventArgs e)
        {
            if (lk_clifor.EditValue == null)
            {
                BS_Credito.Clear();
                txt_saldo.Text = "";
                return;
            }
            int cdClifor = Convert.ToInt32(lk_clifor.EditValue);
            // Only this person's credits, newest code first.
            BS_Credito.DataSource = LanCredito.Buscar().Where(p => p.CD_CLIFOR == cdClifor).OrderByDescending(p => p.CD_CREDITO).ToList();
            txt_saldo.Text = LanCredito.BuscarSaldo(cdClifor).ToString("N2");
        }

        private void FCreditoClifor_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FCreditoClifor_Cadastro_Load(object sender, EventArgs e)
        {
            lk_clifor.Properties.ValueMember = "CD_CLIFOR";
            lk_clifor.Properties.DisplayMember = "NM_CLIFOR";
            lk_clifor.Properties.DataSource = LanClifor.Buscar("", "", "", "", "", "A").OrderBy(p => p.NM_CLIFOR).ToList();
            // No payment method: only the credit is recorded.
            lk_forma.Properties.ValueMember = "CD_FORMAPGTO";
            lk_forma.Properties.DisplayMember = "DS_FORMA";
            lk_forma.Properties.DataSource = LanFormaPGTO.Buscar("", "").ToList();
            // Starts on "Entrada".
            cb_tipo.SelectedIndex = 0;
            lk_clifor.Select();
        }
    }
}
