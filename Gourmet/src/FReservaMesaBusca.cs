/*
 * Search screen for table reservations. On load and on each Buscar it queries reservations by name
 * and table number and binds the results to bsReserva, which feeds the grid. Novo and Alterar open
 * FReservaMesaCadastro in insert or edit mode, and Excluir deletes the current row. Each reruns
 * the search afterwards, except when the dialog is not closed with OK or the deletion is declined.
 * Each override catches any exception and shows its message in a message box.
 */
using FormPadrao;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class FReservaMesaBusca : PadraoBusca
    {
        #region [Construtor]

        public FReservaMesaBusca()
        {
            InitializeComponent();
        }

        #endregion

        #region [Rotinas]

        void afterNovo()
        {
            FReservaMesaCadastro I = new FReservaMesaCadastro();
            I.vModo = Utils.padroes.vModo.Inserir;
            I.ShowDialog();
            if (I.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        void afterAlterar()
        {
            // A current row is required; the exception is caught by Alterar and shown as a
            // message.
            if (bsReserva.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            FReservaMesaCadastro I = new FReservaMesaCadastro();
            I.vModo = Utils.padroes.vModo.Alterar;
            // The edit form receives the bound row object itself, not a copy.
            I.vRegistro = bsReserva.Current as DAL.TB_GOU_RESERVA;
            I.ShowDialog();

            if (I.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        void afterExcluir()
        {
            if (bsReserva.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BLL.Gourmet.LanReservaMesa.Deletar(bsReserva.Current as DAL.TB_GOU_RESERVA);
                afterBuscar();
            }
        }

        void afterBuscar()
        {
            // Both filters are trimmed before querying; "A" is passed unchanged on every search.
            var I = BLL.Gourmet.LanReservaMesa.Buscar(txt_Nome.Text.Trim(), txt_nrMesa.Text.Trim(),
                 "A").AsParallel();

            // ToList runs the query to count it; on no results the binding source is cleared so
            // the grid empties.
            if (I.ToList().Count > 0)
                bsReserva.DataSource = I;
            else
                bsReserva.Clear();
        }

        #endregion

        #region [Sobreposições]

        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception EX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
            }
        }

        public override void Alterar()
        {
            try
            {
                afterAlterar();
            }
            catch (Exception EX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
            }
        }

        public override void Excluir()
        {
            try
            {
                afterExcluir();
            }
            catch (Exception EX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
            }
        }

        public override void Buscar()
        {
            try
            {
                afterBuscar();
            }
            catch (Exception EX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
            }
        }

        #endregion

        #region [Eventos]

        /// <summary>
        /// Shared by both text boxes, the grid and the form, forwarding keys to the inherited
        /// handler.
        /// </summary>
        private void txt_nrMesa_KeyDown(object sender, KeyEventArgs e)
        {
            PadraoBusca_KeyDown(sender, e);
        }

        private void FMesa_Busca_Load(object sender, EventArgs e)
        {
            // Hides the inherited panel's button at index 4 before the first search fills the
            // grid.
            buttonPanel.Buttons[4].Properties.Visible = false;

            afterBuscar();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }


        #endregion
    }
}
