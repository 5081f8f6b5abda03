/*
 * Builds the main dashboard's menu handlers: nearly every menu or tile item opens its own
 * register, finance, report or settings form, usually as a modal dialog. Several paths first call
 * LerData, and only when it returns "0" do they run the extra work: the status-bar refresh, the
 * periodic check in VerificaParamentro, and the company key check before a counter order.
 * VerificaParamentro reads the days caption to choose between the menu and the contact panel with
 * the activation form, and it stops and restarts TimerData around that dialog. The menu layout is
 * saved to an XML file before the application exits.
 */
using BLL;
using DAL;
using FormPadrao;
using Gourmet;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Utils;
using PeltaVo.Properties;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraBars;
using System.Security.Policy;

namespace PeltaVo
{
    public partial class frmDashboard : FPadrao
    {
        

        #region Menu Cadastro
        #endregion Menu Cadastro

        #region Menu Financeiro
        #endregion Menu Financeiro

        #region Menu Relatório
        #endregion Menu Relatório

        #region Menu Configurações
        #endregion Menu Configurações

        #region Barra de Status


        #endregion Barra de Status
        #region Methos's
        /// <summary>
        /// Sets the certificate caption on the status bar from the saved setting. It turns the item
        /// maroon when the expiry date is 30 days away or less, which includes dates already past.
        /// </summary>
        private void ValidadeCertificado()
        {

            // If the setting still holds this placeholder text, the else branch hides the status
            // item and no date parsing happens.
            if (Gourmet.Properties.Settings.Default.ValidadeCertificado != "00/00/0000 00:00:00")
            {
                // The setting may carry a "Validade: " prefix, so it is stripped before parsing.
                // Convert.ToDateTime uses the current culture, so a string that does not parse
                // throws out of this method.
                string _data2 = Gourmet.Properties.Settings.Default.ValidadeCertificado.Replace("Validade: ", "");

                var data1 = DateTime.Now.Date;
                // Both sides are cut to .Date so the time of day cannot shift the day count by
                // one.
                var data_termino2 = Convert.ToDateTime(_data2).Date;

                TimeSpan diferenca1;

                diferenca1 = data_termino2 - data1;
                // Whole days from today to expiry, e.g. expiry in 20 days gives 20, and expiry 5
                // days ago gives -5.
                int Total2 = diferenca1.Days;

                // The caption shows the raw setting, prefix included, not the parsed date.
                infoCertificado.Caption = Gourmet.Properties.Settings.Default.ValidadeCertificado;
                // Formatting with "0000" and converting back gives the same number (-5 becomes
                // "-0005", then -5), so the test is just Total2 <= 30. Once set, the maroon colour
                // is not reset by a later call.
                if (Convert.ToInt32(Total2.ToString("0000")) <= 30)
                {
                    infoCertificado.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Maroon;
                    infoCertificado.ItemAppearance.Normal.Options.UseForeColor = true;
                }
            }
            else
            {
                // Hidden with BarItemVisibility.Never, so the item takes no room in the bar at
                // all.
                infoCertificado.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Each TimerData tick re-runs the days check, but only when the ini value is "0". Any
        /// other value, including the empty string from a missing file, skips it.
        /// </summary>
        private void TimerData_Tick(object sender, EventArgs e)
        {
            if (LerData() == "0")
            {
                VerificaParamentro();
            }
        }
        /// <summary>
        /// Decides between the working menu and the contact panel from the days shown in the
        /// infoDias caption. It then always rebuilds the menu click handling through CliquesMenu in
        /// the finally block.
        /// </summary>
        private void VerificaParamentro()
        {
            try
            {
                // Depends on infoDias.Caption having been filled earlier with a "Dias: " prefix.
                // Only the exact remaining strings "0000" or "0" lead to the locked state.
                string _data = infoDias.Caption.Replace("Dias: ", "");
                if (_data == "0000" || _data == "0")
                {
                    MenuPrincipal.Visible = false;
                    pnlContato.Visible = true;
                    // The timer is stopped before the modal activation form opens, so ticks cannot
                    // start a second check while the dialog is up.
                    var form = new FAtiva();
                    TimerData.Stop();
                    // On Cancel the menu stays hidden, the timer restarts, and the return still
                    // runs the finally block. For any other dialog result nothing in this method
                    // restarts the timer or shows the menu.
                    if (form.ShowDialog() == DialogResult.Cancel)
                    {
                        MenuPrincipal.Visible = false;
                        pnlContato.Visible = true;
                        TimerData.Start();
                        return;
                    }
                }
                else
                {
                    // This branch restarts the timer and shows the menu, which undoes the locked
                    // state from an earlier tick.
                    TimerData.Start();
                    MenuPrincipal.Visible = true;
                    pnlContato.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors from the check are only shown to the user. The finally block below still
                // runs afterwards.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // CliquesMenu runs inside a TransactionScope that is completed right away. Any
                // transactional work it does is therefore committed when the scope is disposed,
                // even after the catch above.
                using (TransactionScope tran = new TransactionScope())
                {
                    CliquesMenu();
                    tran.Complete();
                }

            }
        }

        /// <summary>
        /// This returns the trimmed "xm" value from the "peltavo" section of PeltaVo.ini. It
        /// returns an empty string when the file is missing or reading fails, and callers treat
        /// that the same as any value other than "0".
        /// </summary>
        private static string LerData()
        {
            // Starts empty, so a file without the key yields whatever ReadValue returns, trimmed.
            var data = "";
            try
            {
                var ficket = new FileInfo(Application.StartupPath + "\\PeltaVo.ini");
                // The existence check comes first, so FileIni is only created when the file is
                // there.
                if (ficket.Exists == true)
                {
                    ficket = null;
                    var iniFile = new FileIni(Application.StartupPath + "\\PeltaVo.ini");
                    data = iniFile.ReadValue("peltavo", "xm").Trim();
                    iniFile = null;
                }
                else
                {
                    // When the file is missing, a notice form opens modelessly and the method
                    // returns the empty string without waiting for the user.
                    var frmElv = new Gourmet.frmAviso();
                    frmElv.Show();
                }
            }
            catch (Exception)
            {
                // Any error, from the file check or from reading the value, is turned into the
                // empty string.
                return "";
            }

            return data;
        }
        /// <summary>
        /// On load, the status bar caption and the certificate caption are filled only when the ini
        /// value is "0".
        /// </summary>
        private void FPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                if (LerData() == "0")
                {
                    InfoDoSistema();
                    ValidadeCertificado();
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged, so a failure in the status refresh still
                // escapes the load handler.
                throw;
            }
        }
        /// <summary>
        /// Saves the tile menu layout to MenuPrincipal.xml under Arquivos.CaminhoPath(), then ends
        /// the whole application, not just this form.
        /// </summary>
        private void FPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            MenuPrincipal.SaveLayoutToXml(Arquivos.CaminhoPath() + "/MenuPrincipal.xml");
            Application.Exit();
        }

        private void tileControl2_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion Methos's
        /// <summary>
        /// Lets the user open the activation form by clicking the days item. Nothing here refreshes
        /// the menu or the caption afterwards.
        /// </summary>
        private void infoDias_ItemClick(object sender, ItemClickEventArgs e)
        {
            FAtiva frm = new FAtiva();
            frm.ShowDialog();
        }
        /// <summary>
        /// Rotates the menu background on each tick, using the form field i as a step counter in
        /// the range 1 to 9.
        /// </summary>
        private void tmrSlide_Tick(object sender, EventArgs e)
        {
            // A value of i outside 1 to 9 matches no case, so the image stays the same and i is
            // never advanced again.
            switch (i)
            {
                // Steps 1 and 5 both show bg04, so one full cycle of nine ticks shows that image
                // twice.
                case 1:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg04;
                    i++;
                    break;
                case 2:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg01;
                    i++;
                    break;
                case 3:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg02;
                    i++;
                    break;
                case 4:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg03;
                    i++;
                    break;
                case 5:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg04;
                    i++;
                    break;
                case 6:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg05;
                    i++;
                    break;
                case 7:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg06;
                    i++;
                    break;
                case 8:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg07;
                    i++;
                    break;
                // Step 9 shows bg00 and sets i back to 1, e.g. 8 → 9 → 1 → 2 on the next ticks.
                case 9:
                    MenuPrincipal.BackgroundImage = global::PeltaVo.Properties.Resources.bg00;
                    i = 1;
                    break;

            }
        }
        /// <summary>
        /// Opens the counter-sale order screen with a random order number. When the ini value is
        /// "0", each stored company key is checked first.
        /// </summary>
        private void mnuPedidosCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LerData() == "0")
            {
                // Buscar is called with an empty filter, so every row returned is checked in turn.
                var retornoEnv = BLL.Configuracoes.LanAtiva.Buscar("");
                List<TB_CFG_EMPRESA_KEYS> cfgEnvList = retornoEnv.ToList();
                foreach (TB_CFG_EMPRESA_KEYS cfgEmpresaKey in cfgEnvList)
                {
                    // The stored company code is decrypted first, and the plain value is what
                    // ValidarLiberacaoA checks.
                    var cnpjEmpresa = Arquivos.DesCript(cfgEmpresaKey.EMPRE_CODIGO);
                    var vretornochave = Arquivos.ValidarLiberacaoA(cnpjEmpresa);
                    //Validação Mestra
                    if (vretornochave == null)
                    {
                        // A null result from any key asks the application to exit.
                        Application.Exit();
                    }
                }
            }

