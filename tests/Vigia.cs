using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Fecha a janela que um teste deixou aberta por mais de um minuto (uma mensagem ou um
    /// diálogo modal que nenhum teste responde), para que o teste falhe em vez de travar a execução.</summary>
    static class Vigia
    {
        static Thread linha;

        public static void Iniciar()
        {
            if (linha != null) return;
            var vistas = new Dictionary<Form, DateTime>();
            linha = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    try
                    {
                        var abertas = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                        foreach (var f in vistas.Keys.Except(abertas).ToList()) vistas.Remove(f);
                        foreach (var f in abertas)
                            if (!vistas.ContainsKey(f)) vistas[f] = DateTime.Now;
                            else if (DateTime.Now - vistas[f] > TimeSpan.FromSeconds(60))
                            {
                                Console.WriteLine("Vigia: fechando " + f.GetType().Name + " \"" + f.Text + "\"");
                                f.BeginInvoke(new Action(f.Close));
                                vistas[f] = DateTime.Now;
                            }
                    }
                    catch (Exception) { } // a lista de janelas mudou durante a leitura
                }
            }) { IsBackground = true };
            linha.Start();
        }
    }
}
