namespace Gourmet
{
    partial class ListaCartoes
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_cartoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_cartoes;
        private System.Windows.Forms.BindingSource BS_Cartoes;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_CARTAO;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCredido;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoAberto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_cartao;
        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;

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
            this.gc_cartoes = new DevExpress.XtraGrid.GridControl();
            this.BS_Cartoes = new System.Windows.Forms.BindingSource();
            this.gv_cartoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNR_CARTAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCredido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoAberto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cartao = new DevExpress.XtraEditors.TextEdit();
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_cartoes
            // 
            this.gc_cartoes.DataSource = this.BS_Cartoes;
            this.gc_cartoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_cartoes.MainView = this.gv_cartoes;
            this.gc_cartoes.Name = "gc_cartoes";
            this.gc_cartoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_cartoes });
            // 
            // BS_Cartoes
            // 
            this.BS_Cartoes.DataSource = typeof(BLL.Pedido.TregistroPedido);
            // 
            // gv_cartoes
            // 
            this.gv_cartoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNR_CARTAO, this.colCD_CLIFOR, this.colTotalCredido, this.colDT_CAD, this.colTempoAberto });
            this.gv_cartoes.GridControl = this.gc_cartoes;
            this.gv_cartoes.Name = "gv_cartoes";
            this.gv_cartoes.OptionsView.ShowGroupPanel = false;
            this.colNR_CARTAO.Caption = "Cartão";
            this.colNR_CARTAO.FieldName = "NR_CARTAO";
            this.colNR_CARTAO.Name = "colNR_CARTAO";
            this.colNR_CARTAO.OptionsColumn.AllowEdit = false;
            this.colNR_CARTAO.Visible = true;
            this.colNR_CARTAO.VisibleIndex = 0;
            this.colNR_CARTAO.Width = 80;
            this.colCD_CLIFOR.Caption = "Titular";
            this.colCD_CLIFOR.FieldName = "CD_CLIFOR";
            this.colCD_CLIFOR.Name = "colCD_CLIFOR";
            this.colCD_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colCD_CLIFOR.Visible = true;
            this.colCD_CLIFOR.VisibleIndex = 1;
            this.colCD_CLIFOR.Width = 70;
            this.colTotalCredido.Caption = "Saldo";
            this.colTotalCredido.FieldName = "TotalCredido";
            this.colTotalCredido.Name = "colTotalCredido";
            this.colTotalCredido.OptionsColumn.AllowEdit = false;
            this.colTotalCredido.Visible = true;
            this.colTotalCredido.VisibleIndex = 2;
            this.colTotalCredido.Width = 100;
            this.colDT_CAD.Caption = "Aberto em";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 3;
            this.colDT_CAD.Width = 130;
            this.colTempoAberto.Caption = "Tempo";
            this.colTempoAberto.FieldName = "TempoAberto";
            this.colTempoAberto.Name = "colTempoAberto";
            this.colTempoAberto.OptionsColumn.AllowEdit = false;
            this.colTempoAberto.Visible = true;
            this.colTempoAberto.VisibleIndex = 4;
            this.colTempoAberto.Width = 90;
            this.colTotalCredido.DisplayFormat.FormatString = "c";
            this.colTotalCredido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Cartão:";
            // 
            // txt_cartao
            // 
            this.txt_cartao.Location = new System.Drawing.Point(70, 17);
            this.txt_cartao.Name = "txt_cartao";
            this.txt_cartao.Size = new System.Drawing.Size(120, 20);
            this.txt_cartao.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_cartao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 57);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.buttonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Crédito (F2)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "0", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Vender (F3)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "1", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Buscar (F5)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "2", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Sair (Esc)", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "3", -1, false)});
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(700, 69);
            this.buttonPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.buttonPanel_ButtonClick);
            // 
            // ListaCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.ControlBox = false;
            this.Controls.Add(this.gc_cartoes);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.buttonPanel);
            this.KeyPreview = true;
            this.Name = "ListaCartoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cartões Abertos";
            this.Load += new System.EventHandler(this.ListaCartoes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListaCartoes_KeyDown);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
