namespace Gourmet
{
    partial class frmListaComplementos
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcComplementos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplementos;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR;
        private System.Windows.Forms.BindingSource bsComplementos;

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
            this.components = new System.ComponentModel.Container();
            this.gcComplementos = new DevExpress.XtraGrid.GridControl();
            this.bsComplementos = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplementos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComplementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplementos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcComplementos
            // 
            this.gcComplementos.DataSource = this.bsComplementos;
            this.gcComplementos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplementos.MainView = this.gvComplementos;
            this.gcComplementos.Name = "gcComplementos";
            this.gcComplementos.TabIndex = 0;
            this.gcComplementos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvComplementos });
            // 
            // gvComplementos
            // 
            this.gvComplementos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDS_PRODUTO, this.colQUANTIDADE, this.colVALOR });
            this.gvComplementos.GridControl = this.gcComplementos;
            this.gvComplementos.Name = "gvComplementos";
            this.gvComplementos.OptionsBehavior.Editable = false;
            this.gvComplementos.OptionsView.ShowGroupPanel = false;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Complemento";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 0;
            this.colDS_PRODUTO.Width = 260;
            // 
            // colQUANTIDADE
            // 
            this.colQUANTIDADE.Caption = "Quantidade";
            this.colQUANTIDADE.FieldName = "QUANTIDADE";
            this.colQUANTIDADE.Name = "colQUANTIDADE";
            this.colQUANTIDADE.Visible = true;
            this.colQUANTIDADE.VisibleIndex = 1;
            // 
            // colVALOR
            // 
            this.colVALOR.Caption = "Valor";
            this.colVALOR.DisplayFormat.FormatString = "c2";
            this.colVALOR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVALOR.FieldName = "VALOR";
            this.colVALOR.Name = "colVALOR";
            this.colVALOR.Visible = true;
            this.colVALOR.VisibleIndex = 2;
            // 
            // frmListaComplementos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.gcComplementos);
            this.KeyPreview = true;
            this.Name = "frmListaComplementos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Complementos do Item";
            this.Load += new System.EventHandler(this.frmListaComplementos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaComplementos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComplementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplementos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
