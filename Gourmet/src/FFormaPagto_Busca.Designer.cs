namespace Gourmet
{
    partial class FFormaPagto_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_forma;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_forma;
        private System.Windows.Forms.BindingSource BS_Forma;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_FORMAPGTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_FORMA;
        private DevExpress.XtraGrid.Columns.GridColumn colST_CARTAO;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txt_descricao;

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
            this.gc_forma = new DevExpress.XtraGrid.GridControl();
            this.BS_Forma = new System.Windows.Forms.BindingSource();
            this.gv_forma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_FORMAPGTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_FORMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_CARTAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_forma
            // 
            this.gc_forma.DataSource = this.BS_Forma;
            this.gc_forma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_forma.MainView = this.gv_forma;
            this.gc_forma.Name = "gc_forma";
            this.gc_forma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_forma });
            this.gc_forma.DoubleClick += new System.EventHandler(this.gc_forma_DoubleClick);
            this.gc_forma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FFormaPagto_Busca_KeyDown);
            // 
            // BS_Forma
            // 
            this.BS_Forma.DataSource = typeof(DAL.TB_FIN_FORMAPGTO);
            // 
            // gv_forma
            // 
            this.gv_forma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_FORMAPGTO, this.colDS_FORMA, this.colST_CARTAO });
            this.gv_forma.GridControl = this.gc_forma;
            this.gv_forma.Name = "gv_forma";
            this.gv_forma.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_FORMAPGTO
            // 
            this.colCD_FORMAPGTO.Caption = "Código";
            this.colCD_FORMAPGTO.FieldName = "CD_FORMAPGTO";
            this.colCD_FORMAPGTO.Name = "colCD_FORMAPGTO";
            this.colCD_FORMAPGTO.OptionsColumn.AllowEdit = false;
            this.colCD_FORMAPGTO.Visible = true;
            this.colCD_FORMAPGTO.VisibleIndex = 0;
            this.colCD_FORMAPGTO.Width = 80;
            // 
            // colDS_FORMA
            // 
            this.colDS_FORMA.Caption = "Descrição";
            this.colDS_FORMA.FieldName = "DS_FORMA";
            this.colDS_FORMA.Name = "colDS_FORMA";
            this.colDS_FORMA.OptionsColumn.AllowEdit = false;
            this.colDS_FORMA.Visible = true;
            this.colDS_FORMA.VisibleIndex = 1;
            this.colDS_FORMA.Width = 350;
            // 
            // colST_CARTAO
            // 
            this.colST_CARTAO.Caption = "Cartão";
            this.colST_CARTAO.FieldName = "ST_CARTAO";
            this.colST_CARTAO.Name = "colST_CARTAO";
            this.colST_CARTAO.OptionsColumn.AllowEdit = false;
            this.colST_CARTAO.Visible = true;
            this.colST_CARTAO.VisibleIndex = 2;
            this.colST_CARTAO.Width = 80;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Descrição:";
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(85, 17);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Size = new System.Drawing.Size(308, 20);
            this.txt_descricao.TabIndex = 0;
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FFormaPagto_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FFormaPagto_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_forma);
            this.Controls.Add(this.panelControl1);
            this.Name = "FFormaPagto_Busca";
            this.Text = "Cadastro de Formas de Pagamento";
            this.Load += new System.EventHandler(this.FFormaPagto_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_forma, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
