/*
 * Builds the product listing report. The constructor fills the group lookup, Dados queries
 * products filtered by the chosen group and situation and shapes the rows, and Imprimir hands
 * those rows to Relatorios.Emitir. Each printing reruns the query, so the report reflects the
 * filter controls at that moment.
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
    /// <summary>Relatório de produtos: os produtos do grupo e da situação escolhidos, com o preço de venda, por código ou descrição.</summary>
    public partial class FRelatorioProdutos : FPadraoRel
    {
        public FRelatorioProdutos()
        {
            InitializeComponent();
            Relatorios.Lista(cmbGrupo, LanGrupoProduto.Buscar("", "", "").ToList(), "CD_GRUPOITEM", "DS_GRUPO");
        }

        public IList Dados()
        {
            var q = LanProduto.Buscar("", "", Relatorios.Filtro(cmbGrupo), "", (string)rgSituacao.EditValue, "");
            // Any order value other than "D" falls back to ordering by product code.
            q = (string)rgOrdem.EditValue == "D" ? q.OrderBy(p => p.DS_PRODUTO) : q.OrderBy(p => p.CD_PRODUTO);
            return q.Select(p => new { p.CD_PRODUTO, p.DS_PRODUTO, p.DS_GRUPO, p.SG_UNIDADE, p.COD_BARRA, p.VL_PRECO }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados());

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
