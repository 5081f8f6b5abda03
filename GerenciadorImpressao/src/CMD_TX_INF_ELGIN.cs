/*
 * Provides drawer and cutter commands for one printer model as three static methods. Each builds a
 * fixed string from hex character codes and sends it to the named printer through
 * Utils.RawPrinterHelper.SendStringToPrinter. The methods keep no shared state, and each returns
 * the send result.
 */
using System.Drawing.Printing;
using System;
using Gerenciador_Impressao;

using System.Windows;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    class CMD_TX_INF_ELGIN
    {
        public static bool AbrirGaveta(string nomeImpressora)
        {
            // The drawer string begins with a character of code 0x00, followed by 0x0a and 0x64.
            // It matches case 1 of CMD_TX_INF_EPSON.AbrirGaveta.
            int x11 = 0x00;
            int x21 = 0x0a;
            int x31 = 0x64;
            char C11 = Convert.ToChar(x11);
            char C21 = Convert.ToChar(x21);
            char C31 = Convert.ToChar(x31);
            string z = C11.ToString() + C21.ToString() + C31.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }

        public static bool AcionaGuilhotinaParcial(string nomeImpressora)
        {
            // Both cut methods in this class build the same two characters, 0x1c then 0x56.
            int x12 = 0x1c;
            int x22 = 0x56;
            char C12 = Convert.ToChar(x12);
            char C22 = Convert.ToChar(x22);
            string z = C12.ToString() + C22.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }

        public static bool AcionaGuilhotinaTotal(string nomeImpressora)
        {
            int x12 = 0x1c;
            int x22 = 0x56;
            char C12 = Convert.ToChar(x12);
            char C22 = Convert.ToChar(x22);
            string z = C12.ToString() + C22.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }
    }
}
