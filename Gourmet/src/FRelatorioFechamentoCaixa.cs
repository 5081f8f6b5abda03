/*
 * On print gathers the cashiers that Buscar returns for the chosen user and the status "F" and
 * whose DT_FECHAMENTO falls in the period, then loads their payment-method totals in a single
 * query and attaches to each cashier the totals that carry its CD_CAIXA.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Financeiro;
using DAL;
using FormPadrao;

namespace Gourmet
{
    /// <summary>Relatório de fechamento de caixas: os caixas fechados no período (do usuário escolhido), com o total de cada forma de pagamento.</summary>
    public partial class FRelatorioFechamentoCaixa : FPadraoRel
    {
        public FRelatorioFechamentoCaixa()
        {
            InitializeComponent();
            Relatorios.Lista(cmbUsuario, LanUsuario.Buscar("", "", "", "", "").ToList(), "CD_USUARIO", "NOME");
        }

        public IList Dados()
        {
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            // DT_FECHAMENTO is tested half-open, from de up to but excluding ate, and sorted
            // ascending.
            var caixas = LanCaixaDiario.Buscar(Relatorios.Filtro(cmbUsuario), "", "", "F", "").Where(c => c.DT_FECHAMENTO >= de && c.DT_FECHAMENTO < ate).OrderBy(c => c.DT_FECHAMENTO).ToList();
            var db = ObjetoBanco.DataContext;
            var codigos = caixas.Select(c => c.CD_CAIXA).ToList();
            // Contains on the collected codes fetches every detail row in one round trip instead
            // of one query per cashier.
            var formas = db.TB_FIN_DETALHECAIXA.Where(d => codigos.Contains(d.CD_CAIXA)).Select(d => new { d.CD_CAIXA, d.TB_FIN_FORMAPGTO.DS_FORMA, d.VL_TOTAL }).ToList();
            // FORMAS matches in memory on CD_CAIXA: with cashiers 3 and 7 and detail rows only for
            // 3, cashier 3 gets its rows and 7 an empty sequence.
            return caixas.Select(c => new
            {
                c.CD_CAIXA, c.DS_USUARIO, c.DT_ABERTURA, c.DT_FECHAMENTO, c.VL_INICIAL, c.VL_FINAL, c.VL_FINAL_CARTAO,
                FORMAS = formas.Where(f => f.CD_CAIXA == c.CD_CAIXA).Select(f => new { f.DS_FORMA, f.VL_TOTAL })
            }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
