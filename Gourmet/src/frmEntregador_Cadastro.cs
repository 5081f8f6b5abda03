/*
 * Edits a delivery person together with their address. Load fills the city lookup and, in Alterar
 * mode, copies vRegistro and its stored address into the fields. afterGravar validates, builds
 * fresh entity objects from the fields and passes both to LanEntregador.Gravar with the current
 * mode. Gravar closes with OK after saving, while GravarNovo stays open in Inserir mode with
 * cleared fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class frmEntregador_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// The caller must set this before showing the form in Alterar mode. Load reads it to fill
        /// the fields, and afterGravar reads only its two codes.
        /// </summary>
        public TB_FIN_ENTREGADOR vRegistro;

        public frmEntregador_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            // The saved objects are new instances built from the fields, not vRegistro itself.
            // Only the codes carry over in Alterar mode.
            TB_FIN_ENTREGADOR objEntregador = new TB_FIN_ENTREGADOR();
            TB_FIN_ENDERECO objEndereco = new TB_FIN_ENDERECO();

            // Na alteração vão os códigos do entregador e do endereço dele; um endereço de código
            // zero é incluído pela BLL.
            if (vModo == padroes.vModo.Alterar)
            {
                objEntregador.CD_ENTREGADOR = vRegistro.CD_ENTREGADOR;
                objEndereco.CD_ENDERECO = vRegistro.CD_ENDERECO;
            }

            objEntregador.NM_ENTREGADOR = txt_nome.Text.Trim();
            objEntregador.TELEFONE = txt_telefone.Text.Trim();
            objEntregador.OBS = txt_obs.Text.Trim();
            // Load checks the box only for "A", so any other stored status comes back unchecked
            // and is saved as "C".
            objEntregador.ST_ATIVO = cb_ativo.Checked ? "A" : "C";

            objEndereco.CEP = txt_cep.Text.Trim();
            objEndereco.LOGRADOURO = txt_logradouro.Text.Trim();
            objEndereco.BAIRRO = txt_bairro.Text.Trim();
            // The city object is taken from the list bound at load. The static Equals tolerates a
            // null EditValue, and with no city chosen the address gets a null city.
            objEndereco.TB_FIN_CIDADE = (cb_cidade.Properties.DataSource as List<TB_FIN_CIDADE>).FirstOrDefault(c => Equals(c.CD_CIDADE, cb_cidade.EditValue));

            int reg = 0;

            LanEntregador.Gravar(objEntregador, objEndereco, vModo, ref reg);
        }

        /// <summary>
        /// The name is the only required field. The exception surfaces through the catch in Gravar
        /// or GravarNovo.
        /// </summary>
        private void CamposObrigatorios()
        {
            if (!(txt_nome.Text.Trim().Length > 0))
                throw new Exception("Nome obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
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

                // After any successful save the next one inserts. This holds even if the form was
                // opened to edit, so the fields are cleared with LimparCampos.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEntregador_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void frmEntregador_Cadastro_Load(object sender, EventArgs e)
        {
            // The city list must be bound before EditValue is set below and before afterGravar
            // casts DataSource to List<TB_FIN_CIDADE>. ToList makes that cast hold.
            cb_cidade.Properties.DataSource = LanEntregador.BuscarCidades().ToList();

            if (vModo == padroes.vModo.Alterar)
            {
                txt_codigo.Text = vRegistro.CD_ENTREGADOR.ToString();
                txt_nome.Text = vRegistro.NM_ENTREGADOR;
                txt_telefone.Text = vRegistro.TELEFONE;
                txt_obs.Text = vRegistro.OBS;
                cb_ativo.Checked = vRegistro.ST_ATIVO == "A";

                // The address is looked up by its code as text, with the other two filters empty.
                // If none is found, the address fields stay blank.
                var endereco = LanEntregador.BuscarEndereco(vRegistro.CD_ENDERECO.ToString(), "", "").FirstOrDefault();
                if (endereco != null)
                {
                    txt_cep.Text = endereco.CEP;
                    txt_logradouro.Text = endereco.LOGRADOURO;
                    txt_bairro.Text = endereco.BAIRRO;
                    cb_cidade.EditValue = endereco.CD_CIDADE;
                }
            }

            txt_nome.Select();
        }
    }
}
