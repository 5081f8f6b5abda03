/*
 * Computes, once on load, a balance row for each open till, using the server time as the common
 * cut-off. Escape closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Saldo de cada caixa aberto ("A"): valor inicial mais os recebimentos liquidados desde a
    /// abertura, menos as sangrias do caixa, como o fechamento (ImprimirFechamento) confere.
    /// </summary>
    public partial class FSaldoCaixas : FormPadrao.FPadrao
    {
        public FSaldoCaixas()
        {
            InitializeComponent();
        }

        private void FSaldoCaixas_Load(object sender, EventArgs e)
        {
            try
            {
                // The server clock is read once and bounds both the receipts and the withdrawals,
                // so every row is computed up to the same moment.
                DateTime agora = DAL.ObjetoBanco.Data_Servidor();
                gc_saldos.DataSource = LanCaixaDiario.Buscar("", "", "", "A", "").ToList().Select(c =>
                {
                    var entradas = LanCaixaDiario.BuscaEntradas("R", c.CD_USUARIO, c.DT_ABERTURA, agora);
                    // Withdrawals are counted only for this till, from its opening up to that
                    // moment. A till with none gets 0 instead of null.
                    decimal saidas = DAL.ObjetoBanco.DataContext.TB_FIN_SANGRIA.Where(s => s.CD_CAIXA == c.CD_CAIXA && s.DT_CAD >= c.DT_ABERTURA && s.DT_CAD <= agora).Sum(s => s.VL_SAIDA) ?? 0;
                    decimal recebido = entradas.Sum(p => p.VL_LIQUIDADO);
                    // Example: an opening value of 100, receipts of 250 and withdrawals of 80 give
                    // a balance of 270.
                    return new
                    {
                        c.CD_CAIXA,
                        c.DS_USUARIO,
                        c.DT_ABERTURA,
                        c.VL_INICIAL,
                        VL_ENTRADA = recebido,
                        VL_SAIDA = saidas,
                        VL_SALDO = c.VL_INICIAL + recebido - saidas
                    };
                }).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void FSaldoCaixas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
