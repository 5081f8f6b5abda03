using System;

namespace Utils
{
    public static class Biblioteca
    {
        /// <summary>Arredonda um valor em dinheiro para centavos (meio centavo para cima).</summary>
        public static decimal Arredondar(decimal valor) => Math.Round(valor, 2, MidpointRounding.AwayFromZero);
    }
}
