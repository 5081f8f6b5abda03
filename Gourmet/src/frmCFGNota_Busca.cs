/*
 * Lists note configuration records in a grid bound to bsCFG, filtered by the description box, and
 * manages them. Each public override (Novo, Alterar, Excluir, Buscar) calls its private after*
 * method and shows any exception in a message box. Creating, editing and deleting all re-run the
 * search afterwards so the grid stays current. A double-click either returns the row's code to the
 * caller or opens it for editing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FormPadrao;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class frmCFGNota_Busca : PadraoBusca
    {
        public frmCFGNota_Busca()
        {
            InitializeComponent();
        }

        private void afterNovo()
        {
            frmCGFNota_Cadastro Cadastro = new frmCGFNota_Cadastro();
            Cadastro.vModo = Utils.padroes.vModo.novo;

            Cadastro.ShowDialog();

            // The grid is requeried only when the dialog returns OK; a cancelled dialog leaves the
            // grid as it was.
            if (Cadastro.DialogResult == System.Windows.Forms.DialogResult.OK)
                afterBuscar();
        }
        private void afterAlterar() 
        {
            // Alterar catches this and shows the message, so an edit never opens without a row.
            if (bsCFG.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            frmCGFNota_Cadastro Cadastro = new frmCGFNota_Cadastro();
            Cadastro.vModo = Utils.padroes.vModo.alterar;
            Cadastro.vRegistro = bsCFG.Current as DAL.TB_FIS_CFGNOTA;

            Cadastro.ShowDialog();

            if (Cadastro.DialogResult == System.Windows.Forms.DialogResult.OK)
                afterBuscar();
        }
        private void afterExcluir() 
        {
            if (bsCFG.Current == null) throw new Exception("Nenhum registro selecionado!");

            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletion needs a Yes answer and then an OK from this second dialog; either
                // refusal leaves the record untouched.
                frmLiberarAcesso frm = new frmLiberarAcesso();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The id is passed by ref, but its value after the call is not read here.
                    int id = 0;

                    BLL.Nota.LanConfigNota.Deletar((bsCFG.Current as DAL.TB_FIS_CFGNOTA), ref id);
                    afterBuscar();
                }
            }

        }

        private void afterBuscar()
        {
            // The description is trimmed first, so "  abc " searches for "abc".
            var lista = BLL.Nota.LanConfigNota.Buscar("", txtDescricao.Text.Trim());

            // An empty result clears the binding source instead of binding an empty list.
            if (lista.Count() > 0)
                bsCFG.DataSource = lista;
            else
                bsCFG.Clear();
        }

        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception X)
            {
                XtraMessageBox.Show(X.Message);
            }
        }

        public override void Alterar()
        {
            try
            {
                afterAlterar();
            }
            catch (Exception X)
            {
                XtraMessageBox.Show(X.Message);
            }
        }

        public override void Excluir()
        {
            try
            {
                afterExcluir();
            }
            catch (Exception X)
            {
                XtraMessageBox.Show(X.Message);
            }
        }

        public override void Buscar()
        {
            try
            {
                afterBuscar();
            }
            catch (Exception X)
            {
                XtraMessageBox.Show(X.Message);
            }
        }

        /// <summary>
        /// The form, the text box and the grid all route KeyDown here, to the base handler.
        /// </summary>
        private void FCFGNota_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            base.PadraoBusca_KeyDown(sender, e);
        }

        private void FCFGNota_DoubleClick(object sender, EventArgs e)
        {
            // In search mode, the current row's CD_CFG goes into vID and the form closes; with no
            // current row nothing happens.
            if (ModoBusca)
            {
                if (bsCFG.Current != null)
                {
                    vID = (bsCFG.Current as DAL.TB_FIS_CFGNOTA).CD_CFG;
                    this.Close();
                }
            }
            else
            {
                // Outside search mode, editing opens unless TpUsuario is "G".
                if (Utils.DadosLogin.TpUsuario != "G")
                    Alterar();
            }
        }

        private void FCFGNota_Busca_Load(object sender, EventArgs e)
        {
            // Hides the inherited button panel's button at index 4.
            buttonPanel.Buttons[4].Properties.Visible = false;
        }
    }
}
