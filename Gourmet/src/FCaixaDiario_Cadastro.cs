/*
 * Load reads vModo once and enables either the opening amount box or the two closing amount boxes,
 * then fills the read-only fields. On opening they get the logged user's name and the server time;
 * on closing they get vRegistro's code, user, opening time and initial amount. afterGravar either
 * builds a new register with status "A" or stamps vRegistro with status "F" and the closing
 * amounts. It hands the record to LanCaixaDiario.Gravar and closes the form with OK. Only Gravar
 * is overridden.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using BLL.Financeiro;
using DAL;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// Abre o caixa do usuário logado (sem vModo, ou NOVO) ou fecha o caixa de vRegistro (ALTERAR),
    /// pelo LanCaixaDiario.
    /// </summary>
    public partial class FCaixaDiario_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Required only when closing; on opening afterGravar builds its own record and ignores
        /// this field.
        /// </summary>
        public TregistroCaixaDiario vRegistro;

        public FCaixaDiario_Cadastro()
        {
            InitializeComponent();
            // Set after InitializeComponent, once the inherited button panel exists, to hide the
            // button at index 1.
            this.buttonPanel.Buttons[1].Properties.Visible = false;
        }

        private void afterGravar()
        {
            // The record number is returned by ref but not read here.
            int reg = 0;
            if (vModo == padroes.vModo.Alterar)
            {
                // An empty box counts as "0", so a blank, zero or negative final cash amount is
                // rejected before vRegistro is changed. Text that is not a number makes Convert
                // throw, and Gravar shows that message.
                if (Convert.ToDecimal(txt_vl_final.Text.Trim() == "" ? "0" : txt_vl_final.Text.Trim()) <= 0)
                    throw new Exception("Informe o valor final em dinheiro!");

                // O fechamento grava a data do servidor e o status "F"; entradas, saídas e detalhes
                // por forma de pagamento são somados pelo LanCaixaDiario.
                vRegistro.DT_FECHAMENTO = ObjetoBanco.Data_Servidor();
                vRegistro.ST_STATUS = "F";
                vRegistro.VL_FINAL = Convert.ToDecimal(txt_vl_final.Text.Trim());
                // The card amount is optional; an empty box is saved as 0.
                vRegistro.VL_FINAL_CARTAO = Convert.ToDecimal(txt_vl_cartao.Text.Trim() == "" ? "0" : txt_vl_cartao.Text.Trim());
                LanCaixaDiario.Gravar(vRegistro, vModo, ref reg);
            }
            else
            {
                // The company comes from the configuration row of module "PG". If there is no such
                // row, or its CD_EMPRESA is null, company 1 is used.
                TB_CFG_MODULOS vModulo = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
                TregistroCaixaDiario caixa = new TregistroCaixaDiario();
                caixa.CD_EMPRESA = vModulo == null ? 1 : vModulo.CD_EMPRESA ?? 1;
                caixa.CD_USUARIO = DadosLogin.CD_Usuario;
                caixa.DT_ABERTURA = ObjetoBanco.Data_Servidor();
                caixa.ST_STATUS = "A";
                caixa.VL_INICIAL = Convert.ToDecimal(txt_vl_inicial.Text.Trim() == "" ? "0" : txt_vl_inicial.Text.Trim());
                // Novo is passed whatever vModo holds, so an unset mode also opens a register.
                LanCaixaDiario.Gravar(caixa, padroes.vModo.Novo, ref reg);
            }

            // Reached only if saving did not throw; on an error the form stays open with the typed
            // values.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void Gravar()
        {
            try
            {
                this.afterGravar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void FCaixaDiario_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FCaixaDiario_Cadastro_Load(object sender, EventArgs e)
        {
            // Any mode other than Alterar, including an unset one, is handled as opening a
            // register.
            bool fechar = vModo == padroes.vModo.Alterar;
            this.Text = fechar ? "Fechar Caixa" : "Abrir Caixa";
            txt_vl_inicial.Enabled = !fechar;
            txt_vl_final.Enabled = txt_vl_cartao.Enabled = fechar;

            if (fechar)
            {
                txt_codigo.Text = vRegistro.CD_CAIXA.ToString();
                txt_usuario.Text = vRegistro.DS_USUARIO;
                txt_abertura.Text = vRegistro.DT_ABERTURA.ToString();
                // N2 shows the amount with two decimals in the current culture.
                txt_vl_inicial.Text = vRegistro.VL_INICIAL.ToString("N2");
                txt_vl_final.Select();
            }
            else
            {
                // The user's name is looked up by the logged-in user's code; if no row matches,
                // FirstOrDefault leaves the box empty.
                txt_usuario.Text = BLL.Configuracoes.LanUsuario.Buscar("", DadosLogin.CD_Usuario.ToString(), "", "", "").Select(p => p.NOME).FirstOrDefault();
                // The time shown here is only for display; afterGravar reads the server date again
                // when it saves.
                txt_abertura.Text = ObjetoBanco.Data_Servidor().ToString();
                txt_vl_inicial.Select();
            }
        }
    }
}
