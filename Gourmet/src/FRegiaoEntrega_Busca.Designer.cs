namespace Gourmet
{
    partial class FRegiaoEntrega_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_regiao;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_regiao;
        private System.Windows.Forms.BindingSource BS_Regiao;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_REGIAO;
        private DevExpress.XtraGrid.Columns.GridColumn colNOME;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_ENTREGA;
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
            this.gc_regiao = new DevExpress.XtraGrid.GridControl();
            this.BS_Regiao = new System.Windows.Forms.BindingSource();
            this.gv_regiao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_REGIAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_ENTREGA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_regiao
            // 
            this.gc_regiao.DataSource = this.BS_Regiao;
            this.gc_regiao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_regiao.MainView = this.gv_regiao;
            this.gc_regiao.Name = "gc_regiao";
            this.gc_regiao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_regiao });
            this.gc_regiao.DoubleClick += new System.EventHandler(this.gc_regiao_DoubleClick);
            this.gc_regiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRegiaoEntrega_Busca_KeyDown);
            // 
            // BS_Regiao
            // 
            this.BS_Regiao.DataSource = typeof(DAL.TB_FIN_ENTRAGA_REGIAO);
            // 
            // gv_regiao
            // 
            this.gv_regiao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_REGIAO, this.colNOME, this.colVL_ENTREGA });
            this.gv_regiao.GridControl = this.gc_regiao;
            this.gv_regiao.Name = "gv_regiao";
            this.gv_regiao.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_REGIAO
            // 
            this.colCD_REGIAO.Caption = "Código";
            this.colCD_REGIAO.FieldName = "CD_REGIAO";
            this.colCD_REGIAO.Name = "colCD_REGIAO";
            this.colCD_REGIAO.OptionsColumn.AllowEdit = false;
            this.colCD_REGIAO.Visible = true;
            this.colCD_REGIAO.VisibleIndex = 0;
            this.colCD_REGIAO.Width = 80;
            // 
            // colNOME
            // 
            this.colNOME.Caption = "Nome";
            this.colNOME.FieldName = "NOME";
            this.colNOME.Name = "colNOME";
            this.colNOME.OptionsColumn.AllowEdit = false;
            this.colNOME.Visible = true;
            this.colNOME.VisibleIndex = 1;
            this.colNOME.Width = 350;
            // 
            // colVL_ENTREGA
            // 
            this.colVL_ENTREGA.Caption = "Valor Entrega";
            this.colVL_ENTREGA.FieldName = "VL_ENTREGA";
            this.colVL_ENTREGA.Name = "colVL_ENTREGA";
            this.colVL_ENTREGA.OptionsColumn.AllowEdit = false;
            this.colVL_ENTREGA.Visible = true;
            this.colVL_ENTREGA.VisibleIndex = 2;
            this.colVL_ENTREGA.Width = 120;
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
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRegiaoEntrega_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FRegiaoEntrega_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_regiao);
            this.Controls.Add(this.panelControl1);
            this.Name = "FRegiaoEntrega_Busca";
            this.Text = "Cadastro de Regiões de Entrega";
            this.Load += new System.EventHandler(this.FRegiaoEntrega_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_regiao, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
