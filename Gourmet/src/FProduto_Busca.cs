/*
 * A product search screen built on PadraoBusca. afterBuscar builds a query from the code, barcode,
 * description, group and checkbox filters through LanProduto.Buscar and binds it to BS_Produto,
 * which feeds the grid. The public Novo, Alterar, Excluir and Buscar overrides wrap the private
 * after* methods and show any exception text in a message box. In ModoBusca, Enter or a
 * double-click on a row stores its CD_PRODUTO and COD_BARRA in vID and vCdBarra, sets DialogResult
 * to OK and closes the form; outside ModoBusca a double-click opens the row for editing instead.
 */
using BLL.Estoque;
using FormPadrao;
using System;
using System.Linq;

namespace Gourmet
{
    public partial class FProduto_Busca : PadraoBusca
    {
        /// <summary>
        /// When true, afterBuscar keeps only raw-material products even if cbMateriaPrima is
        /// unchecked.
        /// </summary>
        public bool StMateriaPrima = false;

        /// <summary>
        /// Changes the last argument afterBuscar passes to LanProduto.Buscar; see the mapping
        /// there.
        /// </summary>
        public bool StComplementos = false;

        public FProduto_Busca()
        {
            InitializeComponent();
        }

        #region ..[ Métodos Exclusivos ]..

        /// <summary>
        /// The list is reloaded only when the registration dialog returns OK, so a cancelled dialog
        /// keeps the current rows and filters.
        /// </summary>
        private void afterNovo()
        {
            var vNovoCadastro = new FProduto_Cadastro();
            vNovoCadastro.vModo = Utils.padroes.vModo.Novo;
            vNovoCadastro.ShowDialog();
            if (vNovoCadastro.DialogResult == System.Windows.Forms.DialogResult.OK)
                afterBuscar();
        }

        private void afterAlterar()
        {
            // Throwing here lets Alterar's catch show the message to the user.
            if (this.BS_Produto.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            var vNovoCadastro = new FProduto_Cadastro();
            vNovoCadastro.vModo = Utils.padroes.vModo.Alterar;
            vNovoCadastro.vRegistro = this.BS_Produto.Current as TlanProduto;
            vNovoCadastro.ShowDialog();
            if (vNovoCadastro.DialogResult == System.Windows.Forms.DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            if (this.BS_Produto.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The list is reloaded only after a confirmed deletion.
                LanProduto.Deletar(this.BS_Produto.Current as TlanProduto);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // The Ativo checkbox maps to "A" when checked and "C" otherwise.
            string situacao = cb_ativo.Checked ? "A" : "C";
            // The last argument maps as follows: ModoBusca with StComplementos false gives "N"; no
            // ModoBusca with StComplementos false gives ""; StComplementos true gives "S" whatever
            // ModoBusca is.
            IQueryable<BLL.Estoque.TlanProduto> qrProd = LanProduto.Buscar(txt_codigo.Text.Trim(), txt_descricao.Text.Trim(), txt_cd_grupo.Text.Trim(), txt_Barras.Text.Trim(), situacao, ModoBusca && !StComplementos ? "N" : !ModoBusca && !StComplementos ? "" : "S");
            // Both branches filter, so with the checkbox and flag off, only products with
            // ST_MATERIAPRIMA false are listed, not all products.
            if (cbMateriaPrima.Checked || StMateriaPrima)
                qrProd = qrProd.Where(a => a.ST_MATERIAPRIMA == true);
            else
                qrProd = qrProd.Where(a => a.ST_MATERIAPRIMA == false);


            // ToList runs the query only to count rows; when rows exist, the IQueryable itself,
            // not that list, becomes the binding source. An empty result clears the source so the
            // grid shows no rows.
            if (qrProd.ToList().Count > 0)
                this.BS_Produto.DataSource = qrProd;
            else
                this.BS_Produto.Clear();
        }

        #endregion ..[ Métodos Exclusivos ]..

        #region ..[ Métodos Publicos ]..

        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public override void Alterar()
        {
            try
            {
                afterAlterar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public override void Excluir()
        {
            try
            {
                afterExcluir();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public override void Buscar()
        {
            try
            {
                afterBuscar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion ..[ Métodos Publicos ]..

        #region ..[ Events do formulário ]..

        private void FProduto_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button in the inherited buttonPanel.
            buttonPanel.Buttons[4].Properties.Visible = false;
            // Results load on open only in ModoBusca; otherwise the grid starts empty until a
            // search is run.
            if (ModoBusca)
                afterBuscar();

            txt_descricao.Select();
            // Setting Text raises txt_descricao_TextChanged, which applies the initial text as the
            // grid's find filter.
            if (vTextoInicial.Trim().Length > 0)
                txt_descricao.Text = vTextoInicial;
        }

        #endregion ..[ Events do formulário ]..

        #region ..[ Events dos Botões ]..

        private void txt_cd_grupo_Leave(object sender, EventArgs e)
        {
            // Afterwards txt_cd_grupo holds either the code of the first matching group, with its
            // description, or nothing; a blank code or no match clears both boxes.
            if (this.txt_cd_grupo.Text.Trim().Length > 0)
            {
                var lstGrupo = LanGrupoProduto.Buscar(this.txt_cd_grupo.Text.Trim(), "", "").ToList();
                if (lstGrupo.Count > 0)
                {
                    this.txt_cd_grupo.Text = lstGrupo[0].CD_GRUPOITEM.ToString();
                    this.txt_DSgrupo.Text = lstGrupo[0].DS_GRUPO;
                }
                else
                {
                    this.txt_cd_grupo.Text = "";
                    this.txt_DSgrupo.Text = "";
                }
            }
            else
            {
                this.txt_cd_grupo.Text = "";
                this.txt_DSgrupo.Text = "";
            }
        }

        private void FProduto_Busca_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The base handler runs first, so its shortcuts apply before Enter and the arrow keys
            // are handled here.
            base.PadraoBusca_KeyDown(sender, e);
            // Enter does nothing unless the form is in ModoBusca and a row is current.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                if (ModoBusca)
                {
                    if (this.BS_Produto.Current != null)
                    {
                        vID = (this.BS_Produto.Current as TlanProduto).CD_PRODUTO;
                        vCdBarra = (this.BS_Produto.Current as TlanProduto).COD_BARRA;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            // Up and Down move focus to the grid from any filter box, so the user can move between
            // result rows.
            if (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                gv_produtos.Focus();
            }
        }

        private void gc_produto_DoubleClick(object sender, EventArgs e)
        {
            if (ModoBusca)
            {
                if (this.BS_Produto.Current != null)
                {
                    vID = (this.BS_Produto.Current as TlanProduto).CD_PRODUTO;
                    vCdBarra = (this.BS_Produto.Current as TlanProduto).COD_BARRA;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            else
                Alterar();
        }

        private void bt_buscaGrupo_Click(object sender, EventArgs e)
        {
            FGrupo_Busca frm = new FGrupo_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            // vID is copied whatever the dialog returned, then the Leave handler resolves it into
            // a group code and description or clears both.
            this.txt_cd_grupo.Text = frm.vID.ToString();
            txt_cd_grupo_Leave(null, null);
        }

        private void txt_descricao_TextChanged(object sender, EventArgs e)
        {
            // Filters the rows already loaded in the grid as the user types, without querying
            // again.
            this.gv_produtos.FindFilterText = txt_descricao.Text;
        }
        #endregion ..[ Events dos Botões ]..

        private void gc_produto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Typing anything other than a digit or Backspace in the grid moves focus back to the
            // description box.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                txt_descricao.Select();
            }
        }

        
    }
}
