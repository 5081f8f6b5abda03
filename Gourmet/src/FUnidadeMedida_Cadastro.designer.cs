using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gourmet
{
    partial class FUnidadeMedida_Cadastro
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUnidadeMedida_Cadastro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbFracao = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_sigla = new DevExpress.XtraEditors.TextEdit();
            this.txt_DSunidade = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSunidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(478, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbFracao);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_sigla);
            this.panelControl1.Controls.Add(this.txt_DSunidade);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(478, 84);
            this.panelControl1.TabIndex = 5;
            // 
            // cbFracao
            // 
            this.cbFracao.Location = new System.Drawing.Point(378, 44);
            this.cbFracao.Name = "cbFracao";
            this.cbFracao.Properties.Caption = "Fraciona";
            this.cbFracao.Size = new System.Drawing.Size(75, 19);
            this.cbFracao.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(298, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Sigla:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Descrição:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Código:";
            // 
            // txt_sigla
            // 
            this.txt_sigla.Location = new System.Drawing.Point(337, 44);
            this.txt_sigla.Name = "txt_sigla";
            this.txt_sigla.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sigla.Properties.MaxLength = 2;
            this.txt_sigla.Size = new System.Drawing.Size(35, 20);
            this.txt_sigla.TabIndex = 2;
            this.txt_sigla.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            // 
            // txt_DSunidade
            // 
            this.txt_DSunidade.Location = new System.Drawing.Point(86, 44);
            this.txt_DSunidade.Name = "txt_DSunidade";
            this.txt_DSunidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DSunidade.Size = new System.Drawing.Size(208, 20);
            this.txt_DSunidade.TabIndex = 1;
            this.txt_DSunidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(86, 18);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(80, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            // 
            // FUnidadeMedida_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 152);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FUnidadeMedida_Cadastro";
            this.Text = "Cadastro Unidade de Medida";
            this.Load += new System.EventHandler(this.FUnidadeMedida_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSunidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_DSunidade;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_sigla;
        private DevExpress.XtraEditors.CheckEdit cbFracao;
    }
}
