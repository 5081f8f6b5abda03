/*
 * Lists unit-of-measure records in a grid bound to BS_unidade, filtered by the description typed
 * in txt_Descricao. The overridden Novo, Alterar, Excluir and Buscar actions each call a matching
 * after* helper inside a try/catch, so any exception, including the "no record selected" checks,
 * is shown as a message box instead of escaping. Novo and Alterar open FUnidadeMedida_Cadastro
 * modally, and Excluir asks for confirmation before calling LanUnidadeMedida.Deletar. Each of the
 * three re-runs the search afterwards so the grid reflects the change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;
using DAL;
using DevExpress.XtraEditors;
using FormPadrao;
using static Utils.padroes;

namespace Gourmet
{
    public partial class FUnidadeMedida_Busca : PadraoBusca
    {
        public FUnidadeMedida_Busca()
        {
            InitializeComponent();
        }

        void afterNovo()
        {
            var f = new FUnidadeMedida_Cadastro
            {
                vModo = vModo.Gravar
            };
            f.ShowDialog();
            // The grid is refreshed only when the dialog ends with OK, which the dialog's Gravar
            // sets; closing it any other way leaves the grid as it was.
            if (f.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        void afterAlterar()
        {
            // Current is null when the grid has no rows; the exception's message is shown by
            // Alterar's catch block.
            if (BS_unidade.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            var f = new FUnidadeMedida_Cadastro
            {
                vModo = vModo.Alterar,
                vRegistro = BS_unidade.Current as DAL.TB_EST_UNIDADEMEDIDA
            };
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        void afterExcluir()
        {
            if (BS_unidade.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                LanUnidadeMedida.Deletar(BS_unidade.Current as TB_EST_UNIDADEMEDIDA);
                afterBuscar();
            }
        }

        void afterBuscar()
        {
            // The typed text is trimmed before searching, and the text box forces it to upper
            // case.
            var lista = LanUnidadeMedida.Buscar(txt_Descricao.Text.Trim()).AsParallel();
            // With no matches the binding source is cleared, so the grid shows no rows instead of
            // the previous results.
            if (lista.Count() > 0)
                BS_unidade.DataSource = lista;
            else
                BS_unidade.Clear();
        }

        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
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
                XtraMessageBox.Show(ex.Message);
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
                XtraMessageBox.Show(ex.Message);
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
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void FUnidadeMedida_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the base form's button panel for this screen.
            buttonPanel.Buttons[4].Properties.Visible = false;
        }

        /// <summary>
        /// The form, the grid and the search box all route their key presses to the base form's
        /// handler.
        /// </summary>
        private void FUnidadeMedida_Busca_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            PadraoBusca_KeyDown(sender, e);
        }

        /// <summary>
        /// A double-click follows the same path as the Alterar button, including the error message
        /// when no row is current.
        /// </summary>
        private void gc_unidade_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }
    }
}
