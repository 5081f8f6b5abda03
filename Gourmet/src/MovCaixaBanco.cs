/*
 * Adds the inherited search-form buttons to the cash/bank movements. Each override wraps its
 * private after* method in a try/catch that shows the exception message. The write actions get the
 * account from CaixaEscolhido and the row from Selecionado, and both throw a readable message when
 * nothing is chosen. Each write then calls afterBuscar, so the grid shows the saved state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Financeiro;
using DAL;

namespace Gourmet
{
    /// <summary>
    /// Movements of the cash/bank accounts: Novo records one on the chosen account, Alterar moves the selected one to
    /// the chosen account, Excluir removes it; Buscar lists the chosen account's movements (all without a choice).
    /// </summary>
    public partial class MovCaixaBanco : FormPadrao.PadraoBusca
    {
        public MovCaixaBanco()
        {
            InitializeComponent();
        }

        private int CaixaEscolhido()
        {
            // A null EditValue means no account was picked. Otherwise the lookup's value member
            // (CD_CAIXABANCO) is converted to int.
            if (lk_caixabanco.EditValue == null)
                throw new Exception("Selecione o caixa/banco!");
            return Convert.ToInt32(lk_caixabanco.EditValue);
        }

        private TB_FIN_MOVCAIXABANCO Selecionado()
        {
            if (BS_Mov.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            return BS_Mov.Current as TB_FIN_MOVCAIXABANCO;
        }

        private void afterNovo()
        {
            // The new movement sets only CD_CAIXABANCO and is passed as a one-item list. Every
            // other field keeps its default.
            LanMovCaixaBanco.Gravar(new List<TB_FIN_MOVCAIXABANCO> { new TB_FIN_MOVCAIXABANCO { CD_CAIXABANCO = CaixaEscolhido() } });
            afterBuscar();
        }

        private void afterAlterar()
        {
            // The row was loaded by this context, so the BLL's submit saves the change.
            TB_FIN_MOVCAIXABANCO registro = Selecionado();
            // Selecionado runs before CaixaEscolhido. If no account is chosen, the exception is
            // thrown before the row is changed.
            registro.CD_CAIXABANCO = CaixaEscolhido();
            LanMovCaixaBanco.Gravar(new List<TB_FIN_MOVCAIXABANCO> { registro });
            afterBuscar();
        }

        private void afterExcluir()
        {
            TB_FIN_MOVCAIXABANCO registro = Selecionado();
            // Answering No changes nothing and does not reload the grid.
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanMovCaixaBanco.Deletar(registro);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // The filter is added to the query that Buscar("") returns. With no account chosen,
            // every movement is listed.
            var consulta = LanMovCaixaBanco.Buscar("");
            if (lk_caixabanco.EditValue != null)
            {
                // The value is copied into a local, so the filter compares against a fixed int
                // rather than reading the editor when the query runs.
                int cdCaixa = Convert.ToInt32(lk_caixabanco.EditValue);
                consulta = consulta.Where(p => p.CD_CAIXABANCO == cdCaixa);
            }
            // The newest code comes first, so codes 3, 10 and 7 are listed as 10, 7, 3.
            var lista = consulta.OrderByDescending(p => p.CD_MOVCAIXA).ToList();
            if (lista.Count > 0)
                BS_Mov.DataSource = lista;
            else
                BS_Mov.Clear();
        }

        public override void Novo() { try { afterNovo(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Alterar() { try { afterAlterar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Excluir() { try { afterExcluir(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        public override void Buscar() { try { afterBuscar(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message); } }

        private void MovCaixaBanco_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the grid and the lookup use this handler, which forwards their keys to the
            // inherited PadraoBusca shortcuts.
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void MovCaixaBanco_Load(object sender, EventArgs e)
        {
            buttonPanel.Buttons[4].Properties.Visible = false;
            lk_caixabanco.Properties.ValueMember = "CD_CAIXABANCO";
            lk_caixabanco.Properties.DisplayMember = "DESCRICAO";
            // The lookup is filled only once, on load, so accounts created later appear only after
            // the form is reopened.
            lk_caixabanco.Properties.DataSource = LanCaixaBanco.Buscar("", "").ToList();
        }

        private void gc_mov_DoubleClick(object sender, EventArgs e)
        {
            // Double-click does something only in ModoBusca and with a current row. It then
            // returns the row's CD_MOVCAIXA in vID and closes the form.
            if (ModoBusca && BS_Mov.Current != null)
            {
                vID = (BS_Mov.Current as TB_FIN_MOVCAIXABANCO).CD_MOVCAIXA;
                this.Close();
            }
        }
    }
}
