// Stand-in for the Zeus DFe.NET library's FastReport DANFE helper (DanfeSharedHelper of NFe.Danfe.Fast): builds the FastReport
// Report of an NFC-e or NF-e from the given .frx, with the document as data source and the DANFE settings as parameters.
// The library keeps it under Shared.DFe.Danfe.Fast, which the code does not import; it stands here in the global namespace,
// where the code finds it.
using FastReport;
using NFe.Classes;
using NFe.Danfe.Base.NFCe;
using NFe.Danfe.Base.NFe;

public static class DanfeSharedHelper
{
    /// <param name="frx">conteúdo do relatório; o código passa sempre null e o relatório vem de arquivoRelatorio.</param>
    public static Report GenerateDanfeNfceReport(nfeProc proc, ConfiguracaoDanfeNfce configuracao, string cIdToken, string csc,
        byte[] frx, string arquivoRelatorio, string textoRodape)
    {
        var relatorio = new Report();
        relatorio.Load(arquivoRelatorio);
        relatorio.RegisterData(new[] { proc }, "NFCe");
        relatorio.SetParameterValue("NfceDetalheVendaNormal", configuracao.DetalheVendaNormal);
        relatorio.SetParameterValue("NfceDetalheVendaContigencia", configuracao.DetalheVendaContigencia);
        relatorio.SetParameterValue("NfceImprimeDescontoItem", configuracao.ImprimeDescontoItem);
        relatorio.SetParameterValue("NfceModoImpressao", configuracao.ModoImpressao);
        relatorio.SetParameterValue("NfceCancelado", configuracao.DocumentoCancelado);
        relatorio.SetParameterValue("NfceLayoutQrCode", configuracao.LayoutQrCode);
        relatorio.SetParameterValue("TextoRodape", textoRodape);
        return relatorio;
    }

    /// <param name="frx">conteúdo do relatório; o código passa sempre null e o relatório vem de arquivoRelatorio.</param>
    public static Report GenerateDanfeFrNfeReport(nfeProc proc, ConfiguracaoDanfeNfe configuracao, byte[] frx, string desenvolvedor,
        string arquivoRelatorio)
    {
        var relatorio = new Report();
        relatorio.Load(arquivoRelatorio);
        relatorio.RegisterData(new[] { proc }, "NFe");
        relatorio.SetParameterValue("DuasLinhas", configuracao.DuasLinhas);
        relatorio.SetParameterValue("Desenvolvedor", desenvolvedor);
        relatorio.SetParameterValue("QuebrarLinhasObservacao", configuracao.QuebrarLinhasObservacao);
        relatorio.SetParameterValue("ResumoCanhoto", configuracao.ExibirResumoCanhoto);
        relatorio.SetParameterValue("ExibeCampoFatura", configuracao.ExibeCampoFatura);
        relatorio.SetParameterValue("ImprimirISSQN", configuracao.ImprimirISSQN);
        relatorio.SetParameterValue("ImprimirDescPorc", configuracao.ImprimirDescPorc);
        relatorio.SetParameterValue("ImprimirTotalLiquido", configuracao.ImprimirTotalLiquido);
        relatorio.SetParameterValue("ExibirTotalTributos", configuracao.ExibirTotalTributos);
        relatorio.SetParameterValue("DataHoraImpressao", System.DateTime.Now);
        return relatorio;
    }
}
