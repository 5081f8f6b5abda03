// Stand-in for the Zeus DFe.NET library: the NF-e document (NFe.Classes: nfeProc, NFe, infNFe, ide, emit, dest, protNFe, Valor),
// serialised with XmlSerializer under the NF-e layout names (namespace http://www.portalfiscal.inf.br/nfe).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Protocolo;

namespace NFe.Classes
{
    /// <summary>
    /// Holds only infNFe, unlike the library's NFe, which also has infNFeSupl and Signature. Both
    /// are skipped when read and are missing from the XML written back.
    /// </summary>
    [XmlRoot("NFe", Namespace = Valor.NamespaceNFe)]
    public class NFe
    {
        public infNFe infNFe { get; set; }
    }

    /// <summary>NF-e processada: a nota com o protocolo de autorização.</summary>
    [XmlRoot("nfeProc", Namespace = Valor.NamespaceNFe)]
    public class nfeProc
    {
        [XmlAttribute] public string versao { get; set; }
        public NFe NFe { get; set; }
        public protNFe protNFe { get; set; }
    }

    public static class Valor
    {
        public const string NamespaceNFe = "http://www.portalfiscal.inf.br/nfe";
        internal const string FormatoDataHora = "yyyy-MM-ddTHH:mm:sszzz";

        public static decimal? Arredondar(decimal? valor, int casas)
        {
            return valor.HasValue ? Math.Round(valor.Value, casas, MidpointRounding.AwayFromZero) : (decimal?)null;
        }
    }
}

namespace NFe.Classes.Protocolo
{
    public class protNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public infProt infProt { get; set; }
    }

    /// <summary>
    /// Lacks the library's Id, tpAmb, verAplic and digVal.
    /// </summary>
    public class infProt
    {
        public string chNFe { get; set; }
        public string dhRecbto { get; set; }
        public string nProt { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
    }
}

namespace NFe.Classes.Informacoes
{
    /// <summary>
    /// Lacks groups the library's infNFe has, such as cobr and infAdic, so they are skipped on
    /// load.
    /// </summary>
    public class infNFe
    {
        [XmlAttribute] public string versao { get; set; }
        [XmlAttribute] public string Id { get; set; }
        public ide ide { get; set; }
        public emit emit { get; set; }
        public dest dest { get; set; }
        [XmlElement("det")] public List<det> det { get; set; }
        public total total { get; set; }
        public transp transp { get; set; }
        [XmlElement("pag")] public List<pag> pag { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Identificacao
{
    /// <summary>
    /// Lacks the library's cDV, NFref, dhCont and xJust.
    /// </summary>
    public class ide
    {
        public Estado cUF { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        public ModeloDocumento mod { get; set; }
        public int serie { get; set; }
        public long nNF { get; set; }
        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")]
        public string ProxyDhEmi
        {
            get { return dhEmi.ToString(Valor.FormatoDataHora, CultureInfo.InvariantCulture); }
            set { dhEmi = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture); }
        }
        [XmlIgnore] public DateTimeOffset? dhSaiEnt { get; set; }
        [XmlElement("dhSaiEnt")]
        public string ProxyDhSaiEnt
        {
            get { return dhSaiEnt?.ToString(Valor.FormatoDataHora, CultureInfo.InvariantCulture); }
            set { dhSaiEnt = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture); }
        }
        public TipoNFe tpNF { get; set; }
        public DestinoOperacao idDest { get; set; }
        public long cMunFG { get; set; }
        public TipoImpressao tpImp { get; set; }
        public TipoEmissao tpEmis { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public FinalidadeNFe finNFe { get; set; }
        public ConsumidorFinal indFinal { get; set; }
        public PresencaComprador indPres { get; set; }
        public ProcessoEmissao procEmi { get; set; }
        public string verProc { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Identificacao.Tipos
{
    public enum TipoNFe { [XmlEnum("0")] tnEntrada = 0, [XmlEnum("1")] tnSaida = 1 }

    public enum DestinoOperacao { [XmlEnum("1")] doInterna = 1, [XmlEnum("2")] doInterestadual = 2, [XmlEnum("3")] doExterior = 3 }

    public enum TipoImpressao
    {
        [XmlEnum("0")] tiSemGeracao = 0, [XmlEnum("1")] tiRetrato = 1, [XmlEnum("2")] tiPaisagem = 2,
        [XmlEnum("3")] tiSimplificado = 3, [XmlEnum("4")] tiNFCe = 4, [XmlEnum("5")] tiMsgEletronica = 5
    }

    public enum TipoEmissao
    {
        [XmlEnum("1")] teNormal = 1, [XmlEnum("2")] teFSIA = 2, [XmlEnum("3")] teSCAN = 3, [XmlEnum("4")] teEPEC = 4,
        [XmlEnum("5")] teFSDA = 5, [XmlEnum("6")] teSVCAN = 6, [XmlEnum("7")] teSVCRS = 7, [XmlEnum("9")] teOffLine = 9
    }

    public enum FinalidadeNFe { [XmlEnum("1")] fnNormal = 1, [XmlEnum("2")] fnComplementar = 2, [XmlEnum("3")] fnAjuste = 3, [XmlEnum("4")] fnDevolucao = 4 }

    public enum ConsumidorFinal { [XmlEnum("0")] cfNao = 0, [XmlEnum("1")] cfConsumidorFinal = 1 }

    public enum PresencaComprador
    {
        [XmlEnum("0")] pcNao = 0, [XmlEnum("1")] pcPresencial = 1, [XmlEnum("2")] pcInternet = 2, [XmlEnum("3")] pcTeleatendimento = 3,
        [XmlEnum("4")] pcEntregaDomicilio = 4, [XmlEnum("5")] pcPresencialForaEstabelecimento = 5, [XmlEnum("9")] pcOutros = 9
    }

    public enum ProcessoEmissao
    {
        [XmlEnum("0")] peAplicativoContribuinte = 0, [XmlEnum("1")] peAvulsaFisco = 1,
        [XmlEnum("2")] peAvulsaContribuinteSite = 2, [XmlEnum("3")] peContribuinteAplicativoFisco = 3
    }
}

namespace NFe.Classes.Informacoes.Emitente
{
    /// <summary>
    /// Lacks the library's IEST, IM and CNAE.
    /// </summary>
    public class emit
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public enderEmit enderEmit { get; set; }
        public string IE { get; set; }
        public CRT CRT { get; set; }
    }

    public class enderEmit
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int? cPais { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
    }

    public enum CRT { [XmlEnum("1")] SimplesNacional = 1, [XmlEnum("2")] SimplesNacionalExcessoSublimite = 2, [XmlEnum("3")] RegimeNormal = 3 }
}

namespace NFe.Classes.Informacoes.Destinatario
{
    /// <summary>
    /// Lacks the library's idEstrangeiro, ISUF, IM and email.
    /// </summary>
    public class dest
    {
        private readonly VersaoServico _versao = VersaoServico.Versao400;

        public dest() { }

        public dest(VersaoServico versao) { _versao = versao; }

        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public enderDest enderDest { get; set; }
        public indIEDest indIEDest { get; set; }
        public string IE { get; set; }

        /// <summary>indIEDest só existe no leiaute a partir da versão 3.10.</summary>
        public bool ShouldSerializeindIEDest() { return (int)_versao >= 310; }
    }

    public class enderDest
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int? cPais { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
    }

    public enum indIEDest { [XmlEnum("1")] ContribuinteICMS = 1, [XmlEnum("2")] Isento = 2, [XmlEnum("9")] NaoContribuinte = 9 }
}
