/*
 * Records an incoming supplier invoice: a header (supplier, company, configuration, number,
 * emission date, notes) and item lines held in the bsItens binding list, which the read-only grid
 * displays. Lines are added by hand through the item editors, or in bulk by importing an NFe XML
 * file. The import fills the header, can register a missing supplier, and matches products by EAN.
 * Every item editor feeds one shared handler that recomputes the line subtotal and then the header
 * total by summing the subtotals in bsItens. Picking a grid row copies that row into the editors
 * and records its handle in CdItem, so Alterar writes back to the same row. The toolbar save
 * validates the header, refuses to save while any row lacks a product code, copies the header and
 * items into vRegistro, and passes it to LanNota.Gravar.
 */
using System;
using System.Windows.Forms;
using FormPadrao;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using BLL;
using BLL.Estoque;
using BLL.Configuracoes;
using System.Data.SqlClient;
using DAL;
using BLL.Financeiro;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.Utils;
using BLL.Nota;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Utils;
using static Utils.ManipuladorXML_NFe;

namespace Gourmet
{
    /// <summary>
    /// Entry form built on Padrao_Cadastro. The base class supplies the toolbar save hooks
    /// overridden here (Gravar, GravarNovo), the vModo edit mode, the shared key handler and
    /// buttonPanel. A caller that sets vRegistro before the form loads gets the edit path;
    /// otherwise the form starts a new invoice.
    /// </summary>
    public class frmEntradaNota : Padrao_Cadastro
    {
        /// <summary>
        /// Result of the last XML import. CarregarNota sets it and CarregarProdutosNota reads its
        /// Produtos, so the header import must run first.
        /// </summary>
        private ResultadoImportacaoNFe impnfe;
        /// <summary>
        /// Header being edited or created. If it is still null when the form loads, the form treats
        /// the invoice as new: AfterGravar creates the record, and btnDEL removes lines only from
        /// the list.
        /// </summary>
        public TB_FIS_NOTA vRegistro;
        /// <summary>
        /// Grid row handle last reported by FocusedRowChanged; btnALT writes the editor values into
        /// this row. It starts at 0, the first row.
        /// </summary>
        int CdItem = 0;
        private DevExpress.XtraEditors.PanelControl panelGeral;

