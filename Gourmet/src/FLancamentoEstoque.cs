/*
 * Records one manual stock entry or exit for a product and lists that product's movements with the
 * highest CD_ESTOQUE first. Leaving the product field looks up the code. If it is not found, the
 * field is blanked; if found, the description is filled in. Either way the grid is reloaded.
 * Saving re-runs that lookup through validation, builds a TB_EST_ESTOQUE with CD_EMPRESA 1 and
 * hands it to LanEstoque.Gravar. Gravar then closes the form, while GravarNovo keeps the product
 * and clears only the amounts and note. Any exception is shown in a message box and the form stays
 * open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Estoque;
using DAL;

namespace Gourmet
{
    /// <summary>Manual stock entries and exits of a product; the grid lists the product's movements.</summary>
    public partial class FLancamentoEstoque : FormPadrao.Padrao_Cadastro
    {
        public FLancamentoEstoque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validation runs first, so nothing is built for incomplete input. Convert.ToInt32 can
        /// then rely on the field holding a code the lookup accepted.
        /// </summary>
        private void afterGravar()
        {
            this.CamposObrigatorios();

            TB_EST_ESTOQUE objEstoque = new TB_EST_ESTOQUE();
            objEstoque.CD_PRODUTO = Convert.ToInt32(txt_produto.Text.Trim());
            objEstoque.CD_EMPRESA = 1;
            // Index 1 is recorded as an exit ("S"). Index 0, which Load selects, and any other
            // index become an entry ("E").
            objEstoque.TP_ESTOQUE = cb_tipo.SelectedIndex == 1 ? "S" : "E";
            objEstoque.QUANTIDADE = txt_quantidade.Value;
            objEstoque.VL_UNITARIO = txt_vlUnitario.Value;
            objEstoque.OBS = txt_obs.Text.Trim();

            // transacao starts at 0 and goes by ref to LanEstoque.Gravar; this form never reads it
            // back.
            int transacao = 0;
            LanEstoque.Gravar(objEstoque, ref transacao);
            // Reached only when Gravar did not throw, so OK means a movement was saved.
            this.DialogResult = DialogResult.OK;
        }

        private void CamposObrigatorios()
        {
            // The Leave lookup blanks a code that is not a registered product.
            txt_produto_Leave(null, null);
            if (txt_produto.Text.Trim().Length == 0)
                throw new Exception("Produto obrigatório!");
            // SelectedIndex is -1 when no movement type is chosen.
            if (cb_tipo.SelectedIndex < 0)
                throw new Exception("Movimentação obrigatório!");
            // Quantity must be positive; the direction comes from the type, not from a sign.
            if (txt_quantidade.Value <= 0)
                throw new Exception("Quantidade deve ser maior que zero!");
        }

        private void BuscarMovimentos()
        {
            // With a code, the grid shows its movements sorted by CD_ESTOQUE descending. With an
            // empty field the binding source is cleared, so the grid never keeps another product's
            // rows.
            if (txt_produto.Text.Trim().Length > 0)
                BS_Estoque.DataSource = LanEstoque.Buscar(txt_produto.Text.Trim()).OrderByDescending(p => p.CD_ESTOQUE).ToList();
            else
                BS_Estoque.Clear();
        }

        public override void Gravar()
        {
            // Close runs only after a successful save; on failure the typed values stay for
            // correction.
            try
            {
                this.afterGravar();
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
                // The movement type keeps its selection, so several movements of the same kind can
                // be entered in a row.
                this.afterGravar();
                // The product stays, so its movements (the new one included) remain listed.
                txt_quantidade.Value = 0;
                txt_vlUnitario.Value = 0;
                txt_obs.Text = "";
                BuscarMovimentos();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txt_produto_Leave(object sender, EventArgs e)
        {
            // An empty field skips the query. Otherwise the first match of LanProduto.Buscar
            // decides: the field is rewritten with that product's own code, or both fields are
            // blanked when nothing matches.
            TlanProduto produto = txt_produto.Text.Trim().Length == 0 ? null
                : LanProduto.Buscar(txt_produto.Text.Trim(), "", "", "", "", "").FirstOrDefault();
            txt_produto.Text = produto == null ? "" : produto.CD_PRODUTO.ToString();
            txt_dsProduto.Text = produto == null ? "" : produto.DS_PRODUTO;
            BuscarMovimentos();
        }

        private void FLancamentoEstoque_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FLancamentoEstoque_Load(object sender, EventArgs e)
        {
            // Starts on index 0, an entry, and puts focus in the product field.
            cb_tipo.SelectedIndex = 0;
            txt_produto.Select();
        }
    }
}
