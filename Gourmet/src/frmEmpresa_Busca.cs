/*
 * Company search screen built on PadraoBusca. The base's Novo, Alterar, Excluir and Buscar
 * overrides each call a private after* helper inside try/catch, so any exception is shown as a
 * message box. New and edit open FEmpresa_Cadastro as a modal dialog and repeat the search only
 * when it closes with OK. Searches filter by the four text boxes and fill BS_empresa, which feeds
 * the grid. A grid double-click either returns the selected CD_EMPRESA through vID and closes
 * (when ModoBusca is set) or opens the edit dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

using DAL;
using BLL;
using BLL.Configuracoes;
using FormPadrao;

namespace Gourmet
{
    public partial class frmEmpresa_Busca : PadraoBusca
    {
        public frmEmpresa_Busca()
        {
            InitializeComponent();
        }


        private void afterNovo()
        {
            FEmpresa_Cadastro pro = new FEmpresa_Cadastro();

            pro.vModo = Utils.padroes.vModo.Novo;
            pro.ShowDialog();

            if (pro.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterAlterar()
        {
            // This exception reaches the user through Alterar's catch, which shows it as a message
            // box.
            if (BS_empresa.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            FEmpresa_Cadastro pro = new FEmpresa_Cadastro();

            pro.vModo = Utils.padroes.vModo.Alterar;
            pro.vRegistro = BS_empresa.Current as TB_CFG_EMPRESA;
            pro.ShowDialog();

            if (pro.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            if (BS_empresa.Current == null)
                throw new Exception("Nenhum registro selecionado!");

            // Nothing is deleted unless the user answers Yes; afterwards the list is reloaded so
            // the deleted row disappears.
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanEmpresa.Deletar(BS_empresa.Current as TB_CFG_EMPRESA);

                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // Filters are trimmed, so a box holding only spaces sends an empty string; the fifth
            // filter is always passed as empty.
            var vLista = LanEmpresa.Buscar(txt_cd_empresa.Text.Trim(), txt_razao.Text.Trim(), txt_fantasia.Text.Trim(), txt_cnpj.Text.Trim(), "").AsParallel();

            // An empty result clears the binding source instead of binding an empty sequence.
            if (vLista.Count() > 0)
                BS_empresa.DataSource = vLista;
            else
                BS_empresa.Clear();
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

        private void FEmpresa_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            // The text boxes, the grid and the form all route KeyDown here, so keys reach the base
            // handler from every control.
            base.PadraoBusca_KeyDown(sender, e);
        }

        private void FEmpresa_Busca_Load(object sender, EventArgs e)
        {
            // Buttons are hidden by position in the base panel, so reordering that panel changes
            // which ones disappear.
            buttonPanel.Buttons[4].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;
        }

        private void gc_empresa_DoubleClick(object sender, EventArgs e)
        {
            if (ModoBusca)
            {
                if (BS_empresa.Current != null)
                {
                    vID = (BS_empresa.Current as TB_CFG_EMPRESA).CD_EMPRESA;
                    Close();
                }
            }
            else
                Alterar();
        }
    }
}
