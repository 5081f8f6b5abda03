/*
 * Lists delivery-person records from LanEntregador.Buscar in a grid bound through BS_Entr,
 * filtered by the name box and the Ativo checkbox. It opens frmEntregador_Cadastro to create or
 * edit a record and re-runs the search when that dialog returns OK. The public Novo, Alterar,
 * Excluir and Buscar overrides each wrap a private after* method, so any exception it throws is
 * shown as a message box. When ModoBusca is set, loading the form runs a search, and a
 * double-click stores the chosen CD_ENTREGADOR in vID and closes the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using FormPadrao;
using DevExpress.XtraEditors.Controls;
using Utils;
using DAL;
using BLL.Financeiro;

namespace Gourmet
{
    public partial class frmEntregador_Busca : PadraoBusca
    {
        #region Metodos

        public frmEntregador_Busca()
        {
            InitializeComponent();
        }

        private void afterNovo()
        {
            var f = new frmEntregador_Cadastro();

            f.vModo = padroes.vModo.Novo;

            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
                afterBuscar();
        }


        private void afterAlterar()
        {
            // The message of this exception is shown by the catch block in Alterar, not thrown
            // further.
            if (BS_Entr.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            var f = new frmEntregador_Cadastro();
            f.vModo = padroes.vModo.Alterar;
            f.vRegistro = BS_Entr.Current as TB_FIN_ENTREGADOR;
            f.ShowDialog();
            
            if (f.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            if (BS_Entr.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanEntregador.Deletar(BS_Entr.Current as TB_FIN_ENTREGADOR);

                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // A checked box sends "A" and an unchecked one sends "C"; the name is trimmed, and the
            // other two filters are passed as empty strings. When the query returns no rows, the
            // binding source is cleared rather than given an empty result.
            var c = LanEntregador.Buscar("", txt_descricao.Text.Trim(), "", cb_ativo.Checked?"A":"C").AsParallel();
            if (c.Count() > 0) BS_Entr.DataSource = c;
            else BS_Entr.Clear();

        }

        public override void Novo()
        {
            try
            {
                this.afterNovo();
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
                this.afterAlterar();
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
                this.afterExcluir();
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
                this.afterBuscar();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void FGrupo_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FCCusto_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button (index 4) of the inherited buttonPanel.
            buttonPanel.Buttons[4].Properties.Visible = false;
            // Outside search mode, the grid stays empty until Buscar runs.
            if (ModoBusca) this.afterBuscar();
        }

        private void gc_custo_DoubleClick(object sender, EventArgs e)
        {
            // In search mode, a double-click selects a record; otherwise it opens the current
            // record for editing. In search mode with no current row, nothing happens.
            if (this.ModoBusca)
            {
                if (BS_Entr.Current != null)
                {
                    this.vID = (BS_Entr.Current as TB_FIN_ENTREGADOR).CD_ENTREGADOR;
                    this.Close();
                }
            }
            else
                this.Alterar();
        }
    }
}
