/*
 * Lists printer records in a grid bound through BS_Impressora and routes the inherited toolbar
 * actions to insert, edit, delete and search. Each public override (Novo, Alterar, Excluir,
 * Buscar) wraps a private after* method in a try/catch that shows the exception message in a
 * message box, so validation failures appear as dialogs. Insert and edit open FImpressora_Cadastro
 * modally and search again only when it returns DialogResult.OK. Delete asks for confirmation
 * first. In ModoBusca the form loads results on open, and a double-click returns the selected code
 * through vID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Configuracoes;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FImpressora_Busca : FormPadrao.PadraoBusca
    {
        public FImpressora_Busca()
        {
            InitializeComponent();
        }

        private void afterNovo()
        {
            FImpressora_Cadastro fcad = new FImpressora_Cadastro();
            fcad.vModo = padroes.vModo.Inserir;
            fcad.ShowDialog();

            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterAlterar()
        {
            // Current is null when the grid is empty. Throwing instead of returning lets the catch
            // in Alterar show the message.
            if (BS_Impressora.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            FImpressora_Cadastro fcad = new FImpressora_Cadastro();
            fcad.vModo = padroes.vModo.Alterar;
            // The cadastro form's Load handler reads this record to fill its text boxes.
            fcad.vRegistro = (BS_Impressora.Current as TB_CFG_IMPRESSORA);
            fcad.ShowDialog();

            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            if (BS_Impressora.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Searching again after the delete removes the deleted row from the grid.
                LanImpressora.Deletar((BS_Impressora.Current as TB_CFG_IMPRESSORA));
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // A BLL compara a descrição inteira; vazia, lista todas.
            var qImpressora = LanImpressora.Buscar("", txt_descricao.Text.Trim()).ToList();

            // With no matches the binding source is cleared, so rows from an earlier search are
            // not left on screen.
            if (qImpressora.Count > 0)
                BS_Impressora.DataSource = qImpressora;
            else
                BS_Impressora.Clear();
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

        /// <summary>
        /// Both the grid and the description box send their key presses through here to the
        /// inherited handler.
        /// </summary>
        private void FImpressora_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FImpressora_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the inherited button panel.
            buttonPanel.Buttons[4].Properties.Visible = false;

            // The grid is filled on load only in ModoBusca; otherwise it stays empty until a
            // search is run.
            if (ModoBusca)
                this.afterBuscar();
        }

        private void gc_impressora_DoubleClick(object sender, EventArgs e)
        {
            // Em ModoBusca devolve o código em vID e fecha; senão abre a alteração.
            if (ModoBusca)
            {
                if (BS_Impressora.Current != null)
                {
                    // vID is set before Close, so it already holds the chosen code when the form
                    // is closed.
                    vID = (BS_Impressora.Current as TB_CFG_IMPRESSORA).CD_IMPRESSORA;
                    this.Close();
                }
            }
            else
                this.Alterar();
        }
    }
}
