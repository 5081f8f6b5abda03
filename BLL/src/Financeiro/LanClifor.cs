/*
 * Saves, searches and deletes clifor records together with their addresses, and exposes the UF and
 * city tables. Gravar writes the address first and then the clifor that points to it, both under
 * one ObjetoBanco transaction handle, and decides insert or update for each record separately. The
 * Buscar methods return deferred queries on ObjetoBanco.DataContext; each optional filter is added
 * only for a non-empty argument, and nothing reaches the database until the caller enumerates the
 * result. Deletar removes one clifor by code without using the transaction handle.
 */
using System;
using System.Linq;
using Utils;
using DAL;

namespace BLL.Financeiro
{
    public static class LanClifor
    {


        #region Clifor
        //.............................................................................//
        ///
        /// Metodo de Gravação de clifor e endereço
        /// 
        public static void Gravar(TB_FIN_CLIFOR vClifor, TB_FIN_ENDERECO vEndereco, padroes.vModo vModo, ref int transacao)
        {

            try
            {

                ObjetoBanco.StatusTran(ref transacao);
                // The address is new in Inserir mode or when vEndereco has no code (0); otherwise
                // the stored row is loaded. For example, another mode with CD_ENDERECO 0 inserts a
                // new address while the clifor below is still updated. If no row has the given
                // code, FirstOrDefault gives null, the next assignment throws, and control reaches
                // the rollback.
                TB_FIN_ENDERECO registro = vModo == padroes.vModo.Inserir || vEndereco.CD_ENDERECO == 0 ? new TB_FIN_ENDERECO() : ObjetoBanco.DataContext.TB_FIN_ENDERECO.FirstOrDefault(p => p.CD_ENDERECO == vEndereco.CD_ENDERECO);
                registro.CEP = vEndereco.CEP; ;
                registro.LOGRADOURO = vEndereco.LOGRADOURO;
                registro.BAIRRO = vEndereco.BAIRRO;
                registro.CD_REGIAO = vEndereco.CD_REGIAO;
                registro.TB_FIN_CIDADE = new TB_FIN_CIDADE();
                // The city is set as an association from vEndereco.TB_FIN_CIDADE, not through a
                // code field.
                registro.TB_FIN_CIDADE = vEndereco.TB_FIN_CIDADE;
                registro.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == padroes.vModo.Inserir || vEndereco.CD_ENDERECO == 0)
                {
                    registro.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_ENDERECO.InsertOnSubmit(registro);
                }
                // Submitted before the clifor is built so that registro.CD_ENDERECO can be read
                // after the insert and copied into the clifor.
                ObjetoBanco.DataContext.SubmitChanges();

                // Unlike the address, the clifor is inserted only in Inserir mode. Any other mode
                // loads it by vClifor.CD_CLIFOR, and a code with no row leads to a null reference
                // before any change is made.
                int codendereco = registro.CD_ENDERECO;
                //Gravar clifor
                
                TB_FIN_CLIFOR registro1 = vModo == padroes.vModo.Inserir ? new TB_FIN_CLIFOR() : ObjetoBanco.DataContext.TB_FIN_CLIFOR.FirstOrDefault(p => p.CD_CLIFOR == vClifor.CD_CLIFOR);
                registro1.NM_CLIFOR = vClifor.NM_CLIFOR;
                registro1.CNPJ = vClifor.CNPJ;
                registro1.IE = vClifor.IE;
                registro1.TP_CLIFOR = vClifor.TP_CLIFOR;
                registro1.VL_CREDITO = vClifor.VL_CREDITO;
                registro1.ST_ATIVO = vClifor.ST_ATIVO;
                registro1.OBS = vClifor.OBS;
                registro1.CD_ENDERECO = codendereco;
                registro1.EMAIL = vClifor.EMAIL;
                registro1.TELEFONE = vClifor.TELEFONE;
                registro1.CD_CONDICAO = vClifor.CD_CONDICAO;
                registro1.NR = vClifor.NR;
                registro1.TELEFONEFIXO = vClifor.TELEFONEFIXO;
                registro1.DT_NASC = vClifor.DT_NASC;
                registro1.ESCOLARIDADE = vClifor.ESCOLARIDADE;
                registro1.PROFISSAO = vClifor.PROFISSAO;
                registro1.FOTO = vClifor.FOTO;
                registro1.ST_COLABORADOR = vClifor.ST_COLABORADOR;
                registro1.DT_ADMISSAO = vClifor.DT_ADMISSAO;
                // DT_ALT is stamped on every save and DT_CAD only on insert, both from the server
                // date.
                registro1.DT_ALT = ObjetoBanco.Data_Servidor();
                if (vModo == padroes.vModo.Inserir)
                {
                    registro1.DT_CAD = ObjetoBanco.Data_Servidor();
                    ObjetoBanco.DataContext.TB_FIN_CLIFOR.InsertOnSubmit(registro1);
                }
                ObjetoBanco.DataContext.SubmitChanges();
               
                // Reached only after both SubmitChanges calls succeed. Any earlier exception rolls
                // back the handle and is rethrown as a new exception with the original message.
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
        /// Metodo de Pesquisa de Clifor
        /// 
        public static IQueryable<TB_FIN_CLIFOR> Buscar(string vCodigo, string vNome , string vCNPJ, string vIE, string vTelefone, string vAtivo)
        {
            // ST_ATIVO must equal vAtivo on every call. The other filters are added only for
            // non-empty arguments, and every argument must be non-null because Length is read.
            DALDataContext dc = ObjetoBanco.DataContext;

            var consulta = dc.TB_FIN_CLIFOR
                      .Where(i => i.ST_ATIVO == vAtivo);

            // Aplica filtros
            if (vNome.Length > 0)
                consulta = consulta.Where(i => i.NM_CLIFOR.Contains(vNome));
            // Name, CNPJ, IE and phone match by substring, but the code must match exactly after
            // vCodigo is converted to an integer.
            if (vCodigo.Length > 0)
                consulta = consulta.Where(i => i.CD_CLIFOR == Convert.ToInt32(vCodigo));
            if (vCNPJ.Length > 0)
                consulta = consulta.Where(i => i.CNPJ.Contains(vCNPJ));
            if (vIE.Length > 0)
                consulta = consulta.Where(i => i.IE.Contains(vIE));
            if (vTelefone.Length > 0)
                consulta = consulta.Where(i => i.TELEFONE.Contains(vTelefone));
           
            // Retorna resultado
            return consulta;
        }//Fim Metodo de Busca..........................
        //.............................................................................//
        ///
        /// Metodo de Pesquisa endereco
        /// 
       public static IQueryable<TB_FIN_ENDERECO> BuscarEndereco(string vCodigo, string vLogradouro, string bairro)
        {
            // Select(i => i) turns the table into an IQueryable, so each optional filter below can
            // be reassigned to consulta. Logradouro and bairro match by substring and the code
            // matches exactly.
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
           // Returns every UF row, unfiltered and deferred.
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
           // Returns every city row, unfiltered and deferred.
           DALDataContext dc = ObjetoBanco.DataContext;

           var consulta = dc.TB_FIN_CIDADE
           .Select(i => i);
           // Retorna resultado
           return consulta;

       }//Fim Cidade...............................................................//

       //.............................................................................//
       /// Metodo de Deletar clifor
       /// 

       public static void Deletar(TB_FIN_CLIFOR vregistro)
       {
           // Loads the clifor by code and deletes it with its own SubmitChanges, without
           // StatusTran, Commit or RollBack. Only CD_CLIFOR is read from vregistro.
           DALDataContext dcP = ObjetoBanco.DataContext;
           TB_FIN_CLIFOR registroP = dcP.TB_FIN_CLIFOR.FirstOrDefault(p => p.CD_CLIFOR == vregistro.CD_CLIFOR);
           dcP.TB_FIN_CLIFOR.DeleteOnSubmit(registroP);
           dcP.SubmitChanges();
       }//Fim Deletar.....................................................//

       #endregion

    }
}
