// Stand-in for the Zeus DFe.NET library: the DANFE NFC-e/NF-e settings (NFe.Danfe.Base.*) and the native NFC-e receipt
// (NFe.Danfe.Nativo.NFCe.DanfeNativoNfce), which prints a plain text rendering of the invoice to the print spool.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DFe.Classes.Flags;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Danfe.Base;
using NFe.Danfe.Base.NFCe;
using NFe.Utils;

namespace NFe.Danfe.Base
{
    public enum NfceDetalheVendaNormal { UmaLinha, DuasLinhas }

    public enum NfceDetalheVendaContigencia { UmaLinha, DuasLinhas }

    public enum NfceModoImpressao { Normal }

    public enum NfceLayoutQrCode { Abaixo }
}

namespace NFe.Danfe.Base.NFCe
{
    public class ConfiguracaoDanfeNfce
    {
        public ConfiguracaoDanfeNfce() : this(NfceDetalheVendaNormal.UmaLinha, NfceDetalheVendaContigencia.UmaLinha) { }

        public ConfiguracaoDanfeNfce(NfceDetalheVendaNormal detalheVendaNormal, NfceDetalheVendaContigencia detalheVendaContigencia,
            byte[] logomarca = null, bool imprimeDescontoItem = false, float margemEsquerda = 4.5F, float margemDireita = 4.5F,
            NfceModoImpressao modoImpressao = default(NfceModoImpressao), bool documentoCancelado = false,
            NfceLayoutQrCode layoutQrCode = NfceLayoutQrCode.Abaixo, VersaoQrCode versaoQrCode = VersaoQrCode.QrCodeVersao1)
        {
            DetalheVendaNormal = detalheVendaNormal;
            DetalheVendaContigencia = detalheVendaContigencia;
            Logomarca = logomarca;
            ImprimeDescontoItem = imprimeDescontoItem;
            MargemEsquerda = margemEsquerda;
            MargemDireita = margemDireita;
            ModoImpressao = modoImpressao;
            DocumentoCancelado = documentoCancelado;
            LayoutQrCode = layoutQrCode;
            VersaoQrCode = versaoQrCode;
        }

        public NfceDetalheVendaNormal DetalheVendaNormal { get; set; }
        public NfceDetalheVendaContigencia DetalheVendaContigencia { get; set; }
        public byte[] Logomarca { get; set; }
        public bool ImprimeDescontoItem { get; set; }
        public float MargemEsquerda { get; set; }
        public float MargemDireita { get; set; }
        public NfceModoImpressao ModoImpressao { get; set; }
        public bool DocumentoCancelado { get; set; }
        public NfceLayoutQrCode LayoutQrCode { get; set; }
        public VersaoQrCode VersaoQrCode { get; set; }
    }
}

namespace NFe.Danfe.Base.NFe
{
    public class ConfiguracaoDanfeNfe
    {
        public ConfiguracaoDanfeNfe(byte[] logomarca = null, bool duasLinhas = true, bool documentoCancelado = false, bool quebrarLinhasObservacao = false)
        {
            Logomarca = logomarca;
            DuasLinhas = duasLinhas;
            DocumentoCancelado = documentoCancelado;
            QuebrarLinhasObservacao = quebrarLinhasObservacao;
        }

        public byte[] Logomarca { get; set; }
        public bool DuasLinhas { get; set; }
        public bool DocumentoCancelado { get; set; }
        public bool QuebrarLinhasObservacao { get; set; }
        public bool ExibirResumoCanhoto { get; set; }
        public bool ExibeCampoFatura { get; set; }
        public bool ImprimirISSQN { get; set; }
        public bool ImprimirDescPorc { get; set; }
        public bool ImprimirTotalLiquido { get; set; }
        public bool ExibirTotalTributos { get; set; }
    }
}

namespace NFe.Danfe.Nativo.NFCe
{
    /// <summary>DANFE NFC-e em texto, com 48 colunas, gravado no spool de impressão.</summary>
    public class DanfeNativoNfce
    {
        private const int Largura = 48;
        private readonly nfeProc _proc;
        private readonly ConfiguracaoDanfeNfce _configuracao;
        private readonly decimal _troco, _totalPago;
        private readonly bool _viaEstabelecimento;

        /// <summary>
        /// In this stub, cIdToken, csc and font are accepted but never used, and no QR code is
        /// built. The Zeus library uses the token and CSC to build the NFC-e QR code and draws the
        /// receipt in the given font.
        /// </summary>
        public DanfeNativoNfce(string xml, ConfiguracaoDanfeNfce configuracaoDanfe, string cIdToken, string csc,
            decimal troco = 0, decimal totalPago = 0, string font = "Tahoma", bool viaEstabelecimento = false)
        {
            _proc = xml.TrimStart().StartsWith("<nfeProc")
                ? DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(xml)
                : new nfeProc { NFe = DFe.Utils.FuncoesXml.XmlStringParaClasse<global::NFe.Classes.NFe>(xml) };
            _configuracao = configuracaoDanfe;
            _troco = troco;
            _totalPago = totalPago;
            _viaEstabelecimento = viaEstabelecimento;
        }

        /// <summary>Acrescenta o DANFE a &lt;spool&gt;/&lt;impressora&gt;.prn (ou ao arquivo indicado).</summary>
        public void Imprimir(string impressora, string arquivo = null)
        {
            var spool = Environment.GetEnvironmentVariable("GOURMET_SPOOL");
            if (string.IsNullOrEmpty(spool)) spool = Path.Combine(Directory.GetCurrentDirectory(), "spool");
            if (arquivo == null)
            {
                Directory.CreateDirectory(spool);
                arquivo = Path.Combine(spool, impressora + ".prn");
            }
            File.AppendAllText(arquivo, Texto());
        }

