/*
 * Lists the items cancelled in a period, optionally for one user, with the reason. The constructor
 * fills the user lookup. Dados queries the items, and Imprimir hands that list and the period text
 * to Relatorios.Emitir.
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
    /// <summary>Relatório de itens cancelados: os itens cancelados no período (lançados pelo usuário escolhido), com o motivo.</summary>
    public partial class FRelatorioCancelados : FPadraoRel
    {
        public FRelatorioCancelados()
        {
            InitializeComponent();
            Relatorios.Lista(cmbUsuario, LanUsuario.Buscar("", "", "", "", "").ToList(), "CD_USUARIO", "NOME");
        }

        public IList Dados()
        {
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            int usuario = Relatorios.Codigo(cmbUsuario);
            // A user code of 0 drops the user filter, so every user's cancellations appear. ate is
            // an exclusive bound on DT_ALT.
            return ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO.Where(i => i.ST_ATIVO == "C" && i.DT_ALT >= de && i.DT_ALT < ate && (usuario == 0 || i.CD_USUARIO == usuario))
                .OrderBy(i => i.DT_ALT)
                .Select(i => new { i.CD_PEDIDO, i.CD_PRODUTO, i.TB_EST_PRODUTO.DS_PRODUTO, i.QUANTIDADE, i.VL_UNITARIO, i.DS_CANCELAMENTO, USUARIO = i.TB_CFG_USUARIO.NOME, i.DT_ALT }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
