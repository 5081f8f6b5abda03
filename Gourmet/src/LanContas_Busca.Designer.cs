namespace Gourmet
{
    partial class LanContas_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_parcelas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_parcelas;
        private System.Windows.Forms.BindingSource BS_Parcelas;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PARCELA;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_VENCIMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_PARCELA;
        private DevExpress.XtraGrid.Columns.GridColumn colST_STATUS;
        private DevExpress.XtraGrid.GridControl gc_contas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_contas;
        private System.Windows.Forms.BindingSource BS_Contas;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_DUPLICATA;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_DOC;
        private DevExpress.XtraGrid.Columns.GridColumn colNM_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colTP_DOC;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_EMISSAO;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR_DOC;
        private DevExpress.XtraGrid.Columns.GridColumn colQTD_PARCELAS;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_CUSTO;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_tipo;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_status;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txt_nrdoc;
        private DevExpress.XtraEditors.SimpleButton btLiquidar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gc_parcelas = new DevExpress.XtraGrid.GridControl();
            this.BS_Parcelas = new System.Windows.Forms.BindingSource();
            this.gv_parcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PARCELA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_VENCIMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_PARCELA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_contas = new DevExpress.XtraGrid.GridControl();
            this.BS_Contas = new System.Windows.Forms.BindingSource();
            this.gv_contas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_DUPLICATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR_DOC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNM_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTP_DOC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_EMISSAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR_DOC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQTD_PARCELAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_CUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_tipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_nrdoc = new DevExpress.XtraEditors.TextEdit();
            this.btLiquidar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_parcelas
            // 
            this.gc_parcelas.DataSource = this.BS_Parcelas;
            this.gc_parcelas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc_parcelas.Size = new System.Drawing.Size(800, 180);
            this.gc_parcelas.MainView = this.gv_parcelas;
            this.gc_parcelas.Name = "gc_parcelas";
            this.gc_parcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_parcelas });
            this.gc_parcelas.DoubleClick += new System.EventHandler(this.gc_parcelas_DoubleClick);
            this.gc_parcelas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Busca_KeyDown);
            // 
            // BS_Parcelas
            // 
            this.BS_Parcelas.DataSource = typeof(BLL.Financeiro.TregistroParcelas);
            // 
            // gv_parcelas
            // 
            this.gv_parcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_PARCELA, this.colDT_VENCIMENTO, this.colVL_PARCELA, this.colST_STATUS });
            this.gv_parcelas.GridControl = this.gc_parcelas;
            this.gv_parcelas.Name = "gv_parcelas";
            this.gv_parcelas.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_PARCELA
            // 
            this.colCD_PARCELA.Caption = "Parcela";
            this.colCD_PARCELA.FieldName = "CD_PARCELA";
            this.colCD_PARCELA.Name = "colCD_PARCELA";
            this.colCD_PARCELA.OptionsColumn.AllowEdit = false;
            this.colCD_PARCELA.Visible = true;
            this.colCD_PARCELA.VisibleIndex = 0;
            this.colCD_PARCELA.Width = 70;
            // 
            // colDT_VENCIMENTO
            // 
            this.colDT_VENCIMENTO.Caption = "Vencimento";
            this.colDT_VENCIMENTO.FieldName = "DT_VENCIMENTO";
            this.colDT_VENCIMENTO.Name = "colDT_VENCIMENTO";
            this.colDT_VENCIMENTO.OptionsColumn.AllowEdit = false;
            this.colDT_VENCIMENTO.Visible = true;
            this.colDT_VENCIMENTO.VisibleIndex = 1;
            this.colDT_VENCIMENTO.Width = 110;
            // 
            // colVL_PARCELA
            // 
            this.colVL_PARCELA.Caption = "Valor";
            this.colVL_PARCELA.FieldName = "VL_PARCELA";
            this.colVL_PARCELA.Name = "colVL_PARCELA";
            this.colVL_PARCELA.OptionsColumn.AllowEdit = false;
            this.colVL_PARCELA.Visible = true;
            this.colVL_PARCELA.VisibleIndex = 2;
            this.colVL_PARCELA.Width = 100;
            // 
            // colST_STATUS
            // 
            this.colST_STATUS.Caption = "Situação";
            this.colST_STATUS.FieldName = "ST_STATUS";
            this.colST_STATUS.Name = "colST_STATUS";
            this.colST_STATUS.OptionsColumn.AllowEdit = false;
            this.colST_STATUS.Visible = true;
            this.colST_STATUS.VisibleIndex = 3;
            this.colST_STATUS.Width = 100;
            // 
            // gc_contas
            // 
            this.gc_contas.DataSource = this.BS_Contas;
            this.gc_contas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_contas.MainView = this.gv_contas;
            this.gc_contas.Name = "gc_contas";
            this.gc_contas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_contas });
            this.gc_contas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Busca_KeyDown);
            // 
            // BS_Contas
            // 
            this.BS_Contas.DataSource = typeof(BLL.Financeiro.TregistroDuplicata);
            // 
            // gv_contas
            // 
            this.gv_contas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_DUPLICATA, this.colNR_DOC, this.colNM_CLIFOR, this.colTP_DOC, this.colDT_EMISSAO, this.colVALOR_DOC, this.colQTD_PARCELAS, this.colDS_CUSTO });
            this.gv_contas.GridControl = this.gc_contas;
            this.gv_contas.Name = "gv_contas";
            this.gv_contas.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_DUPLICATA
            // 
            this.colCD_DUPLICATA.Caption = "Código";
            this.colCD_DUPLICATA.FieldName = "CD_DUPLICATA";
            this.colCD_DUPLICATA.Name = "colCD_DUPLICATA";
            this.colCD_DUPLICATA.OptionsColumn.AllowEdit = false;
            this.colCD_DUPLICATA.Visible = true;
            this.colCD_DUPLICATA.VisibleIndex = 0;
            this.colCD_DUPLICATA.Width = 60;
            // 
            // colNR_DOC
            // 
            this.colNR_DOC.Caption = "Documento";
            this.colNR_DOC.FieldName = "NR_DOC";
            this.colNR_DOC.Name = "colNR_DOC";
            this.colNR_DOC.OptionsColumn.AllowEdit = false;
            this.colNR_DOC.Visible = true;
            this.colNR_DOC.VisibleIndex = 1;
            this.colNR_DOC.Width = 100;
            // 
            // colNM_CLIFOR
            // 
            this.colNM_CLIFOR.Caption = "Cliente/Fornecedor";
            this.colNM_CLIFOR.FieldName = "NM_CLIFOR";
            this.colNM_CLIFOR.Name = "colNM_CLIFOR";
            this.colNM_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colNM_CLIFOR.Visible = true;
            this.colNM_CLIFOR.VisibleIndex = 2;
            this.colNM_CLIFOR.Width = 200;
            // 
            // colTP_DOC
            // 
            this.colTP_DOC.Caption = "Tipo";
            this.colTP_DOC.FieldName = "TP_DOC";
            this.colTP_DOC.Name = "colTP_DOC";
            this.colTP_DOC.OptionsColumn.AllowEdit = false;
            this.colTP_DOC.Visible = true;
            this.colTP_DOC.VisibleIndex = 3;
            this.colTP_DOC.Width = 45;
            // 
            // colDT_EMISSAO
            // 
            this.colDT_EMISSAO.Caption = "Emissão";
            this.colDT_EMISSAO.FieldName = "DT_EMISSAO";
            this.colDT_EMISSAO.Name = "colDT_EMISSAO";
            this.colDT_EMISSAO.OptionsColumn.AllowEdit = false;
            this.colDT_EMISSAO.Visible = true;
            this.colDT_EMISSAO.VisibleIndex = 4;
            this.colDT_EMISSAO.Width = 90;
            // 
            // colVALOR_DOC
            // 
            this.colVALOR_DOC.Caption = "Valor";
            this.colVALOR_DOC.FieldName = "VALOR_DOC";
            this.colVALOR_DOC.Name = "colVALOR_DOC";
            this.colVALOR_DOC.OptionsColumn.AllowEdit = false;
            this.colVALOR_DOC.Visible = true;
            this.colVALOR_DOC.VisibleIndex = 5;
            this.colVALOR_DOC.Width = 90;
            // 
            // colQTD_PARCELAS
            // 
            this.colQTD_PARCELAS.Caption = "Parcelas";
            this.colQTD_PARCELAS.FieldName = "QTD_PARCELAS";
            this.colQTD_PARCELAS.Name = "colQTD_PARCELAS";
            this.colQTD_PARCELAS.OptionsColumn.AllowEdit = false;
            this.colQTD_PARCELAS.Visible = true;
            this.colQTD_PARCELAS.VisibleIndex = 6;
            this.colQTD_PARCELAS.Width = 60;
            // 
            // colDS_CUSTO
            // 
            this.colDS_CUSTO.Caption = "Centro de Custo";
            this.colDS_CUSTO.FieldName = "DS_CUSTO";
            this.colDS_CUSTO.Name = "colDS_CUSTO";
            this.colDS_CUSTO.OptionsColumn.AllowEdit = false;
            this.colDS_CUSTO.Visible = true;
            this.colDS_CUSTO.VisibleIndex = 7;
            this.colDS_CUSTO.Width = 120;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Tipo:";
            // 
            // cb_tipo
            // 
            this.cb_tipo.Location = new System.Drawing.Point(55, 17);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(110, 20);
            this.cb_tipo.TabIndex = 0;
            this.cb_tipo.Properties.Items.AddRange(new object[] { "Todos", "Receber", "Pagar" });
            this.cb_tipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Busca_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(180, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Situação:";
            // 
            // cb_status
            // 
            this.cb_status.Location = new System.Drawing.Point(244, 17);
            this.cb_status.Name = "cb_status";
            this.cb_status.Size = new System.Drawing.Size(110, 20);
            this.cb_status.TabIndex = 1;
            this.cb_status.Properties.Items.AddRange(new object[] { "Todos", "Aberto", "Parcial", "Liquidado" });
            this.cb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_status.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Busca_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(369, 20);
            this.label3.Name = "label3";
            this.label3.Text = "Documento:";
            // 
            // txt_nrdoc
            // 
            this.txt_nrdoc.Location = new System.Drawing.Point(439, 17);
            this.txt_nrdoc.Name = "txt_nrdoc";
            this.txt_nrdoc.Size = new System.Drawing.Size(120, 20);
            this.txt_nrdoc.TabIndex = 2;
            this.txt_nrdoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nrdoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanContas_Busca_KeyDown);
            // 
            // btLiquidar
            // 
            this.btLiquidar.Location = new System.Drawing.Point(574, 17);
            this.btLiquidar.Name = "btLiquidar";
            this.btLiquidar.Size = new System.Drawing.Size(110, 20);
            this.btLiquidar.TabIndex = 3;
            this.btLiquidar.Text = "Liquidar/Estornar";
            this.btLiquidar.Click += new System.EventHandler(this.btLiquidar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cb_tipo);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.cb_status);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txt_nrdoc);
            this.panelControl1.Controls.Add(this.btLiquidar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 57);
            // 
            // LanContas_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.gc_parcelas);
            this.Controls.Add(this.gc_contas);
            this.Controls.Add(this.panelControl1);
            this.Name = "LanContas_Busca";
            this.Text = "Contas a Pagar e Receber";
            this.Load += new System.EventHandler(this.LanContas_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_parcelas, 0);
            this.Controls.SetChildIndex(this.gc_contas, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
