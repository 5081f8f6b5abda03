namespace Gourmet
{
    partial class FMovimentaFreelancer_Busca
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMovimentaFreelancer_Busca));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bt_buscaClifor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDsClifor = new DevExpress.XtraEditors.TextEdit();
            this.txt_clifor = new DevExpress.XtraEditors.TextEdit();
            this.bsFree = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvFree = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_ENTRADA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_SAIDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_OUTROS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsClifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clifor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFree)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bt_buscaClifor);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtDsClifor);
            this.panelControl1.Controls.Add(this.txt_clifor);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 63);
            this.panelControl1.TabIndex = 19;
            // 
            // bt_buscaClifor
            // 
            this.bt_buscaClifor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaClifor.ImageOptions.Image")));
            this.bt_buscaClifor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscaClifor.Location = new System.Drawing.Point(142, 18);
            this.bt_buscaClifor.Name = "bt_buscaClifor";
            this.bt_buscaClifor.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaClifor.TabIndex = 29;
            this.bt_buscaClifor.Click += new System.EventHandler(this.bt_buscaClifor_Click);
            this.bt_buscaClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descricao_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "Colaborador:";
            // 
            // txtDsClifor
            // 
            this.txtDsClifor.Enabled = false;
            this.txtDsClifor.Location = new System.Drawing.Point(177, 20);
            this.txtDsClifor.Name = "txtDsClifor";
            this.txtDsClifor.Size = new System.Drawing.Size(266, 20);
            this.txtDsClifor.TabIndex = 30;
            this.txtDsClifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descricao_KeyDown);
            // 
            // txt_clifor
            // 
            this.txt_clifor.Location = new System.Drawing.Point(87, 20);
            this.txt_clifor.Name = "txt_clifor";
            this.txt_clifor.Properties.Mask.EditMask = "[0-9]+";
            this.txt_clifor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_clifor.Size = new System.Drawing.Size(49, 20);
            this.txt_clifor.TabIndex = 28;
            this.txt_clifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descricao_KeyDown);
            this.txt_clifor.Leave += new System.EventHandler(this.txt_clifor_Leave);
            // 
            // bsFree
            // 
            this.bsFree.DataSource = typeof(DAL.TB_GOU_CALCULAFREELANCER);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsFree;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 132);
            this.gridControl1.MainView = this.gvFree;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(983, 529);
            this.gridControl1.TabIndex = 20;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFree});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gc_ambiente_DoubleClick);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descricao_KeyDown);
            // 
            // gvFree
            // 
            this.gvFree.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_CLIFOR,
            this.colDT_ENTRADA,
            this.colDT_SAIDA,
            this.colVL_OUTROS});
            this.gvFree.GridControl = this.gridControl1;
            this.gvFree.Name = "gvFree";
            this.gvFree.OptionsDetail.EnableMasterViewMode = false;
            this.gvFree.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_CLIFOR
            // 
            this.colCD_CLIFOR.Caption = "Colaborador";
            this.colCD_CLIFOR.FieldName = "TB_FIN_CLIFOR.NM_CLIFOR";
            this.colCD_CLIFOR.Name = "colCD_CLIFOR";
            this.colCD_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colCD_CLIFOR.OptionsColumn.AllowFocus = false;
            this.colCD_CLIFOR.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_CLIFOR.OptionsColumn.AllowMove = false;
            this.colCD_CLIFOR.OptionsColumn.AllowShowHide = false;
            this.colCD_CLIFOR.OptionsColumn.AllowSize = false;
            this.colCD_CLIFOR.OptionsColumn.ReadOnly = true;
            this.colCD_CLIFOR.Visible = true;
            this.colCD_CLIFOR.VisibleIndex = 0;
            this.colCD_CLIFOR.Width = 374;
            // 
            // colDT_ENTRADA
            // 
            this.colDT_ENTRADA.Caption = "Entrada";
            this.colDT_ENTRADA.FieldName = "DT_ENTRADA";
            this.colDT_ENTRADA.Name = "colDT_ENTRADA";
            this.colDT_ENTRADA.OptionsColumn.AllowEdit = false;
            this.colDT_ENTRADA.OptionsColumn.AllowFocus = false;
            this.colDT_ENTRADA.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_ENTRADA.OptionsColumn.AllowMove = false;
            this.colDT_ENTRADA.OptionsColumn.AllowShowHide = false;
            this.colDT_ENTRADA.OptionsColumn.AllowSize = false;
            this.colDT_ENTRADA.OptionsColumn.ReadOnly = true;
            this.colDT_ENTRADA.Visible = true;
            this.colDT_ENTRADA.VisibleIndex = 1;
            this.colDT_ENTRADA.Width = 170;
            // 
            // colDT_SAIDA
            // 
            this.colDT_SAIDA.Caption = "Saída";
            this.colDT_SAIDA.FieldName = "DT_SAIDA";
            this.colDT_SAIDA.Name = "colDT_SAIDA";
            this.colDT_SAIDA.OptionsColumn.AllowEdit = false;
            this.colDT_SAIDA.OptionsColumn.AllowFocus = false;
            this.colDT_SAIDA.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_SAIDA.OptionsColumn.AllowMove = false;
            this.colDT_SAIDA.OptionsColumn.AllowShowHide = false;
            this.colDT_SAIDA.OptionsColumn.AllowSize = false;
            this.colDT_SAIDA.OptionsColumn.ReadOnly = true;
            this.colDT_SAIDA.Visible = true;
            this.colDT_SAIDA.VisibleIndex = 2;
            this.colDT_SAIDA.Width = 170;
            // 
            // colVL_OUTROS
            // 
            this.colVL_OUTROS.Caption = "Valor Outros";
            this.colVL_OUTROS.FieldName = "VL_OUTROS";
            this.colVL_OUTROS.Name = "colVL_OUTROS";
            this.colVL_OUTROS.OptionsColumn.AllowEdit = false;
            this.colVL_OUTROS.OptionsColumn.AllowFocus = false;
            this.colVL_OUTROS.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_OUTROS.OptionsColumn.AllowMove = false;
            this.colVL_OUTROS.OptionsColumn.AllowShowHide = false;
            this.colVL_OUTROS.OptionsColumn.AllowSize = false;
            this.colVL_OUTROS.OptionsColumn.ReadOnly = true;
            this.colVL_OUTROS.Visible = true;
            this.colVL_OUTROS.VisibleIndex = 3;
            this.colVL_OUTROS.Width = 171;
            // 
            // FMovimentaFreelancer_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(999, 700);
            this.MinimumSize = new System.Drawing.Size(999, 700);
            this.Name = "FMovimentaFreelancer_Busca";
            this.Text = "Calcula Freelancer Busca";
            this.Load += new System.EventHandler(this.FAmbiente_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descricao_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDsClifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clifor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFree)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.BindingSource bsFree;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFree;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_ENTRADA;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_SAIDA;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_OUTROS;
        private DevExpress.XtraEditors.SimpleButton bt_buscaClifor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDsClifor;
        private DevExpress.XtraEditors.TextEdit txt_clifor;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
