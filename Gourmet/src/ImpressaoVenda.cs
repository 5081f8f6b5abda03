/*
 * Holds a private helper that turns the MODELO application setting into a PrinterType value from
 * the printer library.
 */
using DAL;
using Printer;
using Printer.Enums;
using System.Windows;

namespace Gourmet
{
    public static class ImpressaoVenda
    {
        private static PrinterType ObterTipo()
        {
            // Epson is the default, so a setting matching none of the four names, including a
            // different letter case, still yields Epson.
            PrinterType tipo = PrinterType.Epson;
            switch (Gourmet.Properties.Settings.Default.MODELO)
            {
                case "Epson":
                    tipo = PrinterType.Epson;
                    break;
                case "Bematech":
                    tipo = PrinterType.Bematech;
                    break;
                case "Daruma":
                    tipo = PrinterType.Daruma;
                    break;
                case "Elgin":
                    tipo = PrinterType.Elgin;
                    break;
            }

            return tipo;
        }
    }
}
