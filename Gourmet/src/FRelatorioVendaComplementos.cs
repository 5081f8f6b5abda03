/*
 * Builds the add-on sales report from a date range, an optional product code and a sort order. The
 * user either types a code or picks one in the product search dialog. Both paths end in the Leave
 * handler, which looks the code up and shows its description. Imprimir calls Dados, which joins
 * add-on rows to the items sold in the period, filters them by product, sums them per product and
 * sorts them. The resulting list goes to Relatorios.Emitir along with the period text.
 */
using BLL;
using BLL.Estoque;
using DevExpress.XtraEditors;
using FastReport;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    /// <summary>
    /// Filter dialog for the add-on sales report; every control's KeyDown is routed to the base
    /// report form's key handler.
    /// </summary>
    public class FRelatorioVendaComplementos : FormPadrao.FPadraoRel
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bt_buscaProduto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDsProduto;
        private DevExpress.XtraEditors.TextEdit txt_Produto;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.RadioButton rbDescricao;
        private System.Windows.Forms.RadioButton rbCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit txtDtFinal;
        private DevExpress.XtraEditors.DateEdit txtDtInicial;
        private System.ComponentModel.IContainer components = null;

        #region Scripts

        public FRelatorioVendaComplementos()
        {
            InitializeComponent();
        }

        #endregion Scripts

        #region Funções e Procedimentos

        /// <summary>
        /// Runs when the code box loses focus and after a dialog pick, so a typed code is checked
        /// against the product lookup before the report uses it.
        /// </summary>
        private void txt_produto_Leave(object sender, EventArgs e)
        {
            // The field's mask allows digits only, so trimming matters only for blanks; all-blank
            // text clears both fields.
            if (txt_Produto.Text.Trim().Length > 0)
            {
                var lProducao = LanProduto.Buscar(txt_Produto.Text.Trim(), "", "", "", "A", "");
                // Only the first match is used; with no match, both fields keep their current
                // text.
                if (lProducao.Count() > 0)
                {
                    txt_Produto.Text = lProducao.ToList()[0].CD_PRODUTO.ToString();
                    txtDsProduto.Text = lProducao.ToList()[0].DS_PRODUTO;
                }
            }
            else
            {
                txt_Produto.Text = "";
                txtDsProduto.Text = "";
            }
        }

        /// <summary>
        /// Opens the product search modally in selection mode, then copies its vID into the code
        /// box however the dialog was closed.
        /// </summary>
        private void bt_buscaCondicao_Click(object sender, EventArgs e)
        {
            var form = new FProduto_Busca();
            form.ModoBusca = true;
            form.ShowDialog();
            txt_Produto.Text = form.vID.ToString();
            // Reuses the Leave handler, which ignores its arguments, to look up the chosen id and
            // fill in the description.
            txt_produto_Leave(null, null);
        }

        /// <summary>
        /// Complementos das vendas do período (só o complemento informado, se houver), somados por
        /// complemento e ordenados por código ou descrição.
        /// </summary>
        public System.Collections.IList Dados()
        {
            // A blank code becomes 0, which the where clause reads as "all products"; "12" keeps
            // only CD_PRODUTO 12. A digit string beyond Int32 range makes Convert.ToInt32 throw.
            int produto = txt_Produto.Text.Trim().Length > 0 ? Convert.ToInt32(txt_Produto.Text) : 0;
            // The join keeps only add-on rows whose order item is among the items sold in the
            // chosen period. ToList runs the query first, so grouping and sums happen in memory.
            // Null quantity or value counts as 0: rows (2, 5.00) and (null, 3.00) for one product
            // give QUANTIDADE 2, VALOR 8.00.
            var lista = (from c in DAL.ObjetoBanco.DataContext.TB_GOU_ITEMCOMPLEMENTO
                         join i in Relatorios.ItensVendidos(txtDtInicial, txtDtFinal) on c.CD_ITEMPEDIDO equals i.CD_ITEMPEDIDO
                         where produto == 0 || c.CD_PRODUTO == produto
                         select new { c.CD_PRODUTO, c.TB_EST_PRODUTO.DS_PRODUTO, c.QUANTIDADE, c.VALOR }).ToList()
                .GroupBy(c => new { c.CD_PRODUTO, c.DS_PRODUTO })
                .Select(g => new { g.Key.CD_PRODUTO, g.Key.DS_PRODUTO, QUANTIDADE = g.Sum(c => c.QUANTIDADE ?? 0), VALOR = g.Sum(c => c.VALOR ?? 0) });
            // Code order is the default, since rbCodigo starts checked.
            return (rbDescricao.Checked ? lista.OrderBy(c => c.DS_PRODUTO) : lista.OrderBy(c => c.CD_PRODUTO)).ToList();
        }

        public override void Imprimir()
        {
            // The PERIODO parameter carries the period text built from the same two date editors
            // that Dados filters on.
            Relatorios.Emitir(this, Dados(), "PERIODO", Relatorios.Periodo(txtDtInicial, txtDtFinal));
        }

        private void FRelatorioVendasGeral_KeyDown(object sender, KeyEventArgs e)
        {
            base.FPadraoRel_KeyDown(sender, e);
        }

        #endregion Funções e Procedimentos

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The regex mask keeps the code box to digits, the description box is disabled so only
        /// lookups fill it, and both dates start empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRelatorioVendaComplementos));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            bt_buscaProduto = new DevExpress.XtraEditors.SimpleButton();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtDsProduto = new DevExpress.XtraEditors.TextEdit();
            txt_Produto = new DevExpress.XtraEditors.TextEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            rbDescricao = new System.Windows.Forms.RadioButton();
            rbCodigo = new System.Windows.Forms.RadioButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtDtFinal = new DevExpress.XtraEditors.DateEdit();
            txtDtInicial = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDsProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Produto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDtInicial.Properties)).BeginInit();
            SuspendLayout();
            // 
            // buttonPanel
            // 
            buttonPanel.Size = new System.Drawing.Size(373, 68);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(bt_buscaProduto);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(txtDsProduto);
            panelControl1.Controls.Add(txt_Produto);
            panelControl1.Controls.Add(groupControl2);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(txtDtFinal);
            panelControl1.Controls.Add(txtDtInicial);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 68);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(373, 144);
            panelControl1.TabIndex = 11;
            // 
            // bt_buscaProduto
            // 
            bt_buscaProduto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaProduto.ImageOptions.Image")));
            bt_buscaProduto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            bt_buscaProduto.Location = new System.Drawing.Point(120, 66);
            bt_buscaProduto.Name = "bt_buscaProduto";
            bt_buscaProduto.Size = new System.Drawing.Size(29, 23);
            bt_buscaProduto.TabIndex = 5;
            bt_buscaProduto.Click += new System.EventHandler(bt_buscaCondicao_Click);
            bt_buscaProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 71);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(42, 13);
            labelControl5.TabIndex = 27;
            labelControl5.Text = "Produto:";
            // 
            // txtDsProduto
            // 
            txtDsProduto.Enabled = false;
            txtDsProduto.Location = new System.Drawing.Point(155, 68);
            txtDsProduto.Name = "txtDsProduto";
            txtDsProduto.Size = new System.Drawing.Size(208, 20);
            txtDsProduto.TabIndex = 6;
            txtDsProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            // 
            // txt_Produto
            // 
            txt_Produto.Location = new System.Drawing.Point(58, 68);
            txt_Produto.Name = "txt_Produto";
            txt_Produto.Properties.Mask.EditMask = "[0-9]+";
            txt_Produto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt_Produto.Size = new System.Drawing.Size(56, 20);
            txt_Produto.TabIndex = 4;
            txt_Produto.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            txt_Produto.Leave += new System.EventHandler(txt_produto_Leave);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(rbDescricao);
            groupControl2.Controls.Add(rbCodigo);
            groupControl2.Location = new System.Drawing.Point(12, 95);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(176, 42);
            groupControl2.TabIndex = 11;
            groupControl2.Text = "Ordenar por";
            // 
            // rbDescricao
            // 
            rbDescricao.AutoSize = true;
            rbDescricao.Location = new System.Drawing.Point(86, 21);
            rbDescricao.Name = "rbDescricao";
            rbDescricao.Size = new System.Drawing.Size(71, 17);
            rbDescricao.TabIndex = 1;
            rbDescricao.Text = "Descrição";
            rbDescricao.UseVisualStyleBackColor = true;
            rbDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            // 
            // rbCodigo
            // 
            rbCodigo.AutoSize = true;
            rbCodigo.Checked = true;
            rbCodigo.Location = new System.Drawing.Point(9, 21);
            rbCodigo.Name = "rbCodigo";
            rbCodigo.Size = new System.Drawing.Size(58, 17);
            rbCodigo.TabIndex = 0;
            rbCodigo.TabStop = true;
            rbCodigo.Text = "Código";
            rbCodigo.UseVisualStyleBackColor = true;
            rbCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(108, 16);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(65, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Período Final:";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(70, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Período Inicial:";
            // 
            // txtDtFinal
            // 
            txtDtFinal.EditValue = null;
            txtDtFinal.Location = new System.Drawing.Point(108, 35);
            txtDtFinal.Name = "txtDtFinal";
            txtDtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDtFinal.Size = new System.Drawing.Size(80, 20);
            txtDtFinal.TabIndex = 1;
            txtDtFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            // 
            // txtDtInicial
            // 
            txtDtInicial.EditValue = null;
            txtDtInicial.Location = new System.Drawing.Point(12, 35);
            txtDtInicial.Name = "txtDtInicial";
            txtDtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtDtInicial.Size = new System.Drawing.Size(80, 20);
            txtDtInicial.TabIndex = 0;
            txtDtInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            // 
            // FRelatorioVendaComplementos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(373, 212);
            ControlBox = false;
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FRelatorioVendaComplementos";
            Text = "Relatório Venda de Complementos";
            KeyDown += new System.Windows.Forms.KeyEventHandler(FRelatorioVendasGeral_KeyDown);
            Controls.SetChildIndex(buttonPanel, 0);
            Controls.SetChildIndex(panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDsProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Produto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDtInicial.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
