/*
 * Opens a card for a holder found by CPF. Gravar checks the card number and CPF, then finds or
 * registers the holder. It inserts the card's order row through the data context, opens frmCredito
 * on that number and closes with OK. Any failure in Gravar becomes a message box and leaves the
 * form open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FormPadrao;
using DevExpress.XtraEditors;
using static Utils.padroes;

namespace Gourmet
{
    /// <summary>
    /// Abre um cartão pré-pago (comanda) para um titular achado pelo CPF; um titular novo é cadastrado em
    /// FClifor_Cadastro. Aberto o cartão, o crédito é lançado em frmCredito.
    /// </summary>
    public partial class FAbrirCartao : FPadrao
    {
        public FAbrirCartao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the CPF as the third filter, with the other text filters empty and "A" last, and
        /// returns the first match, or null when none is found.
        /// </summary>
        private DAL.TB_FIN_CLIFOR BuscaTitular(string vCPF) =>
            BLL.Financeiro.LanClifor.Buscar("", "", vCPF, "", "", "A").FirstOrDefault();

        public void Gravar()
        {
            try
            {
                // Trimmed and left-padded with zeros to four characters: "7" becomes "0007", and
                // an empty box becomes "0000", which is rejected below. Numbers longer than four
                // characters pass unchanged.
                string vNrCartao = txt_NrCartao.Text.Trim().PadLeft(4, '0');
                if (vNrCartao == "0000")
                    throw new Exception("Informe um número de cartão!");
                // The open-card check uses the padded number, the same form written to NR_CARTAO,
                // so typing "7" or "0007" finds the same card.
                if (BLL.Gourmet.LanCartoes.BuscaCartoes(vNrCartao).Count > 0)
                    throw new Exception("Cartão já está aberto!");

                string vCPF = txt_CPF.Text.Trim();
                if (vCPF.Length == 0)
                    throw new Exception("Informe o CPF do titular!");

                var titular = BuscaTitular(vCPF);
                // With no holder, the registration form opens in insert mode with the CPF preset.
                // Cancelling it returns before anything is written. After OK the holder is read
                // again by CPF, since only the dialog result is read from that form.
                if (titular == null)
                {
                    XtraMessageBox.Show("Titular não encontrado favor cadastrar", "Atenção");
                    FClifor_Cadastro vClifor = new FClifor_Cadastro();
                    vClifor.vModo = vModo.Inserir;
                    vClifor.abrirCartao = true;
                    vClifor.CPFCartao = vCPF;
                    if (vClifor.ShowDialog() != DialogResult.OK)
                        return;
                    titular = BuscaTitular(vCPF);
                    if (titular == null)
                        throw new Exception("Titular não encontrado!");
                }

                // The company code comes from the "PG" row of the module parameters; when there is
                // no such row, or its CD_EMPRESA is null, 1 is used.
                var _mPG = BLL.Configuracoes.LanParametrosModulos.Buscar().Where(p => p.MODULO == "PG").FirstOrDefault();
                // The card order is written here with zero credit and consumption: LanPedido.Gravar
                // leaves both null on insert, and a null credit never takes the amounts frmCredito adds.
                DAL.DALDataContext dc = DAL.ObjetoBanco.DataContext;
                dc.TB_GOU_PEDIDO.InsertOnSubmit(new DAL.TB_GOU_PEDIDO
                {
                    CD_EMPRESA = _mPG != null ? _mPG.CD_EMPRESA ?? 1 : 1,
                    CD_CLIFOR = titular.CD_CLIFOR,
                    CD_USUARIO = Utils.DadosLogin.CD_Usuario,
                    CD_MESA = "00",
                    CD_ENTREGA = "000",
                    NR_CARTAO = vNrCartao,
                    CD_AMBIENTE = "0",
                    ST_STATUS = "O",
                    ST_ATIVO = "A",
                    TP_MOVIMENTO = "S",
                    ST_IMPRESSO = false,
                    ST_NFCe = false,
                    ST_VENDADIRETA = false,
                    VL_ACRESCIMO = 0,
                    VL_DESCONTO = 0,
                    DT_CAD = DAL.ObjetoBanco.Data_Servidor(),
                    DT_ALT = DAL.ObjetoBanco.Data_Servidor()
                });
                // If the submit throws, the catch shows the message and the credit dialog never
                // opens.
                dc.SubmitChanges();

                frmCredito credito = new frmCredito();
                credito.Nr_Cartão = vNrCartao;
                // The credit dialog's result is not read, so the form closes with OK whether or
                // not credit was added.
                credito.ShowDialog();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void buttonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Tag 0 saves and any other tag closes; Convert.ToInt32 turns a null tag into 0, so an
            // untagged button saves.
            if (Convert.ToInt32(e.Button.Properties.Tag) == 0)
                Gravar();
            else
                Close();
        }

        private void FAbrirCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                Gravar();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void txt_NrCartao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the card number to the CPF box, where Enter saves.
            if (e.KeyCode == Keys.Return)
                txt_CPF.Select();
        }

        private void txt_CPF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Gravar();
        }
    }
}
