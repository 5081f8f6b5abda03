namespace Gourmet
{
    partial class FReservaMesaBusca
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

        #region código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FReservaMesaBusca));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Nome = new DevExpress.XtraEditors.TextEdit();
            this.txt_nrMesa = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsReserva = new System.Windows.Forms.BindingSource(this.components);
            this.gvReserva = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_RESERVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_MESA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHORA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Nome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nrMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReserva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReserva)).BeginInit();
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
            this.panelControl1.Controls.Add(this.txt_Nome);
            this.panelControl1.Controls.Add(this.txt_nrMesa);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 85);
            this.panelControl1.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(38, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nome:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "NR Mesa:";
            // 
            // txt_Nome
            // 
            this.txt_Nome.Location = new System.Drawing.Point(79, 43);
            this.txt_Nome.Name = "txt_Nome";
            this.txt_Nome.Size = new System.Drawing.Size(260, 20);
            this.txt_Nome.TabIndex = 1;
            this.txt_Nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrMesa_KeyDown);
            // 
            // txt_nrMesa
            // 
            this.txt_nrMesa.Location = new System.Drawing.Point(79, 17);
            this.txt_nrMesa.Name = "txt_nrMesa";
            this.txt_nrMesa.Size = new System.Drawing.Size(54, 20);
            this.txt_nrMesa.TabIndex = 0;
            this.txt_nrMesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrMesa_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsReserva;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 154);
            this.gridControl1.MainView = this.gvReserva;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(983, 507);
            this.gridControl1.TabIndex = 19;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReserva});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrMesa_KeyDown);
            // 
            // bsReserva
            // 
            this.bsReserva.DataSource = typeof(DAL.TB_GOU_RESERVA);
            // 
            // gvReserva
            // 
            this.gvReserva.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_RESERVA,
            this.colCD_MESA,
            this.colNOME,
            this.colDATA,
            this.colHORA});
            this.gvReserva.GridControl = this.gridControl1;
            this.gvReserva.Name = "gvReserva";
            this.gvReserva.OptionsDetail.EnableMasterViewMode = false;
            this.gvReserva.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_RESERVA
            // 
            this.colCD_RESERVA.Caption = "Cód Reserva";
            this.colCD_RESERVA.FieldName = "CD_RESERVA";
            this.colCD_RESERVA.Name = "colCD_RESERVA";
            this.colCD_RESERVA.OptionsColumn.AllowEdit = false;
            this.colCD_RESERVA.OptionsColumn.AllowFocus = false;
            this.colCD_RESERVA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_RESERVA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_RESERVA.OptionsColumn.AllowMove = false;
            this.colCD_RESERVA.OptionsColumn.AllowSize = false;
            this.colCD_RESERVA.OptionsColumn.ReadOnly = true;
            this.colCD_RESERVA.Visible = true;
            this.colCD_RESERVA.VisibleIndex = 0;
            // 
            // colCD_MESA
            // 
            this.colCD_MESA.Caption = "Mesa";
            this.colCD_MESA.FieldName = "CD_MESA";
            this.colCD_MESA.Name = "colCD_MESA";
            this.colCD_MESA.OptionsColumn.AllowEdit = false;
            this.colCD_MESA.OptionsColumn.AllowFocus = false;
            this.colCD_MESA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_MESA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_MESA.OptionsColumn.AllowMove = false;
            this.colCD_MESA.OptionsColumn.AllowSize = false;
            this.colCD_MESA.OptionsColumn.ReadOnly = true;
            this.colCD_MESA.Visible = true;
            this.colCD_MESA.VisibleIndex = 1;
            // 
            // colNOME
            // 
            this.colNOME.Caption = "Nome Reserva";
            this.colNOME.FieldName = "NOME";
            this.colNOME.Name = "colNOME";
            this.colNOME.OptionsColumn.AllowEdit = false;
            this.colNOME.OptionsColumn.AllowFocus = false;
            this.colNOME.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colNOME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colNOME.OptionsColumn.AllowMove = false;
            this.colNOME.OptionsColumn.AllowSize = false;
            this.colNOME.OptionsColumn.ReadOnly = true;
            this.colNOME.Visible = true;
            this.colNOME.VisibleIndex = 2;
            // 
            // colDATA
            // 
            this.colDATA.Caption = "Data";
            this.colDATA.FieldName = "DATA";
            this.colDATA.Name = "colDATA";
            this.colDATA.OptionsColumn.AllowEdit = false;
            this.colDATA.OptionsColumn.AllowFocus = false;
            this.colDATA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDATA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDATA.OptionsColumn.AllowMove = false;
            this.colDATA.OptionsColumn.AllowSize = false;
            this.colDATA.OptionsColumn.ReadOnly = true;
            this.colDATA.Visible = true;
            this.colDATA.VisibleIndex = 3;
            // 
            // colHORA
            // 
            this.colHORA.Caption = "Hora";
            this.colHORA.FieldName = "HORA";
            this.colHORA.Name = "colHORA";
            this.colHORA.OptionsColumn.AllowEdit = false;
            this.colHORA.OptionsColumn.AllowFocus = false;
            this.colHORA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colHORA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colHORA.OptionsColumn.AllowMove = false;
            this.colHORA.OptionsColumn.AllowSize = false;
            this.colHORA.OptionsColumn.ReadOnly = true;
            this.colHORA.Visible = true;
            this.colHORA.VisibleIndex = 4;
            // 
            // FReservaMesaBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(999, 700);
            this.MinimumSize = new System.Drawing.Size(999, 700);
            this.Name = "FReservaMesaBusca";
            this.Text = "Busca Reservas de Mesa";
            this.Load += new System.EventHandler(this.FMesa_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrMesa_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Nome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nrMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReserva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReserva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Nome;
        private DevExpress.XtraEditors.TextEdit txt_nrMesa;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsReserva;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReserva;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_RESERVA;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_MESA;
        private DevExpress.XtraGrid.Columns.GridColumn colNOME;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA;
        private DevExpress.XtraGrid.Columns.GridColumn colHORA;
    }
}
