/*
 * Checks helper routines in Utils without touching the database: the encrypt and decrypt round
 * trip for a connection string, CPF and CNPJ check-digit validation, and rejection of release keys
 * that are malformed.
 */
using Utils;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ArquivoDeConexao_VoltaIgualAoQueFoiGravado()
        {
            const string conexao = "Data Source=127.0.0.1;Initial Catalog=Gourmet;User ID=gourmet;Password=gourmet";
            string cifrado = Arquivos.Encripta(conexao);
            // The lower-cased cipher text must not contain "gourmet", which the plain text holds
            // as both user and database name.
            Assert.DoesNotContain("gourmet", cifrado.ToLowerInvariant());
            Assert.Equal(conexao, Arquivos.Desencripta(cifrado));
        }

        [Fact]
        public void ValidaCPF_AceitaDigitosCertos_RecusaErrados()
        {
            Assert.True(padroes.ValidaCPF("52998224725"));
            // A wrong last digit, all-equal digits and a 10-digit string are each refused.
            Assert.False(padroes.ValidaCPF("52998224726"));
            Assert.False(padroes.ValidaCPF("11111111111"));
            Assert.False(padroes.ValidaCPF("5299822472"));
        }

        [Fact]
        public void ValidaCNPJ_AceitaDigitosCertos_RecusaErrados()
        {
            Assert.True(padroes.ValidaCNPJ("11222333/000181"));
            Assert.False(padroes.ValidaCNPJ("11222333/000182"));
            Assert.False(padroes.ValidaCNPJ("00000000000000"));
        }

        [Fact]
        public void ChaveDeLiberacaoMalFormada_EhRecusada()
        {
            string serie = Arquivos.LerSerialHDNumero();
            // Each of these keys must give null. Cript followed by DesCript must return the text
            // unchanged.
            Assert.Null(Arquivos.ValidarLiberacaoA("abc-def"));
            Assert.Null(Arquivos.ValidarLiberacaoA(serie));
            Assert.Null(Arquivos.ValidarLiberacaoA(serie + "-123"));
            Assert.Null(Arquivos.ValidarLiberacaoA(serie + "-0000000000"));
            Assert.Null(Arquivos.ValidarLiberacaoA(Arquivos.DesCript("chave adulterada")));
            Assert.Equal(serie + "-123", Arquivos.DesCript(Arquivos.Cript(serie + "-123")));
        }
    }
}
