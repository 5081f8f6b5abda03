/*
 * Shows one main product card that can grow downward to list up to four accompaniment cards
 * (ProdAcom) held in fLP1. The add button calls AbrirPedido with a running counter. AbrirPedido
 * either brings forward an existing card with that code or creates, lays out and inserts a new
 * one. Height follows the child count: 43 pixels when collapsed or empty, otherwise 44 plus 43 per
 * child. It is recomputed after each add, each removal from fLP1 and each expand through
 * btnEsconder. Because fLP1 is anchored on all sides, resizing this control is what stretches the
 * list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Gourmet
{
    public class ProdPrin : System.Windows.Forms.UserControl
    {
        System.Windows.Forms.Label lblValorTotalProduto;
        System.Windows.Forms.Label lblProduto;
        System.Windows.Forms.Label lblValorUnit;
        System.Windows.Forms.Label lblQtd;
		private System.Windows.Forms.Panel pnlCard;
        internal System.Windows.Forms.Button btnEsconder;
        internal System.Windows.Forms.Button btnDeletar;
        internal System.Windows.Forms.Button btnMais;
        public CloudPanelPedidos fLP1;
        internal System.Windows.Forms.Button btnRemover;
        /// <summary>
        /// Next code handed to AbrirPedido. It only grows, so codes are not reused after a removal:
        /// with cards 1 to 3 and card 2 deleted, the next card gets 4.
        /// </summary>
        int cont = 1;
        private System.ComponentModel.IContainer components = null;
        public ProdPrin()
        {
            InitializeComponent();
            HabilitarClick = true;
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
            lblProduto.Tag = CodigoProduto;
            lblProduto.Text = Produto;
            lblValorUnit.Text = string.Format("{0:c}", ValorUnit);
            lblQtd.Text = Qtd;
            lblValorTotalProduto.Text = string.Format("{0:c}", ValorTotalProduto);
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
            this.btnEsconder = new System.Windows.Forms.Button();
            this.btnMais = new System.Windows.Forms.Button();
            this.btnDeletar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.lblValorTotalProduto = new System.Windows.Forms.Label();
            this.lblQtd = new System.Windows.Forms.Label();
            this.lblValorUnit = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.fLP1 = new Gourmet.CloudPanelPedidos();
            this.pnlCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.BackColor = System.Drawing.Color.Transparent;
            this.pnlCard.Controls.Add(this.btnEsconder);
            this.pnlCard.Controls.Add(this.btnMais);
            this.pnlCard.Controls.Add(this.btnDeletar);
            this.pnlCard.Controls.Add(this.btnRemover);
            this.pnlCard.Controls.Add(this.lblValorTotalProduto);
            this.pnlCard.Controls.Add(this.lblQtd);
            this.pnlCard.Controls.Add(this.lblValorUnit);
            this.pnlCard.Controls.Add(this.lblProduto);
            this.pnlCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCard.Location = new System.Drawing.Point(0, 0);
            this.pnlCard.Name = "pnlCard";
            this.pnlCard.Size = new System.Drawing.Size(364, 41);
            this.pnlCard.TabIndex = 1;
            // 
            // btnEsconder
            // 
            this.btnEsconder.BackColor = System.Drawing.Color.White;
            this.btnEsconder.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEsconder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnEsconder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnEsconder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEsconder.Image = global::Gourmet.Properties.Resources.SetaCima;
            this.btnEsconder.Location = new System.Drawing.Point(173, 2);
            this.btnEsconder.Name = "btnEsconder";
            this.btnEsconder.Size = new System.Drawing.Size(46, 37);
            this.btnEsconder.TabIndex = 22;
            this.btnEsconder.UseVisualStyleBackColor = false;
            this.btnEsconder.Click += new System.EventHandler(this.btnEsconder_Click);
            // 
            // btnMais
            // 
            this.btnMais.BackColor = System.Drawing.Color.White;
            this.btnMais.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMais.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnMais.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMais.Image = global::Gourmet.Properties.Resources.Mais;
            this.btnMais.Location = new System.Drawing.Point(220, 2);
            this.btnMais.Name = "btnMais";
            this.btnMais.Size = new System.Drawing.Size(46, 37);
            this.btnMais.TabIndex = 22;
            this.btnMais.UseVisualStyleBackColor = false;
            this.btnMais.Click += new System.EventHandler(this.btnMais_Click);
            // 
            // btnDeletar
            // 
            this.btnDeletar.BackColor = System.Drawing.Color.White;
            this.btnDeletar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDeletar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnDeletar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDeletar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletar.Image = global::Gourmet.Properties.Resources.Cancelar;
            this.btnDeletar.Location = new System.Drawing.Point(314, 2);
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
            this.btnRemover.Location = new System.Drawing.Point(267, 2);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(46, 37);
            this.btnRemover.TabIndex = 18;
            this.btnRemover.UseVisualStyleBackColor = false;
            this.btnRemover.Visible = false;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // lblValorTotalProduto
            // 
            this.lblValorTotalProduto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotalProduto.ForeColor = System.Drawing.Color.Black;
            this.lblValorTotalProduto.Location = new System.Drawing.Point(105, 22);
            this.lblValorTotalProduto.Name = "lblValorTotalProduto";
            this.lblValorTotalProduto.Size = new System.Drawing.Size(74, 13);
            this.lblValorTotalProduto.TabIndex = 3;
            this.lblValorTotalProduto.Text = "R$ 23,96";
            // 
            // lblQtd
            // 
            this.lblQtd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtd.ForeColor = System.Drawing.Color.Black;
            this.lblQtd.Location = new System.Drawing.Point(66, 22);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(36, 13);
            this.lblQtd.TabIndex = 2;
            this.lblQtd.Text = "x 1";
            // 
            // lblValorUnit
            // 
            this.lblValorUnit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorUnit.ForeColor = System.Drawing.Color.Black;
            this.lblValorUnit.Location = new System.Drawing.Point(4, 22);
            this.lblValorUnit.Name = "lblValorUnit";
            this.lblValorUnit.Size = new System.Drawing.Size(60, 13);
            this.lblValorUnit.TabIndex = 1;
            this.lblValorUnit.Text = "R$ 12,99";
            // 
            // lblProduto
            // 
            this.lblProduto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.ForeColor = System.Drawing.Color.Black;
            this.lblProduto.Location = new System.Drawing.Point(0, 2);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(362, 41);
            this.lblProduto.TabIndex = 0;
            this.lblProduto.Text = "QG FILE DE FRANGO";
            // 
            // fLP1
            // 
            this.fLP1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fLP1.AnimationEnabled = true;
            this.fLP1.BackColor = System.Drawing.Color.Transparent;
            this.fLP1.Location = new System.Drawing.Point(4, 42);
            this.fLP1.Margin = new System.Windows.Forms.Padding(1);
            this.fLP1.Name = "fLP1";
            this.fLP1.Size = new System.Drawing.Size(346, 2);
            this.fLP1.TabIndex = 23;
            this.fLP1.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.fLP1_ControlRemoved);
            // 
            // ProdPrin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.fLP1);
            this.Controls.Add(this.pnlCard);
            this.Name = "ProdPrin";
            this.Size = new System.Drawing.Size(364, 43);
            this.pnlCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		public void pnlCard_Click(object sender, EventArgs e)
		{
			
        }

        public int CodigoProduto { get; set; }
        public string Produto { get; set; }
        public decimal ValorUnit { get; set; }
        public string Qtd { get; set; }
        public decimal ValorTotalProduto { get; set; }
        public bool HabilitarClick { get; set; }

        public void AbrirPedido(int Numero, int CodigoPedido, int corFonte, int corFundo)
        {
            try
            {
                bool existePedido = true;
                for(int i = 0; i < fLP1.Controls.Count; i++)
                {
                    Control controle = fLP1.Controls[i];
                    
                    // Every child of fLP1 is cast to ProdAcom, so the list must hold only ProdAcom
                    // cards. A match on Numero scrolls to that card, fires its click handler and
                    // returns without adding anything.
                    if (Numero == ((ProdAcom)controle).CodigoPedido)
                    {
                        existePedido = false;
                        fLP1.ScrollControlIntoView(controle);
                        ((ProdAcom)controle).pnlCard_Click(null, null);
                        return;
                    }
                }
                if (existePedido)
                {
                    // A new card shows its code both as the product name and as the quantity text,
                    // with zero prices; Numero serves only the lookup above, while the card stores
                    // CodigoPedido.
                    ProdAcom card = new ProdAcom
                    {
                        CodigoPedido = CodigoPedido,
                        Produto = Convert.ToString(CodigoPedido) ,
                        ValorUnit = 0,
                        Qtd = Convert.ToString(CodigoPedido),
                        ValorTotalProduto = 0,
                        corFont = corFonte,
                        corFundo = corFundo
                    };
                    card.CarregarLayout();
                    // Pending window messages are processed before the card is added and again
                    // after it is scrolled into view, ahead of the simulated click.
                    Application.DoEvents();
                    fLP1.Controls.Add(card);
                    fLP1.ScrollControlIntoView(card);
                    Application.DoEvents();
                    card.pnlCard_Click(null, null);
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void btnEsconder_Click(object sender, EventArgs e)
        {
            // Any height other than 43 counts as expanded, so this branch collapses to the header.
            // Otherwise the control expands to 44 plus 43 per child; three cards give 173. With no
            // children the expanded height is 44, which the next click collapses again.
            if (this.Size != new Size(364, 43))
            {
                this.Size = new Size(364, 43);
                btnEsconder.Image = Properties.Resources.SetaBaixo;
            }
            else
            {
                int tam = 44;
                for (int i = 0; i < fLP1.Controls.Count; i++)
                {
                    tam += 43;
                    this.Size = new Size(364, tam);
                }
                btnEsconder.Image = Properties.Resources.SetaCima;
            }
        }

        private void btnMais_Click(object sender, EventArgs e)
        {
            // At four accompaniments the add is refused and a message shows the current count.
            if (fLP1.Controls.Count != 4)
            {
                AbrirPedido(cont, cont, 0, 0);
                cont++;
                // Zero children here means AbrirPedido added nothing. Otherwise the loop leaves
                // the height at 44 plus 43 times the count, for example 87 for one card.
                if (fLP1.Controls.Count == 0)
                {
                    this.Size = new Size(364, 43);
                }
                else
                {
                    int tam = 44;
                    for (int i = 0; i < fLP1.Controls.Count; i++)
                    {
                        tam += 43;
                        this.Size = new Size(364, tam);
                    }
                }
            }
            else
                MessageBox.Show("Este produto alcançou a quantidade máxima de " + fLP1.Controls.Count.ToString() + " Acompanhamentos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnDeletar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void fLP1_ControlRemoved(object sender, ControlEventArgs e)
        {
            // ControlRemoved is raised after the child has left the collection, so Count already
            // excludes it; removing the last card returns the control to the 43-pixel header
            // height.
            if (fLP1.Controls.Count == 0)
            {
                this.Size = new Size(364, 43);
            }
            else
            {
                int tam = 44;
                for (int i = 0; i < fLP1.Controls.Count; i++)
                {
                    tam += 43;
                    this.Size = new Size(364, tam);
                }
            }
        }
    }
}
