namespace Gourmet
{
    partial class FGrupo_Cadastro
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGrupo_Cadastro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.limiteComplemento = new System.Windows.Forms.NumericUpDown();
            this.tcAdicionais = new DevExpress.XtraTab.XtraTabControl();
            this.addCOM = new DevExpress.XtraTab.XtraTabPage();
            this.gcCOM = new DevExpress.XtraGrid.GridControl();
            this.BS_AdicionaisCOM = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDS_ADICIONAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.bt_removerCOM = new DevExpress.XtraEditors.SimpleButton();
            this.bt_addCom = new DevExpress.XtraEditors.SimpleButton();
            this.txt_dsCOM = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.addSEM = new DevExpress.XtraTab.XtraTabPage();
            this.gcSEM = new DevExpress.XtraGrid.GridControl();
            this.BS_AdicionaisSEM = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDS_ADICIONAL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.bt_removerSEM = new DevExpress.XtraEditors.SimpleButton();
            this.bt_addSEM = new DevExpress.XtraEditors.SimpleButton();
            this.txt_dsSEM = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFracao = new DevExpress.XtraEditors.CheckEdit();
            this.cb_complemento = new DevExpress.XtraEditors.CheckEdit();
            this.cb_venda = new DevExpress.XtraEditors.CheckEdit();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Descricao = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limiteComplemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcAdicionais)).BeginInit();
            this.tcAdicionais.SuspendLayout();
            this.addCOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_AdicionaisCOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dsCOM.Properties)).BeginInit();
            this.addSEM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_AdicionaisSEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dsSEM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_complemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_venda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(506, 68);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.limiteComplemento);
            this.panelControl1.Controls.Add(this.tcAdicionais);
            this.panelControl1.Controls.Add(this.cbFracao);
            this.panelControl1.Controls.Add(this.cb_complemento);
            this.panelControl1.Controls.Add(this.cb_venda);
            this.panelControl1.Controls.Add(this.cb_ativo);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txt_Descricao);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(506, 266);
            this.panelControl1.TabIndex = 4;
            // 
            // limiteComplemento
            // 
            this.limiteComplemento.Enabled = false;
            this.limiteComplemento.Location = new System.Drawing.Point(234, 30);
            this.limiteComplemento.Name = "limiteComplemento";
            this.limiteComplemento.Size = new System.Drawing.Size(60, 21);
            this.limiteComplemento.TabIndex = 2;
            this.limiteComplemento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tcAdicionais
            // 
            this.tcAdicionais.Location = new System.Drawing.Point(26, 83);
            this.tcAdicionais.Name = "tcAdicionais";
            this.tcAdicionais.SelectedTabPage = this.addCOM;
            this.tcAdicionais.Size = new System.Drawing.Size(468, 174);
            this.tcAdicionais.TabIndex = 23;
            this.tcAdicionais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.addCOM,
            this.addSEM});
            // 
            // addCOM
            // 
            this.addCOM.Controls.Add(this.gcCOM);
            this.addCOM.Controls.Add(this.panelControl2);
            this.addCOM.Name = "addCOM";
            this.addCOM.Size = new System.Drawing.Size(462, 146);
            this.addCOM.Text = "Adicionais COM";
            // 
            // gcCOM
            // 
            this.gcCOM.DataSource = this.BS_AdicionaisCOM;
            this.gcCOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCOM.Location = new System.Drawing.Point(0, 31);
            this.gcCOM.MainView = this.gridView1;
            this.gcCOM.Name = "gcCOM";
            this.gcCOM.Size = new System.Drawing.Size(462, 115);
            this.gcCOM.TabIndex = 1;
            this.gcCOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // BS_AdicionaisCOM
            // 
            this.BS_AdicionaisCOM.DataSource = typeof(BLL.Pedido.TregistroAdicionais);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDS_ADICIONAL});
            this.gridView1.GridControl = this.gcCOM;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDS_ADICIONAL
            // 
            this.colDS_ADICIONAL.Caption = "Descrição";
            this.colDS_ADICIONAL.FieldName = "DS_ADICIONAL";
            this.colDS_ADICIONAL.Name = "colDS_ADICIONAL";
            this.colDS_ADICIONAL.OptionsColumn.AllowFocus = false;
            this.colDS_ADICIONAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_ADICIONAL.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_ADICIONAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_ADICIONAL.OptionsColumn.AllowMove = false;
            this.colDS_ADICIONAL.OptionsColumn.AllowShowHide = false;
            this.colDS_ADICIONAL.OptionsColumn.AllowSize = false;
            this.colDS_ADICIONAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_ADICIONAL.OptionsColumn.ReadOnly = true;
            this.colDS_ADICIONAL.Visible = true;
            this.colDS_ADICIONAL.VisibleIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.bt_removerCOM);
            this.panelControl2.Controls.Add(this.bt_addCom);
            this.panelControl2.Controls.Add(this.txt_dsCOM);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(462, 31);
            this.panelControl2.TabIndex = 0;
            // 
            // bt_removerCOM
            // 
            this.bt_removerCOM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_removerCOM.ImageOptions.Image")));
            this.bt_removerCOM.Location = new System.Drawing.Point(342, 4);
            this.bt_removerCOM.Name = "bt_removerCOM";
            this.bt_removerCOM.Size = new System.Drawing.Size(75, 23);
            this.bt_removerCOM.TabIndex = 19;
            this.bt_removerCOM.Text = "Remover";
            this.bt_removerCOM.Click += new System.EventHandler(this.bt_removerCOM_Click);
            // 
            // bt_addCom
            // 
            this.bt_addCom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_addCom.ImageOptions.Image")));
            this.bt_addCom.Location = new System.Drawing.Point(249, 4);
            this.bt_addCom.Name = "bt_addCom";
            this.bt_addCom.Size = new System.Drawing.Size(87, 23);
            this.bt_addCom.TabIndex = 19;
            this.bt_addCom.Text = "Adicionar";
            this.bt_addCom.Click += new System.EventHandler(this.bt_addCom_Click);
            // 
            // txt_dsCOM
            // 
            this.txt_dsCOM.Location = new System.Drawing.Point(72, 6);
            this.txt_dsCOM.Name = "txt_dsCOM";
            this.txt_dsCOM.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_dsCOM.Size = new System.Drawing.Size(171, 20);
            this.txt_dsCOM.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Descrição:";
            // 
            // addSEM
            // 
            this.addSEM.Controls.Add(this.gcSEM);
            this.addSEM.Controls.Add(this.panelControl3);
            this.addSEM.Name = "addSEM";
            this.addSEM.Size = new System.Drawing.Size(462, 146);
            this.addSEM.Text = "Adicionais SEM";
            // 
            // gcSEM
            // 
            this.gcSEM.DataSource = this.BS_AdicionaisSEM;
            this.gcSEM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSEM.Location = new System.Drawing.Point(0, 31);
            this.gcSEM.MainView = this.gridView2;
            this.gcSEM.Name = "gcSEM";
            this.gcSEM.Size = new System.Drawing.Size(462, 115);
            this.gcSEM.TabIndex = 2;
            this.gcSEM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // BS_AdicionaisSEM
            // 
            this.BS_AdicionaisSEM.DataSource = typeof(BLL.Pedido.TregistroAdicionais);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDS_ADICIONAL1});
            this.gridView2.GridControl = this.gcSEM;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colDS_ADICIONAL1
            // 
            this.colDS_ADICIONAL1.Caption = "Descrição";
            this.colDS_ADICIONAL1.FieldName = "DS_ADICIONAL";
            this.colDS_ADICIONAL1.Name = "colDS_ADICIONAL1";
            this.colDS_ADICIONAL1.OptionsColumn.AllowEdit = false;
            this.colDS_ADICIONAL1.OptionsColumn.AllowFocus = false;
            this.colDS_ADICIONAL1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_ADICIONAL1.OptionsColumn.AllowMove = false;
            this.colDS_ADICIONAL1.OptionsColumn.AllowShowHide = false;
            this.colDS_ADICIONAL1.OptionsColumn.AllowSize = false;
            this.colDS_ADICIONAL1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_ADICIONAL1.OptionsColumn.ReadOnly = true;
            this.colDS_ADICIONAL1.Visible = true;
            this.colDS_ADICIONAL1.VisibleIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.bt_removerSEM);
            this.panelControl3.Controls.Add(this.bt_addSEM);
            this.panelControl3.Controls.Add(this.txt_dsSEM);
            this.panelControl3.Controls.Add(this.label4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(462, 31);
            this.panelControl3.TabIndex = 1;
            // 
            // bt_removerSEM
            // 
            this.bt_removerSEM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_removerSEM.ImageOptions.Image")));
            this.bt_removerSEM.Location = new System.Drawing.Point(342, 5);
            this.bt_removerSEM.Name = "bt_removerSEM";
            this.bt_removerSEM.Size = new System.Drawing.Size(75, 23);
            this.bt_removerSEM.TabIndex = 20;
            this.bt_removerSEM.Text = "Remover";
            this.bt_removerSEM.Click += new System.EventHandler(this.bt_removerSEM_Click);
            // 
            // bt_addSEM
            // 
            this.bt_addSEM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_addSEM.ImageOptions.Image")));
            this.bt_addSEM.Location = new System.Drawing.Point(249, 5);
            this.bt_addSEM.Name = "bt_addSEM";
            this.bt_addSEM.Size = new System.Drawing.Size(87, 23);
            this.bt_addSEM.TabIndex = 19;
            this.bt_addSEM.Text = "Adicionar";
            this.bt_addSEM.Click += new System.EventHandler(this.bt_addSEM_Click);
            // 
            // txt_dsSEM
            // 
            this.txt_dsSEM.Location = new System.Drawing.Point(72, 6);
            this.txt_dsSEM.Name = "txt_dsSEM";
            this.txt_dsSEM.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_dsSEM.Size = new System.Drawing.Size(171, 20);
            this.txt_dsSEM.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Descrição:";
            // 
            // cbFracao
            // 
            this.cbFracao.Location = new System.Drawing.Point(300, 32);
            this.cbFracao.Name = "cbFracao";
            this.cbFracao.Properties.Caption = "Fração";
            this.cbFracao.Size = new System.Drawing.Size(55, 19);
            this.cbFracao.TabIndex = 3;
            this.cbFracao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // cb_complemento
            // 
            this.cb_complemento.Location = new System.Drawing.Point(141, 32);
            this.cb_complemento.Name = "cb_complemento";
            this.cb_complemento.Properties.Caption = "Complemento";
            this.cb_complemento.Size = new System.Drawing.Size(86, 19);
            this.cb_complemento.TabIndex = 1;
            this.cb_complemento.CheckedChanged += new System.EventHandler(this.cb_complemento_CheckedChanged);
            this.cb_complemento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // cb_venda
            // 
            this.cb_venda.EditValue = true;
            this.cb_venda.Location = new System.Drawing.Point(357, 32);
            this.cb_venda.Name = "cb_venda";
            this.cb_venda.Properties.Caption = "Grupo Venda";
            this.cb_venda.Size = new System.Drawing.Size(86, 19);
            this.cb_venda.TabIndex = 4;
            this.cb_venda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(449, 32);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 5;
            this.cb_ativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Descrição:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(231, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Limite comp.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Código:";
            // 
            // txt_Descricao
            // 
            this.txt_Descricao.Location = new System.Drawing.Point(86, 57);
            this.txt_Descricao.Name = "txt_Descricao";
            this.txt_Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Descricao.Size = new System.Drawing.Size(403, 20);
            this.txt_Descricao.TabIndex = 6;
            this.txt_Descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(68, 31);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(69, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            // 
            // FGrupo_Cadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 335);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "FGrupo_Cadastro";
            this.Text = "Cadastro Grupo Produto";
            this.Load += new System.EventHandler(this.FGrupo_Cadastro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrupo_Cadastro_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limiteComplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcAdicionais)).EndInit();
            this.tcAdicionais.ResumeLayout(false);
            this.addCOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_AdicionaisCOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dsCOM.Properties)).EndInit();
            this.addSEM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_AdicionaisSEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dsSEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_complemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_venda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cb_venda;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_Descricao;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.CheckEdit cb_complemento;
        private DevExpress.XtraTab.XtraTabControl tcAdicionais;
        private DevExpress.XtraTab.XtraTabPage addCOM;
        private DevExpress.XtraGrid.GridControl gcCOM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton bt_addCom;
        private DevExpress.XtraEditors.TextEdit txt_dsCOM;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraTab.XtraTabPage addSEM;
        private DevExpress.XtraGrid.GridControl gcSEM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton bt_addSEM;
        private DevExpress.XtraEditors.TextEdit txt_dsSEM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource BS_AdicionaisCOM;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_ADICIONAL;
        private System.Windows.Forms.BindingSource BS_AdicionaisSEM;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_ADICIONAL1;
        private DevExpress.XtraEditors.SimpleButton bt_removerCOM;
        private DevExpress.XtraEditors.SimpleButton bt_removerSEM;
        private DevExpress.XtraEditors.CheckEdit cbFracao;
        private System.Windows.Forms.NumericUpDown limiteComplemento;
        private System.Windows.Forms.Label label5;
    }
}
