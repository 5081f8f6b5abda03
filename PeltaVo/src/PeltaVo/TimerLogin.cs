/*
 * Prints scheduled order-item tickets whose print time has arrived, and stamps the server date
 * into an encrypted config file. ImprimirComanda reads the pending scheduled items and renders the
 * ComandaAgenda report for each item's order to that item's configured printer. It then marks
 * every scheduled row for that item as printed. The shared padroes.EmImpressao flag keeps a second
 * call from starting while a run is in progress. GravaDataAtual writes the encrypted server
 * timestamp to CFG.txt; when the file is missing, only admin users may create it.
 */
using DAL;
using DevExpress.XtraEditors;
using FastReport;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Utils;

namespace PeltaVo
{
    public static class TimerLogin
    {
        
        public static void ImprimirComanda(bool editarExtrato)
        {
            // Returns at once while another call is still printing, so overlapping calls cannot
            // print the same pending items twice.
            if (padroes.EmImpressao)
                return;

            // Keeps unprinted items whose HORAPRINT is at or before the server's time of day, so
            // an 11:30 item qualifies once the server clock passes 11:30. Only the time is
            // compared, never the date.
            var vAgendados = BLL.Pedido.LanItem.BuscarItensAgendado().Where(p => p.ST_IMPRESSO == false && p.HORAPRINT <= DAL.ObjetoBanco.Data_Servidor().TimeOfDay).ToList();
            try
            {
            for (int i = 0; i < vAgendados.Count; i++)
            {
                // The flag is set only inside the loop and is always reset when the run ends.
                padroes.EmImpressao = true;

                var pedido = new Report();
                DALDataContext data = ObjetoBanco.DataContext;
                pedido.Load(Arquivos.CaminhoPath() + "/Report/ComandaAgenda.frx");

                // Selects the order that owns this item. The query is deferred and runs when the
                // report reads the "Pedido" data.
                IQueryable<TB_GOU_PEDIDO> vPedido = from v in data.TB_GOU_PEDIDO
                                                    join w in data.TB_GOU_ITEMPEDIDO on v.CD_PEDIDO equals w.CD_PEDIDO
                                                    where w.CD_ITEMPEDIDO == vAgendados[i].CD_ITEMPEDIDO
                                                    select v;

                // An item whose printer code has no configured row yields a null address.
                string vEnderecoImpressora = data.TB_CFG_IMPRESSORA.FirstOrDefault(p => p.CD_IMPRESSORA.Equals(vAgendados[i].CD_IMPRESSORA))?.ENDERECO;

                pedido.RegisterData(vPedido, "Pedido");//registrando a base de dados

                PrintSettings print = new PrintSettings();
                print.Printer = vEnderecoImpressora ?? "";
                print.ShowDialog = false;
                print.PrintMode = PrintMode.Split;
                pedido.PrintSettings.Assign(print);
                pedido.SetParameterValue("Delivery", false);
                pedido.SetParameterValue("Reimprimir", false);
                pedido.SetParameterValue("Id_Impressora", 1);
                pedido.Prepare();
                // With editarExtrato true, the designer opens instead of printing, and the item is
                // still marked as printed afterwards.
                if (editarExtrato)
                    pedido.Design();
                else
                    pedido.Print();

                #region marca item apos impressão
                int vQTDImp = 0;
                // Re-reads the scheduled rows by item code, so every row that shares this
                // CD_ITEMPEDIDO is marked, not just the one selected earlier.
                var vItensAgenda = BLL.Pedido.LanItem.BuscarItensAgendado().Where(p => p.CD_ITEMPEDIDO == vAgendados[i].CD_ITEMPEDIDO).ToList();
                for (int e = 0; e < vItensAgenda.Count; e++)
                {
                    vItensAgenda[e].ST_IMPRESSO = true;
                    BLL.Pedido.LanItem.GravaItemAgenda(data, vItensAgenda[e], padroes.vModo.Alterar, ref vQTDImp); // marca o item: Incluir gravava uma cópia a cada impressão
                }
                #endregion
            }
            }
            finally
            {
                padroes.EmImpressao = false;
            }
        }

        public static void GravaDataAtual()
        {
            var vPathCfg = Arquivos.CaminhoPath() + "/CFG.txt";
            if (!File.Exists(vPathCfg))
            {
                // Non-admin users cannot continue without the file: the application exits and this
                // method returns.
                if (!DadosLogin.UserAdmin)
                {
                    XtraMessageBox.Show("O Sistema não pode continuar executando pois falta arquivo de configuração, favor entrar em contato com o suporte técnico!", "Menssagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                    return;
                }
                else
                {
                    // For an admin, a new file is created with StreamWriter's default encoding.
                    StreamWriter sw = new StreamWriter(Arquivos.CaminhoPath() + "/CFG.txt");

                    string ass = padroes.Encriptografar(DAL.ObjetoBanco.Data_Servidor().ToString());
                    sw.WriteLine(ass);
                    sw.Close();
                }
            }
            else
            {
                // The append flag is false, so the existing file is overwritten in ASCII with the
                // new encrypted server timestamp.
                StreamWriter wr = new StreamWriter(vPathCfg, false, Encoding.ASCII);
                string assinatura = padroes.Encriptografar(DAL.ObjetoBanco.Data_Servidor().ToString());
                wr.WriteLine(assinatura);
                wr.Close();
            }
        }
    }
}
