namespace Gourmet
{
    partial class frmListaNfce
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label2 = new System.Windows.Forms.Label();
            this.gc_ListaNFCe = new DevExpress.XtraGrid.GridControl();
            this.BS_NFCe = new System.Windows.Forms.BindingSource(this.components);
            this.gv_ListaNFCe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_NFCE_NUMERO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR_TOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_APRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNUMERO_NFCe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF_CNPJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHAVE_NFCe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXML_NFCe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAMINHO_XML_NFCe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDtFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtDtInicial = new DevExpress.XtraEditors.DateEdit();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListaNFCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_NFCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListaNFCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(12, 391);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(0, 13);
            this.Label2.TabIndex = 32;
            // 
            // gc_ListaNFCe
            // 
            this.gc_ListaNFCe.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gc_ListaNFCe.DataSource = this.BS_NFCe;
            this.gc_ListaNFCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ListaNFCe.Location = new System.Drawing.Point(4, 65);
            this.gc_ListaNFCe.MainView = this.gv_ListaNFCe;
            this.gc_ListaNFCe.Name = "gc_ListaNFCe";
            this.gc_ListaNFCe.Size = new System.Drawing.Size(951, 528);
            this.gc_ListaNFCe.TabIndex = 35;
            this.gc_ListaNFCe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ListaNFCe});
            this.gc_ListaNFCe.Click += new System.EventHandler(this.gc_ListaNFCe_Click);
            // 
            // BS_NFCe
            // 
            this.BS_NFCe.AllowNew = true;
            this.BS_NFCe.DataSource = typeof(BLL.Gourmet.LanNFCe);
            // 
            // gv_ListaNFCe
            // 
            this.gv_ListaNFCe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_NFCE_NUMERO,
            this.colSERIE,
            this.colVALOR_TOTAL,
            this.colST_APRO,
            this.colNUMERO_NFCe,
            this.colCPF_CNPJ,
            this.colCHAVE_NFCe,
            this.colXML_NFCe,
            this.colCAMINHO_XML_NFCe,
            this.colDataHoraEmissao});
            this.gv_ListaNFCe.GridControl = this.gc_ListaNFCe;
            this.gv_ListaNFCe.Name = "gv_ListaNFCe";
            this.gv_ListaNFCe.OptionsCustomization.AllowColumnMoving = false;
            this.gv_ListaNFCe.OptionsDetail.EnableMasterViewMode = false;
            this.gv_ListaNFCe.OptionsSelection.MultiSelect = true;
            this.gv_ListaNFCe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ListaNFCe.OptionsView.ShowFooter = true;
            this.gv_ListaNFCe.OptionsView.ShowGroupPanel = false;
            this.gv_ListaNFCe.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_ListaNFCe_FocusedRowChanged);
            this.gv_ListaNFCe.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_ListaNFCe_CustomColumnDisplayText);
            // 
            // colCD_NFCE_NUMERO
            // 
            this.colCD_NFCE_NUMERO.Caption = "COD:";
            this.colCD_NFCE_NUMERO.FieldName = "CD_NFCE_NUMERO";
            this.colCD_NFCE_NUMERO.Name = "colCD_NFCE_NUMERO";
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowEdit = false;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowFocus = false;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowMove = false;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowShowHide = false;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowSize = false;
            this.colCD_NFCE_NUMERO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_NFCE_NUMERO.OptionsColumn.ReadOnly = true;
            this.colCD_NFCE_NUMERO.Width = 45;
            // 
            // colSERIE
            // 
            this.colSERIE.Caption = "SERIE:";
            this.colSERIE.FieldName = "NR_SERIE";
            this.colSERIE.Name = "colSERIE";
            this.colSERIE.OptionsColumn.AllowEdit = false;
            this.colSERIE.OptionsColumn.AllowFocus = false;
            this.colSERIE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSERIE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSERIE.OptionsColumn.AllowMove = false;
            this.colSERIE.OptionsColumn.AllowShowHide = false;
            this.colSERIE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSERIE.OptionsColumn.ReadOnly = true;
            this.colSERIE.Visible = true;
            this.colSERIE.VisibleIndex = 3;
            this.colSERIE.Width = 41;
            // 
            // colVALOR_TOTAL
            // 
            this.colVALOR_TOTAL.Caption = "TOTAL:";
            this.colVALOR_TOTAL.DisplayFormat.FormatString = "c2";
            this.colVALOR_TOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVALOR_TOTAL.FieldName = "VL_TOTAL";
            this.colVALOR_TOTAL.Name = "colVALOR_TOTAL";
            this.colVALOR_TOTAL.OptionsColumn.AllowEdit = false;
            this.colVALOR_TOTAL.OptionsColumn.AllowFocus = false;
            this.colVALOR_TOTAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVALOR_TOTAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVALOR_TOTAL.OptionsColumn.AllowMove = false;
            this.colVALOR_TOTAL.OptionsColumn.AllowShowHide = false;
            this.colVALOR_TOTAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVALOR_TOTAL.OptionsColumn.ReadOnly = true;
            this.colVALOR_TOTAL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VL_TOTAL", "{0:c2}", "<Null>")});
            this.colVALOR_TOTAL.Visible = true;
            this.colVALOR_TOTAL.VisibleIndex = 4;
            this.colVALOR_TOTAL.Width = 156;
            // 
            // colST_APRO
            // 
            this.colST_APRO.Caption = "STATUS:";
            this.colST_APRO.FieldName = "ST_APRO";
            this.colST_APRO.Name = "colST_APRO";
            this.colST_APRO.OptionsColumn.AllowEdit = false;
            this.colST_APRO.OptionsColumn.AllowFocus = false;
            this.colST_APRO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_APRO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colST_APRO.OptionsColumn.AllowMove = false;
            this.colST_APRO.OptionsColumn.AllowShowHide = false;
            this.colST_APRO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colST_APRO.OptionsColumn.ReadOnly = true;
            this.colST_APRO.Visible = true;
            this.colST_APRO.VisibleIndex = 5;
            // 
            // colNUMERO_NFCe
            // 
            this.colNUMERO_NFCe.Caption = "NUMERO:";
            this.colNUMERO_NFCe.FieldName = "NR_NFCe";
            this.colNUMERO_NFCe.Name = "colNUMERO_NFCe";
            this.colNUMERO_NFCe.OptionsColumn.AllowEdit = false;
            this.colNUMERO_NFCe.OptionsColumn.AllowFocus = false;
            this.colNUMERO_NFCe.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNUMERO_NFCe.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNUMERO_NFCe.OptionsColumn.AllowMove = false;
            this.colNUMERO_NFCe.OptionsColumn.AllowShowHide = false;
            this.colNUMERO_NFCe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNUMERO_NFCe.OptionsColumn.ReadOnly = true;
            this.colNUMERO_NFCe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NUMERO_NFe", "{0}")});
            this.colNUMERO_NFCe.Visible = true;
            this.colNUMERO_NFCe.VisibleIndex = 0;
            this.colNUMERO_NFCe.Width = 57;
            // 
            // colCPF_CNPJ
            // 
            this.colCPF_CNPJ.Caption = "CPF/CNPJ:";
            this.colCPF_CNPJ.FieldName = "CPF_CNPJ";
            this.colCPF_CNPJ.Name = "colCPF_CNPJ";
            this.colCPF_CNPJ.OptionsColumn.AllowEdit = false;
            this.colCPF_CNPJ.OptionsColumn.AllowFocus = false;
            this.colCPF_CNPJ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCPF_CNPJ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCPF_CNPJ.OptionsColumn.AllowMove = false;
            this.colCPF_CNPJ.OptionsColumn.AllowShowHide = false;
            this.colCPF_CNPJ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCPF_CNPJ.OptionsColumn.ReadOnly = true;
            this.colCPF_CNPJ.Visible = true;
            this.colCPF_CNPJ.VisibleIndex = 2;
            this.colCPF_CNPJ.Width = 143;
            // 
            // colCHAVE_NFCe
            // 
            this.colCHAVE_NFCe.Caption = "CHAVE NFCe:";
            this.colCHAVE_NFCe.FieldName = "CHAVE_NFCe";
            this.colCHAVE_NFCe.Name = "colCHAVE_NFCe";
            this.colCHAVE_NFCe.OptionsColumn.AllowEdit = false;
            this.colCHAVE_NFCe.OptionsColumn.AllowFocus = false;
            this.colCHAVE_NFCe.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCHAVE_NFCe.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCHAVE_NFCe.OptionsColumn.AllowMove = false;
            this.colCHAVE_NFCe.OptionsColumn.AllowShowHide = false;
            this.colCHAVE_NFCe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCHAVE_NFCe.OptionsColumn.ReadOnly = true;
            this.colCHAVE_NFCe.Visible = true;
            this.colCHAVE_NFCe.VisibleIndex = 6;
            this.colCHAVE_NFCe.Width = 218;
            // 
            // colXML_NFCe
            // 
            this.colXML_NFCe.Caption = "XML NFCe:";
            this.colXML_NFCe.FieldName = "XML_NFCe";
            this.colXML_NFCe.Name = "colXML_NFCe";
            this.colXML_NFCe.OptionsColumn.AllowEdit = false;
            this.colXML_NFCe.OptionsColumn.AllowFocus = false;
            this.colXML_NFCe.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colXML_NFCe.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colXML_NFCe.OptionsColumn.AllowMove = false;
            this.colXML_NFCe.OptionsColumn.AllowShowHide = false;
            this.colXML_NFCe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colXML_NFCe.OptionsColumn.ReadOnly = true;
            this.colXML_NFCe.Visible = true;
            this.colXML_NFCe.VisibleIndex = 7;
            this.colXML_NFCe.Width = 85;
            // 
            // colCAMINHO_XML_NFCe
            // 
            this.colCAMINHO_XML_NFCe.Caption = "CAMINHO NFCe:";
            this.colCAMINHO_XML_NFCe.FieldName = "CAMINHO_XML_NFCe";
            this.colCAMINHO_XML_NFCe.Name = "colCAMINHO_XML_NFCe";
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowEdit = false;
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowFocus = false;
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowMove = false;
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowShowHide = false;
            this.colCAMINHO_XML_NFCe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCAMINHO_XML_NFCe.OptionsColumn.ReadOnly = true;
            this.colCAMINHO_XML_NFCe.Visible = true;
            this.colCAMINHO_XML_NFCe.VisibleIndex = 8;
            this.colCAMINHO_XML_NFCe.Width = 112;
            // 
            // colDataHoraEmissao
            // 
            this.colDataHoraEmissao.Caption = "EMISSÃO:";
            this.colDataHoraEmissao.FieldName = "DT_CAD";
            this.colDataHoraEmissao.Name = "colDataHoraEmissao";
            this.colDataHoraEmissao.OptionsColumn.AllowEdit = false;
            this.colDataHoraEmissao.OptionsColumn.AllowFocus = false;
            this.colDataHoraEmissao.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDataHoraEmissao.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDataHoraEmissao.OptionsColumn.AllowMove = false;
            this.colDataHoraEmissao.OptionsColumn.AllowShowHide = false;
            this.colDataHoraEmissao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDataHoraEmissao.OptionsColumn.ReadOnly = true;
            this.colDataHoraEmissao.Visible = true;
            this.colDataHoraEmissao.VisibleIndex = 1;
            this.colDataHoraEmissao.Width = 95;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtDtFinal);
            this.panelControl2.Controls.Add(this.txtDtInicial);
            this.panelControl2.Controls.Add(this.txtNumero);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(951, 54);
            this.panelControl2.TabIndex = 35;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(539, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "Período Final:";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(456, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Período Inicial:";
            // 
            // txtDtFinal
            // 
            this.txtDtFinal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDtFinal.EditValue = null;
            this.txtDtFinal.Location = new System.Drawing.Point(539, 27);
            this.txtDtFinal.Name = "txtDtFinal";
            this.txtDtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtFinal.Size = new System.Drawing.Size(80, 20);
            this.txtDtFinal.TabIndex = 33;
            // 
            // txtDtInicial
            // 
            this.txtDtInicial.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDtInicial.EditValue = null;
            this.txtDtInicial.Location = new System.Drawing.Point(456, 27);
            this.txtDtInicial.Name = "txtDtInicial";
            this.txtDtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDtInicial.Size = new System.Drawing.Size(80, 20);
            this.txtDtInicial.TabIndex = 29;
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNumero.Location = new System.Drawing.Point(334, 27);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(117, 20);
            this.txtNumero.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(331, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Numero:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gc_ListaNFCe, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 75);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(959, 597);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // frmListaNfce
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 684);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FListaNfce";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FListaNfce_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.Label2, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListaNFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_NFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListaNFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label Label2;
        private DevExpress.XtraGrid.GridControl gc_ListaNFCe;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ListaNFCe;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_NFCE_NUMERO;
        private DevExpress.XtraGrid.Columns.GridColumn colSERIE;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR_TOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn colNUMERO_NFCe;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource BS_NFCe;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF_CNPJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCHAVE_NFCe;
        private DevExpress.XtraGrid.Columns.GridColumn colXML_NFCe;
        private DevExpress.XtraGrid.Columns.GridColumn colCAMINHO_XML_NFCe;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraEmissao;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit txtDtFinal;
        private DevExpress.XtraEditors.DateEdit txtDtInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colST_APRO;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
