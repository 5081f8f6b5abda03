/*
 * Edits one company configuration record on top of the Padrao_Cadastro base form, using the
 * inherited vModo to tell insert from edit. In edit mode the Load handler fills the fields from
 * the public vRegistro, so the caller must set it before showing the form. Saving builds a new
 * record from the fields and hands it with vModo to LanEmpresa.Gravar. Gravar then closes the form
 * with OK, while GravarNovo switches to insert mode and clears the fields. The clifor code is
 * resolved through LanClifor.Buscar when its field is left, filling name, CNPJ and IE.
 */
using BLL;
using DevExpress.XtraEditors;
using FormPadrao;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace Gourmet
{
    public partial class FEmpresa_Cadastro : Padrao_Cadastro
    {
        #region DECLARAÇÃO VARIÁVEIS, PROCEDIMENTOS E FUNÇÕES

        /// <summary>
        /// Read only by the Load handler in edit mode, where it must not be null.
        /// </summary>
        public DAL.TB_CFG_EMPRESA vRegistro;
      
        public FEmpresa_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            CamposObrigatorios();
            // A fresh record is built instead of changing vRegistro, so CD_EMPRESA is set only in
            // edit mode and keeps its default on insert.
            DAL.TB_CFG_EMPRESA vREgistro = new DAL.TB_CFG_EMPRESA();

            if (vModo == padroes.vModo.edicao)
            {
                vREgistro.CD_EMPRESA = Convert.ToInt32(txt_codigo.Text.Trim());
            }

            vREgistro.FANTASIA = txt_fantasia.Text.Trim();
            vREgistro.ST_ATIVO = cb_ativo.Checked ? "S" : "N";
            vREgistro.TP = cbTipo.SelectedIndex.ToString();
            // CamposObrigatorios has already rejected an empty code, and the edit mask lets only
            // digits in.
            vREgistro.CD_CLIFOR = Convert.ToInt32(txt_CdClifor.Text.Trim());
            int CodigoRetorno = 0;
            BLL.Configuracoes.LanEmpresa.Gravar(vREgistro, vModo,ref CodigoRetorno);
        }

        /// <summary>
        /// The exception message reaches the user through the catch blocks of Gravar and
        /// GravarNovo.
        /// </summary>
        private void CamposObrigatorios()
        {
            if (txt_CdClifor.Text.Trim().Length <= 0) throw new Exception("Informe o clifor!");
        }

        #endregion DECLARAÇÃO VARIÁVEIS, PROCEDIMENTOS E FUNÇÕES

        #region EVENTOS DOS BOTÕES

        public override void Gravar()
        {
            try
            {
                afterGravar();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                // Shows the raw message, including any '@', unlike GravarNovo.
                XtraMessageBox.Show(ex.Message);
            }
        }

        public override void GravarNovo()
        {
            try
            {
                afterGravar();
                vModo = padroes.vModo.Inserir;
                LimparCampos();
            }
            catch (Exception ex)
            {
                // A message containing '@' is shown as a warning with every '@' removed; any other
                // message is shown as an error.
                if (ex.Message.Contains("@"))
                {
                    XtraMessageBox.Show(ex.Message.Replace("@", ""),
                                       "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show(ex.Message,
                                      "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion EVENTOS DOS BOTÕES

       
        #region EVENTOS DE FORM

        private void FEmpresa_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            // Every control on the data panel routes its KeyDown here, so the base form's key
            // handling applies wherever focus is.
            Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FEmpresa_Cadastro_Load(object sender, EventArgs e)
        {
            if (DadosLogin.UserAdmin)
            {
                cbTipo.Visible = true;
                lbTipo.Visible = true;
            }
            // The type combo is visible only to admins, so for other users a new record is saved
            // with index 0, giving TP "0".
            cbTipo.SelectedIndex = 0;       
            if (vModo == padroes.vModo.edicao)
            {
                txt_codigo.Text = vRegistro.CD_EMPRESA.ToString();               
                txt_fantasia.Text = vRegistro.FANTASIA;
                cb_ativo.Checked = vRegistro.ST_ATIVO == "S" ? true : false;
                cbTipo.SelectedIndex = Convert.ToInt32(vRegistro.TP);
                txt_CdClifor.Text = vRegistro.CD_CLIFOR.ToString();
                // Called with null arguments to look up the stored clifor and show its name, CNPJ
                // and IE.
                txt_CdClifor_Leave(null, null);
            }
            txt_CdClifor.Select();
        }

        #endregion EVENTOS DE FORM

      
        #region Clifor
        private void bt_buscaClifor_Click(object sender, EventArgs e)
        {
            FClifor_Busca vFormBusca = new FClifor_Busca();
            vFormBusca.ModoBusca = true;
            vFormBusca.ShowDialog();
            // Whatever vID holds after the dialog closes is written to the field and then looked
            // up.
            txt_CdClifor.Text = vFormBusca.vID.ToString();
            txt_CdClifor_Leave(null, null);
        }
        private void txt_CdClifor_Leave(object sender, EventArgs e)
        {

            try
            {
                // An empty code clears only the code and name, leaving CNPJ and IE as they were.
                if (txt_CdClifor.Text.Trim().Length <= 0)
                {
                    txt_CdClifor.Text = "";
                    txt_DsClifor.Text = "";
                    return;
                }
                // Searches by code, passing "A" as the last filter, and uses only the first match.
                var ListaRegistros = BLL.Financeiro.LanClifor.Buscar(txt_CdClifor.Text.Trim(), "", "", "", "", "A").ToList();
                if (ListaRegistros.Count > 0)
                {
                    txt_CdClifor.Text = ListaRegistros[0].CD_CLIFOR.ToString();
                    txt_DsClifor.Text = ListaRegistros[0].NM_CLIFOR;
                    txt_cnpj.Text = ListaRegistros[0].CNPJ;
                    txt_inscricao.Text = ListaRegistros[0].IE;
                }
                else
                {
                    // With no match, all four fields are cleared and focus goes back to the code
                    // field.
                    txt_CdClifor.Text = string.Empty;
                    txt_DsClifor.Text = string.Empty;
                    txt_cnpj.Text = string.Empty;
                    txt_inscricao.Text = string.Empty;
                    txt_CdClifor.Select();
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion

    }
}
