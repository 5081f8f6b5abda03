/*
 * Runs the product registration form: it loads an existing product into the tabs (general, fiscal,
 * complement groups, fixed complements, composition sheet), resolves typed codes into descriptions
 * through lookups, and saves everything in one call. The base form's toolbar calls the overridden
 * Gravar, GravarNovo, LancaPreco and Historico, and all save paths go through afterGravar, which
 * validates first with CamposObrigatorios. The three BindingSources hold the child rows the user
 * edits in memory; they are only sent to the database when the product is saved. Leave handlers
 * double as lookup routines and are called directly with null arguments after search dialogs and
 * during load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;
using BLL;
using DAL;
using BLL.Estoque;
using BLL.Configuracoes;
using System.Diagnostics;
using Estoque = BLL.Estoque;

namespace Gourmet
{
    public partial class FProduto_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Product being edited; the caller must set it before the form loads in Editar mode,
        /// because the load handler dereferences it without a null check and casts it to
        /// DAL.TB_EST_PRODUTO.
        /// </summary>
        public Estoque.TlanProduto vRegistro;
        public FProduto_Cadastro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Barcode the product had when loaded; stays empty for a new product, so any non-empty
        /// barcode typed there is checked for duplicates.
        /// </summary>
        string vCodBarra = "";


        #region Metodos

        private void afterGravar()
        {
            // Validation runs before any value is read, so a failing rule throws here and nothing
            // is built or saved.
            CamposObrigatorios();

            DAL.TB_EST_PRODUTO prod = new DAL.TB_EST_PRODUTO();

            // Only an edit sets the key; on insert CD_PRODUTO keeps the new entity's default, and
            // that same value is stamped on the child rows below.
            if (vModo == padroes.vModo.Editar)
                prod.CD_PRODUTO = Convert.ToInt32(txt_codigo.Text.Trim());

            prod.COD_BARRA = txt_Barra.Text.Trim();
            prod.DS_PRODUTO = txt_Descrição.Text.Trim();


            prod.CD_GRUPOITEM = Convert.ToInt32(txt_cd_grupo.Text.Trim());

            string cdImpr = txt_cd_impressora.Text.Trim();
            // A blank printer code leaves the field at whatever the new entity already holds,
            // instead of failing in Convert.ToInt32.
            prod.CD_IMPRESSORA = cdImpr.Length > 0 ? Convert.ToInt32(cdImpr) : prod.CD_IMPRESSORA;

            string cdGrupoComplementar = txt_grupoComplemento.Text.Trim();
            prod.CD_GRUPO_COMPLEMENTO = cdGrupoComplementar.Length > 0 ? Convert.ToInt32(cdGrupoComplementar) : prod.CD_GRUPO_COMPLEMENTO;

            // SelectedValue comes from the CD_UNIDADE value member set in PreencheUnidades.
            prod.CD_UNIDADE = Convert.ToInt32(cb_un.SelectedValue);
            // Active is stored as "A" and anything else as "C"; the load handler reads back only
            // "A" as checked.
            prod.ST_ATIVO = cb_ativo.Checked ? "A" : "C";

            prod.ST_MATERIAPRIMA = cbMateriaPrima.Checked;
            prod.ST_VALORMANUAL = cbValorManual.Checked;
            prod.ESTOQUEMIN = txtEstoqueMin.Value;
            prod.ST_BALANCA = cbBalanca.Checked;

            prod.ST_COMBO = cbCombo.Checked;
            prod.VL_DESCCOMBO = vlDescCombo.Value;

            prod.NCM = txt_NCM.Text;
            prod.CST = cb_CST.Text;
            prod.CSO = cb_CSO.Text;
            prod.CFOP = cb_CFOP.Text;
            prod.CSOSN = cb_CSOSN.Text;
            // The tax boxes are disabled and start as "000" from the designer, so this normally
            // converts to 0; Convert.ToDecimal uses the current culture.
            prod.ICMS = Convert.ToDecimal(txt_ICMS.Text);
            prod.IPI = Convert.ToDecimal(txt_IPI.Text);

            List<Estoque.TlanGrupoXProduto> listgrupo = new List<Estoque.TlanGrupoXProduto>();
            // Each bound row is changed in place to carry the product code and then added by
            // reference, so the grid's objects are the ones handed to Gravar.
            for (int i = 0; i < BS_GrupoXProduto.Count; i++)
            {
                (BS_GrupoXProduto[i] as Estoque.TlanGrupoXProduto).CD_PRODUTO = prod.CD_PRODUTO;
                listgrupo.Add(BS_GrupoXProduto[i] as Estoque.TlanGrupoXProduto);
            }


            List<Estoque.LanProdutoComposicao> listComposicao = new List<Estoque.LanProdutoComposicao>();
            for (int i = 0; i < BS_ProdutoComposicao.Count; i++)
            {
                (BS_ProdutoComposicao[i] as Estoque.LanProdutoComposicao).CD_PRODUTO = prod.CD_PRODUTO;
                listComposicao.Add(BS_ProdutoComposicao[i] as Estoque.LanProdutoComposicao);
            }


            List<Estoque.TlanProdutoFixo> listProdutoFixo = new List<Estoque.TlanProdutoFixo>();
            for (int i = 0; i < BS_ProdutosFixo.Count; i++)
            {
                (BS_ProdutosFixo[i] as Estoque.TlanProdutoFixo).CD_PRODUTO = prod.CD_PRODUTO;
                listProdutoFixo.Add(BS_ProdutosFixo[i] as Estoque.TlanProdutoFixo);
            }


            int vID = 0;
            // Product, complement groups, composition rows and fixed items are passed together so
            // they are written in one call; vModo tells it whether to insert or update.
            LanProduto.Gravar(prod, listgrupo, listComposicao, listProdutoFixo, vModo, ref vID);

            // The price prompt only appears in Gravar mode; GravarNovo switches to Inserir only
            // after saving, so its first save can still prompt if the mode was Gravar.
            if (vModo == padroes.vModo.Gravar)
                if (XtraMessageBox.Show("Deseja informar o preço detes item?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This code is only used by LancarPreco when vRegistro is null.
                    LancarPreco(prod.CD_PRODUTO.ToString());
                }
        }

        private void CamposObrigatorios()
        {
            //Caso for marcado como balança
            //Verifica se ja foi cadastrado alguma balança.
            if (cbBalanca.Checked)
            {
                var balancas = LanBalanca.Buscar();
                if (balancas.ToList().Count == 0)
                    throw new Exception("Cadastre uma balança antes de marcar a opção Usar Balança!");
            }

            // Only the first parameter row is used; whether a barcode is required depends on its
            // ST_CODBARRA flag.
            var r = LanParametros.Buscar().FirstOrDefault();
            if (r == null)
                throw new Exception("Primeiro configure os parâmetros gerais!");

            if ((txt_Barra.Text.Trim().Length == 0) && r.ST_CODBARRA == true)
                throw new Exception("Código de barras obrigatório!");


            // Compares the code texts, and only when a product group is filled, so two empty boxes
            // do not trip this rule.
            if (txt_cd_grupo.Text.Trim() == txt_grupoComplemento.Text.Trim() && txt_cd_grupo.Text.Trim() != "")
                throw new Exception(" O Grupo de complemento deve ser diferente do grupo do produto!");

            // The duplicate lookup runs only when the barcode differs from the loaded one, so an
            // edited product does not collide with its own barcode.
            if (vCodBarra != txt_Barra.Text.Trim())
            {
                if (this.buscaCodBarra() && txt_Barra.Text.Trim() != "")
                    throw new Exception("Código de barras ja Cadastrado!");
            }


            if (txt_Descrição.Text.Trim().Length <= 0)
                throw new Exception("Descrição obrigatório!");

            if (txt_cd_grupo.Text.Trim().Length <= 0)
                throw new Exception("Grupo obrigatório!");

            if (cb_un.Text.Trim().Length <= 0)
                throw new Exception("Unidade de Medida obrigatório!");

            // NCM is the only rule that switches tabs, bringing the fiscal page forward before
            // throwing.
            if (txt_NCM.Text.Trim().Length <= 0)
            {
                xtraTabControl1.SelectedTabPage = Tab_Fiscal;
                throw new Exception("Nomenclatura Comum do Mercosul (NCM) obrigatório!");
            }
            if (cb_CFOP.Text.Trim().Length <= 0)
                throw new Exception("Código Fiscal de Operações e Prestações (CFOP) obrigatório!");
            if (cb_CSOSN.Text.Trim().Length <= 0)
                throw new Exception("Código Fiscal de Tributação (CSOSN-ICMS) obrigatório!");
            
        }

        private Boolean buscaCodBarra()
        {
            // Searches only active products ("A") by barcode; any match at all counts as taken.
            var rs = LanProduto.Buscar("", "", "", txt_Barra.Text.Trim(), "A", "").ToList();
            if (rs.Count > 0)
                return true;
            else
                return false;
        }

        private void PreencheUnidades()
        {
            List<DAL.TB_EST_UNIDADEMEDIDA> vtable = new List<TB_EST_UNIDADEMEDIDA>();
            TB_EST_UNIDADEMEDIDA unidade;
            var db = DAL.ObjetoBanco.DataContext;
            // Reads every unit of measure straight from the data context.
            var unidadesBanco = (from i in db.TB_EST_UNIDADEMEDIDA
                        select i).ToList();

            // Copies only code and abbreviation into fresh entities, so the combo is bound to
            // plain objects detached from the query.
            for (int i = 0; i < unidadesBanco.Count; i++)
            {
                unidade = new TB_EST_UNIDADEMEDIDA();
                unidade.CD_UNIDADE = unidadesBanco[i].CD_UNIDADE;
                unidade.SG_UNIDADE = unidadesBanco[i].SG_UNIDADE;
                vtable.Add(unidade);
            }

            // With no units in the database the combo keeps no data source and the unit rule in
            // CamposObrigatorios always fails.
            if (unidadesBanco.Count > 0)
            {
                cb_un.DataSource = vtable;
                cb_un.ValueMember = "CD_UNIDADE";
                cb_un.DisplayMember = "SG_UNIDADE";
                // Starting with no selection makes the user choose a unit; in edit mode the load
                // handler selects the stored one afterward.
                cb_un.SelectedIndex = -1;

            }
        }


        /// <summary>
        /// Linear scan of the bound complement groups for the given group code; returns false when
        /// the list is empty.
        /// </summary>
        private Boolean VerificaComplementos(int vGrupo)
        {
            if (BS_GrupoXProduto.Count > 0)
            {
                for (int i = 0; i < BS_GrupoXProduto.Count; i++)
                {
                    if ((BS_GrupoXProduto[i] as Estoque.TlanGrupoXProduto).CD_GRUPOITEM == vGrupo)
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        private void adicionaComplemento()
        {
            // The description box is filled only by a successful lookup in
            // txt_grupoComplemento_Leave, so an empty description means no valid group was
            // resolved and nothing is added.
            if (txt_ds_grupoComplemento.Text.Trim().Length > 0)
            {
                Estoque.TlanGrupoXProduto g = new Estoque.TlanGrupoXProduto();
                g.CD_GRUPOITEM = Convert.ToInt32(txt_grupoComplemento.Text.Trim());
                g.DS_GRUPO = txt_ds_grupoComplemento.Text.Trim();
                // A group already in the list is skipped without any message.
                if (!VerificaComplementos(g.CD_GRUPOITEM))
                    BS_GrupoXProduto.Add(g);
            }
        }

        private void LancarPreco(String vCdProduto)
        {
            string cd;
            // The loaded product's code wins over the argument, so in edit mode the argument is
            // ignored.
            if (vRegistro != null)
                cd = vRegistro.CD_PRODUTO.ToString();
            else
                cd = vCdProduto;

            // An empty code, as passed by LancaPreco for a new product, does nothing.
            if (cd.Length > 0)
            {
                FPrecoProduto_Cadastro p = new FPrecoProduto_Cadastro();
                p.vCdProduto = cd;
                p.ShowDialog();
                // The price chosen in the modal dialog is shown in the read-only value box.
                txt_valor.Text = p.vNovoPreco;
            }
        }

        private void HistoricoProduto()
        {
            // History only opens for a loaded product with a positive code.
            if (vRegistro != null)
                if (vRegistro.CD_PRODUTO > 0)
                {
                    FHistoriocoProduto h = new FHistoriocoProduto();
                    h.vCdProduto = vRegistro.CD_PRODUTO.ToString();
                    h.ShowDialog();
                }
        }

        #endregion

        #region FormPadrâo

        public override void Gravar()
        {
            try
            {
                // On success the form returns OK and is disposed; on failure the message is shown
                // and the form stays open with its data.
                afterGravar();
                DialogResult = DialogResult.OK;
                Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void GravarNovo()
        {
            try
            {
                afterGravar();
                vModo = padroes.vModo.Inserir;
                // Fields are cleared only if the save did not throw. The disabled tax boxes go back
                // to the designer's 000, and the lists are emptied for the next product.
                LimparCampos();
                txt_ICMS.Text = txt_IPI.Text = "000";
                BS_GrupoXProduto.Clear();
                BS_ProdutoComposicao.Clear();
                BS_ProdutosFixo.Clear();
            }
            catch (Exception ex)
            {
                // An "@" in the message selects a warning dialog instead of an error, and the
                // marker is stripped from the text shown.
                if (ex.Message.Contains("@"))
                {
                    XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        public override void LancaPreco()
        {
            try
            {
                LancarPreco("");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        public override void Historico()
        {
            try
            {
                HistoricoProduto();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion


        private void FProduto_Cadastro_Load(object sender, EventArgs e)
        {
            try
            {

                // This company type hides the complement and composition tabs and the Matéria
                // Prima box.
                if (DadosLogin.TpEmpresa == 1)
                {
                    Tab_Complementos.PageVisible = false;
                    Tab_producao.PageVisible = false;
                    cbMateriaPrima.Visible = false;
                }
                PreencheUnidades();
                if (vModo == padroes.vModo.Editar)
                {
                    // Toolbar buttons at positions 2 and 3 of the base panel are shown only when
                    // editing; the indexes depend on the base form's button order.
                    buttonPanel.Buttons[2].Properties.Visible = true;
                    buttonPanel.Buttons[3].Properties.Visible = true;
                    txt_codigo.Text = vRegistro.CD_PRODUTO.ToString();
                    txt_Barra.Text = vRegistro.COD_BARRA;
                    // Remembered so CamposObrigatorios can tell whether the barcode was changed.
                    vCodBarra = vRegistro.COD_BARRA;

                    txt_Descrição.Text = vRegistro.DS_PRODUTO;

                    txt_cd_grupo.Text = vRegistro.CD_GRUPO.ToString();
                    // Leave handlers are called directly to turn the stored codes into
                    // descriptions; a code with no match is cleared.
                    txt_cd_grupo_Leave(null, null);

                    txt_NCM.Text = vRegistro.NCM;
                    cb_CST.Text = vRegistro.CST;
                    cb_CSO.Text = vRegistro.CSO;
                    cb_CFOP.Text = vRegistro.CFOP;
                    cb_CSOSN.Text = vRegistro.CSOSN;
                    txt_ICMS.Text = vRegistro.ICMS.ToString();
                    txt_IPI.Text = vRegistro.IPI.ToString();

                    txt_cd_impressora.Text = vRegistro.CD_IMPRESSORA.ToString();
                    txt_cd_impressora_Leave(null, null);

                    // The product group is filled first because this handler compares against it;
                    // the complement list is still empty here, so the group check in
                    // txt_cd_grupo_Leave cannot conflict.
                    txt_grupoComplemento.Text = vRegistro.CD_GRUPO_COMPLEMENTO.ToString();
                    txt_grupoComplemento_Leave(null, null);

                    cb_un.SelectedValue = vRegistro.CD_UNIDADE;
                    cb_ativo.Checked = vRegistro.ST_ATIVO == "A" ? true : false;

                    txt_valor.Text = vRegistro.VL_PRECO.ToString();
                    txtEstoque.Text = vRegistro.ESTOQUE.ToString();
                    // Nullable columns fall back to defaults: minimum stock 1, flags false, combo
                    // discount 0.
                    txtEstoqueMin.Value = ((DAL.TB_EST_PRODUTO)vRegistro).ESTOQUEMIN ?? 1;
                    // Checking Matéria Prima fires its CheckedChanged handler, which clears the
                    // complement and composition lists, so the lists are loaded only after these
                    // boxes are set.
                    cbMateriaPrima.Checked = ((DAL.TB_EST_PRODUTO)vRegistro).ST_MATERIAPRIMA ?? false;
                    cbValorManual.Checked = ((DAL.TB_EST_PRODUTO)vRegistro).ST_VALORMANUAL ?? false;
                    cbBalanca.Checked = ((DAL.TB_EST_PRODUTO)vRegistro).ST_BALANCA ?? false;

                    cbCombo.Checked = ((DAL.TB_EST_PRODUTO)vRegistro).ST_COMBO ?? false;
                    // Assigned after cbCombo so the value is not overwritten by that box's
                    // handler.
                    vlDescCombo.Value = ((DAL.TB_EST_PRODUTO)vRegistro).VL_DESCCOMBO ?? 0;

                    var g = LanProduto.BuscarGrupoXProduto(vRegistro.CD_PRODUTO.ToString(), "");
                    // Lists replace the data source only when they have rows; otherwise the
                    // designer's type-based source stays in place.
                    if (g.Count() > 0)
                        BS_GrupoXProduto.DataSource = g;

                    var c = LanProduto.BuscarFichaComposicao(vRegistro.CD_PRODUTO.ToString(), "");
                    if (c.Count() > 0)
                        BS_ProdutoComposicao.DataSource = c;

                    var f = LanProduto.BuscarFIxos(vRegistro.CD_PRODUTO.ToString());
                    if (f.Count() > 0)
                        BS_ProdutosFixo.DataSource = f;
                }
                // Focus starts on the description in both modes.
                txt_Descrição.Select();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txt_cd_grupo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_cd_grupo.Text.Trim().Length > 0)
                {
                    var codGrupo = Convert.ToInt32(txt_cd_grupo.Text.Trim());
                    // Refuses a group already listed among this product's complement groups.
                    if (VerificaComplementos(codGrupo))
                        throw new Exception("Grupo do item deve ser diferente de grupo de complemento!");

                    List<Estoque.TregistroGrupoProduto> r = LanGrupoProduto.Buscar(txt_cd_grupo.Text.Trim(), "", "").ToList();
                    if (r.Count > 0)
                    {
                        // The code is rewritten from the database record and the description
                        // filled; an unknown code clears both.
                        txt_cd_grupo.Text = r[0].CD_GRUPOITEM.ToString();
                        txt_DSgrupo.Text = r[0].DS_GRUPO;
                    }
                    else
                    {
                        txt_cd_grupo.Text = "";
                        txt_DSgrupo.Text = "";
                    }
                }
                else
                    txt_cd_grupo.Text = "";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void txt_cd_impressora_Leave(object sender, EventArgs e)
        {
            if (txt_cd_impressora.Text.Trim().Length > 0)
            {
                // Same lookup pattern as the group: a match normalizes the code and fills the
                // description, no match clears both.
                List<TB_CFG_IMPRESSORA> imp = LanImpressora.Buscar(txt_cd_impressora.Text.Trim(), "").ToList();
                if (imp.Count > 0)
                {
                    txt_cd_impressora.Text = imp[0].CD_IMPRESSORA.ToString();
                    txt_ds_impressora.Text = imp[0].DS_IMPRESSORA;
                }
                else
                {
                    txt_cd_impressora.Text = "";
                    txt_ds_impressora.Text = "";
                }
            }
            else
                txt_cd_impressora.Text = "";
        }

        private void txt_grupoComplemento_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_grupoComplemento.Text.Trim().Length > 0)
                {
                    if (txt_cd_grupo.Text.Trim() == txt_grupoComplemento.Text.Trim())
                        throw new Exception("Grupo do item deve ser diferente de grupo de complemento!");

                    // Same as the product group lookup, but passes "S" as the third filter
                    // argument.
                    List<Estoque.TregistroGrupoProduto> r = LanGrupoProduto.Buscar(txt_grupoComplemento.Text.Trim(), "", "S").ToList();
                    if (r.Count > 0)
                    {
                        txt_grupoComplemento.Text = r[0].CD_GRUPOITEM.ToString();
                        txt_ds_grupoComplemento.Text = r[0].DS_GRUPO;
                    }
                    else
                    {
                        txt_grupoComplemento.Text = "";
                        txt_ds_grupoComplemento.Text = "";
                    }
                }
                else
                    txt_grupoComplemento.Text = "";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                adicionaComplemento();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void bt_DelComplemento_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the grid's focused row; nothing happens when the list is empty.
                if (BS_GrupoXProduto.Current != null)
                    BS_GrupoXProduto.Remove((BS_GrupoXProduto.Current as BLL.Estoque.TlanGrupoXProduto));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_buscaGrupo_Click(object sender, EventArgs e)
        {
            FGrupo_Busca f = new FGrupo_Busca();
            f.ModoBusca = true;
            f.ShowDialog();
            // Whatever vID holds after the dialog closes is written into the box and then resolved
            // by the Leave handler, which clears it if it matches no group.
            txt_cd_grupo.Text = f.vID.ToString();
            txt_cd_grupo_Leave(null, null);
        }

        private void bt_buscaComplemento_Click(object sender, EventArgs e)
        {
            FGrupo_Busca f = new FGrupo_Busca();
            f.ModoBusca = true;
            // Asks the search dialog to list complement groups only.
            f.vSoComplemento = true;
            f.ShowDialog();
            txt_grupoComplemento.Text = f.vID.ToString();
            txt_grupoComplemento_Leave(null, null);
        }

        private void bt_buscaProduto_Click(object sender, EventArgs e)
        {
            FProduto_Busca f = new FProduto_Busca();
            f.ModoBusca = true;
            // Limits the search dialog to raw-material products, matching the filter in
            // txt_produtoFicha_Leave.
            f.StMateriaPrima = true;
            f.ShowDialog();
            txt_produtoComposicao.Text = f.vID.ToString();
            txt_produtoFicha_Leave(null, null);
        }

        private void txt_produtoFicha_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_produtoComposicao.Text.Trim().Length > 0)
                {

                    // Only active products flagged as raw material are accepted as composition
                    // items.
                    var produtos = LanProduto.Buscar(txt_produtoComposicao.Text.Trim(), "", "", "", "A", "").Where(p => p.ST_MATERIAPRIMA == true);
                    // Compares code text with this product's own code, so a product cannot be part
                    // of its own composition sheet.
                    if ((txt_codigo.Text.Trim() == txt_produtoComposicao.Text.Trim()))
                        throw new Exception("Produto da Ficha deve ser diferente do produto Final!");
                    if (produtos.Count() > 0)
                    {

                        // The query runs again for each ToList call; both read the first match.
                        txt_produtoComposicao.Text = produtos.ToList()[0].CD_PRODUTO.ToString();
                        txt_DsProdutoFicha.Text = produtos.ToList()[0].DS_PRODUTO;

                    }
                    else
                    {
                        txt_produtoComposicao.Text = "";
                        txt_DsProdutoFicha.Text = "";
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, including the same-product check, clears the item code so an
                // invalid code does not stay in the box.
                txt_produtoComposicao.Text = "";
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_buscaImpressora_Click(object sender, EventArgs e)
        {
            FImpressora_Busca f = new FImpressora_Busca();
            f.ModoBusca = true;
            f.ShowDialog();
            txt_cd_impressora.Text = f.vID.ToString();
            txt_cd_impressora_Leave(null, null);
        }

        /// <summary>
        /// Shared by the Valor Manual, Usa Balança and Matéria Prima boxes, but it reads only
        /// Matéria Prima, so toggling the other two just re-applies its current state.
        /// </summary>
        private void cbMateriaPrima_CheckedChanged_1(object sender, EventArgs e)
        {
            txt_grupoComplemento.Enabled = !cbMateriaPrima.Checked;
            bt_buscaComplemento.Enabled = !cbMateriaPrima.Checked;
            bt_addComplemento.Enabled = !cbMateriaPrima.Checked;
            bt_DelComplemento.Enabled = !cbMateriaPrima.Checked;

            bt_delComposicao.Enabled = !cbMateriaPrima.Checked;
            bt_addComposicao.Enabled = !cbMateriaPrima.Checked;
            txtQtdComposicao.Enabled = !cbMateriaPrima.Checked;
            txt_produtoComposicao.Enabled = !cbMateriaPrima.Checked;
            bt_buscaProdutoComposicao.Enabled = !cbMateriaPrima.Checked;

            // A raw material cannot have complement groups or a composition sheet, so checking it
            // also empties both lists.
            if (cbMateriaPrima.Checked)
            {
                BS_GrupoXProduto.Clear();
                BS_ProdutoComposicao.Clear();
            }
        }

        private void bt_addComposicao_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty description means the item code was not resolved by
                // txt_produtoFicha_Leave, and the click does nothing.
                if (txt_DsProdutoFicha.Text.Trim().Length > 0)
                {

                    if (txtQtdComposicao.Value <= 0)
                        throw new Exception("Quantidade deve ser maior que zero!");

                    // Only effective when editing; for a new product vRegistro is null, and the
                    // Leave handler's text check against the code box applies instead.
                    if (vRegistro != null && vRegistro.CD_PRODUTO == Convert.ToInt32(txt_produtoComposicao.Text.Trim()))
                        throw new Exception("Produto deve ser diferente do produto acabado!");

                    Estoque.LanProdutoComposicao c = new Estoque.LanProdutoComposicao();

                    c.CD_PRODUTO_COMPOSTO = Convert.ToInt32(txt_produtoComposicao.Text.Trim());
                    c.DS_PRODUTO_COMPOSTO = txt_DsProdutoFicha.Text.Trim();
                    c.QUANTIDADE = txtQtdComposicao.Value;

                    BS_ProdutoComposicao.Add(c);
                    txt_produtoComposicao.Text = "";
                    txt_DsProdutoFicha.Text = "";
                    // Quantity is reset to 0, so adding another item without raising it throws the
                    // "greater than zero" message; for example, add with 1, then click Add again
                    // right away and it is rejected.
                    txtQtdComposicao.Value = 0;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void bt_delComposicao_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_ProdutoComposicao.Current != null)
                    BS_ProdutoComposicao.Remove((BS_ProdutoComposicao.Current as BLL.Estoque.LanProdutoComposicao));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void cbCombo_CheckedChanged(object sender, EventArgs e)
        {
            // The discount can be edited only for combos; unchecking also sets it back to 0, which
            // afterGravar then saves.
            if (cbCombo.Checked)
                vlDescCombo.Enabled = true;
            else
            {
                vlDescCombo.Enabled = false;
                vlDescCombo.Value = 0;
            }
        }

        private void hyperlinklblNCM_Click(object sender, EventArgs e)
        {
            // Marks the link as visited and opens the lookup site in the default browser through
            // the shell.
            hyperlinklblNCM.LinkVisited = true;
            System.Diagnostics.Process.Start("https://cosmos.bluesoft.com.br/");
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            FProduto_Busca f = new FProduto_Busca();
            f.ModoBusca = true;
            // Asks the search dialog for products usable as complements.
            f.StComplementos = true;
            f.ShowDialog();
            txtProdutoFIxo.Text = f.vID.ToString();
            txtProdutoFIxo_Leave(null, null);
        }

        private void txtProdutoFIxo_Leave(object sender, EventArgs e)
        {
            if (txtProdutoFIxo.Text.Trim().Length > 0)
            {
                // Looks up active products with "S" as the last filter argument; a match
                // normalizes the code and fills the description, no match clears both.
                List<TlanProduto> pro = LanProduto.Buscar(txtProdutoFIxo.Text.Trim(), "", "", "", "A", "S").ToList();
                if (pro.Count > 0)
                {
                    txtProdutoFIxo.Text = pro[0].CD_PRODUTO.ToString();
                    txtDsFixo.Text = pro[0].DS_PRODUTO;
                }
                else
                {
                    txtProdutoFIxo.Text = "";
                    txtDsFixo.Text = "";
                }
            }
            else
                txtDsFixo.Text = "";
        }

        private void btAddFixo_Click(object sender, EventArgs e)
        {
            // Runs the lookup again so a code typed without leaving the box is still validated; no
            // description means no valid product.
            txtProdutoFIxo_Leave(null, null);
            if (txtDsFixo.Text.Trim().Length == 0)
                return;

            string cdProduto = txt_codigo.Text.Trim();
            // For a new product the owner code is 0 here; afterGravar replaces it with the saved
            // product's code.
            TlanProdutoFixo f = new TlanProdutoFixo()
            {
                CD_PRODUTOFIXO = Convert.ToInt32(txtProdutoFIxo.Text.Trim()),
                CD_PRODUTO = cdProduto.Length > 0 ? Convert.ToInt32(cdProduto) : 0,
                DS_PRODUTO = txtDsFixo.Text.Trim(),
                QUANTIDADE = txtQtdFixo.Value
            };

            // The duplicate check relies on the item type's equality, since each click builds a
            // new object.
            if (BS_ProdutosFixo.Contains(f))
                XtraMessageBox.Show("Item ja foi adicionado na lista!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                BS_ProdutosFixo.Add(f);
                // Clearing the code and calling Leave also clears the description; the quantity is
                // kept for the next item.
                txtProdutoFIxo.Text = "";
                txtProdutoFIxo_Leave(null, null);
            }
        }

        private void btRemFixo_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the focused fixed item; nothing happens when the list is empty.
                if (BS_ProdutosFixo.Current != null)
                    BS_ProdutosFixo.Remove((BS_ProdutosFixo.Current as BLL.Estoque.TlanProdutoFixo));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
