namespace Gourmet
{
    partial class FUsuario_Busca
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FUsuario_Busca));
            this.pDados = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_login = new DevExpress.XtraEditors.TextEdit();
            this.txt_nome = new DevExpress.XtraEditors.TextEdit();
            this.txt_cdempresa = new DevExpress.XtraEditors.TextEdit();
            this.txt_cd_usuario = new DevExpress.XtraEditors.TextEdit();
            this.gc_usuario = new DevExpress.XtraGrid.GridControl();
            this.BS_Usuario = new System.Windows.Forms.BindingSource(this.components);
            this.gv_usuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_USUARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_CAD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pDados)).BeginInit();
            this.pDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_login.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdempresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_usuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_usuario)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // pDados
            // 
            this.pDados.Controls.Add(this.labelControl3);
            this.pDados.Controls.Add(this.labelControl2);
            this.pDados.Controls.Add(this.labelControl4);
            this.pDados.Controls.Add(this.labelControl1);
            this.pDados.Controls.Add(this.txt_login);
            this.pDados.Controls.Add(this.txt_nome);
            this.pDados.Controls.Add(this.txt_cdempresa);
            this.pDados.Controls.Add(this.txt_cd_usuario);
            this.pDados.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDados.Location = new System.Drawing.Point(0, 69);
            this.pDados.Name = "pDados";
            this.pDados.Size = new System.Drawing.Size(983, 100);
            this.pDados.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(49, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Login:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(47, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Nome:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(179, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Cód Empresa:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Cód Usuário:";
            // 
            // txt_login
            // 
            this.txt_login.Location = new System.Drawing.Point(84, 64);
            this.txt_login.Name = "txt_login";
            this.txt_login.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_login.Size = new System.Drawing.Size(308, 20);
            this.txt_login.TabIndex = 3;
            this.txt_login.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Busca_KeyDown);
            // 
            // txt_nome
            // 
            this.txt_nome.Location = new System.Drawing.Point(84, 38);
            this.txt_nome.Name = "txt_nome";
            this.txt_nome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nome.Size = new System.Drawing.Size(308, 20);
            this.txt_nome.TabIndex = 2;
            this.txt_nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Busca_KeyDown);
            // 
            // txt_cdempresa
            // 
            this.txt_cdempresa.Location = new System.Drawing.Point(252, 12);
            this.txt_cdempresa.Name = "txt_cdempresa";
            this.txt_cdempresa.Size = new System.Drawing.Size(67, 20);
            this.txt_cdempresa.TabIndex = 1;
            this.txt_cdempresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Busca_KeyDown);
            // 
            // txt_cd_usuario
            // 
            this.txt_cd_usuario.Location = new System.Drawing.Point(84, 12);
            this.txt_cd_usuario.Name = "txt_cd_usuario";
            this.txt_cd_usuario.Size = new System.Drawing.Size(67, 20);
            this.txt_cd_usuario.TabIndex = 0;
            this.txt_cd_usuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Busca_KeyDown);
            // 
            // gc_usuario
            // 
            this.gc_usuario.DataSource = this.BS_Usuario;
            this.gc_usuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_usuario.Location = new System.Drawing.Point(0, 169);
            this.gc_usuario.MainView = this.gv_usuario;
            this.gc_usuario.Name = "gc_usuario";
            this.gc_usuario.Size = new System.Drawing.Size(983, 492);
            this.gc_usuario.TabIndex = 9;
            this.gc_usuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_usuario});
            this.gc_usuario.DoubleClick += new System.EventHandler(this.gc_usuario_DoubleClick);
            this.gc_usuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Busca_KeyDown);
            // 
            // BS_Usuario
            // 
            this.BS_Usuario.DataSource = typeof(DAL.TB_CFG_USUARIO);
            // 
            // gv_usuario
            // 
            this.gv_usuario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_USUARIO,
            this.colNOME,
            this.colLOGIN,
            this.colDT_CAD});
            this.gv_usuario.GridControl = this.gc_usuario;
            this.gv_usuario.Name = "gv_usuario";
            this.gv_usuario.OptionsDetail.EnableMasterViewMode = false;
            this.gv_usuario.OptionsView.ShowGroupPanel = false;
            // 
            // colCD_USUARIO
            // 
            this.colCD_USUARIO.Caption = "Código";
            this.colCD_USUARIO.FieldName = "CD_USUARIO";
            this.colCD_USUARIO.Name = "colCD_USUARIO";
            this.colCD_USUARIO.OptionsColumn.AllowEdit = false;
            this.colCD_USUARIO.OptionsColumn.AllowFocus = false;
            this.colCD_USUARIO.OptionsColumn.AllowMove = false;
            this.colCD_USUARIO.OptionsColumn.AllowSize = false;
            this.colCD_USUARIO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_USUARIO.OptionsColumn.FixedWidth = true;
            this.colCD_USUARIO.OptionsColumn.ReadOnly = true;
            this.colCD_USUARIO.Visible = true;
            this.colCD_USUARIO.VisibleIndex = 0;
            this.colCD_USUARIO.Width = 84;
            // 
            // colNOME
            // 
            this.colNOME.Caption = "Nome";
            this.colNOME.FieldName = "NOME";
            this.colNOME.Name = "colNOME";
            this.colNOME.OptionsColumn.AllowEdit = false;
            this.colNOME.OptionsColumn.AllowFocus = false;
            this.colNOME.OptionsColumn.AllowMove = false;
            this.colNOME.OptionsColumn.AllowSize = false;
            this.colNOME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNOME.OptionsColumn.FixedWidth = true;
            this.colNOME.OptionsColumn.ReadOnly = true;
            this.colNOME.Visible = true;
            this.colNOME.VisibleIndex = 1;
            this.colNOME.Width = 266;
            // 
            // colLOGIN
            // 
            this.colLOGIN.Caption = "Login";
            this.colLOGIN.FieldName = "LOGIN";
            this.colLOGIN.Name = "colLOGIN";
            this.colLOGIN.OptionsColumn.AllowEdit = false;
            this.colLOGIN.OptionsColumn.AllowFocus = false;
            this.colLOGIN.OptionsColumn.AllowMove = false;
            this.colLOGIN.OptionsColumn.AllowSize = false;
            this.colLOGIN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLOGIN.OptionsColumn.FixedWidth = true;
            this.colLOGIN.OptionsColumn.ReadOnly = true;
            this.colLOGIN.Visible = true;
            this.colLOGIN.VisibleIndex = 2;
            this.colLOGIN.Width = 266;
            // 
            // colDT_CAD
            // 
            this.colDT_CAD.Caption = "DT Cadastro";
            this.colDT_CAD.FieldName = "DT_CAD";
            this.colDT_CAD.Name = "colDT_CAD";
            this.colDT_CAD.OptionsColumn.AllowEdit = false;
            this.colDT_CAD.OptionsColumn.AllowFocus = false;
            this.colDT_CAD.OptionsColumn.AllowMove = false;
            this.colDT_CAD.OptionsColumn.AllowSize = false;
            this.colDT_CAD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_CAD.OptionsColumn.FixedWidth = true;
            this.colDT_CAD.OptionsColumn.ReadOnly = true;
            this.colDT_CAD.Visible = true;
            this.colDT_CAD.VisibleIndex = 3;
            this.colDT_CAD.Width = 269;
            // 
            // FUsuario_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gc_usuario);
            this.Controls.Add(this.pDados);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FUsuario_Busca";
            this.Text = "Busca Usuário";
            this.Load += new System.EventHandler(this.FUsuario_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUsuario_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.pDados, 0);
            this.Controls.SetChildIndex(this.gc_usuario, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pDados)).EndInit();
            this.pDados.ResumeLayout(false);
            this.pDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_login.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cdempresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cd_usuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_usuario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pDados;
        private DevExpress.XtraGrid.GridControl gc_usuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_usuario;
        private System.Windows.Forms.BindingSource BS_Usuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_USUARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colNOME;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_CAD;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_login;
        private DevExpress.XtraEditors.TextEdit txt_nome;
        private DevExpress.XtraEditors.TextEdit txt_cdempresa;
        private DevExpress.XtraEditors.TextEdit txt_cd_usuario;
    }
}
