/*
 * On print joins each liquidation to its duplicata and that duplicata's client, keeps only rows
 * with TP_DOC "R", a liquidation date in the period and, if one is picked, the chosen client, then
 * sends them by date with a PERIODO parameter to Relatorios.Emitir.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Financeiro;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de liquidações de clientes: o que foi liquidado no período das contas a receber (do cliente escolhido).</summary>
    public partial class FRelatorioLiquidacoes : FPadraoRel
    {
        public FRelatorioLiquidacoes()
        {
            InitializeComponent();
            Relatorios.Lista(cmbCliente, LanClifor.Buscar("", "", "", "", "", "A").ToList(), "CD_CLIFOR", "NM_CLIFOR");
        }

        public IList Dados()
        {
            var db = ObjetoBanco.DataContext;
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            // A code of 0 disables the client test in the where clause, so every client is listed.
            int cliente = Relatorios.Codigo(cmbCliente);
            // The inner joins drop any liquidation whose duplicata or client row is not found.
            return (from l in LanLiquidacoes.Buscar("", "", "")
                    join d in db.TB_FIN_DUPLICATA on l.CD_DUPLICATA equals d.CD_DUPLICATA
                    join c in db.TB_FIN_CLIFOR on d.CD_CLIFOR equals c.CD_CLIFOR
                    where d.TP_DOC == "R" && l.DT_LIQUIDACAO >= de && l.DT_LIQUIDACAO < ate && (cliente == 0 || c.CD_CLIFOR == cliente)
                    orderby l.DT_LIQUIDACAO
                    select new { l.DT_LIQUIDACAO, c.NM_CLIFOR, d.NR_DOC, l.DS_FORMA_PAGAMENTO, l.VL_LIQUIDADO, l.VL_DESCONTO, l.VL_JUROS, l.DS_USUARIO }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
