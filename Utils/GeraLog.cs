using System;
using System.IO;

namespace Utils
{
    public static class GeraLog
    {
        /// <summary>Acrescenta a mensagem, com data e hora, ao arquivo Log.txt da pasta do programa.</summary>
        public static void Debug(string mensagem)
            => File.AppendAllText(Arquivos.CaminhoPath() + "/Log.txt", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + mensagem + Environment.NewLine);
    }
}
