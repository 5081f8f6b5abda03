/*
 * Saves, lists and deletes table reservations (TB_GOU_RESERVA). Gravar works on a context passed
 * in by the caller while still using the ObjetoBanco transaction pair. Buscar and Deletar use the
 * shared context.
 */
using System;
using System.Linq;
using System.Data.Linq;
using Utils;
using DAL;
using padrao = Utils.padroes;

namespace BLL.Gourmet
{
    public class LanReservaMesa
    {
        public static void Gravar(DALDataContext db ,TB_GOU_RESERVA vregistro, padrao.vModo vModo, ref int transacao)
        {
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                TB_GOU_RESERVA reserva;


                // Edit mode reloads the row by CD_RESERVA. All six fields below are copied in both
                // modes, and a missing row makes the first assignment throw, which rolls back.
                if (vModo == padrao.vModo.Novo)
                    reserva = new TB_GOU_RESERVA();
                else
                    reserva = db.TB_GOU_RESERVA.FirstOrDefault(p => p.CD_RESERVA == vregistro.CD_RESERVA);

                reserva.CD_MESA = vregistro.CD_MESA;
                reserva.DATA = vregistro.DATA;
                reserva.HORA = vregistro.HORA;
                reserva.NOME = vregistro.NOME;
                reserva.STATUS = vregistro.STATUS;
                reserva.TEMPOMAXIMO = vregistro.TEMPOMAXIMO;

                if (vModo == padrao.vModo.Novo)
                {
                    db.TB_GOU_RESERVA.InsertOnSubmit(reserva);
                }

                db.SubmitChanges();
                ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception x)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(x.Message);
            }
        }

        /// <summary>
        /// Status defaults to "A". The table code must match exactly and the name as a substring;
        /// an empty string skips either filter.
        /// </summary>
        public static IQueryable<TB_GOU_RESERVA> Buscar(string vNome, string vMesa,string vStatus= "A")
        {
            int transacao = 0;
            IQueryable<TB_GOU_RESERVA> ret;
            try
            {
                ObjetoBanco.StatusTran(ref transacao);
                DALDataContext db = ObjetoBanco.DataContext;
                ret = db.TB_GOU_RESERVA.Where(i => i.STATUS == vStatus);
                if(vMesa.Length>0)
                    ret = ret.Where(i => i.CD_MESA == vMesa);
                if(vNome.Length>0)
                    ret = ret.Where(i => i.NOME.Contains(vNome));

                // The commit only closes the transaction around building the query; the query
                // itself runs later, when the caller enumerates the result.
                ObjetoBanco.Commit(ref transacao);
                return ret;

            }
            catch (Exception x)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw new Exception(x.Message);
            }
        }
        public static void Deletar(TB_GOU_RESERVA vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;
            TB_GOU_RESERVA reserva = db.TB_GOU_RESERVA.FirstOrDefault(p => p.CD_RESERVA == vregistro.CD_RESERVA);
            db.TB_GOU_RESERVA.DeleteOnSubmit(reserva);
            db.SubmitChanges();
        }

    }
}
