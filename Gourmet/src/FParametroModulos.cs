/*
 * Edits the configuration row of one module, chosen by vModulo, holding a default company, payment
 * condition, cost centre, payment form and installment count. On Load it picks the stored row
 * whose MODULO matches and pushes each code through that field's Leave handler, which looks the
 * code up and either shows its description or clears both boxes. The search buttons open a modal
 * picker and feed the chosen id through the same handler. Saving runs Gravar or GravarNovo, then
 * afterGravar, which checks the required fields, copies the boxes into vRegistro, stores it and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Configuracoes;
using DAL;

namespace Gourmet
{
    public partial class FParametroModulos : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Null until Load finds a row for vModulo; afterGravar creates one only when it is still
        /// null, so a row found at Load is the same object sent back to Gravar.
        /// </summary>
        TB_CFG_MODULOS vRegistro;
        /// <summary>
        /// Read by Load to pick the title and the stored row, so it has to be set before the form
        /// is shown.
        /// </summary>
        public string vModulo = "";

        public FParametroModulos()
        {
            InitializeComponent();
            // Double buffering with user painting makes the form draw offscreen before showing;
            // UpdateStyles applies the flags to the existing window.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint |
              ControlStyles.UserPaint |
              ControlStyles.DoubleBuffer |
              ControlStyles.OptimizedDoubleBuffer |
              ControlStyles.ResizeRedraw |
              ControlStyles.SupportsTransparentBackColor |
              ControlStyles.ContainerControl, true);
            UpdateStyles();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The flag makes Windows paint the window and all its children bottom-to-top in
                // one offscreen pass, which keeps the many child controls from flickering while
                // they redraw.
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Validation runs first, so a missing field throws before vRegistro is touched, and the
        /// message is shown by the caller, Gravar or GravarNovo.
        /// </summary>
        private void afterGravar()
        {
            CamposObrigatorios();
            if (vRegistro == null)
                vRegistro = new TB_CFG_MODULOS();

            vRegistro.MODULO = vModulo;
            vRegistro.CD_CCUSTO = Convert.ToInt32(txt_cdCusto.Text.Trim());
            vRegistro.CD_CONDICAO = Convert.ToInt32(txt_cdCondicao.Text.Trim());
            vRegistro.CD_EMPRESA = Convert.ToInt32(txt_CdEmpresa.Text.Trim());
            // Value is a decimal whose Minimum is 1, so at least 1 is stored.
            vRegistro.QTD_PARCELAS = Convert.ToInt32(qtd_parcelas.Value);
            vRegistro.CD_FORMAPGTO = Convert.ToInt32(txtFormaPgto.Text.Trim());
            // Passed by ref to Gravar and not read afterwards.
            Int32 id = 0;
            BLL.Configuracoes.LanParametrosModulos.Gravar(vRegistro, ref id);
            // Setting OK before Dispose lets a caller that showed the form modally tell a save
            // apart from a cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Dispose();
        }

        /// <summary>
        /// Running the three lookups first blanks any code with no match, so an unknown code fails
        /// the same way as an empty one. For example, a company code of 999 with no company becomes
        /// "" and the method throws.
        /// </summary>
        private void CamposObrigatorios()
        {
            // The handlers never read sender or e, so null is enough.
            txt_cdCondicao_Leave(null, null);
            txt_cdCusto_Leave(null, null);
            txt_CdEmpresa_Leave(null, null);
            if (txt_cdCondicao.Text.Trim().Length == 0 || txt_cdCusto.Text.Trim().Length == 0 || txt_CdEmpresa.Text.Trim().Length == 0)
                throw new Exception("Todos os campos são obrigatórios!");
        }

        /// <summary>
        /// Any failure, including the required-field message, is shown in a plain box and the form
        /// stays open.
        /// </summary>
        public override void Gravar()
        {
            try
            {
                afterGravar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public override void GravarNovo()
        {
            try
            {
                afterGravar();
                LimparCampos();
            }
            catch (Exception ex)
            {
                // A message containing "@" is shown as a warning with the marker removed, so
                // "@Código inválido" shows "Código inválido"; any other message is shown as an
                // error.
                if (ex.Message.Contains("@"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FParametro_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            // Every field and button routes its keys to the base form's shared key handler.
            Padrao_Cadastro_KeyDown(sender, e);
        }

        private void FParametroModulos_Load(object sender, EventArgs e)
        {
            try
            {
                // Other module values keep the designer title "Configurações".
                switch (vModulo)
                {
                    case "PG":
                        Text = "Configurações Pedido Gourmet";
                        break;
                    case "PK":
                        Text = "Configurações Financeiras Poker";
                        break;
                }

                // Takes the first stored row for this module; with none, the boxes stay empty and
                // vRegistro stays null.
                vRegistro = LanParametrosModulos.Buscar().Where(p => p.MODULO == vModulo).FirstOrDefault();
                if (vRegistro != null)
                {
                    txt_cdCusto.Text = vRegistro.CD_CCUSTO.ToString();
                    txt_cdCusto_Leave(null, null);
                    txt_CdEmpresa.Text = vRegistro.CD_EMPRESA.ToString();
                    txt_CdEmpresa_Leave(null, null);
                    txt_cdCondicao.Text = vRegistro.CD_CONDICAO.ToString();
                    txt_cdCondicao_Leave(null, null);
                    // This runs after the condition handler, so the stored count replaces the 1
                    // that handler may have set. A null count becomes 1, the control's Minimum.
                    qtd_parcelas.Value = (Decimal)vRegistro.QTD_PARCELAS.GetValueOrDefault(1);
                    // After the lookup, the payment form's description box is filled or both boxes
                    // are cleared.
                    txtFormaPgto.Text = vRegistro.CD_FORMAPGTO.ToString();
                    txtFormaPgto_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        #region Empresa

        /// <summary>
        /// The picker is modal, so vID is read only after it closes; whatever it holds then goes
        /// through the Leave lookup, and an id with no match clears both boxes.
        /// </summary>
        private void bt_buscaEmpresa_Click(object sender, EventArgs e)
        {
            frmEmpresa_Busca frmBusca = new frmEmpresa_Busca();
            frmBusca.ModoBusca = true;
            frmBusca.ShowDialog();
            txt_CdEmpresa.Text = frmBusca.vID.ToString();
            txt_CdEmpresa_Leave(null, null);
        }

        /// <summary>
        /// Any exception during the lookup is swallowed, so the boxes keep whatever they held when
        /// it was thrown.
        /// </summary>
        private void txt_CdEmpresa_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_CdEmpresa.Text.Trim().Length > 0)
                {
                    // Only the code is passed; the other four filters are empty, and only the
                    // first result is used.
                    List<TB_CFG_EMPRESA> buscaEmpre = LanEmpresa.Buscar(txt_CdEmpresa.Text.Trim(),"","","","").ToList();
                    if (buscaEmpre.Count > 0)
                    {
                        txt_CdEmpresa.Text = buscaEmpre[0].CD_EMPRESA.ToString();
                        // The name shown comes from the NM_CLIFOR of the linked TB_FIN_CLIFOR row.
                        txt_DSempresa.Text = buscaEmpre[0].TB_FIN_CLIFOR.NM_CLIFOR;
                    }
                    else
                    {
                        txt_CdEmpresa.Text = "";
                        txt_DSempresa.Text = "";
                        // Focus goes back to the cleared code box so a new code can be typed.
                        txt_CdEmpresa.Select();
                    }
                }
                else
                {
                    txt_CdEmpresa.Text = "";
                    txt_DSempresa.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Condicao

        private void bt_buscaCondicao_Click(object sender, EventArgs e)
        {
            FCondPag_Busca frmBusca = new FCondPag_Busca();
            frmBusca.ModoBusca = true;
            frmBusca.ShowDialog();
            txt_cdCondicao.Text = frmBusca.vID.ToString();
            txt_cdCondicao_Leave(null, null);
        }

        /// <summary>
        /// Follows the company handler's pattern, and also decides whether the installment count
        /// can be edited.
        /// </summary>
        private void txt_cdCondicao_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_cdCondicao.Text.Trim().Length > 0)
                {
                    List<TB_FIN_CONDICAOPAGAMENTO> buscaCondicao = BLL.Financeiro.LanCondPagamento.Buscar(txt_cdCondicao.Text.Trim(), "").ToList();
                    if (buscaCondicao.Count > 0)
                    {
                        txt_cdCondicao.Text = buscaCondicao[0].CD_CONDICAO.ToString();
                        txt_DsCondicao.Text = buscaCondicao[0].DS_CONDICAO;
                        
                        // A condition whose DIAS_DESDOBRO is 0 forces the count to 1 and locks it;
                        // any other value unlocks the count and keeps its value.
                        if (buscaCondicao[0].DIAS_DESDOBRO == 0)
                        {
                            qtd_parcelas.Value = 1;
                            qtd_parcelas.Enabled = false;
                        }
                        else
                            qtd_parcelas.Enabled = true;


                    }
                    else
                    {
                        txt_cdCondicao.Text = "";
                        txt_DsCondicao.Text = "";
                        txt_cdCondicao.Select();
                    }
                }
                else
                {
                    txt_cdCondicao.Text = "";
                    txt_DsCondicao.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region CCusto

        /// <summary>
        /// Same picker-then-lookup flow as the company button, using the cost-centre picker.
        /// </summary>
        private void bt_buscaCcusto_Click(object sender, EventArgs e)
        {
            FCCusto_Busca frmBusca = new FCCusto_Busca();
            frmBusca.ModoBusca = true;
            frmBusca.ShowDialog();
            txt_cdCusto.Text = frmBusca.vID.ToString();
            txt_cdCusto_Leave(null, null);
        }

        private void txt_cdCusto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_cdCusto.Text.Trim().Length > 0)
                {
                    // Besides the code, "A" is passed as the third filter; only the first match is
                    // used.
                    List<TB_FIN_CENTROCUSTO> buscaCcusto = BLL.Financeiro.LanCCusto.Buscar(txt_cdCusto.Text.Trim(), "", "A").ToList();
                    if (buscaCcusto.Count > 0)
                    {
                        txt_cdCusto.Text = buscaCcusto[0].CD_CCUSTO.ToString();
                        txt_DsCusto.Text = buscaCcusto[0].DS_CCUSTO;
                    }
                    else
                    {
                        txt_cdCusto.Text = "";
                        txt_DsCusto.Text = "";
                        txt_cdCusto.Select();
                    }
                }
                else
                {
                    txt_cdCusto.Text = "";
                    txt_DsCusto.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Forma de pagamento
        /// <summary>
        /// Same picker-then-lookup flow, using the payment-form picker.
        /// </summary>
        private void btFormaPgto_Click(object sender, EventArgs e)
        {
            FFormaPagto_Busca frmBusca = new FFormaPagto_Busca();
            frmBusca.ModoBusca = true;
            frmBusca.ShowDialog();
            txtFormaPgto.Text = frmBusca.vID.ToString();
            txtFormaPgto_Leave(null, null);
        }

        /// <summary>
        /// Same lookup pattern, with the description going to dsFormaPgto.
        /// </summary>
        private void txtFormaPgto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtFormaPgto.Text.Trim().Length > 0)
                {
                    List<TB_FIN_FORMAPGTO> busca = BLL.Financeiro.LanFormaPGTO.Buscar(txtFormaPgto.Text.Trim(), "").ToList();
                    if (busca.Count > 0)
                    {
                        txtFormaPgto.Text = busca[0].CD_FORMAPGTO.ToString();
                        dsFormaPgto.Text = busca[0].DS_FORMA;
                    }
                    else
                    {
                        txtFormaPgto.Text = "";
                        dsFormaPgto.Text = "";
                        txtFormaPgto.Select();
                    }
                }
                else
                {
                    txtFormaPgto.Text = "";
                    dsFormaPgto.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
