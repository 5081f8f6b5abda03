/*
 * Loads the group and active-product pickers when built, then on print lists the active products
 * matching whichever of those two filters is set, sorted by description, and sends them to
 * Relatorios.Emitir with no extra parameter.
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
    /// <summary>Relatório de estoque atual: o saldo (entradas menos saídas) de cada produto ativo do grupo ou do produto escolhido.</summary>
    public partial class FRelatorioEstiqueAtual : FPadraoRel
    {
        public FRelatorioEstiqueAtual()
        {
            InitializeComponent();
            Relatorios.Lista(cmbGrupo, LanGrupoProduto.Buscar("", "", "").ToList(), "CD_GRUPOITEM", "DS_GRUPO");
            Relatorios.Lista(cmbProduto, LanProduto.Buscar("", "", "", "", "A", "").ToList(), "CD_PRODUTO", "DS_PRODUTO");
        }

        /// <summary>
        /// The row keeps ESTOQUE and ESTOQUEMIN as Buscar returns them, so the report shows current
        /// and minimum stock side by side.
        /// </summary>
        public IList Dados() =>
            LanProduto.Buscar(Relatorios.Filtro(cmbProduto), "", Relatorios.Filtro(cmbGrupo), "", "A", "").OrderBy(p => p.DS_PRODUTO)
                .Select(p => new { p.CD_PRODUTO, p.DS_PRODUTO, p.DS_GRUPO, p.SG_UNIDADE, p.ESTOQUE, p.ESTOQUEMIN }).ToList();

        /// <summary>
        /// No PERIODO parameter is passed, as this report has no date filter.
        /// </summary>
        public override void Imprimir() => Relatorios.Emitir(this, Dados());

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