        /// <summary>
        /// In this stub, the text has no logo, QR code or margins: Logomarca, MargemEsquerda,
        /// MargemDireita, ModoImpressao and LayoutQrCode from the configuration are ignored. The
        /// Zeus library draws the logo and the QR code on the receipt.
        /// </summary>
        private string Texto()
        {
            var c = CultureInfo.GetCultureInfo("pt-BR");
            var inf = _proc.NFe.infNFe;
            var ide = inf.ide;
            var t = new StringBuilder();
            Action<string> centro = s => t.AppendLine((s ?? "").PadLeft(((s ?? "").Length + Largura) / 2));
            Action<string, decimal> valor = (s, v) => t.AppendLine(s + v.ToString("N2", c).PadLeft(Largura - s.Length));
            var linha = new string('-', Largura);

            centro(inf.emit?.xNome);
            centro("CNPJ: " + inf.emit?.CNPJ + "  IE: " + inf.emit?.IE);
            var end = inf.emit?.enderEmit;
            if (end != null) centro(end.xLgr + ", " + end.nro + " - " + end.xBairro + " - " + end.xMun + "/" + end.UF);
            t.AppendLine(linha);
            centro("DANFE NFC-e - Documento Auxiliar");
            centro("da Nota Fiscal de Consumidor Eletrônica");
            if (ide.tpAmb == TipoAmbiente.Homologacao) centro("EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL");
            if (ide.tpEmis != TipoEmissao.teNormal) centro("EMITIDA EM CONTINGÊNCIA");
            if (_configuracao.DocumentoCancelado) centro("*** NFC-e CANCELADA ***");
            t.AppendLine(linha);
            t.AppendLine("CÓDIGO DESCRIÇÃO  QTDE UN  VL.UNIT  VL.TOTAL");
            var duasLinhas = ide.tpEmis == TipoEmissao.teNormal
                ? _configuracao.DetalheVendaNormal == NfceDetalheVendaNormal.DuasLinhas
                : _configuracao.DetalheVendaContigencia == NfceDetalheVendaContigencia.DuasLinhas;
            foreach (var d in inf.det ?? Enumerable.Empty<Classes.Informacoes.Detalhe.det>())
            {
                var p = d.prod;
                var valores = p.qCom.ToString("0.###", c) + " " + p.uCom + " x " + p.vUnCom.ToString("N2", c) + "  " + p.vProd.ToString("N2", c);
                var descricao = p.cProd + " " + p.xProd;
                if (duasLinhas) { t.AppendLine(descricao); t.AppendLine(valores.PadLeft(Largura)); }
                else t.AppendLine(descricao.PadRight(Largura).Substring(0, Math.Max(0, Largura - valores.Length - 1)) + " " + valores);
                if (_configuracao.ImprimeDescontoItem && p.vDesc.GetValueOrDefault() != 0) valor("  desconto R$", p.vDesc.Value);
            }
            t.AppendLine(linha);
            var tot = inf.total?.ICMSTot;
            t.AppendLine("QTD. TOTAL DE ITENS" + (inf.det?.Count ?? 0).ToString().PadLeft(Largura - 19));
            if (tot != null)
            {
                valor("VALOR TOTAL R$", tot.vProd);
                if (tot.vDesc != 0) valor("DESCONTO R$", tot.vDesc);
                valor("VALOR A PAGAR R$", tot.vNF);
            }
            t.AppendLine("FORMA DE PAGAMENTO" + "VALOR PAGO R$".PadLeft(Largura - 18));
            foreach (var dp in (inf.pag ?? Enumerable.Empty<Classes.Informacoes.Pagamento.pag>()).SelectMany(g => g.detPag ?? Enumerable.Empty<Classes.Informacoes.Pagamento.detPag>()))
                valor(dp.tPag.ToString().Substring(2), dp.vPag);
            if (_totalPago != 0) valor("TOTAL PAGO R$", _totalPago);
            if (_troco != 0) valor("TROCO R$", _troco);
            t.AppendLine(linha);
            centro("Consulte pela Chave de Acesso");
            var chave = _proc.protNFe?.infProt?.chNFe ?? inf.Id?.Replace("NFe", "");
            centro(string.Join(" ", Enumerable.Range(0, (chave ?? "").Length / 4).Select(i => chave.Substring(i * 4, 4))));
            var dest = inf.dest;
            centro(dest?.CPF != null ? "CONSUMIDOR CPF: " + dest.CPF : dest?.CNPJ != null ? "CONSUMIDOR CNPJ: " + dest.CNPJ : "CONSUMIDOR NÃO IDENTIFICADO");
            centro("NFC-e nº " + ide.nNF.ToString("000000000") + " Série " + ide.serie.ToString("000") + " " + ide.dhEmi.ToString("dd/MM/yyyy HH:mm:ss"));
            if (_proc.protNFe?.infProt != null) centro("Protocolo de autorização: " + _proc.protNFe.infProt.nProt + " " + _proc.protNFe.infProt.dhRecbto);
            centro(_viaEstabelecimento ? "Via Estabelecimento" : "Via Consumidor");
            t.AppendLine();
            return t.ToString();
        }
    }
}
