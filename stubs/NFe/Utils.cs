// Stand-in for the Zeus DFe.NET library: DFe.Utils (FuncoesXml, CertificadoDigitalUtils), NFe.Utils (ConfiguracaoServico,
// VersaoQrCode), NFe.Utils.NFe.ExtNFe and the global ExtNfeProc: XML read and write with XmlSerializer.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace DFe.Utils
{
    public static class FuncoesXml
    {
        public static T ArquivoXmlParaClasse<T>(string arquivo) where T : class
        {
            using (var leitor = File.OpenRead(arquivo)) return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
        }

        internal static T XmlStringParaClasse<T>(string xml) where T : class
        {
            using (var leitor = new StringReader(xml)) return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
        }

        /// <summary>Serializa no namespace da NF-e, sem declaração XML e sem os opcionais vazios (xsi:nil).</summary>
        internal static string ClasseParaXmlString<T>(T objeto)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("", NFe.Classes.Valor.NamespaceNFe);
            var doc = new XDocument();
            using (var escritor = doc.CreateWriter()) new XmlSerializer(typeof(T)).Serialize(escritor, objeto, ns);
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            doc.Descendants().Where(e => (string)e.Attribute(xsi + "nil") == "true").ToList().ForEach(e => e.Remove());
            return doc.Root.ToString(SaveOptions.DisableFormatting);
        }
    }

    public static class CertificadoDigitalUtils
    {
        /// <summary>Lista os certificados válidos do repositório do usuário e devolve o escolhido.</summary>
        public static X509Certificate2 ListareObterDoRepositorio()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                var certificados = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false).Cast<X509Certificate2>().ToList();
                if (certificados.Count == 0) throw new Exception("Nenhum certificado digital encontrado no repositório do usuário.");
                if (certificados.Count == 1) return certificados[0];
                using (var form = new Form { Text = "Certificados digitais", Width = 480, Height = 300, StartPosition = FormStartPosition.CenterScreen })
                {
                    var lista = new ListBox { Dock = DockStyle.Fill };
                    lista.Items.AddRange(certificados.Select(c => (object)(c.GetNameInfo(X509NameType.SimpleName, false) + " - " + c.GetExpirationDateString())).ToArray());
                    lista.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                    form.Controls.Add(lista);
                    if (form.ShowDialog() != DialogResult.OK || lista.SelectedIndex < 0) throw new Exception("Nenhum certificado digital foi selecionado.");
                    return certificados[lista.SelectedIndex];
                }
            }
            finally { store.Close(); }
        }
    }
}

namespace NFe.Utils
{
    public class ConfiguracaoServico
    {
        public int TimeOut { get; set; }
        public TipoAmbiente tpAmb { get; set; } = TipoAmbiente.Homologacao;
        public TipoEmissao tpEmis { get; set; } = TipoEmissao.teNormal;
    }

    public enum VersaoQrCode { QrCodeVersao1 = 1 }
}

namespace NFe.Utils.NFe
{
    public static class ExtNFe
    {
        /// <summary>
        /// Deserializes the whole file as NFe, so a file whose root is nfeProc throws
        /// InvalidOperationException here. The library's method first takes the NFe node out of the
        /// file.
        /// </summary>
        public static global::NFe.Classes.NFe CarregarDeArquivoXml(this global::NFe.Classes.NFe nfe, string arquivoXml)
        {
            return DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<global::NFe.Classes.NFe>(arquivoXml);
        }

        public static string ObterXmlString(this global::NFe.Classes.NFe nfe)
        {
            return DFe.Utils.FuncoesXml.ClasseParaXmlString(nfe);
        }
    }
}

public static class ExtNfeProc
{
    public static NFe.Classes.nfeProc CarregarDeArquivoXml(this NFe.Classes.nfeProc nfeProc, string arquivoXml)
    {
        return DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<NFe.Classes.nfeProc>(arquivoXml);
    }

    public static string ObterXmlString(this NFe.Classes.nfeProc nfeProc)
    {
        return DFe.Utils.FuncoesXml.ClasseParaXmlString(nfeProc);
    }
}
