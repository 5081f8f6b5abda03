/*
 * Saves, searches and deletes entregador records together with their addresses, and exposes the UF
 * and city tables. Gravar stores the address first and then the entregador that points to it,
 * within one ObjetoBanco transaction handle, and inserts or updates each record by its own rule.
 * The search methods build deferred queries on ObjetoBanco.DataContext and add each optional
 * filter only when its argument is non-empty. Deletar removes one entregador by code without using
 * the transaction handle.
 */
using System;
using System.Linq;
using Utils;
using DAL;

namespace BLL.Financeiro
{
    public static class LanEntregador
    {


        #region Entregador
        //.............................................................................//
        ///
        /// Metodo de Gravação de entregador e endereço
        /// 
        public static void Gravar(TB_FIN_ENTREGADOR vEntregador, TB_FIN_ENDERECO vEndereco, padroes.vModo vModo, ref int transacao)
        {

            try
            {

                ObjetoBanco.StatusTran(ref transacao);
                // The address is inserted in Inserir mode or when it has no code (0); otherwise
                // the stored address is loaded and changed. Only CEP, logradouro, bairro and the
                // city are copied from vEndereco.
                TB_FIN_ENDERECO registro = vModo == padroes.vModo.Inserir || vEndereco.CD_ENDERECO == 0 ? new TB_FIN_ENDERECO() : ObjetoBanco.DataContext.TB_FIN_ENDERECO.FirstOrDefault(p => p.CD_ENDERECO == vEndereco.CD_ENDERECO);
                registro.CEP = vEndereco.CEP;;
                registro.LOGRADOURO = vEndereco.LOGRADOURO;
                registro.BAIRRO = vEndereco.BAIRRO;
                registro.TB_FIN_CIDADE = new TB_FIN_CIDADE();
                registro.TB_FIN_CIDADE = vEndereco.TB_FIN_CIDADE;
                registro.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == padroes.vModo.Inserir || vEndereco.CD_ENDERECO == 0)
                {
                    registro.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_ENDERECO.InsertOnSubmit(registro);
                }
                // Submitting here lets registro.CD_ENDERECO be read for the entregador's address
                // link right after.
                ObjetoBanco.DataContext.SubmitChanges();

                // The entregador is new only in Inserir mode and is otherwise loaded by
                // CD_ENTREGADOR. So in another mode an address with code 0 is inserted, and the
                // existing entregador is updated to point to it.
                int codendereco = registro.CD_ENDERECO;
                //Gravar Entregador

                TB_FIN_ENTREGADOR registro1 = vModo == padroes.vModo.Inserir ? new TB_FIN_ENTREGADOR() : ObjetoBanco.DataContext.TB_FIN_ENTREGADOR.FirstOrDefault(p => p.CD_ENTREGADOR == vEntregador.CD_ENTREGADOR);
                registro1.CD_ENDERECO = codendereco;
                registro1.NM_ENTREGADOR = vEntregador.NM_ENTREGADOR;
                registro1.TELEFONE = vEntregador.TELEFONE;
                registro1.ST_ATIVO = vEntregador.ST_ATIVO;
                registro1.OBS= vEntregador.OBS;
                // DT_ALT is set on each save and DT_CAD only on insert, both from the server date.
                registro1.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == padroes.vModo.Inserir)
                {
                    registro1.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_ENTREGADOR.InsertOnSubmit(registro1);
                }
                ObjetoBanco.DataContext.SubmitChanges();
               
                // Commit follows both submits. An exception anywhere earlier rolls back the handle
                // and is rethrown as a new exception with the same message.
                ObjetoBanco.Commit(ref transacao);
            }
            catch (System.Exception ex)
            {
                ObjetoBanco.RollBack(ref transacao);
                throw (new System.Exception(ex.Message));
            }
        }//Fim Metodo Gravar.........................................................//

        //.............................................................................//
        ///
        /// Metodo de Pesquisa de Entregador
        /// 
        public static IQueryable<TB_FIN_ENTREGADOR> Buscar(string vCodigo, string vNome,string  vTelefone, string vAtivo)
        {
            // ST_ATIVO must always equal vAtivo. Name and phone match by substring and the code
            // matches as an exact integer. Each of these is added only when its argument is
            // non-empty, and a null argument throws when Length is read.
            DALDataContext dc = ObjetoBanco.DataContext;

            var consulta = dc.TB_FIN_ENTREGADOR
                      .Where(i => i.ST_ATIVO == vAtivo);

            // Aplica filtros
            if (vNome.Length > 0)
                consulta = consulta.Where(i => i.NM_ENTREGADOR.Contains(vNome));
            if (vCodigo.Length > 0)
                consulta = consulta.Where(i => i.CD_ENTREGADOR == Convert.ToInt32(vCodigo));
            if (vTelefone.Length > 0)
                consulta = consulta.Where(i => i.TELEFONE.Contains(vTelefone));
           
            // Retorna resultado
            return consulta;
        }//Fim Metodo de Busca..........................
        //.............................................................................//
        ///
        /// Metodo de Pesquisa Endereco
        /// 
       public static IQueryable<TB_FIN_ENDERECO> BuscarEndereco(string vCodigo, string vLogradouro, string bairro)
        {
            // Filters the same way as the address search in LanClifor: substring on logradouro and
            // bairro, exact integer on the code, each only when its argument is non-empty.
            DALDataContext dc = ObjetoBanco.DataContext;

            var consulta = dc.TB_FIN_ENDERECO
            .Select(i => i);

            // Aplica filtros
            if (vLogradouro.Length > 0)
                consulta = consulta.Where(i => i.LOGRADOURO.Contains(vLogradouro));
            if (bairro.Length > 0)
                consulta = consulta.Where(i => i.BAIRRO.Contains(bairro));
            if (vCodigo.Length > 0)
                consulta = consulta.Where(i => i.CD_ENDERECO == Convert.ToInt32(vCodigo));
            
            // Retorna resultado
            return consulta;
        }//Fim Metodo de Busca End..........................
       //.............................................................................//
         ///
         /// Metodo de Pesquisa de UF
         /// 
       public static IQueryable<TB_FIN_UF> BuscarUF()
       {
           // Returns all UF rows, deferred.
           DALDataContext dc = ObjetoBanco.DataContext;

           var consulta = dc.TB_FIN_UF
           .Select(i => i);
           // Retorna resultado
           return consulta;

       }//Fim UF...............................................................//

       //.............................................................................//
       ///
       /// Metodo de Pesquisa de Cidades
       /// 
       public static IQueryable<TB_FIN_CIDADE> BuscarCidades()
       {
           // Returns all city rows, deferred.
           DALDataContext dc = ObjetoBanco.DataContext;

           var consulta = dc.TB_FIN_CIDADE
           .Select(i => i);
           // Retorna resultado
           return consulta;

       }//Fim Cidade...............................................................//

       //.............................................................................//
            /// Metodo de Deletar entregador
            /// 

            public static void Deletar(TB_FIN_ENTREGADOR vregistro)
            {
                // Deletes by CD_ENTREGADOR with its own SubmitChanges and does not use the
                // transacao handle that Gravar uses.
                DALDataContext dcP = ObjetoBanco.DataContext;
                TB_FIN_ENTREGADOR registroP = dcP.TB_FIN_ENTREGADOR.FirstOrDefault(p => p.CD_ENTREGADOR == vregistro.CD_ENTREGADOR);
                dcP.TB_FIN_ENTREGADOR.DeleteOnSubmit(registroP);
                dcP.SubmitChanges();
            }//Fim Deletar.....................................................//

        #endregion

    }
}
