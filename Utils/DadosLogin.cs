namespace Utils
{
    /// <summary>Dados do usuário logado na sessão.</summary>
    public static class DadosLogin
    {
        public static int CodUsuario { get; set; }
    }
}
