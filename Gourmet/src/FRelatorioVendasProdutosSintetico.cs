/*
 * Builds the product sales report. Items sold in the chosen period, optionally limited to one
 * product group, are grouped per product, ordered by description and given quantity and value
 * totals plus their individual sales in date order. Imprimir passes this list and the period text
 * to Relatorios.Emitir.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de venda de produtos, analítico: cada produto do grupo vendido no período, com os seus totais e os itens vendidos, um a um.</summary>
    public partial class FRelatorioVendasProdutosSintetico : FPadraoRel
    {
        public FRelatorioVendasProdutosSintetico()
        {
            InitializeComponent();
            Relatorios.Lista(cmbGrupo, LanGrupoProduto.Buscar("", "", "").ToList(), "CD_GRUPOITEM", "DS_GRUPO");
        }

        public IList Dados()
        {
            int grupo = Relatorios.Codigo(cmbGrupo);
            // A group code of 0 keeps every item. The projection and ToList materialize the rows
            // before GroupBy, so grouping and summing run in memory over the listed fields only.
            // Null quantities and subtotals count as 0: items with quantities 2, null and 3 give
            // the product a QUANTIDADE of 5.
            return Relatorios.ItensVendidos(txtDtInicial, txtDtFinal).Where(i => grupo == 0 || i.TB_EST_PRODUTO.CD_GRUPOITEM == grupo)
                .Select(i => new { i.CD_PRODUTO, i.TB_EST_PRODUTO.DS_PRODUTO, i.CD_PEDIDO, i.DT_CAD, i.QUANTIDADE, i.VL_UNITARIO, i.VL_SUBTOTAL }).ToList()
                .GroupBy(i => new { i.CD_PRODUTO, i.DS_PRODUTO }).OrderBy(g => g.Key.DS_PRODUTO)
                .Select(g => new
                {
                    g.Key.CD_PRODUTO, g.Key.DS_PRODUTO, QUANTIDADE = g.Sum(i => i.QUANTIDADE ?? 0), VL_TOTAL = g.Sum(i => i.VL_SUBTOTAL ?? 0),
                    ITENS = g.OrderBy(i => i.DT_CAD).Select(i => new { i.CD_PEDIDO, i.DT_CAD, i.QUANTIDADE, i.VL_UNITARIO, i.VL_SUBTOTAL })
                }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
