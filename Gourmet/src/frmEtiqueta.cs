/*
 * Fills a label form and sends it to a FastReport template. On load, the printer list is filled
 * with the installed printers. The search button picks a product, and the lookup fills the
 * barcode, description, price and supplier CNPJ from the database. The user then types an expiry
 * date. Imprimir checks the barcode and date, passes the five field values as report parameters
 * with the chosen printer, and either opens the report designer or shows the prepared report.
 */
using BLL.Estoque;
using BLL.Financeiro;
using DAL;
using DevExpress.XtraEditors;
using FastReport;
using FormPadrao;
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;


namespace Gourmet
{
    public partial class frmEtiqueta : FPadraoRel
    {
        #region Construtor
        public frmEtiqueta()
        {
            InitializeComponent();

            //Evita o efeito de tela piscando
            SetStyle(ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw |
                ControlStyles.ContainerControl |
                ControlStyles.SupportsTransparentBackColor, true);

            UpdateStyles();
        }
        #endregion

        #region Win API Functions e constates
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extra window style bit into the parameters the base produced, keeping
                // every style the base already set.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion

        #region Métodos
       
        /// <summary>
        /// The template is loaded before the checks run, so a missing .frx file reports its error
        /// first. Every exception, including the two validation messages, ends in the catch and is
        /// shown in a message box.
        /// </summary>
        public override void Imprimir()
        {
            try
            {
                Report Relatorio = new Report();
                Relatorio.Load(Utils.Arquivos.CaminhoPath() + "/Report/GeraEtiquetas.frx");
                
                if(string.IsNullOrEmpty((txtCodBarra.Text.Trim())))
                {
                    throw new Exception("Todos os campos são obrigatório!");
                }
                if (string.IsNullOrEmpty((txtDValidade.Text.Trim())))
                {
                    throw new Exception("Data de validade obrigatório!");
                }

                var printer = cmbImpressora.Text;
                 PrintSettings printSettings = new PrintSettings();
                    // Printing is set up with no dialog and with PrintMode.Scale, so a print goes
                    // straight to the printer named in the combo.
                    printSettings.Printer = printer ?? "";
                    printSettings.ShowDialog = false;
                    printSettings.PrintMode = PrintMode.Scale;

                Relatorio.SetParameterValue("CODBARRA",txtCodBarra.Text);
                Relatorio.SetParameterValue("DSPRODUTO", txt_DSProduto.Text);
                // Price and CNPJ reach the report with fixed text prefixes. The other parameters
                // are the raw field text.
                Relatorio.SetParameterValue("PRECOPRODUTO", "R$ "+txtPreco.Text);
                Relatorio.SetParameterValue("CNPJFOR", "CNPJ DO FORNECEDOR: " + txtCNPJFOR.Text);
                Relatorio.SetParameterValue("DATAVALIDADE", txtDValidade.Text);

                Relatorio.PrintSettings.Assign(printSettings);
                Relatorio.Prepare();

                 

                // EditarRel comes from FPadraoRel. When it is true, the prepared report opens in
                // the designer instead of the preview.
                if (EditarRel == true)
                    Relatorio.Design();
                else
                    Relatorio.Show();
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message.ToString());
            }
            

        }

        private void bt_buscaUsuario_Click(object sender, EventArgs e)
        {
            FProduto_Busca buscaProd = new FProduto_Busca();
            buscaProd.ModoBusca = true;
            buscaProd.ShowDialog();
            // The dialog is modal, so vID is read only after the user closes it. The lookup is
            // then called directly, because setting Text does not raise Leave.
            txt_codProduto.Text = buscaProd.vID.ToString();
            txt_codProduto_Leave(null, null);
        }

        /// <summary>
        /// Wired to the Leave event of the barcode and price fields as well, but it always reads
        /// the hidden txt_codProduto. Only the first matching product is used. An empty code or no
        /// match clears every field, including the expiry date. Any exception is swallowed, so
        /// fields filled before the failure keep their new values.
        /// </summary>
        private void txt_codProduto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_codProduto.Text.Trim().Length > 0)
                {

                    // The code is passed with four empty filters and "A" in the fifth position.
                    IQueryable<BLL.Estoque.TlanProduto> produtos = BLL.Estoque.LanProduto.Buscar(txt_codProduto.Text.Trim(), "", "", "", "A",
                            "");
                    if (produtos.Count() > 0)
                    {

                        txt_codProduto.Text = produtos.ToList()[0].CD_PRODUTO.ToString();

                        txtCodBarra.Text = produtos.ToList()[0].COD_BARRA.ToString();
                        txt_DSProduto.Text = produtos.ToList()[0].DS_PRODUTO;
                        txtPreco.Text = produtos.ToList()[0].VL_PRECO.ToString();

                        DALDataContext dalDataContext = ObjetoBanco.DataContext;


                        // Follows the item to its invoice, the invoice to its supplier, and the
                        // supplier to its CNPJ. If any step finds no row, the member access
                        // throws, the empty catch swallows it, and txtCNPJFOR stays empty.
                        txtCNPJFOR.Text = "";
                        int cdProduto = produtos.ToList()[0].CD_PRODUTO;
                        int? codNota = dalDataContext.TB_FIS_ITEMNOTA.FirstOrDefault(p => p.CD_PRODUTO == cdProduto).CD_NOTA;
                       

                        int? codCliFOr = dalDataContext.TB_FIS_NOTA.FirstOrDefault(p => p.CD_NOTA == codNota).CD_CLIFOR;

                        string codCGC = dalDataContext.TB_FIN_CLIFOR.FirstOrDefault(p => p.CD_CLIFOR == codCliFOr).CNPJ;


                        txtCNPJFOR.Text = codCGC;

                    }
                    else
                    {
                        txt_codProduto.Text = "";
                        txtCodBarra.Text = "";
                        txt_DSProduto.Text = "";
                        txtPreco.Text = "";
                        txtCNPJFOR.Text = "";
                        txtDValidade.Text = "";

                    }
                }
                else
                {
                    txt_codProduto.Text = "";
                    txtCodBarra.Text = "";
                    txt_DSProduto.Text = "";
                    txtPreco.Text = "";
                    txtCNPJFOR.Text = "";
                    txtDValidade.Text = "";

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every editor and the form send KeyDown here, so each key goes to the one shared base
        /// handler.
        /// </summary>
        private void rbDtCadastro_KeyDown(object sender, KeyEventArgs e)
        {
            base.FPadraoRel_KeyDown(sender, e);
        }

        #endregion

        private void frmEtiqueta_Load(object sender, EventArgs e)
        {
            // method to get the details of printer
            foreach (String printer in
            System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbImpressora.Properties.Items.Add(printer);
            }
            // Preselects the first printer in enumeration order, so Imprimir has a printer name
            // even if the user never opens the combo.
            cmbImpressora.SelectedIndex = 0;
        }
    }
    
}
