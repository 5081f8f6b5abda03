/*
 * Reads a flag from the PeltaVo.ini file in the startup folder and uses it to print a statement
 * for the current order. afterExtrato acts only when the order has items and is not a direct sale.
 * It also requires the active saved item rows to match the bound item count. It then sets
 * vPediuExtrato and prints, passing "EXTRATO" or an empty label depending on the flag.
 */
using DAL;
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using FastReport;



namespace Gourmet
{
    public partial class FPedidoGourmet : DevExpress.XtraEditors.XtraForm
    {
        #region Ler Key do Arquivo PeltaVo.ini

        /// <summary>
        /// Lê o valor "xm" da seção "peltavo" do arquivo PeltaVo.ini na pasta do Sistema.
        /// </summary>
        private static String LerData()
        {
            String vRetorno = "";
            try
            {
                FileInfo oFile = new FileInfo(Application.StartupPath + @"\PeltaVo.ini");

                if (oFile.Exists)
                {
                    oFile = null;

                    FileIni x = new FileIni(Application.StartupPath + @"\PeltaVo.ini");
                    vRetorno = x.ReadValue("peltavo", "xm").Trim();
                    x = null;
                }
                return vRetorno;
            }
            catch (Exception)
            {

                // Any exception gives an empty string, which afterExtrato treats like any value
                // other than "0".
                return "";
            }
        }

        #endregion

        #region Depois que o Operador poderá usar o Extrato

        private void afterExtrato()
        {
            if (this.BS_Itens.Count > 0)
            {
                if (this.VendaDireta == false)
                {
                    DALDataContext dc = ObjetoBanco.DataContext;

                    // Counts only rows with ST_ATIVO "A" for this order number, for comparison
                    // with the rows bound in memory.
                    int Itens = (from c in dc.TB_GOU_ITEMPEDIDO
                                 where c.ST_ATIVO == "A"
                                 && c.CD_PEDIDO == this.NrPedido
                                 select c).Count();

                    if (Itens != this.BS_Itens.Count)
                    {
                        XtraMessageBox.Show("Grava o pedido antes de continuar!", "AVISO!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (NrPedido > 0)
                    {
                        this.vPediuExtrato = true;

                        // Only an exact "0" gives the empty label. A missing file or a read error
                        // returns "", so "EXTRATO" is still printed.
                        if (LerData() != "0")
                        {
                            ImprimirGenericoExtratoBar("EXTRATO");
                        }
                        else
                            ImprimirGenericoExtratoBar("");
                    }
                }
            }
        }

        #endregion
    }
}
