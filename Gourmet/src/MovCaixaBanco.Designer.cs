namespace Gourmet
{
    partial class MovCaixaBanco
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_mov;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_mov;
        private System.Windows.Forms.BindingSource BS_Mov;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_MOVCAIXA;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CAIXABANCO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit lk_caixabanco;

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
            this.gc_mov = new DevExpress.XtraGrid.GridControl();
            this.BS_Mov = new System.Windows.Forms.BindingSource();
            this.gv_mov = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_MOVCAIXA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CAIXABANCO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lk_caixabanco = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_mov
            // 
            this.gc_mov.DataSource = this.BS_Mov;
            this.gc_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_mov.MainView = this.gv_mov;
            this.gc_mov.Name = "gc_mov";
            this.gc_mov.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_mov });
            this.gc_mov.DoubleClick += new System.EventHandler(this.gc_mov_DoubleClick);
            this.gc_mov.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MovCaixaBanco_KeyDown);
            // 
            // BS_Mov
            // 
            this.BS_Mov.DataSource = typeof(DAL.TB_FIN_MOVCAIXABANCO);
            // 
            // gv_mov
            // 
            this.gv_mov.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_MOVCAIXA, this.colCD_CAIXABANCO, this.colDT_CAD });
            this.gv_mov.GridControl = this.gc_mov;
            this.gv_mov.Name = "gv_mov";
            this.gv_mov.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_MOVCAIXA
            // 
            this.colCD_MOVCAIXA.Caption = "Código";
            this.colCD_MOVCAIXA.FieldName = "CD_MOVCAIXA";
            this.colCD_MOVCAIXA.Name = "colCD_MOVCAIXA";
            this.colCD_MOVCAIXA.OptionsColumn.AllowEdit = false;
            this.colCD_MOVCAIXA.Visible = true;
            this.colCD_MOVCAIXA.VisibleIndex = 0;
            this.colCD_MOVCAIXA.Width = 80;
            // 
            // colCD_CAIXABANCO
            // 
            this.colCD_CAIXABANCO.Caption = "Caixa/Banco";
            this.colCD_CAIXABANCO.FieldName = "CD_CAIXABANCO";
            this.colCD_CAIXABANCO.Name = "colCD_CAIXABANCO";
            this.colCD_CAIXABANCO.OptionsColumn.AllowEdit = false;
            this.colCD_CAIXABANCO.Visible = true;
            this.colCD_CAIXABANCO.VisibleIndex = 1;
            this.colCD_CAIXABANCO.Width = 100;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Data";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 2;
            this.colDT_CAD.Width = 150;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Caixa/Banco:";
            // 
            // lk_caixabanco
            // 
            this.lk_caixabanco.Location = new System.Drawing.Point(97, 17);
            this.lk_caixabanco.Name = "lk_caixabanco";
            this.lk_caixabanco.Size = new System.Drawing.Size(300, 20);
            this.lk_caixabanco.TabIndex = 0;
            this.lk_caixabanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MovCaixaBanco_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.lk_caixabanco);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // MovCaixaBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_mov);
            this.Controls.Add(this.panelControl1);
            this.Name = "MovCaixaBanco";
            this.Text = "Movimentação Caixa/Banco";
            this.Load += new System.EventHandler(this.MovCaixaBanco_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_mov, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
