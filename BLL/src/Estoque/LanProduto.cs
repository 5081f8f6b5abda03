/*
 * Reads and saves products, their group links, composition sheets and fixed components through the
 * shared LINQ to SQL context from ObjetoBanco.DataContext. Gravar inserts or updates the product
 * row, then rebuilds each child list by deleting the product's existing child rows and inserting
 * the supplied ones, and commits the transaction at the end. The Buscar methods return deferred
 * IQueryable projections, so callers can add filters or paging before the SQL runs. Deletar only
 * marks a product as cancelled and leaves its row in place.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using DAL;
using static Utils.padroes;

#endregion

namespace BLL.Estoque
{
    public static class LanProduto
    {
        /// <summary>
        /// In Inserir mode a new entity is created; in any other mode the row with
        /// vregistro.CD_PRODUTO is loaded. Child rows take CD_PRODUTO from vProduto only after the
        /// product has been submitted, and that same key is written back to vregistro at the end so
        /// the caller sees the stored value.
        /// </summary>
        public static void Gravar(TB_EST_PRODUTO vregistro, List<TlanGrupoXProduto> vGrupoXProduto, List<LanProdutoComposicao> vFichaComposicao, List<TlanProdutoFixo> ProdutosFixos, vModo vModo, ref int transacao)
        {
            // StatusTran and the Commit call at the end both take transacao by reference and
            // bracket every write in this method. If an exception is thrown before Commit, Commit
            // is never reached.
            ObjetoBanco.StatusTran(ref transacao);
            DALDataContext db = ObjetoBanco.DataContext;
            // FirstOrDefault returns null when no row matches, so an update of a missing product
            // fails with NullReferenceException on the first assignment below.
            TB_EST_PRODUTO vProduto = (vModo == vModo.Inserir) ? new TB_EST_PRODUTO() : db.TB_EST_PRODUTO.FirstOrDefault(p => p.CD_PRODUTO == vregistro.CD_PRODUTO);

            vProduto.CD_GRUPOITEM = vregistro.CD_GRUPOITEM;
            vProduto.CD_IMPRESSORA = vregistro.CD_IMPRESSORA;
            vProduto.CD_GRUPO_COMPLEMENTO = vregistro.CD_GRUPO_COMPLEMENTO;
            vProduto.CD_UNIDADE = vregistro.CD_UNIDADE;
            vProduto.DS_PRODUTO = vregistro.DS_PRODUTO;
            vProduto.COD_BARRA = vregistro.COD_BARRA;
            vProduto.CD_GRUPOITEM = vregistro.CD_GRUPOITEM;
            vProduto.ST_ATIVO = vregistro.ST_ATIVO;
            vProduto.ST_MATERIAPRIMA = vregistro.ST_MATERIAPRIMA;
            vProduto.ST_VALORMANUAL = vregistro.ST_VALORMANUAL;
            vProduto.ESTOQUEMIN = vregistro.ESTOQUEMIN;
            vProduto.ST_BALANCA = vregistro.ST_BALANCA;
            vProduto.ST_COMBO = vregistro.ST_COMBO;
            vProduto.VL_DESCCOMBO = vregistro.VL_DESCCOMBO;

            //fiscal
            vProduto.NCM = vregistro.NCM;
            vProduto.CST = vregistro.CST;
            vProduto.CSO = vregistro.CSO;
            vProduto.CFOP = vregistro.CFOP;
            vProduto.CSOSN = vregistro.CSOSN;
            vProduto.ICMS = vregistro.ICMS;
            vProduto.IPI = vregistro.IPI;

            // DT_ALT is stamped from server time on every save. DT_CAD is set only on insert, so
            // an update keeps the original creation date.
            vProduto.DT_ALT = ObjetoBanco.Data_Servidor();
            if (vModo == vModo.Inserir)
            {
                vProduto.DT_CAD = ObjetoBanco.Data_Servidor();
                db.TB_EST_PRODUTO.InsertOnSubmit(vProduto);
            }
            db.SubmitChanges();

            // GrupoXProduto
            if (BuscarGrupoXProduto(vregistro.CD_PRODUTO.ToString(), "").Count() > 0) DeletarGrupoXProduto(vregistro.CD_PRODUTO);
            // The product's existing group links were deleted just above, so the list replaces
            // them entirely. An empty list leaves the product with no links. Each row is submitted
            // as soon as it is added.
            for (int i = 0; i < vGrupoXProduto.Count; i++)
            {
                TB_EST_GRUPO_X_PRODUTO vItem = new TB_EST_GRUPO_X_PRODUTO();
                vItem.CD_GRUPOITEM = vGrupoXProduto[i].CD_GRUPOITEM;
                vItem.CD_PRODUTO = vProduto.CD_PRODUTO;
                db.TB_EST_GRUPO_X_PRODUTO.InsertOnSubmit(vItem);
                db.SubmitChanges();
            }

            // Ficha de Composição
            if (BuscarFichaComposicao(vregistro.CD_PRODUTO.ToString(), "").Count() > 0) DeletarFichaComosicao(vregistro.CD_PRODUTO);
            // The composition sheet is replaced the same way. Both dates of every item get the
            // server time of this save.
            for (int i = 0; i < vFichaComposicao.Count; i++)
            {
                TB_EST_COMPOSICAOITEM vItem = new TB_EST_COMPOSICAOITEM();
                vItem.CD_PRODUTO = vProduto.CD_PRODUTO;
                vItem.CD_PRODUTO_COMPOSTO = vFichaComposicao[i].CD_PRODUTO_COMPOSTO;
                vItem.QUANTIDADE = vFichaComposicao[i].QUANTIDADE;
                vItem.DT_CAD = ObjetoBanco.Data_Servidor();
                vItem.DT_ALT = ObjetoBanco.Data_Servidor();
                db.TB_EST_COMPOSICAOITEM.InsertOnSubmit(vItem);
                db.SubmitChanges();
            }

            // Produtos Fixos
            int produtoFixoID = vregistro.CD_PRODUTO;
            if (BuscarFIxos(produtoFixoID.ToString()).Count() > 0) DeletarFIxos(vregistro.CD_PRODUTO);
            // The old fixed rows are deleted first, yet the lookup below still runs for each
            // entry. Because each row is submitted inside the loop, a repeated CD_PRODUTOFIXO
            // reuses the row added earlier in the same loop. For example, entries (A, 2) then (A,
            // 3) end as one row with QUANTIDADE 3.
            for (int i = 0; i < ProdutosFixos.Count; i++)
            {
                var itemExiste = db.TB_EST_PRODUTO_COMP_FIXO.FirstOrDefault(p => p.CD_PRODUTO == vProduto.CD_PRODUTO && p.CD_PRODUTOFIXO == ProdutosFixos[i].CD_PRODUTOFIXO);
                var vItem = itemExiste ?? new TB_EST_PRODUTO_COMP_FIXO();
                vItem.CD_PRODUTO = vProduto.CD_PRODUTO;
                vItem.CD_PRODUTOFIXO = ProdutosFixos[i].CD_PRODUTOFIXO;
                vItem.QUANTIDADE = ProdutosFixos[i].QUANTIDADE;
                if (itemExiste == null) db.TB_EST_PRODUTO_COMP_FIXO.InsertOnSubmit(vItem);
                db.SubmitChanges();
            }

            ObjetoBanco.Commit(ref transacao);

            vregistro.CD_PRODUTO = vProduto.CD_PRODUTO;
        }
        /// <summary>
        /// Cancels a product by setting ST_ATIVO to "C" and refreshing DT_ALT. Its group,
        /// composition and fixed rows stay untouched. An unknown code gives null and then a
        /// NullReferenceException.
        /// </summary>
        public static void Deletar(TlanProduto vregistro)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            TB_EST_PRODUTO vProduto = db.TB_EST_PRODUTO.FirstOrDefault(p => p.CD_PRODUTO == vregistro.CD_PRODUTO);
            vProduto.ST_ATIVO = "C";
            vProduto.DT_ALT = ObjetoBanco.Data_Servidor();
            db.SubmitChanges();
        }
        /// <summary>
        /// An empty argument skips its filter. vComplemento "S" lists only products of complement
        /// groups, "N" only the others. VL_PRECO is the active sale price, ESTOQUE entries less exits.
        /// </summary>
        public static IQueryable<TlanProduto> Buscar(string vCodigo, string vDescricao, string vGrupo, string vCodBarra, string vSituacao, string vComplemento)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            // The group join is a left join, so products without a group still appear, with a null
            // DS_GRUPO. Under "N" such a product is kept because its group's ST_COMPLEMENTO is
            // null. Any vComplemento other than "S" or "N" applies no complement filter.
            var query = from i in db.TB_EST_PRODUTO
                        join g in db.TB_EST_GRUPOITEM on i.CD_GRUPOITEM equals g.CD_GRUPOITEM into gj
                        from g in gj.DefaultIfEmpty()
                        where vComplemento == "S" ? g.ST_COMPLEMENTO == "S" : vComplemento != "N" || g.ST_COMPLEMENTO == null || g.ST_COMPLEMENTO != "S"
                        select new TlanProduto()
                        {
                            CD_PRODUTO = i.CD_PRODUTO,
                            DS_PRODUTO = i.DS_PRODUTO,
                            CD_UNIDADE = i.CD_UNIDADE,
                            SG_UNIDADE = i.TB_EST_UNIDADEMEDIDA.SG_UNIDADE,
                            CD_GRUPO = i.CD_GRUPOITEM ?? 0,
                            DS_GRUPO = g.DS_GRUPO,
                            COD_BARRA = i.COD_BARRA,
                            NCM = i.NCM,
                            CST = i.CST,
                            CSO = i.CSO,
                            CFOP = i.CFOP,
                            CSOSN = i.CSOSN,
                            ICMS = i.ICMS,
                            IPI = i.IPI,
                            CD_IMPRESSORA = i.CD_IMPRESSORA,
                            CD_GRUPO_COMPLEMENTO = i.CD_GRUPO_COMPLEMENTO,
                            DS_GRUPO_COMPLEMENTO = db.TB_EST_GRUPOITEM.Where(c => c.CD_GRUPOITEM == i.CD_GRUPO_COMPLEMENTO).Select(c => c.DS_GRUPO).FirstOrDefault(),
                            VL_PRECO = db.TB_EST_PRECOITEM.Where(p => p.CD_PRODUTO == i.CD_PRODUTO && p.ST_ATIVO == "A" && p.TP_PRECO == "V").Select(p => p.VL_PRECO).FirstOrDefault() ?? 0,
                            ESTOQUE = db.TB_EST_ESTOQUE.Where(e => e.CD_PRODUTO == i.CD_PRODUTO).Sum(e => e.TP_ESTOQUE == "E" ? e.QUANTIDADE : -e.QUANTIDADE) ?? 0,
                            DT_CAD = i.DT_CAD,
                            ST_ATIVO = i.ST_ATIVO,
                            ESTOQUEMIN = i.ESTOQUEMIN,
                            ST_MATERIAPRIMA = i.ST_MATERIAPRIMA,
                            ST_VALORMANUAL = i.ST_VALORMANUAL,
                            ST_BALANCA = i.ST_BALANCA,
                            ST_COMBO = i.ST_COMBO,
                            VL_DESCCOMBO = i.VL_DESCCOMBO
                        };

            // Each non-empty argument adds one more Where to the deferred query. A null argument
            // throws on Length, so callers pass an empty string to skip a filter. DS_PRODUTO is
            // matched with Contains, which is a substring match.
            if (vCodigo.Length > 0) query = query.Where(i => i.CD_PRODUTO == Convert.ToInt32(vCodigo));
            if (vDescricao.Length > 0) query = query.Where(i => i.DS_PRODUTO.Contains(vDescricao));
            if (vGrupo.Length > 0) query = query.Where(i => i.CD_GRUPO == Convert.ToInt32(vGrupo));
            if (vCodBarra.Length > 0) query = query.Where(i => i.COD_BARRA == vCodBarra);
            if (vSituacao.Length > 0) query = query.Where(i => i.ST_ATIVO == vSituacao);

            return query;
        }
        /// <summary>
        /// Both joins are inner joins, so a link row whose product or group row is missing is left
        /// out. Gravar calls this with an empty group to check whether a product has any links.
        /// </summary>
        public static IQueryable<TlanGrupoXProduto> BuscarGrupoXProduto(string vCodigo, string vGrupo)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var query = from i in db.TB_EST_GRUPO_X_PRODUTO
                        join y in db.TB_EST_PRODUTO on i.CD_PRODUTO equals y.CD_PRODUTO
                        join x in db.TB_EST_GRUPOITEM on i.CD_GRUPOITEM equals x.CD_GRUPOITEM
                        select new TlanGrupoXProduto()
                        {
                            CD_PRODUTO = i.CD_PRODUTO,
                            CD_GRUPOITEM = i.CD_GRUPOITEM,
                            DS_GRUPO = x.DS_GRUPO,
                            DS_PRODUTO = y.DS_PRODUTO
                        };

            if (vCodigo.Length > 0) query = query.Where(i => i.CD_PRODUTO == Convert.ToInt32(vCodigo));
            if (vGrupo.Length > 0) query = query.Where(i => i.CD_GRUPOITEM == Convert.ToInt32(vGrupo));

            return query;
        }
        /// <summary>
        /// Deletes every group link of the product and submits at once. When the product has no
        /// links, nothing is removed.
        /// </summary>
        public static void DeletarGrupoXProduto(int cdProduto)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var itens = db.TB_EST_GRUPO_X_PRODUTO.Where(p => p.CD_PRODUTO == cdProduto);
            db.TB_EST_GRUPO_X_PRODUTO.DeleteAllOnSubmit(itens);
            db.SubmitChanges();
        }
        /// <summary>
        /// The join runs on CD_PRODUTOFIXO, so DS_PRODUTO describes the fixed component, not the
        /// parent product. A null quantity is reported as 0.
        /// </summary>
        public static IQueryable<TlanProdutoFixo> BuscarFIxos(string vCodigo)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var query = from i in db.TB_EST_PRODUTO_COMP_FIXO
                        join y in db.TB_EST_PRODUTO on i.CD_PRODUTOFIXO equals y.CD_PRODUTO
                        select new TlanProdutoFixo()
                        {
                            CD_PRODUTO = i.CD_PRODUTO,
                            CD_PRODUTOFIXO = i.CD_PRODUTOFIXO,
                            QUANTIDADE = (i.QUANTIDADE ?? 0),
                            DS_PRODUTO = y.DS_PRODUTO
                        };

            if (vCodigo.Length > 0) query = query.Where(i => i.CD_PRODUTO == Convert.ToInt32(vCodigo));
            return query;
        }
        /// <summary>
        /// Removes all fixed component rows of the product and submits immediately. Gravar calls it
        /// before reinserting the list.
        /// </summary>
        public static void DeletarFIxos(int cdProduto)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var itens = db.TB_EST_PRODUTO_COMP_FIXO.Where(p => p.CD_PRODUTO == cdProduto);
            db.TB_EST_PRODUTO_COMP_FIXO.DeleteAllOnSubmit(itens);
            db.SubmitChanges();
        }
        /// <summary>
        /// The (int?) cast lets the nullable CD_PRODUTO_COMPOSTO column join to the product key.
        /// DS_PRODUTO_COMPOSTO comes from the component product, and null keys and quantities
        /// become 0.
        /// </summary>
        public static IQueryable<LanProdutoComposicao> BuscarFichaComposicao(string vCodigoProduto, string vCodigoProdutoComposto)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var query = from i in db.TB_EST_COMPOSICAOITEM
                        join y in db.TB_EST_PRODUTO on i.CD_PRODUTO_COMPOSTO equals (int?)y.CD_PRODUTO
                        select new LanProdutoComposicao()
                        {
                            CD_PRODUTO = (i.CD_PRODUTO ?? 0),
                            CD_PRODUTO_COMPOSTO = (i.CD_PRODUTO_COMPOSTO ?? 0),
                            DS_PRODUTO_COMPOSTO = y.DS_PRODUTO,
                            DT_CAD = i.DT_CAD,
                            DT_ALT = i.DT_ALT,
                            QUANTIDADE = (i.QUANTIDADE ?? 0),
                        };
            if (vCodigoProduto.Length > 0) query = query.Where(i => i.CD_PRODUTO == Convert.ToInt32(vCodigoProduto));
            if (vCodigoProdutoComposto.Length > 0) query = query.Where(i => i.CD_PRODUTO_COMPOSTO == Convert.ToInt32(vCodigoProdutoComposto));

            return query;
        }
        /// <summary>
        /// Deletes the whole composition sheet of the product and submits at once, ahead of
        /// Gravar's reinsertion.
        /// </summary>
        public static void DeletarFichaComosicao(int cdProduto)
        {
            DALDataContext db = ObjetoBanco.DataContext;

            var itens = db.TB_EST_COMPOSICAOITEM.Where(p => p.CD_PRODUTO == cdProduto);
            db.TB_EST_COMPOSICAOITEM.DeleteAllOnSubmit(itens);
            db.SubmitChanges();
        }
    }

    /// <summary>
    /// Composition row returned by BuscarFichaComposicao. When passed to Gravar, only
    /// CD_PRODUTO_COMPOSTO and QUANTIDADE are read; the key and dates are set there.
    /// </summary>
    public class LanProdutoComposicao
    {
        public int CD_PRODUTO { get; set; }
        public int CD_PRODUTO_COMPOSTO { get; set; }
        public string DS_PRODUTO_COMPOSTO { get; set; }
        public decimal QUANTIDADE { get; set; }
        public Nullable<System.DateTime> DT_CAD { get; set; }
        public Nullable<System.DateTime> DT_ALT { get; set; }
    }
}
