using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Utils
{
    /// <summary>Arquivos do programa: pasta, arquivo de conexão cifrado, cópia única e licença de uso.</summary>
    public static class Arquivos
    {
        /// <summary>Pasta do programa, sem a barra final.</summary>
        public static string CaminhoPath() => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        /// <summary>Cifra a string de conexão gravada em Gourmet.Bin (AES, lida de volta por Desencripta).</summary>
        public static string Encripta(string texto) => Cifrar(texto, "Gourmet.Bin/ConectStrings");

        public static string Desencripta(string texto) => Decifrar(texto, "Gourmet.Bin/ConectStrings");

        /// <summary>Cifra a chave de liberação guardada em TB_CFG_EMPRESA_KEYS; a mesma chave dá sempre o mesmo texto.</summary>
        public static string Cript(string texto) => Cifrar(texto, "TB_CFG_EMPRESA_KEYS");

        /// <summary>Decifra a chave guardada; um valor que não decifra vira "" (e a validação o recusa).</summary>
        public static string DesCript(string texto)
        {
            try { return Decifrar(texto, "TB_CFG_EMPRESA_KEYS"); }
            catch (Exception) { return ""; }
        }

        private static Aes CriarAes(string uso)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("PeltaVo/Gourmet " + uso));
            using (var md5 = MD5.Create())
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(uso));
            return aes;
        }

        private static string Cifrar(string texto, string uso)
        {
            using (var aes = CriarAes(uso))
            using (var cifra = aes.CreateEncryptor())
            {
                byte[] dados = Encoding.UTF8.GetBytes(texto);
                return string.Concat(cifra.TransformFinalBlock(dados, 0, dados.Length).Select(b => b.ToString("X2")));
            }
        }

        private static string Decifrar(string texto, string uso)
        {
            byte[] dados = Enumerable.Range(0, texto.Length / 2).Select(i => Convert.ToByte(texto.Substring(i * 2, 2), 16)).ToArray();
            using (var aes = CriarAes(uso))
            using (var decifra = aes.CreateDecryptor())
                return Encoding.UTF8.GetString(decifra.TransformFinalBlock(dados, 0, dados.Length));
        }

        /// <summary>Verdadeiro quando outra cópia deste programa está em execução.</summary>
        public static bool ProcessosI()
        {
            var atual = Process.GetCurrentProcess();
            string programa = Path.GetFileName(Assembly.GetEntryAssembly()?.Location ?? atual.MainModule.FileName);
            foreach (var p in Process.GetProcesses().Where(x => x.Id != atual.Id))
            {
                // No Windows o nome do processo é o do programa; no Mono o programa (.exe) está na linha de comando.
                string linha = "/proc/" + p.Id + "/cmdline";
                try
                {
                    if (!File.Exists(linha) ? p.ProcessName == atual.ProcessName
                        : Path.GetFileName(LerTexto(linha).Split('\0').FirstOrDefault(a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)) ?? "") == programa)
                        return true;
                }
                catch (InvalidOperationException) { } // o processo terminou entretanto
            }
            return false;
        }

        private static string LerTexto(string arquivo)
        {
            try { return File.ReadAllText(arquivo); }
            catch (IOException) { return ""; } // o processo terminou entretanto
        }

        /// <summary>Número de série do disco do sistema (volume C: no Windows; identificador da máquina fora dele), em hexadecimal.</summary>
        public static string LerSerialHD()
        {
            if (Path.DirectorySeparatorChar == '\\')
                using (var disco = new ManagementObject("win32_logicaldisk.deviceid=\"C:\""))
                    return disco["VolumeSerialNumber"].ToString().ToUpperInvariant();
            string id = new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" }.Where(File.Exists).Select(File.ReadAllText).FirstOrDefault() ?? "";
            return id.Trim().PadRight(8, '0').Substring(0, 8).ToUpperInvariant();
        }

        /// <summary>O número de série do disco em decimal.</summary>
        public static string LerSerialHDNumero() => Convert.ToUInt32(LerSerialHD(), 16).ToString();

        public static string InverterValores(string valor) => new string(valor.Reverse().ToArray());

        /// <summary>
        /// Confere a chave de liberação "série-código": a série é a deste computador (LerSerialHDNumero) e o código,
        /// lido de trás para frente, é a data de validade (yyyyMMdd) seguida de dois dígitos de controle (módulo 97
        /// sobre série e data). Devolve { validade, série }, ou null se a chave não confere.
        /// </summary>
        public static string[] ValidarLiberacaoA(string chave)
        {
            var m = Regex.Match(chave ?? "", @"^\s*(\d+)-(\d{10})\s*$");
            if (!m.Success || m.Groups[1].Value != LerSerialHDNumero())
                return null;
            string codigo = InverterValores(m.Groups[2].Value);
            int resto = 0;
            foreach (char c in m.Groups[1].Value + codigo.Substring(0, 8) + "00")
                resto = (resto * 10 + (c - '0')) % 97;
            if (codigo.Substring(8) != (98 - resto).ToString("00")
                || !DateTime.TryParseExact(codigo.Substring(0, 8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out DateTime validade))
                return null;
            return new[] { validade.ToString("yyyy-MM-dd"), m.Groups[1].Value };
        }
    }
}
