namespace Gourmet
{
    partial class FBanco_Busca
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_banco;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_banco;
        private System.Windows.Forms.BindingSource BS_Banco;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_BANCO;
        private DevExpress.XtraGrid.Columns.GridColumn colNOME;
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
            this.gc_banco = new DevExpress.XtraGrid.GridControl();
            this.BS_Banco = new System.Windows.Forms.BindingSource();
            this.gv_banco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_BANCO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_banco
            // 
            this.gc_banco.DataSource = this.BS_Banco;
            this.gc_banco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_banco.MainView = this.gv_banco;
            this.gc_banco.Name = "gc_banco";
            this.gc_banco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_banco });
            this.gc_banco.DoubleClick += new System.EventHandler(this.gc_banco_DoubleClick);
            this.gc_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FBanco_Busca_KeyDown);
            // 
            // BS_Banco
            // 
            this.BS_Banco.DataSource = typeof(DAL.TB_FIN_BANCO);
            // 
            // gv_banco
            // 
            this.gv_banco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_BANCO, this.colNOME });
            this.gv_banco.GridControl = this.gc_banco;
            this.gv_banco.Name = "gv_banco";
            this.gv_banco.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_BANCO
            // 
            this.colCD_BANCO.Caption = "Código";
            this.colCD_BANCO.FieldName = "CD_BANCO";
            this.colCD_BANCO.Name = "colCD_BANCO";
            this.colCD_BANCO.OptionsColumn.AllowEdit = false;
            this.colCD_BANCO.Visible = true;
            this.colCD_BANCO.VisibleIndex = 0;
            this.colCD_BANCO.Width = 80;
            // 
            // colNOME
            // 
            this.colNOME.Caption = "Nome";
            this.colNOME.FieldName = "NOME";
            this.colNOME.Name = "colNOME";
            this.colNOME.OptionsColumn.AllowEdit = false;
            this.colNOME.Visible = true;
            this.colNOME.VisibleIndex = 1;
            this.colNOME.Width = 400;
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
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FBanco_Busca_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(643, 57);
            // 
            // FBanco_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 542);
            this.ControlBox = false;
            this.Controls.Add(this.gc_banco);
            this.Controls.Add(this.panelControl1);
            this.Name = "FBanco_Busca";
            this.Text = "Cadastro de Bancos";
            this.Load += new System.EventHandler(this.FBanco_Busca_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_banco, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