            Random rnd = new Random();
            // Random.Next excludes the upper bound, so the number falls from InicioRad up to
            // FinalRad − 1.
            int senha = rnd.Next(Gourmet.Properties.Settings.Default.InicioRad, Gourmet.Properties.Settings.Default.FinalRad);
            // The GUR_PDV setting picks the order form: "G", "M", "P" or "F". Any other value,
            // including null, opens the same form as "G".
            switch (Gourmet.Properties.Settings.Default.GUR_PDV)
            {
                case "G":
                    var frm = new FPedidoGourmet();
                    frm.VendaDireta = true;
                    // Zero-padding to three digits does not change the value (7 → "007" → 7).
                    // Convert.ToInt16 throws for values above 32767.
                    frm.NrSenha = Convert.ToInt16(senha.ToString("000"));
                    frm.ShowDialog();
                    break;
                case "M":
                    var frmMesa = new FPedidoGourmetPDV();
                    frmMesa.VendaDireta = true;
                    frmMesa.NrSenha = Convert.ToInt16(senha.ToString("000"));
                    frmMesa.ShowDialog();
                    break;
                case "P":
                    var frmPadaria = new FPedidoPadariaPDV();
                    frmPadaria.VendaDireta = true;
                    frmPadaria.NrSenha = Convert.ToInt16(senha.ToString("000"));
                    frmPadaria.ShowDialog();
                    break;
                case "F":
                    var frmFood = new FPedidoFood();
                    frmFood.VendaDireta = true;
                    frmFood.NrSenha = Convert.ToInt16(senha.ToString("000"));
                    frmFood.ShowDialog();
                    break;
                default:
                    var frmDefault = new FPedidoGourmet();
                    frmDefault.VendaDireta = true;
                    frmDefault.NrSenha = Convert.ToInt16(senha.ToString("000"));
                    frmDefault.ShowDialog();
                    break;
            }
        }
        private void btnReservaMesa_ItemClick(object sender, ItemClickEventArgs e)
        {
            FReservaMesaBusca frmRM = new FReservaMesaBusca();
            frmRM.ShowDialog();
        }

