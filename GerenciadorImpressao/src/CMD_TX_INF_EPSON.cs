/*
 * Sends drawer and cutter commands to printers of one model family. AbrirGaveta takes an extra
 * number NC that picks one of seven fixed drawer strings, and any other value falls back to a
 * default. The two cut methods each send a four-character string, and the two strings differ only
 * in the last character. Every path converts hex codes to characters, concatenates them in order
 * and passes the result, with the printer name, to Utils.RawPrinterHelper.SendStringToPrinter. No
 * state is kept between calls, and each method returns the boolean from that send.
 */
using System.Drawing.Printing;
using System;
using Gerenciador_Impressao;

using System.Windows;
using System.Windows.Forms;

namespace Gerenciador_Impressao
{
    class CMD_TX_INF_EPSON
    {
        public static bool AbrirGaveta(string nomeImpressora, int NC)
        {
            // modo starts false, but every case, including default, assigns the send result to it.
            // The return value therefore always comes from SendStringToPrinter.
            bool modo = false;
            // NC only selects which fixed string is sent. Each case declares its own uniquely
            // named locals because all cases share one switch scope.
            switch (NC)
            {
                // NC = 1 sends three characters: 0x00, 0x0a, 0x64.
                case 1:
                    int x1A = 0;
                    int x2Aa = 0x0a;
                    int x3Aa = 0x64;

                    char C1A1 = Convert.ToChar(x1A);
                    char C2Aa = Convert.ToChar(x2Aa);
                    char C3Aa = Convert.ToChar(x3Aa);

                    string r = C1A1.ToString() + C2Aa.ToString() + C3Aa.ToString();
                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r);
                    break;
                // NC = 2 sends five characters. The first two are 0x1b and 0x70, followed by the
                // three characters of case 1 (0x00, 0x0a, 0x64).
                case 2:
                    int x1B = 0x1b;
                    int x2b = 0x70;
                    int x3b = 0x00;
                    int x4b = 0x0a;
                    int x5b = 0x64;

                    char C1B1 = Convert.ToChar(x1B);
                    char C2b = Convert.ToChar(x2b);
                    char C3b = Convert.ToChar(x3b);
                    char C4b = Convert.ToChar(x4b);
                    char C5b = Convert.ToChar(x5b);

                    string r1 = C1B1.ToString() + C2b.ToString()
                        + C3b.ToString() + C4b.ToString() + C5b.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r1);
                    break;
                // NC = 3 puts a 0x00 character ahead of 0x1b, 0x70, 0x01, 0x32, for five
                // characters in total.
                case 3:
                    int x1B1 = 0x00;
                    int x2b1 = 0x1b;
                    int x3b1 = 0x70;
                    int x4b1 = 0x01;
                    int x5b1 = 0x32;
                    char C1B11 = Convert.ToChar(x1B1);
                    char C2b1 = Convert.ToChar(x2b1);
                    char C3b1 = Convert.ToChar(x3b1);
                    char C4b1 = Convert.ToChar(x4b1);
                    char C5b1 = Convert.ToChar(x5b1);

                    string r11 = C1B11.ToString() + C2b1.ToString()
                        + C3b1.ToString() + C4b1.ToString() + C5b1.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r11);
                    break;
                // NC = 4 sends 0x1b, 0x70, 0x00, 0x31, 0x32. Cases 5 and 7 keep this shape and
                // change one character each.
                case 4:
                    int x1B111 = 0x1b;
                    int x2b12 = 0x70;
                    int x3b12 = 0x00;
                    int x4b12 = 0x31;
                    int x5b12 = 0x32;
                    char C1B111 = Convert.ToChar(x1B111);
                    char C2b12 = Convert.ToChar(x2b12);
                    char C3b12 = Convert.ToChar(x3b12);
                    char C4b12 = Convert.ToChar(x4b12);
                    char C5b12 = Convert.ToChar(x5b12);

