using System;
using System.Collections;
using System.Linq;
using BLL.Pedido;
using DAL;
using DevExpress.XtraEditors;
using FastReport;
using FormPadrao;
using Utils;

namespace Gourmet
{
    /// <summary>
    /// O que as telas de relatório dividem: o período dos filtros e a emissão, que carrega o .frx de mesmo
    /// nome da tela, entrega as linhas ("Dados") e os parâmetros e mostra o relatório (Ctrl+P: o editor).
    /// </summary>
    internal static class Relatorios
    {
        /// <summary>Início do período; sem data, desde sempre.</summary>
        internal static DateTime De(DateEdit data) => data.EditValue is DateTime d ? d.Date : new DateTime(1900, 1, 1);

        /// <summary>Fim do período, exclusivo: o dia seguinte à data final; sem data, sem limite.</summary>
        internal static DateTime Ate(DateEdit data) => data.EditValue is DateTime d ? d.Date.AddDays(1) : new DateTime(9999, 1, 1);

        internal static string Periodo(DateEdit inicial, DateEdit final) => inicial.Text + " a " + final.Text;

        /// <summary>Enche a lista de um filtro; sem escolha, o filtro não se aplica.</summary>
        internal static void Lista(LookUpEdit lista, IList fonte, string valor, string texto)
        {
            lista.Properties.ValueMember = valor;
            lista.Properties.DisplayMember = texto;
            lista.Properties.DataSource = fonte;
        }

        /// <summary>O código escolhido, ou "" (o filtro das buscas da BLL).</summary>
        internal static string Filtro(LookUpEdit lista) => Convert.ToString(lista.EditValue);

        /// <summary>O código escolhido, ou 0.</summary>
        internal static int Codigo(LookUpEdit lista) => lista.EditValue == null ? 0 : Convert.ToInt32(lista.EditValue);

        /// <summary>Os itens ativos das vendas do período: os pedidos fechados e ativos de LanPedido.Buscar.</summary>
        internal static IQueryable<TB_GOU_ITEMPEDIDO> ItensVendidos(DateEdit inicial, DateEdit final) =>
            from i in ObjetoBanco.DataContext.TB_GOU_ITEMPEDIDO
            join p in LanPedido.Buscar("", inicial.Text, final.Text) on i.CD_PEDIDO equals (int?)p.CD_PEDIDO
            where i.ST_ATIVO == "A"
            select i;

        /// <summary>Os parâmetros vêm aos pares: nome, valor.</summary>
        internal static void Emitir(FPadraoRel tela, IEnumerable dados, params object[] parametros)
        {
            try
            {
                Report Relatorio = new Report();
                Relatorio.Load(Arquivos.CaminhoPath() + "/Report/" + tela.GetType().Name + ".frx");
                Relatorio.RegisterData(dados, "Dados");
                for (int i = 0; i + 1 < parametros.Length; i += 2)
                    Relatorio.SetParameterValue((string)parametros[i], parametros[i + 1]);
                Relatorio.Prepare();
                if (tela.EditarRel)
                    Relatorio.Design();
                else
                    Relatorio.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
