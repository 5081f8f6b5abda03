/*
 * Lists environments filtered by description and opens FAmbiente_Cadastro to insert or edit them.
 * With ModoBusca set it also works as a picker: it loads at once and returns the double-clicked
 * code in vID. Each PadraoBusca override wraps its action so any exception becomes a message box.
 * A saved dialog or a confirmed delete reloads the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using BLL.Gourmet;
using Utils;

namespace Gourmet
{
    public partial class FAmbiente_Busca : FormPadrao.PadraoBusca
    {
        public FAmbiente_Busca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// registro is null for a new row and is the selected row for an edit.
        /// </summary>
        private void Abrir(padroes.vModo modo, TB_GOU_AMBIENTE registro)
        {
            FAmbiente_Cadastro fcad = new FAmbiente_Cadastro();
            fcad.vModo = modo;
            fcad.vRegistro = registro;
            fcad.ShowDialog();
            // The list is reloaded only when the dialog closes with OK, which it sets after a save.
            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        /// <summary>
        /// Throws when no row is current, so Alterar and Excluir stop with a message before any
        /// dialog or delete.
        /// </summary>
        private TB_GOU_AMBIENTE Selecionado()
        {
            if (BS_Ambiente.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            return BS_Ambiente.Current as TB_GOU_AMBIENTE;
        }

        private void afterExcluir()
        {
            TB_GOU_AMBIENTE registro = Selecionado();
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanAmbiente.Deletar(registro);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // Filters by the trimmed description text, uppercased as typed, with the first filter
            // empty; an empty result clears the binding source instead of binding an empty list.
            var lista = LanAmbiente.Buscar("", txt_descricao.Text.Trim()).ToList();
            if (lista.Count > 0)
                BS_Ambiente.DataSource = lista;
            else
                BS_Ambiente.Clear();
        }

        public override void Novo() { try { Abrir(padroes.vModo.Inserir, null); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Alterar() { try { Abrir(padroes.vModo.Alterar, Selecionado()); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        /// <summary>
        /// Keys from both the grid and the description box go to the base handler.
        /// </summary>
        private void FAmbiente_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FAmbiente_Busca_Load(object sender, EventArgs e)
        {
            // The fifth panel button is hidden; outside pick mode the grid stays empty until
            // Buscar runs.
            buttonPanel.Buttons[4].Properties.Visible = false;
            if (ModoBusca)
                this.afterBuscar();
        }

        private void gc_ambiente_DoubleClick(object sender, EventArgs e)
        {
            // In pick mode the selected code is returned through vID; otherwise the row is opened for editing.
            if (!ModoBusca)
                this.Alterar();
            else if (BS_Ambiente.Current != null)
            {
                vID = (BS_Ambiente.Current as TB_GOU_AMBIENTE).CD_AMBIENTE;
                this.Close();
            }
        }
    }
}
