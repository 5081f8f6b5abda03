namespace Utils
{
    /// <summary>Dados do usuário logado na sessão.</summary>
    public static class DadosLogin
    {
        public static int CD_Usuario { get; set; }

        /// <summary>Tipo do usuário ("A", "G", "P", ...).</summary>
        public static string TpUsuario { get; set; }

        /// <summary>Tipo da empresa (1 muda as telas de cliente, grupo e produto).</summary>
        public static int TpEmpresa { get; set; }

        public static bool UserAdmin { get; set; }
    }
}
