namespace Gourmet
{
    partial class FSangria_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_sangria;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_sangria;
        private System.Windows.Forms.BindingSource BS_Sangria;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_SANGRIA;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CAIXA;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CCUSTO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_SAIDA;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit txt_dataI;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.DateEdit txt_dataF;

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
            this.gc_sangria = new DevExpress.XtraGrid.GridControl();
            this.BS_Sangria = new System.Windows.Forms.BindingSource();
            this.gv_sangria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_SANGRIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CAIXA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CCUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_SAIDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_dataI = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_dataF = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_sangria
            // 
            this.gc_sangria.DataSource = this.BS_Sangria;
            this.gc_sangria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_sangria.MainView = this.gv_sangria;
            this.gc_sangria.Name = "gc_sangria";
            this.gc_sangria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_sangria });
            this.gc_sangria.DoubleClick += new System.EventHandler(this.gc_sangria_DoubleClick);
            this.gc_sangria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FSangria_Busca_KeyDown);
            // 
            // BS_Sangria
            // 
            this.BS_Sangria.DataSource = typeof(DAL.TB_FIN_SANGRIA);
            // 
            // gv_sangria
            // 
            this.gv_sangria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_SANGRIA, this.colCD_CAIXA, this.colCD_CCUSTO, this.colVL_SAIDA, this.colDT_CAD });
            this.gv_sangria.GridControl = this.gc_sangria;
            this.gv_sangria.Name = "gv_sangria";
            this.gv_sangria.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_SANGRIA
            // 
            this.colCD_SANGRIA.Caption = "Código";
            this.colCD_SANGRIA.FieldName = "CD_SANGRIA";
            this.colCD_SANGRIA.Name = "colCD_SANGRIA";
            this.colCD_SANGRIA.OptionsColumn.AllowEdit = false;
            this.colCD_SANGRIA.Visible = true;
            this.colCD_SANGRIA.VisibleIndex = 0;
            this.colCD_SANGRIA.Width = 70;
            // 
            // colCD_CAIXA
            // 
            this.colCD_CAIXA.Caption = "Caixa";
            this.colCD_CAIXA.FieldName = "CD_CAIXA";
            this.colCD_CAIXA.Name = "colCD_CAIXA";
            this.colCD_CAIXA.OptionsColumn.AllowEdit = false;
            this.colCD_CAIXA.Visible = true;
            this.colCD_CAIXA.VisibleIndex = 1;
            this.colCD_CAIXA.Width = 70;
            // 
            // colCD_CCUSTO
            // 
            this.colCD_CCUSTO.Caption = "Centro de Custo";
            this.colCD_CCUSTO.FieldName = "CD_CCUSTO";
            this.colCD_CCUSTO.Name = "colCD_CCUSTO";
            this.colCD_CCUSTO.OptionsColumn.AllowEdit = false;
            this.colCD_CCUSTO.Visible = true;
            this.colCD_CCUSTO.VisibleIndex = 2;
            this.colCD_CCUSTO.Width = 100;
            // 
            // colVL_SAIDA
            // 
            this.colVL_SAIDA.Caption = "Valor";
            this.colVL_SAIDA.FieldName = "VL_SAIDA";
            this.colVL_SAIDA.Name = "colVL_SAIDA";
            this.colVL_SAIDA.OptionsColumn.AllowEdit = false;
            this.colVL_SAIDA.Visible = true;
            this.colVL_SAIDA.VisibleIndex = 3;
            this.colVL_SAIDA.Width = 100;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Data";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 4;
            this.colDT_CAD.Width = 140;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "De:";
            // 
            // txt_dataI
            // 
            this.txt_dataI.Location = new System.Drawing.Point(43, 17);
            this.txt_dataI.Name = "txt_dataI";
            this.txt_dataI.Size = new System.Drawing.Size(110, 20);
            this.txt_dataI.TabIndex = 0;
            this.txt_dataI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FSangria_Busca_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(168, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Até:";
            // 
            // txt_dataF
            // 
            this.txt_dataF.Location = new System.Drawing.Point(202, 17);
            this.txt_dataF.Name = "txt_dataF";
            this.txt_dataF.Size = new System.Drawing.Size(110, 20);
            this.txt_dataF.TabIndex = 1;
            this.txt_dataF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FSangria_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_dataI);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txt_dataF);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FSangria_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_sangria);
            this.Controls.Add(this.panelControl1);
            this.Name = "FSangria_Busca";
            this.Text = "Sangrias do Caixa";
            this.Load += new System.EventHandler(this.FSangria_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_sangria, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
