// Stand-in for SQL Server Management Objects (namespaces Microsoft.SqlServer.Management.Smo and .Common) over the
// MariaDB that replaces SQL Server: a backup is a mysqldump file, a restore recreates the database and loads that
// file with mysql, the database list and KillAllProcesses run through mysql. A ServerConnection with LoginSecure
// (Windows authentication: the default, and what Server(name) uses) passes no login, so the client tools take it
// from their own option files (~/.my.cnf, [client]); otherwise Login/Password are passed as options,
// which win over the option files.
// It declares no Database or Settings type: the callers' unqualified `Database` is DAL.Database.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(string serverInstance) { ServerInstance = serverInstance; }

        public string ServerInstance { get; }
        public bool LoginSecure { get; set; } = true;
        public string Login { get; set; }
        public string Password { get; set; }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public enum DeviceType { File }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType) { Name = name; DeviceType = deviceType; }

        public string Name { get; }
        public DeviceType DeviceType { get; }
    }

    public class BackupDeviceList : List<BackupDeviceItem>
    {
        public void AddDevice(string name, DeviceType deviceType) => Add(new BackupDeviceItem(name, deviceType));
    }

    public partial class Server
    {
        private readonly ServerConnection conexao;

        public Server(string name) : this(new ServerConnection(name)) { }

        public Server(ServerConnection serverConnection) { conexao = serverConnection; }

        // Ends every other session on the database (the database is passed as mysql's default one).
        public void KillAllProcesses(string databaseName)
        {
            string kills = string.Concat(Linhas(Executar("mysql", "-N -B " + Q(databaseName)
                + " -e \"SELECT ID FROM information_schema.PROCESSLIST WHERE DB = DATABASE() AND ID <> CONNECTION_ID()\""))
                .Select(id => "KILL " + long.Parse(id) + ";"));
            if (kills.Length > 0)
                Executar("mysql", "-e " + Q(kills));
        }

        internal static IEnumerable<string> Linhas(string s) => s.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim());

        internal static string Q(string s) => "\"" + s.Replace("\"", "\\\"") + "\"";

        internal string Executar(string programa, string argumentos, string entrada = null, Stream arquivo = null)
        {
            ProcessStartInfo psi = new ProcessStartInfo(programa, "-h " + Q(conexao.ServerInstance) + (conexao.LoginSecure ? "" : " -u " + Q(conexao.Login) + " --password=" + Q(conexao.Password ?? "")) + " " + argumentos)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = entrada != null };
            using (Process p = Process.Start(psi))
            {
                var erro = p.StandardError.ReadToEndAsync();
                var saida = p.StandardOutput.ReadToEndAsync();
                if (entrada != null)
                {
                    p.StandardInput.Write(entrada);
                    p.StandardInput.Flush();
                    arquivo?.CopyTo(p.StandardInput.BaseStream);
                    p.StandardInput.Close();
                }
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(programa + ": " + erro.Result.Trim());
                return saida.Result;
            }
        }
    }

    public class Backup
    {
        public string Database { get; set; }
        public bool Incremental { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();

        public void SqlBackup(Server srv) =>
            srv.Executar("mysqldump", "--single-transaction --routines --triggers --result-file=" + Server.Q(Devices[0].Name) + " " + Server.Q(Database));
    }

    public class Restore
    {
        public string Database { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();

        // The backup file is opened first, so a missing file leaves the database untouched.
        public void SqlRestore(Server srv)
        {
            string nome = "`" + Database.Replace("`", "``") + "`";
            using (FileStream arquivo = File.OpenRead(Devices[0].Name))
                srv.Executar("mysql", "", "DROP DATABASE IF EXISTS " + nome + "; CREATE DATABASE " + nome + "; USE " + nome + ";\n", arquivo);
        }
    }
}
