/*
 * Fills the courier picker when the form is built; printing then calls Dados, which reads the date
 * and courier filters at that moment and builds one row per delivery in the period whose order is
 * active, adding up that order's active item subtotals, and sends the rows with a PERIODO
 * parameter to Relatorios.Emitir.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using BLL.Pedido;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de venda delivery: as entregas do período (do entregador escolhido), com a taxa e o total dos itens ativos do pedido.</summary>
    public partial class FRelatorioDelivery : FPadraoRel
    {
        public FRelatorioDelivery()
        {
            InitializeComponent();
            Relatorios.Lista(cmbEntregador, LanEntregador.Buscar("", "", "", "A").ToList(), "CD_ENTREGADOR", "NM_ENTREGADOR");
        }

        public IList Dados()
        {
            var db = ObjetoBanco.DataContext;
            // The range is half-open: deliveries from de onward are kept, those at ate itself are
            // dropped.
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            return (from d in LanDelivery.Buscar("", Relatorios.Filtro(cmbEntregador), "")
                    where d.DT_CAD >= de && d.DT_CAD < ate && d.TB_GOU_PEDIDO.ST_ATIVO == "A"
                    orderby d.DT_CAD
                    select new
                    {
                        // VL_PEDIDO sums only active items of the same order, and ?? 0 turns an
                        // empty sum into 0, e.g. items of 10 and 5 plus an inactive 7 give 15.
                        d.CD_PEDIDO, d.DT_CAD, ENTREGADOR = d.TB_FIN_ENTREGADOR.NM_ENTREGADOR, d.ST_STATUS, d.VL_ENTREGA,
                        VL_PEDIDO = db.TB_GOU_ITEMPEDIDO.Where(i => i.CD_PEDIDO == d.CD_PEDIDO && i.ST_ATIVO == "A").Sum(i => i.VL_SUBTOTAL) ?? 0
                    }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
