/*
 * Maintains user records and answers the lookups used for listing and login, all through
 * ObjetoBanco's shared data context. Gravar copies the editable fields from the given record onto
 * either a new entity or the stored one with the same CD_USUARIO. It runs inside the transaction
 * counter that StatusTran, Commit and RollBack manage. The Buscar methods return deferred queries
 * restricted to active users (ST_ATIVO "S"), so their filters run only when the caller enumerates
 * the result. Deletar removes a user without the transaction calls.
 */
using System;
using System.Linq;
using static Utils.padroes;
using DAL;
namespace BLL.Configuracoes
{
    public static class LanUsuario
    {
        public static void Gravar(DAL.TB_CFG_USUARIO vregistro, vModo vModo, ref int transacao)
        {
            try
            {
                DAL.ObjetoBanco.StatusTran(ref transacao);
                var ctx = DAL.ObjetoBanco.DataContext;

                // Insert mode builds a fresh entity, while any other mode loads the stored row and
                // changes it in place, so SubmitChanges alone persists the update.
                DAL.TB_CFG_USUARIO payment = (vModo == vModo.vInsercao) ?
                    new DAL.TB_CFG_USUARIO() : ctx.TB_CFG_USUARIO.FirstOrDefault(p => p.CD_USUARIO == vregistro.CD_USUARIO);
                payment.NOME = vregistro.NOME;
                payment.LOGIN = vregistro.LOGIN;
                payment.SENHA = vregistro.SENHA;
                payment.CD_EMPRESA = vregistro.CD_EMPRESA;
                payment.ST_ATIVO = vregistro.ST_ATIVO;
                // DT_ALT takes the server clock on every save, while DT_CAD is set only on insert
                // below.
                payment.DT_ALT = DAL.ObjetoBanco.Data_Servidor();
                payment.TIPO = vregistro.TIPO;

                if (vModo == vModo.vInsercao)
                {
                    payment.DT_CAD = DAL.ObjetoBanco.Data_Servidor();
                    ctx.TB_CFG_USUARIO.InsertOnSubmit(payment);
                }

                ctx.SubmitChanges();

                DAL.ObjetoBanco.Commit(ref transacao);
            }
            catch (Exception ex)
            {
                DAL.ObjetoBanco.RollBack(ref transacao);
                throw new Exception(ex.Message);
            }
        }

        public static IQueryable<DAL.TB_CFG_USUARIO> Buscar(string vCD_empresa, string vCD_usuario, string vnome, string vlogin, string tipo)
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            IQueryable<DAL.TB_CFG_USUARIO> lu = ctx.TB_CFG_USUARIO.Where(i => i.ST_ATIVO == "S");

            // Each non-empty argument adds one more AND filter and an empty string leaves that
            // field unfiltered; numeric codes are parsed with Convert.ToInt32.
            if (vCD_empresa.Length > 0)
                lu = lu.Where(i => i.CD_EMPRESA == Convert.ToInt32(vCD_empresa));
            if (vnome.Length > 0)
                lu = lu.Where(i => i.NOME.Contains(vnome));
            if (vlogin.Length > 0)
                lu = lu.Where(i => i.LOGIN.Contains(vlogin));
            if (vCD_usuario.Length > 0)
                lu = lu.Where(i => i.CD_USUARIO == Convert.ToInt32(vCD_usuario));
            if (tipo.Length > 0)
                lu = lu.Where(i => i.TIPO == tipo);

            return lu;
        }

        public static IQueryable<DAL.TB_CFG_USUARIO> BuscarLogin(string vlogin, string vSenha)
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            return ctx.TB_CFG_USUARIO.Where(i => i.ST_ATIVO == "S" && i.LOGIN == vlogin && i.SENHA == vSenha);
        }
        public static IQueryable<DAL.TB_CFG_USUARIO> BuscarSenha(string vSenha)
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            // Matches active users of TIPO "G" holding the given password, whereas the
            // argument-less BuscarLogin returns the active users whose TIPO is not "G".
            IQueryable<DAL.TB_CFG_USUARIO> lu = ctx.TB_CFG_USUARIO.Where(i => i.ST_ATIVO == "S" && i.TIPO == "G" && i.SENHA == vSenha);
            
            if (vSenha.Length > 0)
                lu = lu.Where(i => i.SENHA == vSenha);

            return lu;
        }

        public static IQueryable<DAL.TB_CFG_USUARIO> BuscarLogin()
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            return ctx.TB_CFG_USUARIO.Where(i => i.ST_ATIVO == "S" && i.TIPO != "G");
        }

        public static void Deletar(DAL.TB_CFG_USUARIO vregistro)
        {
            var ctx = DAL.ObjetoBanco.DataContext;
            DAL.TB_CFG_USUARIO user = ctx.TB_CFG_USUARIO.FirstOrDefault(p => p.CD_USUARIO == vregistro.CD_USUARIO);
            ctx.TB_CFG_USUARIO.DeleteOnSubmit(user);
            ctx.SubmitChanges();
        }        
    }
}
