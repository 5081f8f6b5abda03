namespace Gourmet
{
    partial class FRelatorioContasPR
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtDtInicial;
        private DevExpress.XtraEditors.DateEdit txtDtFinal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgTipo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rgSituacao;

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
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtDtInicial = new DevExpress.XtraEditors.DateEdit();
            txtDtFinal = new DevExpress.XtraEditors.DateEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            rgTipo = new DevExpress.XtraEditors.RadioGroup();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            rgSituacao = new DevExpress.XtraEditors.RadioGroup();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonPanel
            // 
            buttonPanel.Size = new System.Drawing.Size(373, 68);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(txtDtInicial);
            panelControl1.Controls.Add(txtDtFinal);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(rgTipo);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(rgSituacao);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 68);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(373, 174);
            panelControl1.TabIndex = 11;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Período Inicial:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(108, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Período Final:";
            // 
            // txtDtInicial
            // 
            txtDtInicial.Location = new System.Drawing.Point(12, 31);
            txtDtInicial.Name = "txtDtInicial";
            txtDtInicial.Size = new System.Drawing.Size(80, 20);
            txtDtInicial.TabIndex = 0;
            txtDtInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // txtDtFinal
            // 
            txtDtFinal.Location = new System.Drawing.Point(108, 31);
            txtDtFinal.Name = "txtDtFinal";
            txtDtFinal.Size = new System.Drawing.Size(80, 20);
            txtDtFinal.TabIndex = 1;
            txtDtFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(12, 62);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Tipo:";
            // 
            // rgTipo
            // 
            rgTipo.Properties.Columns = 2;
            rgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("R", "Receber"), new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Pagar") });
            rgTipo.EditValue = "R";
            rgTipo.Location = new System.Drawing.Point(12, 81);
            rgTipo.Name = "rgTipo";
            rgTipo.Size = new System.Drawing.Size(349, 26);
            rgTipo.TabIndex = 2;
            rgTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(12, 118);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Situação:";
            // 
            // rgSituacao
            // 
            rgSituacao.Properties.Columns = 3;
            rgSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("", "Todas"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Aberto", "Em aberto"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Liquidado", "Liquidadas") });
            rgSituacao.EditValue = "";
            rgSituacao.Location = new System.Drawing.Point(12, 137);
            rgSituacao.Name = "rgSituacao";
            rgSituacao.Size = new System.Drawing.Size(349, 26);
            rgSituacao.TabIndex = 3;
            rgSituacao.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // FRelatorioContasPR
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(373, 242);
            ControlBox = false;
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FRelatorioContasPR";
            Text = "Relatório de Contas a Pagar / Receber";
            KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            Controls.SetChildIndex(buttonPanel, 0);
            Controls.SetChildIndex(panelControl1, 0);
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
