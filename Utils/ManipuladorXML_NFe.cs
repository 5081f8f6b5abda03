/*
 * Reads the XML file of a purchase NF-e and turns it into plain result objects for the note entry:
 * the invoice number, the issue date, the issuer's data and one line per item. Importar holds the
 * whole mapping. The three nested classes only carry its result, and nothing is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NFe.Classes;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Utils.NFe;

namespace Utils
{
    /// <summary>Lê o XML de uma NF-e de compra (nfeProc ou NFe) para a entrada de nota.</summary>
    public class ManipuladorXML_NFe
    {
        public ResultadoImportacaoNFe Importar(string caminhoXml)
        {
            NFe.Classes.NFe nfe;
            try
            {
                // The file is first read as an nfeProc, an NF-e wrapped with its protocol, and the
                // NFe inside it is kept. If that load throws InvalidOperationException, the file
                // is read again as a bare NFe. Any other exception, such as one for a missing
                // file, goes to the caller.
                nfe = new nfeProc().CarregarDeArquivoXml(caminhoXml).NFe;
            }
            catch (InvalidOperationException)
            {
                // Não é uma NF-e processada: lê a NF-e sem o protocolo.
                nfe = new NFe.Classes.NFe().CarregarDeArquivoXml(caminhoXml);
            }

            var inf = nfe.infNFe;
            var ender = inf.emit.enderEmit;
            // Missing text fields become empty strings, and CNPJ is taken before CPF. The street
            // and number are joined, so "Rua A" with "10" gives "Rua A, 10"; with an empty number
            // the result is just the street. DataNFe keeps the clock time of dhEmi and drops its
            // offset. For each item, a blank or "SEM GTIN" EAN becomes null and a missing discount
            // becomes 0. IPI is read only when the tax is the IPITrib kind; in every other case it
            // is 0.
            return new ResultadoImportacaoNFe
            {
                NFeNumero = inf.ide.nNF.ToString(),
                DataNFe = inf.ide.dhEmi.DateTime,
                Fornecedor = new DadosFornecedor
                {
                    CNPJOUCPF = inf.emit.CNPJ ?? inf.emit.CPF ?? "",
                    RGOUIE = inf.emit.IE ?? "",
                    NOME = inf.emit.xNome ?? "",
                    FONEPRINCIPAL = ender.fone ?? "",
                    CEP = ender.CEP ?? "",
                    ENDERECO = string.IsNullOrEmpty(ender.nro) ? ender.xLgr ?? "" : ender.xLgr + ", " + ender.nro,
                    BAIRRO = ender.xBairro ?? ""
                },
                Produtos = inf.det.Select(d => new DadosProdutos
                {
                    // Sem código de barras ("SEM GTIN" ou vazio) o item fica sem EAN.
                    Ean = string.IsNullOrWhiteSpace(d.prod.cEAN) || d.prod.cEAN == "SEM GTIN" ? null : d.prod.cEAN,
                    Quantidade = d.prod.qCom,
                    ValorUnitario = d.prod.vUnCom,
                    VL_SUBTOTAL = d.prod.vProd,
                    VL_DESCONTO = d.prod.vDesc ?? 0,
                    VL_IPI = (d.imposto?.IPI?.TipoIPI as IPITrib)?.vIPI ?? 0
                }).ToList()
            };
        }

        /// <summary>
        /// Produtos holds one entry per det element, in the order of the document.
        /// </summary>
        public class ResultadoImportacaoNFe
        {
            public string NFeNumero { get; set; }
            public DateTime DataNFe { get; set; }
            public DadosFornecedor Fornecedor { get; set; }
            public List<DadosProdutos> Produtos { get; set; }
        }

        public class DadosFornecedor
        {
            public string CNPJOUCPF { get; set; }
            public string RGOUIE { get; set; }
            public string NOME { get; set; }
            public string FONEPRINCIPAL { get; set; }
            public string CEP { get; set; }
            public string ENDERECO { get; set; }
            public string BAIRRO { get; set; }
        }

        /// <summary>
        /// The values are copied as the invoice states them. VL_SUBTOTAL is the gross vProd, and
        /// the discount and IPI are kept in their own fields rather than taken off or added in.
        /// </summary>
        public class DadosProdutos
        {
            public string Ean { get; set; }
            public decimal Quantidade { get; set; }
            public decimal ValorUnitario { get; set; }
            public decimal VL_SUBTOTAL { get; set; }
            public decimal VL_DESCONTO { get; set; }
            public decimal VL_IPI { get; set; }
        }
    }
}
