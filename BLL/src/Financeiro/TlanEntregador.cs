/*
 * Declares a delivery-person record that extends the data entity TB_FIN_ENTREGADOR with code,
 * address code, name, phone, active flag, notes and date properties.
 */
using System;
using DAL;
using static Utils.padroes;
namespace BLL.Financeiro
{
    public class TlanEntregador: TB_FIN_ENTREGADOR
    {
        public int CD_ENTREGADOR { set; get; }
        public int CD_ENDERECO { set; get; }
        public string NM_ENTREGADOR { set; get; }
        public string TELEFONE { set; get; }
        public string ST_ATIVO { set; get; }
        public string OBS { set; get; }
        public DateTime DT_CAD { set; get; }
        public DateTime DT_ALT { set; get; }
    }
}
