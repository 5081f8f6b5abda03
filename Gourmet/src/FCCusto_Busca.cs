/*
 * Lists cost centres in a grid filtered by description and the Ativo flag, and works both as a
 * lookup and as a maintenance screen. The base form's Novo, Alterar, Excluir and Buscar overrides
 * wrap private workers so that any exception becomes a message box. Each worker that changes data
 * reloads the grid through afterBuscar. Inserting and editing open FCCusto_Cadastro modally and
 * reload only when it returns OK. In lookup mode (ModoBusca) the grid loads when the form opens,
 * and a double-click hands the chosen code back through vID.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DAL;
using BLL.Financeiro;
using Utils;

namespace Gourmet
{
    public partial class FCCusto_Busca : FormPadrao.PadraoBusca
    {
        public FCCusto_Busca()
        {
            InitializeComponent();
        }

        private void afterNovo()
        {
            FCCusto_Cadastro fcad = new FCCusto_Cadastro();
            fcad.vModo = padroes.vModo.Inserir;
            fcad.ShowDialog();

            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterAlterar()
        {
            // Thrown here and caught by Alterar, which shows the text; the same guard runs before
            // a delete.
            if (BS_CCusto.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            FCCusto_Cadastro fcad = new FCCusto_Cadastro();
            fcad.vModo = padroes.vModo.Alterar;
            // The edit form reads this record in its Load handler to fill its fields, so it must
            // be set before ShowDialog.
            fcad.vRegistro = (BS_CCusto.Current as TB_FIN_CENTROCUSTO);
            fcad.ShowDialog();
            
            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            if (BS_CCusto.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanCCusto.Deletar((BS_CCusto.Current as TB_FIN_CENTROCUSTO));
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // Passes an empty first argument, the trimmed description, and "A" when Ativo is
            // ticked or "C" otherwise; e.g. " ABC " with the box ticked searches "ABC" with "A".
            ParallelQuery<TB_FIN_CENTROCUSTO> qCusto = LanCCusto.Buscar("", txt_descricao.Text.Trim(), (cb_ativo.Checked ? "A" : "C")).AsParallel();

            // With no rows the binding source is cleared rather than rebound, so the grid empties.
            if (qCusto.Count() > 0)
                BS_CCusto.DataSource = qCusto;
            else
                BS_CCusto.Clear();
        }

        public override void Novo()
        {
            try
            {
                this.afterNovo();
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
                this.afterAlterar();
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
                this.afterExcluir();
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
                this.afterBuscar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }         

        private void FGrupo_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FCCusto_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the inherited button panel.
            buttonPanel.Buttons[4].Properties.Visible = false;

            if (ModoBusca)
                this.afterBuscar();
        }

        private void gc_custo_DoubleClick(object sender, EventArgs e)
        {
            if (ModoBusca)
            {
                // Only a current row returns a code and closes the form; with none the
                // double-click does nothing.
                if (BS_CCusto.Current != null)
                {
                    vID = (BS_CCusto.Current as TB_FIN_CENTROCUSTO).CD_CCUSTO;
                    this.Close();
                }
            }
            else
                this.Alterar();
        }
    }
}
