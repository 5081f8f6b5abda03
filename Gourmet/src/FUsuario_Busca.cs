/*
 * User search form on the PadraoBusca base: its Novo, Alterar, Excluir and Buscar overrides each
 * run a matching helper inside a try/catch that shows any exception message in a box. Searching
 * passes the four filter boxes to LanUsuario.Buscar and binds the result to BS_Usuario, which
 * feeds the grid. New and edit open FUsuario_Cadastro modally and re-run the search only when it
 * closes with OK. In lookup mode, a double-click stores the selected user's code in vID and closes
 * the form.
 */
using DevExpress.XtraEditors;
using FormPadrao;
using System;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace Gourmet
{
    public partial class FUsuario_Busca : PadraoBusca
    {
        public FUsuario_Busca() => InitializeComponent();

        #region Funções

        void afterNovo()
        {
            FUsuario_Cadastro f = new FUsuario_Cadastro();
            f.vModo = padroes.vModo.Novo;
            f.ShowDialog();
            // Re-querying only on OK leaves the grid untouched when the dialog is cancelled.
            if (f.DialogResult == DialogResult.OK) afterBuscar();
        }
        void afterAlterar()
        {
            // The message reaches the user through the catch in Alterar, and Excluir uses the same
            // check.
            if (BS_Usuario.Current == null) throw new Exception("Nenhum registro selecionado!");
            FUsuario_Cadastro f = new FUsuario_Cadastro();
            f.vModo = padroes.vModo.Alterar;
            f.vRegistro = BS_Usuario.Current as DAL.TB_CFG_USUARIO;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK) afterBuscar();
        }
        void afterExcluir()
        {
            if (BS_Usuario.Current == null) throw new Exception("Nenhum registro selecionado!");
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // The grid is re-queried after deleting so the removed row disappears.
                BLL.Configuracoes.LanUsuario.Deletar(BS_Usuario.Current as DAL.TB_CFG_USUARIO);
                afterBuscar();
            }
        }
        void afterBuscar()
        {
            // Filters are trimmed and passed as company code, user code, name and login, with an
            // empty fifth argument.
            var list = BLL.Configuracoes.LanUsuario.Buscar(txt_cdempresa.Text.Trim(), txt_cd_usuario.Text.Trim(),(txt_nome.Text.Trim()),txt_login.Text.Trim(),"").AsParallel();
            // With no rows the binding source is cleared rather than bound to an empty sequence.
            if (list.Count() > 0) BS_Usuario.DataSource = list;
            else BS_Usuario.Clear();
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
            }catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion Funções

        #region Eventos do Componente

        /// <summary>
        /// The filter boxes, the grid and the form all forward key presses to the base handler.
        /// </summary>
        private void FUsuario_Busca_KeyDown(object sender, KeyEventArgs e) => PadraoBusca_KeyDown(sender, e);

        private void FUsuario_Busca_Load(object sender, EventArgs e)
        {
            // Hides the button at index 4 of the base panel for this form.
            buttonPanel.Buttons[4].Properties.Visible = false;
        }

        private void gc_usuario_DoubleClick(object sender, EventArgs e)
        {
            // Outside lookup mode a double-click opens the selected user for editing instead.
            if (ModoBusca)
            {
                if (BS_Usuario.Current != null)
                {
                    vID = (BS_Usuario.Current as DAL.TB_CFG_USUARIO).CD_USUARIO;
                    Close();
                }
            }
            else Alterar();
        }

        #endregion Eventos do Componente
    }
}
