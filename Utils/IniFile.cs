namespace Utils
{
    /// <summary>Arquivo INI das configurações (frmConfiguracoes só o cria).</summary>
    public class IniFile
    {
    }
}
