/*
 * Lists records from LanClifor.Buscar in a grid, filtered by code, name, CPF/CNPJ, RG/I.E, phone
 * and the Ativo check box, and opens FClifor_Cadastro to create or edit them. Every action works
 * on BS_Clifor.Current, the row selected in the grid. After a dialog closes with OK, or after a
 * delete, afterBuscar reloads the grid. In ModoBusca, a double-click returns the chosen code
 * through vID and closes the form with OK instead of opening the editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using BLL.Financeiro;
using Utils;
using DAL;
using System.Drawing;
using FormPadrao;
using DevExpress.XtraEditors;

namespace Gourmet
{
    public class FClifor_Busca : PadraoBusca
    {
        /// <summary>
        /// Caption for the editor dialog; set it before editing, since afterAlterar calls Replace
        /// on it.
        /// </summary>
        public string titulo;
        /// <summary>
        /// Handed unchanged to FClifor_Cadastro.desativaCol for both new and edit dialogs.
        /// </summary>
        public int desativaCol;
        private DevExpress.XtraGrid.GridControl gc_grupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_grupo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_cnpj;
        private System.Windows.Forms.BindingSource BS_Clifor;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colNM_CLIFOR;
        private DevExpress.XtraGrid.Columns.GridColumn colCNPJ;
        private DevExpress.XtraGrid.Columns.GridColumn colIE;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_CREDITO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_nm;
        private DevExpress.XtraEditors.TextEdit txt_codigo;
        private DevExpress.XtraEditors.TextEdit txt_ie;
        private DevExpress.XtraEditors.CheckEdit cb_ativo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_telefone;
        private System.Windows.Forms.PictureBox pbFoto;
        private IContainer components = null;

        public FClifor_Busca()
        {
            InitializeComponent();
        }

        #region Eventos Principais

        void afterNovo()
        {
            FClifor_Cadastro frm = new FClifor_Cadastro();
            frm.vModo = padroes.vModo.NOVO;
            frm.desativaCol(desativaCol);
            frm.Text = titulo;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK) afterBuscar();
        }

        void afterAlterar()
        {
            // Thrown here so that Alterar catches it and shows the message; it does not reach the
            // caller.
            if (BS_Clifor.Current == null) throw new Exception("Nenhum registro selecionado!");
            FClifor_Cadastro frm = new FClifor_Cadastro();
            frm.vModo = padroes.vModo.EDITAR;
            frm.vRegistro = BS_Clifor.Current as TB_FIN_CLIFOR;
            frm.desativaCol(desativaCol);
            // Example: a titulo of "Cadastro de Clientes" gives "Editar de Clientes" for the edit
            // dialog.
            frm.Text = titulo.Replace("Cadastro", "Editar");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK) afterBuscar();
        }

        void afterExcluir()
        {
            if (BS_Clifor.Current == null) throw new Exception("Nenhum registro selecionado!");
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LanClifor.Deletar(BS_Clifor.Current as TB_FIN_CLIFOR);
                afterBuscar();
            }
        }

        void afterBuscar()
        {
            // The check box picks the status filter: "A" when checked, "C" otherwise.
            string ativo = cb_ativo.Checked ? "A" : "C";

            ParallelQuery<TB_FIN_CLIFOR> buscar = LanClifor.Buscar(txt_codigo.Text.Trim(), txt_nm.Text.Trim(), txt_cnpj.Text.Trim(), txt_ie.Text.Trim(), txt_telefone.Text.Trim(), ativo).AsParallel();
            // When the query returns no rows, the binding source is cleared rather than bound to
            // an empty result, so the grid and Current become empty.
            if (buscar.Count() > 0) BS_Clifor.DataSource = buscar;
            else BS_Clifor.Clear();
        }

        void AutoCompleate()
        {
            AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
            // Names come from a single query with all filters empty and status "A", made at load
            // time only, so later edits do not reach the suggestions.
            List<TB_FIN_CLIFOR> buscaAuto = LanClifor.Buscar("", "", "", "", "", "A").ToList();

            for (int i = 0; i < buscaAuto.Count; i++) collection.Add(buscaAuto[i].NM_CLIFOR);

            txt_nm.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txt_nm.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txt_nm.MaskBox.AutoCompleteCustomSource = collection;
        }

        #endregion

        #region Eventos de Formulario

        /// <summary>
        /// Each override wraps its after* method and shows any exception text in a message box, so
        /// errors never leave the form.
        /// </summary>
        public override void Novo()
        {
            try { afterNovo(); }
            catch (Exception erro) { XtraMessageBox.Show(erro.Message); }
        }

        public override void Alterar()
        {
            try { afterAlterar(); }
            catch (Exception erro) { XtraMessageBox.Show(erro.Message); }
        }

        public override void Excluir()
        {
            try { afterExcluir(); }
            catch (Exception erro) { XtraMessageBox.Show(erro.Message); }
        }

        public override void Buscar()
        {
            try { afterBuscar(); }
            catch (Exception erro) { XtraMessageBox.Show(erro.Message); }
        }

        #endregion

        #region outros eventos

        private void FClifor_Busca_Load(object sender, EventArgs e)
        {
            AutoCompleate();
            // Hides the fifth button of the inherited button panel.
            buttonPanel.Buttons[4].Properties.Visible = false;
            if (ModoBusca) afterBuscar();

            /*Usuário profissionais diminui o menu de navegação */
            if (DadosLogin.TpUsuario == "P") 
            {
                buttonPanel.Buttons[0].Properties.Visible = false;
                buttonPanel.Buttons[1].Properties.Visible = false;
                buttonPanel.Buttons[2].Properties.Visible = false;
            }
        }

        private void txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            PadraoBusca_KeyDown(sender, e);
        }

        private void txt_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace (char 8) through; the designer also attaches this to
            // the phone, RG/I.E and CPF/CNPJ boxes.
            if ((!Char.IsDigit(e.KeyChar) && (!e.KeyChar.Equals((Char)8))))
            {
                e.Handled = true;
            }
        }

        private void gc_grupo_DoubleClick(object sender, EventArgs e)
        {
            if (ModoBusca)
            {
                if (BS_Clifor.Current == null) return;
                // The caller reads vID after ShowDialog returns OK.
                vID = (BS_Clifor.Current as TB_FIN_CLIFOR).CD_CLIFOR;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else Alterar();
        }

        private void gc_grupo_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_Clifor.Current == null) return;
                // A null FOTO is treated as empty, which clears the picture instead of loading a
                // file.
                string caminho = (BS_Clifor.Current as TB_FIN_CLIFOR).FOTO ?? "";
                // If loading fails, the empty catch swallows the error and SizeMode is left
                // unchanged.
                if (caminho.Length > 0) pbFoto.Load(caminho);
                else pbFoto.Image = null;
                pbFoto.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            catch (System.Exception) { }
        }

        #endregion

        #region Design generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sorts by VL_CREDITO descending. Every KeyDown, on the form, grid and filter
        /// boxes, is sent to PadraoBusca_KeyDown. The form's size is locked at 999 by 700.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FClifor_Busca));
            this.gc_grupo = new DevExpress.XtraGrid.GridControl();
            this.BS_Clifor = new System.Windows.Forms.BindingSource();
            this.gv_grupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCD_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNM_CLIFOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNPJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVL_CREDITO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.cb_ativo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_nm = new DevExpress.XtraEditors.TextEdit();
            this.txt_codigo = new DevExpress.XtraEditors.TextEdit();
            this.txt_telefone = new DevExpress.XtraEditors.TextEdit();
            this.txt_ie = new DevExpress.XtraEditors.TextEdit();
            this.txt_cnpj = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Clifor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_telefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnpj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Size = new System.Drawing.Size(983, 69);
            // 
            // gc_grupo
            // 
            this.gc_grupo.DataSource = this.BS_Clifor;
            this.gc_grupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_grupo.Location = new System.Drawing.Point(0, 171);
            this.gc_grupo.MainView = this.gv_grupo;
            this.gc_grupo.Name = "gc_grupo";
            this.gc_grupo.Size = new System.Drawing.Size(983, 490);
            this.gc_grupo.TabIndex = 18;
            this.gc_grupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_grupo});
            this.gc_grupo.Click += new System.EventHandler(this.gc_grupo_Click);
            this.gc_grupo.DoubleClick += new System.EventHandler(this.gc_grupo_DoubleClick);
            this.gc_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            // 
            // BS_Clifor
            // 
            this.BS_Clifor.DataSource = typeof(DAL.TB_FIN_CLIFOR);
            // 
            // gv_grupo
            // 
            this.gv_grupo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCD_CLIFOR,
            this.colNM_CLIFOR,
            this.colCNPJ,
            this.colIE,
            this.colVL_CREDITO});
            this.gv_grupo.GridControl = this.gc_grupo;
            this.gv_grupo.Name = "gv_grupo";
            this.gv_grupo.OptionsDetail.EnableMasterViewMode = false;
            this.gv_grupo.OptionsView.ShowGroupPanel = false;
            this.gv_grupo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVL_CREDITO, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colCD_CLIFOR
            // 
            this.colCD_CLIFOR.Caption = "Código";
            this.colCD_CLIFOR.FieldName = "CD_CLIFOR";
            this.colCD_CLIFOR.Name = "colCD_CLIFOR";
            this.colCD_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colCD_CLIFOR.OptionsColumn.AllowFocus = false;
            this.colCD_CLIFOR.OptionsColumn.AllowMove = false;
            this.colCD_CLIFOR.OptionsColumn.AllowShowHide = false;
            this.colCD_CLIFOR.OptionsColumn.AllowSize = false;
            this.colCD_CLIFOR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCD_CLIFOR.OptionsColumn.ReadOnly = true;
            this.colCD_CLIFOR.Visible = true;
            this.colCD_CLIFOR.VisibleIndex = 0;
            this.colCD_CLIFOR.Width = 83;
            // 
            // colNM_CLIFOR
            // 
            this.colNM_CLIFOR.Caption = "Nome";
            this.colNM_CLIFOR.FieldName = "NM_CLIFOR";
            this.colNM_CLIFOR.Name = "colNM_CLIFOR";
            this.colNM_CLIFOR.OptionsColumn.AllowEdit = false;
            this.colNM_CLIFOR.OptionsColumn.AllowFocus = false;
            this.colNM_CLIFOR.OptionsColumn.AllowMove = false;
            this.colNM_CLIFOR.OptionsColumn.AllowShowHide = false;
            this.colNM_CLIFOR.OptionsColumn.AllowSize = false;
            this.colNM_CLIFOR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNM_CLIFOR.OptionsColumn.ReadOnly = true;
            this.colNM_CLIFOR.Visible = true;
            this.colNM_CLIFOR.VisibleIndex = 1;
            this.colNM_CLIFOR.Width = 345;
            // 
            // colCNPJ
            // 
            this.colCNPJ.Caption = "Cnpj";
            this.colCNPJ.FieldName = "CNPJ";
            this.colCNPJ.Name = "colCNPJ";
            this.colCNPJ.OptionsColumn.AllowEdit = false;
            this.colCNPJ.OptionsColumn.AllowFocus = false;
            this.colCNPJ.OptionsColumn.AllowMove = false;
            this.colCNPJ.OptionsColumn.AllowShowHide = false;
            this.colCNPJ.OptionsColumn.AllowSize = false;
            this.colCNPJ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCNPJ.OptionsColumn.ReadOnly = true;
            this.colCNPJ.Visible = true;
            this.colCNPJ.VisibleIndex = 2;
            this.colCNPJ.Width = 151;
            // 
            // colIE
            // 
            this.colIE.Caption = "IE";
            this.colIE.FieldName = "IE";
            this.colIE.Name = "colIE";
            this.colIE.OptionsColumn.AllowEdit = false;
            this.colIE.OptionsColumn.AllowFocus = false;
            this.colIE.OptionsColumn.AllowMove = false;
            this.colIE.OptionsColumn.AllowShowHide = false;
            this.colIE.OptionsColumn.AllowSize = false;
            this.colIE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIE.OptionsColumn.ReadOnly = true;
            this.colIE.Visible = true;
            this.colIE.VisibleIndex = 3;
            this.colIE.Width = 148;
            // 
            // colVL_CREDITO
            // 
            this.colVL_CREDITO.Caption = "Crédito";
            this.colVL_CREDITO.FieldName = "VL_CREDITO";
            this.colVL_CREDITO.Name = "colVL_CREDITO";
            this.colVL_CREDITO.OptionsColumn.AllowEdit = false;
            this.colVL_CREDITO.OptionsColumn.AllowFocus = false;
            this.colVL_CREDITO.OptionsColumn.AllowMove = false;
            this.colVL_CREDITO.OptionsColumn.AllowShowHide = false;
            this.colVL_CREDITO.OptionsColumn.AllowSize = false;
            this.colVL_CREDITO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVL_CREDITO.OptionsColumn.ReadOnly = true;
            this.colVL_CREDITO.Visible = true;
            this.colVL_CREDITO.VisibleIndex = 4;
            this.colVL_CREDITO.Width = 158;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pbFoto);
            this.panelControl1.Controls.Add(this.cb_ativo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_nm);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Controls.Add(this.txt_telefone);
            this.panelControl1.Controls.Add(this.txt_ie);
            this.panelControl1.Controls.Add(this.txt_cnpj);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 69);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 102);
            this.panelControl1.TabIndex = 17;
            // 
            // pbFoto
            // 
            this.pbFoto.Location = new System.Drawing.Point(479, 6);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(108, 83);
            this.pbFoto.TabIndex = 6;
            this.pbFoto.TabStop = false;
            // 
            // cb_ativo
            // 
            this.cb_ativo.EditValue = true;
            this.cb_ativo.Location = new System.Drawing.Point(365, 17);
            this.cb_ativo.Name = "cb_ativo";
            this.cb_ativo.Properties.Caption = "Ativo";
            this.cb_ativo.Size = new System.Drawing.Size(52, 19);
            this.cb_ativo.TabIndex = 1;
            this.cb_ativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(44, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Nome:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Código:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(318, 46);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Telefone:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(186, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "RG/I.E:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "CPF/CNPJ:";
            // 
            // txt_nm
            // 
            this.txt_nm.Location = new System.Drawing.Point(79, 69);
            this.txt_nm.Name = "txt_nm";
            this.txt_nm.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nm.Size = new System.Drawing.Size(394, 20);
            this.txt_nm.TabIndex = 5;
            this.txt_nm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.Location = new System.Drawing.Point(79, 17);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Size = new System.Drawing.Size(77, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            this.txt_codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_codigo_KeyPress);
            // 
            // txt_telefone
            // 
            this.txt_telefone.Location = new System.Drawing.Point(370, 43);
            this.txt_telefone.Name = "txt_telefone";
            this.txt_telefone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_telefone.Size = new System.Drawing.Size(103, 20);
            this.txt_telefone.TabIndex = 4;
            this.txt_telefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            this.txt_telefone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_codigo_KeyPress);
            // 
            // txt_ie
            // 
            this.txt_ie.Location = new System.Drawing.Point(228, 43);
            this.txt_ie.Name = "txt_ie";
            this.txt_ie.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ie.Size = new System.Drawing.Size(84, 20);
            this.txt_ie.TabIndex = 3;
            this.txt_ie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            this.txt_ie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_codigo_KeyPress);
            // 
            // txt_cnpj
            // 
            this.txt_cnpj.Location = new System.Drawing.Point(79, 43);
            this.txt_cnpj.Name = "txt_cnpj";
            this.txt_cnpj.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cnpj.Size = new System.Drawing.Size(100, 20);
            this.txt_cnpj.TabIndex = 2;
            this.txt_cnpj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            this.txt_cnpj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_codigo_KeyPress);
            // 
            // FClifor_Busca
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 661);
            this.ControlBox = false;
            this.Controls.Add(this.gc_grupo);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(999, 700);
            this.MinimumSize = new System.Drawing.Size(999, 700);
            this.Name = "FClifor_Busca";
            this.Text = "Busca de Clifor";
            this.Load += new System.EventHandler(this.FClifor_Busca_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_KeyDown);
            this.Controls.SetChildIndex(this.buttonPanel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gc_grupo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gc_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BS_Clifor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_telefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnpj.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
