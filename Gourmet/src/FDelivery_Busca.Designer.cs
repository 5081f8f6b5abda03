namespace Gourmet
{
    partial class FDelivery_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_delivery;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_delivery;
        private System.Windows.Forms.BindingSource BS_Delivery;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PEDIDO;
        private DevExpress.XtraGrid.Columns.GridColumn colNM_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colTELEFONE;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_SUBTOTAL_P;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_ENTREGA;
        private DevExpress.XtraGrid.Columns.GridColumn colNM_ENTREGADOR;
        private DevExpress.XtraGrid.Columns.GridColumn colST_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_Cad;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_telefone;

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
            this.gc_delivery = new DevExpress.XtraGrid.GridControl();
            this.BS_Delivery = new System.Windows.Forms.BindingSource();
            this.gv_delivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PEDIDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNM_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELEFONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_SUBTOTAL_P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_ENTREGA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNM_ENTREGADOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_Cad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_telefone = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_delivery
            // 
            this.gc_delivery.DataSource = this.BS_Delivery;
            this.gc_delivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_delivery.MainView = this.gv_delivery;
            this.gc_delivery.Name = "gc_delivery";
            this.gc_delivery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_delivery });
            this.gc_delivery.DoubleClick += new System.EventHandler(this.gc_delivery_DoubleClick);
            this.gc_delivery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDelivery_Busca_KeyDown);
            // 
            // BS_Delivery
            // 
            this.BS_Delivery.DataSource = typeof(BLL.Pedido.TlanDelivery);
            // 
            // gv_delivery
            // 
            this.gv_delivery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_PEDIDO, this.colNM_CLIFOR, this.colTELEFONE, this.colVL_SUBTOTAL_P, this.colVL_ENTREGA, this.colNM_ENTREGADOR, this.colST_STATUS, this.colDT_Cad });
            this.gv_delivery.GridControl = this.gc_delivery;
            this.gv_delivery.Name = "gv_delivery";
            this.gv_delivery.OptionsView.ShowGroupPanel = false;
            this.colCD_PEDIDO.Caption = "Pedido";
            this.colCD_PEDIDO.FieldName = "CD_PEDIDO";
            this.colCD_PEDIDO.Name = "colCD_PEDIDO";
            this.colCD_PEDIDO.OptionsColumn.AllowEdit = false;
            this.colCD_PEDIDO.Visible = true;
            this.colCD_PEDIDO.VisibleIndex = 0;
            this.colCD_PEDIDO.Width = 70;
            this.colNM_CLIFOR.Caption = "Cliente";
            this.colNM_CLIFOR.FieldName = "NM_CLIFOR";
            this.colNM_CLIFOR.Name = "colNM_CLIFOR";
            this.colNM_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colNM_CLIFOR.Visible = true;
            this.colNM_CLIFOR.VisibleIndex = 1;
            this.colNM_CLIFOR.Width = 220;
            this.colTELEFONE.Caption = "Telefone";
            this.colTELEFONE.FieldName = "TELEFONE";
            this.colTELEFONE.Name = "colTELEFONE";
            this.colTELEFONE.OptionsColumn.AllowEdit = false;
            this.colTELEFONE.Visible = true;
            this.colTELEFONE.VisibleIndex = 2;
            this.colTELEFONE.Width = 110;
            this.colVL_SUBTOTAL_P.Caption = "Subtotal";
            this.colVL_SUBTOTAL_P.FieldName = "VL_SUBTOTAL_P";
            this.colVL_SUBTOTAL_P.Name = "colVL_SUBTOTAL_P";
            this.colVL_SUBTOTAL_P.OptionsColumn.AllowEdit = false;
            this.colVL_SUBTOTAL_P.Visible = true;
            this.colVL_SUBTOTAL_P.VisibleIndex = 3;
            this.colVL_SUBTOTAL_P.Width = 80;
            this.colVL_ENTREGA.Caption = "Taxa";
            this.colVL_ENTREGA.FieldName = "VL_ENTREGA";
            this.colVL_ENTREGA.Name = "colVL_ENTREGA";
            this.colVL_ENTREGA.OptionsColumn.AllowEdit = false;
            this.colVL_ENTREGA.Visible = true;
            this.colVL_ENTREGA.VisibleIndex = 4;
            this.colVL_ENTREGA.Width = 70;
            this.colNM_ENTREGADOR.Caption = "Entregador";
            this.colNM_ENTREGADOR.FieldName = "NM_ENTREGADOR";
            this.colNM_ENTREGADOR.Name = "colNM_ENTREGADOR";
            this.colNM_ENTREGADOR.OptionsColumn.AllowEdit = false;
            this.colNM_ENTREGADOR.Visible = true;
            this.colNM_ENTREGADOR.VisibleIndex = 5;
            this.colNM_ENTREGADOR.Width = 160;
            this.colST_STATUS.Caption = "Status";
            this.colST_STATUS.FieldName = "ST_STATUS";
            this.colST_STATUS.Name = "colST_STATUS";
            this.colST_STATUS.OptionsColumn.AllowEdit = false;
            this.colST_STATUS.Visible = true;
            this.colST_STATUS.VisibleIndex = 6;
            this.colST_STATUS.Width = 60;
            this.colDT_Cad.Caption = "Data";
            this.colDT_Cad.FieldName = "DT_Cad";
            this.colDT_Cad.Name = "colDT_Cad";
            this.colDT_Cad.OptionsColumn.AllowEdit = false;
            this.colDT_Cad.Visible = true;
            this.colDT_Cad.VisibleIndex = 7;
            this.colDT_Cad.Width = 120;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Telefone:";
            // 
            // txt_telefone
            // 
            this.txt_telefone.Location = new System.Drawing.Point(85, 17);
            this.txt_telefone.Name = "txt_telefone";
            this.txt_telefone.Size = new System.Drawing.Size(200, 20);
            this.txt_telefone.TabIndex = 0;
            this.txt_telefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDelivery_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_telefone);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 57);
            // 
            // FDelivery_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_delivery);
            this.Controls.Add(this.panelControl1);
            this.Name = "FDelivery_Busca";
            this.Text = "Pedidos Delivery";
            this.Load += new System.EventHandler(this.FDelivery_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_delivery, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
