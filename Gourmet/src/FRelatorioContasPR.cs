/*
 * Lists the installments of the chosen type and situation that fall due in a period. Dados filters
 * LanParcelas.Buscar's result by due date and sorts it. Imprimir prints that list.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de contas a pagar / receber: as parcelas do tipo e da situação escolhidos que vencem no período.</summary>
    public partial class FRelatorioContasPR : FPadraoRel
    {
        public FRelatorioContasPR()
        {
            InitializeComponent();
        }

        public IList Dados()
        {
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            // The situation item "Todas" has an empty value, which is passed to Buscar as is. Due
            // dates run from de up to, but not including, ate.
            return LanParcelas.Buscar("", "", "", (string)rgSituacao.EditValue, "", (string)rgTipo.EditValue)
                .Where(p => p.DT_VENCIMENTO >= de && p.DT_VENCIMENTO < ate).OrderBy(p => p.DT_VENCIMENTO)
                .Select(p => new { p.CD_DUPLICATA, p.NR_DOC, p.DS_CLIFOR, p.DT_VENCIMENTO, p.VL_PARCELA, p.ST_STATUS }).ToList();
        }

        /// <summary>
        /// TIPO takes the selected item's Description, so the report shows "Receber" or "Pagar"
        /// rather than R or P.
        /// </summary>
        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal), "TIPO", rgTipo.Properties.Items[rgTipo.SelectedIndex].Description);

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