                    string r112 = C1B111.ToString() + C2b12.ToString()
                        + C3b12.ToString() + C4b12.ToString() + C5b12.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r112);
                    break;
                // NC = 5 matches case 4 except for the fourth character, which is 0x30 instead of
                // 0x31.
                case 5:
                    int x1B1112 = 0x1b;
                    int x2b122 = 0x70;
                    int x3b122 = 0x00;
                    int x4b122 = 0x30;
                    int x5b122 = 0x32;
                    char C1B1112 = Convert.ToChar(x1B1112);
                    char C2b122 = Convert.ToChar(x2b122);
                    char C3b122 = Convert.ToChar(x3b122);
                    char C4b122 = Convert.ToChar(x4b122);
                    char C5b122 = Convert.ToChar(x5b122);

                    string r1122 = C1B1112.ToString() + C2b122.ToString()
                        + C3b122.ToString() + C4b122.ToString()
                        + C5b122.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r1122);
                    break;
                // NC = 6 sends only four characters: 0x1b, 0x70, 0x19, 0xfa. The byte that reaches
                // the printer for 0xfa, which is above 0x7f, depends on how SendStringToPrinter
                // encodes the string.
                case 6:

                    int x1B11123 = 0x1b;
                    int x2b123 = 0x70;
                    int x3b123 = 0x19;
                    int x4b123 = 0xfa;
                    char C1B11123 = Convert.ToChar(x1B11123);
                    char C2b123 = Convert.ToChar(x2b123);
                    char C3b123 = Convert.ToChar(x3b123);
                    char C4b123 = Convert.ToChar(x4b123);

                    string r11223 = C1B11123.ToString() + C2b123.ToString()
                    + C3b123.ToString() + C4b123.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r11223);
                    break;
                // NC = 7 matches case 4 except for the third character, which is 0x01 instead of
                // 0x00.
                case 7:
                    int x1B111234 = 0x1b;
                    int x2b1234 = 0x70;
                    int x3b1234 = 0x01;
                    int x4b1234 = 0x31;
                    int x5b1234 = 0x32;
                    char C1B111234 = Convert.ToChar(x1B111234);
                    char C2b1234 = Convert.ToChar(x2b1234);
                    char C3b1234 = Convert.ToChar(x3b1234);
                    char C4b1234 = Convert.ToChar(x4b1234);
                    char C5b1234 = Convert.ToChar(x5b1234);

                    string r112234 = C1B111234.ToString() + C2b1234.ToString()
                    + C3b1234.ToString() + C4b1234.ToString() + C5b1234.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r112234);
                    break;
                // Any NC outside 1 to 7 lands here, including 0 and negatives; for example, NC = 9
                // takes this path. It sends the same four characters as case 6.
                default:
                    int x1B112345 = 0x1b;
                    int x2b2345 = 0x70;
                    int x3b2345 = 0x19;
                    int x4b2345 = 0xfa;
                    char C1B112345 = Convert.ToChar(x1B112345);
                    char C2b2345 = Convert.ToChar(x2b2345);
                    char C3b2345 = Convert.ToChar(x3b2345);
                    char C4b2345 = Convert.ToChar(x4b2345);

                    string r112235 = C1B112345.ToString() + C2b2345.ToString()
                           + C3b2345.ToString() + C4b2345.ToString();

                    modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r112235);
                    break;
            }
            return modo;
        }

        public static bool AcionaGuilhotinaParcial(string nomeImpressora)
        {
            // The partial cut sends 0x1d, 0x56, 0x41 and ends with 0x00. AcionaGuilhotinaTotal
            // sends the same first three characters and ends with 0x01.
            int x8 = 0x1d;
            int x9 = 0x56;
            int x10 = 0x41;
            int x11 = 0x00;

            char C8 = Convert.ToChar(x8);
            char C9 = Convert.ToChar(x9);
            char C10 = Convert.ToChar(x10);
            char C11 = Convert.ToChar(x11);

            string r = C8.ToString() + C9.ToString() + C10.ToString() + C11.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r);
            return modo;
        }

        public static bool AcionaGuilhotinaTotal(string nomeImpressora)
        {
            int x8 = 0x1d;
            int x9 = 0x56;
            int x10 = 0x41;
            int x11 = 0x01;

            char C8 = Convert.ToChar(x8);
            char C9 = Convert.ToChar(x9);
            char C10 = Convert.ToChar(x10);
            char C11 = Convert.ToChar(x11);

            string r = C8.ToString() + C9.ToString() + C10.ToString() + C11.ToString();
            Boolean modo;
            modo = Utils.RawPrinterHelper.SendStringToPrinter(nomeImpressora, r);
            return modo;
        }

    }
}
