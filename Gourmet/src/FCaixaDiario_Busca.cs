/*
 * Lists daily cash-register sessions in a grid and drives the dialogs and printouts built on them.
 * afterBuscar loads the sessions matching the user, date and open/closed filters into BS_Caixa,
 * newest first. afterNovo and afterAlterar open FCaixaDiario_Cadastro and reload the list only
 * when it returns OK; afterAlterar also calls ImprimirFechamento. The session selected in BS_Caixa
 * is the shared state that the edit, commission and report methods read. ImprimirComisao totals
 * surcharges of paid items for that session and sends a receipt to an ESC/POS printer, while
 * afterImprimir shows a FastReport report for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using FormPadrao;
using Utils;
using DAL;
using BLL.Financeiro;
using BLL.Configuracoes;
using FastReport;

using Printer;
using System.Drawing.Printing;


namespace Gourmet
{
    public partial class FCaixaDiario_Busca : PadraoBusca
    {
        private DevExpress.XtraGrid.GridControl gc_caixa;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_caixa;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_usuario;
        /// <summary>
        /// Holds the current search result; its Current item is the session that every action below
        /// works on.
        /// </summary>
        private System.Windows.Forms.BindingSource BS_Caixa;
        private DevExpress.XtraGrid.Columns.GridColumn colDS_USUARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_INICIAL;
        private DevExpress.XtraGrid.Columns.GridColumn colVL_FINAL;
        private DevExpress.XtraGrid.Columns.GridColumn colST_STATUS;
        private DevExpress.XtraEditors.DateEdit dt_fechou;
        private DevExpress.XtraEditors.DateEdit dt_abriu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_ABERTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colDT_FECHAMENTO;
        private DevExpress.XtraEditors.CheckButton cbFechados;
        private DevExpress.XtraGrid.Columns.GridColumn ColVL_FINAL_CARTAO;
        private DevExpress.XtraEditors.SimpleButton bt_buscaCondicao;
        private DevExpress.XtraEditors.TextEdit txt_DSusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCD_CAIXA;
        private System.ComponentModel.IContainer components = null;

        public FCaixaDiario_Busca()
        {
            // Antialising das booordas
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style flags set above before InitializeComponent builds the child
            // controls.
            this.UpdateStyles();
            InitializeComponent();
        }
        /// <summary>
        /// Adds an extra extended window style bit on top of whatever the base class already
        /// requests, so both sets of flags reach the window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Starts at 0 and is assigned only in afterAlterar; the printing methods fall back to it
        /// when nothing is selected.
        /// </summary>
        int cdCaixa = 0;
        /// <summary>
        /// Read once from the application settings when the form is constructed.
        /// </summary>
        int QtdVias = Gourmet.Properties.Settings.Default.QtdVias;
        #region Funções

        /// <summary>
        /// Opens the registration form modally in NOVO mode; cancelling leaves the grid as it is,
        /// because the reload runs only on OK.
        /// </summary>
        private void afterNovo()
        {
            FCaixaDiario_Cadastro tela = new FCaixaDiario_Cadastro();
            tela.vModo = Utils.padroes.vModo.NOVO;
            tela.ShowDialog();

            if (tela.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        /// <summary>
        /// Runs three checks in order before editing: a row is selected, its status is not "F", and
        /// VL_FINAL equals zero. Any failure throws, and the dialog never opens.
        /// </summary>
        private void afterAlterar()
        {
            if (BS_Caixa.Current == null) throw new Exception("Nenhum registro selecionado!");

            if ((BS_Caixa.Current as TregistroCaixaDiario).ST_STATUS == "F") throw new Exception("O Caixa selecionado ja se encontra fechado!");
            if ((BS_Caixa.Current as TregistroCaixaDiario).VL_FINAL != 0.00m) throw new Exception("Não pode fechar o caixa com valor zerado!");

            // Stored before the dialog opens, so the code survives even if the reload afterwards
            // changes the selection.
            cdCaixa = (BS_Caixa.Current as TregistroCaixaDiario).CD_CAIXA;


            FCaixaDiario_Cadastro tela = new FCaixaDiario_Cadastro();
            tela.vModo = Utils.padroes.vModo.ALTERAR;
            tela.vRegistro = BS_Caixa.Current as TregistroCaixaDiario;
            tela.ShowDialog();

            if (tela.DialogResult == DialogResult.OK)
            {
                // Printing runs before afterBuscar, while BS_Caixa still holds the session that
                // was just edited.
                this.ImprimirFechamento();


                afterBuscar();



            }
        }

        private void afterExcluir()
        { }

        private void afterBuscar()
        {
            // In ModoBusca the closed toggle is forced on, so the list shows closed sessions.
            if (ModoBusca)
                cbFechados.Checked = true;

            // The date edits are passed as their display text. The status filter is "F" when the
            // toggle is checked and "A" otherwise.
            var query = LanCaixaDiario.Buscar(txt_usuario.Text.Trim(), dt_abriu.Text, dt_fechou.Text, cbFechados.Checked ? "F" : "A","");



            // Sorted by code descending, so sessions 3, 7 and 5 are listed as 7, 5, 3.
            var query2 = query.OrderByDescending(p => p.CD_CAIXA).AsParallel();

            // An empty result clears the binding source instead of binding an empty sequence.
            if (query2.Count() > 0)
                BS_Caixa.DataSource = query2;
            else
                BS_Caixa.Clear();




            // Uses the first parameters row. When TAXASERVICO is zero, the button at index 9 is
            // hidden; nothing in this method makes it visible again.
            var configuracoes = LanParametros.Buscar().FirstOrDefault();


            if (configuracoes.TAXASERVICO == 0.00m)
            {
                buttonPanel.Buttons[9].Properties.Visible = false;
            }

        }
        #endregion



        #region Impressão
        public override void ImprimirComisao()
        {
            if (BS_Caixa.Current == null) throw new Exception("Nenhum registro selecionado!");

           // Reads the code of the selected session; the check above guarantees that a row is
           // selected.
           int vCaixaDiario = BS_Caixa.Current == null ? cdCaixa : (BS_Caixa.Current as BLL.Financeiro.TregistroCaixaDiario).CD_CAIXA;



            DALDataContext db = ObjetoBanco.DataContext;
            //carrega a lista com o objeto de pesquisa
            List<TB_FIN_CAIXADIARIO> query = db.TB_FIN_CAIXADIARIO.Where(i => i.CD_CAIXA == vCaixaDiario).ToList();

            // Copies the opening time down to whole seconds, dropping fractions; an opening at
            // 08:15:30.750 becomes 08:15:30. query[0] expects the session row to exist.
            DateTime dataInicial = new DateTime(query[0].DT_ABERTURA.Value.Year, query[0].DT_ABERTURA.Value.Month, query[0].DT_ABERTURA.Value.Day, query[0].DT_ABERTURA.Value.Hour, query[0].DT_ABERTURA.Value.Minute, query[0].DT_ABERTURA.Value.Second);
            // The window closes at the current time, truncated to seconds the same way.
            DateTime dataFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);


            var query1 = LanImpressora.Buscar("", "");

            var agora = query1.ToList();

            string porta;

            // An empty printer path in the settings falls back to ENDERECO of the first printer
            // that LanImpressora returns.
            if (Gourmet.Properties.Settings.Default.caminhoImpressora == "")
            {
                porta = agora[0].ENDERECO;
            }
            else
            {
                porta = Gourmet.Properties.Settings.Default.caminhoImpressora;
            }

            Printer.Printer printer = new Printer.Printer(porta, Printer.Enums.PrinterType.ESCPOS);

            // Sums VL_ACRESCIMO of active, paid "P" items that are not combos, on active orders of
            // client 1, within the session window. The null-coalescing operator gives 0 when Sum
            // returns null.
            decimal TotalIPC = db.TB_GOU_ITEMPEDIDO.Where(ip => ip.ST_ATIVO == "A"
                                                 && ip.ST_PAGO == true
                                                 && ip.ST_P_C == "P"
                                                 && ip.TB_EST_PRODUTO.ST_COMBO == false
                                                 && ip.TB_GOU_PEDIDO.CD_CLIFOR == 1
                                                 && ip.TB_GOU_PEDIDO.ST_ATIVO == "A"
                                                 && ip.DT_CAD >= dataInicial && ip.DT_CAD <= dataFinal).Sum(a => a.VL_ACRESCIMO) ?? 0.00m;

            // Applies the same filter, grouped per user name and client, so each group's Valor is
            // that user's share of TotalIPC.
            var ipCaixa = db.TB_GOU_ITEMPEDIDO
                            .Where(ip => ip.ST_ATIVO == "A"
                                                 && ip.ST_PAGO == true
                                                 && ip.ST_P_C == "P"
                                                 && ip.TB_EST_PRODUTO.ST_COMBO == false
                                                 && ip.TB_GOU_PEDIDO.CD_CLIFOR == 1
                                                 && ip.TB_GOU_PEDIDO.ST_ATIVO == "A"
                                                 && ip.DT_CAD >= dataInicial && ip.DT_CAD <= dataFinal)
                            .GroupBy(ip => new
                            {
                                ip.CD_USUARIO,
                                ip.TB_CFG_USUARIO.NOME,
                                ip.TB_GOU_PEDIDO.CD_CLIFOR
                            }, ip => new { ip })
                            .Select(g => new
                            {
                                g.Key.CD_USUARIO,
                                g.Key.NOME,
                                Valor = g.Sum(p=>p.ip.VL_ACRESCIMO),
                                Valor60 = g.Sum(p=>p.ip.VL_ACRESCIMO) * 60 / 100
                            })                           
                            .ToList();



            printer.WriteLine("==========================================");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.Off);
            printer.AlignCenter();
            printer.BoldMode("IMFOMACOES EXTRA");
            printer.ExpandedMode(Printer.Enums.PrinterModeState.On);
            printer.AlignLeft();
            printer.WriteLine("==========================================");
            
            // Header pads the name column to 19 characters and the value label to 12, matching the
            // width of the rows below.
            printer.BoldMode("NOME".PadRight(19, ' ') + "VT.10%".PadLeft(12, ' '));

                for (int i = 0; i < ipCaixa.Count(); i++)
                {

                // Each row pads the name to 19 characters, then ":R$ " and the value rounded to 2
                // decimals, padded left to 8. Decimal.Round rounds halves to even, so 12.345
                // prints as "   12.34".
                printer.BoldMode((ipCaixa[i].NOME).PadRight(19, ' ') + ":R$ " + Decimal.Round(ipCaixa[i].Valor.Value, 2).ToString().PadLeft(8, ' '));
                
                }
            printer.WriteLine(" ");


            printer.BoldMode("TOTAL.".PadRight(19,' ') + ":R$ " + Decimal.Round(TotalIPC, 2).ToString().PadLeft(8, ' '));
            // The split lines print only for a nonzero total. They show 60/100 and 40/100 of
            // TotalIPC, so 50.00 prints as 30.00 and 20.00.
            if (TotalIPC != 0.00m)
            {
                printer.WriteLine(" ");
                printer.WriteLine("------------------------------------------");
                printer.BoldMode("TOTAL.    6%       :R$ " + Decimal.Round(60 *TotalIPC / 100, 2).ToString().PadLeft(8, ' '));
                printer.BoldMode("TOTAL.    4%       :R$ " + Decimal.Round(40 *TotalIPC / 100, 2).ToString().PadLeft(8, ' '));

                printer.WriteLine(" ");
                printer.BoldMode("TOTAL G. 10%       :R$ " + Decimal.Round(TotalIPC, 2).ToString().PadLeft(8, ' '));
                        
            }
            printer.WriteLine(" ");
            printer.AlignLeft();
            printer.WriteLine("==========================================");
            printer.AlignCenter();
            printer.BoldMode("DalviNo - V" + Funcoes.MM + "." + Funcoes.YY + " - X-INFINITY");
            printer.BoldMode("www.dalvino.example");
            printer.AlignLeft();
            printer.WriteLine("==========================================");

            // Feeds the configured number of blank lines so the text clears the cutter. The cut
            // itself is optional.
            printer.NewLines(Gourmet.Properties.Settings.Default.linhas);

            if (Gourmet.Properties.Settings.Default.cortaPapel)
            {
                printer.PartialPaperCut();
            }
            // Sends the document once per configured copy; a QtdVias of 0 prints nothing.
            for (int i = 0; i < Gourmet.Properties.Settings.Default.QtdVias; i++)
            {
                printer.PrintDocument(1);
            }

        }





        #endregion

        private void cbFechados_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching between open and closed sessions needs admin approval. If it is
                // refused, the toggle returns to its previous state and the list is not reloaded.
                FLiberarAcessoAdm tela = new FLiberarAcessoAdm();
                if (tela.ShowDialog() == DialogResult.OK)
                {
                    if (cbFechados.Checked)
                    {
                        // Closed mode marks the toggle in red; open mode resets it to black. Both
                        // branches reload the list.
                        cbFechados.ForeColor = Color.FromArgb(185, 40, 43);
                        this.afterBuscar();
                    }
                    else
                    {
                        cbFechados.ForeColor = Color.Black;
                        this.afterBuscar();
                    }
                }
                else
                {
                    // The handler is detached while the toggle is reverted. Otherwise the revert
                    // would raise this event again and ask for approval once more.
                    cbFechados.CheckedChanged -= cbFechados_CheckedChanged;
                    cbFechados.Checked = !cbFechados.Checked;
                    cbFechados.CheckedChanged += cbFechados_CheckedChanged;
                }
            }
            catch (Exception ex)
            {
                // Any error, including one thrown by afterBuscar, is shown in a message box
                // instead of escaping the event.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the user search in selection mode, copies the chosen vID into the code field, then
        /// runs the Leave logic to fill in the login.
        /// </summary>
        private void bt_buscaCondicao_Click(object sender, EventArgs e)
        {
            FUsuario_Busca tela = new FUsuario_Busca();
            tela.ModoBusca = true;
            tela.ShowDialog();
            txt_usuario.Text = tela.vID.ToString();
            txt_usuario_Leave(null,null);
        }

        /// <summary>
        /// An empty code skips the lookup. Otherwise the first match replaces the code and fills
        /// the login, and no match clears both fields.
        /// </summary>
        private void txt_usuario_Leave(object sender, EventArgs e)
        {
            if (txt_usuario.Text.Trim().Length <= 0) return;

            var queryUsua = LanUsuario.Buscar("", txt_usuario.Text.Trim(), "", "", "");

            if (queryUsua.Count() > 0)
            {
                txt_usuario.Text = queryUsua.ToList()[0].CD_USUARIO.ToString();
                txt_DSusuario.Text = queryUsua.ToList()[0].LOGIN;
            }
            else
            {
                txt_usuario.Text = "";
                txt_DSusuario.Text = "";
            }

        }

        private void afterImprimir()
        {
            if (BS_Caixa.Current == null) throw new Exception("Nenhum registro selecionado!");

            Report report = new Report();

            DALDataContext dx = ObjetoBanco.DataContext;

            // The report layout is loaded from the Report folder under the application path.
            report.Load(Arquivos.CaminhoPath() + "/Report/CaixaDiario.frx");



            int vCaixaDiario = BS_Caixa.Current == null ? cdCaixa : (BS_Caixa.Current as BLL.Financeiro.TregistroCaixaDiario).CD_CAIXA;

            //carrega a lista com o objeto de pesquisa
            var query = dx.TB_FIN_CAIXADIARIO.Where(i => i.CD_CAIXA == vCaixaDiario);
            List<TB_FIN_CAIXADIARIO> Caixa = query.ToList();

            // The report opens only when VL_FINAL is nonzero; otherwise the method ends and
            // nothing is shown.
            if(Caixa[0].VL_FINAL != 0.00m)
            {
                // Registers the query itself rather than the Caixa list, under the name "Caixa"
                // that the report layout uses.
                report.RegisterData(query, "Caixa");

                PrintSettings ps = new PrintSettings();


                // Prints without the print dialog, in Split mode.
                ps.ShowDialog = false;
                ps.PrintMode = PrintMode.Split;


                report.PrintSettings.Assign(ps);
            
                // EditarImpressao opens the report designer instead of the preview.
                if (EditarImpressao)
                    report.Design();
                else
                    report.Show();
            }
        }
    }
}
