/*
 * Saves, queries and deletes TB_GOU_SENHAS rows through the shared data context. Gravar uses the
 * vModo insert-or-edit pattern keyed by CD_SENHAS, copies SENHAS and STATUS, stamps DATAHORA from
 * the server clock and submits inside the caller's transaction. Three Buscar overloads cover a
 * filtered lookup, a lookup that falls back to the latest three rows, and the full list with the
 * highest code first. Deletar removes a row outside the transaction helpers.
 */
using System;
using System.Linq;
using DAL;
using static Utils.padroes;

namespace BLL.Configuracoes
{
    public static class LanSenhas
    {
        public static void Gravar(TB_GOU_SENHAS vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;

                TB_GOU_SENHAS insert;

                if (vModo == Utils.padroes.vModo.Inserir)
                    insert = new TB_GOU_SENHAS();
                else
                    insert = GravarDados.TB_GOU_SENHAS.FirstOrDefault(p => p.CD_SENHAS == vregistro.CD_SENHAS);

                insert.SENHAS = vregistro.SENHAS;
                insert.STATUS = vregistro.STATUS;
                // DATAHORA is refreshed on every save, so for an edit it holds the time of the
                // last change; the insert branch sets it again from the server clock.
                insert.DATAHORA = ObjetoBanco.Data_Servidor();
                //se o comando for parra inserir mandar adicionar a propriedade
                if (vModo == Utils.padroes.vModo.Inserir)
                {
                    insert.DATAHORA = ObjetoBanco.Data_Servidor();
                    GravarDados.TB_GOU_SENHAS.InsertOnSubmit(insert);
                }

                GravarDados.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception erro)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception (erro.Message);
            }
        }

        /// <summary>
        /// Optional exact filters combined with AND; vCodigo must be numeric text, and neither
        /// argument may be null.
        /// </summary>
        public static IQueryable<TB_GOU_SENHAS> Buscar(string vCodigo, string vSenhas)
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            var consultar = from i in ConsultarDados.TB_GOU_SENHAS select i;

            if (vSenhas.Length>0)
            consultar = consultar.Where(i => i.SENHAS == vSenhas);
            if (vCodigo.Length > 0)
                consultar = consultar.Where(i => i.CD_SENHAS == Convert.ToInt32(vCodigo));
            
            return (consultar);
        }

        /// <summary>
        /// With an empty vSenhas this returns the three rows with the highest CD_SENHAS, for
        /// example 10, 9 and 8 when codes run from 1 to 10; otherwise it returns only exact SENHAS
        /// matches, unordered.
        /// </summary>
        public static IQueryable<TB_GOU_SENHAS> Buscar(string vSenhas)
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            var consultar = from i in ConsultarDados.TB_GOU_SENHAS select i;
            if (vSenhas.Length > 0)
                consultar = consultar.Where(i => i.SENHAS == vSenhas);
           else
               consultar = (from i in ConsultarDados.TB_GOU_SENHAS orderby i.CD_SENHAS descending select i).Take(3);
            
            return (consultar);
        }

        /// <summary>
        /// Returns every row ordered by CD_SENHAS descending, so the highest code comes first.
        /// </summary>
        public static IQueryable<TB_GOU_SENHAS> Buscar()
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            var consultar = (from i in ConsultarDados.TB_GOU_SENHAS orderby i.CD_SENHAS descending select i);

            return (consultar);
        }

        public static void Deletar(TB_GOU_SENHAS vregistro)
        {
            DAL.DALDataContext DeletarDados = ObjetoBanco.DataContext;
            // The row is reloaded by CD_SENHAS so the delete acts on the entity this context
            // tracks.
            TB_GOU_SENHAS delete = DeletarDados.TB_GOU_SENHAS.FirstOrDefault(p => p.CD_SENHAS == vregistro.CD_SENHAS);

            DeletarDados.TB_GOU_SENHAS.DeleteOnSubmit(delete);
            DeletarDados.SubmitChanges();

        }
    }
}
