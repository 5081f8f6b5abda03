/*
 * The caller fills vCD_Grupo, Produto, the mode fields and the current lists, shows the dialog,
 * and reads listaComplemento or listaAdicional back on OK. Load fills one checklist from either
 * the group's adicionais or its active products, pre-checking the ones already chosen.
 * clbOpcoes_ItemCheck refuses checks past the group limit or the fraction table. Confirmar maps
 * checked indices back to rows through vAdicionais or vProdutos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL.Estoque;
using BLL.Pedido;
using DAL;
using DevExpress.XtraEditors;

namespace Gourmet
{
    /// <summary>
    /// Escolha dos complementos de um grupo (vST_Complemento "C") ou dos adicionais COM/SEM do grupo
    /// (vST_Complemento "A", tipo em vST_TPComplemento; COMSEM lista os dois tipos). Os complementos
    /// escolhidos de outros grupos continuam em listaComplemento; no OK o grupo atual é trocado pelo
    /// que está marcado. Grupo com ST_Fracao "S" divide o item: cada sabor vale 1/n (n marcados).
    /// </summary>
    public partial class frmComplementos : FormPadrao.FPadrao
    {
        public int vCD_Grupo = 0;
        public int vCD_Produto = 0;
        public string ST_Fracao = "N";
        public string vST_Complemento = "C";
        public string vST_TPComplemento = "C";
        public bool COMSEM = false;
        public string Titulo = "";
        public TregistroItem Produto = new TregistroItem();
        public List<TregistroItemComplemento> listaComplemento = new List<TregistroItemComplemento>();
        public List<TB_EST_GRUPOADICIONAIS> listaAdicional = new List<TB_EST_GRUPOADICIONAIS>();

        /// <summary>
        /// These hold the loaded rows in the same order as the clbOpcoes items, so a checked index
        /// maps straight to its row. Only one of them is filled, depending on vST_Complemento.
        /// </summary>
        private List<TlanProduto> vProdutos = new List<TlanProduto>();
        private List<TB_EST_GRUPOADICIONAIS> vAdicionais = new List<TB_EST_GRUPOADICIONAIS>();
        /// <summary>
        /// 0 means no limit. It is set only in complement mode, from the group's limiteComplemento.
        /// </summary>
        private int vLimite = 0;

        // Frações que LanItem.GravarItem reconhece ao gravar QUANTIDADE_REPORT (1/2 a 1/6).
        private static readonly decimal[] Fracoes = { 1M, 0.5M, 0.333M, 0.25M, 0.2M, 0.1667M };

        public frmComplementos()
        {
            InitializeComponent();
            buttonPanel.ButtonClick += ButtonPanel_ButtonClick;
        }

        private void frmComplementos_Load(object sender, EventArgs e)
        {
            try
            {
                lbProduto.Text = (Titulo.Length > 0 ? Titulo + ": " : "") + Produto.DS_PRODUTO + "  " + string.Format("{0:c}", Produto.VL_UNITARIO);
                if (vST_Complemento == "A")
                {
                    // With COMSEM set, "" replaces the type filter so both types load, and each
                    // item gets a "SEM " or "COM " prefix from ST_TIPO.
                    vAdicionais = LanGrupoProduto.BuscarAdicionais(vCD_Grupo.ToString(), COMSEM ? "" : vST_TPComplemento).OrderBy(p => p.DS_ADICIONAL).ToList();
                    foreach (var a in vAdicionais)
                        clbOpcoes.Items.Add((COMSEM ? (a.ST_TIPO == "S" ? "SEM " : "COM ") : "") + a.DS_ADICIONAL, listaAdicional.Any(p => p.CD_ADICIONAL == a.CD_ADICIONAL));
                }
                else
                {
                    // A missing group leaves vLimite at 0 (no limit) and keeps the current
                    // caption.
                    var vGrupo = LanGrupoProduto.Buscar(vCD_Grupo.ToString(), "", "").ToList().FirstOrDefault();
                    vLimite = vGrupo != null ? vGrupo.limiteComplemento : 0;
                    Text = vGrupo != null ? vGrupo.DS_GRUPO : Text;
                    vProdutos = LanProduto.Buscar("", "", vCD_Grupo.ToString(), "", "A", "").OrderBy(p => p.DS_PRODUTO).ToList();
                    foreach (var p in vProdutos)
                        clbOpcoes.Items.Add(p.DS_PRODUTO + "  " + string.Format("{0:c}", p.VL_PRECO), listaComplemento.Any(c => c.CD_GRUPO == vCD_Grupo && c.CD_PRODUTO == p.CD_PRODUTO));
                }
                // A given Titulo overrides the group name set above.
                if (Titulo.Length > 0)
                    Text = Titulo;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void clbOpcoes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // O limite do grupo (LMT_COMPLENTO, 0 = sem limite) e as frações até 1/6.
            int vMarcados = clbOpcoes.CheckedIndices.Count + (e.NewValue == CheckState.Checked ? 1 : 0);
            // ItemCheck fires before the state changes, so CheckedIndices still excludes this
            // item, hence the +1. With a limit of 2 and two items checked, 2+1 = 3 > 2 and the
            // check is undone. In a fraction group the seventh check fails (7 > 6). Adicionais are
            // never limited.
            if (e.NewValue == CheckState.Checked && vST_Complemento != "A" && ((vLimite > 0 && vMarcados > vLimite) || (ST_Fracao == "S" && vMarcados > Fracoes.Length)))
            {
                e.NewValue = CheckState.Unchecked;
                XtraMessageBox.Show("Limite de " + (vLimite > 0 ? vLimite : Fracoes.Length) + " complementos atingido!");
            }
        }

        private void Confirmar()
        {
            var vMarcados = clbOpcoes.CheckedIndices.Cast<int>().ToList();
            if (vST_Complemento == "A")
            {
                // The whole list is replaced, so an adicional that was pre-checked and then
                // unchecked is dropped.
                listaAdicional = vMarcados.Select(i => vAdicionais[i]).ToList();
            }
            else
            {
                // Three flavours checked give Fracoes[2] = 0.333; a 10.00 product then gets VALOR
                // 10.00 × 0.333 = 3.33. Non-fraction groups use 1.
                decimal vQtd = ST_Fracao == "S" && vMarcados.Count > 0 ? Fracoes[vMarcados.Count - 1] : 1;
                // Only this group's entries are removed; other groups' choices stay. Unchecking
                // everything clears the group.
                listaComplemento.RemoveAll(c => c.CD_GRUPO == vCD_Grupo);
                // VALOR is rounded to two places away from zero: 25.00 × 0.1667 = 4.1675 becomes
                // 4.17.
                foreach (int i in vMarcados)
                    listaComplemento.Add(new TregistroItemComplemento
                    {
                        CD_GRUPO = vCD_Grupo,
                        CD_PRODUTO_PEDIDO = vCD_Produto,
                        CD_PRODUTO = vProdutos[i].CD_PRODUTO,
                        DS_PRODUTO = vProdutos[i].DS_PRODUTO,
                        QUANTIDADE = vQtd,
                        ST_AP_AC = "",
                        VALOR = Math.Round(vProdutos[i].VL_PRECO * vQtd, 2, MidpointRounding.AwayFromZero)
                    });
            }
            // Cancel and Esc leave both lists untouched, because only Confirmar writes them.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Tag "0" é Confirma e "1" é Cancela, como nos outros diálogos.
            if (Convert.ToInt32(e.Button.Properties.Tag) == 0)
                Confirmar();
            else
                Close();
        }

        private void frmComplementos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets F4 and Esc work while the checklist has focus.
            if (e.KeyCode == Keys.F4)
                Confirmar();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
