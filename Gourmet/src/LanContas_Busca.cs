/*
 * Lists titles filtered by document number, type and status, and shows the installments of the
 * current title. Load hooks BS_Contas.CurrentChanged to BuscarParcelas, so moving through the
 * titles reloads the installment grid. Novo, Alterar and Excluir act on the current selection and
 * then call afterBuscar to reload the titles. Novo and Alterar reload only when their dialog
 * returns OK. Each public action runs inside a try/catch that turns any exception, including the
 * selection checks, into a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// Receivable and payable titles with their installments: Novo launches a title, Alterar (or the button, or a
    /// double click on an installment) opens LanLiquidacao to liquidate or reverse the selected installment, Excluir
    /// removes a title that has no liquidation.
    /// </summary>
    public partial class LanContas_Busca : FormPadrao.PadraoBusca
    {
        public LanContas_Busca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws when no title is current, so callers stop before opening a dialog or deleting;
        /// the message reaches the user through the wrapping public action.
        /// </summary>
        private TregistroDuplicata Selecionado()
        {
            if (BS_Contas.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            return BS_Contas.Current as TregistroDuplicata;
        }

        private void afterNovo()
        {
            LanContas_Cadastro fcad = new LanContas_Cadastro();
            fcad.vModo = padroes.vModo.Inserir;
            fcad.ShowDialog();
            if (fcad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        /// <summary>
        /// Needs both a title and one of its installments to be current, and passes both to the
        /// liquidation dialog.
        /// </summary>
        private void afterLiquidar()
        {
            TregistroDuplicata duplicata = Selecionado();
            if (BS_Parcelas.Current == null)
                throw new Exception("Selecione a parcela!");

            LanLiquidacao frm = new LanLiquidacao();
            frm.vDuplicata = duplicata;
            frm.vParcela = BS_Parcelas.Current as TregistroParcelas;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            TregistroDuplicata duplicata = Selecionado();
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int transacao = 0;
                LanDuplicata.Deletar(duplicata, ref transacao);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // Combo indexes map by position to filter codes, with index 0 giving an empty code,
            // and Math.Max turns an unselected combo (-1) into 0. For example, type index 2 and
            // status index 3 send "P" and "L".
            string[] tipos = { "", "R", "P" }, status = { "", "A", "P", "L" };
            var lista = LanDuplicata.Buscar("", "", "", txt_nrdoc.Text.Trim(), tipos[Math.Max(cb_tipo.SelectedIndex, 0)], status[Math.Max(cb_status.SelectedIndex, 0)], "")
                .OrderByDescending(p => p.CD_DUPLICATA).ToList();
            // The list is sorted so the highest CD_DUPLICATA comes first. An empty result clears
            // the binding source instead of binding an empty list. Either way, BuscarParcelas then
            // reloads the installments of the title now current, or clears them when there is
            // none.
            if (lista.Count > 0)
                BS_Contas.DataSource = lista;
            else
                BS_Contas.Clear();
            BuscarParcelas();
        }

        private void BuscarParcelas()
        {
            // Installments are looked up by the title code passed as text, and shown in ascending
            // CD_PARCELA order.
            if (BS_Contas.Current == null)
                BS_Parcelas.Clear();
            else
                BS_Parcelas.DataSource = LanParcelas.Buscar("", (BS_Contas.Current as TregistroDuplicata).CD_DUPLICATA.ToString(), "", "", "", "").OrderBy(p => p.CD_PARCELA).ToList();
        }

        public override void Novo() { try { afterNovo(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Alterar() { try { afterLiquidar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        /// <summary>
        /// The button and the double click both go through Alterar, so they share its error
        /// handling.
        /// </summary>
        private void btLiquidar_Click(object sender, EventArgs e) => Alterar();

        private void gc_parcelas_DoubleClick(object sender, EventArgs e) => Alterar();

        private void LanContas_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void LanContas_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the inherited button panel.
            buttonPanel.Buttons[4].Properties.Visible = false;
            cb_tipo.SelectedIndex = 0;
            cb_status.SelectedIndex = 0;
            BS_Contas.CurrentChanged += (s, a) => BuscarParcelas();
        }
    }
}
