/*
 * Static helpers that build the groups of an NF-e or NFC-e with the NFe library classes and print
 * a DANFE from a saved XML file. ConfiguraNfe must run first: it loads the shared _configuracoes
 * field, and nearly every other method reads it. Identification, issuer, recipient, items, totals,
 * transport and payment each come from their own Get method. GetTotal adds up the det objects made
 * by GetDetalhe, so the ICMS types chosen there decide what reaches the totals. The two print
 * methods pick a printer from the settings or the printer table, then print natively or show a
 * FastReport preview.
 */
using DAL;
using DevExpress.XtraEditors;
using FastReport;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Utils.NFe;
using Utils;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public static class NFCeNFe
    {
        /// <summary>
        /// Configuration shared by every method here, filled only by ConfiguraNfe. It stays null
        /// until that call succeeds, so calling another method first throws a
        /// NullReferenceException where it reads a member.
        /// </summary>
        public static ConfiguracaoApp _configuracoes;
        /// <summary>
        /// Appended straight to the folder named in the ArquivoConfiguracaoNFCe setting. Because
        /// this value starts with a backslash, that folder setting is expected without a trailing
        /// separator.
        /// </summary>
        private const string ArquivoConfiguracao = "\\configuracao.xml";
        /// <summary>
        /// Prints a processed document (nfeProc). The model stored in the XML decides the route:
        /// anything other than NFe goes to the receipt printer or the NFCe preview, and NFe goes to
        /// a portrait FastReport preview.
        /// </summary>
        public static void imprimirNFCeNFe_proc(String nomeArquivoXml, DFe.Classes.Flags.ModeloDocumento modelo)
        {
            // The printer table is read on every call. Its first row is used only when the printer
            // setting is blank; if the table is then empty, indexing row 0 throws
            // ArgumentOutOfRangeException.
            var impressora = BLL.Configuracoes.LanImpressora.Buscar("", "");
            List<TB_CFG_IMPRESSORA> lstImpressora = impressora.ToList();

            nfeProc nfeproc = null;
            // The file is parsed here before the model is known, so the XML string and the native
            // NFCe renderer below are built even when the NFe branch ends up being taken.
            nfeproc = ExtNfeProc.CarregarDeArquivoXml(new nfeProc(), nomeArquivoXml);
            string xml = ExtNfeProc.ObterXmlString(nfeproc);
            NFe.Danfe.Base.NFCe.ConfiguracaoDanfeNfce _configuracaodanfeNfce = new NFe.Danfe.Base.NFCe.ConfiguracaoDanfeNfce(NFe.Danfe.Base.NfceDetalheVendaNormal.DuasLinhas, NFe.Danfe.Base.NfceDetalheVendaContigencia.DuasLinhas, _configuracoes.ConfiguracaoDanfeNfce.Logomarca, false, 4.5F, 4.5F, default(NFe.Danfe.Base.NfceModoImpressao), false, NFe.Danfe.Base.NfceLayoutQrCode.Abaixo, NFe.Utils.VersaoQrCode.QrCodeVersao1);
            // The token id and CSC from the configuration are handed to the native renderer
            // together with the XML string, so both must be filled in the configuration file.
            NFe.Danfe.Nativo.NFCe.DanfeNativoNfce nativoNFce = new NFe.Danfe.Nativo.NFCe.DanfeNativoNfce(xml, _configuracaodanfeNfce, _configuracoes.ConfiguracaoCsc.CIdToken, _configuracoes.ConfiguracaoCsc.Csc, 0, 0, "Tahoma", false);
            string _Impressora;
            // A setting that is blank after trimming falls back to the printer table; any other
            // value is used as the printer name.
            if (Properties.Settings.Default.caminhoImpressora.Trim() == "")
            {
                _Impressora = lstImpressora[0].ENDERECO.Trim();
            }
            else
            {
                _Impressora = Properties.Settings.Default.caminhoImpressora.Trim();
            }

            if (nfeproc.NFe.infNFe.ide.mod != DFe.Classes.Flags.ModeloDocumento.NFe)
            {
                // With preview off, printing happens only when the chosen name equals an installed
                // printer name, both trimmed. If none matches, nothing is printed and no message
                // is shown.
                if (Properties.Settings.Default.visualisarImpresao == false)
                {
                    foreach (string impressorainstalada in PrinterSettings.InstalledPrinters)
                    {
                        if (impressorainstalada.Trim() == _Impressora.Trim())
                        {
                            nativoNFce.Imprimir(_Impressora);
                            break;
                        }
                    }
                }
                else
                {
                    // Preview path: the NFCe.frx template is read from the Report folder under
                    // Utils.Arquivos.CaminhoPath(), so that file must exist there.
                    Report _fastReport = DanfeSharedHelper.GenerateDanfeNfceReport(nfeproc, _configuracoes.ConfiguracaoDanfeNfce, _configuracoes.ConfiguracaoCsc.CIdToken, _configuracoes.ConfiguracaoCsc.Csc, null, Utils.Arquivos.CaminhoPath() + "/Report/NFCe.frx", "");
                    _fastReport.Show(true);
                }
            }
            else
            {
                try
                {
                    // A null or empty path ends the call here without output.
                    if (string.IsNullOrEmpty(nomeArquivoXml)) return;
                    nfeproc = null;
                    try
                    {
                        // The file is read again. If it does not parse as an nfeProc, the catch
                        // reads it as a bare NFe and wraps it with an empty protocol, so a
                        // document without authorization data can still be rendered.
                        nfeproc = ExtNfeProc.CarregarDeArquivoXml(new nfeProc(), nomeArquivoXml);
                    }
                    catch
                    {
                        nfeproc = new nfeProc { NFe = NFe.Utils.NFe.ExtNFe.CarregarDeArquivoXml(new NFe.Classes.NFe(), nomeArquivoXml), protNFe = new NFe.Classes.Protocolo.protNFe() };
                    }

                    // This check runs on the reloaded document and throws the Portuguese message
                    // when its model is not NFe.
                    if (nfeproc.NFe.infNFe.ide.mod != DFe.Classes.Flags.ModeloDocumento.NFe) throw new Exception("O XML informado não é um NFe!");

                    // The NFe layout starts from the constructor values, and the properties below
                    // then override them. The logo is borrowed from the NFCe section of the
                    // configuration.
                    NFe.Danfe.Base.NFe.ConfiguracaoDanfeNfe _configuracaodanfeNfe = new NFe.Danfe.Base.NFe.ConfiguracaoDanfeNfe(null, true, false, false);

                    _configuracaodanfeNfe.Logomarca = _configuracoes.ConfiguracaoDanfeNfce.Logomarca;
                    _configuracaodanfeNfe.DuasLinhas = false;
                    _configuracaodanfeNfe.DocumentoCancelado = false;
                    _configuracaodanfeNfe.QuebrarLinhasObservacao = true;
                    _configuracaodanfeNfe.ExibirResumoCanhoto = false;
                    _configuracaodanfeNfe.ExibeCampoFatura = true;
                    _configuracaodanfeNfe.ImprimirISSQN = true;
                    _configuracaodanfeNfe.ImprimirDescPorc = true;
                    _configuracaodanfeNfe.ImprimirTotalLiquido = true;
                    _configuracaodanfeNfe.ExibirTotalTributos = true;

                    // The portrait report comes from NFeRetrato.frx under the same Report folder,
                    // with a fixed software-house label passed in.
                    Report _fastReport =
                            DanfeSharedHelper.GenerateDanfeFrNfeReport(nfeproc, _configuracaodanfeNfe, null,
                                "NOME DA SOFTWARE HOUSE", Utils.Arquivos.CaminhoPath() + "/Report/NFeRetrato.frx");

                    _fastReport.Show(true);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Prints a plain NFe XML (not an nfeProc) straight to the printer, with no preview option.
        /// Unlike the method above, the setting is compared with "" without trimming first. A
        /// whitespace-only setting therefore becomes an empty name after Trim, matches no installed
        /// printer, and nothing prints.
        /// </summary>
        public static void imprimirNFCe(String nomeArquivoXml, DFe.Classes.Flags.ModeloDocumento modelo)
        {
            var impressora = BLL.Configuracoes.LanImpressora.Buscar("", "");
            List<TB_CFG_IMPRESSORA> lstImpressora = impressora.ToList();

            var nfe = ExtNFe.CarregarDeArquivoXml(new NFe.Classes.NFe(), nomeArquivoXml);
            string xml = ExtNFe.ObterXmlString(nfe);
            NFe.Danfe.Base.NFCe.ConfiguracaoDanfeNfce _configuracaodanfeNfce = new NFe.Danfe.Base.NFCe.ConfiguracaoDanfeNfce(NFe.Danfe.Base.NfceDetalheVendaNormal.DuasLinhas, NFe.Danfe.Base.NfceDetalheVendaContigencia.DuasLinhas, _configuracoes.ConfiguracaoDanfeNfce.Logomarca, false, 4.5F, 4.5F, default(NFe.Danfe.Base.NfceModoImpressao), false, NFe.Danfe.Base.NfceLayoutQrCode.Abaixo, NFe.Utils.VersaoQrCode.QrCodeVersao1);
            NFe.Danfe.Nativo.NFCe.DanfeNativoNfce nativoNFce = new NFe.Danfe.Nativo.NFCe.DanfeNativoNfce(xml, _configuracaodanfeNfce, _configuracoes.ConfiguracaoCsc.CIdToken, _configuracoes.ConfiguracaoCsc.Csc, 0, 0, "Tahoma", false);
            string _Impressora;
            if (Properties.Settings.Default.caminhoImpressora == "")
            {
                _Impressora = lstImpressora[0].ENDERECO.Trim();
            }
            else
            {
                _Impressora = Properties.Settings.Default.caminhoImpressora.Trim();
            }
            // Printing happens only on an exact trimmed name match. If no installed printer
            // matches, the call returns silently.
            foreach (string impressorainstalada in PrinterSettings.InstalledPrinters)
            {
                if (impressorainstalada.Trim() == _Impressora.Trim())
                {

                    nativoNFce.Imprimir(_Impressora);
                    break;
                }
            }
        }

        /// <summary>
        /// Informações de Identificação da NFe
        /// </summary>
        public static ide GetIdentificacao(int nNF_Ultima
            , DFe.Classes.Flags.ModeloDocumento modelo
            , DFe.Classes.Flags.VersaoServico versao, int serie)
        {

            // The state is fixed to GO and the operation to "VENDA". Type of emission, environment
            // and municipality come from _configuracoes. cNF is derived from the number passed in;
            // for example, nNF_Ultima 120 gives nNF 120 and cNF "121".
            var ide = new ide
            {
                cUF = DFe.Classes.Entidades.Estado.GO,
                natOp = "VENDA",
                mod = modelo,
                serie = serie,
                nNF = nNF_Ultima,
                tpNF = TipoNFe.tnSaida,
                cMunFG = _configuracoes.EnderecoEmitente.cMun,
                tpEmis = _configuracoes.CfgServico.tpEmis,
                tpImp = TipoImpressao.tiRetrato,
                cNF = Convert.ToString(nNF_Ultima + 1),
                tpAmb = _configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnNormal,
                verProc = "4.000",
                idDest = DestinoOperacao.doInterna,
                dhEmi = DateTime.Now,
                procEmi = ProcessoEmissao.peAplicativoContribuinte
            };
            // Only the NFe model gets an exit date (the current time). Every other model has its
            // print type switched from portrait to the NFC-e layout.
            if (ide.mod == DFe.Classes.Flags.ModeloDocumento.NFe)
                ide.dhSaiEnt = DateTime.Now;
            else ide.tpImp = TipoImpressao.tiNFCe;
            // Every document is marked as sold to a final consumer who is present, whatever the
            // model.
            ide.indFinal = ConsumidorFinal.cfConsumidorFinal; //indFinal

            ide.indPres = PresencaComprador.pcPresencial;


            return ide;
        }


        /// <summary>
        /// Grupo de informações do Emitente da NFe, sequencia -> emit <-
        /// </summary>
        public static emit GetEmitente()
        {
            // Returns the issuer object held in the configuration, after setting its address from
            // GetEnderecoEmitente, so the configuration must hold both groups.
            var emit = _configuracoes.Emitente;
            emit.enderEmit = GetEnderecoEmitente();
            return emit;
        }

        /// <summary>
        /// Grupo de informações do Emitente da NFe, sequencia emit -> enderEmit <-
        /// </summary>
        public static enderEmit GetEnderecoEmitente()
        {
            // The country code and name are set on the configured address object every time this
            // is called.
            var enderEmit = _configuracoes.EnderecoEmitente;
            enderEmit.cPais = 1058;
            enderEmit.xPais = "BRASIL";
            return enderEmit;
        }

        /// <summary>
        /// For NFe, the recipient comes from the client record cdClifor, and its CNPJ column
        /// decides the document. A length of exactly 11 fills CPF, 14 fills CNPJ, and any other
        /// length fills neither. The IE decides the indIEDest flag. For NFCe, only the CPF argument
        /// is used, as described below.
        /// </summary>
        public static dest GetDestinatario(DFe.Classes.Flags.VersaoServico versao, DFe.Classes.Flags.ModeloDocumento modelo, string CPF, long cdClifor)
        {
            dest dest = new dest(versao)
            {

            };
            if (modelo == DFe.Classes.Flags.ModeloDocumento.NFe)
            {
                // The lookup takes row 0 of the result, so an unknown cdClifor throws
                // ArgumentOutOfRangeException. GetEnderecoDestinatario repeats this same lookup on
                // its own.
                var clifor = BLL.Financeiro.LanClifor.Buscar(cdClifor.ToString().Trim(), "", "", "", "", "A");
                List<TB_FIN_CLIFOR> lstuser = clifor.ToList();

                dest.xNome = lstuser[0].NM_CLIFOR;
                dest.IE = lstuser[0].IE;
                if (lstuser[0].CNPJ.Length == 11)
                {
                    dest.CPF = lstuser[0].CNPJ.Replace(",", "").Replace("-", "").Replace(" ", "");
                }
                if (lstuser[0].CNPJ.Length == 14)
                {
                    dest.CNPJ = lstuser[0].CNPJ.Replace(",", "").Replace("-", "").Replace(" ", "").Replace("/", "");
                }

                dest.enderDest = GetEnderecoDestinatario(cdClifor);
                if (string.IsNullOrEmpty(lstuser[0].IE))
                {
                    dest.indIEDest = indIEDest.NaoContribuinte;
                }
                else dest.indIEDest = indIEDest.ContribuinteICMS;
            }
            // Versao200 returns here, so for that version an NFCe recipient never gets a CPF or
            // CNPJ.
            if (versao == DFe.Classes.Flags.VersaoServico.Versao200) return dest;
            else
            {
                if (modelo == DFe.Classes.Flags.ModeloDocumento.NFCe)
                {
                    // The argument is expected formatted. "123.456.789-01" is 14 characters and
                    // becomes CPF "12345678901". "12.345.678/0001-90" is 18 characters and becomes
                    // a CNPJ. Other lengths, including an empty string, leave both unset; a null
                    // argument throws.
                    if (CPF.Length == 14)
                    {
                        dest.CPF = CPF.Replace(".", "").Replace("-", "").Replace(" ", "");
                    }
                    if (CPF.Length == 18)
                    {
                        dest.CNPJ = CPF.Replace(".", "").Replace("-", "").Replace(" ", "").Replace("/", "");
                    }
                    // Every NFCe recipient is flagged as non-contributor, even when no document
                    // was set.
                    dest.indIEDest = indIEDest.NaoContribuinte;
                }
                return dest;
            }
        }

        /// <summary>
        /// Follows the client to its address, then the address city, then that city's UF. If no
        /// address is found, FirstOrDefault gives null and the next line throws. An unmatched city
        /// or UF throws when row 0 is read below.
        /// </summary>
        public static enderDest GetEnderecoDestinatario(long cdClifor)
        {
            var clifor = BLL.Financeiro.LanClifor.Buscar(cdClifor.ToString().Trim(), "", "", "", "", "A");
            List<TB_FIN_CLIFOR> lstuser = clifor.ToList();

            var endereco = BLL.Financeiro.LanClifor.BuscarEndereco(lstuser[0].CD_ENDERECO.ToString().Trim(), "", ""); TB_FIN_ENDERECO vEnd = endereco.AsParallel().FirstOrDefault();
            List<TB_FIN_CIDADE> cidade = BLL.Financeiro.LanClifor.BuscarCidades().Where(p => p.CD_CIDADE == Convert.ToInt32(vEnd.CD_CIDADE)).AsParallel().ToList();
            List<TB_FIN_UF> Uf = BLL.Financeiro.LanClifor.BuscarUF().Where(p => p.CD_UF == Convert.ToInt32(vEnd.TB_FIN_CIDADE.CD_UF)).AsParallel().ToList();

            // The street number is always "S/N"; cMun is the code of the city found above.
            enderDest enderDest = new enderDest()
            {
                xLgr = vEnd.LOGRADOURO,
                nro = "S/N",
                xBairro = vEnd.BAIRRO,
                cMun = cidade[0].CD_CIDADE,
                xMun = cidade[0].NOME,
                UF = Uf[0].SIGLA,
                CEP = vEnd.CEP,
                cPais = 1058,
                xPais = "BRASIL",
            };

            return enderDest;
        }

        /// <summary>
        /// Builds one item. vTotTrib is 7% of the unit price alone, with quantity ignored: unit
        /// 10.00 gives 0.70 whether the quantity is 1 or 3. Simples Nacional issuers get the CSOSN
        /// group chosen from CSOSN. Every other CRT gets the fixed Cst00 group. COFINS takes its
        /// CST from the CSO argument and PIS from the CST argument, both with zero base, rate and
        /// value.
        /// </summary>
        public static det GetDetalhe(
            int nItem
            , CRT crt
            , string Codigoproduto, string NomeProduto, string UNID, string cEAN, string NCM, string CST,
            Int32 CFOP, string CSO, string CSOSN, decimal QuantidadeComercial, decimal ValorUnitarioComercial,
            decimal ValorDesconto, DFe.Classes.Flags.ModeloDocumento modelo)
        {
            var det = new det
            {
                nItem = nItem,
                prod = GetProduto(cEAN, Codigoproduto, NomeProduto, NCM, CFOP, UNID, QuantidadeComercial,
                         ValorUnitarioComercial, ValorDesconto),
            };
            det.imposto = new imposto
            {
                vTotTrib = 1 * ValorUnitarioComercial * 7 / 100,
                ICMS = new ICMS
                {

                    TipoICMS = crt == CRT.SimplesNacional ? InformarCSOSN(ULT.ImpostosCST.GetCSOSN(Funcoes.ApenasNumeros(CSOSN))) : InformarICMS(Csticms.Cst00, DFe.Classes.Flags.VersaoServico.Versao310)
                },
                COFINS = new COFINS { TipoCOFINS = new COFINSOutr { CST = ULT.ImpostosCST.GetCSTCOFINS(Funcoes.ApenasNumeros(CSO)), pCOFINS = 0, vBC = 0, vCOFINS = 0 } },
                PIS = new PIS { TipoPIS = new PISOutr { CST = ULT.ImpostosCST.GetCSTPIS(Funcoes.ApenasNumeros(CST)), pPIS = 0, vBC = 0, vPIS = 0 } }


            };
            return det;
        }

        public static prod GetProduto(string cEAN, string Codigoproduto, string NomeProduto, string NCM, int CFOP, string UNID, decimal QuantidadeComercial, decimal ValorUnitarioComercial, decimal ValorDesconto)
        {

            // cProd is left-padded with zeros to five characters, so "42" becomes "00042" and
            // longer codes are kept as they are. vProd is quantity times unit price before any
            // discount: 3 × 10.00 = 30.00, with vDesc stored separately.
            var prod = new prod
            {
                cProd = Codigoproduto.ToString().PadLeft(5, '0'),
                cEAN = cEAN,
                xProd = NomeProduto,
                NCM = NCM,
                CFOP = CFOP,
                uCom = UNID,
                qCom = QuantidadeComercial,
                vUnCom = ValorUnitarioComercial,
                vProd = QuantidadeComercial * ValorUnitarioComercial,
                vDesc = ValorDesconto,
                cEANTrib = cEAN,
                uTrib = UNID,
                qTrib = QuantidadeComercial,
                vUnTrib = ValorUnitarioComercial,
                indTot = IndicadorTotal.ValorDoItemCompoeTotalNF,
                nItemPed = 0
            };
            // Only an empty string is replaced by "SEM GTIN" in both EAN fields; a null EAN stays
            // null.
            if (cEAN == "") { prod.cEAN = "SEM GTIN"; prod.cEANTrib = "SEM GTIN"; }
            return prod;
        }

        /// <summary>
        /// Informar grupo de configurações do ICMS
        /// Altere os trechos abaixo conforme a sua necessidae
        /// </summary>
        public static NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico InformarICMS(
            NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms CST, DFe.Classes.Flags.VersaoServico versao)
        {

            // The ICMS20 group is built on every call, even when another CST is returned. Its
            // deson value is set only for Versao310.
            var ICMS20 = new ICMS20
            {
                orig = OrigemMercadoria.OmNacional
                ,
                CST = Csticms.Cst20
                ,
                modBC = DeterminacaoBaseIcms.DbiValorOperacao
                ,
                vBC = 1.1M
                ,
                pICMS = 18M
                ,
                vICMS = 0.20M
                ,
                motDesICMS = MotivoDesoneracaoIcms.MdiTaxi
            };



            if (versao == DFe.Classes.Flags.VersaoServico.Versao310) ICMS20.vICMSDeson = 0.10M;

            switch (CST)
            {
                case Csticms.Cst00:
                    // The values here are constants, not derived from the item. Each item given
                    // ICMS00 adds 1.1 to the base and 0.20 to the ICMS total in GetTotal, so three
                    // such items give vBC 3.3 and vICMS 0.60.
                    return new ICMS00
                    {
                        CST = Csticms.Cst00
                        ,
                        modBC = DeterminacaoBaseIcms.DbiValorOperacao
                        ,
                        orig = OrigemMercadoria.OmNacional
                        ,
                        pICMS = 18M
                        ,
                        vBC = 1.1M
                        ,
                        vICMS = 0.20M
                    };
                case Csticms.Cst60:
                    return new ICMS60
                    {
                        CST = Csticms.Cst60
                        ,
                        orig = OrigemMercadoria.OmNacional
                    }; //Tributada anteriomente

                case Csticms.Cst20:
                    return ICMS20;
            }

            // Any CST not handled above yields an empty ICMS10 with no fields set.
            return new ICMS10();

        }

        public static NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico InformarCSOSN(
         NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csosnicms CST)
        {

            // Only 101, 102 and 500 get their CSOSN and national origin set. Csosn201 and every
            // unlisted code return an empty ICMSSN201.
            switch (CST)
            {
                case Csosnicms.Csosn101:
                    return new ICMSSN101
                    {
                        CSOSN = Csosnicms.Csosn101,
                        orig = OrigemMercadoria.OmNacional
                    }; //Tributada c/perm.cred
                case Csosnicms.Csosn102:
                    return new ICMSSN102
                    {
                        CSOSN = Csosnicms.Csosn102,
                        orig = OrigemMercadoria.OmNacional
                    }; //Isenção

                case Csosnicms.Csosn201:
                    return new ICMSSN201();

                case Csosnicms.Csosn500:
                    return new ICMSSN500
                    {
                        CSOSN = Csosnicms.Csosn500,
                        orig = OrigemMercadoria.OmNacional
                    }; //Tributação anterior


            }

            return new ICMSSN201();
        }

        public static total GetTotal(DFe.Classes.Flags.VersaoServico versao, List<det> produtos)
        {
            // Product value, discount and approximate tax are summed over all items; an empty list
            // gives zero for each.
            var icmsTot = new ICMSTot
            {
                vProd = produtos.Sum(p => p.prod.vProd),
                vDesc = produtos.Sum(p => p.prod.vDesc.GetValueOrDefault()),
                vTotTrib = produtos.Sum(p => p.imposto.vTotTrib.GetValueOrDefault())
            };

            // This zero makes the vNF formula below read 0 for the deson term in these versions.
            // In other versions the field is left unset, and GetValueOrDefault still supplies 0.
            if (versao == DFe.Classes.Flags.VersaoServico.Versao310 || versao == DFe.Classes.Flags.VersaoServico.Versao400) //NT 2013.005
                icmsTot.vICMSDeson = 0.00M;

            if (versao == DFe.Classes.Flags.VersaoServico.Versao400) // v7.00 - NT 2015.002
            {
                icmsTot.vFCPUFDest = 0.00M;
                icmsTot.vICMSUFDest = 0.00M;
                icmsTot.vICMSUFRemet = 0.00M;
                icmsTot.vFCP = 0.00M;
                icmsTot.vFCPST = 0.00M;
                icmsTot.vFCPSTRet = 0.00M;
                icmsTot.vIPIDevol = 0.00M;
            }

            // Contributions are matched by exact runtime type. IPI counts only when the group is
            // IPITrib. ICMS base and value count only for ICMS00 and ICMS20, so Simples Nacional
            // items add nothing to vBC or vICMS.
            foreach (var prod in produtos)
            {
                if (prod.imposto.IPI != null && prod.imposto.IPI.TipoIPI.GetType() == typeof(IPITrib))
                {
                    icmsTot.vIPI = (icmsTot.vIPI + ((IPITrib)prod.imposto.IPI.TipoIPI).vIPI).GetValueOrDefault();
                }
                if (prod.imposto.ICMS.TipoICMS.GetType() == typeof(ICMS00))
                {
                    icmsTot.vBC += ((ICMS00)prod.imposto.ICMS.TipoICMS).vBC;
                    icmsTot.vICMS += ((ICMS00)prod.imposto.ICMS.TipoICMS).vICMS;
                }
                if (prod.imposto.ICMS.TipoICMS.GetType() == typeof(ICMS20))
                {
                    icmsTot.vBC += ((ICMS20)prod.imposto.ICMS.TipoICMS).vBC;
                    icmsTot.vICMS += ((ICMS20)prod.imposto.ICMS.TipoICMS).vICMS;
                }
            }

            // Document total from the fields above. For example, items worth 30.00 and 12.00 with
            // a 2.00 discount and every other term zero give vNF 40.00.
            icmsTot.vNF = icmsTot.vProd - icmsTot.vDesc - icmsTot.vICMSDeson.GetValueOrDefault() +
                          icmsTot.vST + icmsTot.vFCPST.GetValueOrDefault() + icmsTot.vFrete + icmsTot.vSeg +
                          icmsTot.vOutro + icmsTot.vII +
                          icmsTot.vIPI + icmsTot.vIPIDevol.GetValueOrDefault();

            var total = new total
            {
                ICMSTot = icmsTot
            };
            return total;
        }

        /// <summary>
        /// Informar transportadora
        /// Altere os trechos abaixo conforme a sua necessidade
        /// </summary>
        public static transp GetTransporte()
        {
            // Every document is sent without freight, and no carrier data is filled.
            var transp = new transp
            {
                modFrete = ModalidadeFrete.mfSemFrete,
            };

            return transp;
        }

        /// <summary>
        /// Informações de pagamento
        /// Altero os trechos abaixo conforme necessidade
        /// </summary>
        public static List<pag> GetPagamento(int Nr_Pedido)
        {
            // Reads the advances recorded for the order, each joined with its payment-form
            // description. An order with no advances returns an empty list.
            List<pag> retorna = new List<pag>();
            var db = ObjetoBanco.DataContext;
            var adiantfp = (from a in db.TB_GOU_ADIANTAMENTOS
                            join f in db.TB_FIN_FORMAPGTO on a.CD_FORMAPGTO equals f.CD_FORMAPGTO
                            where a.CD_PEDIDO == Nr_Pedido
                            select new { f.DS_FORMA, a.VALOR }).ToList();
            FormaPagamento form;
            foreach (var fp in adiantfp)
            {
                // The description is upper-cased and matched by substring in order: DINHEIRO, then
                // PIX, then DEBITO, then CREDITO. The first match wins, so "CARTAO DEBITO VISA"
                // gives a debit card with the Visa flag. A name with no unaccented match, such as
                // "DÉBITO", falls through to fpOutro.
                var NomeFormaPagamento = fp.DS_FORMA?.ToUpper() ?? "";
                // The amount is rounded to two decimals by the library before it is stored in
                // vPag.
                decimal Valor = NFe.Classes.Valor.Arredondar(fp.VALOR, 2).Value;
                card card = null;
                if (NomeFormaPagamento.Contains("DINHEIRO"))
                {
                    form = FormaPagamento.fpDinheiro;
                }
                else if (NomeFormaPagamento.Contains("PIX"))
                {
                    // PIX entries are recorded as a debit card with a non-integrated card group
                    // and the MasterCard flag.
                    form = FormaPagamento.fpCartaoDebito;
                    card = new card { tpIntegra = TipoIntegracaoPagamento.TipNaoIntegrado, tBand = BandeiraCartao.bcMasterCard };
                }
                else if (NomeFormaPagamento.Contains("DEBITO"))
                {
                    form = FormaPagamento.fpCartaoDebito;
                    // The brand is checked MASTER before VISA, so a name containing both gives
                    // MasterCard. A name containing neither gives bcOutros.
                    card = new card { tpIntegra = TipoIntegracaoPagamento.TipNaoIntegrado, tBand = NomeFormaPagamento.Contains("MASTER") ? BandeiraCartao.bcMasterCard : NomeFormaPagamento.Contains("VISA") ? BandeiraCartao.bcVisa : BandeiraCartao.bcOutros };
                }
                else if (NomeFormaPagamento.Contains("CREDITO"))
                {
                    form = FormaPagamento.fpCartaoCredito;
                    card = new card { tpIntegra = TipoIntegracaoPagamento.TipNaoIntegrado, tBand = NomeFormaPagamento.Contains("MASTER") ? BandeiraCartao.bcMasterCard : NomeFormaPagamento.Contains("VISA") ? BandeiraCartao.bcVisa : BandeiraCartao.bcOutros };
                }
                else
                {
                    form = FormaPagamento.fpOutro;
                    card = new card { tpIntegra = TipoIntegracaoPagamento.TipNaoIntegrado, tBand = BandeiraCartao.bcOutros };
                }

                var detalhe = new detPag { tPag = form, vPag = Valor, card = card };
                // Every payment goes into one pag: the first row creates it and each later row
                // appends a detPag to it.
                if (retorna.Count == 0) retorna.Add(new pag { detPag = new List<detPag> { detalhe } });
                else retorna[0].detPag.Add(detalhe);
            }
                return retorna;
        }

        ///<summary>
        /// Montar arquivo de configuração
        ///</summary>
        public static void ConfiguraNfe()
        {


            //Recuperar XML de configuração das configurações da ZeusNFE
            string caminho = Properties.Settings.Default.ArquivoConfiguracaoNFCe;
            try
            {
                // When the file is missing, a message box names the full path and _configuracoes
                // keeps its earlier value, which is null if nothing was ever loaded.
                if (System.IO.File.Exists((caminho) + ArquivoConfiguracao))
                {
                    //Se não existe um arquivo de configuração, criar classe de configuração vazia
                    _configuracoes = !System.IO.File.Exists(caminho + ArquivoConfiguracao) ? new ConfiguracaoApp() : DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<ConfiguracaoApp>((caminho + ArquivoConfiguracao));

                    // A timeout of zero in the file is replaced by 30000 before use.
                    if (_configuracoes.CfgServico.TimeOut == 0) _configuracoes.CfgServico.TimeOut = 30000;
                }
                else
                {
                    XtraMessageBox.Show("Arquivo de configuração não encontrodo! \n" + (caminho) + ArquivoConfiguracao, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading is caught here and shown only when its message is
                // non-empty. The caller is never told that loading failed.
                if (!string.IsNullOrEmpty(ex.Message)) XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
