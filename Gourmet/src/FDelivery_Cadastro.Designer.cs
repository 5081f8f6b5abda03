using System.ComponentModel;

namespace Gourmet
{
    partial class FDelivery_Cadastro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDelivery_Cadastro));
                groupControl1 = new DevExpress.XtraEditors.GroupControl();
                panelControl1 = new DevExpress.XtraEditors.PanelControl();
                btRepetir = new DevExpress.XtraEditors.SimpleButton();
                gridControl1 = new DevExpress.XtraGrid.GridControl();
                bsItens = new System.Windows.Forms.BindingSource();
                gvPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
                colDS_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
                colQUANTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
                colVL_SUBTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
                txtVLEntrega = new System.Windows.Forms.NumericUpDown();
                label2 = new System.Windows.Forms.Label();
                txtEndereco = new DevExpress.XtraEditors.TextEdit();
                label4 = new System.Windows.Forms.Label();
                txt_nomeClifor = new DevExpress.XtraEditors.TextEdit();
                label3 = new System.Windows.Forms.Label();
                txt_telefone = new DevExpress.XtraEditors.TextEdit();
                label6 = new System.Windows.Forms.Label();
                label5 = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
                groupControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
                panelControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
                ((System.ComponentModel.ISupportInitialize)bsItens).BeginInit();
                ((System.ComponentModel.ISupportInitialize)gvPedidos).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtVLEntrega).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtEndereco.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txt_nomeClifor.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txt_telefone.Properties).BeginInit();
                base.SuspendLayout();
                // 
                // buttonPanel
                // 
                buttonPanel.Location = new System.Drawing.Point(0, 348);
                buttonPanel.Size = new System.Drawing.Size(659, 68);
                buttonPanel.TabStop = false;
                // 
                // groupControl1
                // 
                groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 16F);
                groupControl1.AppearanceCaption.Options.UseFont = true;
                groupControl1.AppearanceCaption.Options.UseTextOptions = true;
                groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                groupControl1.Controls.Add(panelControl1);
                groupControl1.Controls.Add(txtVLEntrega);
                groupControl1.Controls.Add(txtEndereco);
                groupControl1.Controls.Add(txt_nomeClifor);
                groupControl1.Controls.Add(txt_telefone);
                groupControl1.Controls.Add(label6);
                groupControl1.Controls.Add(label5);
                groupControl1.Controls.Add(label2);
                groupControl1.Controls.Add(label4);
                groupControl1.Controls.Add(label3);
                groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                groupControl1.Location = new System.Drawing.Point(0, 0);
                groupControl1.Name = "groupControl1";
                groupControl1.Size = new System.Drawing.Size(659, 348);
                groupControl1.TabIndex = 0;
                groupControl1.Text = "<<TELEFONE CLIENTE>>";
                // 
                // panelControl1
                // 
                panelControl1.Controls.Add(btRepetir);
                panelControl1.Controls.Add(gridControl1);
                panelControl1.Location = new System.Drawing.Point(2, 139);
                panelControl1.Name = "panelControl1";
                panelControl1.Size = new System.Drawing.Size(655, 206);
                panelControl1.TabIndex = 2;
                // 
                // btRepetir
                // 
                btRepetir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btRepetir.ImageOptions.Image");
                btRepetir.Location = new System.Drawing.Point(480, 165);
                btRepetir.Name = "btRepetir";
                btRepetir.Size = new System.Drawing.Size(172, 36);
                btRepetir.TabIndex = 1;
                btRepetir.TabStop = false;
                btRepetir.Text = "Repetir Último Pedido";
                btRepetir.Click += btRepetir_Click;
                // 
                // gridControl1
                // 
                gridControl1.DataSource = bsItens;
                gridControl1.Location = new System.Drawing.Point(2, 3);
                gridControl1.MainView = gvPedidos;
                gridControl1.Name = "gridControl1";
                gridControl1.Size = new System.Drawing.Size(650, 159);
                gridControl1.TabIndex = 0;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPedidos });
                gridControl1.DoubleClick += gridControl1_DoubleClick;
                // 
                // bsItens
                // 
                bsItens.DataSource = typeof(BLL.Pedido.TregistroItem);
                // 
                // gvPedidos
                // 
                gvPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDS_PRODUTO, colQUANTIDADE, colVL_SUBTOTAL });
                gvPedidos.GridControl = gridControl1;
                gvPedidos.Name = "gvPedidos";
                gvPedidos.OptionsDetail.EnableMasterViewMode = false;
                gvPedidos.OptionsView.ShowGroupPanel = false;
                // 
                // colDS_PRODUTO
                // 
                colDS_PRODUTO.Caption = "Produto";
                colDS_PRODUTO.FieldName = "DS_PRODUTO";
                colDS_PRODUTO.Name = "colDS_PRODUTO";
                colDS_PRODUTO.OptionsColumn.AllowEdit = false;
                colDS_PRODUTO.OptionsColumn.AllowFocus = false;
                colDS_PRODUTO.OptionsColumn.AllowIncrementalSearch = false;
                colDS_PRODUTO.OptionsColumn.AllowMove = false;
                colDS_PRODUTO.OptionsColumn.AllowShowHide = false;
                colDS_PRODUTO.OptionsColumn.AllowSize = false;
                colDS_PRODUTO.OptionsColumn.ReadOnly = true;
                colDS_PRODUTO.Visible = true;
                colDS_PRODUTO.VisibleIndex = 0;
                colDS_PRODUTO.Width = 270;
                // 
                // colQUANTIDADE
                // 
                colQUANTIDADE.Caption = "Qtd";
                colQUANTIDADE.FieldName = "QUANTIDADE";
                colQUANTIDADE.Name = "colQUANTIDADE";
                colQUANTIDADE.OptionsColumn.AllowEdit = false;
                colQUANTIDADE.OptionsColumn.AllowFocus = false;
                colQUANTIDADE.OptionsColumn.AllowIncrementalSearch = false;
                colQUANTIDADE.OptionsColumn.AllowMove = false;
                colQUANTIDADE.OptionsColumn.AllowShowHide = false;
                colQUANTIDADE.OptionsColumn.AllowSize = false;
                colQUANTIDADE.OptionsColumn.ReadOnly = true;
                colQUANTIDADE.Visible = true;
                colQUANTIDADE.VisibleIndex = 1;
                colQUANTIDADE.Width = 99;
                // 
                // colVL_SUBTOTAL
                // 
                colVL_SUBTOTAL.Caption = "SubTotal";
                colVL_SUBTOTAL.FieldName = "VL_SUBTOTAL";
                colVL_SUBTOTAL.Name = "colVL_SUBTOTAL";
                colVL_SUBTOTAL.OptionsColumn.AllowEdit = false;
                colVL_SUBTOTAL.OptionsColumn.AllowFocus = false;
                colVL_SUBTOTAL.OptionsColumn.AllowIncrementalSearch = false;
                colVL_SUBTOTAL.OptionsColumn.AllowMove = false;
                colVL_SUBTOTAL.OptionsColumn.AllowShowHide = false;
                colVL_SUBTOTAL.OptionsColumn.AllowSize = false;
                colVL_SUBTOTAL.OptionsColumn.ReadOnly = true;
                colVL_SUBTOTAL.Visible = true;
                colVL_SUBTOTAL.VisibleIndex = 2;
                colVL_SUBTOTAL.Width = 100;
                // 
                // txtVLEntrega
                // 
                txtVLEntrega.DecimalPlaces = 2;
                txtVLEntrega.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                txtVLEntrega.Location = new System.Drawing.Point(578, 91);
                txtVLEntrega.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
                txtVLEntrega.Name = "txtVLEntrega";
                txtVLEntrega.Size = new System.Drawing.Size(77, 23);
                txtVLEntrega.TabIndex = 1;
                txtVLEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                txtVLEntrega.KeyDown += txtVLEntrega_KeyDown;
                txtVLEntrega.Enter += txtVLEntrega_Enter;
                // 
                // label2
                // 
                label2.AutoSize = true;
                label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                label2.Location = new System.Drawing.Point(575, 74);
                label2.Name = "label2";
                label2.Size = new System.Drawing.Size(74, 17);
                label2.TabIndex = 7;
                label2.Text = "Vl. Entrega:";
                // 
                // txtEndereco
                // 
                txtEndereco.Enabled = false;
                txtEndereco.Location = new System.Drawing.Point(286, 92);
                txtEndereco.Name = "txtEndereco";
                txtEndereco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                txtEndereco.Properties.Appearance.Options.UseFont = true;
                txtEndereco.Size = new System.Drawing.Size(291, 22);
                txtEndereco.TabIndex = 4;
                txtEndereco.TabStop = false;
                txtEndereco.KeyDown += txt_telefone_KeyDown;
                // 
                // label4
                // 
                label4.AutoSize = true;
                label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                label4.Location = new System.Drawing.Point(283, 75);
                label4.Name = "label4";
                label4.Size = new System.Drawing.Size(66, 17);
                label4.TabIndex = 1;
                label4.Text = "Endereço:";
                // 
                // txt_nomeClifor
                // 
                txt_nomeClifor.Enabled = false;
                txt_nomeClifor.Location = new System.Drawing.Point(5, 92);
                txt_nomeClifor.Name = "txt_nomeClifor";
                txt_nomeClifor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                txt_nomeClifor.Properties.Appearance.Options.UseFont = true;
                txt_nomeClifor.Size = new System.Drawing.Size(280, 22);
                txt_nomeClifor.TabIndex = 2;
                txt_nomeClifor.TabStop = false;
                txt_nomeClifor.KeyDown += txt_telefone_KeyDown;
                // 
                // label3
                // 
                label3.AutoSize = true;
                label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                label3.Location = new System.Drawing.Point(3, 75);
                label3.Name = "label3";
                label3.Size = new System.Drawing.Size(47, 17);
                label3.TabIndex = 9;
                label3.Text = "Nome:";
                // 
                // txt_telefone
                // 
                txt_telefone.EnterMoveNextControl = true;
                txt_telefone.Location = new System.Drawing.Point(187, 34);
                txt_telefone.Name = "txt_telefone";
                txt_telefone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
                txt_telefone.Properties.Appearance.Options.UseFont = true;
                txt_telefone.Properties.Appearance.Options.UseTextOptions = true;
                txt_telefone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                txt_telefone.Properties.Mask.EditMask = "\\d+";
                txt_telefone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                txt_telefone.Properties.MaxLength = 11;
                txt_telefone.Size = new System.Drawing.Size(284, 40);
                txt_telefone.TabIndex = 0;
                txt_telefone.KeyDown += txt_telefone_KeyDown;
                txt_telefone.Leave += txt_telefone_Leave;
                // 
                // label6
                // 
                label6.AutoSize = true;
                label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                label6.ForeColor = System.Drawing.Color.Blue;
                label6.Location = new System.Drawing.Point(285, 121);
                label6.Name = "label6";
                label6.Size = new System.Drawing.Size(208, 17);
                label6.TabIndex = 6;
                label6.Text = "2 cliques para ver complementos";
                // 
                // label5
                // 
                label5.AutoSize = true;
                label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                label5.Location = new System.Drawing.Point(12, 118);
                label5.Name = "label5";
                label5.Size = new System.Drawing.Size(97, 17);
                label5.TabIndex = 5;
                label5.Text = "Último Pedido:";
                // 
                // FDelivery_Cadastro
                // 
                AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                ClientSize = new System.Drawing.Size(659, 416);
                ControlBox = false;
                Controls.Add(groupControl1);
                Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
                Name = "FDelivery_Cadastro";
                Text = "Dados Delivery";
                Load += FDelivery_Cadastro_Load;
                KeyDown += txt_telefone_KeyDown;
                Controls.SetChildIndex(buttonPanel, 0);
                Controls.SetChildIndex(groupControl1, 0);
                ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
                groupControl1.ResumeLayout(false);
                groupControl1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
                panelControl1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
                ((System.ComponentModel.ISupportInitialize)bsItens).EndInit();
                ((System.ComponentModel.ISupportInitialize)gvPedidos).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtVLEntrega).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtEndereco.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txt_nomeClifor.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txt_telefone.Properties).EndInit();
                ResumeLayout(false);
                PerformLayout();
        }

        #endregion
    }
}
