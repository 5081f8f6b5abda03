/*
 * Loads daily cash-register records into a read-only grid through the BS_Caixa binding source,
 * filtered by user code, opening date, closing date and the closed-register toggle. ExecutarFiltro
 * runs the query through atualizardados.
 */
using BLL.Financeiro;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using FormPadrao;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;
using static DAL.Database;

namespace Gourmet
{
    public partial class FCaixaDiario_Busca : PadraoBusca
    {
        public void atualizardados()
        {
            BS_Caixa.ResetBindings(false);
            // Convert throws here on an empty or non-numeric user code or an unparsable date, so
            // the query never runs.
            List<TregistroCaixaDiario> _busca = TregistroCaixaDiario.RetornarCaixa(0,
                                                                                    Convert.ToInt32(txt_usuario.Text), 
                                                                                    Convert.ToDateTime(dt_abriu.Text),
                                                                                    Convert.ToDateTime(dt_fechou.Text), 
                                                                                    cbFechados.Checked);
            // A null result leaves the grid's rows unchanged.
            if (_busca == null)
                return;
            foreach (TregistroCaixaDiario registro in _busca)
                BS_Caixa.Add(registro);
        }

        public override void ExecutarFiltro()
        {
            atualizardados();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCaixaDiario_Busca));
            this.gc_caixa = new DevExpress.XtraGrid.GridControl();
            this.BS_Caixa = new System.Windows.Forms.BindingSource(this.components);
            this.gv_caixa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDT_ABERTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCD_CAIXA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDS_USUARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_INICIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_FINAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColVL_FINAL_CARTAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colST_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDT_FECHAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_DSusuario = new DevExpress.XtraEditors.TextEdit();
            this.bt_buscaCondicao = new DevExpress.XtraEditors.SimpleButton();
            this.cbFechados = new DevExpress.XtraEditors.CheckButton();
            this.dt_fechou = new DevExpress.XtraEditors.DateEdit();
            this.dt_abriu = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_usuario = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_caixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Caixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_caixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSusuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fechou.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fechou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_abriu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_abriu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPanel.Size = new System.Drawing.Size(1013, 69);
            // 
            // gc_caixa
            // 
            this.gc_caixa.DataSource = this.BS_Caixa;
            this.gc_caixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_caixa.Location = new System.Drawing.Point(0, 136);
            this.gc_caixa.MainView = this.gv_caixa;
            this.gc_caixa.Name = "gc_caixa";
            this.gc_caixa.Size = new System.Drawing.Size(1013, 578);
            this.gc_caixa.TabIndex = 20;
            this.gc_caixa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_caixa});
            this.gc_caixa.DoubleClick += new System.EventHandler(this.gc_caixa_DoubleClick);
            this.gc_caixa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            // 
            // BS_Caixa
            // 
            this.BS_Caixa.DataSource = typeof(BLL.Financeiro.TregistroCaixaDiario);
            // 
            // gv_caixa
            // 
            this.gv_caixa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDT_ABERTURA,
            this.colCD_CAIXA,
            this.colDS_USUARIO,
            this.colVL_INICIAL,
            this.colVL_FINAL,
            this.ColVL_FINAL_CARTAO,
            this.colST_STATUS,
            this.colDT_FECHAMENTO});
            this.gv_caixa.GridControl = this.gc_caixa;
            this.gv_caixa.Name = "gv_caixa";
            this.gv_caixa.OptionsDetail.EnableMasterViewMode = false;
            this.gv_caixa.OptionsView.ShowGroupPanel = false;
            // 
            // colDT_ABERTURA
            // 
            this.colDT_ABERTURA.AppearanceCell.Options.UseTextOptions = true;
            this.colDT_ABERTURA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDT_ABERTURA.Caption = "Data Abertura";
            this.colDT_ABERTURA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_ABERTURA.FieldName = "DT_ABERTURA";
            this.colDT_ABERTURA.GroupFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDT_ABERTURA.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_ABERTURA.Name = "colDT_ABERTURA";
            this.colDT_ABERTURA.OptionsColumn.AllowEdit = false;
            this.colDT_ABERTURA.OptionsColumn.AllowFocus = false;
            this.colDT_ABERTURA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_ABERTURA.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_ABERTURA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_ABERTURA.OptionsColumn.AllowMove = false;
            this.colDT_ABERTURA.OptionsColumn.AllowShowHide = false;
            this.colDT_ABERTURA.OptionsColumn.AllowSize = false;
            this.colDT_ABERTURA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_ABERTURA.OptionsColumn.ReadOnly = true;
            this.colDT_ABERTURA.Visible = true;
            this.colDT_ABERTURA.VisibleIndex = 0;
            // 
            // colCD_CAIXA
            // 
            this.colCD_CAIXA.Caption = "NR. CAIXA";
            this.colCD_CAIXA.FieldName = "CD_CAIXA";
            this.colCD_CAIXA.Name = "colCD_CAIXA";
            this.colCD_CAIXA.OptionsColumn.AllowEdit = false;
            this.colCD_CAIXA.OptionsColumn.AllowFocus = false;
            this.colCD_CAIXA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CAIXA.OptionsColumn.AllowIncrementalSearch = false;
            this.colCD_CAIXA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CAIXA.OptionsColumn.AllowMove = false;
            this.colCD_CAIXA.OptionsColumn.AllowShowHide = false;
            this.colCD_CAIXA.OptionsColumn.AllowSize = false;
            this.colCD_CAIXA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCD_CAIXA.OptionsColumn.ReadOnly = true;
            this.colCD_CAIXA.Visible = true;
            this.colCD_CAIXA.VisibleIndex = 1;
            // 
            // colDS_USUARIO
            // 
            this.colDS_USUARIO.AppearanceCell.Options.UseTextOptions = true;
            this.colDS_USUARIO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDS_USUARIO.Caption = "Usuário";
            this.colDS_USUARIO.FieldName = "DS_USUARIO";
            this.colDS_USUARIO.Name = "colDS_USUARIO";
            this.colDS_USUARIO.OptionsColumn.AllowEdit = false;
            this.colDS_USUARIO.OptionsColumn.AllowFocus = false;
            this.colDS_USUARIO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_USUARIO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDS_USUARIO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_USUARIO.OptionsColumn.AllowMove = false;
            this.colDS_USUARIO.OptionsColumn.AllowShowHide = false;
            this.colDS_USUARIO.OptionsColumn.AllowSize = false;
            this.colDS_USUARIO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDS_USUARIO.OptionsColumn.ReadOnly = true;
            this.colDS_USUARIO.Visible = true;
            this.colDS_USUARIO.VisibleIndex = 2;
            // 
            // colVL_INICIAL
            // 
            this.colVL_INICIAL.Caption = "Valor Inicial Dinheiro";
            this.colVL_INICIAL.FieldName = "VL_INICIAL";
            this.colVL_INICIAL.Name = "colVL_INICIAL";
            this.colVL_INICIAL.OptionsColumn.AllowEdit = false;
            this.colVL_INICIAL.OptionsColumn.AllowFocus = false;
            this.colVL_INICIAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_INICIAL.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_INICIAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_INICIAL.OptionsColumn.AllowMove = false;
            this.colVL_INICIAL.OptionsColumn.AllowShowHide = false;
            this.colVL_INICIAL.OptionsColumn.AllowSize = false;
            this.colVL_INICIAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_INICIAL.OptionsColumn.ReadOnly = true;
            this.colVL_INICIAL.Visible = true;
            this.colVL_INICIAL.VisibleIndex = 3;
            // 
            // colVL_FINAL
            // 
            this.colVL_FINAL.Caption = "Valor Final Dinheiro";
            this.colVL_FINAL.FieldName = "VL_FINAL";
            this.colVL_FINAL.Name = "colVL_FINAL";
            this.colVL_FINAL.OptionsColumn.AllowEdit = false;
            this.colVL_FINAL.OptionsColumn.AllowFocus = false;
            this.colVL_FINAL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_FINAL.OptionsColumn.AllowIncrementalSearch = false;
            this.colVL_FINAL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_FINAL.OptionsColumn.AllowMove = false;
            this.colVL_FINAL.OptionsColumn.AllowShowHide = false;
            this.colVL_FINAL.OptionsColumn.AllowSize = false;
            this.colVL_FINAL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVL_FINAL.OptionsColumn.ReadOnly = true;
            this.colVL_FINAL.Visible = true;
            this.colVL_FINAL.VisibleIndex = 4;
            // 
            // ColVL_FINAL_CARTAO
            // 
            this.ColVL_FINAL_CARTAO.Caption = "Valor Final Cartão";
            this.ColVL_FINAL_CARTAO.FieldName = "VL_FINAL_CARTAO";
            this.ColVL_FINAL_CARTAO.Name = "ColVL_FINAL_CARTAO";
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowEdit = false;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowFocus = false;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowIncrementalSearch = false;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowMove = false;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowShowHide = false;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowSize = false;
            this.ColVL_FINAL_CARTAO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColVL_FINAL_CARTAO.OptionsColumn.ReadOnly = true;
            this.ColVL_FINAL_CARTAO.Visible = true;
            this.ColVL_FINAL_CARTAO.VisibleIndex = 5;
            // 
            // colST_STATUS
            // 
            this.colST_STATUS.Caption = "Status";
            this.colST_STATUS.FieldName = "ST_STATUS";
            this.colST_STATUS.Name = "colST_STATUS";
            this.colST_STATUS.OptionsColumn.AllowEdit = false;
            this.colST_STATUS.OptionsColumn.AllowFocus = false;
            this.colST_STATUS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colST_STATUS.OptionsColumn.AllowIncrementalSearch = false;
            this.colST_STATUS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colST_STATUS.OptionsColumn.AllowMove = false;
            this.colST_STATUS.OptionsColumn.AllowShowHide = false;
            this.colST_STATUS.OptionsColumn.AllowSize = false;
            this.colST_STATUS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colST_STATUS.OptionsColumn.ReadOnly = true;
            this.colST_STATUS.Visible = true;
            this.colST_STATUS.VisibleIndex = 6;
            // 
            // colDT_FECHAMENTO
            // 
            this.colDT_FECHAMENTO.AppearanceCell.Options.UseTextOptions = true;
            this.colDT_FECHAMENTO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDT_FECHAMENTO.Caption = "Data Fechamento";
            this.colDT_FECHAMENTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_FECHAMENTO.FieldName = "DT_FECHAMENTO";
            this.colDT_FECHAMENTO.GroupFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDT_FECHAMENTO.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDT_FECHAMENTO.Name = "colDT_FECHAMENTO";
            this.colDT_FECHAMENTO.OptionsColumn.AllowEdit = false;
            this.colDT_FECHAMENTO.OptionsColumn.AllowFocus = false;
            this.colDT_FECHAMENTO.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_FECHAMENTO.OptionsColumn.AllowIncrementalSearch = false;
            this.colDT_FECHAMENTO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_FECHAMENTO.OptionsColumn.AllowMove = false;
            this.colDT_FECHAMENTO.OptionsColumn.AllowShowHide = false;
            this.colDT_FECHAMENTO.OptionsColumn.AllowSize = false;
            this.colDT_FECHAMENTO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDT_FECHAMENTO.OptionsColumn.ReadOnly = true;
            this.colDT_FECHAMENTO.Visible = true;
            this.colDT_FECHAMENTO.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.txt_DSusuario);
            this.panelControl1.Controls.Add(this.bt_buscaCondicao);
            this.panelControl1.Controls.Add(this.cbFechados);
            this.panelControl1.Controls.Add(this.dt_fechou);
            this.panelControl1.Controls.Add(this.dt_abriu);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_usuario);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1013, 67);
            this.panelControl1.TabIndex = 19;
            // 
            // txt_DSusuario
            // 
            this.txt_DSusuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_DSusuario.Enabled = false;
            this.txt_DSusuario.Location = new System.Drawing.Point(416, 12);
            this.txt_DSusuario.Name = "txt_DSusuario";
            this.txt_DSusuario.Size = new System.Drawing.Size(202, 20);
            this.txt_DSusuario.TabIndex = 17;
            // 
            // bt_buscaCondicao
            // 
            this.bt_buscaCondicao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_buscaCondicao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_buscaCondicao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_buscaCondicao.ImageOptions.Image")));
            this.bt_buscaCondicao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.bt_buscaCondicao.Location = new System.Drawing.Point(309, 11);
            this.bt_buscaCondicao.Name = "bt_buscaCondicao";
            this.bt_buscaCondicao.Size = new System.Drawing.Size(29, 22);
            this.bt_buscaCondicao.TabIndex = 16;
            this.bt_buscaCondicao.Click += new System.EventHandler(this.bt_buscaCondicao_Click);
            // 
            // cbFechados
            // 
            this.cbFechados.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbFechados.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.cbFechados.Appearance.Options.UseFont = true;
            this.cbFechados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbFechados.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.cbFechados.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbFechados.Location = new System.Drawing.Point(624, 9);
            this.cbFechados.Name = "cbFechados";
            this.cbFechados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbFechados.Size = new System.Drawing.Size(123, 50);
            this.cbFechados.TabIndex = 15;
            this.cbFechados.TabStop = false;
            this.cbFechados.Text = "Mostra Caixas\r\n Fechados";
            this.cbFechados.CheckedChanged += new System.EventHandler(this.cbFechados_CheckedChanged);
            // 
            // dt_fechou
            // 
            this.dt_fechou.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dt_fechou.EditValue = null;
            this.dt_fechou.Location = new System.Drawing.Point(518, 35);
            this.dt_fechou.Name = "dt_fechou";
            this.dt_fechou.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fechou.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fechou.Size = new System.Drawing.Size(100, 20);
            this.dt_fechou.TabIndex = 2;
            this.dt_fechou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            // 
            // dt_abriu
            // 
            this.dt_abriu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dt_abriu.EditValue = null;
            this.dt_abriu.Location = new System.Drawing.Point(310, 35);
            this.dt_abriu.Name = "dt_abriu";
            this.dt_abriu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_abriu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_abriu.Size = new System.Drawing.Size(100, 20);
            this.dt_abriu.TabIndex = 2;
            this.dt_abriu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(423, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(89, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Data Fechamento:";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(231, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Data Abertura:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(264, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Usuário:";
            // 
            // txt_usuario
            // 
            this.txt_usuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_usuario.Enabled = false;
            this.txt_usuario.Location = new System.Drawing.Point(340, 12);
            this.txt_usuario.Name = "txt_usuario";
            this.txt_usuario.Size = new System.Drawing.Size(70, 20);
            this.txt_usuario.TabIndex = 0;
            this.txt_usuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            this.txt_usuario.Leave += new System.EventHandler(this.txt_usuario_Leave);
            // 
            // FCaixaDiario_Busca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 714);
            this.ControlBox = false;
            this.Controls.Add(this.gc_caixa);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FCaixaDiario_Busca.IconOptions.Icon")));
            this.Name = "FCaixaDiario_Busca";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FCaixaDiario_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUnidadeMedida_Busca_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_caixa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_caixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Caixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_caixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DSusuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fechou.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fechou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_abriu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_abriu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
