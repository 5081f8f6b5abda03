/*
 * Inserts, looks up and deletes cash and bank movement rows through the shared data context from
 * ObjetoBanco. Gravar takes a batch, queues only rows whose key is still zero and stamps each with
 * the server's date, then submits once. Buscar returns a deferred query, and Deletar reloads a row
 * by key before removing it.
 */
using System;
using DAL;
using System.Collections.Generic;
using System.Linq;
using static Utils.padroes;

namespace BLL.Financeiro
{

    public class LanMovCaixaBanco
    {
        public static void Gravar(List<TB_FIN_MOVCAIXABANCO> vregistro)
        {
            try
            {
                DALDataContext DataContext = ObjetoBanco.DataContext;
                for (int i = 0; i < vregistro.Count; i++)
                {
                    // A zero key marks a new row. Other rows are not queued here, but the
                    // SubmitChanges below still sends any pending changes the shared context
                    // tracks.
                    if (vregistro[i].CD_MOVCAIXA == 0)//cadastro
                    {
                        
                        vregistro[i].DT_CAD = ObjetoBanco.Data_Servidor();
                        DataContext.TB_FIN_MOVCAIXABANCO.InsertOnSubmit(vregistro[i]);
                    }
                }
                // There is a single submit after the loop, so all queued rows go in one call.
                DataContext.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type and stack trace are not
                // passed on.
                throw new Exception(ex.Message);
            }
        }

        public static IQueryable<TB_FIN_MOVCAIXABANCO> Buscar(string vCodigo)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;
            IQueryable<TB_FIN_MOVCAIXABANCO> _Consulta = from i in DataContext.TB_FIN_MOVCAIXABANCO select i;
            // An empty code returns every movement. The query runs only when the caller enumerates
            // it.
            if (vCodigo.Length > 0) _Consulta = _Consulta.Where(i => i.CD_MOVCAIXA == Convert.ToInt32(vCodigo));
            return _Consulta;
        }

        public static void Deletar(TB_FIN_MOVCAIXABANCO vregistro)
        {
            DALDataContext DataContext = ObjetoBanco.DataContext;
            TB_FIN_MOVCAIXABANCO _delete = DataContext.TB_FIN_MOVCAIXABANCO.FirstOrDefault(p => p.CD_MOVCAIXA == vregistro.CD_MOVCAIXA);
            DataContext.TB_FIN_MOVCAIXABANCO.DeleteOnSubmit(_delete);
            DataContext.SubmitChanges();
        }

    }
}
