/*
 * Settles one instalment by recording a payment against it, and reverses earlier settlements of
 * the same instalment. On load the form fills the payment-method list, shows the instalment value
 * and lists that instalment's earlier settlements in the grid. The discount and amount-to-pay
 * boxes are kept in step by their ValueChanged handlers, both capped at the instalment value.
 * Confirming, by button or F4, needs an open cash register, then copies the entered values into
 * vDuplicata and saves them. Reversing deletes the settlement under the grid cursor. Both paths
 * close the form with DialogResult.OK, so the caller can tell that something changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;
using BLL;
using FormPadrao;

namespace Gourmet
{
    public class LanLiquidacao : FormPadrao.Padrao_Cadastro
    {
        /// <summary>
        /// Record passed to GravaLiquidacao. AfterGravar overwrites only discount, document value,
        /// instalment code and payment method, so any other fields keep whatever the caller set.
        /// </summary>
        public BLL.Financeiro.TregistroDuplicata vDuplicata;
        /// <summary>
        /// Instalment being settled. VL_PARCELA caps the discount and the amount, CD_PARCELA
        /// filters the grid and is copied into vDuplicata, and ST_STATUS decides whether the inputs
        /// are locked.
        /// </summary>
        public BLL.Financeiro.TregistroParcelas vParcela;

        private System.Windows.Forms.NumericUpDown vl_desconto;
        private System.Windows.Forms.NumericUpDown vl_subtotal;
        private System.Windows.Forms.NumericUpDown vl_pagar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btEstornar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gcLiquidacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLiquidacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_USUARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_DESCONTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_LIQUIDADO;
        private DevExpress.XtraGrid.Columns.GridColumn colFORMA_PAGAMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_LIQUIDACAO;
        private System.Windows.Forms.BindingSource bsLiquidacao;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private System.Windows.Forms.ComboBox cbFormaPgto;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        public LanLiquidacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the list from LanFormaPGTO.Buscar to the combo. The selected CD_FORMAPGTO is what
        /// AfterGravar later saves.
        /// </summary>
        void PreencherFormaPgto()
        {
            try
            {
                List<DAL.TB_FIN_FORMAPGTO> Lista = BLL.Financeiro.LanFormaPGTO.Buscar("", "").ToList();

                cbFormaPgto.ValueMember = "CD_FORMAPGTO";
                cbFormaPgto.DisplayMember = "DS_FORMA";
                cbFormaPgto.DataSource = Lista;
            }
            catch (Exception ex)
            {
                // Only the message is carried over, and LanLiquidacao_Load shows it in a message
                // box.
                throw new Exception(ex.Message);
            }

        }



        /// <summary>
        /// PreencherFormaPgto runs first, so if it fails, the rest of this setup is skipped and the
        /// boxes keep their designer values.
        /// </summary>
        private void LanLiquidacao_Load(object sender, EventArgs e)
        {
            try
            {

                PreencherFormaPgto();

                // Hides the first button of the inherited button panel; settling goes through
                // btConfirmar instead.
                buttonPanel.Buttons[0].Properties.Visible = false;

                // vParcela and vDuplicata must be set by the caller before the form loads. The
                // handlers read them without a null check.
                vl_subtotal.Value = vParcela.VL_PARCELA;
                // vl_subtotal stays at VL_PARCELA for the life of the form, because no handler
                // changes it when the discount changes. A VL_PARCELA above the boxes' Maximum of
                // 99999 makes NumericUpDown throw here, and the catch below shows the message.
                vl_pagar.Value = vParcela.VL_PARCELA;

                // The instalment code goes in as text in the third filter argument.
                bsLiquidacao.DataSource = BLL.Financeiro.LanLiquidacoes.Buscar("", "", vParcela.CD_PARCELA.ToString());

                // Reversal is offered only when at least one earlier settlement exists for this
                // instalment.
                if (bsLiquidacao.Count > 0) btEstornar.Enabled = true;

                // A settled instalment shows zeros and locks every input, so only reversal of an
                // earlier settlement stays possible.
                if (vParcela.ST_STATUS == "Liquidado")
                {
                    vl_pagar.Value = 0;
                    vl_subtotal.Value = 0;
                    vl_pagar.Enabled = false;
                    vl_subtotal.Enabled = false;
                    btConfirmar.Enabled = false;
                    vl_desconto.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

       /// <summary>
       /// The cast gives null if Current is not a TregistroLiquidacoes. The resulting exception
       /// reaches the catch in btEstornar_Click.
       /// </summary>
       void AfterEstornar()
        {
            int Id = 0;

            // Removes the settlement under the grid cursor. The caller must first make sure
            // bsLiquidacao.Current is not null.
            BLL.Financeiro.LanLiquidacoes.Deletar((bsLiquidacao.Current as BLL.Financeiro.TregistroLiquidacoes).CD_LIQUIDACAO, ref Id);
        }

        bool BuscaCaixa()
        {
            // Opens the cash register dialog only when the user has none with status "A". It
            // returns true only if that dialog ends with OK.
            if (BLL.Financeiro.LanCaixaDiario.Buscar(DadosLogin.CD_Usuario.ToString(), "", "", "A", "").AsParallel().Count() <= 0)
            {
                FCaixaDiario_Cadastro Frm = new FCaixaDiario_Cadastro();
                Frm.ShowDialog();

                if (Frm.DialogResult == DialogResult.OK) return true;
                else return false;

            }
            else return true;
        }




        /// <summary>
        /// The cash check comes first, so nothing is written into vDuplicata when it is refused.
        /// With VL_PARCELA 150.00 and a discount of 20.00, VL_DESCONTO becomes 20.00 and VALOR_DOC
        /// becomes 130.00. VALOR_DOC is read from vl_pagar, so an amount edited by hand is saved as
        /// typed, even if it no longer equals VL_PARCELA minus the discount.
        /// </summary>
        void AfterGravar()
        {
            try
            {

                // The settlement is refused unless the current user has a cash register with
                // status "A". The user may open one in the dialog shown by BuscaCaixa.
                if (!BuscaCaixa())
                {
                    throw new Exception("É necessário abrir o caixa para continuar!");
                }

                vDuplicata.VL_DESCONTO = vl_desconto.Value;
                vDuplicata.VALOR_DOC = vl_pagar.Value;

                vDuplicata.CD_PARCELA = vParcela.CD_PARCELA;
                // Convert.ToInt32 gives 0 when no payment method is selected, because
                // SelectedValue is then null.
                vDuplicata.CD_FORMAPGTO = Convert.ToInt32(cbFormaPgto.SelectedValue);

                int Id = 0;
                // If the save throws, the form stays open with its values kept, so the user can
                // try again after the message.
                BLL.Financeiro.LanDuplicata.GravaLiquidacao(vDuplicata, Utils.padroes.vModo.vInclusao, ref Id);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This handler is attached to the three value boxes and the reversal button, so F4
        /// confirms the settlement from any of them while confirmation is enabled.
        /// </summary>
        private void vl_desconto_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F4 is handled; every other key is left to the control's default behaviour.
            switch (e.KeyCode)
            {
                case Keys.F4:
                    {
                        if (btConfirmar.Enabled) AfterGravar();
                        break;
                    }

            }
        }

        /// <summary>
        /// After a successful deletion the form closes with OK. If Deletar fails, its message is
        /// shown and the form stays open.
        /// </summary>
        private void btEstornar_Click(object sender, EventArgs e)
        {

            try
            {
                if (XtraMessageBox.Show("Confirmar estorno da liquidação?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The check runs after confirmation, so the user is asked before learning that
                    // nothing is selected.
                    if (bsLiquidacao.Current == null) throw new Exception("Selecione o registro a estornar!");

                    AfterEstornar();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void vl_desconto_ValueChanged(object sender, EventArgs e)
        {
            // Capping the discount at the instalment value keeps the amount to pay from going
            // negative. With VL_PARCELA 150.00 and a typed discount of 200.00, the discount snaps
            // back to 150.00 and the amount to pay becomes 0.00.
            if (vl_desconto.Value > vParcela.VL_PARCELA) vl_desconto.Value = vParcela.VL_PARCELA;

            // Assigning vl_pagar here raises vl_pagar_ValueChanged, which clamps it again to
            // VL_PARCELA. Editing the amount to pay directly does not change the discount back.
            if (vParcela.VL_PARCELA - vl_desconto.Value >= 0) vl_pagar.Value = vParcela.VL_PARCELA - vl_desconto.Value;

        }

        /// <summary>
        /// Assigning the cap raises this handler once more. On that second call the condition is
        /// false, so it does not recurse further.
        /// </summary>
        private void vl_pagar_ValueChanged(object sender, EventArgs e)
        {
            // Never lets the paid amount exceed the instalment value, whatever the discount.
            if (vl_pagar.Value > vParcela.VL_PARCELA) vl_pagar.Value = vParcela.VL_PARCELA;
        }


        /// <summary>
        /// Click handler of btConfirmar. A disabled button raises no click, so this needs no
        /// Enabled check, unlike the F4 path.
        /// </summary>
        private void bt_dinheiro_Click_1(object sender, EventArgs e)
        {
            AfterGravar();
        }

        /// <summary>
        /// Disposes the designer container, which owns bsLiquidacao, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the ValueChanged, KeyDown, Click and Load handlers. It must
        /// run before Load, because the handlers read these controls. bsLiquidacao is typed to
        /// TregistroLiquidacoes so the grid columns can bind by FieldName before any data arrives.
        /// Those FieldName strings must match that type's property names, or the columns stay
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanLiquidacao));
            this.vl_desconto = new System.Windows.Forms.NumericUpDown();
            this.vl_subtotal = new System.Windows.Forms.NumericUpDown();
            this.vl_pagar = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btEstornar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcLiquidacao = new DevExpress.XtraGrid.GridControl();
            this.bsLiquidacao = new System.Windows.Forms.BindingSource(this.components);
            this.gvLiquidacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDS_USUARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_DESCONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_LIQUIDADO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFORMA_PAGAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_LIQUIDACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.cbFormaPgto = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vl_desconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vl_subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vl_pagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLiquidacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiquidacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiquidacao)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(553, 68);
            // 
            // vl_desconto
            // 
            this.vl_desconto.DecimalPlaces = 2;
            this.vl_desconto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vl_desconto.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.vl_desconto.Location = new System.Drawing.Point(267, 325);
            this.vl_desconto.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.vl_desconto.Name = "vl_desconto";
            this.vl_desconto.Size = new System.Drawing.Size(99, 27);
            this.vl_desconto.TabIndex = 0;
            this.vl_desconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vl_desconto.ValueChanged += new System.EventHandler(this.vl_desconto_ValueChanged);
            this.vl_desconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vl_desconto_KeyDown);
            // 
            // vl_subtotal
            // 
            this.vl_subtotal.DecimalPlaces = 2;
            this.vl_subtotal.Enabled = false;
            this.vl_subtotal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vl_subtotal.Location = new System.Drawing.Point(267, 359);
            this.vl_subtotal.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.vl_subtotal.Name = "vl_subtotal";
            this.vl_subtotal.Size = new System.Drawing.Size(99, 27);
            this.vl_subtotal.TabIndex = 1;
            this.vl_subtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vl_subtotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vl_desconto_KeyDown);
            // 
            // vl_pagar
            // 
            this.vl_pagar.DecimalPlaces = 2;
            this.vl_pagar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vl_pagar.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.vl_pagar.Location = new System.Drawing.Point(267, 391);
            this.vl_pagar.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.vl_pagar.Name = "vl_pagar";
            this.vl_pagar.Size = new System.Drawing.Size(99, 27);
            this.vl_pagar.TabIndex = 2;
            this.vl_pagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vl_pagar.ValueChanged += new System.EventHandler(this.vl_pagar_ValueChanged);
            this.vl_pagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vl_desconto_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(154, 391);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 21);
            this.label4.TabIndex = 20;
            this.label4.Text = "Saldo a Pagar:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(183, 326);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 21);
            this.label2.TabIndex = 21;
            this.label2.Text = "Desconto:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(189, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 21);
            this.label1.TabIndex = 22;
            this.label1.Text = "SubTotal:";
            // 
            // btEstornar
            // 
            this.btEstornar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEstornar.Appearance.Options.UseFont = true;
            this.btEstornar.Enabled = false;
            this.btEstornar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btEstornar.ImageOptions.Image")));
            this.btEstornar.Location = new System.Drawing.Point(406, 420);
            this.btEstornar.Name = "btEstornar";
            this.btEstornar.Size = new System.Drawing.Size(134, 30);
            this.btEstornar.TabIndex = 5;
            this.btEstornar.Text = "Estornar (F5)";
            this.btEstornar.Click += new System.EventHandler(this.btEstornar_Click);
            this.btEstornar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vl_desconto_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gcLiquidacao);
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(553, 250);
            this.panelControl1.TabIndex = 23;
            // 
            // gcLiquidacao
            // 
            this.gcLiquidacao.DataSource = this.bsLiquidacao;
            this.gcLiquidacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLiquidacao.Location = new System.Drawing.Point(2, 2);
            this.gcLiquidacao.MainView = this.gvLiquidacao;
            this.gcLiquidacao.Name = "gcLiquidacao";
            this.gcLiquidacao.Size = new System.Drawing.Size(549, 246);
            this.gcLiquidacao.TabIndex = 0;
            this.gcLiquidacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLiquidacao});
            // 
            // bsLiquidacao
            // 
            this.bsLiquidacao.DataSource = typeof(BLL.Financeiro.TregistroLiquidacoes);
            // 
            // gvLiquidacao
            // 
            this.gvLiquidacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDS_USUARIO,
            this.colVL_DESCONTO,
            this.colVL_LIQUIDADO,
            this.colFORMA_PAGAMENTO,
            this.colDT_LIQUIDACAO});
            this.gvLiquidacao.GridControl = this.gcLiquidacao;
            this.gvLiquidacao.Name = "gvLiquidacao";
            this.gvLiquidacao.OptionsView.ShowGroupPanel = false;
            // 
            // colDS_USUARIO
            // 
            this.colDS_USUARIO.Caption = "Usuário";
            this.colDS_USUARIO.FieldName = "DS_USUARIO";
            this.colDS_USUARIO.Name = "colDS_USUARIO";
            this.colDS_USUARIO.OptionsColumn.AllowEdit = false;
            this.colDS_USUARIO.OptionsColumn.AllowFocus = false;
            this.colDS_USUARIO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_USUARIO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_USUARIO.OptionsColumn.AllowMove = false;
            this.colDS_USUARIO.OptionsColumn.AllowShowHide = false;
            this.colDS_USUARIO.OptionsColumn.AllowSize = false;
            this.colDS_USUARIO.OptionsColumn.ReadOnly = true;
            this.colDS_USUARIO.Visible = true;
            this.colDS_USUARIO.VisibleIndex = 0;
            this.colDS_USUARIO.Width = 121;
            // 
            // colVL_DESCONTO
            // 
            this.colVL_DESCONTO.Caption = "Vl Desconto";
            this.colVL_DESCONTO.FieldName = "VL_DESCONTO";
            this.colVL_DESCONTO.Name = "colVL_DESCONTO";
            this.colVL_DESCONTO.OptionsColumn.AllowEdit = false;
            this.colVL_DESCONTO.OptionsColumn.AllowFocus = false;
            this.colVL_DESCONTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_DESCONTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_DESCONTO.OptionsColumn.AllowMove = false;
            this.colVL_DESCONTO.OptionsColumn.AllowShowHide = false;
            this.colVL_DESCONTO.OptionsColumn.AllowSize = false;
            this.colVL_DESCONTO.OptionsColumn.ReadOnly = true;
            this.colVL_DESCONTO.Visible = true;
            this.colVL_DESCONTO.VisibleIndex = 2;
            this.colVL_DESCONTO.Width = 101;
            // 
            // colVL_LIQUIDADO
            // 
            this.colVL_LIQUIDADO.Caption = "Vl Liquidado";
            this.colVL_LIQUIDADO.FieldName = "VL_LIQUIDADO";
            this.colVL_LIQUIDADO.Name = "colVL_LIQUIDADO";
            this.colVL_LIQUIDADO.OptionsColumn.AllowEdit = false;
            this.colVL_LIQUIDADO.OptionsColumn.AllowFocus = false;
            this.colVL_LIQUIDADO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_LIQUIDADO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_LIQUIDADO.OptionsColumn.AllowMove = false;
            this.colVL_LIQUIDADO.OptionsColumn.AllowShowHide = false;
            this.colVL_LIQUIDADO.OptionsColumn.AllowSize = false;
            this.colVL_LIQUIDADO.OptionsColumn.ReadOnly = true;
            this.colVL_LIQUIDADO.Visible = true;
            this.colVL_LIQUIDADO.VisibleIndex = 1;
            this.colVL_LIQUIDADO.Width = 95;
            // 
            // colFORMA_PAGAMENTO
            // 
            this.colFORMA_PAGAMENTO.Caption = "Forma Pagamento";
            this.colFORMA_PAGAMENTO.FieldName = "DS_FORMA_PAGAMENTO";
            this.colFORMA_PAGAMENTO.Name = "colFORMA_PAGAMENTO";
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowEdit = false;
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowFocus = false;
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowMove = false;
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowShowHide = false;
            this.colFORMA_PAGAMENTO.OptionsColumn.AllowSize = false;
            this.colFORMA_PAGAMENTO.OptionsColumn.ReadOnly = true;
            this.colFORMA_PAGAMENTO.Visible = true;
            this.colFORMA_PAGAMENTO.VisibleIndex = 3;
            this.colFORMA_PAGAMENTO.Width = 101;
            // 
            // colDT_LIQUIDACAO
            // 
            this.colDT_LIQUIDACAO.Caption = "Data Liquidacao";
            this.colDT_LIQUIDACAO.FieldName = "DT_LIQUIDACAO";
            this.colDT_LIQUIDACAO.Name = "colDT_LIQUIDACAO";
            this.colDT_LIQUIDACAO.OptionsColumn.AllowEdit = false;
            this.colDT_LIQUIDACAO.OptionsColumn.AllowFocus = false;
            this.colDT_LIQUIDACAO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_LIQUIDACAO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_LIQUIDACAO.OptionsColumn.AllowMove = false;
            this.colDT_LIQUIDACAO.OptionsColumn.AllowShowHide = false;
            this.colDT_LIQUIDACAO.OptionsColumn.AllowSize = false;
            this.colDT_LIQUIDACAO.OptionsColumn.ReadOnly = true;
            this.colDT_LIQUIDACAO.Visible = true;
            this.colDT_LIQUIDACAO.VisibleIndex = 4;
            this.colDT_LIQUIDACAO.Width = 113;
            // 
            // btConfirmar
            // 
            this.btConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConfirmar.Appearance.Options.UseFont = true;
            this.btConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btConfirmar.ImageOptions.Image")));
            this.btConfirmar.Location = new System.Drawing.Point(406, 370);
            this.btConfirmar.Name = "btConfirmar";
            this.btConfirmar.Size = new System.Drawing.Size(135, 45);
            this.btConfirmar.TabIndex = 4;
            this.btConfirmar.Text = "Confirmar(F4)";
            this.btConfirmar.Click += new System.EventHandler(this.bt_dinheiro_Click_1);
            // 
            // cbFormaPgto
            // 
            this.cbFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPgto.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPgto.FormattingEnabled = true;
            this.cbFormaPgto.Location = new System.Drawing.Point(406, 340);
            this.cbFormaPgto.Name = "cbFormaPgto";
            this.cbFormaPgto.Size = new System.Drawing.Size(135, 24);
            this.cbFormaPgto.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(403, 320);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 17);
            this.label5.TabIndex = 35;
            this.label5.Text = "Forma de Pagamento:";
            // 
            // LanLiquidacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(553, 454);
            this.ControlBox = false;
            this.Controls.Add(this.btConfirmar);
            this.Controls.Add(this.cbFormaPgto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btEstornar);
            this.Controls.Add(this.vl_desconto);
            this.Controls.Add(this.vl_subtotal);
            this.Controls.Add(this.vl_pagar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LanLiquidacao";
            this.Text = "Liquidação de títulos";
            this.Load += new System.EventHandler(this.LanLiquidacao_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.vl_pagar, 0);
            this.Controls.SetChildIndex(this.vl_subtotal, 0);
            this.Controls.SetChildIndex(this.vl_desconto, 0);
            this.Controls.SetChildIndex(this.btEstornar, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cbFormaPgto, 0);
            this.Controls.SetChildIndex(this.btConfirmar, 0);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vl_desconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vl_subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vl_pagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLiquidacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiquidacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiquidacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
