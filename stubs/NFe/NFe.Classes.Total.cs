// Stand-in for the Zeus DFe.NET library: totals, transport, payment and billing groups of the NF-e (NF-e layout names).
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFe.Classes.Informacoes.Total
{
    /// <summary>
    /// Holds only ICMSTot. The library's total also has ISSQNtot and retTrib, which are skipped on
    /// load.
    /// </summary>
    public class total
    {
        public ICMSTot ICMSTot { get; set; }
    }

    public class ICMSTot
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vICMSDeson { get; set; }
        public decimal? vFCPUFDest { get; set; }
        public decimal? vICMSUFDest { get; set; }
        public decimal? vICMSUFRemet { get; set; }
        public decimal? vFCP { get; set; }
        public decimal vST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vFCPSTRet { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal? vIPIDevol { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal vTotTrib { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Transporte
{
    /// <summary>
    /// Only modFrete here. The library's transp also holds transporta, veicTransp and vol.
    /// </summary>
    public class transp
    {
        public ModalidadeFrete modFrete { get; set; }
    }

    public enum ModalidadeFrete
    {
        [XmlEnum("0")] mfContaEmitente = 0, [XmlEnum("1")] mfContaDestinatario = 1, [XmlEnum("2")] mfContaTerceiros = 2,
        [XmlEnum("3")] mfProprioContaRemetente = 3, [XmlEnum("4")] mfProprioContaDestinatario = 4, [XmlEnum("9")] mfSemFrete = 9
    }
}

namespace NFe.Classes.Informacoes.Pagamento
{
    /// <summary>
    /// Lacks the library's vTroco, so a change amount is dropped.
    /// </summary>
    public class pag
    {
        [XmlElement("detPag")] public List<detPag> detPag { get; set; }
    }

    public class detPag
    {
        public FormaPagamento tPag { get; set; }
        public decimal vPag { get; set; }
        public card card { get; set; }
    }

    public class card
    {
        public TipoIntegracaoPagamento tpIntegra { get; set; }
        public BandeiraCartao tBand { get; set; }
    }

    public enum FormaPagamento
    {
        [XmlEnum("01")] fpDinheiro = 1, [XmlEnum("02")] fpCheque = 2, [XmlEnum("03")] fpCartaoCredito = 3, [XmlEnum("04")] fpCartaoDebito = 4,
        [XmlEnum("05")] fpCreditoLoja = 5, [XmlEnum("10")] fpValeAlimentacao = 10, [XmlEnum("11")] fpValeRefeicao = 11,
        [XmlEnum("12")] fpValePresente = 12, [XmlEnum("13")] fpValeCombustivel = 13, [XmlEnum("15")] fpBoletoBancario = 15,
        [XmlEnum("16")] fpDepositoBancario = 16, [XmlEnum("17")] fpPagamentoInstantaneo = 17, [XmlEnum("18")] fpTransferencia = 18,
        [XmlEnum("19")] fpProgramaFidelidade = 19, [XmlEnum("90")] fpSemPagamento = 90, [XmlEnum("99")] fpOutro = 99
    }

    public enum BandeiraCartao
    {
        [XmlEnum("01")] bcVisa = 1, [XmlEnum("02")] bcMasterCard = 2, [XmlEnum("03")] bcAmericanExpress = 3, [XmlEnum("04")] bcSorocred = 4,
        [XmlEnum("05")] bcDinersClub = 5, [XmlEnum("06")] bcElo = 6, [XmlEnum("07")] bcHipercard = 7, [XmlEnum("08")] bcAura = 8,
        [XmlEnum("09")] bcCabal = 9, [XmlEnum("99")] bcOutros = 99
    }

    public enum TipoIntegracaoPagamento { [XmlEnum("1")] TipIntegradoAutomacao = 1, [XmlEnum("2")] TipNaoIntegrado = 2 }
}

namespace NFe.Classes.Informacoes.Cobranca
{
    /// <summary>Grupo de cobrança; o código só importa o namespace, a fatura e as duplicatas não são lidas.</summary>
    public class cobr { }
}
