using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using Utils;

namespace FormPadrao
{
    /// <summary>
    /// Tela base de cadastro: Gravar (F2), Gravar e Novo (F3), Lançar Preço (F4) e Histórico (F5),
    /// estes dois ocultos até a tela mostrá-los, e Sair (Esc). vModo diz se a tela inclui ou altera.
    /// </summary>
    public partial class Padrao_Cadastro : XtraForm
    {
        public padroes.vModo vModo { get; set; } = padroes.vModo.Inserir;

        static readonly Keys[] Teclas = { Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.Escape };

        Action[] Acoes => new Action[] { Gravar, GravarNovo, LancaPreco, Historico, Close };

        public Padrao_Cadastro()
        {
            InitializeComponent();
            Botoes.Ocultar(buttonPanel, 2, 3);
        }

        private void buttonPanel_ButtonClick(object sender, ButtonEventArgs e) => Botoes.Clique(Acoes, e);

        public virtual void Padrao_Cadastro_KeyDown(object sender, KeyEventArgs e) => Botoes.Tecla(Teclas, Acoes, e);

        /// <summary>Esvazia os campos de texto da tela, para um novo registro.</summary>
        protected virtual void LimparCampos() => Limpar(Controls);

        static void Limpar(Control.ControlCollection controles)
        {
            foreach (Control c in controles)
            {
                if (c is TextEdit t)
                    t.EditValue = null;
                else if (c is TextBox tb)
                    tb.Clear();
                else if (!(c is BaseEdit || c is UpDownBase))
                    Limpar(c.Controls);
            }
        }

        public virtual void Gravar() { }
        public virtual void GravarNovo() { }
        public virtual void LancaPreco() { }
        public virtual void Historico() { }
    }
}
