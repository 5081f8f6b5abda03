/*
 * Settles a caller-supplied list of installments in one go. The caller fills vParcelas before
 * showing the form; Load lists the payment methods, sets the date to the server's and shows the
 * count and sum of the non-null installments. Confirming writes one settlement per installment
 * inside a single transaction and returns DialogResult.OK only after the commit.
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
    /// <summary>Dados da liquidação das parcelas escolhidas: forma de pagamento e data; liquida todas de uma vez.</summary>
    public partial class FCliforDadosLiquidacao : FormPadrao.FPadrao
    {
        /// <summary>
        /// Must be set by the caller before the form loads; null entries are skipped both in the
        /// totals and when settling.
        /// </summary>
        public List<TregistroParcelas> vParcelas;

        public FCliforDadosLiquidacao()
        {
            InitializeComponent();
        }

        private void FCliforDadosLiquidacao_Load(object sender, EventArgs e)
        {
            cbFormaPgto.Properties.DataSource = LanFormaPGTO.Buscar("", "").ToList();
            // The int? cast makes the default null rather than 0 when there is no payment method;
            // otherwise the first one returned is preselected.
            cbFormaPgto.EditValue = LanFormaPGTO.Buscar("", "").Select(f => (int?)f.CD_FORMAPGTO).FirstOrDefault();
            dtLiquidacao.EditValue = ObjetoBanco.Data_Servidor();

            var parcelas = vParcelas.Where(p => p != null).ToList();
            txtQuantidade.Text = parcelas.Count.ToString();
            // Example: installments of 10.50 and 20.00 show 2 and 30.50, with separators from the
            // current culture.
            txtTotal.Text = parcelas.Sum(p => p.VL_PARCELA).ToString("N2");
        }

        private void AfterConfirmar()
        {
            int transacao = 0;
            try
            {
                // Uma transação só: ou todas as parcelas são liquidadas, ou nenhuma.
                ObjetoBanco.StatusTran(ref transacao);
                foreach (var parcela in vParcelas.Where(p => p != null))
                {
                    var liquidacao = new TregistroLiquidacoes();
                    liquidacao.CD_PARCELA = parcela.CD_PARCELA;
                    liquidacao.CD_DUPLICATA = parcela.CD_DUPLICATA;
                    liquidacao.VL_LIQUIDADO = parcela.VL_PARCELA;
                    liquidacao.ST_REGISTRO = "L";
                    liquidacao.CD_FORMA_PAGAMENTO = Convert.ToInt32(cbFormaPgto.EditValue);
                    liquidacao.DT_LIQUIDACAO = dtLiquidacao.DateTime;
                    liquidacao.CD_USUARIO = DadosLogin.CD_Usuario;
                    // Every insert shares the same transaction handle, so a failure on any
                    // installment rolls back those already written.
                    LanLiquidacoes.Gravar(liquidacao, padroes.vModo.Inserir, ref transacao);
                }
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw;
            }

            // Reached only after the commit, so the caller sees OK only when every installment was
            // settled.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                AfterConfirmar();
            }
            catch (Exception ex)
            {
                // The error is shown and the form stays open, so the user can change the data and
                // try again.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
