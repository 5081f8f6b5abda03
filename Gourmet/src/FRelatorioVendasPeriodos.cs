/*
 * Totals sold items per calendar day over the period, counting the distinct orders of each day and
 * summing the item subtotals, then prints the result with the period parameter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de venda por períodos: as vendas do período somadas dia a dia.</summary>
    public partial class FRelatorioVendasPeriodos : FPadraoRel
    {
        public FRelatorioVendasPeriodos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first ToList loads the rows, so the grouping by DT_CAD.Date runs in memory. Distinct
        /// makes an order with three items on one day count once, and null subtotals count as 0.
        /// </summary>
        public IList Dados() =>
            Relatorios.ItensVendidos(txtDtInicial, txtDtFinal).Select(i => new { i.TB_GOU_PEDIDO.DT_CAD, i.CD_PEDIDO, i.VL_SUBTOTAL }).ToList()
                .GroupBy(i => i.DT_CAD.Date).OrderBy(g => g.Key)
                .Select(g => new { DATA = g.Key, PEDIDOS = g.Select(i => i.CD_PEDIDO).Distinct().Count(), VL_TOTAL = g.Sum(i => i.VL_SUBTOTAL ?? 0) }).ToList();

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
