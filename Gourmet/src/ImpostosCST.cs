// ULT.ImpostosCST: turns the CSOSN / CST codes kept with the product ("101", "49", ...) into the NF-e tax enums.
using System;
using System.Reflection;
using System.Xml.Serialization;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;

namespace ULT
{
    public static class ImpostosCST
    {
        public static Csosnicms GetCSOSN(string codigo) => Codigo<Csosnicms>(codigo);

        public static CSTCOFINS GetCSTCOFINS(string codigo) => Codigo<CSTCOFINS>(codigo);

        public static CSTPIS GetCSTPIS(string codigo) => Codigo<CSTPIS>(codigo);

        // The member whose NF-e code (XmlEnum) is the given number; "1" and "01" are the same code.
        private static T Codigo<T>(string codigo)
        {
            int numero = Convert.ToInt32(codigo);
            foreach (FieldInfo campo in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (int.TryParse(campo.GetCustomAttribute<XmlEnumAttribute>()?.Name, out int valor) && valor == numero)
                    return (T)campo.GetValue(null);
            throw new ArgumentException("Código de tributação desconhecido: " + codigo);
        }
    }
}
