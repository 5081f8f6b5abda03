using System.Net.NetworkInformation;
using System.Windows.Forms;
using BLL;
using DAL;
using FastReport;
using NFe.Classes;
using NFe.Danfe.Base;
using NFe.Danfe.Nativo;
using NFe.Servicos;
using NFe.Utils;

namespace Gourmet
{
    /// <summary>
    /// Static class: it cannot be instantiated, and members are reached through the type name.
    /// </summary>
    public static class Imprints
    {
    }
}
