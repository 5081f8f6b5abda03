/*
 * Builds the client report rows from the filters and prints them. It keeps clients whose name
 * matches the trimmed text and the chosen situation, sorts them and cuts them down to six columns.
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
    /// <summary>Relatório de clientes: os cadastros da situação escolhida cujo nome contém o texto, por código ou por nome.</summary>
    public partial class FRelatorioClientes : FPadraoRel
    {
        public FRelatorioClientes()
        {
            InitializeComponent();
        }

        public IList Dados()
        {
            var q = LanClifor.Buscar("", txtNome.Text.Trim(), "", "", "", (string)rgSituacao.EditValue);
            // Only the value N sorts by name; any other value, null included, sorts by code.
            q = (string)rgOrdem.EditValue == "N" ? q.OrderBy(c => c.NM_CLIFOR) : q.OrderBy(c => c.CD_CLIFOR);
            return q.Select(c => new { c.CD_CLIFOR, c.NM_CLIFOR, c.CNPJ, c.IE, c.TELEFONE, c.EMAIL }).ToList();
        }

        public override void Imprimir() => Relatorios.Emitir(this, Dados());

        private void Filtro_KeyDown(object sender, KeyEventArgs e) => FPadraoRel_KeyDown(sender, e);
    }
}
