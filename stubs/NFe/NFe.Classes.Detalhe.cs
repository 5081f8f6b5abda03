// Stand-in for the Zeus DFe.NET library: the NF-e items and taxes (NFe.Classes.Informacoes.Detalhe.*), under the NF-e layout names.
using System.Xml.Serialization;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;

namespace NFe.Classes.Informacoes.Detalhe
{
    public class det
    {
        [XmlAttribute] public int nItem { get; set; }
        public prod prod { get; set; }
        public imposto imposto { get; set; }
    }

    /// <summary>
    /// Lacks the library's vFrete, vSeg, vOutro and CEST item fields, which XmlSerializer skips on
    /// load.
    /// </summary>
    public class prod
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public int CFOP { get; set; }
        public string uCom { get; set; }
        public decimal qCom { get; set; }
        public decimal vUnCom { get; set; }
        public decimal vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public decimal qTrib { get; set; }
        public decimal vUnTrib { get; set; }
        public decimal? vDesc { get; set; }
        public IndicadorTotal indTot { get; set; }
        public int? nItemPed { get; set; }
    }

    public enum IndicadorTotal { [XmlEnum("0")] ValorDoItemNaoCompoeTotalNF = 0, [XmlEnum("1")] ValorDoItemCompoeTotalNF = 1 }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao
{
    public class imposto
    {
        public decimal? vTotTrib { get; set; }
        public ICMS ICMS { get; set; }
        public IPI IPI { get; set; }
        public PIS PIS { get; set; }
        public COFINS COFINS { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual
{
    public class ICMS
    {
        /// <summary>
        /// Only these eight groups are mapped, unlike the library, which maps every ICMS group. Any
        /// other group, such as ICMS40, leaves TipoICMS null, because XmlSerializer skips unknown
        /// elements.
        /// </summary>
        [XmlElement("ICMS00", typeof(ICMS00)), XmlElement("ICMS10", typeof(ICMS10)), XmlElement("ICMS20", typeof(ICMS20)),
         XmlElement("ICMS60", typeof(ICMS60)), XmlElement("ICMSSN101", typeof(ICMSSN101)), XmlElement("ICMSSN102", typeof(ICMSSN102)),
         XmlElement("ICMSSN201", typeof(ICMSSN201)), XmlElement("ICMSSN500", typeof(ICMSSN500))]
        public ICMSBasico TipoICMS { get; set; }
    }

    public class ICMS00 : ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
    }

    /// <summary>
    /// Empty here, unlike the library's ICMS10, which holds that group's layout fields.
    /// </summary>
    public class ICMS10 : ICMSBasico { }

    public class ICMS20 : ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vICMSDeson { get; set; }
        public MotivoDesoneracaoIcms? motDesICMS { get; set; }
    }

    public class ICMS60 : ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
        public Csticms CST { get; set; }
    }

