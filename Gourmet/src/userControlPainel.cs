/*
 * Drives a ticket-call panel through two chained one-shot timers. Setting Numero clears the
 * display and starts tmr_EmitirVoz; 800 ms later that tick shows the banner image, may play the
 * "senha" sound and starts tmr_EmitirVoz1; 1500 ms after that, the second tick draws the digits
 * and the history line through Exibir and may speak each digit. lstNum, numero and emitirVoz are
 * the state these steps share, and CarregarConfig can swap the digit images and colours at any
 * time.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gourmet
{
    public partial class userControlPainel : XtraUserControl
    {
        /// <summary>
        /// Digit images indexed by digit value, so lstNum[7] is the image for 7; Exibir relies on
        /// exactly ten entries in order 0 to 9.
        /// </summary>
        private readonly List<System.Drawing.Image> lstNum = new List<System.Drawing.Image>();
        /// <summary>
        /// Controls only sound playback in both ticks; the digits are drawn whether or not it is
        /// set.
        /// </summary>
        private bool emitirVoz = false;
        /// <summary>
        /// Starts empty, so Exibir draws nothing until Numero receives at least three characters.
        /// </summary>
        private string numero = "";

        //****************************************************

        //****************************************************
        public userControlPainel()
        {
            InitializeComponent();

            // The default set is loaded here so Exibir works even if CarregarConfig is never
            // called.
            lstNum.Add(Properties.Resources.n0);
            lstNum.Add(Properties.Resources.n1);
            lstNum.Add(Properties.Resources.n2);
            lstNum.Add(Properties.Resources.n3);
            lstNum.Add(Properties.Resources.n4);
            lstNum.Add(Properties.Resources.n5);
            lstNum.Add(Properties.Resources.n6);
            lstNum.Add(Properties.Resources.n7);
            lstNum.Add(Properties.Resources.n8);
            lstNum.Add(Properties.Resources.n9);
        }

        //****************************************************
        public void CarregarConfig()
        {//deixei para calibrar as configurações, pois caso a pessoa nao configure, fica tudo bagunçado.
            // Each stored row overwrites the colours and image set in turn, so the last row's
            // settings win, and each row redraws the current number.
            try
            {
                var res = BLL.Configuracoes.LanPainelEletronico.Buscar().ToList();

                if (res != null)
                {
                    foreach (var item in res)
                    {
                        pnlPainel.Appearance.BackColor = System.Drawing.Color.FromName(item.COR_1);
                        pnlPainel.Appearance.BackColor2 = System.Drawing.Color.FromName(item.COR_2);

                        //PEGA AS FONTES DE COR DO NÚMERO DAS SENHAS:
                        lstNum.Clear();

                        // "B" selects the default images and banner; any other value selects the
                        // set whose resource names end in "p".
                        if (item.COR_NUMERO == "B")
                        {
                            lstNum.Add(Properties.Resources.n0);
                            lstNum.Add(Properties.Resources.n1);
                            lstNum.Add(Properties.Resources.n2);
                            lstNum.Add(Properties.Resources.n3);
                            lstNum.Add(Properties.Resources.n4);
                            lstNum.Add(Properties.Resources.n5);
                            lstNum.Add(Properties.Resources.n6);
                            lstNum.Add(Properties.Resources.n7);
                            lstNum.Add(Properties.Resources.n8);
                            lstNum.Add(Properties.Resources.n9);
                            ptbSenha.Image = Properties.Resources.ns;//"SENHAS"
                        }
                        else
                        {
                            lstNum.Add(Properties.Resources.n0p);
                            lstNum.Add(Properties.Resources.n1p);
                            lstNum.Add(Properties.Resources.n2p);
                            lstNum.Add(Properties.Resources.n3p);
                            lstNum.Add(Properties.Resources.n4p);
                            lstNum.Add(Properties.Resources.n5p);
                            lstNum.Add(Properties.Resources.n6p);
                            lstNum.Add(Properties.Resources.n7p);
                            lstNum.Add(Properties.Resources.n8p);
                            lstNum.Add(Properties.Resources.n9p);
                            ptbSenha.Image = Properties.Resources.nsp;
                        }

                        // Redraws the number already on screen with the newly chosen images.
                        Exibir();//Atualiza o Painel
                    }
                }
                else
                {//TIRA TUDO DA TELA, COLOCA TUDO PADRÃO:
                    pnlPainel.Appearance.BackColor = System.Drawing.Color.FromName("");
                    pnlPainel.Appearance.BackColor2 = System.Drawing.Color.FromName("");

                    //PEGA AS FONTES DE COR DO NÚMERO DAS SENHAS:
                    lstNum.Clear();

                    lstNum.Add(Properties.Resources.n0);
                    lstNum.Add(Properties.Resources.n1);
                    lstNum.Add(Properties.Resources.n2);
                    lstNum.Add(Properties.Resources.n3);
                    lstNum.Add(Properties.Resources.n4);
                    lstNum.Add(Properties.Resources.n5);
                    lstNum.Add(Properties.Resources.n6);
                    lstNum.Add(Properties.Resources.n7);
                    lstNum.Add(Properties.Resources.n8);
                    lstNum.Add(Properties.Resources.n9);
                    ptbSenha.Image = Properties.Resources.ns;//"SENHAS"
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so the caller carries on.
                XtraMessageBox.Show("Erro #703: " + ex.Message);
            }
        }

        /// <summary>
        /// Hides the banner and digit table and clears the digit images; the history label keeps
        /// its text.
        /// </summary>
        public void Limpar()
        {
            ptbSenha.Visible = false;
            ptbPos1.Image = null;
            ptbPos2.Image = null;
            ptbPos3.Image = null;
            tableSenha.Visible = false;
        }

        //****************************************************
        private void Exibir()
        {
            try
            {
                // Accepts length 3 or 5 and above, skips lengths 0 to 2 and 4, and draws only the
                // first three characters; for "12345" it shows 1, 2, 3. A character that is not a
                // digit makes Convert.ToInt16 throw into the catch below.
                if (numero.Length >= 3 && numero.Length != 4)
                {
                    ptbPos1.Image = lstNum[Convert.ToInt16(numero.Substring(0, 1))];
                    ptbPos2.Image = lstNum[Convert.ToInt16(numero.Substring(1, 1))];
                    ptbPos3.Image = lstNum[Convert.ToInt16(numero.Substring(2, 1))];
                    tableSenha.Visible = true;

                    //CARREGA ÚLTIMAS SENHAS:
                    var df = BLL.Configuracoes.LanSenhas.Buscar().ToList();
                    // Missing history entries are padded with "000": one entry "042" gives "042 -
                    // 000 - 000"; three or more show only the first three. An empty list falls to
                    // the last branch, where df[0] throws into the catch.
                    if (df.Count == 1)
                    {
                        lblHistorico.Text = df[0].SENHAS + " - 000 - 000";
                    }
                    else if (df.Count == 2)
                    {
                        lblHistorico.Text = df[0].SENHAS + " - " + df[1].SENHAS + " - 000";
                    }
                    else
                    {
                        lblHistorico.Text = df[0].SENHAS + " - " + df[1].SENHAS + " - " + df[2].SENHAS;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro #767: " + ex.Message);
            }
        }

        //Falar:
        private void FalarVoz(System.IO.Stream falarVoz)
        {
            try
            {
                System.Media.SoundPlayer p = new System.Media.SoundPlayer(falarVoz);
                // Play returns without waiting for the clip to finish, which is why the digit
                // sequence sleeps between calls.
                p.Play();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro #744: " + ex.Message);
            }
        }

        /// <summary>
        /// Maps a one-character digit string to its recorded clip; any other string returns null.
        /// </summary>
        private System.IO.Stream NumeroVoz(string numeroVoz)
        {
            System.IO.Stream ret = null;

            if (numeroVoz == "0")
            {
                return Properties.Resources._0;
            }
            else if (numeroVoz == "1")
            {
                return Properties.Resources._1;
            }
            else if (numeroVoz == "2")
            {
                return Properties.Resources._2;
            }
            else if (numeroVoz == "3")
            {
                return Properties.Resources._3;
            }
            else if (numeroVoz == "4")
            {
                return Properties.Resources._4;
            }
            else if (numeroVoz == "5")
            {
                return Properties.Resources._5;
            }
            else if (numeroVoz == "6")
            {
                return Properties.Resources._6;
            }
            else if (numeroVoz == "7")
            {
                return Properties.Resources._7;
            }
            else if (numeroVoz == "8")
            {
                return Properties.Resources._8;
            }
            else if (numeroVoz == "9")
            {
                ret = Properties.Resources._9;
            }

            return ret;
        }

        private void tmr_EmitirVoz_Tick(object sender, EventArgs e)
        {
            ptbSenha.Visible = true;
            // Disabling itself makes this tick fire once per number; chaining the second timer
            // puts the digits on screen 2300 ms after Numero is set.
            tmr_EmitirVoz.Enabled = false;

            tmr_EmitirVoz1.Enabled = true;

            if (EmitirVoz)
                FalarVoz(Properties.Resources.senha);
        }

        //****************************************************
        private void tmr_EmitirVoz1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped right after this first step, so the sleeps below cannot let it
            // fire again for the same number.
            Exibir();
            tmr_EmitirVoz1.Enabled = false;

            // Speech needs exactly three characters, although Exibir also draws longer numbers.
            if (Numero.Length == 3 && EmitirVoz)
            {
                // Lets pending paints of the new digits reach the screen before the sleeps below
                // block the UI thread.
                Application.DoEvents();

                System.IO.Stream VozFalar = null;

                // A leading zero is not spoken, and the second digit is skipped only when both of
                // the first two are zero: "042" speaks 4, 2; "007" speaks 7; "120" speaks 1, 2, 0.
                bool paraVoz010 = false;

                if (Numero.Substring(0, 1) == "0")
                {
                    paraVoz010 = true;
                }
                else
                {
                    VozFalar = NumeroVoz(Numero.Substring(0, 1));
                    FalarVoz(VozFalar);
                    // Gives each clip time to play before the next Play call starts another.
                    System.Threading.Thread.Sleep(1300);
                }

                if (!paraVoz010 || Numero.Substring(1, 1) != "0")
                {
                    VozFalar = NumeroVoz(Numero.Substring(1, 1));
                    FalarVoz(VozFalar);
                    System.Threading.Thread.Sleep(1300);
                }

                // The last digit is always spoken, so "000" is announced as a single 0.
                VozFalar = NumeroVoz(Numero.Substring(2, 1));
                FalarVoz(VozFalar);
            }
        }

        //****************************************************
        public bool EmitirVoz
        {
            get
            {
                return emitirVoz;
            }
            set
            {
                emitirVoz = value;
            }
        }

        public string Numero
        {
            get
            {
                return numero;
            }
            set
            {
                // A null value makes numero.Length throw, which lands in the catch after numero is
                // already set to null.
                try
                {
                    numero = value;

                    Limpar();
                    // An empty string only clears the panel and starts no announcement.
                    if (numero.Length > 0)
                    tmr_EmitirVoz.Enabled = true;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Número inválido. " + ex.Message);
                }
            }
        }//****************************************************
    }
}
