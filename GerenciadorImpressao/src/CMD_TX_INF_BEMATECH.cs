/*
 * Gives one printer model three static commands: open the cash drawer, partial cut and full cut.
 * Each builds a short control string from fixed character codes and hands it, with the printer
 * name, to Utils.RawPrinterHelper.SendStringToPrinter. The methods share no state, can be called
 * in any order, and each returns the boolean that the send call reports.
 */
using System;
using System.Drawing.Printing;
using Gerenciador_Impressao;

using System.Windows;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    class CMD_TX_INF_BEMATECH
    {
        public static bool AbrirGaveta(string nomeImpressora)
        {
            // The three codes become one character each, sent in this order: 27, 118, 140.
            // Changing a value or the order changes the command the printer receives.
            int x1 = 27;
            int x2 = 118;
            int x3 = 140;
            char C1 = Convert.ToChar(x1);
            char C2 = Convert.ToChar(x2);
            char C3 = Convert.ToChar(x3);

            string x = C1.ToString() + C2.ToString() + C3.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, x);
            return modo;
        }

        public static bool AcionaGuilhotinaParcial(string nomeImpressora)
        {
            int x4 = 27;
            int x5 = 109;

            char C4 = Convert.ToChar(x4);
            char C5 = Convert.ToChar(x5);

            string x = C4.ToString() + C5.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, x);
            return modo;
        }

        public static bool AcionaGuilhotinaTotal(string nomeImpressora)
        {
            int x6 = 27;
            int x7 = 119;
            char C6 = Convert.ToChar(x6);
            char C7 = Convert.ToChar(x7);

            string x = C6.ToString() + C7.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, x);
            return modo;
        }
    }
}
