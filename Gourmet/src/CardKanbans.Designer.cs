namespace Gourmet
{
    partial class CardKanbans
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSenhaMesa = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTempoPedido = new System.Windows.Forms.Label();
            this.tmrTempoPedido = new System.Windows.Forms.Timer(this.components);
            this.lblProdutos = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-2, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "COMANDA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSenhaMesa
            // 
            this.lblSenhaMesa.BackColor = System.Drawing.Color.Transparent;
            this.lblSenhaMesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSenhaMesa.ForeColor = System.Drawing.Color.White;
            this.lblSenhaMesa.Location = new System.Drawing.Point(-1, 27);
            this.lblSenhaMesa.Name = "lblSenhaMesa";
            this.lblSenhaMesa.Size = new System.Drawing.Size(240, 26);
            this.lblSenhaMesa.TabIndex = 0;
            this.lblSenhaMesa.Text = "SENHA/MESA: 999";
            this.lblSenhaMesa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(-1, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "QTD:";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(48, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "DESCRIÇÃO:";
            // 
            // lblTempoPedido
            // 
            this.lblTempoPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblTempoPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempoPedido.ForeColor = System.Drawing.Color.White;
            this.lblTempoPedido.Location = new System.Drawing.Point(119, 53);
            this.lblTempoPedido.Name = "lblTempoPedido";
            this.lblTempoPedido.Size = new System.Drawing.Size(120, 18);
            this.lblTempoPedido.TabIndex = 0;
            this.lblTempoPedido.Text = "Tempo: 100Min.";
            this.lblTempoPedido.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tmrTempoPedido
            // 
            this.tmrTempoPedido.Enabled = true;
            this.tmrTempoPedido.Tick += new System.EventHandler(this.tmrTempoPedido_Tick);
            // 
            // lblProdutos
            // 
            this.lblProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblProdutos.ForeColor = System.Drawing.Color.White;
            this.lblProdutos.Location = new System.Drawing.Point(0, 94);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Size = new System.Drawing.Size(240, 204);
            this.lblProdutos.TabIndex = 0;
            this.lblProdutos.Text = "01      Comanda\r\n02      Comanda\r\n03      Comanda\r\n04      Comanda\r\n05      Co" +
    "manda\r\n06      Comanda\r\n07      Comanda\r\n  COM Comanda\r\n  SEM Comanda";
            // 
            // CardKanbans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Green;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblProdutos);
            this.Controls.Add(this.lblSenhaMesa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblTempoPedido);
            this.Controls.Add(this.label3);
            this.Name = "CardKanbans";
            this.Size = new System.Drawing.Size(238, 298);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSenhaMesa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTempoPedido;
        private System.Windows.Forms.Timer tmrTempoPedido;
        private System.Windows.Forms.Label lblProdutos;
    }
}
