/*
 * Loads the active-product picker when built, then on print lists the stock movements of the
 * chosen product, or of every product, inside the period and sends them with a PERIODO parameter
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
    /// <summary>Relatório de estoque detalhado: as entradas e saídas do período, do produto escolhido ou de todos.</summary>
    public partial class FRelatorioEstoqueDetalhado : FPadraoRel
    {
        public FRelatorioEstoqueDetalhado()
        {
            InitializeComponent();
            Relatorios.Lista(cmbProduto, LanProduto.Buscar("", "", "", "", "A", "").ToList(), "CD_PRODUTO", "DS_PRODUTO");
        }

        public IList Dados()
        {
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            // AsEnumerable makes the date filter and the sort run in memory over everything Buscar
            // returns for the product; the rows are grouped by product and, within each, are in
            // date order.
            return LanEstoque.Buscar(Relatorios.Filtro(cmbProduto)).AsEnumerable().Where(e => e.DT_CAD >= de && e.DT_CAD < ate)
                .OrderBy(e => e.DS_PRODUTO).ThenBy(e => e.DT_CAD)
                .Select(e => new { e.CD_PRODUTO, e.DS_PRODUTO, e.DT_CAD, e.MOVIMENTACAO, e.QUANTIDADE, e.VALOR }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
