/*
 * Builds an NF-e or NFC-e from a finished order and saves it as an XML file and a database row,
 * without calling SEFAZ. The two public entry points choose the model and series and hand off to
 * Gerar. Gerar reads the order, items, products and advances, assembles the note with the NFCeNFe
 * builders, derives the access key with Chave, writes the XML, records it and prints the DANFE.
 * Static fields hold per-call state, so calls must not overlap.
 */
using BLL;
using DAL;
using FastReport;
using NFe.Classes;
using NFe.Danfe.Nativo;
using NFe.Servicos;
using NFe.Utils;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Utils.NFe;
using Utils;

namespace Gourmet
{
    public static class GerarNFe_NFCe
    {
        /// <summary>
        /// Customer of the current order, or 0 when the order has none; passed to GetDestinatario.
        /// </summary>
        static long CdClifor;
        /// <summary>
        /// Note from the latest call, kept so the NF-e branch can read its recipient and print it.
        /// </summary>
        static NFe.Classes.NFe _nfe;
        static DevExpress.XtraSplashScreen.SplashScreenManager WaitAviso;
        static string CPF;
        static string NomeRazao;
        static string endereco;
        static string RodaAdicionais;

        /// <summary>NFC-e (modelo 65, série Settings.Serie) do pedido finalizado.</summary>
        public static void GerarNFCe(int cdPedido, padroes.vModo vModo, Form owner)
        {
            Gerar(cdPedido, ModeloDocumento.NFCe, Gourmet.Properties.Settings.Default.Serie);
        }

        /// <summary>NF-e (modelo 55, série Settings.Serie1) do pedido finalizado, para o cliente do pedido.</summary>
        public static void GerarNFe(int cdPedido, padroes.vModo vModo, Form owner)
        {
            Gerar(cdPedido, ModeloDocumento.NFe, Gourmet.Properties.Settings.Default.Serie1);
        }

