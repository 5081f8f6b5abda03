namespace Gourmet
{
    partial class FCliforDadosLiquidacao
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtQuantidade;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.LookUpEdit cbFormaPgto;
        private DevExpress.XtraEditors.DateEdit dtLiquidacao;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQuantidade = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.cbFormaPgto = new DevExpress.XtraEditors.LookUpEdit();
            this.dtLiquidacao = new DevExpress.XtraEditors.DateEdit();
            this.btConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 21);
            this.label1.Text = "Parcelas:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 21);
            this.label2.Text = "Total:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 51);
            this.label3.Text = "Forma Pgto:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 81);
            this.label4.Text = "Data:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Enabled = false;
            this.txtQuantidade.Location = new System.Drawing.Point(100, 18);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new System.Drawing.Size(50, 20);
            this.txtQuantidade.TabIndex = 0;
            // 
            // txtTotal
            // 
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(210, 18);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 1;
            // 
            // cbFormaPgto
            // 
            this.cbFormaPgto.Location = new System.Drawing.Point(100, 48);
            this.cbFormaPgto.Name = "cbFormaPgto";
            this.cbFormaPgto.Properties.DisplayMember = "DS_FORMA";
            this.cbFormaPgto.Properties.ValueMember = "CD_FORMAPGTO";
            this.cbFormaPgto.Size = new System.Drawing.Size(210, 20);
            this.cbFormaPgto.TabIndex = 2;
            // 
            // dtLiquidacao
            // 
            this.dtLiquidacao.Location = new System.Drawing.Point(100, 78);
            this.dtLiquidacao.Name = "dtLiquidacao";
            this.dtLiquidacao.Size = new System.Drawing.Size(130, 20);
            this.dtLiquidacao.TabIndex = 3;
            // 
            // btConfirmar
            // 
            this.btConfirmar.Location = new System.Drawing.Point(100, 115);
            this.btConfirmar.Name = "btConfirmar";
            this.btConfirmar.Size = new System.Drawing.Size(100, 26);
            this.btConfirmar.TabIndex = 4;
            this.btConfirmar.Text = "Liquidar";
            this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(210, 115);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(100, 26);
            this.btCancelar.TabIndex = 5;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // FCliforDadosLiquidacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtQuantidade);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.cbFormaPgto);
            this.Controls.Add(this.dtLiquidacao);
            this.Controls.Add(this.btConfirmar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FCliforDadosLiquidacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados da Liquidação";
            this.Load += new System.EventHandler(this.FCliforDadosLiquidacao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
