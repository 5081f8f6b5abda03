/*
 * Holds the drawer and cutter commands for one printer model as three static methods. Each turns
 * fixed hex codes into characters, joins them into a string and sends it raw to the named printer
 * through Utils.RawPrinterHelper.SendStringToPrinter. The methods keep no state between calls, and
 * each returns the send call's result.
 */
using System.Drawing.Printing;
using System;
using Gerenciador_Impressao;

using System.Windows;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    class CMD_TX_INF_BROTHER
    {
        public static bool AbrirGaveta(string nomeImpressora)
        {
            int x11 = 0x1b;
            int x21 = 0x0c;
            int x31 = 0x30;

            char C11 = Convert.ToChar(x11);
            char C21 = Convert.ToChar(x21);
            char C31 = Convert.ToChar(x31);

            // The order of the concatenation, not the order of the declarations, decides the order
            // of the characters sent: 0x1b, 0x0c, 0x30.
            string z = C11.ToString() + C21.ToString() + C31.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }

        public static bool AcionaGuilhotinaParcial(string nomeImpressora)
        {
            // The partial cut sends 0x1b, 0x69, 0x4d. With these values AcionaGuilhotinaTotal
            // builds the same three characters, so both cut methods send one identical string.
            int x11 = 0x1b;
            int x12 = 0x69;
            int x13 = 0x4d;
            char C11 = Convert.ToChar(x11);
            char C12 = Convert.ToChar(x12);
            char C13 = Convert.ToChar(x13);
            string z = C11.ToString() + C12.ToString() + C13.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }

        public static bool AcionaGuilhotinaTotal(string nomeImpressora)
        {
            int x11 = 0x1b;
            int x12 = 0x69;
            int x13 = 0x4d;
            char C11 = Convert.ToChar(x11);
            char C12 = Convert.ToChar(x12);
            char C13 = Convert.ToChar(x13);
            string z = C11.ToString() + C12.ToString() + C13.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }
    }
}
