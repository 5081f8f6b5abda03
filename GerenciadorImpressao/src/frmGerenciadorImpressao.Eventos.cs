/*
 * Event handlers for the print-manager form. On load, the form fills two printer combo boxes with
 * the installed printers and copies the saved application settings into its controls; the Save
 * button writes those controls back and persists them. A timer tick starts a background thread
 * that runs MonitoraImpressao, which picks the print routines from the same settings. The
 * remaining buttons build sample or diagnostic documents on a printer object and send them with
 * PrintDocument. Handlers with a try block append failures to txtUltimaMsg and log the accumulated
 * text.
 */
using DAL;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Utils;

namespace Gerenciador_Impressao
{
    public partial class frmGerenciadorImpressao : frmMinimizeToTray
    {

        /// <summary>
        /// Runs on the worker thread started by Verifica_Tick, so it reads Settings.Default off the
        /// UI thread. When pequeno is true, only ImprimirOriginal runs and the Original and
        /// generica flags are ignored. Otherwise each flag is checked on its own: with both true,
        /// the original prints first and then the extrato; with both false, nothing is printed.
        /// </summary>
        void MonitoraImpressao()
        {
          
            if (Gerenciador_Impressao.Properties.Settings.Default.pequeno)
            {
                ImprimirOriginal();
            }
            else
            {

                if (Gerenciador_Impressao.Properties.Settings.Default.Original == true)
                {
                    ImprimirOriginal();
                }
                if (Gerenciador_Impressao.Properties.Settings.Default.generica == true)
                {
                    ImprimirExtrato();
                }

            }

       }

        private void timerMinimiseOnStart_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so the form goes to the tray once, not on every later tick.
            timerMinimiseOnStart.Stop();
            SendToTray();
        }

