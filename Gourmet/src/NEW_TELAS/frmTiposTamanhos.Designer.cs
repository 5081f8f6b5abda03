using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Gourmet.NEW_TELAS
{
    public class frmTiposTamanhos : System.Windows.Forms.Form
    {
        private System.Data.DataTable dtProdPersonalizado;
        private System.Data.DataTable dtProdTamanho;
        private bool editar;
        private DevExpress.XtraEditors.LabelControl lblExplanation;
        private SimpleButton btnSair;
        private global::System.Windows.Forms.Panel panel2;
        private SimpleButton btnNovoTipo;
        private SimpleButton btnNovoTamanho;
        private SimpleButton btnEditar;
        private global::System.Windows.Forms.Panel panel1;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gdvProdutos;
        private global::DevExpress.XtraGrid.GridControl gdcProdutos;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryTamanhoEdit;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTamanhoEditar;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gdvTamanho;
        private global::DevExpress.XtraGrid.GridControl gdcTamanho;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemTipoExcluir;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemTipoEditar;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTipoEditar;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gdvProdutoPers;
        private global::DevExpress.XtraGrid.GridControl gdcProdutoPers;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblNenhumEncontrado;

        public frmTiposTamanhos()
        {
            this.InitializeComponent();
            this.dtProdPersonalizado = new System.Data.DataTable();
            this.dtProdTamanho       = new System.Data.DataTable();
        }

        private void btnEditar_Click(object sender, System.EventArgs e)
        {
            this.editar = !this.editar;
            this.colTipoEditar.VisibleIndex = 1;
            this.colTipoEditar.Visible = this.editar;
            this.colTamanhoEditar.VisibleIndex = 2;
            this.colTamanhoEditar.Visible = this.editar;
        }

        private void btnNovoTamanho_Click(object sender, System.EventArgs e)
        {
            try
            {
                int codigoTipo = 0;
                if (this.gdvProdutoPers.RowCount > 0)
                {
                    codigoTipo = Convert.ToInt32(this.gdvProdutoPers.GetFocusedRowCellValue("CODIGO"));
                }

            }
            catch (System.Exception)
            {
            }
        }

        private void btnNovoTipo_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (System.Exception)
            {
            }
        }

        private void btnSair_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }

        private void frmProdutoPersonalizdo_Load(object sender, System.EventArgs e)
        {
            this.editar = true;
            this.btnEditar_Click(null, null);
            this.Listar(0);
        }

        private void gdvProdutoPers_FocusedRowChanged(object sender, global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (this.gdvProdutoPers.RowCount > 0)
                {
                    this.dtProdTamanho.DefaultView.RowFilter = "CODIGOPRODUTOPERSONALIZADO=" + this.gdvProdutoPers.GetFocusedRowCellValue("CODIGO").ToString();
                }
                this.gdcTamanho.DataSource = this.dtProdTamanho.DefaultView;
                this.gdvTamanho_FocusedRowChanged(null, null);
            }
            catch (System.Exception)
            {
            }
        }

        private void gdvProdutos_RowCountChanged(object sender, System.EventArgs e)
        {
        }

        private void gdvProdutoTipo_RowCountChanged(object sender, System.EventArgs e)
        {
            this.btnNovoTamanho.Enabled = (this.gdvProdutoPers.RowCount > 0);
        }

        private void gdvTamanho_FocusedRowChanged(object sender, global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (this.gdvTamanho.GetFocusedRow() == null)
                {
                    this.gdcProdutos.DataSource = null;
                    return;
                }

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private void Listar(int selecionar)
        {
            try
            {
                for (int i = 0; i < this.gdvProdutoPers.RowCount; i++)
                {
                    if (selecionar != Convert.ToInt32(this.gdvProdutoPers.GetRowCellValue(i, "CODIGO")))
                    {
                        continue;
                    }
                    this.gdvProdutoPers.FocusedRowHandle = i;
                    break;
                }
                this.gdvProdutoPers_FocusedRowChanged(null, null);
            }
            catch (System.Exception) { }
        }


        private void repositoryItemTipoEditar_Click(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (System.Exception)
            {
            }
        }

        private void repositoryItemTipoExcluir_Click(object sender, System.EventArgs e)
        {
        }

        private void repositoryTamanhoEdit_Click(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.lblExplanation = new DevExpress.XtraEditors.LabelControl();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNovoTipo = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoTamanho = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTamanhoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colTamanhoEditar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdvTamanho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcTamanho = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemTipoExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemTipoEditar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colTipoEditar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdvProdutoPers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcProdutoPers = new DevExpress.XtraGrid.GridControl();
            this.lblNenhumEncontrado = new DevExpress.XtraEditors.LabelControl();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTamanhoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvTamanho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcTamanho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTipoExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTipoEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutoPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutoPers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExplanation
            // 
            this.lblExplanation.Appearance.Options.UseTextOptions = true;
            this.lblExplanation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExplanation.Location = new System.Drawing.Point(12, 57);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(830, 31);
            this.lblExplanation.TabIndex = 99;
            this.lblExplanation.Text = "Cadastre ou altere os tipos de produto por tamanho e suas opções de tamanho";
            // 
            // btnSair
            // 
            this.btnSair.AllowFocus = false;
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.btnSair.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSair.Appearance.Options.UseBackColor = true;
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Appearance.Options.UseForeColor = true;
            this.btnSair.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(160, 207, 244);
            this.btnSair.AppearanceHovered.Options.UseBackColor = true;
            this.btnSair.Location = new System.Drawing.Point(757, 6);
            this.btnSair.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSair.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 39);
            this.btnSair.TabIndex = 2;
            this.btnSair.Text = "Fechar";
            this.btnSair.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64); // #404040
            this.panel2.Controls.Add(this.btnSair);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 418);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(854, 51);
            this.panel2.TabIndex = 97;
            // 
            // btnNovoTipo
            // 
            this.btnNovoTipo.AllowFocus = false;
            this.btnNovoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovoTipo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNovoTipo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.btnNovoTipo.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNovoTipo.Appearance.Options.UseBackColor = true;
            this.btnNovoTipo.Appearance.Options.UseFont = true;
            this.btnNovoTipo.Appearance.Options.UseForeColor = true;
            this.btnNovoTipo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(160, 207, 244);
            this.btnNovoTipo.AppearanceHovered.Options.UseBackColor = true;
            this.btnNovoTipo.Location = new System.Drawing.Point(588, 6);
            this.btnNovoTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnNovoTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNovoTipo.Name = "btnNovoTipo";
            this.btnNovoTipo.Size = new System.Drawing.Size(115, 39);
            this.btnNovoTipo.TabIndex = 4;
            this.btnNovoTipo.Text = "Novo Tipo";
            // 
            // btnNovoTamanho
            // 
            this.btnNovoTamanho.AllowFocus = false;
            this.btnNovoTamanho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovoTamanho.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNovoTamanho.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.btnNovoTamanho.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNovoTamanho.Appearance.Options.UseBackColor = true;
            this.btnNovoTamanho.Appearance.Options.UseFont = true;
            this.btnNovoTamanho.Appearance.Options.UseForeColor = true;
            this.btnNovoTamanho.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(160, 207, 244);
            this.btnNovoTamanho.AppearanceHovered.Options.UseBackColor = true;
            this.btnNovoTamanho.Enabled = false;
            this.btnNovoTamanho.Location = new System.Drawing.Point(709, 6);
            this.btnNovoTamanho.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnNovoTamanho.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNovoTamanho.Name = "btnNovoTamanho";
            this.btnNovoTamanho.Size = new System.Drawing.Size(138, 39);
            this.btnNovoTamanho.TabIndex = 3;
            this.btnNovoTamanho.Text = "Novo Tamanho";
            // 
            // btnEditar
            // 
            this.btnEditar.AllowFocus = false;
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.btnEditar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEditar.Appearance.Options.UseBackColor = true;
            this.btnEditar.Appearance.Options.UseBorderColor = true;
            this.btnEditar.Appearance.Options.UseFont = true;
            this.btnEditar.Appearance.Options.UseForeColor = true;
            this.btnEditar.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(160, 207, 244);
            this.btnEditar.AppearanceHovered.Options.UseBackColor = true;
            this.btnEditar.Enabled = false;
            this.btnEditar.Location = new System.Drawing.Point(485, 6);
            this.btnEditar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnEditar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(97, 39);
            this.btnEditar.TabIndex = 1;
            this.btnEditar.Text = "Editar";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel1.Controls.Add(this.btnNovoTipo);
            this.panel1.Controls.Add(this.btnNovoTamanho);
            this.panel1.Controls.Add(this.btnEditar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 51);
            this.panel1.TabIndex = 96;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Preço";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "PRECOVENDA";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 84;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Produtos Vinculados";
            this.gridColumn4.FieldName = "PRODUTOS.NOME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 244;
            // 
            // gdvProdutos
            // 
            this.gdvProdutos.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gdvProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.gdvProdutos.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gdvProdutos.Appearance.FocusedRow.Options.UseFont = true;
            this.gdvProdutos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gdvProdutos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gdvProdutos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gdvProdutos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdvProdutos.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gdvProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gdvProdutos.Appearance.Row.Options.UseBackColor = true;
            this.gdvProdutos.Appearance.Row.Options.UseFont = true;
            this.gdvProdutos.ColumnPanelRowHeight = 35;
            this.gdvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            this.gdvProdutos.GridControl = this.gdcProdutos;
            this.gdvProdutos.Name = "gdvProdutos";
            this.gdvProdutos.OptionsBehavior.Editable = false;
            this.gdvProdutos.OptionsBehavior.ReadOnly = true;
            this.gdvProdutos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvProdutos.OptionsView.ShowGroupPanel = false;
            this.gdvProdutos.OptionsView.ShowIndicator = false;
            this.gdvProdutos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gdvProdutos.RowHeight = 30;
            // 
            // gdcProdutos
            // 
            this.gdcProdutos.Location = new System.Drawing.Point(481, 93);
            this.gdcProdutos.MainView = this.gdvProdutos;
            this.gdcProdutos.Name = "gdcProdutos";
            this.gdcProdutos.Size = new System.Drawing.Size(361, 319);
            this.gdcProdutos.TabIndex = 95;
            this.gdcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvProdutos});
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Código";
            this.gridColumn7.FieldName = "CODIGO";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            // 
            // repositoryTamanhoEdit
            // 
            this.repositoryTamanhoEdit.AutoHeight = false;
            this.repositoryTamanhoEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryTamanhoEdit.Name = "repositoryTamanhoEdit";
            // 
            // colTamanhoEditar
            // 
            this.colTamanhoEditar.Caption = "Editar";
            this.colTamanhoEditar.ColumnEdit = this.repositoryTamanhoEdit;
            this.colTamanhoEditar.Name = "colTamanhoEditar";
            this.colTamanhoEditar.Visible = true;
            this.colTamanhoEditar.VisibleIndex = 2;
            this.colTamanhoEditar.Width = 50;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.Caption = "Sigla";
            this.gridColumn3.FieldName = "SIGLA";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 43;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tamanhos";
            this.gridColumn2.FieldName = "DESCRICAO";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 180;
            // 
            // gdvTamanho
            // 
            this.gdvTamanho.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gdvTamanho.Appearance.FocusedRow.Options.UseFont = true;
            this.gdvTamanho.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gdvTamanho.Appearance.HeaderPanel.Options.UseFont = true;
            this.gdvTamanho.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gdvTamanho.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdvTamanho.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.gdvTamanho.Appearance.Row.Options.UseFont = true;
            this.gdvTamanho.ColumnPanelRowHeight = 35;
            this.gdvTamanho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.colTamanhoEditar,
            this.gridColumn7});
            this.gdvTamanho.GridControl = this.gdcTamanho;
            this.gdvTamanho.Name = "gdvTamanho";
            this.gdvTamanho.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvTamanho.OptionsView.ShowGroupPanel = false;
            this.gdvTamanho.OptionsView.ShowIndicator = false;
            this.gdvTamanho.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gdvTamanho.RowHeight = 45;
            // 
            // gdcTamanho
            // 
            this.gdcTamanho.Location = new System.Drawing.Point(205, 93);
            this.gdcTamanho.MainView = this.gdvTamanho;
            this.gdcTamanho.Name = "gdcTamanho";
            this.gdcTamanho.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTamanhoEdit});
            this.gdcTamanho.Size = new System.Drawing.Size(277, 319);
            this.gdcTamanho.TabIndex = 94;
            this.gdcTamanho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvTamanho});
            // 
            // repositoryItemTipoExcluir
            // 
            this.repositoryItemTipoExcluir.AutoHeight = false;
            this.repositoryItemTipoExcluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTipoExcluir.Name = "repositoryItemTipoExcluir";
            // 
            // repositoryItemTipoEditar
            // 
            this.repositoryItemTipoEditar.AutoHeight = false;
            this.repositoryItemTipoEditar.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTipoEditar.Name = "repositoryItemTipoEditar";
            // 
            // colTipoEditar
            // 
            this.colTipoEditar.Caption = "Editar";
            this.colTipoEditar.ColumnEdit = this.repositoryItemTipoEditar;
            this.colTipoEditar.Name = "colTipoEditar";
            this.colTipoEditar.Visible = true;
            this.colTipoEditar.VisibleIndex = 1;
            this.colTipoEditar.Width = 50;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "CODIGO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tipos";
            this.gridColumn1.FieldName = "DESCRICAO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 151;
            // 
            // gdvProdutoPers
            // 
            this.gdvProdutoPers.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gdvProdutoPers.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gdvProdutoPers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gdvProdutoPers.Appearance.FocusedRow.Options.UseFont = true;
            this.gdvProdutoPers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.gdvProdutoPers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gdvProdutoPers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gdvProdutoPers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdvProdutoPers.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gdvProdutoPers.Appearance.Row.Options.UseFont = true;
            this.gdvProdutoPers.ColumnPanelRowHeight = 35;
            this.gdvProdutoPers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.colTipoEditar});
            this.gdvProdutoPers.GridControl = this.gdcProdutoPers;
            this.gdvProdutoPers.Name = "gdvProdutoPers";
            this.gdvProdutoPers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvProdutoPers.OptionsView.ShowGroupPanel = false;
            this.gdvProdutoPers.OptionsView.ShowIndicator = false;
            this.gdvProdutoPers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gdvProdutoPers.RowHeight = 60;
            // 
            // gdcProdutoPers
            // 
            this.gdcProdutoPers.Location = new System.Drawing.Point(12, 93);
            this.gdcProdutoPers.MainView = this.gdvProdutoPers;
            this.gdcProdutoPers.Name = "gdcProdutoPers";
            this.gdcProdutoPers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTipoEditar,
            this.repositoryItemTipoExcluir});
            this.gdcProdutoPers.Size = new System.Drawing.Size(194, 319);
            this.gdcProdutoPers.TabIndex = 93;
            this.gdcProdutoPers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvProdutoPers});
            // 
            // lblNenhumEncontrado
            // 
            this.lblNenhumEncontrado.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNenhumEncontrado.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblNenhumEncontrado.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.lblNenhumEncontrado.Appearance.Options.UseBackColor = true;
            this.lblNenhumEncontrado.Appearance.Options.UseFont = true;
            this.lblNenhumEncontrado.Appearance.Options.UseForeColor = true;
            this.lblNenhumEncontrado.Appearance.Options.UseTextOptions = true;
            this.lblNenhumEncontrado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNenhumEncontrado.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblNenhumEncontrado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNenhumEncontrado.Location = new System.Drawing.Point(505, 177);
            this.lblNenhumEncontrado.Name = "lblNenhumEncontrado";
            this.lblNenhumEncontrado.Size = new System.Drawing.Size(318, 48);
            this.lblNenhumEncontrado.TabIndex = 98;
            this.lblNenhumEncontrado.Text = "Nenhum produto vinculado.";
            this.lblNenhumEncontrado.Visible = false;
            // 
            // frmTiposTamanhos
            // 
            this.ClientSize = new System.Drawing.Size(854, 469);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gdcProdutos);
            this.Controls.Add(this.gdcTamanho);
            this.Controls.Add(this.lblNenhumEncontrado);
            this.Controls.Add(this.gdcProdutoPers);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.btnNovoTipo.Click += new System.EventHandler(this.btnNovoTipo_Click);
            this.btnNovoTamanho.Click += new System.EventHandler(this.btnNovoTamanho_Click);
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            this.gdvProdutoPers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gdvProdutoPers_FocusedRowChanged);
            this.gdvTamanho.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gdvTamanho_FocusedRowChanged);
            this.gdvProdutos.RowCountChanged += new System.EventHandler(this.gdvProdutos_RowCountChanged);
            this.gdvProdutoPers.RowCountChanged += new System.EventHandler(this.gdvProdutoTipo_RowCountChanged);
            this.repositoryItemTipoEditar.Click += new System.EventHandler(this.repositoryItemTipoEditar_Click);
            this.repositoryItemTipoExcluir.Click += new System.EventHandler(this.repositoryItemTipoExcluir_Click);
            this.repositoryTamanhoEdit.Click += new System.EventHandler(this.repositoryTamanhoEdit_Click);
            this.Load += new System.EventHandler(this.frmProdutoPersonalizdo_Load);
            this.Name = "frmTiposTamanhos";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTamanhoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvTamanho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcTamanho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTipoExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTipoEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdutoPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdutoPers)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
