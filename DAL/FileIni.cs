// Leitura e gravação de arquivos INI (antes pelas funções Get/WritePrivateProfileString do
// kernel32), feitas aqui em código gerenciado para rodar também fora do Windows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DAL
{
    public class FileIni
    {
        readonly string PathFile;

        public FileIni(string pPathFile) { PathFile = pPathFile; }

        static bool Secao(string linha, string section) => linha.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
        static bool Chave(string linha, string key) => linha.Contains("=") && linha.Substring(0, linha.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase);

        /// <summary>O valor da chave na seção, ou "" quando o arquivo, a seção ou a chave não existem.</summary>
        public string ReadValue(string Section, string Key)
        {
            if (!File.Exists(PathFile)) return "";
            bool dentro = false;
            foreach (var linha in File.ReadAllLines(PathFile, Encoding.Default))
            {
                if (linha.TrimStart().StartsWith("[")) dentro = Secao(linha, Section);
                else if (dentro && Chave(linha, Key)) return linha.Substring(linha.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        /// <summary>Grava a chave na seção, criando o arquivo e a seção se faltarem; devolve 1 quando gravou.</summary>
        public long WriteValue(string Section, string Key, string Value)
        {
            var linhas = File.Exists(PathFile) ? File.ReadAllLines(PathFile, Encoding.Default).ToList() : new List<string>();
            int secao = linhas.FindIndex(l => Secao(l, Section));
            if (secao < 0) { linhas.Add("[" + Section + "]"); secao = linhas.Count - 1; }
            int fim = linhas.FindIndex(secao + 1, l => l.TrimStart().StartsWith("["));
            if (fim < 0) fim = linhas.Count;
            int chave = linhas.FindIndex(secao + 1, fim - secao - 1, l => Chave(l, Key));
            if (chave >= 0) linhas[chave] = Key + "=" + Value;
            else linhas.Insert(fim, Key + "=" + Value);
            File.WriteAllLines(PathFile, linhas, Encoding.Default);
            return 1;
        }

        /// <summary>Tira os acentos: "Ação" vira "Acao".</summary>
        public static string RemoveAccents(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
