/*
 * Lists the open parcelas of one clifor in a grid, keeps a running total and hands parcelas to a
 * liquidation dialog. A clifor code is entered or picked through the lookup button, then
 * txt_clifor_Leave fills in its name. Buscar, from F5 or the inherited toolbar, loads the clifor's
 * parcelas that are not "Liquidado" into bs_contas and recomputes the total. Checking rows changes
 * both the total and what Liquidar sends; with nothing checked, every listed row counts. After the
 * dialog returns OK, the list is reloaded.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;
using BLL;
using DAL;
using FastReport;
using BLL.Financeiro;

namespace Gourmet
{
    public class FLiquidacaoCLifor : FormPadrao.PadraoBusca
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bt_buscaClifor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDsClifor;
        private DevExpress.XtraEditors.TextEdit txt_clifor;
        /// <summary>
        /// Holds the TregistroParcelas rows shown in gvParcelas; CalculaTotal and AfterLiquidar
        /// cast its items to that type.
        /// </summary>
        private System.Windows.Forms.BindingSource bs_contas;
        private DevExpress.XtraGrid.GridControl gv_Parcelas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcelas;
        private DevExpress.XtraEditors.SimpleButton btLiquidar;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_DUPLICATA;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_DOC;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_PARCELA;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_VENCIMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PARCELA;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        /// <summary>
        /// Disabled until the lookup button has been used once; it then shows the NR_DOC of the
        /// focused row.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit txtTotal;
        private System.ComponentModel.IContainer components = null;

        public FLiquidacaoCLifor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws when no code is typed; Buscar turns that into a message box. An empty result
        /// clears the binding source so rows from an earlier clifor don't remain.
        /// </summary>
        void afterBuscar()
        {
            if (txt_clifor.Text.Trim().Length <= 0)
                throw new Exception("Informe o clifor para buscar!");

            var Dados = LanParcelas.Buscar("", "", "", "", txt_clifor.Text.Trim(), "R")
                .Where(p => p.ST_STATUS != "Liquidado");

            if(Dados.Count() > 0)
            bs_contas.DataSource = Dados;
            else
                bs_contas.Clear();

            CalculaTotal();
        }

        /// <summary>
        /// Columns[5] is colDT_VENCIMENTO because of the order the designer adds the columns, so
        /// reordering that list changes which date is tested. Negative row handles are skipped, and
        /// a due date on or before the server date turns the row red.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns[5]);
                var data = Convert.ToDateTime(category);
                if (data <= ObjetoBanco.Data_Servidor())
                {
                    e.Appearance.ForeColor= System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// When no row is checked, every row in bs_contas goes to the dialog; otherwise each
        /// checked row is fetched again by its CD_PARCELA. The reload after OK removes parcelas
        /// that are now "Liquidado".
        /// </summary>
        void AfterLiquidar()
        {
          
          

            var rows = 0;
            // Counts the checked rows only to pick between the all-rows path and the checked-rows
            // path.
            foreach (int i in gvParcelas.GetSelectedRows()) rows++;
            var vParcelas = new List<BLL.Financeiro.TregistroParcelas>();
            if (rows == 0)
            {
                for (int i = 0; i < bs_contas.Count; i++)
                {
                    vParcelas.Add(bs_contas[i] as BLL.Financeiro.TregistroParcelas);
                }
            }
            else
            {
                foreach (int i in gvParcelas.GetSelectedRows())
                {
                    var vParcela = BLL.Financeiro.LanParcelas.Buscar(gvParcelas.GetRowCellValue(i, colCD_PARCELA).ToString(), "", "", "", "", "").FirstOrDefault();
                    vParcelas.Add(vParcela);
                }
            }


            FCliforDadosLiquidacao f = new FCliforDadosLiquidacao();
            f.vParcelas = vParcelas;
            if (f.ShowDialog() == DialogResult.OK)
                afterBuscar();
        }

        /// <summary>
        /// Uses the same selection rule as AfterLiquidar, so the total matches what Liquidar would
        /// send. For rows of 100, 50 and 25 with none checked, the total is 175; checking 50 and 25
        /// gives 75. The reset to 0 stops earlier sums from carrying over.
        /// </summary>
        void CalculaTotal()
        {
            txtTotal.Value = 0;

            var rows = 0;
            foreach (int i in gvParcelas.GetSelectedRows()) rows++;

            if(rows == 0)
            {
                for (int i = 0; i < bs_contas.Count; i++)
                    txtTotal.Value = txtTotal.Value + (bs_contas[i] as BLL.Financeiro.TregistroParcelas).VL_PARCELA;

            }
            else
            {
                foreach (int i in gvParcelas.GetSelectedRows())
                txtTotal.Value = txtTotal.Value + Convert.ToDecimal(gvParcelas.GetRowCellValue(i, colVL_PARCELA));
            }

            
        }

        public override void Buscar()
        {
            try
            {
              

                afterBuscar();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the form and to several controls, so Esc closes the form and F5 searches from
        /// any of them.
        /// </summary>
        private void FGrupo_Busca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F5:
                    Buscar();
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Writes the picked vID into the code box, then runs txt_clifor_Leave to load the name.
        /// The finally block enables the document field and the print button even when the lookup
        /// throws.
        /// </summary>
        private void bt_buscaClifor_Click(object sender, EventArgs e)
        {

            try
            {
               
                FClifor_Busca f = new FClifor_Busca();
                f.ModoBusca = true;
                f.ShowDialog();

                txt_clifor.Text = f.vID.ToString();
                txt_clifor_Leave(null, null);

            }
            catch (Exception)
            {
                throw;
            }

            finally
            {
                txtNumero.Enabled = true;
                btImprimir.Enabled = true;
            }
        
        }

        /// <summary>
        /// Blank input clears both boxes. A match rewrites the code and shows the name. No match
        /// leaves both as they were, and any exception is silently ignored.
        /// </summary>
        private void txt_clifor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_clifor.Text.Trim().Length <= 0)
                {
                    txt_clifor.Text = "";
                    txtDsClifor.Text = "";

                    return;
                }

                var dados = LanClifor.Buscar(txt_clifor.Text.Trim(), "", "", "", "", "A").ToList();

                if (dados.Count > 0)
                {
                    txt_clifor.Text = dados[0].CD_CLIFOR.ToString();
                    txtDsClifor.Text = dados[0].NM_CLIFOR;
                }
                    
            }
            catch (Exception)
            {
                
            }
        }

        private void gc_contas_DoubleClick(object sender, EventArgs e)
        {
            if (Utils.DadosLogin.TpUsuario != "G")
            Alterar();
        }

        /// <summary>
        /// Hides inherited toolbar buttons 0, 1, 2 and 4, so index 3 stays visible.
        /// </summary>
        private void FLiquidacaoCLifor_Load(object sender, EventArgs e)
        {
            buttonPanel.Buttons[0].Properties.Visible = false;
            buttonPanel.Buttons[1].Properties.Visible = false;
            buttonPanel.Buttons[2].Properties.Visible = false;
            buttonPanel.Buttons[4].Properties.Visible = false;

        }

        private void btLiquidar_Click(object sender, EventArgs e)
        {
            try
            {
                AfterLiquidar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes the total each time a row checkbox changes.
        /// </summary>
        private void gvParcelas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            CalculaTotal();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid there is no current row, so nothing is printed.
                if (bs_contas.Current == null) return;

                Imprimir();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the focused row's NR_DOC into txtNumero for the print button.
        /// </summary>
        private void gvParcelas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txtNumero.EditValue = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRowCellValue("NR_DOC");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid uses checkbox multi-select, which drives GetSelectedRows. The code box accepts
        /// digits only, and txtTotal is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLiquidacaoCLifor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btLiquidar = new DevExpress.XtraEditors.SimpleButton();
            this.bt_buscaClifor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDsClifor = new DevExpress.XtraEditors.TextEdit();
            this.txt_clifor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bs_contas = new System.Windows.Forms.BindingSource(this.components);
            this.gv_Parcelas = new DevExpress.XtraGrid.GridControl();
            this.gvParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PARCELA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_DUPLICATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR_DOC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_PARCELA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_VENCIMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotal = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_contas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Parcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtNumero);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.btImprimir);
            this.panelControl1.Controls.Add(this.btLiquidar);
            this.panelControl1.Controls.Add(this.bt_buscaClifor);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtDsClifor);
            this.panelControl1.Controls.Add(this.txt_clifor);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 79);
            this.panelControl1.TabIndex = 18;
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(458, 25);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(117, 20);
            this.txtNumero.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(455, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Nr Documento:";
            // 
            // btImprimir
            // 
            this.btImprimir.Enabled = false;
            this.btImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btImprimir.ImageOptions.Image")));
            this.btImprimir.Location = new System.Drawing.Point(606, 7);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(151, 63);
            this.btImprimir.TabIndex = 4;
            this.btImprimir.Text = "Imprimir 2º Via";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btLiquidar
            // 
            this.btLiquidar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btLiquidar.ImageOptions.Image")));
            this.btLiquidar.Location = new System.Drawing.Point(815, 8);
            this.btLiquidar.Name = "btLiquidar";
            this.btLiquidar.Size = new System.Drawing.Size(111, 61);
            this.btLiquidar.TabIndex = 5;
            this.btLiquidar.Text = "Liquidar";
            this.btLiquidar.Click += new System.EventHandler(this.btLiquidar_Click);
            // 
            // bt_buscaClifor
            // 
            this.bt_buscaClifor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaClifor.ImageOptions.Image")));
            this.bt_buscaClifor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_buscaClifor.Location = new System.Drawing.Point(120, 23);
            this.bt_buscaClifor.Name = "bt_buscaClifor";
            this.bt_buscaClifor.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaClifor.TabIndex = 1;
            this.bt_buscaClifor.Click += new System.EventHandler(this.bt_buscaClifor_Click);
            this.bt_buscaClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Cliente:";
            // 
            // txtDsClifor
            // 
            this.txtDsClifor.Enabled = false;
            this.txtDsClifor.Location = new System.Drawing.Point(155, 25);
            this.txtDsClifor.Name = "txtDsClifor";
            this.txtDsClifor.Size = new System.Drawing.Size(266, 20);
            this.txtDsClifor.TabIndex = 2;
            this.txtDsClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // txt_clifor
            // 
            this.txt_clifor.Location = new System.Drawing.Point(65, 25);
            this.txt_clifor.Name = "txt_clifor";
            this.txt_clifor.Properties.Mask.EditMask = "[0-9]+";
            this.txt_clifor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_clifor.Size = new System.Drawing.Size(49, 20);
            this.txt_clifor.TabIndex = 0;
            this.txt_clifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            this.txt_clifor.Leave += new System.EventHandler(this.txt_clifor_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(494, 638);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "SubTotal:";
            // 
            // bs_contas
            // 
            this.bs_contas.DataSource = typeof(BLL.Financeiro.TregistroParcelas);
            // 
            // gv_Parcelas
            // 
            this.gv_Parcelas.DataSource = this.bs_contas;
            this.gv_Parcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_Parcelas.Location = new System.Drawing.Point(0, 148);
            this.gv_Parcelas.MainView = this.gvParcelas;
            this.gv_Parcelas.Name = "gv_Parcelas";
            this.gv_Parcelas.Size = new System.Drawing.Size(983, 513);
            this.gv_Parcelas.TabIndex = 19;
            this.gv_Parcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParcelas});
            this.gv_Parcelas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            // 
            // gvParcelas
            // 
            this.gvParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_PARCELA,
            this.colCD_DUPLICATA,
            this.colNR_DOC,
            this.colDS_CLIFOR,
            this.colVL_PARCELA,
            this.colDT_VENCIMENTO,
            this.colDT_CAD});
            this.gvParcelas.GridControl = this.gv_Parcelas;
            this.gvParcelas.Name = "gvParcelas";
            this.gvParcelas.OptionsDetail.EnableMasterViewMode = false;
            this.gvParcelas.OptionsSelection.MultiSelect = true;
            this.gvParcelas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvParcelas.OptionsView.ShowFooter = true;
            this.gvParcelas.OptionsView.ShowGroupPanel = false;
            this.gvParcelas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gvParcelas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvParcelas_SelectionChanged);
            this.gvParcelas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvParcelas_FocusedRowChanged);
            // 
            // colCD_PARCELA
            // 
            this.colCD_PARCELA.Caption = "gridColumn1";
            this.colCD_PARCELA.FieldName = "CD_PARCELA";
            this.colCD_PARCELA.Name = "colCD_PARCELA";
            // 
            // colCD_DUPLICATA
            // 
            this.colCD_DUPLICATA.Caption = "Duplicata";
            this.colCD_DUPLICATA.FieldName = "CD_DUPLICATA";
            this.colCD_DUPLICATA.Name = "colCD_DUPLICATA";
            this.colCD_DUPLICATA.OptionsColumn.AllowEdit = false;
            this.colCD_DUPLICATA.OptionsColumn.AllowFocus = false;
            this.colCD_DUPLICATA.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_DUPLICATA.OptionsColumn.AllowMove = false;
            this.colCD_DUPLICATA.OptionsColumn.AllowShowHide = false;
            this.colCD_DUPLICATA.OptionsColumn.AllowSize = false;
            this.colCD_DUPLICATA.OptionsColumn.ReadOnly = true;
            this.colCD_DUPLICATA.Visible = true;
            this.colCD_DUPLICATA.VisibleIndex = 1;
            this.colCD_DUPLICATA.Width = 72;
            // 
            // colNR_DOC
            // 
            this.colNR_DOC.Caption = "Nr Documento";
            this.colNR_DOC.FieldName = "NR_DOC";
            this.colNR_DOC.Name = "colNR_DOC";
            this.colNR_DOC.OptionsColumn.AllowEdit = false;
            this.colNR_DOC.OptionsColumn.AllowFocus = false;
            this.colNR_DOC.OptionsColumn.AllowIncrementalSearch = false;
            this.colNR_DOC.OptionsColumn.AllowMove = false;
            this.colNR_DOC.OptionsColumn.AllowShowHide = false;
            this.colNR_DOC.OptionsColumn.AllowSize = false;
            this.colNR_DOC.OptionsColumn.ReadOnly = true;
            this.colNR_DOC.Visible = true;
            this.colNR_DOC.VisibleIndex = 4;
            this.colNR_DOC.Width = 138;
            // 
            // colDS_CLIFOR
            // 
            this.colDS_CLIFOR.Caption = "Clifor";
            this.colDS_CLIFOR.FieldName = "DS_CLIFOR";
            this.colDS_CLIFOR.Name = "colDS_CLIFOR";
            this.colDS_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colDS_CLIFOR.OptionsColumn.AllowFocus = false;
            this.colDS_CLIFOR.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_CLIFOR.OptionsColumn.AllowMove = false;
            this.colDS_CLIFOR.OptionsColumn.AllowShowHide = false;
            this.colDS_CLIFOR.OptionsColumn.AllowSize = false;
            this.colDS_CLIFOR.OptionsColumn.ReadOnly = true;
            this.colDS_CLIFOR.Visible = true;
            this.colDS_CLIFOR.VisibleIndex = 2;
            this.colDS_CLIFOR.Width = 374;
            // 
            // colVL_PARCELA
            // 
            this.colVL_PARCELA.Caption = "Valor Parcela";
            this.colVL_PARCELA.FieldName = "VL_PARCELA";
            this.colVL_PARCELA.Name = "colVL_PARCELA";
            this.colVL_PARCELA.OptionsColumn.AllowEdit = false;
            this.colVL_PARCELA.OptionsColumn.AllowFocus = false;
            this.colVL_PARCELA.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_PARCELA.OptionsColumn.AllowMove = false;
            this.colVL_PARCELA.OptionsColumn.AllowShowHide = false;
            this.colVL_PARCELA.OptionsColumn.AllowSize = false;
            this.colVL_PARCELA.OptionsColumn.ReadOnly = true;
            this.colVL_PARCELA.Visible = true;
            this.colVL_PARCELA.VisibleIndex = 3;
            this.colVL_PARCELA.Width = 107;
            // 
            // colDT_VENCIMENTO
            // 
            this.colDT_VENCIMENTO.Caption = "Dt Vencimento";
            this.colDT_VENCIMENTO.FieldName = "DT_VENCIMENTO";
            this.colDT_VENCIMENTO.Name = "colDT_VENCIMENTO";
            this.colDT_VENCIMENTO.OptionsColumn.AllowEdit = false;
            this.colDT_VENCIMENTO.OptionsColumn.AllowFocus = false;
            this.colDT_VENCIMENTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_VENCIMENTO.OptionsColumn.AllowMove = false;
            this.colDT_VENCIMENTO.OptionsColumn.AllowShowHide = false;
            this.colDT_VENCIMENTO.OptionsColumn.AllowSize = false;
            this.colDT_VENCIMENTO.OptionsColumn.ReadOnly = true;
            this.colDT_VENCIMENTO.Visible = true;
            this.colDT_VENCIMENTO.VisibleIndex = 6;
            this.colDT_VENCIMENTO.Width = 89;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Dt Cadastro";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.OptionsColumn.AllowFocus = false;
            this.colDT_CAD.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_CAD.OptionsColumn.AllowMove = false;
            this.colDT_CAD.OptionsColumn.AllowShowHide = false;
            this.colDT_CAD.OptionsColumn.AllowSize = false;
            this.colDT_CAD.OptionsColumn.ReadOnly = true;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 5;
            this.colDT_CAD.Width = 96;
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Location = new System.Drawing.Point(544, 635);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(108, 20);
            this.txtTotal.TabIndex = 27;
            // 
            // FLiquidacaoCLifor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gv_Parcelas);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(999, 700);
            this.MinimumSize = new System.Drawing.Size(999, 700);
            this.Name = "FLiquidacaoCLifor";
            this.Text = "Liquidação Débito Cliente";
            this.Load += new System.EventHandler(this.FLiquidacaoCLifor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gv_Parcelas, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtTotal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_contas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Parcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
