namespace Gourmet
{
    partial class FMesa_Busca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMesa_Busca));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_dsAmbiente = new DevExpress.XtraEditors.TextEdit();
            this.txt_nrMesa = new DevExpress.XtraEditors.TextEdit();
            this.gc_mesas = new DevExpress.XtraGrid.GridControl();
            this.BS_Mesas = new System.Windows.Forms.BindingSource();
            this.gv_mesas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_MESA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_AMBIENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dsAmbiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nrMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_mesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Mesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mesas)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_dsAmbiente);
            this.panelControl1.Controls.Add(this.txt_nrMesa);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 73);
            this.panelControl1.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Ambiente:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "NR Mesa:";
            // 
            // txt_dsAmbiente
            // 
            this.txt_dsAmbiente.Location = new System.Drawing.Point(79, 43);
            this.txt_dsAmbiente.Name = "txt_dsAmbiente";
            this.txt_dsAmbiente.Size = new System.Drawing.Size(260, 20);
            this.txt_dsAmbiente.TabIndex = 1;
            this.txt_dsAmbiente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrMesa_KeyDown);
            // 
            // txt_nrMesa
            // 
            this.txt_nrMesa.Location = new System.Drawing.Point(79, 17);
            this.txt_nrMesa.Name = "txt_nrMesa";
            this.txt_nrMesa.Size = new System.Drawing.Size(54, 20);
            this.txt_nrMesa.TabIndex = 0;
            this.txt_nrMesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrMesa_KeyDown);
            // 
            // gc_mesas
            // 
            this.gc_mesas.DataSource = this.BS_Mesas;
            this.gc_mesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_mesas.Location = new System.Drawing.Point(0, 142);
            this.gc_mesas.MainView = this.gv_mesas;
            this.gc_mesas.Name = "gc_mesas";
            this.gc_mesas.Size = new System.Drawing.Size(983, 519);
            this.gc_mesas.TabIndex = 18;
            this.gc_mesas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_mesas});
            this.gc_mesas.DoubleClick += new System.EventHandler(this.gc_mesas_DoubleClick);
            // 
            // BS_Mesas
            // 
            this.BS_Mesas.DataSource = typeof(BLL.Gourmet.TlanMesa);
            // 
            // gv_mesas
            // 
            this.gv_mesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_MESA,
            this.colDS_AMBIENTE});
            this.gv_mesas.GridControl = this.gc_mesas;
            this.gv_mesas.Name = "gv_mesas";
            this.gv_mesas.OptionsDetail.EnableMasterViewMode = false;
            this.gv_mesas.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_MESA
            // 
            this.colCD_MESA.Caption = "Nr Mesa";
            this.colCD_MESA.FieldName = "CD_MESA";
            this.colCD_MESA.Name = "colCD_MESA";
            this.colCD_MESA.OptionsColumn.AllowEdit = false;
            this.colCD_MESA.OptionsColumn.AllowFocus = false;
            this.colCD_MESA.OptionsColumn.AllowMove = false;
            this.colCD_MESA.OptionsColumn.AllowSize = false;
            this.colCD_MESA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_MESA.OptionsColumn.FixedWidth = true;
            this.colCD_MESA.OptionsColumn.ReadOnly = true;
            this.colCD_MESA.Visible = true;
            this.colCD_MESA.VisibleIndex = 0;
            this.colCD_MESA.Width = 101;
            // 
            // colDS_AMBIENTE
            // 
            this.colDS_AMBIENTE.Caption = "Ambiente";
            this.colDS_AMBIENTE.FieldName = "DS_AMBIENTE";
            this.colDS_AMBIENTE.Name = "colDS_AMBIENTE";
            this.colDS_AMBIENTE.OptionsColumn.AllowEdit = false;
            this.colDS_AMBIENTE.OptionsColumn.AllowFocus = false;
            this.colDS_AMBIENTE.OptionsColumn.AllowMove = false;
            this.colDS_AMBIENTE.OptionsColumn.AllowSize = false;
            this.colDS_AMBIENTE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDS_AMBIENTE.OptionsColumn.FixedWidth = true;
            this.colDS_AMBIENTE.OptionsColumn.ReadOnly = true;
            this.colDS_AMBIENTE.Visible = true;
            this.colDS_AMBIENTE.VisibleIndex = 1;
            this.colDS_AMBIENTE.Width = 784;
            // 
            // FMesa_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gc_mesas);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(999, 700);
            this.MinimumSize = new System.Drawing.Size(999, 700);
            this.Name = "FMesa_Busca";
            this.Text = "Busca de Mesa";
            this.Load += new System.EventHandler(this.FMesa_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_mesas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dsAmbiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nrMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_mesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Mesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mesas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_dsAmbiente;
        private DevExpress.XtraEditors.TextEdit txt_nrMesa;
        private DevExpress.XtraGrid.GridControl gc_mesas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_mesas;
        private System.Windows.Forms.BindingSource BS_Mesas;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_MESA;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_AMBIENTE;
    }
}
