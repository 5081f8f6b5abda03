// Stand-in for the ESC/POS printer library's Printer class. It collects text (code page 850) and ESC/POS
// commands into a byte buffer; PrintDocument sends the bytes through the spooler (winspool.drv, i.e. appended
// to <spool>/<printer name>.prn) for RAW and Serial, or over TCP to the "host[:port]" the name gives
// (port 9100 when none) for TCP.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Printer.Enums;

namespace Printer
{
    public class Printer
    {
        private readonly string nome;
        private readonly PrinterType tipo;
        private readonly ProtocolType protocolo;
        private readonly List<byte> buffer = new List<byte>();
        private static readonly Encoding cp850 = Encoding.GetEncoding(850);

        public Printer(string printerName, PrinterType type) : this(printerName, type, ProtocolType.RAW) { }

        public Printer(string printerName, PrinterType type, ProtocolType protocol)
        {
            nome = printerName;
            tipo = type;
            protocolo = protocol;
        }

        private void Cmd(params byte[] b) => buffer.AddRange(b);
        private void Texto(string s) => buffer.AddRange(cp850.GetBytes(s ?? ""));

        public void WriteLine(string texto) { Texto(texto); NewLine(); }
        public void NewLine() => Cmd(0x0A);
        public void NewLines(int linhas) { for (int i = 0; i < linhas; i++) NewLine(); }
        public void AlignLeft() => Cmd(0x1B, 0x61, 0);
        public void AlignCenter() => Cmd(0x1B, 0x61, 1);
        public void AlignRight() => Cmd(0x1B, 0x61, 2);
        public void BoldMode(string texto) { Cmd(0x1B, 0x45, 1); Texto(texto); Cmd(0x1B, 0x45, 0); NewLine(); }
        public void UnderlineMode(string texto) { Cmd(0x1B, 0x2D, 1); Texto(texto); Cmd(0x1B, 0x2D, 0); NewLine(); }
        public void ExpandedMode(PrinterModeState state) => Cmd(0x1D, 0x21, (byte)(state == PrinterModeState.On || state == PrinterModeState.Actived ? 0x10 : 0));
        public void NormalWidth() => Cmd(0x1D, 0x21, 0);
        public void PartialPaperCut() => Cmd(0x1D, 0x56, 1);
        public void OpenDrawer() => Cmd(0x1B, 0x70, 0, 0x19, 0xFA);
        public void AutoTest() => Cmd(0x1D, 0x28, 0x41, 2, 0, 0, 2);
        // Goes out at once: the code reports it done without calling PrintDocument.
        public void InitializePrint() => Enviar(new byte[] { 0x1B, 0x40 });

        public void TestPrinter()
        {
            AlignCenter();
            BoldMode("TESTE DE IMPRESSORA");
            WriteLine(nome + " - " + tipo + " - " + protocolo);
            AlignLeft();
            WriteLine("Normal: ABCDEFGHIJ abcdefghij 0123456789");
            BoldMode("Negrito");
            UnderlineMode("Sublinhado");
            ExpandedMode(PrinterModeState.On);
            WriteLine("Expandido");
            NormalWidth();
            NewLines(3);
        }

        private void Barras(byte tipoCodigo, string dados)
        {
            byte[] d = Encoding.ASCII.GetBytes(dados);
            Cmd(0x1D, 0x6B, tipoCodigo, (byte)d.Length);
            Cmd(d);
            NewLine();
        }

        public void Ean13(string codigo) => Barras(67, codigo);
        public void Code39(string codigo) => Barras(69, codigo);
        public void Code128(string codigo) => Barras(73, "{B" + codigo);

        public void QrCode(string dados) => QrCode(dados, (QrCodeSize)3);

        public void QrCode(string dados, QrCodeSize size)
        {
            byte[] d = Encoding.UTF8.GetBytes(dados);
            int n = d.Length + 3;
            Cmd(0x1D, 0x28, 0x6B, 4, 0, 0x31, 0x41, 0x32, 0);          // modelo 2
            Cmd(0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x43, (byte)size);      // tamanho do módulo
            Cmd(0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x45, 0x30);            // correção de erro L
            Cmd(0x1D, 0x28, 0x6B, (byte)(n % 256), (byte)(n / 256), 0x31, 0x50, 0x30);
            Cmd(d);
            Cmd(0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x51, 0x30);            // imprime
        }

        // Raster bit image (GS v 0): one bit per pixel, set where the pixel is dark.
        public void Image(string caminho, bool highDensity)
        {
            using (Bitmap bmp = new Bitmap(caminho))
            {
                int largura = (bmp.Width + 7) / 8, altura = bmp.Height;
                Cmd(0x1D, 0x76, 0x30, (byte)(highDensity ? 0 : 3), (byte)(largura % 256), (byte)(largura / 256), (byte)(altura % 256), (byte)(altura / 256));
                for (int y = 0; y < altura; y++)
                    for (int xb = 0; xb < largura; xb++)
                    {
                        byte b = 0;
                        for (int bit = 0, x = xb * 8; bit < 8 && x < bmp.Width; bit++, x++)
                        {
                            Color c = bmp.GetPixel(x, y);
                            if (c.A > 127 && c.R * 299 + c.G * 587 + c.B * 114 < 128000)
                                b |= (byte)(0x80 >> bit);
                        }
                        buffer.Add(b);
                    }
                NewLine();
            }
        }

        public void PrintDocument() => PrintDocument(1);

        public void PrintDocument(int copias)
        {
            byte[] dados = buffer.ToArray();
            for (int i = 0; i < copias; i++)
                Enviar(dados);
        }

        private void Enviar(byte[] dados)
        {
            if (protocolo == ProtocolType.TCP)
            {
                string[] endereco = nome.Split(':');
                using (var cliente = new System.Net.Sockets.TcpClient(endereco[0], endereco.Length > 1 ? int.Parse(endereco[1]) : 9100))
                    cliente.GetStream().Write(dados, 0, dados.Length);
                return;
            }
            IntPtr p = Marshal.AllocHGlobal(dados.Length);
            try
            {
                Marshal.Copy(dados, 0, p, dados.Length);
                if (!OpenPrinter(nome, out IntPtr h, IntPtr.Zero))
                    throw new IOException("Impressora não encontrada: " + nome);
                try
                {
                    if (!(StartDocPrinter(h, 1, new DOCINFOA { pDocName = "Printer", pDataType = "RAW" }) && StartPagePrinter(h)
                          && WritePrinter(h, p, dados.Length, out int escritos) && EndPagePrinter(h) && EndDocPrinter(h)))
                        throw new IOException("Falha ao imprimir em " + nome);
                }
                finally { ClosePrinter(h); }
            }
            finally { Marshal.FreeHGlobal(p); }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi)]
        private static extern bool OpenPrinter(string nome, out IntPtr h, IntPtr padrao);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi)]
        private static extern bool StartDocPrinter(IntPtr h, int nivel, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA doc);
        [DllImport("winspool.drv")] private static extern bool StartPagePrinter(IntPtr h);
        [DllImport("winspool.drv")] private static extern bool WritePrinter(IntPtr h, IntPtr dados, int n, out int escritos);
        [DllImport("winspool.drv")] private static extern bool EndPagePrinter(IntPtr h);
        [DllImport("winspool.drv")] private static extern bool EndDocPrinter(IntPtr h);
        [DllImport("winspool.drv")] private static extern bool ClosePrinter(IntPtr h);
    }
}
