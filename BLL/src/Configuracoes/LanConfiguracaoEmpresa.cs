/*
 * Holds company settings: RegistroEmpresa is a plain record with defaults, and LanEmpresa saves,
 * searches and deletes TB_CFG_EMPRESA rows through the shared data context. Gravar either builds a
 * new row or loads the stored one by CD_EMPRESA, copies the editable fields, stamps dates from the
 * server clock and submits inside the caller's transaction. Buscar starts from active companies
 * joined to their TB_FIN_CLIFOR row and narrows the query only by the filters that are non-empty.
 * Deletar submits at once, outside the transaction helpers.
 */
using System;
using System.Linq;
using DAL;

namespace BLL.Configuracoes
{
    /// <summary>
    /// The constructor sets the codes to 0 and the text fields to empty, leaving CAMINHO_LOGO and
    /// both dates null.
    /// </summary>
    public class RegistroEmpresa
    {
        public int CD_EMPRESA { get; set; }
        public int CD_CLIFOR { get; set; }
        public string RAZAO_SOCIAL { get; set; }
        public string FANTASIA { get; set; }
        public string CNPJ { get; set; }
        public string INSCRICAO_ESTADUAL { get; set; }
        public string ST_ATIVO { get; set; }
        public string TP_EMPRESA { get; set; }
        public string CAMINHO_LOGO { get; set; }
        public DateTime? DT_CAD { get; set; }
        public DateTime? DT_ALT { get; set; }

        public RegistroEmpresa()
        {
            this.CD_EMPRESA = 0;
            this.CD_CLIFOR = 0;
            this.RAZAO_SOCIAL = string.Empty;
            this.FANTASIA = string.Empty;
            this.CNPJ = string.Empty;
            this.INSCRICAO_ESTADUAL = string.Empty;
            this.ST_ATIVO = string.Empty;
            this.TP_EMPRESA = "-1";
        }
    }
    public static class LanEmpresa
    {
        /// <summary>
        /// vModo chooses between creating a row and editing the one whose CD_EMPRESA matches
        /// vregistro; only FANTASIA, ST_ATIVO, CD_CLIFOR and TP come from vregistro.
        /// </summary>
        public static void Gravar(TB_CFG_EMPRESA vregistro, Utils.padroes.vModo vModo, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                DAL.DALDataContext GravarDados = ObjetoBanco.DataContext;

                TB_CFG_EMPRESA insert;

                if (vModo == Utils.padroes.vModo.Inserir)
                    insert = new TB_CFG_EMPRESA();
                else
                    insert = GravarDados.TB_CFG_EMPRESA.FirstOrDefault(p => p.CD_EMPRESA == vregistro.CD_EMPRESA);

                insert.FANTASIA = vregistro.FANTASIA;
                insert.ST_ATIVO = vregistro.ST_ATIVO;
                insert.CD_CLIFOR = vregistro.CD_CLIFOR;
                insert.DT_ALT = ObjetoBanco.Data_Servidor();
                insert.TP = vregistro.TP;
                //se o comando for parra inserir mandar adicionar a propriedade
                if (vModo == Utils.padroes.vModo.Inserir)
                {
                    // DT_CAD is set only on insert, so an edit keeps the first registration date
                    // while DT_ALT is refreshed on every save.
                    insert.DT_CAD = ObjetoBanco.Data_Servidor();
                    GravarDados.TB_CFG_EMPRESA.InsertOnSubmit(insert);
                }

                GravarDados.SubmitChanges();
                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch(Exception erro)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception (erro.Message);
            }
        }

        /// <summary>
        /// Each filter applies only when its string is non-empty, and the filters combine with AND;
        /// pass empty strings rather than null, since Length is read directly.
        /// </summary>
        public static IQueryable<TB_CFG_EMPRESA> Buscar(string vCD_empresa, string vRazao, string vFantasia, string vCNPJ, string vIE)
        {
            DAL.DALDataContext ConsultarDados = ObjetoBanco.DataContext;
            // The inner join drops companies with no matching TB_FIN_CLIFOR row, and only rows
            // with ST_ATIVO "S" are kept.
            var consultar = from i in ConsultarDados.TB_CFG_EMPRESA
                            join y in ConsultarDados.TB_FIN_CLIFOR on i.CD_CLIFOR equals y.CD_CLIFOR
                            where i.ST_ATIVO == "S"
                            select i;
            if (vCD_empresa.Length > 0)
                consultar = consultar.Where(i => i.CD_EMPRESA == Convert.ToInt32(vCD_empresa));

            if (vRazao.Length>0)
            consultar = consultar.Where(i =>i.TB_FIN_CLIFOR.NM_CLIFOR.Contains(vRazao));

            if (vFantasia.Length>0)
            consultar = consultar.Where(i => i.FANTASIA.Contains(vFantasia));

            if (vCNPJ.Length > 0)
                consultar = consultar.Where(i => i.TB_FIN_CLIFOR.CNPJ == vCNPJ);

            if (vIE.Length > 0)
                consultar = consultar.Where(i => i.TB_FIN_CLIFOR.IE == vIE);
            return (consultar);
        }

        public static void Deletar(TB_CFG_EMPRESA vregistro)
        {
            DAL.DALDataContext DeletarDados = ObjetoBanco.DataContext;
            // Reloads the row by CD_EMPRESA so the delete acts on the entity tracked by this
            // context rather than on the caller's object.
            TB_CFG_EMPRESA delete = DeletarDados.TB_CFG_EMPRESA.FirstOrDefault(p => p.CD_EMPRESA == vregistro.CD_EMPRESA);

            DeletarDados.TB_CFG_EMPRESA.DeleteOnSubmit(delete);
            DeletarDados.SubmitChanges();

        }
    }
}
