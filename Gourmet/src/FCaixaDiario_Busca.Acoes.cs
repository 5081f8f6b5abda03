/*
 * Manages the toolbar actions of a daily cash register search form. Each action passes its work to
 * an after... method and catches any exception, showing its message in a dialog so that it does
 * not escape. On load, the form hides two toolbar buttons, shows one, relabels another and runs a
 * search. Double-clicking the grid either returns the selected register's code in search mode or
 * opens that register for editing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BLL.Financeiro;

namespace Gourmet
{
    public partial class FCaixaDiario_Busca : FormPadrao.PadraoBusca
    {
        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void Alterar()
        {
            try
            {
                afterAlterar();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void Excluir()
        {
            try
            {
                afterExcluir();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void Buscar()
        {
            try
            {
                afterBuscar();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void Imprimir()
        {
            try
            {
                // A register with status "A" stops here with a message, so printing runs only for
                // other statuses.
                if ((BS_Caixa.Current as TregistroCaixaDiario).ST_STATUS == "A") throw new Exception("So é possível imprimir extrato de caixa fechado!");
                ImprimirFechamento();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void Vendas()
        {
            try
            {
                FLiberarAcessoAdm venda=new FLiberarAcessoAdm();
                // The balances form opens only if the access dialog returns OK, and both dialogs
                // are modal.
                if (venda.ShowDialog() == DialogResult.OK)
                {
                    FSaldoCaixas vendas = new FSaldoCaixas();
                    vendas.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void FCaixaDiario_Busca_Load(object sender, EventArgs e)
        {
            // Indexes 0, 2 and 6 rely on the button order already set up in the base panel.
            buttonPanel.Buttons[0].Properties.Visible=false;
            buttonPanel.Buttons[2].Properties.Visible = false;
            buttonPanel.Buttons[6].Properties.Visible = true;
            buttonPanel.Buttons[1].Properties.Caption = "Fechar Caixa (F3)";

            // The search runs after the buttons are adjusted, so the grid is filled when the form
            // first appears.
            Buscar();
        }
        private void FUnidadeMedida_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            base.PadraoBusca_KeyDown(sender, e);
        }

        private void gc_caixa_DoubleClick(object sender, EventArgs e)
        {
            if (ModoBusca)
            {
                // With no current row there is nothing to return, so the form stays open.
                if (BS_Caixa.Current == null) return;
                // The selected register's code is kept in vID before the form closes.
                vID = (BS_Caixa.Current as TregistroCaixaDiario).CD_CAIXA;
                Close();
            }
            else Alterar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
