/*
 * Lists purchase-note items whose validity date falls within a period, optionally for one product,
 * and prints them with the period as a report parameter. The constructor fills the product lookup
 * with products fetched with situation "A". Dados reads the filters and queries the data context
 * directly.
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
    /// <summary>Relatório de validade dos produtos: os itens das notas de entrada cuja validade cai no período.</summary>
    public partial class FRelatorioValidade : FPadraoRel
    {
        public FRelatorioValidade()
        {
            InitializeComponent();
            Relatorios.Lista(cmbProduto, LanProduto.Buscar("", "", "", "", "A", "").ToList(), "CD_PRODUTO", "DS_PRODUTO");
        }

        public IList Dados()
        {
            var db = ObjetoBanco.DataContext;
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            int produto = Relatorios.Codigo(cmbProduto);
            // The window is half-open, so an item dated exactly at ate is left out. When produto
            // is 0, the product filter is dropped and every product appears. The inner joins drop
            // items that have no matching note or product.
            return (from i in db.TB_FIS_ITEMNOTA
                    join n in db.TB_FIS_NOTA on i.CD_NOTA equals n.CD_NOTA
                    join p in db.TB_EST_PRODUTO on i.CD_PRODUTO equals p.CD_PRODUTO
                    where i.DT_VALIDADE >= de && i.DT_VALIDADE < ate && (produto == 0 || i.CD_PRODUTO == produto)
                    orderby i.DT_VALIDADE, p.DS_PRODUTO
                    select new { i.CD_PRODUTO, p.DS_PRODUTO, n.NR_DOC, i.QUANTIDADE, i.DT_VALIDADE }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
