using System;
using System.ServiceProcess;

namespace Utils
{
    /// <summary>Padrões comuns: modo de edição das telas, serviços, validação de documentos.</summary>
    public class padroes
    {
        /// <summary>Modo de gravação: o código usa várias grafias para os mesmos três valores.</summary>
        public enum vModo
        {
            Nenhum = 0,
            Inserir = 1, INSERIR = Inserir, Incluir = Inserir, INCLUIR = Inserir, incluir = Inserir,
            Inclusao = Inserir, INCLUSAO = Inserir, vInclusao = Inserir, vInsercao = Inserir, modoInserir = Inserir,
            Novo = Inserir, NOVO = Inserir, novo = Inserir, eNovo = Inserir, AddNew = Inserir, Adding = Inserir,
            Incluindo = Inserir, Gravar = Inserir,
            Alterar = 2, ALTERAR = Alterar, alterar = Alterar, eAlterar = Alterar, Editar = Alterar, EDITAR = Alterar,
            Edit = Alterar, Edicao = Alterar, edicao = Alterar, Alterando = Alterar
        }

        /// <summary>Verdadeiro enquanto uma impressão está em andamento.</summary>
        public static bool EmImpressao { get; set; }

        /// <summary>Inicia o serviço do Windows, se existir e estiver parado.</summary>
        public static void StartService(string nomeServico)
        {
            try
            {
                using (var servico = new ServiceController(nomeServico))
                {
                    if (servico.Status != ServiceControllerStatus.Stopped)
                        return;
                    servico.Start();
                    servico.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                }
            }
            catch (Exception e) when (e is InvalidOperationException || e is NotImplementedException) { } // serviço inexistente; fora do Windows (Mono)
        }

        public static string Encriptografar(string texto) => Arquivos.Encripta(texto);

        public static bool ValidaCPF(string cpf)
        {
            string n = Funcoes.ApenasNumeros(cpf);
            if (n.Length != 11 || new string(n[0], 11) == n)
                return false;
            return n.EndsWith(Digito(n.Substring(0, 9), 11) + Digito(n.Substring(0, 10), 11));
        }

        public static bool ValidaCNPJ(string cnpj)
        {
            string n = Funcoes.ApenasNumeros(cnpj);
            if (n.Length != 14 || new string(n[0], 14) == n)
                return false;
            return n.EndsWith(Digito(n.Substring(0, 12), 9) + Digito(n.Substring(0, 13), 9));
        }

        /// <summary>Dígito módulo 11: pesos 2, 3, ... pesoMaximo da direita para a esquerda, recomeçando em 2.</summary>
        private static string Digito(string numeros, int pesoMaximo)
        {
            int soma = 0;
            for (int i = 0; i < numeros.Length; i++)
                soma += (numeros[i] - '0') * (2 + (numeros.Length - 1 - i) % (pesoMaximo - 1));
            int resto = soma % 11;
            return (resto < 2 ? 0 : 11 - resto).ToString();
        }
    }
}
