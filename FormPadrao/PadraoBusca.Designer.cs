namespace FormPadrao
{
    partial class PadraoBusca
    {
        public DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel buttonPanel;

        private void InitializeComponent()
        {
            this.buttonPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(79, 81, 80);
            this.buttonPanel.Buttons.AddRange(Botoes.Criar("Novo (F2)", "Alterar (F3)", "Excluir (F4)", "Buscar (F5)", "Imprimir (F6)",
                "Cancelar (F7)", "Vendas (F8)", "NFC-e (F9)", "NF-e (F10)", "Comissão (F11)", "Sair (Esc)"));
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.ForeColor = System.Drawing.Color.White;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(800, 69);
            this.buttonPanel.TabIndex = 0;
            this.buttonPanel.Text = "buttonPanel";
            this.buttonPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.buttonPanel_ButtonClick);
            // 
            // PadraoBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.buttonPanel);
            this.Name = "PadraoBusca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
