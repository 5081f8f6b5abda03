/*
 * Shows one accompaniment line as a small card: a bold product name above the unit price, quantity
 * and total, with add, remove and delete buttons on the right. Callers set the properties and then
 * call CarregarLayout, which copies them into the labels and applies the colors. Clicks on the
 * panel and on all four labels go to pnlCard_Click. The delete and remove buttons dispose the
 * card.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Gourmet
{
    public class ProdAcom : System.Windows.Forms.UserControl
    {
        System.Windows.Forms.Label lblValorTotalProduto;
        System.Windows.Forms.Label lblProduto;
        System.Windows.Forms.Label lblValorUnit;
        System.Windows.Forms.Label lblQtd;
		private System.Windows.Forms.Panel pnlCard;
        internal System.Windows.Forms.Button btnRemover;
        internal System.Windows.Forms.Button btnDeletar;
        internal System.Windows.Forms.Button btnMais;
        ProdPrin card = new ProdPrin();
        private System.ComponentModel.IContainer components = null;
        public ProdAcom()
        {
            InitializeComponent();
            HabilitarClick = true;
            // The panel and every label share one handler, so a click anywhere on the text area
            // counts as a click on the card; the buttons are not wired here.
            pnlCard.Click += new EventHandler(pnlCard_Click);
            lblProduto.Click += new EventHandler(pnlCard_Click);
            lblValorUnit.Click += new EventHandler(pnlCard_Click);
            lblQtd.Click += new EventHandler(pnlCard_Click);
            lblValorTotalProduto.Click += new EventHandler(pnlCard_Click);
        }
        public void AtribuirBackgroudSelecionado()
        {

        }
        public void CarregarLayout()
        {
            // The order code is kept on the name label's Tag as well as in CodigoPedido.
            lblProduto.Tag = CodigoPedido;
            lblProduto.Text = Produto;
            // The c format follows the current culture's currency rules; under pt-BR, 12.99
            // renders as R$ 12,99, like the designer placeholder.
            lblValorUnit.Text = string.Format("{0:c}", ValorUnit);
            lblQtd.Text = Qtd;
            lblValorTotalProduto.Text = string.Format("{0:c}", ValorTotalProduto);
            // Color.FromArgb(int) reads alpha from the top byte, so corFont must carry it: 0 gives
            // fully transparent black, while unchecked((int)0xFF000000) gives opaque black.
            lblProduto.ForeColor = Color.FromArgb(corFont);
            lblValorUnit.ForeColor = Color.FromArgb(corFont);
            lblQtd.ForeColor = Color.FromArgb(corFont);
            lblValorTotalProduto.ForeColor = Color.FromArgb(corFont);
            lblProduto.BackColor = Color.FromArgb(corFundo);
            lblValorUnit.BackColor = Color.FromArgb(corFundo);
            lblQtd.BackColor = Color.FromArgb(corFundo);
            lblValorTotalProduto.BackColor = Color.FromArgb(corFundo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlCard = new System.Windows.Forms.Panel();
            this.lblValorTotalProduto = new System.Windows.Forms.Label();
            this.btnMais = new System.Windows.Forms.Button();
            this.btnDeletar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.lblQtd = new System.Windows.Forms.Label();
            this.lblValorUnit = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.pnlCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.BackColor = System.Drawing.Color.Transparent;
            this.pnlCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCard.Controls.Add(this.lblValorTotalProduto);
            this.pnlCard.Controls.Add(this.btnMais);
            this.pnlCard.Controls.Add(this.btnDeletar);
            this.pnlCard.Controls.Add(this.btnRemover);
            this.pnlCard.Controls.Add(this.lblQtd);
            this.pnlCard.Controls.Add(this.lblValorUnit);
            this.pnlCard.Controls.Add(this.lblProduto);
            this.pnlCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCard.Location = new System.Drawing.Point(0, 0);
            this.pnlCard.Name = "pnlCard";
            this.pnlCard.Size = new System.Drawing.Size(344, 41);
            this.pnlCard.TabIndex = 1;
            // 
            // lblValorTotalProduto
            // 
            this.lblValorTotalProduto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotalProduto.ForeColor = System.Drawing.Color.Black;
            this.lblValorTotalProduto.Location = new System.Drawing.Point(105, 21);
            this.lblValorTotalProduto.Name = "lblValorTotalProduto";
            this.lblValorTotalProduto.Size = new System.Drawing.Size(74, 13);
            this.lblValorTotalProduto.TabIndex = 3;
            this.lblValorTotalProduto.Text = "R$ 23,96";
            // 
            // btnMais
            // 
            this.btnMais.BackColor = System.Drawing.Color.White;
            this.btnMais.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMais.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnMais.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMais.Image = global::Gourmet.Properties.Resources.Mais;
            this.btnMais.Location = new System.Drawing.Point(194, 1);
            this.btnMais.Name = "btnMais";
            this.btnMais.Size = new System.Drawing.Size(46, 37);
            this.btnMais.TabIndex = 22;
            this.btnMais.UseVisualStyleBackColor = false;
            // 
            // btnDeletar
            // 
            this.btnDeletar.BackColor = System.Drawing.Color.White;
            this.btnDeletar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDeletar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnDeletar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDeletar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletar.Image = global::Gourmet.Properties.Resources.Cancelar;
            this.btnDeletar.Location = new System.Drawing.Point(288, 1);
            this.btnDeletar.Name = "btnDeletar";
            this.btnDeletar.Size = new System.Drawing.Size(46, 37);
            this.btnDeletar.TabIndex = 22;
            this.btnDeletar.UseVisualStyleBackColor = false;
            this.btnDeletar.Click += new System.EventHandler(this.btnDeletar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.BackColor = System.Drawing.Color.White;
            this.btnRemover.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnRemover.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnRemover.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemover.Image = global::Gourmet.Properties.Resources.Remover;
            this.btnRemover.Location = new System.Drawing.Point(241, 1);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(46, 37);
            this.btnRemover.TabIndex = 18;
            this.btnRemover.UseVisualStyleBackColor = false;
            this.btnRemover.Visible = false;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // lblQtd
            // 
            this.lblQtd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtd.ForeColor = System.Drawing.Color.Black;
            this.lblQtd.Location = new System.Drawing.Point(66, 21);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(36, 13);
            this.lblQtd.TabIndex = 2;
            this.lblQtd.Text = "x 1";
            // 
            // lblValorUnit
            // 
            this.lblValorUnit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorUnit.ForeColor = System.Drawing.Color.Black;
            this.lblValorUnit.Location = new System.Drawing.Point(4, 21);
            this.lblValorUnit.Name = "lblValorUnit";
            this.lblValorUnit.Size = new System.Drawing.Size(60, 13);
            this.lblValorUnit.TabIndex = 1;
            this.lblValorUnit.Text = "R$ 12,99";
            // 
            // lblProduto
            // 
            this.lblProduto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.ForeColor = System.Drawing.Color.Black;
            this.lblProduto.Location = new System.Drawing.Point(4, 1);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(278, 20);
            this.lblProduto.TabIndex = 0;
            this.lblProduto.Text = "QG FILE DE FRANGO";
            // 
            // ProdAcom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pnlCard);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "ProdAcom";
            this.Size = new System.Drawing.Size(344, 41);
            this.pnlCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		public void pnlCard_Click(object sender, EventArgs e)
		{
			
        }

        public int CodigoPedido { get; set; }
        public string Produto { get; set; }
        public decimal ValorUnit { get; set; }
        public string Qtd { get; set; }
        public decimal ValorTotalProduto { get; set; }
        public int corFont { get; set; }
        public int corFundo { get; set; }
        public bool HabilitarClick { get; set; }

        public void AbrirPedido(int Numero, int CodigoPedido, int corFonte, int corFundo)
        {
            
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Disposing a control also takes it out of its parent's Controls, so inside ProdPrin
            // this raises fLP1's ControlRemoved and the parent shrinks.
            this.Dispose();
        }

        private void btnDeletar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
