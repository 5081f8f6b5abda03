/*
 * Shows how many days remain before the digital certificate expires, and lets the user pick a .pfx
 * file and type its password. On load, it compares DataExpCertificado with today's date to fill
 * the red header, so the caller must set that property before the form is shown. Clicking the
 * read-only path box opens the same file picker as the Select button. VerificarSenhaCertificado
 * tests a password by trying to open the certificate bytes with it.
 */
using System;

using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace Gourmet
{
	public class frmAtualizarCertificado : DevExpress.XtraEditors.XtraForm
	{
		bool atualizado;
		DateTime DataAtual;

		private Panel pnlCabecalho;
		private LabelControl lblMsg;
		private LabelControl lblDias;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private SimpleButton btnSair;
		private PanelControl panelControl1;
		private LabelControl labelControl13;
		private TextEdit txtNfceSenhaCertificado;
		private SimpleButton btnSelecionarCertificado;
		private TextEdit txtNfceCaminhoCertificado;
		private LabelControl labelControl20;
		private SimpleButton btnAtualizar;
		private System.ComponentModel.IContainer components = null;

		public frmAtualizarCertificado()
		{
			InitializeComponent();
		}

		private void btnSair_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSelecionarCertificado_Click(object sender, EventArgs e)
		{
			try
			{
				var openFileDialog = new OpenFileDialog();

				openFileDialog.Filter = "Arquivo pfx|*.pfx";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					txtNfceCaminhoCertificado.Text = openFileDialog.FileName;
				}
			}
			catch (Exception) { }
		}

		private void frmAtualizarCertificado_Activated(object sender, EventArgs e)
		{
			txtNfceCaminhoCertificado.Focus();
		}
		private void frmAtualizarCertificado_Load(object sender, EventArgs e)
		{
			try
			{
				atualizado = false;

				string msgDias = "FALTAM {0} DIAS";
				string msgUmDia = "FALTA UM 1 DIA";
				string msgVenceu = "SEU CERTIFICADO EXPIROU...";
				DataAtual = DateTime.Now;
				// Days counts whole days from today's midnight to the expiry value, dropping any
				// part of a day. For example, an expiry three days ahead at 10:00 gives 3. An
				// expiry later today, or a date already past, gives 0 or less and falls into the
				// expired branch.
				int dias = DataExpCertificado.Subtract(DataAtual.Date).Days;
				if (dias > 1)
					lblDias.Text = string.Format(msgDias, dias);
				else if (dias == 1)
					lblDias.Text = string.Format(msgUmDia, dias);
				else
				{
					// Hides the "to expire" subtitle, because the header now reports the expiry
					// itself rather than a countdown.
					lblDias.Text = msgVenceu;
					lblMsg.Visible = false;
				}
			}
			catch (Exception ex) { }

		}

		private void txtNfceCaminhoCertificado_Click(object sender, EventArgs e)
		{
			// Abre o pesquisar certificado
			btnSelecionarCertificado_Click(null, null);
		}

		/// <summary>
		/// Returns false only when opening the bytes raises CryptographicException, as happens with
		/// a wrong password. Any other exception reaches the caller.
		/// </summary>
		public bool VerificarSenhaCertificado(byte[] fileContent, string password)
		{
			try
			{
				X509Certificate2 cert = new X509Certificate2(fileContent, password);
			}
			catch (System.Security.Cryptography.CryptographicException ex)
			{
				return false;
			}

			return true;
		}

		public string TecnoSpeedEmpresa { get; set; }

		public int ClienteGestorID { get; set; }

		public DateTime DataExpCertificado { get; set; }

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
			this.pnlCabecalho = new Panel();
			this.lblMsg = new LabelControl();
			this.lblDias = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.btnSair = new SimpleButton();
			this.panelControl1 = new PanelControl();
			this.labelControl13 = new LabelControl();
			this.txtNfceSenhaCertificado = new TextEdit();
			this.btnSelecionarCertificado = new SimpleButton();
			this.txtNfceCaminhoCertificado = new TextEdit();
			this.labelControl20 = new LabelControl();
			this.btnAtualizar = new SimpleButton();
			this.pnlCabecalho.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNfceSenhaCertificado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNfceCaminhoCertificado.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlCabecalho
			// 
			this.pnlCabecalho.BackColor = Color.IndianRed;
			this.pnlCabecalho.Controls.Add(this.lblMsg);
			this.pnlCabecalho.Controls.Add(this.lblDias);
			this.pnlCabecalho.Dock = DockStyle.Top;
			this.pnlCabecalho.Location = new Point(0, 0);
			this.pnlCabecalho.Name = "pnlCabecalho";
			this.pnlCabecalho.Size = new Size(646, 111);
			this.pnlCabecalho.TabIndex = 9;
			// 
			// lblMsg
			// 
			this.lblMsg.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg.Appearance.ForeColor = Color.White;
			this.lblMsg.Appearance.Options.UseFont = true;
			this.lblMsg.Appearance.Options.UseForeColor = true;
			this.lblMsg.Appearance.Options.UseTextOptions = true;
			this.lblMsg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMsg.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblMsg.Location = new Point(0, 70);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new Size(646, 30);
			this.lblMsg.TabIndex = 1;
			this.lblMsg.Text = "PARA VENCER SEU CERTIFICADO DIGITAL";
			// 
			// lblDias
			// 
			this.lblDias.Appearance.Font = new Font("Tahoma", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDias.Appearance.ForeColor = Color.White;
			this.lblDias.Appearance.Options.UseFont = true;
			this.lblDias.Appearance.Options.UseForeColor = true;
			this.lblDias.Appearance.Options.UseImage = true;
			this.lblDias.Appearance.Options.UseTextOptions = true;
			this.lblDias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblDias.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblDias.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblDias.Dock = DockStyle.Top;
			this.lblDias.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.lblDias.Location = new Point(0, 0);
			this.lblDias.Name = "lblDias";
			this.lblDias.Size = new Size(646, 66);
			this.lblDias.TabIndex = 0;
			this.lblDias.Text = "FALTAM X DIAS";
			// 
			// labelControl1
			// 
			this.labelControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.ForeColor = Color.Black;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl1.Location = new Point(12, 123);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(622, 35);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "Seu certificado digital é necessário para a emissão da NFC-e. \r\nSe ele expirar, não será mais possível emitir cupom fiscal.";
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.ForeColor = Color.Black;
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl2.Location = new Point(12, 171);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(622, 16);
			this.labelControl2.TabIndex = 11;
			this.labelControl2.Text = "Já possui um certificado novo?";
			// 
			// btnSair
			// 
			this.btnSair.AllowFocus = false;
			this.btnSair.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnSair.Appearance.BackColor = Color.Transparent;
			this.btnSair.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.btnSair.Appearance.ForeColor = Color.Black;
			this.btnSair.Appearance.Options.UseBackColor = true;
			this.btnSair.Appearance.Options.UseFont = true;
			this.btnSair.Appearance.Options.UseForeColor = true;
			this.btnSair.AppearanceHovered.BackColor = Color.FromArgb(160, 207, 244);
			this.btnSair.AppearanceHovered.Options.UseBackColor = true;
			this.btnSair.Location = new Point(380, 278);
			this.btnSair.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnSair.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnSair.Name = "btnSair";
			this.btnSair.Size = new Size(83, 39);
			this.btnSair.TabIndex = 13;
			this.btnSair.Text = "Voltar";
			this.btnSair.Click += new EventHandler(this.btnSair_Click);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl13);
			this.panelControl1.Controls.Add(this.txtNfceSenhaCertificado);
			this.panelControl1.Controls.Add(this.btnSelecionarCertificado);
			this.panelControl1.Controls.Add(this.txtNfceCaminhoCertificado);
			this.panelControl1.Controls.Add(this.labelControl20);
			this.panelControl1.Location = new Point(12, 193);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(622, 78);
			this.panelControl1.TabIndex = 14;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new Point(25, 45);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new Size(104, 13);
			this.labelControl13.TabIndex = 129;
			this.labelControl13.Text = "Senha do Certificado:";
			// 
			// txtNfceSenhaCertificado
			// 
			this.txtNfceSenhaCertificado.EditValue = "";
			this.txtNfceSenhaCertificado.EnterMoveNextControl = true;
			this.txtNfceSenhaCertificado.Location = new Point(135, 42);
			this.txtNfceSenhaCertificado.Name = "txtNfceSenhaCertificado";
			this.txtNfceSenhaCertificado.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txtNfceSenhaCertificado.Properties.Appearance.Options.UseFont = true;
			this.txtNfceSenhaCertificado.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.txtNfceSenhaCertificado.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
			this.txtNfceSenhaCertificado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtNfceSenhaCertificado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txtNfceSenhaCertificado.Properties.MaxLength = 50;
			this.txtNfceSenhaCertificado.Size = new Size(366, 20);
			this.txtNfceSenhaCertificado.TabIndex = 130;
			this.txtNfceSenhaCertificado.Tag = "O";
			// 
			// btnSelecionarCertificado
			// 
			this.btnSelecionarCertificado.Location = new Point(507, 14);
			this.btnSelecionarCertificado.Name = "btnSelecionarCertificado";
			this.btnSelecionarCertificado.Size = new Size(98, 23);
			this.btnSelecionarCertificado.TabIndex = 128;
			this.btnSelecionarCertificado.Text = "Selecionar...";
			this.btnSelecionarCertificado.Click += new EventHandler(this.btnSelecionarCertificado_Click);
			// 
			// txtNfceCaminhoCertificado
			// 
			this.txtNfceCaminhoCertificado.EditValue = "";
			this.txtNfceCaminhoCertificado.EnterMoveNextControl = true;
			this.txtNfceCaminhoCertificado.Location = new Point(135, 16);
			this.txtNfceCaminhoCertificado.Name = "txtNfceCaminhoCertificado";
			this.txtNfceCaminhoCertificado.Properties.MaxLength = 255;
			this.txtNfceCaminhoCertificado.Properties.ReadOnly = true;
			this.txtNfceCaminhoCertificado.Size = new Size(366, 20);
			this.txtNfceCaminhoCertificado.TabIndex = 127;
			this.txtNfceCaminhoCertificado.Tag = "O";
			this.txtNfceCaminhoCertificado.Click += new EventHandler(this.txtNfceCaminhoCertificado_Click);
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new Point(15, 19);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new Size(115, 13);
			this.labelControl20.TabIndex = 126;
			this.labelControl20.Tag = "O";
			this.labelControl20.Text = "Caminho do Certificado:";
			// 
			// btnAtualizar
			// 
			this.btnAtualizar.AllowFocus = false;
			this.btnAtualizar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnAtualizar.Appearance.BackColor = Color.Transparent;
			this.btnAtualizar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.btnAtualizar.Appearance.ForeColor = Color.Black;
			this.btnAtualizar.Appearance.Options.UseBackColor = true;
			this.btnAtualizar.Appearance.Options.UseFont = true;
			this.btnAtualizar.Appearance.Options.UseForeColor = true;
			this.btnAtualizar.AppearanceHovered.BackColor = Color.FromArgb(160, 207, 244);
			this.btnAtualizar.AppearanceHovered.Options.UseBackColor = true;
			this.btnAtualizar.Location = new Point(469, 278);
			this.btnAtualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnAtualizar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnAtualizar.Name = "btnAtualizar";
			this.btnAtualizar.Size = new Size(165, 39);
			this.btnAtualizar.TabIndex = 15;
			this.btnAtualizar.Text = "Atualizar Certificado";
			// 
			// frmAtualizarCertificado
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(646, 329);
			this.Controls.Add(this.btnAtualizar);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.btnSair);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.pnlCabecalho);
			this.Name = "frmAtualizarCertificado";
			this.Text = "Atualizar Certificado Digital";
			this.Activated += new EventHandler(this.frmAtualizarCertificado_Activated);
			this.Load += new EventHandler(this.frmAtualizarCertificado_Load);
			this.pnlCabecalho.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNfceSenhaCertificado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNfceCaminhoCertificado.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
