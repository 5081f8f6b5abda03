/*
 * Prints an order statement only after checking that the grid's items match what is saved for the
 * order. LerData reads the "xm" key of section "peltavo" from PeltaVo.ini in the startup folder,
 * and returns an empty string when the file is missing or reading fails. afterExtrato skips empty
 * grids and direct sales, and compares the active saved item count with the grid. On a mismatch it
 * warns the user to save the order; otherwise, for a positive order number, it sets vPediuExtrato
 * and prints.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DAL;

namespace Gourmet
{
    public partial class FPedidoFood : DevExpress.XtraEditors.XtraForm
    {
        //Pega a data no arquivo PELTAVO.INI contido na raiz do gourmet gerenciador!
        static string LerData()
        {
            string SenhaBusca = "";
            try
            {
                System.IO.FileInfo l_fi = new System.IO.FileInfo(Application.StartupPath + "\\PeltaVo.ini");

                if (l_fi.Exists)
                {
                    l_fi = null;

                    DAL.FileIni l_fIni = new
                      DAL.FileIni(Application.StartupPath + "\\PeltaVo.ini");

                    SenhaBusca = l_fIni.ReadValue("peltavo", "xm").Trim();
                    l_fIni = null;
                }
            }
            catch (Exception)
            {
                // Any read failure gives the same empty result as a missing file.
                return "";
            }

            return SenhaBusca;
        }

        private void afterExtrato()
        {
            if (BS_Itens.Count > 0)
            {
                if (VendaDireta == true)
                {
                    return;
                }

                DALDataContext ctx = ObjetoBanco.DataContext;
                // Counts only rows with status "A" saved for this order.
                int VrItens = (from p in ctx.TB_GOU_ITEMPEDIDO
                               where p.ST_ATIVO == "A" && p.CD_PEDIDO == NrPedido
                               select p).Count();

                // When the saved count differs from the grid count, printing is blocked until the
                // order is saved.
                if (VrItens != BS_Itens.Count)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Grava o pedido antes de continuar!", "AVISO!!!",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (NrPedido > 0)
                    {
                        vPediuExtrato = true;
                        // Only an ini value of exactly "0" after trimming prints with an empty
                        // title; a missing file or error still prints "EXTRATO".
                        if (LerData() != "0")
                            ImprimirGenericoExtratoBar("EXTRATO");
                        else
                            ImprimirGenericoExtratoBar("");
                    }
                }
            }
        }

    }
}
