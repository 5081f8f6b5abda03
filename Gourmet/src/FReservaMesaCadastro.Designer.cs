namespace Gourmet
{
    partial class FReservaMesaCadastro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txt_nome;
        private DevExpress.XtraEditors.TextEdit txt_nrMesa;
        private DevExpress.XtraEditors.DateEdit txt_data;
        private DevExpress.XtraEditors.TextEdit txt_hora;
        private DevExpress.XtraEditors.TextEdit txt_tempo;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_nome = new DevExpress.XtraEditors.TextEdit();
            this.txt_nrMesa = new DevExpress.XtraEditors.TextEdit();
            this.txt_data = new DevExpress.XtraEditors.DateEdit();
            this.txt_hora = new DevExpress.XtraEditors.TextEdit();
            this.txt_tempo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txt_nome);
            this.panelControl1.Controls.Add(this.txt_nrMesa);
            this.panelControl1.Controls.Add(this.txt_data);
            this.panelControl1.Controls.Add(this.txt_hora);
            this.panelControl1.Controls.Add(this.txt_tempo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 21);
            this.label1.Text = "Nome:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 47);
            this.label2.Text = "Mesa:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 73);
            this.label3.Text = "Data:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 73);
            this.label4.Text = "Hora:";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 47);
            this.label5.Text = "Tempo máximo:";
            // 
            // txt_nome
            // 
            this.txt_nome.Location = new System.Drawing.Point(86, 18);
            this.txt_nome.Name = "txt_nome";
            this.txt_nome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nome.Size = new System.Drawing.Size(368, 20);
            this.txt_nome.TabIndex = 0;
            this.txt_nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FReservaMesaCadastro_KeyDown);
            // 
            // txt_nrMesa
            // 
            this.txt_nrMesa.Location = new System.Drawing.Point(86, 44);
            this.txt_nrMesa.Name = "txt_nrMesa";
            this.txt_nrMesa.Size = new System.Drawing.Size(80, 20);
            this.txt_nrMesa.TabIndex = 1;
            this.txt_nrMesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FReservaMesaCadastro_KeyDown);
            // 
            // txt_tempo
            // 
            this.txt_tempo.Location = new System.Drawing.Point(270, 44);
            this.txt_tempo.Name = "txt_tempo";
            this.txt_tempo.Size = new System.Drawing.Size(80, 20);
            this.txt_tempo.TabIndex = 2;
            this.txt_tempo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FReservaMesaCadastro_KeyDown);
            // 
            // txt_data
            // 
            this.txt_data.Location = new System.Drawing.Point(86, 70);
            this.txt_data.Name = "txt_data";
            this.txt_data.Size = new System.Drawing.Size(110, 20);
            this.txt_data.TabIndex = 3;
            this.txt_data.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FReservaMesaCadastro_KeyDown);
            // 
            // txt_hora
            // 
            this.txt_hora.Location = new System.Drawing.Point(270, 70);
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(80, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FReservaMesaCadastro_KeyDown);
            // 
            // FReservaMesaCadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 180);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FReservaMesaCadastro";
            this.Text = "Reserva de Mesa";
            this.Load += new System.EventHandler(this.FReservaMesaCadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
