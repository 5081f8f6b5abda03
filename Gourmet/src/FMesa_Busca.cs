/*
 * Lists TlanMesa records in a grid and lets the user create, edit, delete and search them. Each
 * public override (Novo, Alterar, Excluir, Buscar) wraps a private after* method, so any exception
 * it throws is shown in a message box rather than propagated. A search reads the NR Mesa and
 * Ambiente boxes and loads BS_Mesas, which feeds the grid. Creating and editing open
 * FMesa_Cadastro modally and search again only when that dialog returns OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class FMesa_Busca : FormPadrao.PadraoBusca
    {
        public FMesa_Busca()
        {
            InitializeComponent();
        }



        private void afterNovo()
        {
            FMesa_Cadastro form = new FMesa_Cadastro();
            // A new record gets vModo Nenhum and no vRegistro, unlike the edit path.
            form.vModo = Utils.padroes.vModo.Nenhum;

            form.ShowDialog();

            if (form.DialogResult == DialogResult.OK)
                afterBuscar();
        }
        private void afterAlterar()
        {
            // The exception is caught by Alterar and shown as a message.
            if (BS_Mesas.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            FMesa_Cadastro form = new FMesa_Cadastro();
            form.vModo = Utils.padroes.vModo.Alterar;
            form.vRegistro = BS_Mesas.Current as BLL.Gourmet.TlanMesa;
            form.ShowDialog();

            if (form.DialogResult == DialogResult.OK)
                afterBuscar();
        }
        private void afterExcluir()
        {
            if (BS_Mesas.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var erro = 0;
                DAL.DALDataContext DB = DAL.ObjetoBanco.DataContext;
                BLL.Gourmet.LanMesas.Deletar(DB, BS_Mesas.Current as BLL.Gourmet.TlanMesa, ref erro);

                // The search runs again after a confirmed delete, so the deleted row leaves the
                // grid.
                afterBuscar();
            }
        }
        private void afterBuscar()
        {
            // Both filters are trimmed, so input made only of spaces is sent as an empty string.
            var buscarMesas = BLL.Gourmet.LanMesas.Buscar(txt_nrMesa.Text.Trim(), txt_dsAmbiente.Text.Trim(), 0)
                .AsParallel();

            // A non-empty result becomes the data source; otherwise Clear empties the current list
            // so no stale rows stay visible.
            if(buscarMesas.Count() > 0)
                BS_Mesas.DataSource = buscarMesas;
            else
                BS_Mesas.Clear();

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

        private void txt_nrMesa_KeyDown(object sender, KeyEventArgs e)
        {
            // Both text boxes share this handler and pass their key presses to the base form's key
            // handling.
            base.PadraoBusca_KeyDown(sender, e);
        }
        private void FMesa_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button (index 4) of buttonPanel.
            buttonPanel.Buttons[4].Properties.Visible = false;
        }

        private void gc_mesas_DoubleClick(object sender, EventArgs e)
        {
            // In search mode, the selected CD_MESA is returned through vID and the form closes.
            // Otherwise the double-click opens the row for editing, and Alterar reports an error
            // if no row is current.
            if (base.ModoBusca && BS_Mesas.Current != null)
            {
                vID = Convert.ToInt32((BS_Mesas.Current as BLL.Gourmet.TlanMesa).CD_MESA);
                base.Close();
            }
            else
                Alterar();
        }
    }
}
