/*
 * Lists till withdrawals in a date range and lets the user add or delete them. Buscar, Novo and
 * Excluir each wrap their after* method, so any exception only shows a message. Novo followed by
 * an OK result, or a confirmed Excluir, refreshes the list through afterBuscar. Load hides two
 * toolbar buttons and runs the first search, and a double-click in lookup mode returns the chosen
 * code in vID and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Gourmet;
using DAL;

namespace Gourmet
{
    /// <summary>Withdrawals from the till: Novo opens FSangria for the user's open till, which records and prints the slip.</summary>
    public partial class FSangria_Busca : FormPadrao.PadraoBusca
    {
        /// <summary>The logged-in user's code, as the dashboard passes it (with trailing blanks).</summary>
        public string CodUsuario;

        public FSangria_Busca()
        {
            InitializeComponent();
        }

        private void afterNovo()
        {
            // A null or blank code stops here. A non-numeric code makes Convert.ToInt32 throw,
            // which Novo shows as a message.
            if (CodUsuario == null || CodUsuario.Trim().Length == 0)
                throw new Exception("Usuário não encontrado!");

            FSangria frm = new FSangria();
            frm.CodUsuario = Convert.ToInt32(CodUsuario.Trim());
            frm.ShowDialog();
            // The list is reloaded only when the withdrawal form returns OK.
            if (frm.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            // Current is null when the list is empty or nothing is selected.
            if (BS_Sangria.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanSangria.Deletar(BS_Sangria.Current as TB_FIN_SANGRIA);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // The end date covers its whole day.
            string inicio = txt_dataI.EditValue == null ? "" : txt_dataI.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss");
            // Example: an end day D becomes D 23:59:59 by adding one day and subtracting one
            // second, while the start day keeps 00:00:00. An empty date field sends an empty
            // string.
            string fim = txt_dataF.EditValue == null ? "" : txt_dataF.DateTime.Date.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss");
            var lista = LanSangria.Buscar("", inicio, fim).ToList();
            // An empty result clears the binding source instead of binding an empty list.
            if (lista.Count > 0)
                BS_Sangria.DataSource = lista;
            else
                BS_Sangria.Clear();
        }

        public override void Novo() { try { afterNovo(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        private void FSangria_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FSangria_Busca_Load(object sender, EventArgs e)
        {
            // A withdrawal is not changed after it is printed.
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[4].Properties.Visible = false;
            this.afterBuscar();
        }

        private void gc_sangria_DoubleClick(object sender, EventArgs e)
        {
            // Outside lookup mode a double-click does nothing.
            if (ModoBusca && BS_Sangria.Current != null)
            {
                vID = (BS_Sangria.Current as TB_FIN_SANGRIA).CD_SANGRIA;
                this.Close();
            }
        }
    }
}
