/*
 * Lets the user pick a stored address. On load the form hides some buttons of the inherited button
 * panel and runs a search. The search filters by the trimmed street and district boxes and binds
 * the result list to the grid. Double-clicking a row stores its code in vCdEndereco, sets
 * DialogResult to OK and closes, so a caller should read vCdEndereco only after checking for OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using DAL;

namespace Gourmet
{
    /// <summary>Escolha de um endereço já gravado: o código volta em vCdEndereco com DialogResult OK.</summary>
    public partial class FEndereco_Busca : FormPadrao.PadraoBusca
    {
        public int vCdEndereco;

        public FEndereco_Busca()
        {
            InitializeComponent();
        }

        private void afterBuscar()
        {
            // Both boxes force upper case and the text is trimmed. ToList runs the query here, so
            // a failure is raised inside Buscar's try block.
            var qEndereco = LanClifor.BuscarEndereco("", txt_logradouro.Text.Trim(), txt_bairro.Text.Trim()).ToList();

            // An empty result clears the binding source instead of binding an empty list, leaving
            // the grid with no rows.
            if (qEndereco.Count > 0)
                BS_Endereco.DataSource = qEndereco;
            else
                BS_Endereco.Clear();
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

        private void FEndereco_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses from both boxes and the grid all go to the inherited handler.
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FEndereco_Busca_Load(object sender, EventArgs e)
        {
            // Só busca e escolhe: os endereços são gravados pelo cadastro de clifor.
            foreach (int i in new[] { 0, 1, 2, 4 })
                buttonPanel.Buttons[i].Properties.Visible = false;

            this.Buscar();
        }

        private void gc_endereco_DoubleClick(object sender, EventArgs e)
        {
            if (BS_Endereco.Current != null)
            {
                vCdEndereco = (BS_Endereco.Current as TB_FIN_ENDERECO).CD_ENDERECO;
                // DialogResult is set before Close so the caller can tell a real choice apart from
                // any other way of closing.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
