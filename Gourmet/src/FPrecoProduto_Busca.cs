/*
 * Lists product price records from LanPrecoProduto.Buscar in a grid through BS_Preco, filtered by
 * the product code and description boxes. The inherited Novo, Alterar, Excluir and Buscar actions
 * wrap private helpers and show any exception's message in a box, so the helpers report validation
 * failures by throwing. New and edit both open FPrecoProduto_Cadastro for a product code, and the
 * grid reloads only when that dialog ends with OK. In pick mode (ModoBusca) the grid fills on
 * load, and a double-click returns the row's CD_PRECO through vID and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Estoque;

namespace Gourmet
{
    public partial class FPrecoProduto_Busca : FormPadrao.PadraoBusca
    {
        public FPrecoProduto_Busca()
        {
            InitializeComponent();
        }

        /// <summary>The price form posts a new sale price for the product; the BLL retires the active one.</summary>
        private void Lancar(string cdProduto)
        {
            FPrecoProduto_Cadastro fcad = new FPrecoProduto_Cadastro();
            fcad.vCdProduto = cdProduto;
            fcad.ShowDialog();
            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterNovo()
        {
            // The code must be non-blank and match at least one product from LanProduto.Buscar,
            // with the other filters empty; either failure throws and Novo shows the message.
            if (txt_produto.Text.Trim().Length == 0)
                throw new Exception("Informe o código do produto!");
            if (!LanProduto.Buscar(txt_produto.Text.Trim(), "", "", "", "", "").Any())
                throw new Exception("Produto não encontrado!");
            Lancar(txt_produto.Text.Trim());
        }

        private TlanPrecoProduto Selecionado()
        {
            // An empty grid has no current row, so this throws; the as-cast yields null if the
            // current item is not a TlanPrecoProduto.
            if (BS_Preco.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            return BS_Preco.Current as TlanPrecoProduto;
        }

        private void afterExcluir()
        {
            TlanPrecoProduto registro = Selecionado();
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanPrecoProduto.Deletar(registro);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // Type 2: sale and cost prices together; only active prices are listed.
            var lista = LanPrecoProduto.Buscar(txt_produto.Text.Trim(), txt_descricao.Text.Trim(), 2).ToList();
            // With no results the binding source is cleared rather than bound to an empty list, so
            // rows from the previous search disappear.
            if (lista.Count > 0)
                BS_Preco.DataSource = lista;
            else
                BS_Preco.Clear();
        }

        public override void Novo() { try { afterNovo(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        /// <summary>
        /// Only the selected row's product code reaches the dialog, not the price record itself, so
        /// editing takes the same path as Novo.
        /// </summary>
        public override void Alterar() { try { Lancar(Selecionado().CD_PRODUTO.ToString()); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        private void FPrecoProduto_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FPrecoProduto_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the inherited panel; which action that is depends on
            // PadraoBusca.
            buttonPanel.Buttons[4].Properties.Visible = false;
            if (ModoBusca)
                this.afterBuscar();
        }

        private void gc_preco_DoubleClick(object sender, EventArgs e)
        {
            // Outside pick mode a double-click edits the row; in pick mode nothing happens unless
            // a row is current.
            if (!ModoBusca)
                this.Alterar();
            else if (BS_Preco.Current != null)
            {
                vID = (BS_Preco.Current as TlanPrecoProduto).CD_PRECO;
                this.Close();
            }
        }
    }
}
