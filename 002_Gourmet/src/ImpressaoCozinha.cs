using DAL;
using Printer;
using Printer.Enums;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Gourmet
{
    public static class ImpressaoCozinha
    {
        private static int QtdVias = 1;

        private static ProtocolType ObterProtocolo()
        {
            ProtocolType tipo = ProtocolType.Serial;
            return tipo;
        }

        private static PrinterType ObterModeloImpressora()
        {
            PrinterType tipo = PrinterType.Elgin;
            return tipo;
        }

        /// <summary>
        /// Always builds an Epson printer over serial, whatever value impressora holds.
        /// </summary>
        private static Printer.Printer ObterPrinter(string impressora)
        {
            Printer.Printer printer = new Printer.Printer(impressora, PrinterType.Epson, ProtocolType.Serial);

            return printer;
        }

        /// <summary>
        /// caminhoImpressora goes straight to the Printer constructor; the test output and partial
        /// cut come before PrintDocument(1).
        /// </summary>
        public static void TestPrinter(string caminhoImpressora)
        {
            Printer.Printer printer = ObterPrinter(caminhoImpressora);
            printer.TestPrinter();
            printer.PartialPaperCut();
            printer.PrintDocument(1);
        }
    }
}
