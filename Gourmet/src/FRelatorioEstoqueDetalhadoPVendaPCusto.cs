/*
 * Builds and prints a stock valuation: the products of the chosen group, sorted by description,
 * each with its stock, cost, sale price and stock times each price.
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
    /// <summary>Relatório detalhado de venda e custo: o saldo de cada produto ativo com os preços de custo e de venda e o estoque valorizado por eles.</summary>
    public partial class FRelatorioEstoqueDetalhadoPVendaPCusto : FPadraoRel
    {
        public FRelatorioEstoqueDetalhadoPVendaPCusto()
        {
            InitializeComponent();
            Relatorios.Lista(cmbGrupo, LanGrupoProduto.Buscar("", "", "").ToList(), "CD_GRUPOITEM", "DS_GRUPO");
        }

        public IList Dados()
        {
            // Active cost prices are loaded once, so each product's lookup below searches this
            // list instead of querying again.
            var custos = ObjetoBanco.DataContext.TB_EST_PRECOITEM.Where(c => c.ST_ATIVO == "A" && c.TP_PRECO == "C").ToList();
            return LanProduto.Buscar("", "", Relatorios.Filtro(cmbGrupo), "", "A", "").OrderBy(p => p.DS_PRODUTO).ToList().Select(p =>
            {
                // A product with no active cost gets 0. For example, stock 4 and cost 2.50 give
                // TOTAL_CUSTO 10, while with no cost TOTAL_CUSTO is 0.
                decimal custo = custos.Where(c => c.CD_PRODUTO == p.CD_PRODUTO).Select(c => c.VL_PRECO ?? 0).FirstOrDefault();
                return new { p.CD_PRODUTO, p.DS_PRODUTO, p.ESTOQUE, VL_CUSTO = custo, VL_VENDA = p.VL_PRECO, TOTAL_CUSTO = p.ESTOQUE * custo, TOTAL_VENDA = p.ESTOQUE * p.VL_PRECO };
            }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados());

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
