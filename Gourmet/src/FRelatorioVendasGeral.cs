/*
 * Lists each order that LanPedido.Buscar returns for the period, ordered by order code, and prints
 * the list with the period as a report parameter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Pedido;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de vendas gerais: cada venda (pedido fechado) do período, com o total dos itens ativos.</summary>
    public partial class FRelatorioVendasGeral : FPadraoRel
    {
        public FRelatorioVendasGeral()
        {
            InitializeComponent();
        }

        public IList Dados()
        {
            var db = ObjetoBanco.DataContext;
            // The dates are passed as the editors' raw text, not as parsed values.
            return (from p in LanPedido.Buscar("", txtDtInicial.Text, txtDtFinal.Text)
                    orderby p.CD_PEDIDO
                    select new
                    {
                        // VL_TOTAL counts only items with ST_ATIVO "A". A null sum, such as for an
                        // order with no such items, becomes 0 through ??.
                        p.CD_PEDIDO, p.DT_CAD, p.CD_MESA, p.NR_CARTAO, USUARIO = p.TB_CFG_USUARIO.NOME, p.VL_DESCONTO, p.VL_ACRESCIMO,
                        VL_TOTAL = db.TB_GOU_ITEMPEDIDO.Where(i => i.CD_PEDIDO == p.CD_PEDIDO && i.ST_ATIVO == "A").Sum(i => i.VL_SUBTOTAL) ?? 0
                    }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
