namespace Gourmet
{
    partial class FSaldoCaixas
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc_saldos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_saldos;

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
            this.gc_saldos = new DevExpress.XtraGrid.GridControl();
            this.gv_saldos = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gc_saldos)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_saldos
            // 
            this.gc_saldos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_saldos.MainView = this.gv_saldos;
            this.gc_saldos.Name = "gc_saldos";
            this.gc_saldos.TabIndex = 0;
            // 
            // gv_saldos
            // 
            this.gv_saldos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Coluna("CD_CAIXA", "Caixa", 0), Coluna("DS_USUARIO", "Usuário", 1), Coluna("DT_ABERTURA", "Abertura", 2),
                Coluna("VL_INICIAL", "Valor Inicial", 3), Coluna("VL_ENTRADA", "Entradas", 4), Coluna("VL_SAIDA", "Saídas", 5),
                Coluna("VL_SALDO", "Saldo", 6)});
            this.gv_saldos.GridControl = this.gc_saldos;
            this.gv_saldos.Name = "gv_saldos";
            this.gv_saldos.OptionsBehavior.Editable = false;
            this.gv_saldos.OptionsView.ShowGroupPanel = false;
            // 
            // FSaldoCaixas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.gc_saldos);
            this.KeyPreview = true;
            this.Name = "FSaldoCaixas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saldo dos Caixas";
            this.Load += new System.EventHandler(this.FSaldoCaixas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FSaldoCaixas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gc_saldos)).EndInit();
            this.ResumeLayout(false);
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Coluna(string campo, string titulo, int indice)
        {
            var coluna = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, VisibleIndex = indice };
            if (campo.StartsWith("VL_"))
            {
                coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = "N2";
            }
            return coluna;
        }

        #endregion
    }
}
