/*
 * Previews price labels for a range of products, chosen by start and end code, through a
 * FastReport template. Each code box can be typed into or filled from the product search dialog.
 * Leaving a code box looks the code up and either shows the product's description or clears both
 * boxes. Imprimir requires both codes, builds the label rows with Etiquetas and registers them
 * with the report. It then opens the report designer or a preview, using print settings for the
 * printer chosen in the combo, which Load fills with the installed printers.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using BLL;
using BLL.Estoque;
using DAL;
using DevExpress.XtraEditors;
using FormPadrao;
using Printer;
using Utils;
using static Utils.padroes;

#endregion

namespace Gourmet
{
    public partial class frmEtiquetas : FPadraoRel
    {
        public frmEtiquetas()
        {
            InitializeComponent();
            // Double-buffered user painting, combined with the composited window style below,
            // repaints the form in one pass rather than control by control.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// The search dialog's vID is written into the box. The Leave handler is then run by hand
        /// to confirm the code and fill its description.
        /// </summary>
        private void bt_buscaInicial_Click(object sender, EventArgs e)
        {
            var vfrmBusca = new FProduto_Busca();
            vfrmBusca.ModoBusca = true;
            vfrmBusca.ShowDialog();
            txt_codInicial.Text = vfrmBusca.vID.ToString();
            txt_codInicial_Leave(null, null);
        }

        /// <summary>
        /// Looks the code up with the same "A" filter Etiquetas uses and keeps the first match,
        /// rewriting the box with that product's CD_PRODUTO. No match or an empty box clears both
        /// the code and its description. Any exception is swallowed, leaving the boxes as they
        /// were.
        /// </summary>
        private void txt_codInicial_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_codInicial.Text.Trim().Length > 0)
                {
                    var qproduto = LanProduto.Buscar(txt_codInicial.Text.Trim(), "", "", "", "A", "");
                    if (qproduto.Count() > 0)
                    {
                        txt_codInicial.Text = qproduto.ToList()[0].CD_PRODUTO.ToString();
                        txt_DSInicial.Text = qproduto.ToList()[0].DS_PRODUTO;
                    }
                    else
                    {
                        txt_codInicial.Text = "";
                        txt_DSInicial.Text = "";
                    }
                }
                else
                {
                    txt_codInicial.Text = "";
                    txt_DSInicial.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the start-code search, applied to the end-code boxes.
        /// </summary>
        private void bt_buscaFinal_Click(object sender, EventArgs e)
        {
            var vfrmBusca = new FProduto_Busca();
            vfrmBusca.ModoBusca = true;
            vfrmBusca.ShowDialog();
            txt_codFinal.Text = vfrmBusca.vID.ToString();
            txt_codFinal_Leave(null, null);
        }

        /// <summary>
        /// Mirror of txt_codInicial_Leave for the end code and its description.
        /// </summary>
        private void txt_codFinal_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_codFinal.Text.Trim().Length > 0)
                {
                    var qproduto = LanProduto.Buscar(txt_codFinal.Text.Trim(), "", "", "", "A", "");
                    if (qproduto.Count() > 0)
                    {
                        txt_codFinal.Text = qproduto.ToList()[0].CD_PRODUTO.ToString();
                        txt_DSFinal.Text = qproduto.ToList()[0].DS_PRODUTO;
                    }
                    else
                    {
                        txt_codFinal.Text = "";
                        txt_DSFinal.Text = "";
                    }
                }
                else
                {
                    txt_codFinal.Text = "";
                    txt_DSFinal.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Uma etiqueta por produto ativo do código inicial ao final, como a de frmEtiqueta.</summary>
        public System.Collections.IList Etiquetas()
        {
            // Both boxes must hold integers. Imprimir checks that they are not empty before
            // calling this.
            int inicial = Convert.ToInt32(txt_codInicial.Text), final = Convert.ToInt32(txt_codFinal.Text);
            // The range is inclusive and sorted by code. For example, start 5 and end 8 yields
            // products 5, 6, 7 and 8. A start greater than the end yields an empty list. The price
            // is plain string concatenation after "R$ ", using VL_PRECO's default formatting.
            return LanProduto.Buscar("", "", "", "", "A", "").Where(p => p.CD_PRODUTO >= inicial && p.CD_PRODUTO <= final).OrderBy(p => p.CD_PRODUTO).ToList()
                .Select(p => new { CODBARRA = p.COD_BARRA, DSPRODUTO = p.DS_PRODUTO, PRECOPRODUTO = "R$ " + p.VL_PRECO }).ToList();
        }

        public override void Imprimir()
        {
            try
            {
                FastReport.Report Relatorio = new FastReport.Report();
                // The template loads before the fields are checked, so a missing template file is
                // reported before the missing-code message.
                Relatorio.Load(Utils.Arquivos.CaminhoPath() + "/Report/GeraEtiquetas.frx");
                if (string.IsNullOrEmpty(txt_codInicial.Text.Trim()) || string.IsNullOrEmpty(txt_codFinal.Text.Trim()))
                {
                    throw new Exception("Todos os campos são obrigatório!");
                }

                FastReport.PrintSettings printSettings = new FastReport.PrintSettings();
                printSettings.Printer = cmbImpressora.Text ?? "";
                printSettings.ShowDialog = false;
                printSettings.PrintMode = FastReport.PrintMode.Scale;

                // The rows are registered under the name "Etiquetas", which is how the template
                // refers to its data.
                Relatorio.RegisterData(Etiquetas(), "Etiquetas");
                Relatorio.PrintSettings.Assign(printSettings);
                Relatorio.Prepare();

                // EditarRel opens the template in the report designer with the data attached.
                // Otherwise the prepared report is shown as a preview.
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

        private void rbDtCadastro_KeyDown(object sender, KeyEventArgs e)
        {
            FPadraoRel_KeyDown(sender, e);
        }

        private void frmEtiqueta_Load(object sender, EventArgs e)
        {
            foreach (string fPrinterName in PrinterSettings.InstalledPrinters)
            {
                cmbImpressora.Properties.Items.Add(fPrinterName);
            }

            // Preselects the first installed printer.
            cmbImpressora.SelectedIndex = 0;
        }
    }
}
