using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>Funções de uso geral das telas.</summary>
    public static class Funcoes
    {
        private static DateTime DataVersao => File.GetLastWriteTime((Assembly.GetEntryAssembly() ?? typeof(Funcoes).Assembly).Location);

        /// <summary>Mês da versão do programa (data da compilação), dois dígitos.</summary>
        public static string MM => DataVersao.ToString("MM");

        /// <summary>Ano da versão do programa, dois dígitos.</summary>
        public static string YY => DataVersao.ToString("yy");

        public static string ApenasNumeros(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray());

        public static DialogResult Mensagem(string texto, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
            => MessageBox.Show(texto, titulo, botoes, icone);

        /// <summary>Pede ao usuário um arquivo de imagem; devolve o caminho, ou "" se cancelar.</summary>
        public static string BuscarImagem()
        {
            using (var dialogo = new OpenFileDialog { Title = "Selecione a imagem", Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Todos os arquivos|*.*" })
                return dialogo.ShowDialog() == DialogResult.OK ? dialogo.FileName : "";
        }
    }
}