        private void frmGerenciadorImpressao_Load(object sender, EventArgs e)
        {
            
            // Any assignment that throws skips all later ones; for example, a saved
            // ModeloImpressora of 5 with only three items in cboModelo throws
            // ArgumentOutOfRangeException, so Protocolo and Impressora are not restored.
            try
            {
                this.Text = this.Text + " Letra: H = Ajuda!";
                Utils.padroes.StartService("MSDTC");
                // Both lists must be filled before cmbImpressora.Text is set below, so the saved
                // name can match an entry. cmbImpressora holds the saved production printer, and
                // cmdImpressora is used only by the test buttons.
                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    cmbImpressora.Items.Add(printer);
                    cmdImpressora.Items.Add(printer);
                }
                chG.IsOn = Gerenciador_Impressao.Properties.Settings.Default.generica;
                chO.IsOn = Gerenciador_Impressao.Properties.Settings.Default.Original;

                chCortaPapel.IsOn = Gerenciador_Impressao.Properties.Settings.Default.cortaPapel;
                txtlinhas.Text = Gerenciador_Impressao.Properties.Settings.Default.linhas.ToString();
                txtEspaco.Text = Gerenciador_Impressao.Properties.Settings.Default.espacos.ToString();
                txtQtdVias.Text = Gerenciador_Impressao.Properties.Settings.Default.QtdVias.ToString();
                chIExpergunta.IsOn = Gerenciador_Impressao.Properties.Settings.Default.perguntar;
                chIP.IsOn = Gerenciador_Impressao.Properties.Settings.Default.pequeno;
                cboModelo.SelectedIndex = Gerenciador_Impressao.Properties.Settings.Default.ModeloImpressora;
                cboProtocolo.SelectedIndex = Gerenciador_Impressao.Properties.Settings.Default.Protocolo;
                cmbImpressora.Text = Gerenciador_Impressao.Properties.Settings.Default.Impressora;

            }
            catch (Exception ex)
            {


                // The message is appended to the existing text, so the log call writes the whole
                // accumulated history each time, not just this error.
                txtUltimaMsg.Text = txtUltimaMsg.Text + ErroVez + " -  Erro: " + ex.Message + "\r\n\r\n";
                Utils.GeraLog.Debug(txtUltimaMsg.Text);
            }


        }

       

        private void Verifica_Tick(object sender, EventArgs e)
        {

            try
            {

                // Each tick starts a new thread; nothing here waits for or checks a thread started
                // on an earlier tick.
                Thread t = new Thread(new ThreadStart(MonitoraImpressao));
                // Apartment state can only be set before Start, so this line must stay ahead of
                // t.Start().
                t.SetApartmentState(ApartmentState.STA);
                // A background thread does not keep the process alive after Application.Exit.
                t.IsBackground = true;
                t.Start();
            }
            catch (Exception ex)
            {


                // This catch only sees failures from creating or starting the thread. Exceptions
                // thrown inside MonitoraImpressao happen on the other thread and do not reach it.
                txtUltimaMsg.Text = txtUltimaMsg.Text + ErroVez + " -  Erro: " + ex.Message + "\r\n\r\n";
                Utils.GeraLog.Debug(txtUltimaMsg.Text);

                // Clears the shared printing flag so a failed start does not leave it set.
                Utils.padroes.EmImpressao = false;
            }
        }

       
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                this.RestoreFromTray();

            }
            catch (Exception ex)
            {


                txtUltimaMsg.Text = txtUltimaMsg.Text + ErroVez + " -  Erro: " + ex.Message + "\r\n\r\n";
                Utils.GeraLog.Debug(txtUltimaMsg.Text);

            }
        }
        private void frmGerenciadorImpressao_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // P and O set or clear editarExtrato, which is read elsewhere. B opens the
                // database connection dialog modally. H repeats the key list hinted at in the
                // title bar, which was set on load.
                switch (e.KeyCode)
                {

                    case Keys.P:
                        editarExtrato = true;
                        break;
                    case Keys.O:
                        editarExtrato = false;
                        break;
                    case Keys.B:
                        frmConect frm = new frmConect();
                        frm.ShowDialog();
                        break;
                    case Keys.H:
                        MessageBox.Show("Letra: P = Editar Extrato Ativa\nLetra: O = Editar Extrato Desativa\nLetra: B = Configura o Banco de Dados\nLetra: H = Ajuda", "Ajuda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {


                txtUltimaMsg.Text = txtUltimaMsg.Text + ErroVez + " -  Erro: " + ex.Message + "\r\n\r\n";
                Utils.GeraLog.Debug(txtUltimaMsg.Text);

            }

        }
        private void btnImpressao_Click(object sender, EventArgs e)
        {
            // Prints two sample layouts back to back, a comanda and then a consumption extrato, to
            // the production printer chosen in cmbImpressora.
            var printer = this.ObterPrinter(cmbImpressora.Text);

            printer.NewLines(5);

            // Expanded mode is turned off only around the bold heading and then turned back on, so
            // the heading prints at a different width from the body.
            printer.ExpandedMode(Printer.Enums.PrinterModeState.Off);
            printer.AlignCenter();
            printer.BoldMode("COMANDA");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.On);

            printer.WriteLine("------------------------------------------");

            printer.ExpandedMode(Printer.Enums.PrinterModeState.Off);
            printer.AlignCenter();
            printer.BoldMode("SENHA: 000");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.On);

            printer.AlignLeft();
            printer.WriteLine("N: 00000       Data: 00/00/0000 00:00:00");
            printer.WriteLine("==========================================");

            printer.AlignLeft();
            printer.BoldMode("QTD      DESCRICAO");
            printer.WriteLine("==========================================");

            // Prints two sample item blocks. The separator is written only when x is 0, so it
            // falls between the blocks and never after the last one.
            for (int x = 0; x < 2; x++)
            {
                printer.BoldMode("1    PRODUTO DESCRICAO");
                printer.BoldMode("1   +PRODUTO DESCRICAO");
                printer.BoldMode("   COM: PRODUTO DESCRICAO");
                printer.BoldMode("   SEM: PRODUTO DESCRICAO");
                printer.BoldMode("OBS:        PRODUTO DESCRICAO");
                printer.BoldMode("MOTIVO:     PRODUTO DESCRICAO");

                if (x == 0)
                {
                    printer.NormalWidth();
                    printer.WriteLine("------------------------------------------");
                }
            }

            printer.NewLines(2);

            printer.BoldMode("AT: CARLOS");

            printer.NormalWidth();
            printer.AlignCenter();
            printer.WriteLine("====================FIM===================");

            printer.NewLines(5);

            // The cut is optional here, unlike in the test buttons, which always cut.
            if (chCortaPapel.IsOn)
                printer.PartialPaperCut();

            printer.PrintDocument(1);
            // The first printer is dropped, and the second document is built on a new instance
            // created directly from the name and ObterModeloImpressora instead of through
            // ObterPrinter.
            printer = null;


            printer = new Printer.Printer(this.cmbImpressora.Text, this.ObterModeloImpressora());
            printer.ExpandedMode(Printer.Enums.PrinterModeState.Off);
            printer.AlignCenter();
            printer.BoldMode("Extrato de Consumo");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.On);
            printer.WriteLine("------------------------------------------");

            printer.AlignCenter();
            printer.BoldMode("NOME FANTASIA");

            printer.AlignCenter();
            printer.BoldMode("Nao possui valor fiscal");

            printer.WriteLine("------------------------------------------");
            printer.AlignLeft();
            printer.WriteLine("N: 00       Data: 00/00/0000 00:00:00");

            printer.WriteLine("==========================================");

            printer.AlignLeft();
            printer.BoldMode("ITM  DESCRICAO");
            printer.BoldMode("      QTD UN   x   VL.UNIT        VL.TOTAL");
            printer.WriteLine("==========================================");

            for (int x = 0; x < 2; x++)
            {
                printer.BoldMode("001  PRODUTO DESCRICAO");
                printer.BoldMode("      1,000  UN  x  11,00          11,00");
                if (x == 0)
                {
                    printer.NormalWidth();
                    printer.WriteLine("------------------------------------------");
                }

            }
            printer.WriteLine("==========================================");

            // The totals are fixed sample text that stays consistent: two items at 11,00 give a
            // subtotal of 22,00, a 2,20 service fee is 10% of that, and 22,00 + 2,20 = 24,20.
            printer.BoldMode("Qtd. total de itens:                    02");

            printer.BoldMode("SubTotal:                         R$ 22,00");

            printer.BoldMode("Taxa de Servico:                   R$ 2,20");

            printer.ExpandedMode(Printer.Enums.PrinterModeState.Off);
            printer.BoldMode("Total Final:                      R$ 24,20");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.On);

            printer.WriteLine("------------------------------------------");
            printer.AlignCenter();
            printer.BoldMode("PROCON GOIANIA 156");

            printer.WriteLine("------------------------------------------");
            printer.NewLines(1);
            printer.AlignCenter();
            printer.BoldMode("NUMERO DA MESA");

            printer.AlignCenter();
            printer.BoldMode("MESA: 01");
            printer.NewLines(1);

            printer.WriteLine("==========================================");
            printer.BoldMode("DalviNo - V09.20 - X-INFINITY");
            printer.BoldMode("www.dalvino.example");
            printer.WriteLine("==========================================");

            printer.NewLines(3);

            if (this.chCortaPapel.IsOn)
                printer.PartialPaperCut();

            printer.PrintDocument(1);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // There is no try block here. Convert.ToInt32 throws FormatException on empty or
            // non-numeric text, which leaves the three flags already assigned in memory and never
            // reaches Save.
            Gerenciador_Impressao.Properties.Settings.Default.generica = chG.IsOn;
            Gerenciador_Impressao.Properties.Settings.Default.Original = chO.IsOn;
            Gerenciador_Impressao.Properties.Settings.Default.cortaPapel = chCortaPapel.IsOn;
            Gerenciador_Impressao.Properties.Settings.Default.linhas = Convert.ToInt32(txtlinhas.Text);
            Gerenciador_Impressao.Properties.Settings.Default.espacos = Convert.ToInt32(txtEspaco.Text);
            Gerenciador_Impressao.Properties.Settings.Default.QtdVias = Convert.ToInt32(txtQtdVias.Text);
            Gerenciador_Impressao.Properties.Settings.Default.perguntar = chIExpergunta.IsOn;
            Gerenciador_Impressao.Properties.Settings.Default.pequeno = chIP.IsOn;
            Gerenciador_Impressao.Properties.Settings.Default.Impressora = cmbImpressora.Text;
            Gerenciador_Impressao.Properties.Settings.Default.ModeloImpressora = cboModelo.SelectedIndex;
            Gerenciador_Impressao.Properties.Settings.Default.Protocolo = cboProtocolo.SelectedIndex;
            // Values are persisted only here. Until then, the assignments above exist only in the
            // in-memory settings that MonitoraImpressao reads.
            Gerenciador_Impressao.Properties.Settings.Default.Save();


        }

        private void btnsair_Click(object sender, EventArgs e)
        {


            try
            {
                Application.Exit();
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void frmGerenciadorImpressao_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void btnImprimirTeste_Click(object sender, EventArgs e)
        {
            // All diagnostic buttons print to the printer in cmdImpressora, not the saved one in
            // cmbImpressora, so testing does not change the production choice.
            var printer = this.ObterPrinter(cmdImpressora.Text);

            printer.TestPrinter();
            // The cut always runs after the built-in test page, without checking chCortaPapel.
            printer.PartialPaperCut();
            printer.PrintDocument(1);
        }

        private void btnQrCode_Click(object sender, EventArgs e)
        {
            var printer = this.ObterPrinter(cmdImpressora.Text);
            printer.AlignCenter();
            printer.BoldMode("Teste de QRCode");
            printer.WriteLine("..........................................");
            printer.WriteLine("QrCode 1");
            // The same payload is printed three times, first with the default size and then with
            // Medium and Big, so the sizes can be compared side by side.
            printer.QrCode("35190361099008000141599000022490004885145710|20190315181929|2479.35||K+VRwUKRomWZZcJhaeuJMIWxRb5QKP6Sh6BLzHZdmNdhPOvxo5Xx4oIYqkfA5sB6z4KzBepBLgDrYkeOCzjwVGWhvLA5C72eQzk9emvV6EIk6iXa9XU/HesRJAqqiSqjvvOvhR9orD0tTUj3DjwoZpn8vrSSK1v1nHxJZBah7r5e3FG8P93X47QgHJZXGRR7BSNA8CQ4N/hgEMqXbOCn/4zj0E6y5Xg/JcI09xC6vX+5SmILY2e1zEBIirxKsWpZN/DkXt/su79esaQFBJSgfCerok4kLK/vE54CMjJ//U5bhLRm/ocHuEJbg1Rvf36kpwIXEnPV/zG/luJita36qQ==");
            printer.NewLine();
            printer.WriteLine("QrCode 2");
            printer.QrCode("35190361099008000141599000022490004885145710|20190315181929|2479.35||K+VRwUKRomWZZcJhaeuJMIWxRb5QKP6Sh6BLzHZdmNdhPOvxo5Xx4oIYqkfA5sB6z4KzBepBLgDrYkeOCzjwVGWhvLA5C72eQzk9emvV6EIk6iXa9XU/HesRJAqqiSqjvvOvhR9orD0tTUj3DjwoZpn8vrSSK1v1nHxJZBah7r5e3FG8P93X47QgHJZXGRR7BSNA8CQ4N/hgEMqXbOCn/4zj0E6y5Xg/JcI09xC6vX+5SmILY2e1zEBIirxKsWpZN/DkXt/su79esaQFBJSgfCerok4kLK/vE54CMjJ//U5bhLRm/ocHuEJbg1Rvf36kpwIXEnPV/zG/luJita36qQ==", Printer.Enums.QrCodeSize.Medium);
            printer.NewLine();
            printer.WriteLine("QrCode 3");
            printer.QrCode("35190361099008000141599000022490004885145710|20190315181929|2479.35||K+VRwUKRomWZZcJhaeuJMIWxRb5QKP6Sh6BLzHZdmNdhPOvxo5Xx4oIYqkfA5sB6z4KzBepBLgDrYkeOCzjwVGWhvLA5C72eQzk9emvV6EIk6iXa9XU/HesRJAqqiSqjvvOvhR9orD0tTUj3DjwoZpn8vrSSK1v1nHxJZBah7r5e3FG8P93X47QgHJZXGRR7BSNA8CQ4N/hgEMqXbOCn/4zj0E6y5Xg/JcI09xC6vX+5SmILY2e1zEBIirxKsWpZN/DkXt/su79esaQFBJSgfCerok4kLK/vE54CMjJ//U5bhLRm/ocHuEJbg1Rvf36kpwIXEnPV/zG/luJita36qQ==", Printer.Enums.QrCodeSize.Big);
            printer.NewLine();

            printer.BoldMode("Fim de Teste");
            printer.AlignLeft();

            // The blank lines push the last printed line past the cutter before the partial cut.
            printer.NewLines(5);
          
            printer.PartialPaperCut();

            printer.PrintDocument(1);
        }

        private void btnCodigoEan13_Click(object sender, EventArgs e)
        {
            var printer = this.ObterPrinter(cmdImpressora.Text);
            printer.WriteLine("EAN 13");
            // Thirteen digits are passed, the full EAN-13 length including the check digit.
            printer.Ean13("7898173500051");
            printer.NewLine();

            printer.WriteLine("Fim de Teste");
            printer.NewLines(5);
           
            printer.PartialPaperCut();

            printer.PrintDocument(1);
        }

        private void btnAutoTeste_Click(object sender, EventArgs e)
        {
            var printer = this.ObterPrinter(cmdImpressora.Text);
            // AutoTest is followed directly by PrintDocument, with no cut and no feed lines added.
            printer.AutoTest();
       
            printer.PrintDocument(1);
        }

        private void btnImagem_Click(object sender, EventArgs e)
        {

            // The folder is resolved from the process working directory, not from the executable's
            // location, so logo.bmp and logo2.bmp are looked up wherever the app was started from.
            string imageFolder = Path.Combine(Directory.GetCurrentDirectory(), "images");

            var printer = this.ObterPrinter(cmdImpressora.Text);
            printer.AlignCenter();
            printer.WriteLine("Impressão de imagem");
            printer.WriteLine("..........................................");

            printer.AlignLeft();
            printer.NewLine();
            printer.WriteLine("Imagem alinhada a esquerda");
            // The same image is printed after left and then centre alignment; the right-aligned
            // case uses logo2.bmp.
            printer.Image(Path.Combine(imageFolder, "logo.bmp"),true);
            printer.NewLine();

            printer.AlignCenter();
            printer.WriteLine("Imagem alinhada ao centro");
            printer.Image(Path.Combine(imageFolder, "logo.bmp"),true);
            printer.NewLine();

            printer.AlignRight();
            printer.WriteLine("Imagem alinhada a direita");
            printer.Image(Path.Combine(imageFolder, "logo2.bmp"), true);
            printer.NewLine();

            printer.AlignLeft();
            printer.WriteLine("Fim de teste");
            printer.NewLines(3);

            printer.PartialPaperCut();
            printer.PrintDocument(1);
        }

        private void btnGaveta_Click(object sender, EventArgs e)
        {

            var printer = this.ObterPrinter(cmdImpressora.Text);
            // Only the drawer command is queued, with no text, feed or cut, so PrintDocument sends
            // just that command.
            printer.OpenDrawer();
            printer.PrintDocument(1);


        }

        private void btnCodigoDeBarras_Click(object sender, EventArgs e)
        {
            var printer = this.ObterPrinter(cmdImpressora.Text);
            printer.WriteLine("Teste de Código de Barras");
            printer.WriteLine("..........................................");
            printer.WriteLine("Code 128");
            printer.Code128("3519036109900800014159");
            printer.WriteLine("Code  39");
            printer.Code39("TESTE");
            printer.WriteLine("Fim de Teste");
            printer.NewLines(5);
            
            printer.PartialPaperCut();
            printer.PrintDocument(1);
        }

        private void btnInicializar_Click_1(object sender, EventArgs e)
        {
            var printer = this.ObterPrinter(cmdImpressora.Text);
            // No PrintDocument call follows. The success message is shown as soon as
            // InitializePrint returns without throwing.
            printer.InitializePrint();
            MessageBox.Show("Comando inicialize executado com sucesso!", this.Text);

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path,
            // before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
