/*
 * Sends drawer and cutter commands to one printer model through three independent static methods.
 * Each one turns fixed hex codes into characters, concatenates them and passes the string, with
 * the printer name, to Utils.RawPrinterHelper.SendStringToPrinter. Each method returns that call's
 * boolean.
 */
using System.Drawing.Printing;
using System;
using Gerenciador_Impressao;

using System.Windows;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    class CMD_TX_INF_DARUMA
    {
        public static bool AbrirGaveta(string nomeImpressora)
        {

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
            int x11 = 0x1b;
            // The partial cut is two characters, 0x1b then 0x6d.
            int x12 = 0x6d;
            char C11 = Convert.ToChar(x11);
            char C12 = Convert.ToChar(x12);
            string z = C11.ToString() + C12.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }

        public static bool AcionaGuilhotinaTotal(string nomeImpressora)
        {
            // The full cut starts with 0x1d rather than 0x1b and is followed by 0x56, so the two
            // cuts differ in both characters.
            int x11 = 0x1d;
            int x12 = 0x56;
            char C11 = Convert.ToChar(x11);
            char C12 = Convert.ToChar(x12);
            string z = C11.ToString() + C12.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, z);
            return modo;
        }
    }
}
