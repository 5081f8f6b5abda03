namespace Gourmet
{
    partial class FRelatorioEstoqueDetalhadoPVendaPCusto
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbGrupo;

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
            cmbGrupo = new DevExpress.XtraEditors.LookUpEdit();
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
            panelControl1.Controls.Add(cmbGrupo);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 68);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(373, 62);
            panelControl1.TabIndex = 11;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Grupo:";
            // 
            // cmbGrupo
            // 
            cmbGrupo.Location = new System.Drawing.Point(12, 31);
            cmbGrupo.Name = "cmbGrupo";
            cmbGrupo.Size = new System.Drawing.Size(349, 20);
            cmbGrupo.TabIndex = 0;
            cmbGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(Filtro_KeyDown);
            // 
            // FRelatorioEstoqueDetalhadoPVendaPCusto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(373, 130);
            ControlBox = false;
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FRelatorioEstoqueDetalhadoPVendaPCusto";
            Text = "Relatório Detalhado de Estoque - Venda e Custo";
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
