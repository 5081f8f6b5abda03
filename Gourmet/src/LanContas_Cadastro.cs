/*
 * Collects a title's fields, validates them and hands one TregistroDuplicata to
 * LanDuplicata.Gravar in the form's vModo. Load fills the three lookups, sets defaults for type,
 * emission date and installment count, and focuses the type combo. Gravar saves and closes with
 * OK; GravarNovo saves and keeps the form open for the next entry. A failure from validation or
 * from the BLL is shown as a message, and the form stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// Launches a receivable ("R") or payable ("P") title; the BLL splits it into installments by the payment
    /// condition and liquidates at once a condition of one day or less.
    /// </summary>
    public partial class LanContas_Cadastro : FormPadrao.Padrao_Cadastro
    {
        public LanContas_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            // Runs before any field is read, so each lookup is known to hold a value before it is
            // converted.
            this.CamposObrigatorios();

            TregistroDuplicata objConta = new TregistroDuplicata();
            // Company is fixed at 1 and status starts as "A"; type index 1 gives "P" and any other
            // index gives "R".
            objConta.CD_EMPRESA = 1;
            objConta.CD_CLIFOR = Convert.ToInt32(lk_clifor.EditValue);
            objConta.CD_CONDICAO = Convert.ToInt32(lk_condicao.EditValue);
            objConta.CD_CCUSTO = Convert.ToInt32(lk_ccusto.EditValue);
            objConta.TP_DOC = cb_tipo.SelectedIndex == 1 ? "P" : "R";
            objConta.NR_DOC = txt_nrdoc.Text.Trim();
            objConta.DT_EMISSAO = txt_emissao.DateTime;
            objConta.VALOR_DOC = txt_valor.Value;
            objConta.QTD_PARCELAS = txt_parcelas.Value;
            objConta.OBS = txt_obs.Text.Trim();
            objConta.ST_STATUS = "A";

            int transacao = 0;
            LanDuplicata.Gravar(objConta, vModo, ref transacao);
        }

        private void CamposObrigatorios()
        {
            // The checks run in this order and stop at the first failure; emission date and
            // observation are not checked. A value of 0 is rejected, and so is an installment
            // count of 0.
            if (lk_clifor.EditValue == null) throw new Exception("Cliente/Fornecedor obrigatório!");
            if (txt_nrdoc.Text.Trim().Length == 0) throw new Exception("Documento obrigatório!");
            if (txt_valor.Value <= 0) throw new Exception("Valor deve ser maior que zero!");
            if (lk_condicao.EditValue == null) throw new Exception("Condição de pagamento obrigatório!");
            if (txt_parcelas.Value < 1) throw new Exception("Informe ao menos uma parcela!");
            if (lk_ccusto.EditValue == null) throw new Exception("Centro de custo obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                // OK is set only after a successful save, and the search form reloads its titles
                // only on OK.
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
                // Only document, value and observation are cleared. Type, party, date, condition,
                // cost centre and installment count stay for the next title.
                txt_nrdoc.Text = "";
                txt_valor.Value = 0;
                txt_obs.Text = "";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LanContas_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void LanContas_Cadastro_Load(object sender, EventArgs e)
        {
            lk_clifor.Properties.ValueMember = "CD_CLIFOR";
            lk_clifor.Properties.DisplayMember = "NM_CLIFOR";
            // Parties and cost centres are loaded with the "A" filter, and parties are sorted by
            // name; payment conditions are loaded without a filter.
            lk_clifor.Properties.DataSource = LanClifor.Buscar("", "", "", "", "", "A").OrderBy(p => p.NM_CLIFOR).ToList();
            lk_condicao.Properties.ValueMember = "CD_CONDICAO";
            lk_condicao.Properties.DisplayMember = "DS_CONDICAO";
            lk_condicao.Properties.DataSource = LanCondPagamento.Buscar("", "").ToList();
            lk_ccusto.Properties.ValueMember = "CD_CCUSTO";
            lk_ccusto.Properties.DisplayMember = "DS_CCUSTO";
            lk_ccusto.Properties.DataSource = LanCCusto.Buscar("", "", "A").ToList();
            cb_tipo.SelectedIndex = 0;
            // The emission date defaults to the date returned by DAL.ObjetoBanco.Data_Servidor,
            // and the installment count to 1, the lowest value validation accepts.
            txt_emissao.DateTime = DAL.ObjetoBanco.Data_Servidor();
            txt_parcelas.Value = 1;
            cb_tipo.Select();
        }
    }
}
