namespace Gourmet
{
    partial class FCCusto_Cadastro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_Descricao;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCCusto_Cadastro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Descricao = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(479, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cb_ativo);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_Descricao);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 65);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(479, 90);
            this.panelControl1.TabIndex = 6;
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(402, 18);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 23;
            this.cb_ativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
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
            // txt_Descricao
            // 
            this.txt_Descricao.Location = new System.Drawing.Point(86, 44);
            this.txt_Descricao.Name = "txt_Descricao";
            this.txt_Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Descricao.Size = new System.Drawing.Size(368, 20);
            this.txt_Descricao.TabIndex = 1;
            this.txt_Descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(86, 18);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(80, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // FCCusto_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 155);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FCCusto_Cadastro";
            this.Text = "Cadastro Centro de Custo";
            this.Load += new System.EventHandler(this.FCCusto_Cadastro_Load);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
