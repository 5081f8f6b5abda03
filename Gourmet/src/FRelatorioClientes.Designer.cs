namespace Gourmet
{
    partial class FRelatorioClientes
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgSituacao;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgOrdem;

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
            txtNome = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            rgSituacao = new DevExpress.XtraEditors.RadioGroup();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            rgOrdem = new DevExpress.XtraEditors.RadioGroup();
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
            panelControl1.Controls.Add(txtNome);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(rgSituacao);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(rgOrdem);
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
            labelControl1.Text = "Nome:";
            // 
            // txtNome
            // 
            txtNome.Location = new System.Drawing.Point(12, 31);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(349, 20);
            txtNome.TabIndex = 0;
            txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(12, 62);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Situação:";
            // 
            // rgSituacao
            // 
            rgSituacao.Properties.Columns = 2;
            rgSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Ativos"), new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Inativos") });
            rgSituacao.EditValue = "A";
            rgSituacao.Location = new System.Drawing.Point(12, 81);
            rgSituacao.Name = "rgSituacao";
            rgSituacao.Size = new System.Drawing.Size(349, 26);
            rgSituacao.TabIndex = 1;
            rgSituacao.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(12, 118);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Ordenar por:";
            // 
            // rgOrdem
            // 
            rgOrdem.Properties.Columns = 2;
            rgOrdem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Código"), new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Nome") });
            rgOrdem.EditValue = "C";
            rgOrdem.Location = new System.Drawing.Point(12, 137);
            rgOrdem.Name = "rgOrdem";
            rgOrdem.Size = new System.Drawing.Size(349, 26);
            rgOrdem.TabIndex = 2;
            rgOrdem.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // FRelatorioClientes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(373, 242);
            ControlBox = false;
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FRelatorioClientes";
            Text = "Relatório de Clientes";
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
