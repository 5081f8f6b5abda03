/*
 * Drives the purchase-note search screen on top of PadraoBusca, with each base action override
 * wrapping a helper in a try/catch that shows the exception text. Searching queries LanNota by
 * supplier and document text and binds the result to BS_Nota. Inserting and editing open
 * frmEntradaNota modally and search again only after an OK. When ModoBusca is set, the screen
 * lists notes on load, and a double-click returns the chosen CD_NOTA in vID instead of editing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Nota;
using DAL;
using Utils;

namespace Gourmet
{
    /// <summary>Purchase notes: Novo and Alterar open frmEntradaNota; Excluir removes the note with its stock and payables.</summary>
    public partial class frmEntradaNota_Busca : FormPadrao.PadraoBusca
    {
        public frmEntradaNota_Busca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For inserts registro is null. A cancelled dialog leaves the grid untouched, because the
        /// list is reloaded only on OK.
        /// </summary>
        private void Abrir(padroes.vModo modo, TB_FIS_NOTA registro)
        {
            frmEntradaNota frm = new frmEntradaNota();
            frm.vModo = modo;
            frm.vRegistro = registro;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        /// <summary>
        /// Throwing here lets the catch in Alterar and Excluir show the message instead of opening
        /// or deleting nothing.
        /// </summary>
        private TB_FIS_NOTA Selecionado()
        {
            if (BS_Nota.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            return BS_Nota.Current as TB_FIS_NOTA;
        }

        private void afterExcluir()
        {
            TB_FIS_NOTA registro = Selecionado();
            if (XtraMessageBox.Show("Deseja realmente excluir esta nota?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int transacao = 0;
                LanNota.Deletar(registro, ref transacao);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // The last four filters go in empty. Ordering by CD_NOTA descending turns codes 5, 12,
            // 8 into 12, 8, 5. An empty result clears BS_Nota instead of binding an empty list.
            var lista = LanNota.Buscar(txt_fornecedor.Text.Trim(), txt_nrdoc.Text.Trim(), "", "", "", "").OrderByDescending(p => p.CD_NOTA).ToList();
            if (lista.Count > 0)
                BS_Nota.DataSource = lista;
            else
                BS_Nota.Clear();
        }

        public override void Novo() { try { Abrir(padroes.vModo.Inserir, null); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Alterar() { try { Abrir(padroes.vModo.Alterar, Selecionado()); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        private void frmEntradaNota_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void frmEntradaNota_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the base panel on this screen.
            buttonPanel.Buttons[4].Properties.Visible = false;
            // Outside lookup mode the grid stays empty until Buscar runs.
            if (ModoBusca)
                this.afterBuscar();
        }

        private void gc_nota_DoubleClick(object sender, EventArgs e)
        {
            // Outside lookup mode a double-click edits. In lookup mode it returns the current row,
            // if there is one.
            if (!ModoBusca)
                this.Alterar();
            else if (BS_Nota.Current != null)
            {
                vID = (BS_Nota.Current as TB_FIS_NOTA).CD_NOTA;
                this.Close();
            }
        }
    }
}
