/*
 * Builds the audit report. The constructor fills the user filter, and Dados joins audit rows to
 * the user table inside the chosen date window. Imprimir passes those rows and the period text to
 * Relatorios.Emitir.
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
    /// <summary>Relatório de auditoria: os registros de TB_CFG_AUDITORIA do período (do usuário escolhido).</summary>
    public partial class RelAuditoria : FPadraoRel
    {
        public RelAuditoria()
        {
            InitializeComponent();
            // Relatorios.Lista binds CD_USUARIO as the value and NOME as the text. When no user is
            // picked, Codigo returns 0.
            Relatorios.Lista(cmbUsuario, LanUsuario.Buscar("", "", "", "", "").ToList(), "CD_USUARIO", "NOME");
        }

        public IList Dados()
        {
            // The window runs from the start date's midnight up to, but not including, the day
            // after the end date. An end date of 10/03 still admits a row stamped 10/03 23:59.
            DateTime de = Relatorios.De(txtDtInicial), ate = Relatorios.Ate(txtDtFinal);
            int usuario = Relatorios.Codigo(cmbUsuario);
            // The join is inner, so an audit row whose CD_USUARIO has no TB_CFG_USUARIO match is
            // left out. A usuario of 0 disables the user test.
            return (from a in LanAuditoria.Buscar()
                    join u in ObjetoBanco.DataContext.TB_CFG_USUARIO on a.CD_USUARIO equals u.CD_USUARIO
                    where a.DATA >= de && a.DATA < ate && (usuario == 0 || a.CD_USUARIO == usuario)
                    orderby a.DATA
                    select new { a.CD_AUDITORIA, a.DATA, a.CD_USUARIO, u.NOME }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
