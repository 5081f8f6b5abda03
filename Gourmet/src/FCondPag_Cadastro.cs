/*
 * Creates or edits one payment condition and saves it through LanCondPagamento.Gravar, passing
 * vModo so insert and update can be told apart. In edit mode the caller must set vRegistro before
 * showing the form, because Load copies it into the fields. Every save builds a new entity from
 * the fields and does not change vRegistro.
 */
using BLL.Financeiro;
using System;
using System.Windows.Forms;
using static Utils.padroes;

namespace Gourmet
{
    public partial class FCondPag_Cadastro : FormPadrao.Padrao_Cadastro
    {
        public DAL.TB_FIN_CONDICAOPAGAMENTO vRegistro;
        private void afterGravar()
        {
            // Validation runs first, so nothing is built or saved when the description is blank.
            // For example, "   " trims to length 0 and throws.
            CamposObrigatorios();
            DAL.TB_FIN_CONDICAOPAGAMENTO Condicao = new DAL.TB_FIN_CONDICAOPAGAMENTO();
            // Only edit mode copies the code from the disabled code box, so the new entity carries
            // the existing record's code.
            if (vModo == Utils.padroes.vModo.eAlterar)
                Condicao.CD_CONDICAO = Convert.ToInt32(txt_codigo.Text.Trim());
            Condicao.DS_CONDICAO = txt_Descricao.Text.Trim();
            Condicao.DIAS_DESDOBRO = txt_desdobro.Value;

            LanCondPagamento.Gravar(Condicao, vModo);
        }
        private void CamposObrigatorios()
        {
            if (!(this.txt_Descricao.Text.Trim().Length > 0))
                throw new Exception("Descrição obrigatório!");
        }
        public override void Gravar()
        {
            try
            {
                afterGravar();
                // OK makes the search form run its search again after ShowDialog returns.
                DialogResult = DialogResult.OK;
                Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        public override void GravarNovo()
        {
            try
            {
                afterGravar();
                // After a save the form stays open, switches vModo to Inserir and clears the
                // fields for another entry.
                vModo = Utils.padroes.vModo.Inserir;
                LimparCampos();
            }
            catch (Exception ex)
            {
                // Messages containing "@" are shown as warnings with the marker removed, and all
                // others as errors.
                if (ex.Message.Contains("@"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        public FCondPag_Cadastro()
        {
            InitializeComponent();
        }

        private void FGrupo_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FCondPag_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == Utils.padroes.vModo.eAlterar)
            {
                this.txt_codigo.Text = vRegistro.CD_CONDICAO.ToString();
                this.txt_Descricao.Text = vRegistro.DS_CONDICAO;
                // A null DIAS_DESDOBRO shows as 0.
                this.txt_desdobro.Value = vRegistro.DIAS_DESDOBRO.GetValueOrDefault();
                // For code "1" the whole field panel is disabled, so that record's fields cannot
                // be edited.
                if (this.txt_codigo.Text.Trim() == "1")
                    panelControl1.Enabled = false;
            }
            txt_Descricao.Select();
        }
    }
}
