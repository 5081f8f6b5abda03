namespace Gourmet
{
    partial class FProduto_Busca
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FProduto_Busca));
            this.gc_produto = new DevExpress.XtraGrid.GridControl();
            this.BS_Produto = new System.Windows.Forms.BindingSource(this.components);
            this.gv_produtos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOD_BARRA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSG_UNIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_GRUPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_PRECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bt_buscaGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.cbMateriaPrima = new DevExpress.XtraEditors.CheckEdit();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cd_grupo = new DevExpress.XtraEditors.TextEdit();
            this.txt_DSgrupo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Barras = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.txt_descricao = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_produto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Produto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_produtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMateriaPrima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_grupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSgrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Barras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // gc_produto
            // 
            this.gc_produto.DataSource = this.BS_Produto;
            this.gc_produto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_produto.Location = new System.Drawing.Point(0, 180);
            this.gc_produto.MainView = this.gv_produtos;
            this.gc_produto.Name = "gc_produto";
            this.gc_produto.Size = new System.Drawing.Size(983, 481);
            this.gc_produto.TabIndex = 18;
            this.gc_produto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_produtos});
            this.gc_produto.DoubleClick += new System.EventHandler(this.gc_produto_DoubleClick);
            this.gc_produto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            this.gc_produto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gc_produto_KeyPress);
            // 
            // BS_Produto
            // 
            this.BS_Produto.DataSource = typeof(BLL.Estoque.TlanProduto);
            // 
            // gv_produtos
            // 
            this.gv_produtos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_PRODUTO,
            this.colCOD_BARRA,
            this.colDS_PRODUTO,
            this.colSG_UNIDADE,
            this.colDS_GRUPO,
            this.colVL_PRECO,
            this.colDT_CAD,
            this.gridColumn1});
            this.gv_produtos.GridControl = this.gc_produto;
            this.gv_produtos.Name = "gv_produtos";
            this.gv_produtos.OptionsDetail.EnableMasterViewMode = false;
            this.gv_produtos.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_PRODUTO
            // 
            this.colCD_PRODUTO.Caption = "Código";
            this.colCD_PRODUTO.FieldName = "CD_PRODUTO";
            this.colCD_PRODUTO.Name = "colCD_PRODUTO";
            this.colCD_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colCD_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colCD_PRODUTO.OptionsColumn.AllowMove = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSize = false;
            this.colCD_PRODUTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_PRODUTO.OptionsColumn.FixedWidth = true;
            this.colCD_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colCD_PRODUTO.Visible = true;
            this.colCD_PRODUTO.VisibleIndex = 0;
            this.colCD_PRODUTO.Width = 68;
            // 
            // colCOD_BARRA
            // 
            this.colCOD_BARRA.Caption = "Cód. Barras";
            this.colCOD_BARRA.FieldName = "COD_BARRA";
            this.colCOD_BARRA.Name = "colCOD_BARRA";
            this.colCOD_BARRA.OptionsColumn.AllowEdit = false;
            this.colCOD_BARRA.OptionsColumn.AllowFocus = false;
            this.colCOD_BARRA.OptionsColumn.AllowMove = false;
            this.colCOD_BARRA.OptionsColumn.AllowSize = false;
            this.colCOD_BARRA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCOD_BARRA.OptionsColumn.FixedWidth = true;
            this.colCOD_BARRA.OptionsColumn.ReadOnly = true;
            this.colCOD_BARRA.Visible = true;
            this.colCOD_BARRA.VisibleIndex = 1;
            this.colCOD_BARRA.Width = 109;
            // 
            // colDS_PRODUTO
            // 
            this.colDS_PRODUTO.Caption = "Descrição";
            this.colDS_PRODUTO.FieldName = "DS_PRODUTO";
            this.colDS_PRODUTO.Name = "colDS_PRODUTO";
            this.colDS_PRODUTO.OptionsColumn.AllowEdit = false;
            this.colDS_PRODUTO.OptionsColumn.AllowFocus = false;
            this.colDS_PRODUTO.OptionsColumn.AllowMove = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSize = false;
            this.colDS_PRODUTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDS_PRODUTO.OptionsColumn.FixedWidth = true;
            this.colDS_PRODUTO.OptionsColumn.ReadOnly = true;
            this.colDS_PRODUTO.Visible = true;
            this.colDS_PRODUTO.VisibleIndex = 2;
            this.colDS_PRODUTO.Width = 278;
            // 
            // colSG_UNIDADE
            // 
            this.colSG_UNIDADE.Caption = "UN";
            this.colSG_UNIDADE.FieldName = "SG_UNIDADE";
            this.colSG_UNIDADE.Name = "colSG_UNIDADE";
            this.colSG_UNIDADE.OptionsColumn.AllowEdit = false;
            this.colSG_UNIDADE.OptionsColumn.AllowFocus = false;
            this.colSG_UNIDADE.OptionsColumn.AllowMove = false;
            this.colSG_UNIDADE.OptionsColumn.AllowSize = false;
            this.colSG_UNIDADE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSG_UNIDADE.OptionsColumn.FixedWidth = true;
            this.colSG_UNIDADE.OptionsColumn.ReadOnly = true;
            this.colSG_UNIDADE.Visible = true;
            this.colSG_UNIDADE.VisibleIndex = 3;
            this.colSG_UNIDADE.Width = 42;
            // 
            // colDS_GRUPO
            // 
            this.colDS_GRUPO.Caption = "Grupo";
            this.colDS_GRUPO.FieldName = "DS_GRUPO";
            this.colDS_GRUPO.Name = "colDS_GRUPO";
            this.colDS_GRUPO.OptionsColumn.AllowEdit = false;
            this.colDS_GRUPO.OptionsColumn.AllowFocus = false;
            this.colDS_GRUPO.OptionsColumn.AllowMove = false;
            this.colDS_GRUPO.OptionsColumn.AllowSize = false;
            this.colDS_GRUPO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDS_GRUPO.OptionsColumn.FixedWidth = true;
            this.colDS_GRUPO.OptionsColumn.ReadOnly = true;
            this.colDS_GRUPO.Visible = true;
            this.colDS_GRUPO.VisibleIndex = 4;
            this.colDS_GRUPO.Width = 136;
            // 
            // colVL_PRECO
            // 
            this.colVL_PRECO.Caption = "Preço Venda";
            this.colVL_PRECO.FieldName = "VL_PRECO";
            this.colVL_PRECO.Name = "colVL_PRECO";
            this.colVL_PRECO.OptionsColumn.AllowEdit = false;
            this.colVL_PRECO.OptionsColumn.AllowFocus = false;
            this.colVL_PRECO.OptionsColumn.AllowMove = false;
            this.colVL_PRECO.OptionsColumn.AllowSize = false;
            this.colVL_PRECO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVL_PRECO.OptionsColumn.FixedWidth = true;
            this.colVL_PRECO.OptionsColumn.ReadOnly = true;
            this.colVL_PRECO.Visible = true;
            this.colVL_PRECO.VisibleIndex = 5;
            this.colVL_PRECO.Width = 136;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "Data Cadastro";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.OptionsColumn.AllowFocus = false;
            this.colDT_CAD.OptionsColumn.AllowMove = false;
            this.colDT_CAD.OptionsColumn.AllowSize = false;
            this.colDT_CAD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDT_CAD.OptionsColumn.FixedWidth = true;
            this.colDT_CAD.OptionsColumn.ReadOnly = true;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 6;
            this.colDT_CAD.Width = 146;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Preço Custo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bt_buscaGrupo);
            this.panelControl1.Controls.Add(this.cbMateriaPrima);
            this.panelControl1.Controls.Add(this.cb_ativo);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.txt_cd_grupo);
            this.panelControl1.Controls.Add(this.txt_DSgrupo);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_Barras);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Controls.Add(this.txt_descricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 111);
            this.panelControl1.TabIndex = 17;
            // 
            // bt_buscaGrupo
            // 
            this.bt_buscaGrupo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaGrupo.ImageOptions.Image")));
            this.bt_buscaGrupo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.bt_buscaGrupo.Location = new System.Drawing.Point(113, 68);
            this.bt_buscaGrupo.Name = "bt_buscaGrupo";
            this.bt_buscaGrupo.Size = new System.Drawing.Size(29, 23);
            this.bt_buscaGrupo.TabIndex = 6;
            this.bt_buscaGrupo.Click += new System.EventHandler(this.bt_buscaGrupo_Click);
            // 
            // cbMateriaPrima
            // 
            this.cbMateriaPrima.Location = new System.Drawing.Point(344, 19);
            this.cbMateriaPrima.Name = "cbMateriaPrima";
            this.cbMateriaPrima.Properties.Caption = "Matéria Prima";
            this.cbMateriaPrima.Size = new System.Drawing.Size(97, 20);
            this.cbMateriaPrima.TabIndex = 3;
            this.cbMateriaPrima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(292, 19);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(50, 20);
            this.cb_ativo.TabIndex = 2;
            this.cb_ativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Grupo:";
            // 
            // txt_cd_grupo
            // 
            this.txt_cd_grupo.Location = new System.Drawing.Point(74, 70);
            this.txt_cd_grupo.Name = "txt_cd_grupo";
            this.txt_cd_grupo.Size = new System.Drawing.Size(33, 20);
            this.txt_cd_grupo.TabIndex = 5;
            this.txt_cd_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            this.txt_cd_grupo.Leave += new System.EventHandler(this.txt_cd_grupo_Leave);
            // 
            // txt_DSgrupo
            // 
            this.txt_DSgrupo.Enabled = false;
            this.txt_DSgrupo.Location = new System.Drawing.Point(148, 70);
            this.txt_DSgrupo.Name = "txt_DSgrupo";
            this.txt_DSgrupo.Size = new System.Drawing.Size(280, 20);
            this.txt_DSgrupo.TabIndex = 7;
            this.txt_DSgrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(133, 21);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Cód. Barras:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Código:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Descrição:";
            // 
            // txt_Barras
            // 
            this.txt_Barras.Location = new System.Drawing.Point(200, 18);
            this.txt_Barras.Name = "txt_Barras";
            this.txt_Barras.Size = new System.Drawing.Size(86, 20);
            this.txt_Barras.TabIndex = 1;
            this.txt_Barras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Location = new System.Drawing.Point(74, 18);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(53, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            // 
            // txt_descricao
            // 
            this.txt_descricao.Location = new System.Drawing.Point(74, 44);
            this.txt_descricao.Name = "txt_descricao";
            this.txt_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descricao.Size = new System.Drawing.Size(354, 20);
            this.txt_descricao.TabIndex = 4;
            this.txt_descricao.TextChanged += new System.EventHandler(this.txt_descricao_TextChanged);
            this.txt_descricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            // 
            // FProduto_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gc_produto);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FProduto_Busca.IconOptions.Icon")));
            this.Name = "FProduto_Busca";
            this.Text = "Busca de Produto";
            this.Load += new System.EventHandler(this.FProduto_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProduto_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_produto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_produto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Produto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_produtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMateriaPrima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_grupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSgrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Barras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descricao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_produto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_produtos;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_descricao;
        private System.Windows.Forms.BindingSource BS_Produto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_Barras;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_cd_grupo;
        private DevExpress.XtraEditors.TextEdit txt_DSgrupo;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCOD_BARRA;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn colSG_UNIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_GRUPO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_PRECO;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private DevExpress.XtraEditors.CheckEdit cbMateriaPrima;
        private DevExpress.XtraEditors.SimpleButton bt_buscaGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
