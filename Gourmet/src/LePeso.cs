/*
 * Declares native entry points of LePeso.dll to set a scale model and operating mode, open and
 * close a serial port and read a weight. It also provides a helper that turns a native string
 * pointer into managed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;


namespace Gourmet
{
    public class LePeso
    {

        #region Declaração de Funções

        [DllImport("LePeso.dll", EntryPoint = "_AlteraModeloBalanca", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 _AlteraModeloBalanca(IntPtr Modelo);

        [DllImport("LePeso.dll", EntryPoint = "_AlteraModoOperacao", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 _AlteraModoOperacao(IntPtr Modo);

        /// <summary>
        /// CharSet.Ansi marshals the port name as a single-byte ANSI string.
        /// </summary>
        [DllImport("LePeso.dll", EntryPoint = "_AbrePortaSerialBal", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 _AbrePortaSerialBal(String Canal);

        /// <summary>
        /// Returns a raw pointer rather than a string, so the caller decodes it, for example with
        /// ConverteUTF8.
        /// </summary>
        [DllImport("LePeso.dll", EntryPoint = "_LePeso", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr _LePeso();

        [DllImport("LePeso.dll", EntryPoint = "_FechaPortaSerialBal", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 _FechaPortaSerialBal();

        /// <summary>
        /// Reads one byte at a time until the first zero byte, then decodes the bytes before it as
        /// UTF-8. For example, 0x31 0x2E 0x35 0x00 gives "1.5". The pointer must be non-null and
        /// zero-terminated.
        /// </summary>
        public static string ConverteUTF8(IntPtr dados)
        {
            List<byte> m = new List<byte>();
            int offset = 0;
            while (true)
            {
                byte b = System.Runtime.InteropServices.Marshal.ReadByte(dados, offset++);
                if (b == 0)
                    break;
                m.Add(b);
            }
            return Encoding.UTF8.GetString(m.ToArray());
        }
    }
}
#endregion
