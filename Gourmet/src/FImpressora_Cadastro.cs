/*
 * Edits one printer record in a dialog that the printer search form opens. The caller sets vModo,
 * and for Alterar also vRegistro, before ShowDialog. Load then copies vRegistro into the text
 * boxes. Gravar and GravarNovo both call afterGravar, which validates the fields, builds a new
 * TB_CFG_IMPRESSORA from the boxes and passes it with vModo to LanImpressora.Gravar. Gravar then
 * ends the dialog with DialogResult.OK, while GravarNovo keeps it open for the next entry.
 */
using System;
using System.Windows.Forms;
using BLL.Configuracoes;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FImpressora_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Set by the caller only in Alterar mode; Load dereferences it in that mode, so it must
        /// not be null then.
        /// </summary>
        public TB_CFG_IMPRESSORA vRegistro;

        public FImpressora_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            TB_CFG_IMPRESSORA objImpressora = new TB_CFG_IMPRESSORA();

            // The code is copied only when editing; on insert CD_IMPRESSORA keeps its default.
            // Convert.ToInt32 throws if the box is empty or not numeric.
            if (vModo == padroes.vModo.Alterar)
                objImpressora.CD_IMPRESSORA = Convert.ToInt32(txt_codigo.Text.Trim());

            objImpressora.DS_IMPRESSORA = txt_descricao.Text.Trim();
            objImpressora.ENDERECO = txt_endereco.Text.Trim();
            objImpressora.TP_IMPRESSORA = txt_tipo.Text.Trim();

            // reg is passed by ref, but its value after the call is not read here.
            int reg = 0;

            LanImpressora.Gravar(objImpressora, vModo, ref reg);
        }

        private void CamposObrigatorios()
        {
            // Description and address are required and type is not. The exception is thrown before
            // anything is saved, and the caller's catch shows it.
            if (!(txt_descricao.Text.Trim().Length > 0))
                throw new Exception("Descrição obrigatório!");
            if (!(txt_endereco.Text.Trim().Length > 0))
                throw new Exception("Endereço obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                // The search form checks this result after ShowDialog to decide whether to refresh
                // its grid.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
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
                this.afterGravar();

                // Switching to Inserir after an edit makes the next save create a record instead
                // of overwriting the one just edited.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FImpressora_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FImpressora_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_IMPRESSORA.ToString();
                txt_descricao.Text = vRegistro.DS_IMPRESSORA;
                txt_endereco.Text = vRegistro.ENDERECO;
                txt_tipo.Text = vRegistro.TP_IMPRESSORA;
            }

            // Focus starts on the description because the code box is disabled.
            txt_descricao.Select();
        }
    }
}
