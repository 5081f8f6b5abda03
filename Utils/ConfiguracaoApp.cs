/*
 * Groups the NFC-e/NF-e settings in one object: the service, the issuer and its address, the DANFE
 * printing options and the CSC with its identifier, each in its own settable section.
 */
using NFe.Classes.Informacoes.Emitente;
using NFe.Danfe.Base.NFCe;
using NFe.Utils;

namespace Utils
{
    /// <summary>Configuração da NFC-e/NF-e, gravada em configuracao.xml (XmlSerializer).</summary>
    public class ConfiguracaoApp
    {
        /// <summary>
        /// Creates every section up front, so a new configuration can be read and filled in without
        /// null checks.
        /// </summary>
        public ConfiguracaoApp()
        {
            CfgServico = new ConfiguracaoServico();
            Emitente = new emit();
            EnderecoEmitente = new enderEmit();
            ConfiguracaoDanfeNfce = new ConfiguracaoDanfeNfce();
            ConfiguracaoCsc = new ConfiguracaoCsc();
        }

        public ConfiguracaoServico CfgServico { get; set; }
        public emit Emitente { get; set; }
        public enderEmit EnderecoEmitente { get; set; }
        public ConfiguracaoDanfeNfce ConfiguracaoDanfeNfce { get; set; }
        public ConfiguracaoCsc ConfiguracaoCsc { get; set; }
    }

    /// <summary>Código de Segurança do Contribuinte (CSC) da NFC-e e o seu identificador.</summary>
    public class ConfiguracaoCsc
    {
        public string CIdToken { get; set; }
        public string Csc { get; set; }
    }
}
