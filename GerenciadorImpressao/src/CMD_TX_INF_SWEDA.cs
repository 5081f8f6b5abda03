/*
 * Holds the drawer and cutter commands for one printer model in three static methods with no
 * shared state. Each method builds a fixed string from hex character codes and sends it to the
 * named printer through Utils.RawPrinterHelper.SendStringToPrinter, returning that call's boolean.
 */
using System.Drawing.Printing;
using System;

using System.Windows;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    class CMD_TX_INF_SWEDA
    {
        public static bool AbrirGaveta(string nomeImpressora)
        {
            // The drawer string is 0x1b, 0x0c, 0x30, the same one used by the Brother, Daruma and
            // Diebold classes.
            int x11 = 0x1b;
            int x21 = 0x0c;
            int x31 = 0x30;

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
            // The locals are declared in the order x11, x13, x12, but the concatenation below
            // fixes the order sent as 0x1d, 0x56, 0x00.
            int x11 = 0x1d;
            int x13 = 0x56;
            int x12 = 0x00;
            char C11 = Convert.ToChar(x11);
            char C12 = Convert.ToChar(x12);
            char C13 = Convert.ToChar(x13);

            string z = C11.ToString() + C13.ToString() + C12.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }

        public static bool AcionaGuilhotinaTotal(string nomeImpressora)
        {

            // The full cut has the same shape as the partial cut, with the last character 0x01
            // instead of 0x00. The string sent is 0x1d, 0x56, 0x01.
            int x11 = 0x1d;
            int x13 = 0x56;
            int x12 = 0x01;
            char C11 = Convert.ToChar(x11);
            char C12 = Convert.ToChar(x12);
            char C13 = Convert.ToChar(x13);

            string z = C11.ToString() + C13.ToString() + C12.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }
    }
}
