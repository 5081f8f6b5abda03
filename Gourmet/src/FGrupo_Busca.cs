/*
 * Lists product groups and lets the user add, edit, delete or pick one. Each public override runs
 * its private after* method inside a try block and shows any exception's message, so the after*
 * methods report "no record selected" by throwing. Add and edit open FGrupo_Cadastro as a dialog
 * and reload the list only when it closes with OK, while delete asks for confirmation first. The
 * current row of BS_Grupo is the shared state that edit, delete and the double-click pick all
 * read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gourmet
{    
    public partial class FGrupo_Busca : FormPadrao.PadraoBusca
    {        
        /// <summary>
        /// When true, the search passes "S" as its third filter; otherwise it passes an empty
        /// string.
        /// </summary>
        public bool vSoComplemento;

        public FGrupo_Busca()
        {
            InitializeComponent();
        }

        void afterNovo()
        {
            FGrupo_Cadastro frmGrupo_Cad = new FGrupo_Cadastro();
            frmGrupo_Cad.vModo = Utils.padroes.vModo.Novo;
            frmGrupo_Cad.ShowDialog();
            if (frmGrupo_Cad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        void afterAlterar()
        {
            if (BS_Grupo.Current == null) throw new Exception("Nenhum registro selecionado!");

            FGrupo_Cadastro frmGrupo_Cad = new FGrupo_Cadastro();
            frmGrupo_Cad.vModo = Utils.padroes.vModo.Editar;
            frmGrupo_Cad.vRegistro = BS_Grupo.Current as BLL.Estoque.TregistroGrupoProduto;
            frmGrupo_Cad.ShowDialog();
            if (frmGrupo_Cad.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        void afterExcluir()
        {
            if (BS_Grupo.Current == null) throw new Exception("Nenhum registro selecionado!");

            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                BLL.Estoque.LanGrupoProduto.Deletar(BS_Grupo.Current as BLL.Estoque.TregistroGrupoProduto);
                afterBuscar();
            }
        }

        void afterBuscar()
        {
            // The first filter is left empty, and the typed description is trimmed before
            // searching.
            var retorno = BLL.Estoque.LanGrupoProduto.Buscar("", txt_descricao.Text.Trim(), vSoComplemento ? "S" : "").AsParallel();

            // An empty result clears the binding source instead of binding an empty sequence.
            if (retorno.Count() > 0)
                BS_Grupo.DataSource = retorno;
            else
                BS_Grupo.Clear();
        }
        
        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
        }

        public override void Alterar()
        {
            try
            {
                afterAlterar();
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
        }

        public override void Excluir()
        {
            try
            {
                afterExcluir();
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
        }

        public override void Buscar() 
        {
            try
            {
                afterBuscar();
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
        }

        private void FGrupo_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            PadraoBusca_KeyDown(sender, e);
        }

        private void FGrupo_Busca_Load(object sender, EventArgs e)
        {
            // Hides the fifth button of the inherited button panel, then fills the grid as soon as
            // the form opens.
            buttonPanel.Buttons[4].Properties.Visible = false;
            Buscar();
        }

        private void gc_grupo_DoubleClick(object sender, EventArgs e)
        {

            // In pick mode the chosen group's code goes into vID and the form closes; with no row
            // selected nothing happens. Outside pick mode a double-click opens the row for
            // editing.
            if (ModoBusca)
            {
                if (BS_Grupo.Current != null)
                {
                    vID = (BS_Grupo.Current as BLL.Estoque.TregistroGrupoProduto).CD_GRUPOITEM;
                    Close();
                }
            }
            else
                Alterar();
        }       
    }
}
