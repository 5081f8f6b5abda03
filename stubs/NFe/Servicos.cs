// Stand-in for the Zeus DFe.NET library: the namespaces NFe.Servicos and NFe.Servicos.Retorno. The code imports them but calls
// no service (SEFAZ is never contacted); each holds one type so the imports resolve.
namespace NFe.Servicos
{
    /// <summary>Serviços da SEFAZ: nenhum é chamado pelo código.</summary>
    public sealed class ServicosNFe { private ServicosNFe() { } }
}

namespace NFe.Servicos.Retorno
{
    /// <summary>Retornos dos serviços da SEFAZ: nenhum é lido pelo código.</summary>
    public sealed class RetornoBasico { private RetornoBasico() { } }
}
