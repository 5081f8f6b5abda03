/*
 * Builds the sales-by-user report. Items sold in the period, optionally for one user, are totalled
 * per user who placed the order and ordered by name. Imprimir emits the list with the period text.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Configuracoes;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de vendas por usuário: as vendas do período somadas pelo usuário que lançou o pedido.</summary>
    public partial class FRelatorioVendasUsuario : FPadraoRel
    {
        public FRelatorioVendasUsuario()
        {
            InitializeComponent();
            Relatorios.Lista(cmbUsuario, LanUsuario.Buscar("", "", "", "", "").ToList(), "CD_USUARIO", "NOME");
        }

        public IList Dados()
        {
            int usuario = Relatorios.Codigo(cmbUsuario);
            // A user code of 0 keeps every item. PEDIDOS counts distinct order codes because an
            // order yields one row per item. For example, three items from orders 10, 10 and 11
            // give 2 orders, while VL_TOTAL adds all three subtotals, with nulls as 0.
            return Relatorios.ItensVendidos(txtDtInicial, txtDtFinal).Where(i => usuario == 0 || i.TB_GOU_PEDIDO.CD_USUARIO == usuario)
                .Select(i => new { i.TB_GOU_PEDIDO.CD_USUARIO, i.TB_GOU_PEDIDO.TB_CFG_USUARIO.NOME, i.CD_PEDIDO, i.VL_SUBTOTAL }).ToList()
                .GroupBy(i => new { i.CD_USUARIO, i.NOME }).OrderBy(g => g.Key.NOME)
                .Select(g => new { g.Key.CD_USUARIO, g.Key.NOME, PEDIDOS = g.Select(i => i.CD_PEDIDO).Distinct().Count(), VL_TOTAL = g.Sum(i => i.VL_SUBTOTAL ?? 0) }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
