using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;

namespace FormPadrao
{
    /// <summary>Tela base de relatório: Imprimir (F2) e Sair (Esc).</summary>
    public partial class FPadraoRel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Ctrl+P: a impressão abre o editor do relatório em vez da visualização.</summary>
        public bool EditarRel { get; set; }

        static readonly Keys[] Teclas = { Keys.F2, Keys.Escape };

        Action[] Acoes => new Action[] { Imprimir, Close };

        public FPadraoRel()
        {
            InitializeComponent();
        }

        private void buttonPanel_ButtonClick(object sender, ButtonEventArgs e) => Botoes.Clique(Acoes, e);

        public virtual void FPadraoRel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.P))
                EditarRel = true;
            else
                Botoes.Tecla(Teclas, Acoes, e);
        }

        public virtual void Imprimir() { }
    }
}