        /// <summary>
        /// Monta a nota com os construtores de NFCeNFe a partir do pedido (itens ativos, com os
        /// complementos no valor unitário como no extrato, e o desconto "D" do pedido no último
        /// item), grava o XML em C:\Gourmet\NOTA-XML-NFCe (ou NOTA-XML-NFe)\MMAAAA\chave.xml,
        /// onde frmListaNfce o lê, registra em TB_FIS_NFCE / TB_FIS_NFE e imprime o DANFE. A SEFAZ
        /// não é chamada.
        /// </summary>
        static void Gerar(int cdPedido, ModeloDocumento modelo, int serie)
        {
            // Configures the shared NFCeNFe settings on first use only; later calls reuse them.
            if (NFCeNFe._configuracoes == null)
            {
                NFCeNFe._configuracoes = new ConfiguracaoApp();
                NFCeNFe.ConfiguraNfe();
            }
            var db = ObjetoBanco.DataContext;
            var versao = VersaoServico.Versao400;
            bool nfce = modelo == ModeloDocumento.NFCe;
            var pedido = db.TB_GOU_PEDIDO.First(p => p.CD_PEDIDO == cdPedido);
            CdClifor = pedido.CD_CLIFOR ?? 0;
            // Cleared on every call so a value from an earlier order cannot carry over.
            CPF = "";
            // Takes the highest stored number for the series and adds 1; with no earlier row
            // FirstOrDefault yields 0, so numbering starts at 1.
            int numero = 1 + (nfce ? BLL.Gourmet.LanNFCe.BuscarUltimo(0, serie).ToList().Select(p => p.NR_NFCe).FirstOrDefault() : BLL.Gourmet.LanNFe.BuscarUltimo(0, serie).ToList().Select(p => p.NR_NFe).FirstOrDefault());

            var ide = NFCeNFe.GetIdentificacao(numero, modelo, versao, serie);
            var emit = NFCeNFe.GetEmitente();
            var itens = BLL.Pedido.LanItem.BuscarItens(cdPedido.ToString(), "", "", true).ToList();
            if (itens.Count == 0)
                throw new Exception("Pedido sem itens ativos!");
            // Uses the first "D" advance of the order as the whole-order discount, or 0 when there
            // is none.
            decimal descontoPedido = BLL.PedidoGourmet.LanAdiantamentoPedido.Buscar(cdPedido).Where(p => p.TP == "D").ToList().Select(p => p.VALOR).FirstOrDefault() ?? 0;
            var det = new List<det>();
            for (int i = 0; i < itens.Count; i++)
            {
                var prod = BLL.Estoque.LanProduto.Buscar(itens[i].CD_PRODUTO.ToString(), "", "", "", "", "").ToList().First();
                int cfop;
                // Keeps only the digits of the product CFOP; if nothing parses, 5102 is used.
                if (!int.TryParse(Funcoes.ApenasNumeros(prod.CFOP), out cfop))
                    cfop = 5102;
                // Spreads the item's add-ons over its quantity. Example: unit 10.00, add-ons 3.00,
                // quantity 2 gives 10 + 1.50 = 11.50, rounded half away from zero. A zero quantity
                // throws here.
                decimal unitario = Math.Round(itens[i].VL_UNITARIO + itens[i].TOTALCOMPLEMENTOS / itens[i].QUANTIDADE, 2, MidpointRounding.AwayFromZero);
                // The order discount goes only on the last item, so the note total still drops by
                // the full amount.
                decimal desconto = itens[i].VL_DESCONTO + (i == itens.Count - 1 ? descontoPedido : 0);
                det.Add(NFCeNFe.GetDetalhe(i + 1, emit.CRT, prod.CD_PRODUTO.ToString(), prod.DS_PRODUTO, prod.SG_UNIDADE, prod.COD_BARRA ?? "", prod.NCM, prod.CST, cfop, prod.CSO, prod.CSOSN, itens[i].QUANTIDADE, unitario, desconto, modelo));
            }
            var total = NFCeNFe.GetTotal(versao, det);

            // Os adiantamentos entram com a forma de pagamento deles; o que foi pago no fechamento
            // (o contas a receber não guarda a forma) entra como "outros".
            var pag = NFCeNFe.GetPagamento(cdPedido);
            // Amount not covered by advances. Example: total 50.00 with 20.00 in advances leaves
            // 30.00 as "outros". When it is zero or less, nothing is added.
            decimal resto = total.ICMSTot.vNF - pag.SelectMany(p => p.detPag).Sum(p => p.vPag);
            if (resto > 0)
            {
                // Creates a payment group when there are no advances, so the remainder still has a
                // place to go.
                if (pag.Count == 0) pag.Add(new pag { detPag = new List<detPag>() });
                pag[0].detPag.Add(new detPag { tPag = FormaPagamento.fpOutro, vPag = resto, card = new card { tpIntegra = TipoIntegracaoPagamento.TipNaoIntegrado, tBand = BandeiraCartao.bcOutros } });
            }

            // The key is built from ide before the note exists; Id carries the "NFe" prefix for
            // both models.
            string chave = Chave(ide, emit.CNPJ);
            _nfe = new NFe.Classes.NFe
            {
                infNFe = new infNFe
                {
                    versao = "4.00",
                    Id = "NFe" + chave,
                    ide = ide,
                    emit = emit,
                    dest = nfce && CPF == "" ? null : NFCeNFe.GetDestinatario(versao, modelo, CPF, CdClifor),
                    det = det,
                    total = total,
                    transp = NFCeNFe.GetTransporte(),
                    pag = pag
                }
            };
            // Serialised once and reused for the file and the database row, so both hold the same
            // text.
            string xml = _nfe.ObterXmlString();

            // A pasta do mês segue a data do registro (DT_CAD), como frmListaNfce a monta.
            DateTime agora = ObjetoBanco.Data_Servidor();
            // Folder name is month then four-digit year, taken from the server clock.
            string arquivo = @"C:\Gourmet\NOTA-XML-" + (nfce ? "NFCe" : "NFe") + @"\" + agora.ToString("MMyyyy") + @"\" + chave + ".xml";
            string pasta = Path.GetDirectoryName(arquivo);
            if (!string.IsNullOrEmpty(pasta))
                Directory.CreateDirectory(pasta);
            File.WriteAllText(arquivo, xml);

            int transacao = 0;
            if (nfce)
            {
                BLL.Gourmet.LanNFCe.Gravar(new TB_FIS_NFCE { NR_NFCe = numero, NR_SERIE = serie.ToString(), VL_TOTAL = total.ICMSTot.vNF, CPF_CNPJ = CPF, CHAVE_NFCe = chave, XML_NFCe = xml, CAMINHO_XML_NFCe = arquivo, ST_APRO = true }, padroes.vModo.Novo, ref transacao);
                BLL.Pedido.LanPedido.Editar(cdPedido, true, db);
                NFCeNFe.imprimirNFCe(arquivo, modelo);
            }
            else
            {
                // The NF-e branch always builds a recipient, so the document number comes from its
                // CNPJ or, failing that, its CPF.
                BLL.Gourmet.LanNFe.Gravar(new TB_FIS_NFE { NR_NFe = numero, NR_SERIE = serie.ToString(), VL_TOTAL = total.ICMSTot.vNF, CPF_CNPJ = _nfe.infNFe.dest.CNPJ ?? _nfe.infNFe.dest.CPF, CHAVE_NFe = chave, XML_NFe = xml, CAMINHO_XML_NFe = arquivo, ST_APRO = true }, padroes.vModo.Incluir, ref transacao);
                var danfe = new NFe.Danfe.Base.NFe.ConfiguracaoDanfeNfe(NFCeNFe._configuracoes.ConfiguracaoDanfeNfce.Logomarca, false);
                // Prints the DANFE from an nfeProc with an empty protocol, since no authorisation
                // is requested.
                DanfeSharedHelper.GenerateDanfeFrNfeReport(new nfeProc { versao = "4.00", NFe = _nfe, protNFe = new NFe.Classes.Protocolo.protNFe() }, danfe, null, "NOME DA SOFTWARE HOUSE", Arquivos.CaminhoPath() + "/Report/NFeRetrato.frx").Print();
            }
        }

        /// <summary>
        /// Chave de acesso (44 dígitos): UF, AAMM, CNPJ, modelo, série, número, tipo de emissão,
        /// código numérico e o dígito verificador (módulo 11, pesos 2 a 9).
        /// </summary>
        static string Chave(NFe.Classes.Informacoes.Identificacao.ide ide, string cnpj)
        {
            // Joins 2+4+14+2+3+9+1+8 = 43 digits; CNPJ and cNF are reduced to digits and
            // zero-padded.
            string c = ((int)ide.cUF).ToString("00") + ide.dhEmi.ToString("yyMM") + Funcoes.ApenasNumeros(cnpj).PadLeft(14, '0') + ((int)ide.mod).ToString("00")
                + ide.serie.ToString("000") + ide.nNF.ToString("000000000") + ((int)ide.tpEmis).ToString() + Funcoes.ApenasNumeros(ide.cNF).PadLeft(8, '0');
            int soma = 0;
            // Weights run from the rightmost digit as 2,3,…,9 and then restart at 2.
            for (int i = c.Length - 1, peso = 2; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
                soma += (c[i] - '0') * peso;
            // A remainder of 0 or 1 gives 11 or 10, which become 0; a remainder of 4 gives 7. This
            // makes the 44th digit.
            int dv = 11 - soma % 11;
            return c + (dv >= 10 ? 0 : dv);
        }
    }
}
