/*
 * Load prepares the userControlPainel and turns its voice on. Chamar, reached by Enter or the
 * button, validates the typed number and saves it as a new TB_GOU_SENHAS row with STATUS "A". It
 * then shows the number on the panel and clears the field for the next call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using static Utils.padroes;

namespace Gourmet
{
    /// <summary>
    /// Painel de senhas: a senha chamada é gravada em TB_GOU_SENHAS e mostrada (com voz) no
    /// userControlPainel, que traz também as últimas chamadas.
    /// </summary>
    public partial class frmChamadorSenha : XtraForm
    {
        public frmChamadorSenha()
        {
            InitializeComponent();
        }

        public void Chamar()
        {
            try
            {
                string vSenha = txt_senha.Text.Trim();
                // A blank entry or more than three characters raises the message shown in the
                // catch.
                if (vSenha.Length == 0 || vSenha.Length > 3)
                    throw new Exception("Informe a senha (até 3 dígitos)!");
                // Pads to three digits: "7" becomes "007", the same text that is stored and shown.
                vSenha = vSenha.PadLeft(3, '0');

                int transacao = 0;
                // The insert comes before painel.Numero, so if the save throws, the panel is not
                // updated and the typed text stays.
                BLL.Configuracoes.LanSenhas.Gravar(new TB_GOU_SENHAS { SENHAS = vSenha, STATUS = "A" }, vModo.Inserir, ref transacao);
                painel.Numero = vSenha;

                txt_senha.Text = "";
                txt_senha.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void frmChamadorSenha_Load(object sender, EventArgs e)
        {
            painel.CarregarConfig();
            painel.EmitirVoz = true;
            txt_senha.Select();
        }

        private void txt_senha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Chamar();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void bt_chamar_Click(object sender, EventArgs e) => Chamar();
    }
}