    /// <summary>
    /// Lacks the library's pCredSN and vCredICMSSN, so those credit values are dropped.
    /// </summary>
    public class ICMSSN101 : ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
        public Csosnicms CSOSN { get; set; }
    }

    public class ICMSSN102 : ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
        public Csosnicms CSOSN { get; set; }
    }

    /// <summary>
    /// Empty here too, unlike the library's ICMSSN201.
    /// </summary>
    public class ICMSSN201 : ICMSBasico { }

    public class ICMSSN500 : ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
        public Csosnicms CSOSN { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos
{
    public abstract class ICMSBasico { }

    public enum Csticms
    {
        [XmlEnum("00")] Cst00, [XmlEnum("10")] Cst10, [XmlEnum("20")] Cst20, [XmlEnum("30")] Cst30, [XmlEnum("40")] Cst40,
        [XmlEnum("41")] Cst41, [XmlEnum("50")] Cst50, [XmlEnum("51")] Cst51, [XmlEnum("60")] Cst60, [XmlEnum("70")] Cst70, [XmlEnum("90")] Cst90
    }

    public enum Csosnicms
    {
        [XmlEnum("101")] Csosn101 = 101, [XmlEnum("102")] Csosn102 = 102, [XmlEnum("103")] Csosn103 = 103,
        [XmlEnum("201")] Csosn201 = 201, [XmlEnum("202")] Csosn202 = 202, [XmlEnum("203")] Csosn203 = 203,
        [XmlEnum("300")] Csosn300 = 300, [XmlEnum("400")] Csosn400 = 400, [XmlEnum("500")] Csosn500 = 500, [XmlEnum("900")] Csosn900 = 900
    }

    public enum OrigemMercadoria
    {
        [XmlEnum("0")] OmNacional = 0, [XmlEnum("1")] OmEstrangeiraImportacaoDireta = 1, [XmlEnum("2")] OmEstrangeiraAdquiridaBrasil = 2,
        [XmlEnum("3")] OmNacionalConteudoImportacaoSuperior40 = 3, [XmlEnum("4")] OmNacionalProcessosBasicos = 4,
        [XmlEnum("5")] OmNacionalConteudoImportacaoInferiorIgual40 = 5, [XmlEnum("6")] OmEstrangeiraImportacaoDiretaSemSimilar = 6,
        [XmlEnum("7")] OmEstrangeiraAdquiridaBrasilSemSimilar = 7, [XmlEnum("8")] OmNacionalConteudoImportacaoSuperior70 = 8
    }

    public enum DeterminacaoBaseIcms
    {
        [XmlEnum("0")] DbiMargemValorAgregado = 0, [XmlEnum("1")] DbiPauta = 1, [XmlEnum("2")] DbiPrecoTabelado = 2, [XmlEnum("3")] DbiValorOperacao = 3
    }

    public enum MotivoDesoneracaoIcms
    {
        [XmlEnum("1")] MdiTaxi = 1, [XmlEnum("3")] MdiProdutorAgropecuario = 3, [XmlEnum("4")] MdiFrotistaLocadora = 4,
        [XmlEnum("5")] MdiDiplomaticoConsular = 5, [XmlEnum("6")] MdiAmazoniaLivreComercio = 6, [XmlEnum("7")] MdiSuframa = 7,
        [XmlEnum("8")] MdiVendaOrgaosPublicos = 8, [XmlEnum("9")] MdiOutros = 9, [XmlEnum("10")] MdiDeficienteCondutor = 10,
        [XmlEnum("11")] MdiDeficienteNaoCondutor = 11, [XmlEnum("12")] MdiOrgaoFomento = 12
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal
{
    public class IPI
    {
        /// <summary>
        /// Only IPITrib is mapped, unlike the library, which also maps IPINT. An IPINT group leaves
        /// TipoIPI null here.
        /// </summary>
        [XmlElement("IPITrib", typeof(IPITrib))] public IPIBasico TipoIPI { get; set; }
    }

    public abstract class IPIBasico { }

    public class IPITrib : IPIBasico
    {
        public decimal? vIPI { get; set; }
    }

    public class PIS
    {
        /// <summary>
        /// Only PISOutr is mapped. The library's PISAliq, PISQtde and PISNT groups leave TipoPIS
        /// null here.
        /// </summary>
        [XmlElement("PISOutr", typeof(PISOutr))] public PISBasico TipoPIS { get; set; }
    }

    public abstract class PISBasico { }

    public class PISOutr : PISBasico
    {
        public CSTPIS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal vPIS { get; set; }
    }

    public class COFINS
    {
        /// <summary>
        /// Only COFINSOutr is mapped. COFINSAliq, COFINSQtde and COFINSNT leave TipoCOFINS null
        /// here.
        /// </summary>
        [XmlElement("COFINSOutr", typeof(COFINSOutr))] public COFINSBasico TipoCOFINS { get; set; }
    }

    public abstract class COFINSBasico { }

    public class COFINSOutr : COFINSBasico
    {
        public CSTCOFINS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal vCOFINS { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos
{
    public enum CSTPIS
    {
        [XmlEnum("01")] pis01 = 1, [XmlEnum("02")] pis02 = 2, [XmlEnum("03")] pis03 = 3, [XmlEnum("04")] pis04 = 4, [XmlEnum("05")] pis05 = 5,
        [XmlEnum("06")] pis06 = 6, [XmlEnum("07")] pis07 = 7, [XmlEnum("08")] pis08 = 8, [XmlEnum("09")] pis09 = 9, [XmlEnum("49")] pis49 = 49,
        [XmlEnum("50")] pis50 = 50, [XmlEnum("51")] pis51 = 51, [XmlEnum("52")] pis52 = 52, [XmlEnum("53")] pis53 = 53, [XmlEnum("54")] pis54 = 54,
        [XmlEnum("55")] pis55 = 55, [XmlEnum("56")] pis56 = 56, [XmlEnum("60")] pis60 = 60, [XmlEnum("61")] pis61 = 61, [XmlEnum("62")] pis62 = 62,
        [XmlEnum("63")] pis63 = 63, [XmlEnum("64")] pis64 = 64, [XmlEnum("65")] pis65 = 65, [XmlEnum("66")] pis66 = 66, [XmlEnum("67")] pis67 = 67,
        [XmlEnum("70")] pis70 = 70, [XmlEnum("71")] pis71 = 71, [XmlEnum("72")] pis72 = 72, [XmlEnum("73")] pis73 = 73, [XmlEnum("74")] pis74 = 74,
        [XmlEnum("75")] pis75 = 75, [XmlEnum("98")] pis98 = 98, [XmlEnum("99")] pis99 = 99
    }

    public enum CSTCOFINS
    {
        [XmlEnum("01")] cofins01 = 1, [XmlEnum("02")] cofins02 = 2, [XmlEnum("03")] cofins03 = 3, [XmlEnum("04")] cofins04 = 4, [XmlEnum("05")] cofins05 = 5,
        [XmlEnum("06")] cofins06 = 6, [XmlEnum("07")] cofins07 = 7, [XmlEnum("08")] cofins08 = 8, [XmlEnum("09")] cofins09 = 9, [XmlEnum("49")] cofins49 = 49,
        [XmlEnum("50")] cofins50 = 50, [XmlEnum("51")] cofins51 = 51, [XmlEnum("52")] cofins52 = 52, [XmlEnum("53")] cofins53 = 53, [XmlEnum("54")] cofins54 = 54,
        [XmlEnum("55")] cofins55 = 55, [XmlEnum("56")] cofins56 = 56, [XmlEnum("60")] cofins60 = 60, [XmlEnum("61")] cofins61 = 61, [XmlEnum("62")] cofins62 = 62,
        [XmlEnum("63")] cofins63 = 63, [XmlEnum("64")] cofins64 = 64, [XmlEnum("65")] cofins65 = 65, [XmlEnum("66")] cofins66 = 66, [XmlEnum("67")] cofins67 = 67,
        [XmlEnum("70")] cofins70 = 70, [XmlEnum("71")] cofins71 = 71, [XmlEnum("72")] cofins72 = 72, [XmlEnum("73")] cofins73 = 73, [XmlEnum("74")] cofins74 = 74,
        [XmlEnum("75")] cofins75 = 75, [XmlEnum("98")] cofins98 = 98, [XmlEnum("99")] cofins99 = 99
    }
}
