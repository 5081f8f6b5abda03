// The print manager's user settings (Properties/Settings), saved by Save().
namespace Gerenciador_Impressao.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
        public bool cortaPapel { get { return (bool)this["cortaPapel"]; } set { this["cortaPapel"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("0")]
        public int espacos { get { return (int)this["espacos"]; } set { this["espacos"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
        public bool generica { get { return (bool)this["generica"]; } set { this["generica"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
        public string Impressora { get { return (string)this["Impressora"]; } set { this["Impressora"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("0")]
        public int linhas { get { return (int)this["linhas"]; } set { this["linhas"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("0")]
        public int ModeloImpressora { get { return (int)this["ModeloImpressora"]; } set { this["ModeloImpressora"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("True")]
        public bool Original { get { return (bool)this["Original"]; } set { this["Original"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
        public bool pequeno { get { return (bool)this["pequeno"]; } set { this["pequeno"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("False")]
        public bool perguntar { get { return (bool)this["perguntar"]; } set { this["perguntar"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("0")]
        public int Protocolo { get { return (int)this["Protocolo"]; } set { this["Protocolo"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("1")]
        public int QtdVias { get { return (int)this["QtdVias"]; } set { this["QtdVias"] = value; } }

        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
        public string windowsTerminal { get { return (string)this["windowsTerminal"]; } set { this["windowsTerminal"] = value; } }
    }
}
