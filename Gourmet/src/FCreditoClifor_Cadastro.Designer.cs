namespace Gourmet
{
    partial class FCreditoClifor_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_credito;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_credito;
        private System.Windows.Forms.BindingSource BS_Credito;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CREDITO;
        private DevExpress.XtraGrid.Columns.GridColumn colTP;
        private DevExpress.XtraGrid.Columns.GridColumn colVALOR;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit lk_clifor;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_tipo;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.SpinEdit txt_valor;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LookUpEdit lk_forma;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit txt_saldo;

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
            this.gc_credito = new DevExpress.XtraGrid.GridControl();
            this.BS_Credito = new System.Windows.Forms.BindingSource();
            this.gv_credito = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CREDITO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lk_clifor = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_tipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_valor = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.lk_forma = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_saldo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_credito
            // 
            this.gc_credito.DataSource = this.BS_Credito;
            this.gc_credito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_credito.MainView = this.gv_credito;
            this.gc_credito.Name = "gc_credito";
            this.gc_credito.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_credito });
            this.gc_credito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCreditoClifor_Cadastro_KeyDown);
            // 
            // BS_Credito
            // 
            this.BS_Credito.DataSource = typeof(DAL.TB_FIN_CREDITOCLIFOR);
            // 
            // gv_credito
            // 
            this.gv_credito.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCD_CREDITO, this.colTP, this.colVALOR });
            this.gv_credito.GridControl = this.gc_credito;
            this.gv_credito.Name = "gv_credito";
            this.gv_credito.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_CREDITO
            // 
            this.colCD_CREDITO.Caption = "Código";
            this.colCD_CREDITO.FieldName = "CD_CREDITO";
            this.colCD_CREDITO.Name = "colCD_CREDITO";
            this.colCD_CREDITO.OptionsColumn.AllowEdit = false;
            this.colCD_CREDITO.Visible = true;
            this.colCD_CREDITO.VisibleIndex = 0;
            this.colCD_CREDITO.Width = 80;
            // 
            // colTP
            // 
            this.colTP.Caption = "Tipo";
            this.colTP.FieldName = "TP";
            this.colTP.Name = "colTP";
            this.colTP.OptionsColumn.AllowEdit = false;
            this.colTP.Visible = true;
            this.colTP.VisibleIndex = 1;
            this.colTP.Width = 60;
            // 
            // colVALOR
            // 
            this.colVALOR.Caption = "Valor";
            this.colVALOR.FieldName = "VALOR";
            this.colVALOR.Name = "colVALOR";
            this.colVALOR.OptionsColumn.AllowEdit = false;
            this.colVALOR.Visible = true;
            this.colVALOR.VisibleIndex = 2;
            this.colVALOR.Width = 100;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Cliente/Fornecedor:";
            // 
            // lk_clifor
            // 
            this.lk_clifor.Location = new System.Drawing.Point(125, 17);
            this.lk_clifor.Name = "lk_clifor";
            this.lk_clifor.Size = new System.Drawing.Size(340, 20);
            this.lk_clifor.TabIndex = 0;
            this.lk_clifor.EditValueChanged += new System.EventHandler(this.lk_clifor_EditValueChanged);
            this.lk_clifor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCreditoClifor_Cadastro_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Tipo:";
            // 
            // cb_tipo
            // 
            this.cb_tipo.Location = new System.Drawing.Point(125, 45);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(120, 20);
            this.cb_tipo.TabIndex = 1;
            this.cb_tipo.Properties.Items.AddRange(new object[] { "Entrada", "Saída" });
            this.cb_tipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCreditoClifor_Cadastro_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 76);
            this.label3.Name = "label3";
            this.label3.Text = "Valor:";
            // 
            // txt_valor
            // 
            this.txt_valor.Location = new System.Drawing.Point(125, 73);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new System.Drawing.Size(120, 20);
            this.txt_valor.TabIndex = 2;
            this.txt_valor.Properties.IsFloatValue = true;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCreditoClifor_Cadastro_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 104);
            this.label4.Name = "label4";
            this.label4.Text = "Forma Pagto:";
            // 
            // lk_forma
            // 
            this.lk_forma.Location = new System.Drawing.Point(125, 101);
            this.lk_forma.Name = "lk_forma";
            this.lk_forma.Size = new System.Drawing.Size(240, 20);
            this.lk_forma.TabIndex = 3;
            this.lk_forma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCreditoClifor_Cadastro_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 132);
            this.label5.Name = "label5";
            this.label5.Text = "Saldo:";
            // 
            // txt_saldo
            // 
            this.txt_saldo.Location = new System.Drawing.Point(125, 129);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Size = new System.Drawing.Size(120, 20);
            this.txt_saldo.TabIndex = 4;
            this.txt_saldo.Enabled = false;
            this.txt_saldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCreditoClifor_Cadastro_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.lk_clifor);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.cb_tipo);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txt_valor);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.lk_forma);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txt_saldo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 167);
            // 
            // FCreditoClifor_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.ControlBox = false;
            this.Controls.Add(this.gc_credito);
            this.Controls.Add(this.panelControl1);
            this.Name = "FCreditoClifor_Cadastro";
            this.Text = "Crédito de Cliente/Fornecedor";
            this.Load += new System.EventHandler(this.FCreditoClifor_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_credito, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
