// Gourmet.Properties.Settings: the user-scoped settings of the Gourmet forms (PeltaVo reads some of them too).
// Defaults come from DefaultSettingValue (a library's App.config is not read at run time); App.config repeats them.
using System.Configuration;
using System.Diagnostics;

namespace Gourmet.Properties
{
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string ArquivoConfiguracaoNFCe { get => (string)this["ArquivoConfiguracaoNFCe"]; set => this["ArquivoConfiguracaoNFCe"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool AtivaCancelamento { get => (bool)this["AtivaCancelamento"]; set => this["AtivaCancelamento"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("S")]
        public string AtivaImprimirPapel { get => (string)this["AtivaImprimirPapel"]; set => this["AtivaImprimirPapel"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool AtivarAbrirGaveta { get => (bool)this["AtivarAbrirGaveta"]; set => this["AtivarAbrirGaveta"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool AtivarNFCe { get => (bool)this["AtivarNFCe"]; set => this["AtivarNFCe"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool AtivarNFDrive { get => (bool)this["AtivarNFDrive"]; set => this["AtivarNFDrive"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool AtivarNFe { get => (bool)this["AtivarNFe"]; set => this["AtivarNFe"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool AtivarNFNormal { get => (bool)this["AtivarNFNormal"]; set => this["AtivarNFNormal"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string caminhoImpressora { get => (string)this["caminhoImpressora"]; set => this["caminhoImpressora"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool cortaPapel { get => (bool)this["cortaPapel"]; set => this["cortaPapel"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool DEMO_REDUZIDO { get => (bool)this["DEMO_REDUZIDO"]; set => this["DEMO_REDUZIDO"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("0")]
        public decimal desconto { get => (decimal)this["desconto"]; set => this["desconto"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("999")]
        public short FinalRad { get => (short)this["FinalRad"]; set => this["FinalRad"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue(";")]
        public string FuncaoF5 { get => (string)this["FuncaoF5"]; set => this["FuncaoF5"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("G")]
        public string GUR_PDV { get => (string)this["GUR_PDV"]; set => this["GUR_PDV"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool ImpressaoCozinha { get => (bool)this["ImpressaoCozinha"]; set => this["ImpressaoCozinha"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool ImprimirColaboradores { get => (bool)this["ImprimirColaboradores"]; set => this["ImprimirColaboradores"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool ImprimirProFinal { get => (bool)this["ImprimirProFinal"]; set => this["ImprimirProFinal"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1")]
        public short InicioRad { get => (short)this["InicioRad"]; set => this["InicioRad"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("5")]
        public short linhas { get => (short)this["linhas"]; set => this["linhas"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string logoNFCe { get => (string)this["logoNFCe"]; set => this["logoNFCe"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("Epson")]
        public string MODELO { get => (string)this["MODELO"]; set => this["MODELO"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool mostra10 { get => (bool)this["mostra10"]; set => this["mostra10"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool mostraEntrega { get => (bool)this["mostraEntrega"]; set => this["mostraEntrega"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool pedirLimpar { get => (bool)this["pedirLimpar"]; set => this["pedirLimpar"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1")]
        public short QtdVias { get => (short)this["QtdVias"]; set => this["QtdVias"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string senhaMaster { get => (string)this["senhaMaster"]; set => this["senhaMaster"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1")]
        public int Serie { get => (int)this["Serie"]; set => this["Serie"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1")]
        public int Serie1 { get => (int)this["Serie1"]; set => this["Serie1"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string TEMA { get => (string)this["TEMA"]; set => this["TEMA"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1")]
        public int TipoImpressora { get => (int)this["TipoImpressora"]; set => this["TipoImpressora"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("00/00/0000 00:00:00")]
        public string ValidadeCertificado { get => (string)this["ValidadeCertificado"]; set => this["ValidadeCertificado"] = value; }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
        public bool visualisarImpresao { get => (bool)this["visualisarImpresao"]; set => this["visualisarImpresao"] = value; }
    }
}
