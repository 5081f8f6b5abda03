/*
 * A value-and-description pair, both plain strings.
 */
namespace BLL.Financeiro
{
    public class LanEscolaridade
    {
        public string Valor { get; set; }
        public string Descricao { get; set; }
    }
}
