namespace Gourmet
{
    partial class FAmbiente_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_ambiente;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ambiente;
        private System.Windows.Forms.BindingSource BS_Ambiente;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_AMBIENTE;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_AMBIENTE;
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
            this.gc_ambiente = new DevExpress.XtraGrid.GridControl();
            this.BS_Ambiente = new System.Windows.Forms.BindingSource();
            this.gv_ambiente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_AMBIENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_AMBIENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_ambiente
            // 
            this.gc_ambiente.DataSource = this.BS_Ambiente;
            this.gc_ambiente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ambiente.MainView = this.gv_ambiente;
            this.gc_ambiente.Name = "gc_ambiente";
            this.gc_ambiente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_ambiente });
            this.gc_ambiente.DoubleClick += new System.EventHandler(this.gc_ambiente_DoubleClick);
            this.gc_ambiente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FAmbiente_Busca_KeyDown);
            // 
            // BS_Ambiente
            // 
            this.BS_Ambiente.DataSource = typeof(DAL.TB_GOU_AMBIENTE);
            // 
            // gv_ambiente
            // 
            this.gv_ambiente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_AMBIENTE, this.colDS_AMBIENTE });
            this.gv_ambiente.GridControl = this.gc_ambiente;
            this.gv_ambiente.Name = "gv_ambiente";
            this.gv_ambiente.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_AMBIENTE
            // 
            this.colCD_AMBIENTE.Caption = "Código";
            this.colCD_AMBIENTE.FieldName = "CD_AMBIENTE";
            this.colCD_AMBIENTE.Name = "colCD_AMBIENTE";
            this.colCD_AMBIENTE.OptionsColumn.AllowEdit = false;
            this.colCD_AMBIENTE.Visible = true;
            this.colCD_AMBIENTE.VisibleIndex = 0;
            this.colCD_AMBIENTE.Width = 80;
            // 
            // colDS_AMBIENTE
            // 
            this.colDS_AMBIENTE.Caption = "Descrição";
            this.colDS_AMBIENTE.FieldName = "DS_AMBIENTE";
            this.colDS_AMBIENTE.Name = "colDS_AMBIENTE";
            this.colDS_AMBIENTE.OptionsColumn.AllowEdit = false;
            this.colDS_AMBIENTE.Visible = true;
            this.colDS_AMBIENTE.VisibleIndex = 1;
            this.colDS_AMBIENTE.Width = 400;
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
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FAmbiente_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FAmbiente_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_ambiente);
            this.Controls.Add(this.panelControl1);
            this.Name = "FAmbiente_Busca";
            this.Text = "Cadastro de Ambientes";
            this.Load += new System.EventHandler(this.FAmbiente_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_ambiente, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
