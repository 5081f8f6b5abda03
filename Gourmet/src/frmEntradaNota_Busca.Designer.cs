namespace Gourmet
{
    partial class frmEntradaNota_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_nota;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_nota;
        private System.Windows.Forms.BindingSource BS_Nota;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_NOTA;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_DOC;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_EMISSAO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraGrid.Columns.GridColumn colOBS;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_fornecedor;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txt_nrdoc;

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
            this.gc_nota = new DevExpress.XtraGrid.GridControl();
            this.BS_Nota = new System.Windows.Forms.BindingSource();
            this.gv_nota = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_NOTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR_DOC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_EMISSAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_fornecedor = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_nrdoc = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_nota
            // 
            this.gc_nota.DataSource = this.BS_Nota;
            this.gc_nota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_nota.MainView = this.gv_nota;
            this.gc_nota.Name = "gc_nota";
            this.gc_nota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_nota });
            this.gc_nota.DoubleClick += new System.EventHandler(this.gc_nota_DoubleClick);
            this.gc_nota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntradaNota_Busca_KeyDown);
            // 
            // BS_Nota
            // 
            this.BS_Nota.DataSource = typeof(DAL.TB_FIS_NOTA);
            // 
            // gv_nota
            // 
            this.gv_nota.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_NOTA, this.colNR_DOC, this.colCD_CLIFOR, this.colDT_EMISSAO, this.colDT_CAD, this.colOBS });
            this.gv_nota.GridControl = this.gc_nota;
            this.gv_nota.Name = "gv_nota";
            this.gv_nota.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_NOTA
            // 
            this.colCD_NOTA.Caption = "Código";
            this.colCD_NOTA.FieldName = "CD_NOTA";
            this.colCD_NOTA.Name = "colCD_NOTA";
            this.colCD_NOTA.OptionsColumn.AllowEdit = false;
            this.colCD_NOTA.Visible = true;
            this.colCD_NOTA.VisibleIndex = 0;
            this.colCD_NOTA.Width = 70;
            // 
            // colNR_DOC
            // 
            this.colNR_DOC.Caption = "Número";
            this.colNR_DOC.FieldName = "NR_DOC";
            this.colNR_DOC.Name = "colNR_DOC";
            this.colNR_DOC.OptionsColumn.AllowEdit = false;
            this.colNR_DOC.Visible = true;
            this.colNR_DOC.VisibleIndex = 1;
            this.colNR_DOC.Width = 100;
            // 
            // colCD_CLIFOR
            // 
            this.colCD_CLIFOR.Caption = "Fornecedor";
            this.colCD_CLIFOR.FieldName = "CD_CLIFOR";
            this.colCD_CLIFOR.Name = "colCD_CLIFOR";
            this.colCD_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colCD_CLIFOR.Visible = true;
            this.colCD_CLIFOR.VisibleIndex = 2;
            this.colCD_CLIFOR.Width = 80;
            // 
            // colDT_EMISSAO
            // 
            this.colDT_EMISSAO.Caption = "Emissão";
            this.colDT_EMISSAO.FieldName = "DT_EMISSAO";
            this.colDT_EMISSAO.Name = "colDT_EMISSAO";
            this.colDT_EMISSAO.OptionsColumn.AllowEdit = false;
            this.colDT_EMISSAO.Visible = true;
            this.colDT_EMISSAO.VisibleIndex = 3;
            this.colDT_EMISSAO.Width = 110;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Cadastro";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 4;
            this.colDT_CAD.Width = 110;
            // 
            // colOBS
            // 
            this.colOBS.Caption = "Observação";
            this.colOBS.FieldName = "OBS";
            this.colOBS.Name = "colOBS";
            this.colOBS.OptionsColumn.AllowEdit = false;
            this.colOBS.Visible = true;
            this.colOBS.VisibleIndex = 5;
            this.colOBS.Width = 200;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Fornecedor:";
            // 
            // txt_fornecedor
            // 
            this.txt_fornecedor.Location = new System.Drawing.Point(91, 17);
            this.txt_fornecedor.Name = "txt_fornecedor";
            this.txt_fornecedor.Size = new System.Drawing.Size(220, 20);
            this.txt_fornecedor.TabIndex = 0;
            this.txt_fornecedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntradaNota_Busca_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(326, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Número:";
            // 
            // txt_nrdoc
            // 
            this.txt_nrdoc.Location = new System.Drawing.Point(378, 17);
            this.txt_nrdoc.Name = "txt_nrdoc";
            this.txt_nrdoc.Size = new System.Drawing.Size(120, 20);
            this.txt_nrdoc.TabIndex = 1;
            this.txt_nrdoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntradaNota_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_fornecedor);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txt_nrdoc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // frmEntradaNota_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_nota);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmEntradaNota_Busca";
            this.Text = "Entrada de Notas";
            this.Load += new System.EventHandler(this.frmEntradaNota_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_nota, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
