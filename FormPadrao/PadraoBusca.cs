using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using Utils;

namespace FormPadrao
{
    /// <summary>
    /// Tela base de busca: os botões e teclas rodam as ações que as telas sobrescrevem.
    /// Em ModoBusca a tela escolhe um registro e o devolve em vID (e vCdBarra).
    /// </summary>
    public partial class PadraoBusca : DevExpress.XtraEditors.XtraForm
    {
        public bool ModoBusca { get; set; }
        public int vID { get; set; }
        public string vCdBarra { get; set; }
        public string vTextoInicial { get; set; } = "";
        public padroes.vModo vModo { get; set; }
        /// <summary>Ctrl+P: a próxima impressão abre o editor do relatório.</summary>
        public bool EditarImpressao { get; set; }

        static readonly Keys[] Teclas = { Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.F6, Keys.F7, Keys.F8, Keys.F9, Keys.F10, Keys.F11, Keys.Escape };

        Action[] Acoes => new Action[] { Novo, Alterar, Excluir, Buscar, Imprimir, Cancelar, Vendas, GeraNFCe, GeraNFe, ImprimirComisao, Close };

        public PadraoBusca()
        {
            InitializeComponent();
            // Cancelar, Vendas, NFC-e e NF-e aparecem só nas telas que os mostram.
            Botoes.Ocultar(buttonPanel, 5, 6, 7, 8);
        }

        private void buttonPanel_ButtonClick(object sender, ButtonEventArgs e) => Botoes.Clique(Acoes, e);

        public virtual void PadraoBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.P))
                EditarImpressao = true;
            else
                Botoes.Tecla(Teclas, Acoes, e);
        }

        public virtual void Novo() { }
        public virtual void Alterar() { }
        public virtual void Excluir() { }
        public virtual void Buscar() { }
        public virtual void Imprimir() { }
        public virtual void Cancelar() { }
        public virtual void Vendas() { }
        public virtual void GeraNFCe() { }
        public virtual void GeraNFe() { }
        public virtual void ImprimirComisao() { }
        public virtual void ExecutarFiltro() { }
    }
}
