/*
 * Edits one product group. In edit mode, Load fills the fields from vRegistro and loads the
 * group's stored "C" and "S" add-ons into two binding sources. The two add-on grids are then
 * changed with the add and remove buttons. Both save paths call afterGravar, which validates the
 * description, builds a new group record with its add-on list and passes it with vModo to
 * LanGrupoProduto.Gravar. vModo and, when editing, vRegistro must be set before the form loads,
 * because Load reads them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FormPadrao;
using BLL;
using BLL.Pedido;
using Utils;
using DAL;


namespace Gourmet
{
    public partial class FGrupo_Cadastro : FormPadrao.Padrao_Cadastro
    {

        /// <summary>
        /// Read only in Load when vModo is Editar; saving builds a fresh record and leaves this one
        /// untouched.
        /// </summary>
        public BLL.Estoque.TregistroGrupoProduto vRegistro;
        public FGrupo_Cadastro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when Buscar yields at least one row for the code; any exception in the
        /// lookup is caught and the method returns false.
        /// </summary>
        private bool VerificaRegistroAdicional(int CD_Adicional)
        {
            try
            {
                var reg = BLL.Pedido.LanAdicionais.Buscar(CD_Adicional, 0).AsParallel().ToList();
                if (reg.Count > 0)
                    return true;


            }
            catch (Exception ex)
            {
                Exception x = new Exception(ex.Message);

            }
            return false;
        }

        //Ação depois de gravar os dados no banco.
        private void afterGravar()
        {
            // Runs first, so an empty description throws before any record is built and reaches
            // the caller's catch block.
            CamposObrigatorios();

            BLL.Estoque.TregistroGrupoProduto reg = new BLL.Estoque.TregistroGrupoProduto();
            // In insert mode CD_GRUPOITEM is left as the new object sets it; in edit mode
            // txt_codigo must hold an integer or Convert.ToInt32 throws.
            if (vModo == padroes.vModo.Editar)
                reg.CD_GRUPOITEM = Convert.ToInt32(txt_codigo.Text.Trim());
            reg.DS_GRUPO = txt_Descricao.Text.Trim();
            reg.ST_VENDA = cb_venda.Checked ? "S" : "N";
            // Status is encoded as A/C while the other flags use S/N; Load decodes the same
            // letters.
            reg.ST_ATIVO = cb_ativo.Checked ? "A" : "C";
            reg.ST_COMPLEMENTO = cb_complemento.Checked ? "S" : "N";
            reg.ST_FRACAO = cbFracao.Checked ? "S" : "N";
            reg.limiteComplemento = Convert.ToInt32( limiteComplemento.Value) ;
            //Adicionais
            var adicional = new BLL.Pedido.TregistroAdicionais();
            
            // A complement group is saved with no add-ons, whatever the grids hold. Otherwise the
            // COM rows are added first, then the SEM rows.
            if(!cb_complemento.Checked)
            {
                //Adicional COM
                for (int i = 0; i < this.BS_AdicionaisCOM.Count; i++)
                {
                    // ST_TIPO is set from the grid the row sits in rather than copied from the
                    // row, so the tab decides the type.
                    reg.Adicionais.Add(new BLL.Pedido.TregistroAdicionais()
                    {
                        DS_ADICIONAL = (BS_AdicionaisCOM[i] as BLL.Pedido.TregistroAdicionais).DS_ADICIONAL,
                        ST_TIPO = "C",
                        CD_ADICIONAL = (BS_AdicionaisCOM[i] as BLL.Pedido.TregistroAdicionais).CD_ADICIONAL
                    });
                }
                //Adicional SEM
                for (int i = 0; i < this.BS_AdicionaisSEM.Count; i++)
                {
                    reg.Adicionais.Add(new BLL.Pedido.TregistroAdicionais()
                    {
                        DS_ADICIONAL = (BS_AdicionaisSEM[i] as BLL.Pedido.TregistroAdicionais).DS_ADICIONAL,
                        ST_TIPO = "S",
                        CD_ADICIONAL = (BS_AdicionaisSEM[i] as BLL.Pedido.TregistroAdicionais).CD_ADICIONAL
                    });
                }
            }

            //Fim dos Adicionais
            int Result = 0;
            BLL.Estoque.LanGrupoProduto.Gravar(reg, vModo, ref Result);
        }
        private void CamposObrigatorios()
        {
            if (!(txt_Descricao.Text.Trim().Length > 0))
                throw new Exception("Descrição obrigatório!");
        }

        /// <summary>
        /// On success the form sets DialogResult OK and disposes itself. On failure it only shows
        /// the raw message, and the form stays open with the data.
        /// </summary>
        public override void Gravar()
        {
            try
            {
                afterGravar();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // The form disposes itself after a plain save; save-and-new keeps it open.
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The mode becomes Inserir even if the form was opened for editing, so the next save
        /// creates a new group.
        /// </summary>
        public override void GravarNovo()
        {
            try
            {
                afterGravar();
                vModo = padroes.vModo.Inserir;
                // Fields and add-on lists are cleared only after a successful save; a thrown
                // exception skips this and leaves the entered data in place.
                base.LimparCampos();
                BS_AdicionaisCOM.Clear();
                BS_AdicionaisSEM.Clear();
            }
            catch (Exception ex)
            {
                // A message containing "@" is shown as a warning with the marks stripped; any
                // other message is shown as an error.
                if (ex.Message.Contains("@"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The form and each editor forward their key presses here, so the base class's shortcuts
        /// work from any field.
        /// </summary>
        private void FGrupo_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            base.Padrao_Cadastro_KeyDown(sender, e);

        }
        private void FGrupo_Cadastro_Load(object sender, EventArgs e)
        {
            // For company type 1 the add-on tabs stay disabled and the complement option is
            // hidden.
            if (Utils.DadosLogin.TpEmpresa == 1)
            {
                tcAdicionais.Enabled = false;
                cb_complemento.Visible = false;
            }
            if (vModo == padroes.vModo.Editar)
            {
                txt_codigo.Text = vRegistro.CD_GRUPOITEM.ToString();
                txt_Descricao.Text = vRegistro.DS_GRUPO;
                cb_ativo.Checked = vRegistro.ST_ATIVO == "A" ? true : false;
                cb_venda.Checked = vRegistro.ST_VENDA =="S"?true:false;
                cb_complemento.Checked = vRegistro.ST_COMPLEMENTO == "S" ? true : false;
                cbFracao.Checked = vRegistro.ST_FRACAO == "S" ? true : false;
                limiteComplemento.Value =  vRegistro.limiteComplemento;
                // This is guarded so that company type 1 keeps the tabs disabled.
                if(Utils.DadosLogin.TpEmpresa!=1)
                  tcAdicionais.Enabled = !cb_complemento.Checked;

                //Serve Para Preencher os campos de Adicionais COM e SEM se exitir na tabela do banco de dados.
                DALDataContext ctx = DAL.ObjetoBanco.DataContext;
                // Both queries are deferred; Count() below runs each one against the database
                // before binding.
                var _query = from v in ctx.TB_EST_GRUPOADICIONAIS
                             where v.CD_GRUPOITEM == vRegistro.CD_GRUPOITEM
                                && v.ST_TIPO == "C"
                             select new BLL.Pedido.TregistroAdicionais
                             {
                                 DS_ADICIONAL = v.DS_ADICIONAL,
                                 CD_ADICIONAL = v.CD_ADICIONAL
                             };
                var _query1 = from v in ctx.TB_EST_GRUPOADICIONAIS
                              where v.CD_GRUPOITEM == vRegistro.CD_GRUPOITEM
                                 && v.ST_TIPO == "S"
                              select new BLL.Pedido.TregistroAdicionais
                              {
                                  DS_ADICIONAL = v.DS_ADICIONAL,
                                  CD_ADICIONAL = v.CD_ADICIONAL
                              };
                // When a group has no rows of a type, that binding source gets null instead of the
                // empty query.
                this.BS_AdicionaisCOM.DataSource = _query.Count() > 0 ? _query : null;
                this.BS_AdicionaisSEM.DataSource = _query1.Count() > 0 ? _query1 : null;
                
                //fim Adicionais COM e SEM
            }

            txt_Descricao.Select();

        }
        /// <summary>
        /// A blank entry is ignored. The text is already uppercase through the editor's casing
        /// setting, and duplicates are accepted. The box is cleared and refocused for the next
        /// entry.
        /// </summary>
        private void bt_addCom_Click(object sender, EventArgs e)
        {
            if (txt_dsCOM.Text.Trim().Length == 0)
                return;

            BLL.Pedido.TregistroAdicionais add_com = new TregistroAdicionais();
            add_com.DS_ADICIONAL = txt_dsCOM.Text.Trim();
            add_com.ST_TIPO = "C";

            BS_AdicionaisCOM.Add(add_com);

            txt_dsCOM.Text = "";
            txt_dsCOM.Select();
        }

        private void bt_addSEM_Click(object sender, EventArgs e)
        {
            if (txt_dsSEM.Text.Trim().Length == 0)
                return;

            BLL.Pedido.TregistroAdicionais add_sem = new TregistroAdicionais();
            add_sem.DS_ADICIONAL = txt_dsSEM.Text.Trim();
            add_sem.ST_TIPO = "S";

            BS_AdicionaisSEM.Add(add_sem);

            txt_dsSEM.Text = "";
            txt_dsSEM.Select();
        }

        /// <summary>
        /// Only rows with a nonzero CD_ADICIONAL are checked for use elsewhere; rows with code 0
        /// are removed without a lookup. If a row is in use, the thrown message is caught below and
        /// shown, and the row stays.
        /// </summary>
        private void bt_removerSEM_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_AdicionaisSEM.Current != null && (BS_AdicionaisSEM.Current as BLL.Pedido.TregistroAdicionais).CD_ADICIONAL != 0)
                    if (VerificaRegistroAdicional((BS_AdicionaisSEM.Current as BLL.Pedido.TregistroAdicionais).CD_ADICIONAL))
                        throw new Exception("Não é possível excluir este registro, pois o mesmo esta sendo usado em outra tabela!");

                if (BS_AdicionaisSEM.Current != null)
                    BS_AdicionaisSEM.Remove(BS_AdicionaisSEM.Current);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as bt_removerSEM_Click, applied to the COM list.
        /// </summary>
        private void bt_removerCOM_Click(object sender, EventArgs e)
        {
            try
            {
                if (BS_AdicionaisCOM.Current != null && (BS_AdicionaisCOM.Current as BLL.Pedido.TregistroAdicionais).CD_ADICIONAL != 0)
                    if (VerificaRegistroAdicional((BS_AdicionaisCOM.Current as BLL.Pedido.TregistroAdicionais).CD_ADICIONAL))
                        throw new Exception("Não é possível excluir este registro, pois o mesmo esta sendo usado em outra tabela!");

                if (BS_AdicionaisCOM.Current != null)
                    BS_AdicionaisCOM.Remove(BS_AdicionaisCOM.Current);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        
        /// <summary>
        /// Checking this box disables the add-on tabs, unchecks Grupo Venda and enables the limit
        /// field; unchecking it reverses all three, so Grupo Venda becomes checked again.
        /// </summary>
        private void cb_complemento_CheckedChanged(object sender, EventArgs e)
        {
            tcAdicionais.Enabled = !cb_complemento.Checked;
            cb_venda.Checked = !cb_complemento.Checked;
            limiteComplemento.Enabled = cb_complemento.Checked;
        }
    }
}
