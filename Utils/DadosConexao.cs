namespace Utils
{
    /// <summary>Servidor e banco da conexão em uso.</summary>
    public static class DadosConexao
    {
        public static string Servidor { get; set; }
        public static string BancoDados { get; set; }
    }
}
