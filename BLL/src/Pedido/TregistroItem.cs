/*
 * Holds one order item for display and editing, with derived values computed on each read.
 * QUANTIDADE is capped by QUANTIDADEORIGINAL, and TOTALCOMPLEMENTOS is scaled down by the same
 * cap. VL_SUBTOTAL combines both with price, discount and surcharge.
 */
using DAL;
using System;
using Utils;

namespace BLL.Pedido
{
    public class TregistroItem
    {
        private decimal _quantidade;
        public bool Select { get; set; }
        public bool ST_AGENDA { get; set; }
        public bool ST_DELIVERY { get; set; }
        public int CD_ITEMPEDIDO { get; set; }
        public int CD_ITEMORIGEM { get; set; }
        public int CD_USUARIO { get; set; }
        public bool ST_PAGO { get; set; }
        public string ST_P_C { get; set; }
        public int CD_PRODUTO { get; set; }
        public string DS_PRODUTO { get; set; }
        public string OBS { get; set; }
        public string ST_IMPRESSO { get; set; }
        public int CD_PEDIDO { get; set; }
        public decimal QUANTIDADEORIGINAL { get; set; }

        public decimal QUANTIDADE
        {
            // When QUANTIDADEORIGINAL is positive, it is the upper limit. For example, with an
            // original quantity of 3, setting 5 reads back as 3. With 0, the stored value is
            // returned as is.
            get { return QUANTIDADEORIGINAL > 0 ? _quantidade > QUANTIDADEORIGINAL ? QUANTIDADEORIGINAL : _quantidade : _quantidade; }
            set { _quantidade = value; }
        }

        public decimal VL_UNITARIO { get; set; }

        private decimal? _totalcomplementos;
        public decimal TOTALCOMPLEMENTOS
        {
            get
            {
                // Removes the complements' share of the units that are no longer counted. For
                // example, complements of 6 over an original quantity of 3, with quantity 1, give
                // 6 - 2 × 2 = 2.
                return QUANTIDADEORIGINAL > QUANTIDADE ? _totalcomplementos.GetValueOrDefault() - ((QUANTIDADEORIGINAL - QUANTIDADE) * (_totalcomplementos.GetValueOrDefault() / QUANTIDADEORIGINAL)) : _totalcomplementos.GetValueOrDefault();
            }
            set { _totalcomplementos = value; }
        }

        public decimal VL_DESCONTO { get; set; }
        public decimal VL_ACRESCIMO { get; set; }
        public decimal VL_SUBTOTAL
        {
            get
            {
                decimal totalComplementos = this.TOTALCOMPLEMENTOS;
                // For example, quantity 2 at 10, with discount 1, surcharge 0.5 and complements 3,
                // gives 22.5 before the outer rounding. The setter discards its value.
                return Biblioteca.Arredondar(QUANTIDADE * VL_UNITARIO - Biblioteca.Arredondar(VL_DESCONTO) + VL_ACRESCIMO + totalComplementos);
            }
            set
            {
            }
        }
        public string TEMPOPEDIDO
        {
            get
            {
                // With no DT_CAD, the time is measured from now, which gives about "00:00".
                DateTime Dt = this.DT_CAD.HasValue ? this.DT_CAD.Value : ObjetoBanco.Data_Servidor();
                TimeSpan ts = ObjetoBanco.Data_Servidor().Subtract(Dt);
                // Only Hours and Minutes are shown, so whole days drop out. For example, 26 h 5
                // min shows as "02:05".
                return ts.Hours.ToString().PadLeft(2, '0') + ":" + ts.Minutes.ToString().PadLeft(2, '0');
            }
            set
            {
            }
        }
        public string ST_ATIVO { get; set; }
        public bool JAIMPRESSO { get; set; }
        public string DS_CANCELAMENTO { get; set; }
        public DateTime? DT_CAD { get; set; }
        public DateTime? HORAPRINT { get; set; }
        public string CD_MESA { get; set; }


        public TListItemComplemento COMPLEMENTOS { get; set; }
        public TListAdicionais Adicionais { get; set; }
        public TregistroItem()
        {
            // New items start selected and paid. Both complement lists are created here, so they
            // are not null.
            this.Select = true;
            this.ST_AGENDA = false;
            this.ST_DELIVERY = false;
            this.ST_PAGO = true;
            this.CD_ITEMPEDIDO = 0;
            this.CD_ITEMORIGEM = 0;
            this.CD_PRODUTO = 0;
            this.DS_PRODUTO = "";
            this.ST_IMPRESSO = "";
            this.OBS = "";
            this.CD_PEDIDO = 0;
            this.QUANTIDADE = 0;
            this.QUANTIDADEORIGINAL = 0;
            this.VL_UNITARIO = 0;
            this.VL_DESCONTO = 0;
            this.VL_ACRESCIMO = 0;
            this.VL_SUBTOTAL = 0;
            this.ST_ATIVO = "";
            this.ST_P_C = "";
            this.JAIMPRESSO = false;
            this.DS_CANCELAMENTO = "";
            this.COMPLEMENTOS = new TListItemComplemento();
            this.Adicionais = new TListAdicionais();
        }
    }
}
