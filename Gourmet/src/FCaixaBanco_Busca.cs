/*
 * Lists cash/bank accounts filtered by description and carries out the inherited toolbar actions.
 * Novo and Alterar open FCaixaBanco_Cadastro as a modal dialog, Excluir deletes after a Yes/No
 * question, and Buscar reloads the grid. BS_Caixabanco feeds the grid, and its Current row is the
 * selection that editing, deleting and picking all read. In ModoBusca the list loads at once, and
 * a double-click returns the chosen code and closes the form. Every action catches exceptions and
 * shows their message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using BLL.Financeiro;
using Utils;

namespace Gourmet
{
    public partial class FCaixaBanco_Busca : FormPadrao.PadraoBusca
    {
        public FCaixaBanco_Busca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null registro is passed for a new record, and the dialog then builds its own.
        /// </summary>
        private void Abrir(padroes.vModo modo, TB_FIN_CAIXABANCO registro)
        {
            FCaixaBanco_Cadastro fcad = new FCaixaBanco_Cadastro();
            fcad.vModo = modo;
            fcad.vRegistro = registro;
            fcad.ShowDialog();
            // The list is reloaded only when the dialog closes with OK, which it sets after a save.
            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        /// <summary>
        /// Throwing here makes Alterar and Excluir show a message instead of opening or deleting
        /// with no row.
        /// </summary>
        private TB_FIN_CAIXABANCO Selecionado()
        {
            if (BS_Caixabanco.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            return BS_Caixabanco.Current as TB_FIN_CAIXABANCO;
        }

        private void afterExcluir()
        {
            TB_FIN_CAIXABANCO registro = Selecionado();
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanCaixaBanco.Deletar(registro);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // The first filter is always passed empty; the trimmed description box is the only
            // user filter.
            var lista = LanCaixaBanco.Buscar("", txt_descricao.Text.Trim()).ToList();
            // An empty result clears the binding source instead of binding an empty list, so
            // Current becomes null and Selecionado refuses to act.
            if (lista.Count > 0)
                BS_Caixabanco.DataSource = lista;
            else
                BS_Caixabanco.Clear();
        }

        public override void Novo() { try { Abrir(padroes.vModo.Inserir, null); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Alterar() { try { Abrir(padroes.vModo.Alterar, Selecionado()); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        private void FCaixaBanco_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FCaixaBanco_Busca_Load(object sender, EventArgs e)
        {
            // The button at index 4 of the inherited panel is hidden for this form.
            buttonPanel.Buttons[4].Properties.Visible = false;
            // Outside pick mode the grid stays empty until Buscar is run.
            if (ModoBusca)
                this.afterBuscar();
        }

        private void gc_caixabanco_DoubleClick(object sender, EventArgs e)
        {
            // In pick mode the selected code is returned through vID; otherwise the row is opened for editing.
            if (!ModoBusca)
                this.Alterar();
            else if (BS_Caixabanco.Current != null)
            {
                // The cast relies on the grid being bound only to TB_FIN_CAIXABANCO rows; the null
                // check above guards an empty list.
                vID = (BS_Caixabanco.Current as TB_FIN_CAIXABANCO).CD_CAIXABANCO;
                this.Close();
            }
        }
    }
}
