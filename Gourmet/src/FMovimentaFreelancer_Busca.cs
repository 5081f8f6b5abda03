/*
 * Search form for freelancer calculation records, filtered by the collaborator code typed in
 * txt_clifor. The toolbar actions override the PadraoBusca base methods, and each one calls an
 * after… helper inside a try/catch that shows any exception as a message box. Results are bound to
 * the grid through bsFree. New and changed records are edited in FMovimentaFreelancer_Cadastro,
 * and the list is reloaded only when that dialog returns OK. In search mode a double-click hands
 * the selected record's CD_CALCULAFREE back through vID and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;
using System.Data.SqlClient;
using BLL.Gourmet;
using Gourmet;
using DAL;
using FastReport;



namespace Gourmet
{
    public partial class FMovimentaFreelancer_Busca : FormPadrao.PadraoBusca
    {
        #region Load
        public FMovimentaFreelancer_Busca()
        {
            InitializeComponent();
        }
        #endregion

        #region Funcoes
        /// <summary>
        /// Opens the registration dialog in include mode, and re-runs the search only when it
        /// returns OK so the new record appears in the grid.
        /// </summary>
        private void afterNovo()
        {
            FMovimentaFreelancer_Cadastro f = new FMovimentaFreelancer_Cadastro();
            f.vModo = padroes.vModo.Incluir;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterAlterar()
        {
            // This exception is caught by the Alterar wrapper and shown to the user as a message.
            if (bsFree.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            FMovimentaFreelancer_Cadastro f = new FMovimentaFreelancer_Cadastro();
            f.vModo = padroes.vModo.Alterar;
            // The selected grid row object is given to the dialog as the record to edit.
            f.vRegistro = bsFree.Current as DAL.TB_GOU_CALCULAFREELANCER;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
                afterBuscar();
        }

        private void afterExcluir()
        {
            if (bsFree.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            if (XtraMessageBox.Show("Deseja realmente excluir este registo?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int pos = 0;
                // Deletar receives the current row and a position counter that starts at zero, and
                // the whole list is then reloaded from the search.
                LanMovimentaFreelancer.Deletar((DAL.TB_GOU_CALCULAFREELANCER)bsFree.Current, ref pos);
                afterBuscar();
            }
        }

        private void afterBuscar()
        {
            // The trimmed code text is the only filter, so an empty box searches with an empty
            // string.
            var vListaFree = BLL.Gourmet.LanMovimentaFreelancer.Buscar(txt_clifor.Text.Trim()).AsParallel();
            // When nothing comes back, the binding source is cleared so the grid does not keep
            // showing the previous results.
            if (vListaFree.Count() > 0)
                bsFree.DataSource = vListaFree;
            else
                bsFree.Clear();
        }

        private void AfterImprimir()
        {
            if (bsFree.Current == null)
                throw new Exception("Nenhum registro selecionado!");
            DAL.DALDataContext xDatacontext = DAL.ObjetoBanco.DataContext;

            //Preenche o objeto do relatorio com os dados do banco
            FastReport.Report Relatorio = new Report();
            // The template is loaded from the Report folder under the application path, and a load
            // failure surfaces through Imprimir's message box.
            Relatorio.Load(Arquivos.CaminhoPath() + "/Report/ReciboFreelancer.frx");

            int vFre = (bsFree.Current as DAL.TB_GOU_CALCULAFREELANCER).CD_CALCULAFREE;
            // The record is queried again by its key, and the query is registered as "Freela", the
            // name the template must use for its data.
            var vQuery = xDatacontext.TB_GOU_CALCULAFREELANCER.Where(i => i.CD_CALCULAFREE == vFre);
            Relatorio.RegisterData(vQuery, "Freela");
            FastReport.PrintSettings printSettings = new FastReport.PrintSettings();
            printSettings.ShowDialog = false; //Atribumos falso para tudo sair sem preguntar para onde queremos ir.
            printSettings.PrintMode = FastReport.PrintMode.Split;
            Relatorio.PrintSettings.Assign(printSettings); //aplicamos parametros ao relatorio
            // EditarImpressao, a base-class flag, decides between opening the report designer and
            // showing a preview.
            if (EditarImpressao)
                Relatorio.Design(); // abrimos designe
            else
                Relatorio.Show(); //Apresentamos na tela
        }

        #endregion
        #region Events
        /// <summary>
        /// Novo, Alterar, Excluir, Buscar and Imprimir all follow this pattern, so no exception
        /// from the helpers leaves these methods.
        /// </summary>
        public override void Novo()
        {
            try
            {
                afterNovo();
            }
            catch (Exception f)
            {
                XtraMessageBox.Show(f.Message);
            }
        }
        public override void Alterar()
        {
            try
            {
                afterAlterar();
            }
            catch (Exception f)
            {
                XtraMessageBox.Show(f.Message);
            }
        }
        public override void Excluir()
        {
            try
            {
                afterExcluir();
            }
            catch (Exception f)
            {
                XtraMessageBox.Show(f.Message);
            }
        }
        public override void Buscar()
        {
            try
            {
                afterBuscar();
            }
            catch (Exception f)
            {
                XtraMessageBox.Show(f.Message);
            }
        }
        public override void Imprimir()
        {
            try
            {
                AfterImprimir();
            }
            catch (Exception f)
            {
                XtraMessageBox.Show(f.Message);
            }
        }
        #endregion

        #region Form

        private void FAmbiente_Busca_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form, grid, text boxes and button all share this KeyDown handler, which forwards
        /// every key to the base form's handler.
        /// </summary>
        private void txt_descricao_KeyDown(object sender, KeyEventArgs e)
        {
            base.PadraoBusca_KeyDown(sender, e);
        }

        private void gc_ambiente_DoubleClick(object sender, EventArgs e)
        {
            // When the form was opened as a picker, a double-click returns the record's code and
            // closes it, and otherwise it opens the record for editing.
            if (ModoBusca)
            {
                if (bsFree.Current != null)
                {
                    this.vID = (bsFree.Current as DAL.TB_GOU_CALCULAFREELANCER).CD_CALCULAFREE;
                    Close();
                }
            }
            else
                Alterar();
        }

        private void bt_buscaClifor_Click(object sender, EventArgs e)
        {
            FClifor_Busca frm = new FClifor_Busca();
            frm.ModoBusca = true;
            frm.ShowDialog();
            // The picker's vID is written into the box however that dialog was closed, and calling
            // the Leave handler directly then validates it and fills in the name.
            txt_clifor.Text = frm.vID.ToString();
            txt_clifor_Leave(null, null);
        }

        private void txt_clifor_Leave(object sender, EventArgs e)
        {
            try
            {

                if (txt_clifor.Text.Trim().Length > 0)
                {
                    // Looks up clients/suppliers with status "A" by code and keeps only
                    // collaborators, so a code that is not a collaborator clears both boxes.
                    var colaboradores = BLL.Financeiro.LanClifor.Buscar(txt_clifor.Text.Trim(), "", "", "", "", "A").Where(p => p.ST_COLABORADOR == true).ToList();
                    if (colaboradores.Count > 0)
                    {
                        txt_clifor.Text = colaboradores[0].CD_CLIFOR.ToString();
                        txtDsClifor.Text = colaboradores[0].NM_CLIFOR;
                    }
                    else
                    {
                        txt_clifor.Text = string.Empty;
                        txtDsClifor.Text = string.Empty;
                    }
                }
                else
                {
                    txt_clifor.Text = "";
                    txtDsClifor.Text = "";
                }
            }
            catch (Exception)
            {
                // Lookup errors are ignored, and the boxes keep whatever text they already held.
                ;
            }

        }
        #endregion
    }
}
