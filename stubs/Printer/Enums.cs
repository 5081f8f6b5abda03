// Stand-in for the enums of the ESC/POS printer library (namespace Printer.Enums), with the members the code uses.
namespace Printer.Enums
{
    public enum PrinterType { Epson, Bematech, Daruma, Elgin, ESCPOS, Serial, Normal, TermicaEpson, TermicaBematech, TermicaDaruma }

    public enum PrinterModeState { On, Off, Actived, Deactived }

    public enum ProtocolType { RAW, TCP, Serial }

    // The value is the QR code module size (GS ( k function 167).
    public enum QrCodeSize { Medium = 5, Big = 8 }
}
