using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace FormPadrao
{
    /// <summary>
    /// Botões padrão do buttonPanel das telas base. A Tag de cada botão é o seu índice e escolhe
    /// a ação, como nos painéis das telas (frmCredito: "Gravar (F2)", "Gravar e Novo (F3)", "Sair (Esc)").
    /// </summary>
    internal static class Botoes
    {
        internal static IBaseButton[] Criar(params string[] captions)
        {
            var botoes = new IBaseButton[captions.Length];
            for (int i = 0; i < captions.Length; i++)
                botoes[i] = new WindowsUIButton(captions[i], true, new WindowsUIButtonImageOptions(), ButtonStyle.PushButton, "", -1, true, null, true, false, true, i.ToString(), -1, false);
            return botoes;
        }

        internal static void Ocultar(WindowsUIButtonPanel painel, params int[] indices)
        {
            foreach (int i in indices)
                painel.Buttons[i].Properties.Visible = false;
        }

        /// <summary>A tecla roda a ação do botão correspondente, mesmo com o botão oculto.</summary>
        internal static void Tecla(Keys[] teclas, Action[] acoes, KeyEventArgs e)
        {
            int i = Array.IndexOf(teclas, e.KeyData);
            if (i < 0)
                return;
            e.Handled = true;
            acoes[i]();
        }

        internal static void Clique(Action[] acoes, ButtonEventArgs e) => acoes[Convert.ToInt32(e.Button.Properties.Tag)]();
    }
}
