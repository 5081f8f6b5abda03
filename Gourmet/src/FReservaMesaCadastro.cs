/*
 * Edits one table reservation. Load fills the fields from vRegistro in Alterar mode, or sets
 * today's date otherwise. Gravar and GravarNovo both build a TB_GOU_RESERVA from the fields
 * through afterGravar and hand it to LanReservaMesa.Gravar with the current mode. Gravar then
 * returns OK and disposes the form, while GravarNovo switches to insert mode and clears the fields
 * for another entry. In both, a validation or save exception is shown in a message box and the
 * form stays open.
 */
using System;
using System.Windows.Forms;
using BLL.Gourmet;
using DAL;
using Utils;

namespace Gourmet
{
    public partial class FReservaMesaCadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// The reservation being edited. It must be set before the form loads in Alterar mode,
        /// since Load and afterGravar read it then.
        /// </summary>
        public TB_GOU_RESERVA vRegistro;

        public FReservaMesaCadastro()
        {
            InitializeComponent();
        }

        private void afterGravar()
        {
            this.CamposObrigatorios();

            // A fresh object is built on every save. Only in Alterar mode are the existing
            // CD_RESERVA and STATUS carried over onto it.
            TB_GOU_RESERVA objReserva = new TB_GOU_RESERVA();

            if (vModo == padroes.vModo.Alterar)
                objReserva.CD_RESERVA = vRegistro.CD_RESERVA;

            // A busca lista as reservas em aberto (STATUS "A"); a alteração mantém o status.
            objReserva.STATUS = vModo == padroes.vModo.Alterar ? vRegistro.STATUS : "A";
            objReserva.NOME = txt_nome.Text.Trim();
            objReserva.CD_MESA = txt_nrMesa.Text.Trim();
            // Only the date part is kept; the time of day is stored separately as text in HORA.
            objReserva.DATA = txt_data.DateTime.Date;
            objReserva.HORA = txt_hora.Text.Trim();
            objReserva.TEMPOMAXIMO = txt_tempo.Text.Trim();

            int reg = 0;

            LanReservaMesa.Gravar(ObjetoBanco.DataContext, objReserva, vModo, ref reg);
        }

        private void CamposObrigatorios()
        {
            if (!(txt_nome.Text.Trim().Length > 0))
                throw new Exception("Nome obrigatório!");
            if (!(txt_nrMesa.Text.Trim().Length > 0))
                throw new Exception("Mesa obrigatório!");
            // Name and table are checked after trimming, so blanks alone fail. The date is checked
            // through EditValue, which must hold a DateTime.
            if (!(txt_data.EditValue is DateTime))
                throw new Exception("Data obrigatório!");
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

                // Switching to Inserir after the save makes the next GravarNovo create a new
                // reservation, even when this one was an edit.
                vModo = padroes.vModo.Inserir;
                this.LimparCampos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FReservaMesaCadastro_KeyDown(object sender, KeyEventArgs e)
        {
            this.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FReservaMesaCadastro_Load(object sender, EventArgs e)
        {
            if (vModo == padroes.vModo.Alterar)
            {
                txt_nome.Text = vRegistro.NOME;
                txt_nrMesa.Text = vRegistro.CD_MESA;
                txt_data.EditValue = vRegistro.DATA;
                txt_hora.Text = vRegistro.HORA;
                txt_tempo.Text = vRegistro.TEMPOMAXIMO;
            }
            else
                txt_data.EditValue = DateTime.Today;

            txt_nome.Select();
        }
    }
}