        private DevExpress.XtraEditors.GroupControl grupoCabecalho;
        private DevExpress.XtraEditors.PanelControl panelNota;
        private DevExpress.XtraEditors.DateEdit txtDtEmissao;
        private DevExpress.XtraEditors.TextEdit txtNrDoc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_CdEmpresa;
        private DevExpress.XtraEditors.TextEdit txt_CdClifor;
        private DevExpress.XtraEditors.SimpleButton bt_buscaEmpresa;
        private DevExpress.XtraEditors.SimpleButton bt_buscaClifor;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelItens;
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraEditors.SimpleButton bt_buscaProduto;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txt_DSProduto;
        private DevExpress.XtraEditors.TextEdit txtProduto;
        private DevExpress.XtraEditors.SpinEdit txtSubTotal;
        private DevExpress.XtraEditors.SpinEdit txtVlOutros;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.SpinEdit txtAcrescimo;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.SpinEdit txtDesconto;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.SpinEdit txtQuantidade;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SpinEdit txtVlUnitario;
        private DevExpress.XtraEditors.TextEdit txtObs;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private LabelControl label12;
        private SpinEdit txtTotalFinal;
        private TextEdit txt_DSempresa;
        private TextEdit txt_DsClifor;
        private TextEdit txtConfig;
        private SimpleButton btConfig;
        private LabelControl label11;
        private TextEdit txtDsConfig;
        private TextEdit txtObsNota;
        private LabelControl labelControl5;
        private SimpleButton bt_CadastraProduto;
        private SpinEdit txtVlIPI;
        private LabelControl label13;
        private LabelControl label14;
        private LabelControl labelControl6;
        private DateEdit txtDValidade;
        private LabelControl label15;
        private SimpleButton btnDEL;
        private SimpleButton btnALT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnSelecionarArquivo;
        private LabelControl lblContatoClienteLabel;
        private TextEdit txtCaminhoArquivo;
        private SimpleButton btnLimpar;
        private TextEdit txtCdItem;
        private DevExpress.XtraGrid.GridControl gdcProdutosIdentificacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvProdutosIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_UNITARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_DESCONTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_ACRESCIMO;
        private DevExpress.XtraGrid.Columns.GridColumn colOUTROS_VALORES;
        private DevExpress.XtraGrid.Columns.GridColumn colVl_IPI;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_VALIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_SUBTOTAL;
        /// <summary>
        /// Designer component container; Dispose releases it together with the binding source it
        /// owns.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the paint styles are
        /// applied.
        /// </summary>
        public frmEntradaNota()
        {
            InitializeComponent();

            // Double buffering and user painting are set together with all-painting-in-WM_PAINT to
            // reduce redraw flicker on this dense layout.
            this.SetStyle(ControlStyles.ContainerControl
                | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer
                | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the styles set above to the already created window.
            this.UpdateStyles();

        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and its children together off screen,
        /// which cuts flicker on this control-heavy layout.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        #region Gravar Cabeçalho

        /// <summary>
        /// Validation runs first and throws on a missing header field or an empty item list; the
        /// caller turns the exception into a message box, so nothing is written in that case.
        /// </summary>
        private void AfterGravar()
        {
            // Any missing field throws here, before vRegistro is created or touched, so a failed
            // validation leaves the header unchanged.
            CamposObrigatorios();
            // On an existing invoice the loaded record is reused, so the save updates it instead
            // of creating a second header.
            if (vRegistro == null) vRegistro = new TB_FIS_NOTA();

            // Imported lines whose EAN matched no registered product have no CD_PRODUTO; saving
            // stops here until every row has a product linked through the Alterar button.
            for (int i = 0; i < gdvProdutosIdentificacao.RowCount; i++)
            {
                // With grouping and filtering switched off in the view, the handles 0 to
                // RowCount-1 are exactly the data rows.
                object valor = gdvProdutosIdentificacao.GetRowCellValue(i, "CD_PRODUTO");
                if (valor == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Informe todos dos produtos antes de Gravar a Nota!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // These texts passed the non-empty checks and the digit-only masks. A number too large
            // for int still throws, and that exception ends up in the caller's message box.
            vRegistro.CD_CLIFOR = Convert.ToInt32(txt_CdClifor.Text.Trim());
            vRegistro.CD_EMPRESA = Convert.ToInt32(txt_CdEmpresa.Text.Trim());
            // The user is taken from the current login, not from the record, so re-saving an
            // invoice stamps the current user.
            vRegistro.CD_USUARIO = Utils.DadosLogin.CD_Usuario;
            vRegistro.DT_EMISSAO = txtDtEmissao.DateTime;
            vRegistro.NR_DOC = txtNrDoc.Text.Trim();
            // Every invoice saved from this form gets these two fixed flag values, whatever was
            // loaded.
            vRegistro.ST_ATIVO = "A";
            vRegistro.CD_CFG = Convert.ToInt32(txtConfig.Text.Trim());
            vRegistro.TP_MOVIMENTO = "E";
            vRegistro.OBS = txtObsNota.Text.Trim();

            // Items are copied from the binding list into the header's collection just before the
            // save, so edits made in the grid up to this point are what gets stored.
            for (int i = 0; i < bsItens.Count; i++)
            {
                // Each element of the binding list is added to the header's collection in list
                // order.
                vRegistro.TB_FIS_ITEMNOTA.Add(bsItens[i] as TB_FIS_ITEMNOTA);
            }

            int Res = 0;
            // Header and items go to the business layer in a single call; Res is passed by
            // reference and not read afterwards.
            BLL.Nota.LanNota.Gravar(vRegistro, ref Res);
            // The success message and closing with OK follow the save call without looking at Res.
            XtraMessageBox.Show("Nota gravada com sucesso!", "Menssagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // GravarNovo reads this OK result to decide whether to clear the form, and the early
            // return above for a row without a product never reaches this line.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Validates in a fixed order, and the first missing field ends the check with its message.
        /// Each check only tests for non-empty text, not for format.
        /// </summary>
        private void CamposObrigatorios()
        {
            // The Leave handlers run first so a code that no longer resolves is blanked and then
            // fails the length check below.
            txt_CdClifor_Leave(null, null);
            // After the Leave handler, an empty code means the supplier was never entered or did
            // not match an active supplier.
            if (!(txt_CdClifor.Text.Trim().Length > 0)) throw new Exception("Fornecedor obrigatório!");
            txt_CdEmpresa_Leave(null, null);
            // The company Leave handler blanks the code when no company matches, so an unknown
            // code fails here.
            if (!(txt_CdEmpresa.Text.Trim().Length > 0)) throw new Exception("Empresa obrigatório!");
            if (!(txtConfig.Text.Trim().Length > 0)) throw new Exception("Configuração obrigatório!");
            if (!(txtDtEmissao.Text.Trim().Length > 0)) throw new Exception("Data de emissão obrigatório!");
            // An invoice with no lines is rejected even if all header fields are valid.
            if (bsItens.Count == 0) throw new Exception("Adicione ao menos um item na nota!");
        }
        #endregion Gravar Cabeçalho

        #region Métodos de Itens

        /// <summary>
        /// Resets every item editor to an empty product with zero values, ready for the next line.
        /// It is also called before a focused row is loaded and when the import is cleared.
        /// </summary>
        private void LimparCamposItem()
        {
            txtProduto.Text = string.Empty;
            txt_DSProduto.Text = string.Empty;
            // The validity date resets to the database server's date rather than the local clock.
            txtDValidade.DateTime = ObjetoBanco.Data_Servidor();
            txtQuantidade.Value = 0;
            txtVlUnitario.Value = 0;
            txtDesconto.Value = 0;
            txtAcrescimo.Value = 0;
            txtVlOutros.Value = 0;
            txtVlIPI.Value = 0;
            txtSubTotal.Value = 0;
            // Focus returns to the product code so the next line can be typed straight away.
            txtProduto.Select();
        }


        /// <summary>
        /// Builds one line from the item editors and appends it to bsItens, which the grid shows at
        /// once. Every validation failure and conversion error is caught here and shown as a
        /// message.
        /// </summary>
        private void addItens()
        {
            try
            {
                // Runs the product lookup first, so an inactive or unknown code is blanked and
                // then caught by the check below.
                txt_codProduto_Leave(null, null);

                if (txtProduto.Text.Trim().Length == 0) throw new Exception("Informe um produto para adicionar!");
                // Only quantity is checked; unit price, discount and the other values may be zero.
                if (txtQuantidade.Value <= 0) throw new Exception("Quantidade deve ser maior que zero!");

                // "01/01/0001" is how an unset date shows in the editor, so it is treated as no
                // validity date.
                if (txtDValidade.Text.Trim().Length == 0 || txtDValidade.Text == "01/01/0001") throw new Exception("Informe a data de validade para adicionar!");

                // A new item has no CD_NOTA here; it is linked to the header when AfterGravar adds
                // it to vRegistro's collection.
                TB_FIS_ITEMNOTA item = new TB_FIS_ITEMNOTA();

                // The product code is re-read after the Leave lookup, which clears the field when
                // the code is not an active product.
                item.CD_PRODUTO = Convert.ToInt32(txtProduto.Text.Trim());
                item.VL_UNITARIO = txtVlUnitario.Value;
                item.VL_DESCONTO = txtDesconto.Value;
                item.VL_ACRESCIMO = txtAcrescimo.Value;
                item.QUANTIDADE = txtQuantidade.Value;
                item.OUTROS_VALORES = txtVlOutros.Value;
                item.VL_IPI = txtVlIPI.Value;
                item.ST_ATIVO = true;
                item.OBS = txtObs.Text.Trim();
                item.DT_VALIDADE = txtDValidade.DateTime;
                // The subtotal is copied from the editor that the ValueChanged handler keeps up to
                // date, not recomputed at this point.
                item.VL_SUBTOTAL = txtSubTotal.Value;
                bsItens.Add((item));
                // Clearing after a successful add keeps one line from being added twice by a
                // second click.
                LimparCamposItem();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The invoice total is the sum of stored item subtotals only; a null subtotal counts as
        /// zero and nothing is recomputed from price or quantity here.
        /// </summary>
        private void CalculaTotal()
        {
            // Starting from zero makes each call a full recount, so removing or editing a line is
            // reflected correctly. Example: lines of 31.00 and 10.00 give 41.00.
            txtTotalFinal.Value = 0;
            for (int i = 0; i < bsItens.Count; i++)
            {
                txtTotalFinal.Value += (bsItens[i] as TB_FIS_ITEMNOTA).VL_SUBTOTAL.GetValueOrDefault();
            }
        }
        #endregion Métodos

        #region Métodos da ToolbarPadrão
        /// <summary>
        /// Toolbar save: a validation or save error shows as a plain message box, and the form
        /// stays open.
        /// </summary>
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

        /// <summary>
        /// Save-and-new: after a successful save the base form's LimparCampos is called. Errors are
        /// routed to a warning or an error dialog depending on their text.
        /// </summary>
        public override void GravarNovo()
        {
            try
            {
                AfterGravar();
                // DialogResult is OK only when AfterGravar reached the end of a save; a blocked
                // save leaves the fields as they are.
                if (DialogResult == DialogResult.OK)
                    base.LimparCampos();
            }
            catch (Exception ex)
            {
                // Messages containing "@" are shown as warnings with the marker removed; any other
                // message is shown as an error.
                if (ex.Message.Contains("@"))
                {
                    XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                XtraMessageBox.Show((ex.Message), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer hooks this handler to the form and to most editors and buttons, so the F2
        /// rule below applies wherever the focus is.
        /// </summary>
        public override void Padrao_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode F2 is swallowed here and never reaches the base form's key handling.
            if (vModo == padroes.vModo.Alterar)
                if (e.KeyCode == Keys.F2) return;

            // Every other key, and F2 outside edit mode, goes to the base form's handling.
            base.Padrao_Cadastro_KeyDown(sender, e);

        }
        #endregion Métodos da ToolbarPadrão

        #region Métodos Componentes

        /// <summary>
        /// Opens the supplier search as a modal picker; ModoBusca puts it in selection mode so that
        /// it returns a vID.
        /// </summary>
        private void bt_buscaClifor_Click(object sender, EventArgs e)
        {
            FClifor_Busca frm = new FClifor_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            // The search form's vID is copied whatever way the dialog closed, then validated by
            // the Leave handler.
            txt_CdClifor.Text = frm.vID.ToString();
            txt_CdClifor_Leave(null, null);
        }

        /// <summary>
        /// Resolves the typed supplier code to an active supplier and shows its name. Validation,
        /// the search button and Load also call this directly with null arguments. Any exception is
        /// swallowed, leaving both fields as they were.
        /// </summary>
        private void txt_CdClifor_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty code also clears the name, so a stale name never stays next to a blank
                // code.
                if (!(txt_CdClifor.Text.Trim().Length > 0))
                {
                    txt_CdClifor.Text = "";
                    txt_DsClifor.Text = "";
                    return;
                }

                // Only active suppliers ("A") are accepted; an unknown code clears both fields and
                // returns focus for a new entry.
                List<TB_FIN_CLIFOR> lst = LanClifor.Buscar(txt_CdClifor.Text.Trim(), "", "", "", "", "A").ToList();

                if (lst.Count > 0)
                {
                    // The code is written back as stored, normalising what was typed, for example
                    // "007" becomes "7".
                    txt_CdClifor.Text = lst[0].CD_CLIFOR.ToString();
                    txt_DsClifor.Text = lst[0].NM_CLIFOR;
                }
                else
                {
                    txt_CdClifor.Text = "";
                    txt_DsClifor.Text = "";
                    txt_CdClifor.Select();
                }

            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Same picker pattern as the supplier search; the returned id is checked by the company
        /// Leave handler.
        /// </summary>
        private void bt_buscaEmpresa_Click(object sender, EventArgs e)
        {
            Gourmet.frmEmpresa_Busca frm = new frmEmpresa_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            txt_CdEmpresa.Text = frm.vID.ToString();
            txt_CdEmpresa_Leave(null, null);
        }

        /// <summary>
        /// Looks up the company by code. Unlike the supplier handler, an empty code returns without
        /// clearing the company name. Exceptions are swallowed, including one raised when the
        /// company has no linked supplier record.
        /// </summary>
        private void txt_CdEmpresa_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(txt_CdEmpresa.Text.Trim().Length > 0)) return;

                List<TB_CFG_EMPRESA> lst = LanEmpresa.Buscar(txt_CdEmpresa.Text.Trim(), "", "", "", "").ToList();

                if (lst.Count > 0)
                {
                    // The first match wins when the search returns more than one company.
                    txt_CdEmpresa.Text = lst[0].CD_EMPRESA.ToString();
                    // The company name is read from its linked supplier record.
                    txt_DSempresa.Text = lst[0].TB_FIN_CLIFOR.NM_CLIFOR;
                }
                else
                {
                    txt_CdEmpresa.Text = "";
                    txt_DSempresa.Text = "";
                    txt_CdEmpresa.Select();
                }

            }
            catch (Exception ex)
            { }
        }
        #endregion Métodos

        #region Métodos de Busca Produto

        /// <summary>
        /// With vRegistro set, it fills the header and runs each code through its Leave handler to
        /// fetch the descriptions, then loads the items and the total. Without it, the form
        /// prepares a new invoice.
        /// </summary>
        private void FEntradaNota_Load(object sender, EventArgs e)
        {
            if (vRegistro != null)
            {
                txtCd.Text = vRegistro.CD_NOTA.ToString();
                // A record without an emission date shows the local current time instead.
                txtDtEmissao.DateTime = vRegistro.DT_EMISSAO ?? DateTime.Now;
                txtNrDoc.Text = vRegistro.NR_DOC;
                txtConfig.Text = vRegistro.CD_CFG.ToString();
                // Configuration is resolved first, then supplier and company; each lookup is
                // independent, so the order only affects which field ends up focused on a
                // mismatch.
                txtConfig_Leave(null, null);
                txt_CdClifor.Text = vRegistro.CD_CLIFOR.ToString();
                txt_CdClifor_Leave(null, null);
                txt_CdEmpresa.Text = vRegistro.CD_EMPRESA.ToString();
                txt_CdEmpresa_Leave(null, null);
                txtObsNota.Text = vRegistro.OBS;
                // Needs vRegistro's CD_NOTA, which is why it is called only on this branch.
                afterBuscar();
                // When editing a saved invoice the product and quantity of existing lines are
                // locked and the import clear button is hidden.
                if (vModo == padroes.vModo.Alterar)
                {
                    // The item panel stays usable for price, discount and validity changes, while
                    // the product code and quantity cannot be changed.
                    panelItens.Enabled = true;
                    btnLimpar.Enabled = false;
                    btnLimpar.Visible = false;
                    txtProduto.Enabled = false;
                    txtQuantidade.Enabled = false;
                }
                // Computes the total once the saved items are bound, because nothing else triggers
                // it on load.
                CalculaTotal();
            }
            else
            {
                // A new invoice starts with the cursor on the document number.
                txtNrDoc.Select();
                // A new invoice defaults to company code 1.
                txt_CdEmpresa.Text = "1";
                txt_CdEmpresa_Leave(null, null);
            }
        }

        /// <summary>
        /// Product picker: the returned id is validated by the product Leave handler, which fills
        /// in the description.
        /// </summary>
        private void bt_buscaProduto_Click(object sender, EventArgs e)
        {
            FProduto_Busca frm = new FProduto_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            txtProduto.Text = frm.vID.ToString();
            txt_codProduto_Leave(null, null);
        }

        /// <summary>
        /// Opens the product search without selection mode and does not read its result, so any
        /// product registered there must then be picked with the search button.
        /// </summary>
        private void bt_CadastraProduto_Click(object sender, EventArgs e)
        {
            FProduto_Busca frm = new FProduto_Busca();
            frm.ShowDialog();
        }

        /// <summary>
        /// Resolves the typed product code to an active product. The item validation, the search
        /// button and row focus also call this directly. Exceptions are swallowed, leaving both
        /// fields unchanged.
        /// </summary>
        private void txt_codProduto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(txtProduto.Text.Trim().Length > 0))
                {
                    txtProduto.Text = "";
                    txt_DSProduto.Text = "";
                    return;
                }

                // Only active products are accepted; the first match supplies code and
                // description.
                IQueryable<TlanProduto> lst = LanProduto.Buscar(txtProduto.Text.Trim(), "", "", "", "A", "");

                // Count() and each ToList() evaluate the query separately; the first element of
                // the result supplies both fields.
                if (lst.Count() > 0)
                {
                    txtProduto.Text = lst.ToList()[0].CD_PRODUTO.ToString();
                    txt_DSProduto.Text = lst.ToList()[0].DS_PRODUTO;
                }
                else
                {
                    txtProduto.Text = "";
                    txt_DSProduto.Text = "";
                }

            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// addItens shows its own errors, so this outer catch only sees failures outside its try
        /// block.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            try
            {
                addItens();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the item editors back into the row recorded in CdItem. This is how an imported
        /// line without a product code gets one before saving.
        /// </summary>
        private void btnALT_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty description shows that the product Leave lookup matched an active
                // product.
                if (!string.IsNullOrEmpty(txt_DSProduto.Text))
                {
                    // Values are written into the focused row in place; VL_SUBTOTAL is copied from
                    // the editor as already calculated, then the total is refreshed.
                    gdvProdutosIdentificacao.SetFocusedRowModified();
                    // Setting CD_PRODUTO on this row is what later lets AfterGravar's product
                    // check pass for it.
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "CD_PRODUTO", txtProduto.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "TB_EST_PRODUTO.DS_PRODUTO", txt_DSProduto.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "VL_UNITARIO", txtVlUnitario.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "QUANTIDADE", txtQuantidade.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "VL_DESCONTO", txtDesconto.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "VL_ACRESCIMO", txtAcrescimo.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "OUTROS_VALORES", txtVlOutros.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "VL_IPI", txtVlIPI.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "DT_VALIDADE", txtDValidade.EditValue);
                    gdvProdutosIdentificacao.SetRowCellValue(CdItem, "VL_SUBTOTAL", txtSubTotal.EditValue);
                    // Refresh redraws the grid so the new values show before the total is
                    // recalculated.
                    gdcProdutosIdentificacao.Refresh();
                    CalculaTotal();
                }
                else
                {
                    throw new Exception("Informe um produto para Vincular a nota!");
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the current line after a Yes/No confirmation. New invoices only drop it from the
        /// list; in edit mode the stored item is deleted as well.
        /// </summary>
        private void btnDEL_Click(object sender, EventArgs e)
        {
            try
            {
                // No current item (empty list) means there is nothing to remove.
                if (bsItens.Current == null) return;

                // On a new invoice the item exists only in the binding list, so removal is local.
                if (vRegistro == null)
                    if (XtraMessageBox.Show("Deseja remover este item?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        bsItens.Remove(bsItens.Current);

                // In edit mode the item is removed from the database first and only then from the
                // list, so a failing delete leaves the row on screen.
                if (vModo == padroes.vModo.Alterar)
                    if (XtraMessageBox.Show("Deseja remover este item?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The Res value returned by reference from the delete call is not checked;
                        // only an exception stops the removal from the list.
                        int Res = 0;
                        LanNota.DeletarITEMNOTA(bsItens.Current as TB_FIS_ITEMNOTA, ref Res);
                        bsItens.Remove(bsItens.Current);
                    }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the newly focused row into the item editors and remembers its handle for btnALT.
        /// </summary>
        private void gdvProdutosIdentificacao_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Editors are cleared before loading so a row with null cells does not keep values
                // from the previous row.
                LimparCamposItem();

                // With an empty list the editors stay cleared and CdItem keeps its previous value.
                if (bsItens.Current == null) return;
                txtProduto.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "CD_PRODUTO");
                txt_DSProduto.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "TB_EST_PRODUTO.DS_PRODUTO");
                txtVlUnitario.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "VL_UNITARIO");
                txtQuantidade.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "QUANTIDADE");
                txtDesconto.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "VL_DESCONTO");
                txtAcrescimo.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "VL_ACRESCIMO");
                txtVlOutros.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "OUTROS_VALORES");
                txtVlIPI.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "VL_IPI");
                txtDValidade.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "DT_VALIDADE");
                txtSubTotal.EditValue = gdvProdutosIdentificacao.GetRowCellValue(e.FocusedRowHandle, "VL_SUBTOTAL");

                // The focused row handle is kept for btnALT, which writes the editor values back
                // to this same row.
                CdItem = e.FocusedRowHandle;
                // Re-resolves the product so the description comes from the register; a row
                // without a product code leaves both product fields empty.
                txt_codProduto_Leave(null, null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the binding list's source with the saved items of the current invoice, so the
        /// grid and CalculaTotal both read from it.
        /// </summary>
        private void afterBuscar()
        {
            // Loads all items and filters in memory by the current invoice code.
            bsItens.DataSource = LanNota.BuscaItens().Where(p => p.CD_NOTA == vRegistro.CD_NOTA);
        }
        #endregion Métodos de Produto

        #region Métodos Repositorys
        /// <summary>
        /// Shared ValueChanged and Leave handler for quantity, unit price, discount, acréscimo,
        /// other values and IPI. With zero quantity or price only the absolute amounts remain, so a
        /// 2.00 discount alone gives -2.00.
        /// </summary>
        private void txtVlUnitario_ValueChanged(object sender, EventArgs e)
        {
            // Acréscimo is a percentage applied to unit price times quantity; discount, other
            // values and IPI are absolute amounts. Example: 10.00 × 3 = 30.00, 5% gives 1.50,
            // minus 2.00 discount, plus 1.00 other, plus 0.50 IPI = 31.00.
            decimal per = txtAcrescimo.Value / 100;
            // The gross line value is computed before the percentage is applied, so the percentage
            // scales with quantity as well as price.
            decimal calc = txtVlUnitario.Value * txtQuantidade.Value;
            txtSubTotal.Value = (per * calc) + calc - txtDesconto.Value + txtVlOutros.Value + txtVlIPI.Value;
            // Every item editor fires this on ValueChanged and on Leave, so the header total
            // follows each keystroke.
            CalculaTotal();
        }


        /// <summary>
        /// This Enter handler and the ones below are wired by the designer to the item editors and
        /// have empty bodies.
        /// </summary>
        private void txtVlIPI_Enter(object sender, EventArgs e)
        {
        }

        private void txtProduto_Enter(object sender, EventArgs e)
        {
        }

        private void txtVlUnitario_Enter(object sender, EventArgs e)
        {
        }


        private void txtQuantidade_Enter(object sender, EventArgs e)
        {
        }

        private void txtDesconto_Enter(object sender, EventArgs e)
        {
        }

        private void txtAcrescimo_Enter(object sender, EventArgs e)
        {
        }

        private void txtVlOutros_Enter(object sender, EventArgs e)
        {
        }
        #endregion Métodos Repository


        #region Métodos Config Nota
        /// <summary>
        /// Configuration picker, following the same pattern as the supplier and company pickers.
        /// </summary>
        private void btConfig_Click(object sender, EventArgs e)
        {
            frmCFGNota_Busca frm = new frmCFGNota_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            // The returned id is checked by the Leave handler, which clears both fields when no
            // configuration matches.
            txtConfig.Text = frm.vID.ToString();
            txtConfig_Leave(null, null);
        }

        /// <summary>
        /// Resolves the configuration code to its description. Unlike the supplier and product
        /// lookups, no active filter is passed, and exceptions are swallowed.
        /// </summary>
        private void txtConfig_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(txtConfig.Text.Trim().Length > 0))
                {
                    txtConfig.Text = "";
                    txtDsConfig.Text = "";
                    return;
                }

                IQueryable<TB_FIS_CFGNOTA> lst = LanConfigNota.Buscar(txtConfig.Text.Trim(), "");

                if (lst.Count() > 0)
                {
                    txtConfig.Text = lst.ToList()[0].CD_CFG.ToString();
                    txtDsConfig.Text = lst.ToList()[0].DS_CFG;
                }
                else
                {
                    txtConfig.Text = "";
                    txtDsConfig.Text = "";
                }
            }
            catch (Exception ex)
            { }
        }

        #endregion Métodos Config Nota

        #region Métodos Nota Form

        /// <summary>
        /// Lets the user choose an NFe XML file and imports its header, supplier and lines. Any
        /// exception during the import is shown with a read-error prefix.
        /// </summary>
        private void btnSelecionarArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog frm = new OpenFileDialog();
                // Only files with the .xml extension are offered in the dialog.
                frm.Filter = "Arquivos DANFE|*.xml";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtCaminhoArquivo.Text = frm.FileName;
                    // Header and supplier are filled before the items, and the total is recomputed
                    // only after all lines are added.
                    CarregarNota();
                    CarregarProdutosNota();
                    CalculaTotal();
                    gdcProdutosIdentificacao.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Não foi possível ler seu arquivo xml.\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Fills the document number and emission date from the XML, then finds the supplier by
        /// CNPJ or CPF. When no active supplier matches, it creates one and looks it up again.
        /// </summary>
        private void CarregarNota()
        {
            // The parsed result is kept in impnfe because CarregarProdutosNota reads its product
            // list next.
            impnfe = new ManipuladorXML_NFe().Importar(txtCaminhoArquivo.Text);

            txtNrDoc.Text = impnfe.NFeNumero;
            txtDtEmissao.DateTime = Convert.ToDateTime(impnfe.DataNFe);

            // The supplier is looked up by the CNPJ or CPF from the XML; when none is active a new
            // record is built from the XML data and saved.
            List<TB_FIN_CLIFOR> lstCliFor = LanClifor.Buscar("", "", impnfe.Fornecedor.CNPJOUCPF, "", "", "A").ToList();

            if (lstCliFor.Count() > 0)
            {
                txt_CdClifor.Text = lstCliFor[0].CD_CLIFOR.ToString();
                txt_DsClifor.Text = lstCliFor[0].NM_CLIFOR;
            }
            else
            {
                // Res receives the result of the supplier save by reference and is not read
                // afterwards.
                int Res = 0;
                TB_FIN_CLIFOR CliFornecedor = new TB_FIN_CLIFOR();
                CliFornecedor.CNPJ = impnfe.Fornecedor.CNPJOUCPF.Trim();
                CliFornecedor.IE = impnfe.Fornecedor.RGOUIE.Trim();
                CliFornecedor.NM_CLIFOR = impnfe.Fornecedor.NOME.Trim().ToUpper();
                // A supplier created from the XML starts with zero credit, empty notes and house
                // number, and is not marked as a collaborator.
                CliFornecedor.VL_CREDITO = 0.00M;
                CliFornecedor.OBS = "";
                // Phone numbers are stored with dashes and parentheses removed; the same number
                // fills both phone fields.
                CliFornecedor.TELEFONE = impnfe.Fornecedor.FONEPRINCIPAL.Trim().Replace("-", "").Replace("(", "").Replace(")", "");
                CliFornecedor.ST_ATIVO = "A";
                CliFornecedor.NR = "";
                CliFornecedor.TELEFONEFIXO = impnfe.Fornecedor.FONEPRINCIPAL.Trim().Replace("-", "").Replace("(", "").Replace(")", "");
                CliFornecedor.ST_COLABORADOR = false;
                // Only the postal code (without its dash), street and district are taken from the
                // XML for the address.
                TB_FIN_ENDERECO endFornecedor = new TB_FIN_ENDERECO();
                endFornecedor.CEP = impnfe.Fornecedor.CEP.Trim().Replace("-", "");
                endFornecedor.LOGRADOURO = impnfe.Fornecedor.ENDERECO.Trim();
                endFornecedor.BAIRRO = impnfe.Fornecedor.BAIRRO.Trim();
                // The form's own vModo is passed to the supplier save.
                LanClifor.Gravar(CliFornecedor, endFornecedor, vModo, ref Res);
                // The new supplier's code is read back with the same CNPJ or CPF search; if it is
                // still not found, the supplier fields keep their previous content.
                lstCliFor = LanClifor.Buscar("", "", impnfe.Fornecedor.CNPJOUCPF, "", "", "A").ToList();
                if (lstCliFor.Count() > 0)
                {
                    txt_CdClifor.Text = lstCliFor[0].CD_CLIFOR.ToString();
                    txt_DsClifor.Text = lstCliFor[0].NM_CLIFOR;
                }
            }
        }

        /// <summary>
        /// Appends one item per XML product to bsItens without clearing existing lines, so a second
        /// import adds to the first.
        /// </summary>
        private void CarregarProdutosNota()
        {
            foreach (DadosProdutos item in impnfe.Produtos)
            {
                // With no EAN the list stays empty and the line is added without a product code,
                // to be linked by hand later.
                List<TlanProduto> lstProduto = new List<TlanProduto>();
                // A null EAN skips the search entirely; any non-null value, even empty, is
                // searched among active products.
                if (item.Ean != null)
                    lstProduto = LanProduto.Buscar("", "", "", item.Ean, "A", "").ToList();

                // The two branches below set the same fields, except CD_PRODUTO, which only a
                // matched product provides.
                TB_FIS_ITEMNOTA t = new TB_FIS_ITEMNOTA();

                if (lstProduto.Count() > 0)
                {
                    t.CD_PRODUTO = lstProduto[0].CD_PRODUTO;
                    t.VL_UNITARIO = item.ValorUnitario;
                    t.VL_DESCONTO = item.VL_DESCONTO;
                    t.VL_ACRESCIMO = 0.00M;
                    t.QUANTIDADE = item.Quantidade;
                    t.OUTROS_VALORES = 0.00M;
                    t.VL_IPI = item.VL_IPI;
                    t.ST_ATIVO = true;
                    t.OBS = "";
                    // The XML subtotal already carries the line value, so only the discount is
                    // taken off; acréscimo and other values start at zero for imported lines.
                    t.VL_SUBTOTAL = ((item.VL_SUBTOTAL - item.VL_DESCONTO));
                    bsItens.Add((t));
                }
                else
                {
                    // CD_PRODUTO stays unset here, which is the value AfterGravar's product check
                    // looks for.
                    t.VL_UNITARIO = item.ValorUnitario;
                    t.VL_DESCONTO = item.VL_DESCONTO;
                    t.VL_ACRESCIMO = 0.00M;
                    t.QUANTIDADE = item.Quantidade;
                    t.OUTROS_VALORES = 0.00M;
                    t.VL_IPI = item.VL_IPI;
                    t.ST_ATIVO = true;
                    t.OBS = "";
                    // Example: an XML subtotal of 30.00 with a 2.00 discount is stored as 28.00.
                    t.VL_SUBTOTAL = ((item.VL_SUBTOTAL - item.VL_DESCONTO));
                    bsItens.Add((t));
                }
            }
        }
        #endregion Método Nota Form

        /// <summary>
        /// The read-only path box acts as a second button for the file dialog.
        /// </summary>
        private void txtCaminhoArquivo_Click(object sender, EventArgs e)
        {
            btnSelecionarArquivo_Click(sender, e);
        }

        /// <summary>
        /// Clears the import path, the item editors and every grid line; the header fields,
        /// including any supplier created by the import, stay as they are.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            txtCaminhoArquivo.Text = "";
            LimparCamposItem();
            // Deletion repeats until the grid reports no rows left.
            while (gdvProdutosIdentificacao.RowCount != 0)
            {
                // Selecting all rows and deleting them removes the lines through the view;
                // clearing the binding list then empties the underlying source.
                gdvProdutosIdentificacao.SelectAll();
                gdvProdutosIdentificacao.DeleteSelectedRows();
                bsItens.Clear();
            }

        }

        /// <summary>
        /// Fills the caption-"N" column, which has no bound field, with a running line number.
        /// </summary>
        private void gdvProdutosIdentificacao_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The "N" column has no field; it shows the 1-based visible position of each row.
            if (e.Column.Caption == "N")
            {
                GridView view = (GridView)sender;
                // The list index is mapped to its row handle, and adding 1 turns the 0-based
                // handle into a 1-based number, so handle 0 shows "1".
                e.DisplayText = (view.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
            }
        }

        /// <summary>
        /// Disposes the designer container, and the binding source with it, before the base form's
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntradaNota));
            this.panelGeral = new DevExpress.XtraEditors.PanelControl();
            this.txtTotalFinal = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grupoCabecalho = new DevExpress.XtraEditors.GroupControl();
            this.panelNota = new DevExpress.XtraEditors.PanelControl();
            this.btnSelecionarArquivo = new DevExpress.XtraEditors.SimpleButton();
            this.lblContatoClienteLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtCaminhoArquivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CdEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.txt_DsClifor = new DevExpress.XtraEditors.TextEdit();
            this.txtConfig = new DevExpress.XtraEditors.TextEdit();
            this.txt_DSempresa = new DevExpress.XtraEditors.TextEdit();
            this.txt_CdClifor = new DevExpress.XtraEditors.TextEdit();
            this.txtDsConfig = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.txtCd = new DevExpress.XtraEditors.TextEdit();
            this.btConfig = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bt_buscaClifor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.txtObsNota = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNrDoc = new DevExpress.XtraEditors.TextEdit();
            this.txtDtEmissao = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdcProdutosIdentificacao = new DevExpress.XtraGrid.GridControl();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.gdvProdutosIdentificacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_UNITARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_DESCONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_ACRESCIMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOUTROS_VALORES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVl_IPI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_VALIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_SUBTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelItens = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDValidade = new DevExpress.XtraEditors.DateEdit();
            this.txtVlIPI = new DevExpress.XtraEditors.SpinEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.bt_CadastraProduto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDEL = new DevExpress.XtraEditors.SimpleButton();
            this.btnALT = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.txtVlOutros = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.txtAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtVlUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.txtObs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.bt_buscaProduto = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DSProduto = new DevExpress.XtraEditors.TextEdit();
            this.txtProduto = new DevExpress.XtraEditors.TextEdit();
            this.txtCdItem = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelGeral)).BeginInit();
            this.panelGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFinal.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grupoCabecalho)).BeginInit();
            this.grupoCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNota)).BeginInit();
            this.panelNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DsClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSempresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObsNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutosIdentificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutosIdentificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelItens)).BeginInit();
            this.panelItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCdItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(1004, 68);
            // 
            // panelGeral
            // 
            this.panelGeral.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelGeral.Appearance.Options.UseBackColor = true;
            this.panelGeral.Controls.Add(this.txtTotalFinal);
            this.panelGeral.Controls.Add(this.label12);
            this.panelGeral.Controls.Add(this.tableLayoutPanel1);
            this.panelGeral.Controls.Add(this.label14);
            this.panelGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeral.Location = new System.Drawing.Point(0, 68);
            this.panelGeral.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelGeral.LookAndFeel.UseWindowsXPTheme = true;
            this.panelGeral.Name = "panelGeral";
            this.panelGeral.Size = new System.Drawing.Size(1004, 613);
            this.panelGeral.TabIndex = 0;
            // 
            // txtTotalFinal
            // 
            this.txtTotalFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalFinal.Location = new System.Drawing.Point(859, 580);
            this.txtTotalFinal.Name = "txtTotalFinal";
            this.txtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTotalFinal.Properties.Mask.EditMask = "c2";
            this.txtTotalFinal.Properties.Mask.PlaceHolder = '2';
            this.txtTotalFinal.Properties.ReadOnly = true;
            this.txtTotalFinal.Size = new System.Drawing.Size(133, 20);
            this.txtTotalFinal.TabIndex = 24;
            this.txtTotalFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.label12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Appearance.Options.UseBackColor = true;
            this.label12.Appearance.Options.UseFont = true;
            this.label12.Location = new System.Drawing.Point(792, 583);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Total Final:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 271F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grupoCabecalho, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(996, 604);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // grupoCabecalho
            // 
            this.grupoCabecalho.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grupoCabecalho.Appearance.Options.UseBackColor = true;
            this.grupoCabecalho.Controls.Add(this.panelNota);
            this.grupoCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grupoCabecalho.Location = new System.Drawing.Point(3, 3);
            this.grupoCabecalho.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grupoCabecalho.LookAndFeel.UseWindowsXPTheme = true;
            this.grupoCabecalho.Name = "grupoCabecalho";
            this.grupoCabecalho.ShowCaption = false;
            this.grupoCabecalho.Size = new System.Drawing.Size(265, 598);
            this.grupoCabecalho.TabIndex = 1;
            this.grupoCabecalho.Text = "Dados Nota";
            // 
            // panelNota
            // 
            this.panelNota.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelNota.Appearance.Options.UseBackColor = true;
            this.panelNota.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelNota.Controls.Add(this.btnSelecionarArquivo);
            this.panelNota.Controls.Add(this.lblContatoClienteLabel);
            this.panelNota.Controls.Add(this.txtCaminhoArquivo);
            this.panelNota.Controls.Add(this.labelControl1);
            this.panelNota.Controls.Add(this.txt_CdEmpresa);
            this.panelNota.Controls.Add(this.txt_DsClifor);
            this.panelNota.Controls.Add(this.txtConfig);
            this.panelNota.Controls.Add(this.txt_DSempresa);
            this.panelNota.Controls.Add(this.txt_CdClifor);
            this.panelNota.Controls.Add(this.txtDsConfig);
            this.panelNota.Controls.Add(this.bt_buscaEmpresa);
            this.panelNota.Controls.Add(this.txtCd);
            this.panelNota.Controls.Add(this.btConfig);
            this.panelNota.Controls.Add(this.labelControl3);
            this.panelNota.Controls.Add(this.bt_buscaClifor);
            this.panelNota.Controls.Add(this.labelControl5);
            this.panelNota.Controls.Add(this.label6);
            this.panelNota.Controls.Add(this.labelControl2);
            this.panelNota.Controls.Add(this.label11);
            this.panelNota.Controls.Add(this.txtObsNota);
            this.panelNota.Controls.Add(this.label2);
            this.panelNota.Controls.Add(this.txtNrDoc);
            this.panelNota.Controls.Add(this.txtDtEmissao);
            this.panelNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNota.Location = new System.Drawing.Point(4, 4);
            this.panelNota.Name = "panelNota";
            this.panelNota.Size = new System.Drawing.Size(257, 589);
            this.panelNota.TabIndex = 18;
            // 
            // btnSelecionarArquivo
            // 
            this.btnSelecionarArquivo.AllowFocus = false;
            this.btnSelecionarArquivo.Appearance.BackColor = System.Drawing.Color.Gray;
            this.btnSelecionarArquivo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnSelecionarArquivo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSelecionarArquivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSelecionarArquivo.Appearance.Options.UseBackColor = true;
            this.btnSelecionarArquivo.Appearance.Options.UseBorderColor = true;
            this.btnSelecionarArquivo.Appearance.Options.UseFont = true;
            this.btnSelecionarArquivo.Appearance.Options.UseForeColor = true;
            this.btnSelecionarArquivo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(207)))), ((int)(((byte)(244)))));
            this.btnSelecionarArquivo.AppearanceHovered.Options.UseBackColor = true;
            this.btnSelecionarArquivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionarArquivo.ImageOptions.Image")));
            this.btnSelecionarArquivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSelecionarArquivo.Location = new System.Drawing.Point(219, 28);
            this.btnSelecionarArquivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSelecionarArquivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSelecionarArquivo.Name = "btnSelecionarArquivo";
            this.btnSelecionarArquivo.Size = new System.Drawing.Size(34, 29);
            this.btnSelecionarArquivo.TabIndex = 120;
            this.btnSelecionarArquivo.Click += new System.EventHandler(this.btnSelecionarArquivo_Click);
            // 
            // lblContatoClienteLabel
            // 
            this.lblContatoClienteLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContatoClienteLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblContatoClienteLabel.Appearance.Options.UseFont = true;
            this.lblContatoClienteLabel.Appearance.Options.UseForeColor = true;
            this.lblContatoClienteLabel.Location = new System.Drawing.Point(4, 5);
            this.lblContatoClienteLabel.Name = "lblContatoClienteLabel";
            this.lblContatoClienteLabel.Size = new System.Drawing.Size(141, 13);
            this.lblContatoClienteLabel.TabIndex = 119;
            this.lblContatoClienteLabel.Text = "Selecione o DANFE (XML):";
            // 
            // txtCaminhoArquivo
            // 
            this.txtCaminhoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtCaminhoArquivo.EditValue = "";
            this.txtCaminhoArquivo.Location = new System.Drawing.Point(5, 28);
            this.txtCaminhoArquivo.Name = "txtCaminhoArquivo";
            this.txtCaminhoArquivo.Properties.AllowFocused = false;
            this.txtCaminhoArquivo.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.txtCaminhoArquivo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoArquivo.Properties.Appearance.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCaminhoArquivo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCaminhoArquivo.Properties.Appearance.Options.UseFont = true;
            this.txtCaminhoArquivo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCaminhoArquivo.Properties.AutoHeight = false;
            this.txtCaminhoArquivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCaminhoArquivo.Properties.MaxLength = 50;
            this.txtCaminhoArquivo.Properties.ReadOnly = true;
            this.txtCaminhoArquivo.Size = new System.Drawing.Size(214, 29);
            this.txtCaminhoArquivo.TabIndex = 118;
            this.txtCaminhoArquivo.Click += new System.EventHandler(this.txtCaminhoArquivo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Cód.:";
            // 
            // txt_CdEmpresa
            // 
            this.txt_CdEmpresa.EnterMoveNextControl = true;
            this.txt_CdEmpresa.Location = new System.Drawing.Point(36, 253);
            this.txt_CdEmpresa.Name = "txt_CdEmpresa";
            this.txt_CdEmpresa.Properties.Mask.EditMask = "[0-9]+";
            this.txt_CdEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CdEmpresa.Size = new System.Drawing.Size(93, 20);
            this.txt_CdEmpresa.TabIndex = 8;
            this.txt_CdEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txt_CdEmpresa.Leave += new System.EventHandler(this.txt_CdEmpresa_Leave);
            // 
            // txt_DsClifor
            // 
            this.txt_DsClifor.Enabled = false;
            this.txt_DsClifor.Location = new System.Drawing.Point(6, 213);
            this.txt_DsClifor.Name = "txt_DsClifor";
            this.txt_DsClifor.Properties.ReadOnly = true;
            this.txt_DsClifor.Size = new System.Drawing.Size(249, 20);
            this.txt_DsClifor.TabIndex = 7;
            this.txt_DsClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtConfig
            // 
            this.txtConfig.EnterMoveNextControl = true;
            this.txtConfig.Location = new System.Drawing.Point(38, 121);
            this.txtConfig.Name = "txtConfig";
            this.txtConfig.Properties.Mask.EditMask = "[0-9]+";
            this.txtConfig.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtConfig.Size = new System.Drawing.Size(91, 20);
            this.txtConfig.TabIndex = 5;
            this.txtConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtConfig.Leave += new System.EventHandler(this.txtConfig_Leave);
            // 
            // txt_DSempresa
            // 
            this.txt_DSempresa.Enabled = false;
            this.txt_DSempresa.Location = new System.Drawing.Point(6, 277);
            this.txt_DSempresa.Name = "txt_DSempresa";
            this.txt_DSempresa.Properties.ReadOnly = true;
            this.txt_DSempresa.Size = new System.Drawing.Size(249, 20);
            this.txt_DSempresa.TabIndex = 10;
            this.txt_DSempresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txt_CdClifor
            // 
            this.txt_CdClifor.EnterMoveNextControl = true;
            this.txt_CdClifor.Location = new System.Drawing.Point(36, 188);
            this.txt_CdClifor.Name = "txt_CdClifor";
            this.txt_CdClifor.Properties.Mask.EditMask = "[0-9]+";
            this.txt_CdClifor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CdClifor.Size = new System.Drawing.Size(93, 20);
            this.txt_CdClifor.TabIndex = 5;
            this.txt_CdClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txt_CdClifor.Leave += new System.EventHandler(this.txt_CdClifor_Leave);
            // 
            // txtDsConfig
            // 
            this.txtDsConfig.Enabled = false;
            this.txtDsConfig.Location = new System.Drawing.Point(6, 147);
            this.txtDsConfig.Name = "txtDsConfig";
            this.txtDsConfig.Properties.ReadOnly = true;
            this.txtDsConfig.Size = new System.Drawing.Size(249, 20);
            this.txtDsConfig.TabIndex = 7;
            this.txtDsConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // bt_buscaEmpresa
            // 
            this.bt_buscaEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaEmpresa.ImageOptions.Image")));
            this.bt_buscaEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscaEmpresa.Location = new System.Drawing.Point(6, 253);
            this.bt_buscaEmpresa.Name = "bt_buscaEmpresa";
            this.bt_buscaEmpresa.Size = new System.Drawing.Size(29, 20);
            this.bt_buscaEmpresa.TabIndex = 9;
            this.bt_buscaEmpresa.Click += new System.EventHandler(this.bt_buscaEmpresa_Click);
            this.bt_buscaEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtCd
            // 
            this.txtCd.EnterMoveNextControl = true;
            this.txtCd.Location = new System.Drawing.Point(5, 82);
            this.txtCd.Name = "txtCd";
            this.txtCd.Properties.ReadOnly = true;
            this.txtCd.Size = new System.Drawing.Size(61, 20);
            this.txtCd.TabIndex = 1;
            this.txtCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // btConfig
            // 
            this.btConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btConfig.ImageOptions.Image")));
            this.btConfig.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btConfig.Location = new System.Drawing.Point(8, 121);
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(29, 20);
            this.btConfig.TabIndex = 6;
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);
            this.btConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(69, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Dt. Emissão:";
            // 
            // bt_buscaClifor
            // 
            this.bt_buscaClifor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaClifor.ImageOptions.Image")));
            this.bt_buscaClifor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscaClifor.Location = new System.Drawing.Point(6, 187);
            this.bt_buscaClifor.Name = "bt_buscaClifor";
            this.bt_buscaClifor.Size = new System.Drawing.Size(29, 21);
            this.bt_buscaClifor.TabIndex = 6;
            this.bt_buscaClifor.Click += new System.EventHandler(this.bt_buscaClifor_Click);
            this.bt_buscaClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 300);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Obs:";
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.Color.White;
            this.label6.Appearance.Options.UseForeColor = true;
            this.label6.Location = new System.Drawing.Point(6, 236);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Empresa:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(156, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Nr. Documento:";
            // 
            // label11
            // 
            this.label11.Appearance.ForeColor = System.Drawing.Color.White;
            this.label11.Appearance.Options.UseForeColor = true;
            this.label11.Location = new System.Drawing.Point(6, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Config.:";
            // 
            // txtObsNota
            // 
            this.txtObsNota.EditValue = "";
            this.txtObsNota.Location = new System.Drawing.Point(6, 316);
            this.txtObsNota.Name = "txtObsNota";
            this.txtObsNota.Properties.Appearance.Options.UseTextOptions = true;
            this.txtObsNota.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtObsNota.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtObsNota.Properties.AutoHeight = false;
            this.txtObsNota.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObsNota.Properties.MaxLength = 255;
            this.txtObsNota.Size = new System.Drawing.Size(249, 56);
            this.txtObsNota.TabIndex = 11;
            this.txtObsNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.White;
            this.label2.Appearance.Options.UseForeColor = true;
            this.label2.Location = new System.Drawing.Point(4, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Fornecedor:";
            // 
            // txtNrDoc
            // 
            this.txtNrDoc.EnterMoveNextControl = true;
            this.txtNrDoc.Location = new System.Drawing.Point(155, 82);
            this.txtNrDoc.Name = "txtNrDoc";
            this.txtNrDoc.Properties.MaxLength = 12;
            this.txtNrDoc.Size = new System.Drawing.Size(100, 20);
            this.txtNrDoc.TabIndex = 3;
            this.txtNrDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtDtEmissao
            // 
            this.txtDtEmissao.EditValue = null;
            this.txtDtEmissao.EnterMoveNextControl = true;
            this.txtDtEmissao.Location = new System.Drawing.Point(68, 82);
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtEmissao.Size = new System.Drawing.Size(85, 20);
            this.txtDtEmissao.TabIndex = 2;
            this.txtDtEmissao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdcProdutosIdentificacao);
            this.groupControl2.Controls.Add(this.panelItens);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(274, 3);
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(719, 598);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Itens da Nota";
            // 
            // gdcProdutosIdentificacao
            // 
            this.gdcProdutosIdentificacao.DataSource = this.bsItens;
            this.gdcProdutosIdentificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcProdutosIdentificacao.Location = new System.Drawing.Point(2, 227);
            this.gdcProdutosIdentificacao.MainView = this.gdvProdutosIdentificacao;
            this.gdcProdutosIdentificacao.Name = "gdcProdutosIdentificacao";
            this.gdcProdutosIdentificacao.Size = new System.Drawing.Size(715, 369);
            this.gdcProdutosIdentificacao.TabIndex = 12;
            this.gdcProdutosIdentificacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvProdutosIdentificacao});
            this.gdcProdutosIdentificacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // bsItens
            // 
            this.bsItens.DataSource = typeof(DAL.TB_FIS_ITEMNOTA);
            // 
            // gdvProdutosIdentificacao
            // 
            this.gdvProdutosIdentificacao.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gdvProdutosIdentificacao.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gdvProdutosIdentificacao.ColumnPanelRowHeight = 28;
            this.gdvProdutosIdentificacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCD_PRODUTO,
            this.colDS_PRODUTO,
            this.colVL_UNITARIO,
            this.colQUANTIDADE,
            this.colVL_DESCONTO,
            this.colVL_ACRESCIMO,
            this.colOUTROS_VALORES,
            this.colVl_IPI,
            this.colDT_VALIDADE,
            this.colVL_SUBTOTAL});
            this.gdvProdutosIdentificacao.GridControl = this.gdcProdutosIdentificacao;
            this.gdvProdutosIdentificacao.Name = "gdvProdutosIdentificacao";
            this.gdvProdutosIdentificacao.OptionsBehavior.Editable = false;
            this.gdvProdutosIdentificacao.OptionsBehavior.ReadOnly = true;
            this.gdvProdutosIdentificacao.OptionsCustomization.AllowColumnMoving = false;
            this.gdvProdutosIdentificacao.OptionsCustomization.AllowFilter = false;
            this.gdvProdutosIdentificacao.OptionsCustomization.AllowGroup = false;
            this.gdvProdutosIdentificacao.OptionsMenu.EnableColumnMenu = false;
            this.gdvProdutosIdentificacao.OptionsMenu.EnableFooterMenu = false;
            this.gdvProdutosIdentificacao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gdvProdutosIdentificacao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvProdutosIdentificacao.OptionsView.ShowFooter = true;
            this.gdvProdutosIdentificacao.OptionsView.ShowGroupPanel = false;
            this.gdvProdutosIdentificacao.OptionsView.ShowIndicator = false;
            this.gdvProdutosIdentificacao.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gdvProdutosIdentificacao_FocusedRowChanged);
            this.gdvProdutosIdentificacao.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gdvProdutosIdentificacao_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "N";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.Caption = "Cód.";
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            this.colCD_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_PRODUTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_PRODUTO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTO.OptionsColumn.AllowShowHide = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSize = false;
            this.colCD_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTO.Visible = true;
            this.colCD_PRODUTO.VisibleIndex = 1;
            this.colCD_PRODUTO.Width = 77;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.FieldName = "TB_EST_PRODUTO.DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_PRODUTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_PRODUTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO.OptionsColumn.AllowShowHide = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 2;
            this.colDS_PRODUTO.Width = 318;
            // 
            // colVL_UNITARIO
            // 
            this.colVL_UNITARIO.Caption = "Vl. Unid.";
            this.colVL_UNITARIO.DisplayFormat.FormatString = "c2";
            this.colVL_UNITARIO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_UNITARIO.FieldName = "VL_UNITARIO";
            this.colVL_UNITARIO.Name = "colVL_UNITARIO";
            this.colVL_UNITARIO.OptionsColumn.AllowEdit = false;
            this.colVL_UNITARIO.OptionsColumn.AllowFocus = false;
            this.colVL_UNITARIO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_UNITARIO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_UNITARIO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_UNITARIO.OptionsColumn.AllowMove = false;
            this.colVL_UNITARIO.OptionsColumn.AllowShowHide = false;
            this.colVL_UNITARIO.OptionsColumn.AllowSize = false;
            this.colVL_UNITARIO.OptionsColumn.ReadOnly = true;
            this.colVL_UNITARIO.Visible = true;
            this.colVL_UNITARIO.VisibleIndex = 3;
            this.colVL_UNITARIO.Width = 92;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.Caption = "Qtd.";
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.OptionsColumn.AllowEdit = false;
            this.colQUANTIDADE.OptionsColumn.AllowFocus = false;
            this.colQUANTIDADE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.AllowIncrementalSearch = false;
            this.colQUANTIDADE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQUANTIDADE.OptionsColumn.AllowMove = false;
            this.colQUANTIDADE.OptionsColumn.AllowShowHide = false;
            this.colQUANTIDADE.OptionsColumn.AllowSize = false;
            this.colQUANTIDADE.OptionsColumn.ReadOnly = true;
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 4;
            this.colQUANTIDADE.Width = 66;
            // 
            // colVL_DESCONTO
            // 
            this.colVL_DESCONTO.Caption = "Vl. Desc.";
            this.colVL_DESCONTO.DisplayFormat.FormatString = "c2";
            this.colVL_DESCONTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_DESCONTO.FieldName = "VL_DESCONTO";
            this.colVL_DESCONTO.Name = "colVL_DESCONTO";
            this.colVL_DESCONTO.OptionsColumn.AllowEdit = false;
            this.colVL_DESCONTO.OptionsColumn.AllowFocus = false;
            this.colVL_DESCONTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_DESCONTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_DESCONTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_DESCONTO.OptionsColumn.AllowMove = false;
            this.colVL_DESCONTO.OptionsColumn.AllowShowHide = false;
            this.colVL_DESCONTO.OptionsColumn.AllowSize = false;
            this.colVL_DESCONTO.OptionsColumn.ReadOnly = true;
            this.colVL_DESCONTO.Visible = true;
            this.colVL_DESCONTO.VisibleIndex = 5;
            this.colVL_DESCONTO.Width = 92;
            // 
            // colVL_ACRESCIMO
            // 
            this.colVL_ACRESCIMO.Caption = "Vl. Frete/Uni.";
            this.colVL_ACRESCIMO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_ACRESCIMO.FieldName = "VL_ACRESCIMO";
            this.colVL_ACRESCIMO.Name = "colVL_ACRESCIMO";
            this.colVL_ACRESCIMO.OptionsColumn.AllowEdit = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowFocus = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_ACRESCIMO.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_ACRESCIMO.OptionsColumn.AllowMove = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowShowHide = false;
            this.colVL_ACRESCIMO.OptionsColumn.AllowSize = false;
            this.colVL_ACRESCIMO.OptionsColumn.ReadOnly = true;
            this.colVL_ACRESCIMO.Visible = true;
            this.colVL_ACRESCIMO.VisibleIndex = 6;
            this.colVL_ACRESCIMO.Width = 78;
            // 
            // colOUTROS_VALORES
            // 
            this.colOUTROS_VALORES.Caption = "Vl. Out.";
            this.colOUTROS_VALORES.DisplayFormat.FormatString = "c2";
            this.colOUTROS_VALORES.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOUTROS_VALORES.FieldName = "OUTROS_VALORES";
            this.colOUTROS_VALORES.Name = "colOUTROS_VALORES";
            this.colOUTROS_VALORES.OptionsColumn.AllowEdit = false;
            this.colOUTROS_VALORES.OptionsColumn.AllowFocus = false;
            this.colOUTROS_VALORES.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOUTROS_VALORES.OptionsColumn.AllowIncrementalSearch = false;
            this.colOUTROS_VALORES.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colOUTROS_VALORES.OptionsColumn.AllowMove = false;
            this.colOUTROS_VALORES.OptionsColumn.AllowShowHide = false;
            this.colOUTROS_VALORES.OptionsColumn.AllowSize = false;
            this.colOUTROS_VALORES.OptionsColumn.ReadOnly = true;
            this.colOUTROS_VALORES.Visible = true;
            this.colOUTROS_VALORES.VisibleIndex = 7;
            this.colOUTROS_VALORES.Width = 94;
            // 
            // colVl_IPI
            // 
            this.colVl_IPI.Caption = "Vl. IPI.";
            this.colVl_IPI.DisplayFormat.FormatString = "c2";
            this.colVl_IPI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVl_IPI.FieldName = "Vl_IPI";
            this.colVl_IPI.Name = "colVl_IPI";
            this.colVl_IPI.OptionsColumn.AllowEdit = false;
            this.colVl_IPI.OptionsColumn.AllowFocus = false;
            this.colVl_IPI.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVl_IPI.OptionsColumn.AllowIncrementalSearch = false;
            this.colVl_IPI.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVl_IPI.OptionsColumn.AllowMove = false;
            this.colVl_IPI.OptionsColumn.AllowShowHide = false;
            this.colVl_IPI.OptionsColumn.AllowSize = false;
            this.colVl_IPI.OptionsColumn.ReadOnly = true;
            this.colVl_IPI.Visible = true;
            this.colVl_IPI.VisibleIndex = 8;
            this.colVl_IPI.Width = 92;
            // 
            // colDT_VALIDADE
            // 
            this.colDT_VALIDADE.Caption = "DT.  Validade";
            this.colDT_VALIDADE.DisplayFormat.FormatString = "d";
            this.colDT_VALIDADE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_VALIDADE.FieldName = "DT_VALIDADE";
            this.colDT_VALIDADE.Name = "colDT_VALIDADE";
            this.colDT_VALIDADE.OptionsColumn.AllowEdit = false;
            this.colDT_VALIDADE.OptionsColumn.AllowFocus = false;
            this.colDT_VALIDADE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_VALIDADE.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_VALIDADE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_VALIDADE.OptionsColumn.AllowMove = false;
            this.colDT_VALIDADE.OptionsColumn.AllowShowHide = false;
            this.colDT_VALIDADE.OptionsColumn.AllowSize = false;
            this.colDT_VALIDADE.OptionsColumn.ReadOnly = true;
            this.colDT_VALIDADE.Visible = true;
            this.colDT_VALIDADE.VisibleIndex = 9;
            this.colDT_VALIDADE.Width = 114;
            // 
            // colVL_SUBTOTAL
            // 
            this.colVL_SUBTOTAL.Caption = "Vl. Subtotal";
            this.colVL_SUBTOTAL.DisplayFormat.FormatString = "c2";
            this.colVL_SUBTOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVL_SUBTOTAL.FieldName = "VL_SUBTOTAL";
            this.colVL_SUBTOTAL.Name = "colVL_SUBTOTAL";
            this.colVL_SUBTOTAL.OptionsColumn.AllowEdit = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowFocus = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_SUBTOTAL.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_SUBTOTAL.OptionsColumn.AllowMove = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowShowHide = false;
            this.colVL_SUBTOTAL.OptionsColumn.AllowSize = false;
            this.colVL_SUBTOTAL.OptionsColumn.ReadOnly = true;
            this.colVL_SUBTOTAL.Visible = true;
            this.colVL_SUBTOTAL.VisibleIndex = 10;
            this.colVL_SUBTOTAL.Width = 176;
            // 
            // panelItens
            // 
            this.panelItens.Controls.Add(this.labelControl6);
            this.panelItens.Controls.Add(this.txtDValidade);
            this.panelItens.Controls.Add(this.txtVlIPI);
            this.panelItens.Controls.Add(this.label13);
            this.panelItens.Controls.Add(this.bt_CadastraProduto);
            this.panelItens.Controls.Add(this.btnLimpar);
            this.panelItens.Controls.Add(this.btnDEL);
            this.panelItens.Controls.Add(this.btnALT);
            this.panelItens.Controls.Add(this.btAdd);
            this.panelItens.Controls.Add(this.txtSubTotal);
            this.panelItens.Controls.Add(this.txtVlOutros);
            this.panelItens.Controls.Add(this.label9);
            this.panelItens.Controls.Add(this.txtAcrescimo);
            this.panelItens.Controls.Add(this.label8);
            this.panelItens.Controls.Add(this.txtDesconto);
            this.panelItens.Controls.Add(this.label7);
            this.panelItens.Controls.Add(this.txtQuantidade);
            this.panelItens.Controls.Add(this.label5);
            this.panelItens.Controls.Add(this.txtVlUnitario);
            this.panelItens.Controls.Add(this.txtObs);
            this.panelItens.Controls.Add(this.labelControl4);
            this.panelItens.Controls.Add(this.label4);
            this.panelItens.Controls.Add(this.bt_buscaProduto);
            this.panelItens.Controls.Add(this.label1);
            this.panelItens.Controls.Add(this.label15);
            this.panelItens.Controls.Add(this.label3);
            this.panelItens.Controls.Add(this.txt_DSProduto);
            this.panelItens.Controls.Add(this.txtProduto);
            this.panelItens.Controls.Add(this.txtCdItem);
            this.panelItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelItens.Location = new System.Drawing.Point(2, 20);
            this.panelItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelItens.Name = "panelItens";
            this.panelItens.Size = new System.Drawing.Size(715, 207);
            this.panelItens.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl6.Location = new System.Drawing.Point(552, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Data Validade:";
            // 
            // txtDValidade
            // 
            this.txtDValidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDValidade.EditValue = new System.DateTime(2019, 9, 13, 11, 18, 30, 128);
            this.txtDValidade.Location = new System.Drawing.Point(549, 22);
            this.txtDValidade.Name = "txtDValidade";
            this.txtDValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDValidade.Size = new System.Drawing.Size(112, 20);
            this.txtDValidade.TabIndex = 4;
            // 
            // txtVlIPI
            // 
            this.txtVlIPI.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVlIPI.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVlIPI.Location = new System.Drawing.Point(498, 119);
            this.txtVlIPI.Name = "txtVlIPI";
            this.txtVlIPI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVlIPI.Properties.Mask.PlaceHolder = '2';
            this.txtVlIPI.Size = new System.Drawing.Size(80, 20);
            this.txtVlIPI.TabIndex = 15;
            this.txtVlIPI.ValueChanged += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            this.txtVlIPI.Enter += new System.EventHandler(this.txtVlIPI_Enter);
            this.txtVlIPI.Leave += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.Location = new System.Drawing.Point(498, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Vl. IPI:";
            // 
            // bt_CadastraProduto
            // 
            this.bt_CadastraProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bt_CadastraProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_CadastraProduto.ImageOptions.Image")));
            this.bt_CadastraProduto.Location = new System.Drawing.Point(70, 53);
            this.bt_CadastraProduto.Name = "bt_CadastraProduto";
            this.bt_CadastraProduto.Size = new System.Drawing.Size(112, 41);
            this.bt_CadastraProduto.TabIndex = 5;
            this.bt_CadastraProduto.Text = "Novo Produto";
            this.bt_CadastraProduto.Click += new System.EventHandler(this.bt_CadastraProduto_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLimpar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpar.ImageOptions.Image")));
            this.btnLimpar.Location = new System.Drawing.Point(565, 53);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(96, 41);
            this.btnLimpar.TabIndex = 9;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            this.btnLimpar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // btnDEL
            // 
            this.btnDEL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDEL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDEL.ImageOptions.Image")));
            this.btnDEL.Location = new System.Drawing.Point(466, 53);
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Size = new System.Drawing.Size(96, 41);
            this.btnDEL.TabIndex = 8;
            this.btnDEL.Text = "Excluir";
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            this.btnDEL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // btnALT
            // 
            this.btnALT.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnALT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnALT.ImageOptions.Image")));
            this.btnALT.Location = new System.Drawing.Point(367, 53);
            this.btnALT.Name = "btnALT";
            this.btnALT.Size = new System.Drawing.Size(96, 41);
            this.btnALT.TabIndex = 7;
            this.btnALT.Text = "Alterar";
            this.btnALT.Click += new System.EventHandler(this.btnALT_Click);
            this.btnALT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btAdd.ImageOptions.Image")));
            this.btAdd.Location = new System.Drawing.Point(268, 53);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(96, 41);
            this.btAdd.TabIndex = 6;
            this.btAdd.Text = "Adicionar";
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            this.btAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSubTotal.EnterMoveNextControl = true;
            this.txtSubTotal.Location = new System.Drawing.Point(581, 119);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubTotal.Properties.Mask.PlaceHolder = '2';
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(80, 20);
            this.txtSubTotal.TabIndex = 16;
            this.txtSubTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtVlOutros
            // 
            this.txtVlOutros.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVlOutros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVlOutros.Location = new System.Drawing.Point(412, 119);
            this.txtVlOutros.Name = "txtVlOutros";
            this.txtVlOutros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVlOutros.Properties.Mask.PlaceHolder = '2';
            this.txtVlOutros.Size = new System.Drawing.Size(80, 20);
            this.txtVlOutros.TabIndex = 14;
            this.txtVlOutros.ValueChanged += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            this.txtVlOutros.Enter += new System.EventHandler(this.txtVlOutros_Enter);
            this.txtVlOutros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtVlOutros.Leave += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.Location = new System.Drawing.Point(581, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "SubTotal:";
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAcrescimo.Location = new System.Drawing.Point(326, 119);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAcrescimo.Properties.Mask.EditMask = "P";
            this.txtAcrescimo.Properties.Mask.PlaceHolder = '2';
            this.txtAcrescimo.Size = new System.Drawing.Size(80, 20);
            this.txtAcrescimo.TabIndex = 13;
            this.txtAcrescimo.ValueChanged += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            this.txtAcrescimo.Enter += new System.EventHandler(this.txtAcrescimo_Enter);
            this.txtAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtAcrescimo.Leave += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.Location = new System.Drawing.Point(412, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Vl. Outros (+):";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDesconto.Location = new System.Drawing.Point(240, 119);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDesconto.Properties.Mask.PlaceHolder = '2';
            this.txtDesconto.Size = new System.Drawing.Size(80, 20);
            this.txtDesconto.TabIndex = 12;
            this.txtDesconto.ValueChanged += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            this.txtDesconto.Enter += new System.EventHandler(this.txtDesconto_Enter);
            this.txtDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtDesconto.Leave += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.Location = new System.Drawing.Point(326, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Vl. Frete/Uni %";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuantidade.Location = new System.Drawing.Point(70, 119);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQuantidade.Properties.Mask.PlaceHolder = '2';
            this.txtQuantidade.Size = new System.Drawing.Size(80, 20);
            this.txtQuantidade.TabIndex = 10;
            this.txtQuantidade.ValueChanged += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            this.txtQuantidade.Enter += new System.EventHandler(this.txtQuantidade_Enter);
            this.txtQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtQuantidade.Leave += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.Location = new System.Drawing.Point(240, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Vl. Desconto:";
            // 
            // txtVlUnitario
            // 
            this.txtVlUnitario.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVlUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVlUnitario.Location = new System.Drawing.Point(154, 119);
            this.txtVlUnitario.Name = "txtVlUnitario";
            this.txtVlUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVlUnitario.Properties.Mask.PlaceHolder = '2';
            this.txtVlUnitario.Size = new System.Drawing.Size(80, 20);
            this.txtVlUnitario.TabIndex = 11;
            this.txtVlUnitario.ValueChanged += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            this.txtVlUnitario.Enter += new System.EventHandler(this.txtVlUnitario_Enter);
            this.txtVlUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtVlUnitario.Leave += new System.EventHandler(this.txtVlUnitario_ValueChanged);
            // 
            // txtObs
            // 
            this.txtObs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtObs.EditValue = "";
            this.txtObs.Location = new System.Drawing.Point(68, 157);
            this.txtObs.Name = "txtObs";
            this.txtObs.Properties.Appearance.Options.UseTextOptions = true;
            this.txtObs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtObs.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtObs.Properties.AutoHeight = false;
            this.txtObs.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.Properties.MaxLength = 255;
            this.txtObs.Size = new System.Drawing.Size(593, 42);
            this.txtObs.TabIndex = 17;
            this.txtObs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl4.Location = new System.Drawing.Point(70, 141);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(23, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Obs:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.Location = new System.Drawing.Point(70, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Quantidade:";
            // 
            // bt_buscaProduto
            // 
            this.bt_buscaProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bt_buscaProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaProduto.ImageOptions.Image")));
            this.bt_buscaProduto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscaProduto.Location = new System.Drawing.Point(70, 20);
            this.bt_buscaProduto.Name = "bt_buscaProduto";
            this.bt_buscaProduto.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaProduto.TabIndex = 0;
            this.bt_buscaProduto.Click += new System.EventHandler(this.bt_buscaProduto_Click);
            this.bt_buscaProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Location = new System.Drawing.Point(154, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Vl. Unitário:";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.Location = new System.Drawing.Point(192, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Descrição:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.Location = new System.Drawing.Point(105, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Cód:";
            // 
            // txt_DSProduto
            // 
            this.txt_DSProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_DSProduto.Enabled = false;
            this.txt_DSProduto.Location = new System.Drawing.Point(189, 22);
            this.txt_DSProduto.Name = "txt_DSProduto";
            this.txt_DSProduto.Properties.ReadOnly = true;
            this.txt_DSProduto.Size = new System.Drawing.Size(354, 20);
            this.txt_DSProduto.TabIndex = 3;
            this.txt_DSProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            // 
            // txtProduto
            // 
            this.txtProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtProduto.Location = new System.Drawing.Point(103, 22);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Mask.EditMask = "[0-9]+";
            this.txtProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProduto.Size = new System.Drawing.Size(83, 20);
            this.txtProduto.TabIndex = 1;
            this.txtProduto.Enter += new System.EventHandler(this.txtProduto_Enter);
            this.txtProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.txtProduto.Leave += new System.EventHandler(this.txt_codProduto_Leave);
            // 
            // txtCdItem
            // 
            this.txtCdItem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCdItem.Location = new System.Drawing.Point(3, 22);
            this.txtCdItem.Name = "txtCdItem";
            this.txtCdItem.Properties.Mask.EditMask = "[0-9]+";
            this.txtCdItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCdItem.Properties.ReadOnly = true;
            this.txtCdItem.Size = new System.Drawing.Size(83, 20);
            this.txtCdItem.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.label14.Appearance.Options.UseForeColor = true;
            this.label14.Location = new System.Drawing.Point(12, 597);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(162, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Clique 1 veze no item para alterar";
            // 
            // frmEntradaNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1004, 681);
            this.ControlBox = false;
            this.Controls.Add(this.panelGeral);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FEntradaNota";
            this.Text = "Entrada de Nota";
            this.Load += new System.EventHandler(this.FEntradaNota_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Padrao_Cadastro_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelGeral)).EndInit();
            this.panelGeral.ResumeLayout(false);
            this.panelGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFinal.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grupoCabecalho)).EndInit();
            this.grupoCabecalho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelNota)).EndInit();
            this.panelNota.ResumeLayout(false);
            this.panelNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DsClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSempresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CdClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObsNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutosIdentificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutosIdentificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelItens)).EndInit();
            this.panelItens.ResumeLayout(false);
            this.panelItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCdItem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
