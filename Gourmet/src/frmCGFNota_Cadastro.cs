/*
 * Edits one note-configuration record held in vRegistro, with saving driven by the base form
 * through the Gravar and GravarNovo overrides. On load the record's values are copied into the
 * fields, and the two Leave handlers are run so the code boxes are resolved against
 * LanCondPagamento and LanCCusto and their description boxes are filled. Saving goes through
 * AfterGravar: CamposObrigatorios validates, the fields are copied back into vRegistro,
 * LanConfigNota.Gravar persists it and the form closes with OK. Any exception on that path stops
 * the save and is shown in a message box.
 */
using BLL;
using BLL.Financeiro;
using BLL.Nota;
using DAL;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class frmCGFNota_Cadastro : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Set before the form loads to edit an existing record; left null, a new one is created on
        /// save and then holds the saved values.
        /// </summary>
        public TB_FIS_CFGNOTA vRegistro;
        public frmCGFNota_Cadastro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validation runs first, so Convert.ToInt32 only sees codes that the lookups kept.
        /// QTD_PARCELAS is assigned only while financeiro is checked; otherwise an edited record
        /// keeps its stored count.
        /// </summary>
        private void AfterGravar()
        {
            CamposObrigatorios();

            if (vRegistro == null)
                vRegistro = new TB_FIS_CFGNOTA();

            vRegistro.CD_CCUSTO = Convert.ToInt32(txt_cdCusto.Text.Trim());
            vRegistro.CD_CONDICAO = Convert.ToInt32(txt_cdCondicao.Text.Trim());
            vRegistro.DS_CFG = txtDescrição.Text.Trim();
            vRegistro.ST_GERAFINANCEIRO = cbGeraFinanceiro.Checked;
            if (cbGeraFinanceiro.Checked)
                vRegistro.QTD_PARCELAS = Convert.ToInt32(txtQtdParcelas.Value);
            vRegistro.ST_GERAESTOQUE = cbGeraEstoque.Checked;

            int linhasAfetadas = 0;
            LanConfigNota.Gravar(vRegistro, ref linhasAfetadas);

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The lookups are re-run first because they blank any code with no match, so the empty
        /// checks also reject codes that do not exist.
        /// </summary>
        private void CamposObrigatorios()
        {
            txt_cdCondicao_Leave(null, null);
            if (txt_cdCondicao.Text.Trim().Length == 0)
                throw new Exception("Condição de pagamento obrigatório!");

            txt_cdCusto_Leave(null, null);
            if (txt_cdCusto.Text.Trim().Length == 0)
                throw new Exception("Centro de custo obrigatório!");

            if (txtDescrição.Text.Trim().Length == 0)
                throw new Exception("Descrição obrigatório!");
        }

        public override void Gravar()
        {
            try
            {
                AfterGravar();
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
                AfterGravar();
                LimparCampos();
            }
            catch (Exception ex)
            {
                // A message containing "@" is shown as a warning with every "@" removed; any other
                // message is shown as an error.
                if (ex.Message.Contains("@"))
                {
                    XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show(ex.Message, "Erro",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public override void Padrao_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            base.Padrao_Cadastro_KeyDown(sender, e);
        }

        /// <summary>
        /// The condition lookup may change Enabled again afterwards, whatever the checkbox state.
        /// </summary>
        private void cbGeraFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            txtQtdParcelas.Enabled = cbGeraFinanceiro.Checked;
        }

        /// <summary>
        /// Whatever vID holds after the dialog closes is written to the code box, then checked by
        /// the Leave handler, which clears it if nothing matches.
        /// </summary>
        private void bt_buscaCondicao_Click(object sender, EventArgs e)
        {
            FCondPag_Busca f = new FCondPag_Busca();
            f.ModoBusca = true;
            f.ShowDialog();
            txt_cdCondicao.Text = f.vID.ToString();
            txt_cdCondicao_Leave(null, null);
        }

        private void bt_buscaCcusto_Click(object sender, EventArgs e)
        {
            FCCusto_Busca f = new FCCusto_Busca();
            f.ModoBusca = true;
            f.ShowDialog();
            txt_cdCusto.Text = f.vID.ToString();
            txt_cdCusto_Leave(null, null);
        }

        private void txt_cdCondicao_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text clears the description without a lookup or a focus change.
                if (txt_cdCondicao.Text.Trim().Length > 0)
                {
                    // Only the first result is used; its code replaces the typed text.
                    var res = LanCondPagamento.Buscar(txt_cdCondicao.Text.Trim(), "").ToList();

                    if (res.Count > 0)
                    {
                        txt_cdCondicao.Text = res[0].CD_CONDICAO.ToString();
                        txt_DsCondicao.Text = res[0].DS_CONDICAO;

                        // A DIAS_DESDOBRO of 0 forces one installment and locks the quantity; any
                        // other value enables it, even with financeiro unchecked.
                        if (res[0].DIAS_DESDOBRO == 0)
                        {
                            txtQtdParcelas.Value = 1;
                            txtQtdParcelas.Enabled = false;
                        }
                        else
                            txtQtdParcelas.Enabled = true;
                    }
                    else
                    {
                        txt_cdCondicao.Text = "";
                        txt_DsCondicao.Text = "";
                        // Focus returns to the code box after an unknown code is cleared.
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
                // ignored
            }
        }

        private void txt_cdCusto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_cdCusto.Text.Trim().Length > 0)
                {
                    // Same flow as the condition lookup, without changing the installment box.
                    var res = LanCCusto.Buscar(txt_cdCusto.Text.Trim(), "", "A").ToList();

                    if (res.Count > 0)
                    {
                        txt_cdCusto.Text = res[0].CD_CCUSTO.ToString();
                        txt_DsCusto.Text = res[0].DS_CCUSTO;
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

        /// <summary>
        /// The condition lookup runs after QTD_PARCELAS is loaded, so a condition with
        /// DIAS_DESDOBRO 0 overrides a stored count of, say, 3 to 1. Checking financeiro last
        /// re-enables the quantity only if the checked state actually changes; with
        /// ST_GERAFINANCEIRO false or null, Enabled keeps whatever the lookup set.
        /// </summary>
        private void FCGFNota_Cadastro_Load(object sender, EventArgs e)
        {
            if (vRegistro != null)
            {
                txtCodigo.Text = vRegistro.CD_CFG.ToString();
                txtDescrição.Text = vRegistro.DS_CFG;
                txtQtdParcelas.Value = vRegistro.QTD_PARCELAS ?? 0;
                txt_cdCondicao.Text = vRegistro.CD_CONDICAO.ToString();
                txt_cdCondicao_Leave(null, null);
                txt_cdCusto.Text = vRegistro.CD_CCUSTO.ToString();
                txt_cdCusto_Leave(null, null);
                cbGeraEstoque.Checked = vRegistro.ST_GERAESTOQUE ?? false;
                cbGeraFinanceiro.Checked = vRegistro.ST_GERAFINANCEIRO ?? false;
            }
        }
    }
}
