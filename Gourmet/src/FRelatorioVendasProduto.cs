/*
 * Sums the quantity and value sold per product over the period, optionally for one product chosen
 * in the lookup, sorts the rows by description and prints them with the period parameter. The
 * lookup lists products fetched with situation "A".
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
    /// <summary>Relatório de venda por produtos: a quantidade e o valor vendidos de cada produto no período.</summary>
    public partial class FRelatorioVendasProduto : FPadraoRel
    {
        public FRelatorioVendasProduto()
        {
            InitializeComponent();
            Relatorios.Lista(cmbProduto, LanProduto.Buscar("", "", "", "", "A", "").ToList(), "CD_PRODUTO", "DS_PRODUTO");
        }

        public IList Dados()
        {
            int produto = Relatorios.Codigo(cmbProduto);
            // When produto is 0, every product is kept. After ToList the rows are grouped in
            // memory by code and description, and nulls count as 0. For example, two rows of one
            // product with quantities 2 and null give QUANTIDADE 2.
            return Relatorios.ItensVendidos(txtDtInicial, txtDtFinal).Where(i => produto == 0 || i.CD_PRODUTO == produto)
                .Select(i => new { i.CD_PRODUTO, i.TB_EST_PRODUTO.DS_PRODUTO, i.QUANTIDADE, i.VL_SUBTOTAL }).ToList()
                .GroupBy(i => new { i.CD_PRODUTO, i.DS_PRODUTO }).OrderBy(g => g.Key.DS_PRODUTO)
                .Select(g => new { g.Key.CD_PRODUTO, g.Key.DS_PRODUTO, QUANTIDADE = g.Sum(i => i.QUANTIDADE ?? 0), VL_TOTAL = g.Sum(i => i.VL_SUBTOTAL ?? 0) }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
