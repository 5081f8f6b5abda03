using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Configuracoes;
using DAL;

namespace Gourmet
{
    /// <summary>The scale's port: one configuration row, created on the first save and changed afterwards.</summary>
    public partial class FBalanca_Cadastro : FormPadrao.Padrao_Cadastro
    {
        public TB_CFG_BALANCA vRegistro;

        public FBalanca_Cadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            if (txt_porta.Text.Trim().Length == 0)
                throw new Exception("Porta obrigatório!");

            // A zero code inserts; a loaded row is changed in place and submitted by the BLL.
            if (vRegistro == null)
                vRegistro = new TB_CFG_BALANCA();
            vRegistro.PORTA = txt_porta.Text.Trim();

            int transacao = 0;
            LanBalanca.Gravar(vRegistro, ref transacao);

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
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void FBalanca_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FBalanca_Cadastro_Load(object sender, EventArgs e)
        {
            // One scale: "Gravar e Novo" does not apply.
            buttonPanel.Buttons[1].Properties.Visible = false;

            vRegistro = LanBalanca.Buscar().FirstOrDefault();
            if (vRegistro != null)
                txt_porta.Text = vRegistro.PORTA;
            txt_porta.Select();
        }
    }
}
