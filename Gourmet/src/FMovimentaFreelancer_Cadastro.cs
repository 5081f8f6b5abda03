/*
 * Records a freelancer work entry: a collaborator code, entry and exit dates, and an extra amount.
 * The collaborator can be typed in or picked through FClifor_Busca. Either way txt_clifor_Leave
 * keeps the code only for an active collaborator and shows the name. On save, Alterar mode
 * re-reads the row by CD_CALCULAFREE from ObjetoBanco.DataContext and changes it, while other
 * modes build a new object; both go to LanMovimentaFreelancer.Gravar. Gravar returns OK and
 * disposes the form, and GravarNovo switches to insert mode and clears the fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Gourmet;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FMovimentaFreelancer_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Read by Load for the field values and by afterGravar for CD_CALCULAFREE, so it must be
        /// set whenever vModo is Alterar.
        /// </summary>
        public TB_GOU_CALCULAFREELANCER vRegistro;

        public FMovimentaFreelancer_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            // Validation runs before the row is read. In Alterar mode First throws when no row has
            // that code, and the caller's catch shows the message.
            this.CamposObrigatorios();

            // A BLL inclui o registro de código zero e, nos outros, grava as mudanças do registro
            // lido pelo contexto: a alteração relê a linha pelo código.
            TB_GOU_CALCULAFREELANCER objFree = vModo == padroes.vModo.Alterar
                ? ObjetoBanco.DataContext.TB_GOU_CALCULAFREELANCER.First(p => p.CD_CALCULAFREE == vRegistro.CD_CALCULAFREE)
                : new TB_GOU_CALCULAFREELANCER();

            // The Leave lookup has left either an active collaborator's code or an empty field,
            // and validation rejected an empty one.
            objFree.CD_CLIFOR = Convert.ToInt32(txt_clifor.Text.Trim());
            // The as-casts give null when nothing is chosen. An empty exit date is saved as null,
            // but the entry date cannot be null because validation required a DateTime.
            objFree.DT_ENTRADA = dt_entrada.EditValue as DateTime?;
            objFree.DT_SAIDA = dt_saida.EditValue as DateTime?;
            objFree.VL_OUTROS = vl_outros.Value;

            int reg = 0;

            LanMovimentaFreelancer.Gravar(objFree, ref reg);
        }

        private void CamposObrigatorios()
        {
            if (!(txt_clifor.Text.Trim().Length > 0))
                throw new Exception("Colaborador obrigatório!");
            // EditValue must really be a DateTime; null or any other value is refused.
            if (!(dt_entrada.EditValue is DateTime))
                throw new Exception("Entrada obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
                this.DialogResult = DialogResult.OK;
                // OK is set before the form is disposed. A failure skips both, so the form stays
                // open.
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

                // From here every save is an insert, since only Alterar re-reads an existing row.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FMovimentaFreelancer_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FMovimentaFreelancer_Cadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_clifor.Text = vRegistro.CD_CLIFOR.ToString();
                // Runs the same lookup as leaving the field. It fills the name, and blanks the
                // code if that person is no longer an active collaborator, which blocks saving
                // until another one is chosen.
                txt_clifor_Leave(null, null);
                dt_entrada.EditValue = vRegistro.DT_ENTRADA;
                dt_saida.EditValue = vRegistro.DT_SAIDA;
                // A null VL_OUTROS shows as 0 and is saved back as 0.
                vl_outros.Value = vRegistro.VL_OUTROS ?? 0;
            }

            txt_clifor.Select();
        }

        private void bt_buscaClifor_Click(object sender, EventArgs e)
        {
            FClifor_Busca frm = new FClifor_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            // Whatever vID holds after the dialog goes through the same lookup, so a value
            // matching no active collaborator leaves the field empty.
            txt_clifor.Text = frm.vID.ToString();
            txt_clifor_Leave(null, null);
        }

        /// <summary>Só aceita colaboradores ativos (ST_COLABORADOR), como a busca de freelancers.</summary>
        private void txt_clifor_Leave(object sender, EventArgs e)
        {
            // An empty field skips the query. Rows whose ST_COLABORADOR is not true are dropped.
            var colaboradores = txt_clifor.Text.Trim().Length > 0
                ? BLL.Financeiro.LanClifor.Buscar(txt_clifor.Text.Trim(), "", "", "", "", "A").Where(p => p.ST_COLABORADOR == true).ToList()
                : null;
            // With no query, ?. makes Count null and null > 0 is false, so both fields are
            // blanked. With matches, the first one is used.
            txt_clifor.Text = colaboradores?.Count > 0 ? colaboradores[0].CD_CLIFOR.ToString() : "";
            txtDsClifor.Text = colaboradores?.Count > 0 ? colaboradores[0].NM_CLIFOR : "";
        }
    }
}
