/*
 * Sends a string to a named Windows printer as raw bytes through the spooler API, so the printer
 * driver does not render it. SendStringToPrinter turns the text into single bytes, copies them to
 * unmanaged memory and hands them to SendBytesToPrinter. That method opens the printer, starts a
 * one-page RAW document, writes the block and then closes each part in reverse order. The caller
 * gets only a bool back.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Utils
{
    /// <summary>Envia bytes crus (RAW) a uma impressora pelo spooler (winspool.drv).</summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Mirrors the Win32 DOC_INFO_1A structure, with its field order and ANSI strings. Being a
        /// class, it is marshalled as the pointer that StartDocPrinter expects. pOutputFile is left
        /// null, so the output goes to the printer and not to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        /// <summary>
        /// The ANSI entry points, with the A suffix, match the LPStr strings. ExactSpelling stops
        /// the marshaller from looking for other names.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        /// <summary>Envia dwCount bytes de pBytes à impressora como um documento RAW de uma página.</summary>
        private static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
        {
            bool sucesso = false;
            // The RAW datatype makes the spooler pass the bytes to the printer unchanged. The
            // document name is what the print queue shows.
            var di = new DOCINFOA { pDocName = "Gourmet RAW", pDataType = "RAW" };
            // The name is normalized to Unicode form C before it is converted to ANSI.
            if (OpenPrinter(szPrinterName.Normalize(), out IntPtr hPrinter, IntPtr.Zero))
            {
                // Level 1 means di is a DOC_INFO_1. Each End call runs only when its Start call
                // succeeded, and the handle is closed whenever the printer was opened, so a
                // failure at any step still releases what was taken.
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        // Success needs the call to succeed and every byte to be taken. If 100
                        // bytes are sent and 60 are written, the result is false and the rest is
                        // not sent again.
                        sucesso = WritePrinter(hPrinter, pBytes, dwCount, out int dwWritten) && dwWritten == dwCount;
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return sucesso;
        }

        /// <summary>Envia o texto à impressora, um byte por caractere (Latin-1: os códigos de controle passam intactos).</summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // Code page 28591 (ISO-8859-1) maps each character from U+0000 to U+00FF to the byte
            // of the same value, so control codes built as chars reach the printer unchanged.
            // Characters above U+00FF are replaced by the encoder's fallback.
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(szString);
            // The bytes are copied into unmanaged memory because WritePrinter takes a raw pointer.
            // The finally block frees that memory even when sending throws.
            IntPtr pBytes = Marshal.AllocCoTaskMem(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, pBytes, bytes.Length);
                return SendBytesToPrinter(szPrinterName, pBytes, bytes.Length);
            }
            finally { Marshal.FreeCoTaskMem(pBytes); }
        }
    }
}