        private void mnuPedidosDelivery_ItemClick(object sender, ItemClickEventArgs e)
        {
            FDelivery_Busca frmd = new FDelivery_Busca();
            frmd.ShowDialog();
        }
        private void btnAbrirCartao_ItemClick(object sender, ItemClickEventArgs e)
        {
            FAbrirCartao frmAC = new FAbrirCartao();
            frmAC.ShowDialog();
        }
        private void btnVendaCartao_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FPedidoBar prod = new FPedidoBar();
                prod.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnListaCartao_ItemClick(object sender, ItemClickEventArgs e)
        {
            ListaCartoes frmLC = new ListaCartoes();
            frmLC.ShowDialog();
        }
        /// <summary>
        /// Opens the table map with sale type 1. TimerData is paused while this modal dialog is
        /// open and started again when it closes normally.
        /// </summary>
        private void btnMapaMesas_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TimerData.Stop();
                // Util.virtualvTipoVenda is a shared static that MapadeMesa can read, so it has to
                // be set before the form is created.
                Util.virtualvTipoVenda = 1;
                MapadeMesa frmMM = new MapadeMesa();
                frmMM.ShowDialog();
                TimerData.Start();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens the same table map as btnMapaMesas_ItemClick but with sale type 0, and it does not
        /// pause TimerData.
        /// </summary>
        private void btnVendaBarMesa_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Util.virtualvTipoVenda = 0;
                MapadeMesa frmMM = new MapadeMesa();
                frmMM.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnReimprimirNFCe_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmListaNfce frm = new frmListaNfce();
            frm.ShowDialog();

        }
        private void btnReimprimirPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmVisualizaPedido frm = new frmVisualizaPedido();
            // The same viewer form serves both reprint items. Only vTipo differs, 0 here and 1 in
            // the next handler.
            frm.vTipo = 0;
            frm.ShowDialog();
        }
        private void btnReimprimirComanada_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmVisualizaPedido frm = new frmVisualizaPedido();
            frm.vTipo = 1;
            frm.ShowDialog();
        }

        private void mnuLancamentoFreelancers_ItemClick(object sender, ItemClickEventArgs e)
        {
            FMovimentaFreelancer_Busca frm = new FMovimentaFreelancer_Busca();
            frm.ShowDialog();
        }
        /// <summary>
        /// On Yes, the login form opens modally on top of the dashboard, which stays open behind
        /// it.
        /// </summary>
        private void mnuLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string mensagem = "Fazer Logoff?";
                if (XtraMessageBox.Show(mensagem, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    new FrmLogin().ShowDialog();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the try/catch does not change what
                // callers see.
                throw;
            }
        }
        private void btnCadMesa_ItemClick(object sender, ItemClickEventArgs e)
        {
            FMesa_Busca frm = new FMesa_Busca();
            frm.ShowDialog();
        }
        private void btnCadAmbiente_ItemClick(object sender, ItemClickEventArgs e)
        {
            FAmbiente_Busca frm = new FAmbiente_Busca();
            frm.ShowDialog();


        }

        private void btnCadRegiaoDelivery_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRegiaoEntrega_Busca frm = new FRegiaoEntrega_Busca();
            frm.ShowDialog();
        }
        private void btnCadProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            FProduto_Busca frm = new FProduto_Busca();
            frm.ShowDialog();
        }
        private void btnCadGrupoProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            FGrupo_Busca frm = new FGrupo_Busca();
            frm.ShowDialog();
        }
        private void btnCadUnidadeMedida_ItemClick(object sender, ItemClickEventArgs e)
        {
            FUnidadeMedida_Busca frm = new FUnidadeMedida_Busca();
            frm.ShowDialog();
        }
        private void btnCadPrecoProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            FPrecoProduto_Busca frm = new FPrecoProduto_Busca();
            frm.ShowDialog();
        }
        private void btnCadLancamentoEstoque_ItemClick(object sender, ItemClickEventArgs e)
        {
            FLancamentoEstoque frm = new FLancamentoEstoque();
            frm.ShowDialog();
        }
        private void btnCadHistoricoProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            FHistoriocoProduto frm = new FHistoriocoProduto();
            frm.ShowDialog();
        }
        private void btnCadEmpresa_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEmpresa_Busca frm = new frmEmpresa_Busca();
            frm.ShowDialog();
        }
        private void btnCadUsuarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            FUsuario_Busca frm = new FUsuario_Busca();
            frm.ShowDialog();
        }
        /// <summary>
        /// The three partner items open one search form. Each sets only the title and desativaCol,
        /// here 1, 2 and 3 in turn.
        /// </summary>
        private void btnCadColaborador_ItemClick(object sender, ItemClickEventArgs e)
        {
            FClifor_Busca frm = new FClifor_Busca();
            frm.titulo = "Cadastro Colaboradores";
            frm.desativaCol = 1;
            frm.ShowDialog();
        }
        private void btnCadCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            FClifor_Busca frm = new FClifor_Busca();
            frm.titulo = "Cadastro Clientes";
            frm.desativaCol = 2;
            frm.ShowDialog();
        }
        private void btnCadFornecedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            FClifor_Busca frm = new FClifor_Busca();
            frm.titulo = "Cadastro Fornecedores";
            frm.desativaCol = 3;
            frm.ShowDialog();
        }
        private void btnCadImpressora_ItemClick(object sender, ItemClickEventArgs e)
        {
            FImpressora_Busca frm = new FImpressora_Busca();
            frm.ShowDialog();
        }
        private void btnCadBalanca_ItemClick(object sender, ItemClickEventArgs e)
        {
            FBalanca_Cadastro frm = new FBalanca_Cadastro();
            frm.ShowDialog();
        }
        private void btnCadCentroCusto_ItemClick(object sender, ItemClickEventArgs e)
        {
            FCCusto_Busca frm = new FCCusto_Busca();
            frm.ShowDialog();
        }
        private void btnCadCondicaoPagamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            FCondPag_Busca frm = new FCondPag_Busca();
            frm.ShowDialog();
        }
        private void btnCadFormaPagamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            FFormaPagto_Busca frm = new FFormaPagto_Busca();
            frm.ShowDialog();
        }
        private void btnCadBanco_ItemClick(object sender, ItemClickEventArgs e)
        {
            FBanco_Busca frm = new FBanco_Busca();
            frm.ShowDialog();
        }
        private void btnCadCaixaBanco_ItemClick(object sender, ItemClickEventArgs e)
        {
            FCaixaBanco_Busca frm = new FCaixaBanco_Busca();
            frm.ShowDialog();
        }
        private void mnuFinFecharHistoricoCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            FCaixaDiario_Busca frm = new FCaixaDiario_Busca();
            frm.ShowDialog();
        }
        /// <summary>
        /// Looks up the logged-in user by DadosLogin.CD_Usuario and passes the code, followed by
        /// two spaces, to the withdrawal search.
        /// </summary>
        private void mnuFinSangriaCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            var returUser = BLL.Configuracoes.LanUsuario.Buscar("", DadosLogin.CD_Usuario.ToString(), "", "", "");
            List<TB_CFG_USUARIO> lsUser = returUser.ToList();
            FSangria_Busca frm = new FSangria_Busca();
            // If the lookup finds no user, the form gets just two spaces instead of a code, so an
            // empty result does not throw here.
            frm.CodUsuario = ((lsUser.Count > 0) ? lsUser[0].CD_USUARIO + "  " : "  ");
            frm.ShowDialog();
        }
        /// <summary>
        /// Same user lookup as the withdrawal handler. Here, though, the first row is read with no
        /// count check.
        /// </summary>
        private void mnuFinReporCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            var returUser = BLL.Configuracoes.LanUsuario.Buscar("", DadosLogin.CD_Usuario.ToString(), "", "", "");
            List<TB_CFG_USUARIO> lsUser = returUser.ToList();

            frmReforcoCaixa frm = new frmReforcoCaixa();
            // An empty lookup result makes lsUser[0] throw before the form is shown.
            frm.CodUsuario = lsUser[0].CD_USUARIO;

            frm.ShowDialog();
        }
        /// <summary>
        /// Both the receivable and payable items open LanContas_Busca with no property set, so they
        /// open the same screen.
        /// </summary>
        private void mnuFinContasReceber_ItemClick(object sender, ItemClickEventArgs e)
        {
            LanContas_Busca frm = new LanContas_Busca();
            frm.ShowDialog();
        }
        private void mnuFinContasPagar_ItemClick(object sender, ItemClickEventArgs e)
        {
            LanContas_Busca frm = new LanContas_Busca();
            frm.ShowDialog();
        }
        private void btnFinNotasFiscais_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCFGNota_Busca frm = new frmCFGNota_Busca();
            frm.ShowDialog();
        }
        private void btnFinEntradaNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEntradaNota_Busca frm = new frmEntradaNota_Busca();
            frm.ShowDialog();
        }
        private void mnuFinLiquidacaoDebitoCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            FLiquidacaoCLifor frm = new FLiquidacaoCLifor();
            frm.ShowDialog();
        }
        private void mnuFinCreditoCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            FCreditoClifor_Cadastro frm = new FCreditoClifor_Cadastro();
            frm.ShowDialog();
        }
        private void mnuFinMovimentacaoCaixaBanco_ItemClick(object sender, ItemClickEventArgs e)
        {
            MovCaixaBanco frm = new MovCaixaBanco();
            frm.ShowDialog();
        }
        private void btnRelClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioClientes frm = new FRelatorioClientes();
            frm.ShowDialog();
        }
        private void btnRelProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioProdutos frm = new FRelatorioProdutos();
            frm.ShowDialog();
        }
        private void btnRelEstoqueAtual_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioEstiqueAtual frm = new FRelatorioEstiqueAtual();
            frm.ShowDialog();
        }
        private void btnRelEstoqueDetalhado_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioEstoqueDetalhado frm = new FRelatorioEstoqueDetalhado();
            frm.ShowDialog();
        }
        private void btnRelVendasGerais_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioVendasGeral frm = new FRelatorioVendasGeral();
            frm.ShowDialog();
        }
        private void btnRelVendaPeriodos_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioVendasPeriodos frm = new FRelatorioVendasPeriodos();
            frm.ShowDialog();
        }
        private void btnRelVendasUsuario_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioVendasUsuario frm = new FRelatorioVendasUsuario();
            frm.ShowDialog();
        }
        private void btnRelVendaProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioVendasProduto frm = new FRelatorioVendasProduto();
            frm.ShowDialog();
        }
        private void btnRelVendaProdutosAnalítica_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioVendasProdutosSintetico frm = new FRelatorioVendasProdutosSintetico();
            frm.ShowDialog();
        }
        private void btnRelVendaComplementos_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioVendaComplementos frm = new FRelatorioVendaComplementos();
            frm.ShowDialog();
        }
        private void btnRelVendaDelivery_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioDelivery frm = new FRelatorioDelivery();
            frm.ShowDialog();
        }
        private void btnRelContasPagarReceber_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioContasPR frm = new FRelatorioContasPR();
            frm.ShowDialog();
        }
        private void btnRelLiquidacoesClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioLiquidacoes frm = new FRelatorioLiquidacoes();
            frm.ShowDialog();
        }
        private void btnRelFechamentoCaixas_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioFechamentoCaixa frm = new FRelatorioFechamentoCaixa();
            frm.ShowDialog();
        }
        private void btnRelAuditoria_ItemClick(object sender, ItemClickEventArgs e)
        {
            RelAuditoria frm = new RelAuditoria();
            frm.ShowDialog();
        }
        private void btnRelItensCancelados_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioCancelados frm = new FRelatorioCancelados();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the module parameters with vModulo fixed to "PG".
        /// </summary>
        private void mnuConModulosVenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            FParametroModulos frm = new FParametroModulos();
            frm.vModulo = "PG";
            frm.ShowDialog();
        }
        /// <summary>
        /// Only when settings are saved with OK, and the ini value is "0", are the status bar and
        /// certificate captions rebuilt, so new settings show at once.
        /// </summary>
        private void mnuConParametrosVenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frmConfiguracoes();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (LerData() == "0")
                {
                    InfoDoSistema();
                    ValidadeCertificado();
                }
            }

        }
        /// <summary>
        /// The password caller panel is opened with Show, not ShowDialog, so the dashboard stays
        /// usable while it is open.
        /// </summary>
        private void mnuConPainelSenha_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frmChamadorSenha();
            frm.Show();
        }
        #region Barra de status

        #endregion Barra de status
        private void btnGerarEtiqueta_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEtiqueta frm = new frmEtiqueta();
            frm.ShowDialog();
        }
        private void btnGerarEtiquetas_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEtiquetas frm = new frmEtiquetas();
            frm.ShowDialog();
        }
        private void btnRelEstoqueDetalhadoPVendaPCusto_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioEstoqueDetalhadoPVendaPCusto frm = new FRelatorioEstoqueDetalhadoPVendaPCusto();
            frm.ShowDialog();
        }
        private void btnRelDetalhadoProdutosFornecedor_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioDetalhadoFornecedor frm = new FRelatorioDetalhadoFornecedor();
            frm.ShowDialog();
        }
        private void btnRelEstoqueValidadeProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRelatorioValidade frm = new FRelatorioValidade();
            frm.ShowDialog();
        }

        /// <summary>
        /// Hit-tests the pointer on each move and shows the hand cursor only over a menu item.
        /// </summary>
        private void MenuPrincipal_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = MenuPrincipal.CalcHitInfo(e.Location);
            if (hitInfo.InItem)
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.Default;
        }

        private void btnCadEntregadores_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEntregador_Busca frm = new frmEntregador_Busca();
            frm.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation, then saves the menu layout to the same file as
        /// FPrincipal_FormClosing before ending the application.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja realmente sair?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MenuPrincipal.SaveLayoutToXml(Arquivos.CaminhoPath() + "/MenuPrincipal.xml");
                Application.Exit();
            }
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
