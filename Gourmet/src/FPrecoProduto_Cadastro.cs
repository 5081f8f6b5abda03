/*
 * Records a new sale price for one product. The caller sets vCdProduto before showing the form.
 * Load fills in the current price and markup. Gravar runs afterGravar, which checks the price,
 * saves it with type V and closes with OK. Any exception is shown by Gravar and keeps the form
 * open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;
using DAL;

namespace Gourmet
{
    public partial class FPrecoProduto_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>Produto cujo preço de venda é lançado.</summary>
        public string vCdProduto;
        /// <summary>Preço de venda em vigor ao fechar: o lançado, ou o anterior quando nada foi gravado.</summary>
        public string vNovoPreco;

        public FPrecoProduto_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            TB_EST_PRECOITEM objPreco = new TB_EST_PRECOITEM();
            // A non-numeric vCdProduto throws here, before anything is saved.
            objPreco.CD_PRODUTO = Convert.ToInt32(vCdProduto);
            objPreco.TP_PRECO = "V";
            objPreco.VL_PRECO = txt_preco.Value;
            objPreco.PC_MARCKUP = txt_markup.Value;

            // A BLL cancela o preço de venda ativo e grava o novo.
            LanPrecoProduto.Gravar(objPreco);

            // Set only after the save returns, so the caller reads the price just stored.
            vNovoPreco = txt_preco.Value.ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CamposObrigatorios()
        {
            // Written as a negation so that zero and negative values fail. The message reaches the
            // user through the catch in Gravar.
            if (!(txt_preco.Value > 0))
                throw new Exception("Preço obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void FPrecoProduto_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FPrecoProduto_Cadastro_Load(object sender, EventArgs e)
        {
            // Um preço por vez: "Gravar e Novo" não se aplica.
            buttonPanel.Buttons[1].Properties.Visible = false;

            txt_cdProduto.Text = vCdProduto;
            txt_dsProduto.Text = LanProduto.Buscar(vCdProduto, "", "", "", "", "").Select(p => p.DS_PRODUTO).FirstOrDefault();

            var atual = LanPrecoProduto.Buscar(vCdProduto, "", 0).FirstOrDefault();
            // When the product has no price yet, the fields keep their designer values and
            // vNovoPreco stays as the caller left it.
            if (atual != null)
            {
                vNovoPreco = atual.VL_PRECO.ToString();
                // N2 gives two decimals, so 12.5 shows as 12.50 with the current culture's
                // separators.
                txt_precoAtual.Text = atual.VL_PRECO.ToString("N2");
                txt_markup.Value = atual.PC_MARCKUP;
                txt_preco.Value = atual.VL_PRECO;
            }

            txt_preco.Select();
        }
    }
}
