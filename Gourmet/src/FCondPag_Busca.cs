/*
 * Lists payment conditions filtered by description and opens the registration form to create or
 * edit one. Novo, Alterar, Excluir and Buscar each wrap a private after* method and show any
 * exception's message in a box. Creating, editing and deleting all end by running the search
 * again, the first two only when the dialog returns OK. The binding source's current row is the
 * selection used by edit, delete and double-click. In search mode, a double-click returns the
 * row's code through vID and closes the form.
 */
using BLL.Financeiro;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static Utils.padroes;

namespace Gourmet
{
    public partial class FCondPag_Busca : FormPadrao.PadraoBusca
    {
        private void afterNovo()
        {
            // DialogResult is read after ShowDialog returns, so cancelling leaves the grid as it
            // was.
            FCondPag_Cadastro Conta = new FCondPag_Cadastro();
            Conta.vModo = Utils.padroes.vModo.eNovo;
            Conta.ShowDialog();
            if (Conta.DialogResult == DialogResult.OK)
                this.afterBuscar();
        }
        private void afterAlterar()
        {
            // Alterar's catch shows this message, so an empty grid produces a message box and not
            // a crash.
            if (BS_Condicao.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            FCondPag_Cadastro Condicao = new FCondPag_Cadastro();
            Condicao.vModo = Utils.padroes.vModo.eAlterar;
            // vRegistro must be set before ShowDialog, because the registration form's Load reads
            // it in edit mode.
            Condicao.vRegistro = BS_Condicao.Current as DAL.TB_FIN_CONDICAOPAGAMENTO;
            Condicao.ShowDialog();
            if (Condicao.DialogResult == DialogResult.OK)
                afterBuscar();
        }
        private void afterExcluir()
        {
            if (BS_Condicao.Current == null) throw new Exception("Nenhum registro selecionado!");

            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanCondPagamento.Deletar(BS_Condicao.Current as DAL.TB_FIN_CONDICAOPAGAMENTO);
                afterBuscar();
            }
        }
        private void afterBuscar()
        {
            // Searches with an empty first argument and the trimmed description. A zero count
            // clears the grid instead of binding the result.
            var CondPgto = LanCondPagamento.Buscar("", txt_descricao.Text.Trim()).AsParallel();
            if (CondPgto.Count() > 0)
                BS_Condicao.DataSource = CondPgto;
            else
                BS_Condicao.Clear();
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
        public FCondPag_Busca()
        {
            InitializeComponent();
        }


        private void FGrupo_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            this.PadraoBusca_KeyDown(sender, e);
        }

        private void FCondPag_Busca_Load(object sender, EventArgs e)
        {
            // Hides the toolbar button at index 4 on this form.
            buttonPanel.Buttons[4].Properties.Visible = false;
        }

        private void gc_cond_DoubleClick(object sender, EventArgs e)
        {
            if (this.ModoBusca)
            {
                if (this.BS_Condicao.Current != null)
                {
                    // Hands the selected code back through vID to whatever opened this form in
                    // search mode.
                    vID = (this.BS_Condicao.Current as DAL.TB_FIN_CONDICAOPAGAMENTO).CD_CONDICAO;
                    this.Close();
                }
            }
            else
                Alterar();
        }
    }
}
