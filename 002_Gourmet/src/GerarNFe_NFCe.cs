using BLL;
using DAL;
using FastReport;
using NFe.Classes;
using NFe.Danfe.Nativo;
using NFe.Servicos;
using NFe.Utils;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Gourmet
{
    /// <summary>
    /// All fields are static, so every caller in the process shares one customer, address and
    /// add-on state.
    /// </summary>
    public static class GerarNFe_NFCe
    {
        static long CdClifor;
        static NFe.Classes.NFe _nfe;
        static DevExpress.XtraSplashScreen.SplashScreenManager WaitAviso;
        static string CPF;
        static string NomeRazao;
        static string endereco;
        static string RodaAdicionais;
    }
}
