/*
 * Edits one TB_FIN_CLIFOR record and its TB_FIN_ENDERECO address, in insert or edit mode as set in
 * vModo. Load fills the lookup combos and, in edit mode, copies vRegistro into the controls. Leave
 * handlers validate CPF/CNPJ, work out the age, fetch an address by CEP and resolve
 * payment-condition codes as the user moves between fields. Gravar and GravarNovo both go through
 * afterGravar, which runs CamposObrigatorios before building the entities and handing them to
 * LanClifor.Gravar. The delivey and abrirCartao flags, set by the caller before the form is shown,
 * relax or tighten the required fields and choose the prefilled field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FormPadrao;
using Utils;
using DAL;
using DevExpress.XtraEditors;
using System.Drawing;
using BLL.Financeiro;
using Canducci.Zip;
using DevExpress.XtraGrid.Columns;

namespace Gourmet
{
    public partial class FClifor_Cadastro : Padrao_Cadastro
    { 
        /// <summary>
        /// CPF/CNPJ of the record as loaded in edit mode, kept so the duplicate check skips the
        /// record's own value.
        /// </summary>
        string CNPJ = "";
        /// <summary>
        /// Phone as loaded in edit mode, compared in CamposObrigatorios and BuscaTelefone so an
        /// unchanged number is not reported as a duplicate.
        /// </summary>
        string Telefone = "";
        /// <summary>
        /// When true, the phone becomes required, the CPF/CNPJ becomes optional, and Load prefills
        /// the phone from telefoneDelivery.
        /// </summary>
        public bool delivey = false;
        /// <summary>
        /// When true, the RG becomes required, the CPF/CNPJ becomes optional, and Load prefills the
        /// CPF/CNPJ from CPFCartao.
        /// </summary>
        public bool abrirCartao = false;
        public string telefoneDelivery = "";
        public string CPFCartao = "";
        /// <summary>
        /// Passed by reference to LanClifor.Gravar on every save.
        /// </summary>
        int transacao = 0;

        /// <summary>
        /// Path of the photo file, written to FOTO on save and loaded into pbFoto.
        /// </summary>
        string Foto = "";
        public TB_FIN_CLIFOR vRegistro;
        public FClifor_Cadastro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Validates, then maps the controls into new entities and saves them; any exception goes
        /// up to Gravar or GravarNovo, which show it.
        /// </summary>
        private void afterGravar()
        {
            CamposObrigatorios();
            try
            {
                TB_FIN_CLIFOR clifor = new TB_FIN_CLIFOR();
                if (this.vModo == padroes.vModo.Alterar)
                    clifor.CD_CLIFOR = Convert.ToInt32(txt_codigo.Text.Trim());
                // Only dashes are removed here, so "(11) 91234-5678" becomes "(11) 912345678",
                // while TELEFONE below becomes "11912345678".
                telefoneDelivery = txt_telefone.Text.Trim().Replace("-", "");
                clifor.CNPJ = txt_cnpj.Text.Trim();
                clifor.IE = txt_inscricao.Text.Trim();
                clifor.NM_CLIFOR = txt_NM.Text.Trim();
                clifor.VL_CREDITO = vl_credito.Value;
                clifor.OBS = txt_obs.Text.Trim();
                clifor.TELEFONE = txt_telefone.Text.Trim().Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
                clifor.EMAIL = txt_email.Text.Trim();
                // "A" means active; any unchecked state is stored as "C".
                clifor.ST_ATIVO = cb_ativo.Checked ? "A" : "C";
                clifor.NR = txt_nr.Text.Trim();
                clifor.TELEFONEFIXO = txtTelFixo.Text.Trim();
                clifor.FOTO = Foto;
                // Load formats a missing birth date as "01/01/0001", so that text is cleared here
                // and DT_NASC stays unset.
                if (txtDtNasc.Text.Trim() == "01/01/0001") txtDtNasc.Text = string.Empty;
                if (txtDtNasc.Text.Trim().Length > 0)
                    clifor.DT_NASC = Convert.ToDateTime(txtDtNasc.Text);
                if (cbEscolaridade.SelectedIndex >= 0)
                    clifor.ESCOLARIDADE = cbEscolaridade.SelectedValue.ToString();
                clifor.PROFISSAO = txtProfissao.Text.Trim();
                clifor.ST_COLABORADOR = cbColaborador.Checked;
                // CamposObrigatorios has already required an admission date when this box is
                // checked, so the conversion gets a non-empty text.
                if (cbColaborador.Checked) 
                    clifor.DT_ADMISSAO = Convert.ToDateTime(txtDtAdm.Text);
                clifor.FOTO = Foto;

                if (txt_condicao.Text.Trim().Length > 0)
                    clifor.CD_CONDICAO = Convert.ToInt32(txt_condicao.Text.Trim());

                TB_FIN_ENDERECO endereco = new TB_FIN_ENDERECO();

                if (this.vModo == padroes.vModo.Alterar && txt_cd_endereco.Text.Trim().Length > 0)
                    endereco.CD_ENDERECO = Convert.ToInt32(txt_cd_endereco.Text.Trim());

                endereco.CEP = txt_cep.Text.Trim().Replace("-", "");
                endereco.LOGRADOURO = txt_logradouro.Text.Trim();
                endereco.BAIRRO = txt_bairro.Text.Trim();
                // Whenever the hidden code box holds a value, it replaces the code set above, in
                // either mode.
                endereco.CD_ENDERECO = txt_cd_endereco.Text.Trim() == "" ? endereco.CD_ENDERECO : Convert.ToInt32(txt_cd_endereco.Text.Trim());
                if (cbCidade.SelectedValue != null)
                {
                    endereco.TB_FIN_CIDADE = new TB_FIN_CIDADE();
                    // Loads all cities and keeps the one whose code matches the selection, or null
                    // if none matches.
                    endereco.TB_FIN_CIDADE = LanClifor.BuscarCidades().Where(p => p.CD_CIDADE == Convert.ToInt32(cbCidade.SelectedValue)).FirstOrDefault();
                }
                if (cbRegiao.SelectedValue != null) endereco.CD_REGIAO = Convert.ToInt32(cbRegiao.SelectedValue);

                LanClifor.Gravar(clifor, endereco, vModo, ref transacao);
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// The client sizes crop the layout: a width of 508 ends before gpColaborador at x=507, and
        /// a height of 345 ends where gpRegiaoEntrega starts (68 + 277). So 1 hides the region
        /// group, 2 hides the Colaborador column, and 3 hides both. Any other value leaves the size
        /// unchanged.
        /// </summary>
        public void desativaCol(int Col)
        {
            switch (Col)
            {
                case 1:
                    this.ClientSize = new Size(1009, 345);
                    break;
                case 2:
                    this.ClientSize = new Size(508, 415);
                    break;
                case 3:
                    this.ClientSize = new Size(508, 345);
                    break;
            }
        }
        /// <summary>
        /// Throws on the first rule broken, with a message shown to the user; afterGravar calls it
        /// before anything is saved.
        /// </summary>
        void CamposObrigatorios()
        {
            // The age comes from txtIdade, which txtDtNasc_Leave fills; the 18-year minimum
            // applies only when DadosLogin.TpEmpresa is not 0.
            if (txtDtNasc.Text.Trim().Replace("/","").Length > 0 && Convert.ToUInt32(txtIdade.Text.Trim()) < 18 && DadosLogin.TpEmpresa != 0)
                throw new Exception("Cliente deve ser maior de 18 anos!");

            // A duplicate is checked only when the CPF/CNPJ differs from the value loaded, because
            // BuscaCNPJ would also match the record itself.
            if (CNPJ != txt_cnpj.Text.Trim() && BuscaCNPJ() && txt_cnpj.Text.Trim().Length > 0)
                throw new Exception("Cnpj já esta cadastrado!");
            if (txt_cnpj.Text.Trim().Length <= 0 && !delivey && !abrirCartao)
                throw new Exception("Cnpj obrigatório!");

            if (!(txt_NM.Text.Trim().Length > 0))
                throw new Exception("Nome obrigatório!");

            if (!(txt_logradouro.Text.Trim().Length > 0))
                throw new Exception("Logradouro é obrigatório!");
            if (txt_telefone.Text.Trim().Replace("-","").Length <= 0 && delivey)
                throw new Exception("Telefone é obrigatório!");

            if (txt_inscricao.Text.Trim().Replace("-", "").Length <= 0 && abrirCartao)
                throw new Exception("RG é obrigatório!");

            // BuscaTelefone compares the number with its formatting stripped, so a change in
            // formatting alone counts as no change.
            if (Telefone != txt_telefone.Text.Trim() && BuscaTelefone() && Telefone.Trim().Length > 0)
                throw new Exception("Telefone já esta cadastrado!");
            if (cbColaborador.Checked && txtDtAdm.Text.Trim().Length==0)
                throw new Exception("Informe a data de adminissão!");
        }
        /// <summary>
        /// Runs from txt_cep_Leave without being awaited, so the controls are filled once the
        /// lookup returns.
        /// </summary>
        private async System.Threading.Tasks.Task LocalizarCEPAsync()
        {
            // The CEP needs exactly 8 digits once the dash is removed: "01310-100" gives
            // "01310100".
            if (txt_cep.Text.Trim().Replace("-", "").Length == 8)
            {
                if (!string.IsNullOrWhiteSpace(txt_cep.Text.Trim().Replace("-", "")))
                {
                    IZipCodeLoad zipCodeLoad = new ZipCodeLoad();
                    ZipCodeResult endereco = await zipCodeLoad.FindAsync(txt_cep.Text.Trim().Replace("-", ""));
                    if (endereco.Value.Zip != null)
                    {
                        // The UF is set first: selecting it fires cbUF_SelectedValueChanged, which
                        // reloads the city list before the city text is matched against it.
                        cbUF.Text = endereco.Value.Uf.ToUpper();
                        cbCidade.Text = FileIni.RemoveAccents(endereco.Value.City);
                        txt_bairro.Text = endereco.Value.District.ToUpper();
                        txt_logradouro.Text = endereco.Value.Address.ToUpper();
                    }
                    else
                    {
                        XtraMessageBox.Show("Cep não localizado...");
                    }
                }
                else
                {
                    XtraMessageBox.Show("Informe um CEP válido");
                }
            }
            else
            {
                XtraMessageBox.Show("Cep não Esta na orden...");
            }
            return;
        }
        /// <summary>
        /// Codes "01"–"12" are the education levels and "00" is a blank entry; afterGravar stores
        /// the selected code.
        /// </summary>
        private void PreencherEscolaridade()
        {
            List<LanEscolaridade> _tipoContrato = new List<LanEscolaridade>();
            _tipoContrato.Add(new LanEscolaridade { Valor = "00", Descricao = "" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "01", Descricao = "Fundamental - Incompleto" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "02", Descricao = "Fundamental - Completo" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "03", Descricao = "Médio - Incompleto" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "04", Descricao = "Médio - Completo" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "05", Descricao = "Superior - Incompleto" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "06", Descricao = "Superior - Completo" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "07", Descricao = "Pós-graduação (Lato senso) - Incompleto" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "08", Descricao = "Pós-graduação (Lato senso) - Completo" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "09", Descricao = "Pós-graduação (Stricto sensu, nível mestrado) - Incompleto" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "10", Descricao = "Pós-graduação (Stricto sensu, nível mestrado) - Completo" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "11", Descricao = "Pós-graduação (Stricto sensu, nível doutor) - Incompleto" });
            _tipoContrato.Add(new LanEscolaridade { Valor = "12", Descricao = "Pós-graduação (Stricto sensu, nível doutor) - Completo" });

            this.cbEscolaridade.ValueMember = "Valor";
            this.cbEscolaridade.DisplayMember = "Descricao";
            this.cbEscolaridade.DataSource = _tipoContrato;
        }
        /// <summary>
        /// Any failure is swallowed, and the combo is left without a list.
        /// </summary>
        private void PreencherRegiao()
        {
            try
            {
                var list = LanRegiaoEntrega.Buscar("", "");
                this.cbRegiao.ValueMember = "CD_REGIAO";
                this.cbRegiao.DisplayMember = "NOME";
                this.cbRegiao.DataSource = list;
            }
            catch (Exception ex)
            { }
        }
        private void PreencherUF()
        {
            try
            {
                // The index is reset afterwards so that no state is preselected; PreencherCidades
                // then returns early on -1.
                var list = LanClifor.BuscarUF().AsParallel().ToList();
                this.cbUF.ValueMember = "CD_UF";
                this.cbUF.DisplayMember = "SIGLA";
                this.cbUF.DataSource = list;
                this.cbUF.SelectedIndex = -1;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Fills the cities of the selected state and selects the first one; exceptions are
        /// swallowed.
        /// </summary>
        private void PreencherCidades()
        {
            try
            {
                if (cbUF.SelectedIndex == -1)
                    return;
                var list = LanClifor.BuscarCidades().Where(p => p.CD_UF == Convert.ToInt32(cbUF.SelectedValue)).AsParallel().ToList();
                this.cbCidade.ValueMember = "CD_CIDADE";
                this.cbCidade.DisplayMember = "NOME";
                this.cbCidade.DataSource = list;
                cbCidade.SelectedIndex = 0;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Exact match on the trimmed text against every client row, the record being edited
        /// included.
        /// </summary>
        private bool BuscaCNPJ()
        {
            DALDataContext conexao = ObjetoBanco.DataContext;
            var clientes = from i in conexao.TB_FIN_CLIFOR
                       where i.CNPJ == this.txt_cnpj.Text.Trim()
                       select i;

            if (clientes.Count() > 0) { return true; } else { return false; }
        }
        /// <summary>
        /// Returns false straight away when the stripped number equals the stored one, so the
        /// record is not matched against itself.
        /// </summary>
        private bool BuscaTelefone()
        {
            string telefone = this.txt_telefone.Text.Trim().Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
            if (telefone == Telefone) return false;
            DALDataContext conexao = ObjetoBanco.DataContext;
            var clientes = from i in conexao.TB_FIN_CLIFOR
                       where i.TELEFONE == telefone
                       select i;

            if (clientes.Count() > 0) { return true; } else { return false; }
        }
        /// <summary>
        /// Fills the address controls from the record whose code is in txt_cd_endereco, or clears
        /// them when there is none.
        /// </summary>
        private void BuscaEndereco()
        {
            var enderecos = LanClifor.BuscarEndereco(txt_cd_endereco.Text, "", "").AsParallel().FirstOrDefault();
            if (enderecos != null)
            {
                txt_cd_endereco.Text = enderecos.CD_ENDERECO.ToString();
                txt_cep.Text = enderecos.CEP.ToString();
                txt_logradouro.Text = enderecos.LOGRADOURO;
                txt_bairro.Text = enderecos.BAIRRO;
                // A missing region selects region 1.
                cbRegiao.SelectedValue = enderecos.CD_REGIAO.GetValueOrDefault(1);
                // The UF is set before the city because the UF change reloads the city list that
                // the city value is then selected from.
                cbUF.SelectedValue = enderecos.TB_FIN_CIDADE == null ? 0: enderecos.TB_FIN_CIDADE.CD_UF;
                cbCidade.SelectedValue = enderecos.CD_CIDADE == null ? 0 :enderecos.CD_CIDADE;
            }
            else
            {
                txt_cd_endereco.Text = "";
                txt_cep.Text = "";
                txt_logradouro.Text = "";
                txt_nr.Text = "";
                txt_bairro.Text = "";
                cbUF.SelectedIndex = -1;
                cbCidade.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Saves and closes with DialogResult.OK; on failure, the message is shown and the form
        /// stays open.
        /// </summary>
        public override void Gravar()
        {
            try
            {
                afterGravar();
                DialogResult = DialogResult.OK;
                base.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves, then resets the form to insert mode so another record can be typed in.
        /// </summary>
        public override void GravarNovo()
        {
            try
            {
                afterGravar();
                vModo = padroes.vModo.Inserir;
                LimparCampos();
                // The edited record's CPF/CNPJ, phone and photo are forgotten with it.
                CNPJ = Telefone = Foto = "";
                pbFoto.Image = null;
            }
            catch (Exception ex)
            {
                // A message that contains "@" is shown as a warning with the "@" removed; any
                // other message is shown as an error.
                if (ex.Message.Contains("@"))
                {
                    XtraMessageBox.Show(ex.Message.Replace("@", ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Lets only digits and backspace (char 8) through in the numeric fields it is attached to.
        /// </summary>
        private void textEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void txt_cep_Leave(object sender, EventArgs e)
        {
            LocalizarCEPAsync();
        }
        private void FClifor_Cadastro_Load(object sender, EventArgs e)
        {
            

            // The UFs are loaded first so that BuscaEndereco, later in this method, can select the
            // record's state.
            PreencherUF();
            // Only TpEmpresa 1 hides the delivery-region selector.
            if (DadosLogin.TpEmpresa==1)
            {
                cbRegiao.Visible = false;
                lbRegiaoEntrega.Visible = false;
            }
            PreencherEscolaridade();            
            PreencherRegiao();
            if (this.vModo == padroes.vModo.Alterar)
            {
                this.txt_codigo.Text = vRegistro.CD_CLIFOR.ToString();
                this.txt_NM.Text = vRegistro.NM_CLIFOR;
                this.txt_cnpj.Text = vRegistro.CNPJ;
                // The loaded CPF/CNPJ and phone are kept to exclude the record itself from the
                // duplicate checks.
                this.CNPJ = vRegistro.CNPJ;
                this.txt_inscricao.Text = vRegistro.IE;
                this.vl_credito.Value = vRegistro.VL_CREDITO.GetValueOrDefault();
                this.txt_obs.Text = vRegistro.OBS;
                this.txt_email.Text = vRegistro.EMAIL;
                this.txt_telefone.Text = vRegistro.TELEFONE;
                this.Telefone = vRegistro.TELEFONE;
                this.cb_ativo.Checked = vRegistro.ST_ATIVO == "A" ? true : false;
                this.txt_condicao.Text = vRegistro.CD_CONDICAO.ToString();
                // Called by hand to fill the condition description from the code just set.
                txt_condicao_Leave(null, null);
                txt_nr.Text = vRegistro.NR;
                this.txtTelFixo.Text = vRegistro.TELEFONEFIXO;
                this.txtProfissao.Text = vRegistro.PROFISSAO;
                // A null date turns into DateTime.MinValue here and shows as "01/01/0001".
                this.txtDtAdm.Text = Convert.ToDateTime(vRegistro.DT_ADMISSAO).ToString("dd/MM/yyyy");
                this.txtDtNasc.Text = Convert.ToDateTime(vRegistro.DT_NASC).ToString("dd/MM/yyyy");
                // Computes txtIdade for the age rule in CamposObrigatorios.
                txtDtNasc_Leave(null, null);
                this.cbEscolaridade.SelectedValue = vRegistro.ESCOLARIDADE==null? "0": vRegistro.ESCOLARIDADE;

                // Set after txtDtAdm is filled; in edit mode cbColaborador_CheckedChanged keeps
                // the text and only enables the box.
                this.cbColaborador.Checked = vRegistro.ST_COLABORADOR.GetValueOrDefault();
                this.Foto = vRegistro.FOTO;
                if (this.Foto != null)
                    if (this.Foto.Length > 0)
                        this.pbFoto.Load(this.Foto);
                this.txt_cd_endereco.Text = vRegistro.CD_ENDERECO.ToString();
                BuscaEndereco();
                this.txtSaldoCredito.Value = LanCredito.BuscarSaldo(vRegistro.CD_CLIFOR);
                // The record with code 1 is shown with the whole panel read-only.
                if (txt_codigo.Text.Trim() == "1") this.panelControl1.Enabled = false;

            }
            // Delivery mode prefills the phone and focuses the name; card mode prefills the CPF;
            // otherwise, focus goes to the CPF/CNPJ.
            if (delivey)
            {
                this.txt_telefone.Text = telefoneDelivery;
                txt_NM.Select();
            }
            else
            {
                if (abrirCartao)
                {
                    txt_cnpj.Text = CPFCartao;
                    txt_NM.Select();
                }
                else
                    this.txt_cnpj.Select();
            }
        }

        private void FClifor_Cadastro_KeyDown(object sender, KeyEventArgs e)
        {
            base.Padrao_Cadastro_KeyDown(sender, e);
        }

        private void txt_cd_endereco_Leave(object sender, EventArgs e)
        {
            if (txt_cd_endereco.Text.Trim().Length > 0)
                BuscaEndereco();
        }

        /// <summary>
        /// Looks up the typed code, replaces it with the first match and shows its description;
        /// with no match, it clears both boxes.
        /// </summary>
        private void txt_condicao_Leave(object sender, EventArgs e)
        {
            if (txt_condicao.Text.Trim().Length > 0)
            {
                var list = LanCondPagamento.Buscar(txt_condicao.Text.Trim(), "").ToList();
                if (list.Count > 0)
                {
                    txt_condicao.Text = list[0].CD_CONDICAO.ToString();
                    txt_dsCondicao.Text = list[0].DS_CONDICAO.ToString();
                }
                else
                {
                    txt_condicao.Text = "";
                    txt_dsCondicao.Text = "";
                }
            }
        }

        private void bt_buscaCondicao_Click(object sender, EventArgs e)
        {
            FCondPag_Busca usu = new FCondPag_Busca();
            usu.ModoBusca = true;
            usu.ShowDialog();
            // vID is read whatever the dialog result; the Leave lookup that follows clears the box
            // if it matches no condition.
            txt_condicao.Text = usu.vID.ToString();
            txt_condicao_Leave(null, null);
        }

        /// <summary>
        /// Only an OK result copies the chosen address code and loads its fields.
        /// </summary>
        private void btBuscaEnd_Click(object sender, EventArgs e)
        {
            FEndereco_Busca busca = new FEndereco_Busca();
            busca.ShowDialog();
            if (busca.DialogResult == DialogResult.OK)
            {
                txt_cd_endereco.Text = busca.vCdEndereco.ToString();
                txt_cd_endereco_Leave(null, null);
            }

        }

        /// <summary>
        /// In insert mode, toggling clears the admission date; in edit mode, the loaded date is
        /// kept.
        /// </summary>
        private void cbColaborador_CheckedChanged(object sender, EventArgs e)
        {
            txtDtAdm.Enabled = cbColaborador.Checked;
            if (this.vModo != padroes.vModo.Alterar)
                this.txtDtAdm.Text = string.Empty;
        }

        private void btFoto_Click(object sender, EventArgs e)
        {
            FVisualizarFoto foto = new FVisualizarFoto();
            // The dialog starts from the saved record's photo path, or an empty path when there is
            // no record; Foto is replaced only on OK.
            foto.localImg = vRegistro?.FOTO ?? "";
            if (foto.ShowDialog() == DialogResult.OK)
                Foto = foto.localImg;
            if (!string.IsNullOrEmpty(Foto))
                this.pbFoto.Load(Foto);
        }

        /// <summary>
        /// Computes whole years up to the server's date: born 15/08/2000 on 10/03/2024 gives
        /// 2024-2000=24, then March is before August, so 23. A parse error shows its message.
        /// </summary>
        private void txtDtNasc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDtNasc.Text.Trim().Replace("/", "").Length == 0) return;
                DateTime dtHj = ObjetoBanco.Data_Servidor();
                DateTime dtNasc = Convert.ToDateTime(txtDtNasc.Text);

                int anos = (dtHj.Year - dtNasc.Year);

                // se você ainda não fez aniversário esse ano, subtrai 1 ano.
                if ((dtHj.Month < dtNasc.Month) || (dtHj.Month == dtNasc.Month && dtHj.Day < dtNasc.Day))
                    anos--;
                txtIdade.Text = anos.ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void cbUF_SelectedValueChanged(object sender, EventArgs e)
        {
            PreencherCidades();
        }

        private void txt_cnpj_Leave(object sender, EventArgs e)
        {
            try
            {
                // Dots and dashes are removed: "123.456.789-09" leaves 11 digits and is checked as
                // a CPF, and more than 11 digits is checked as a CNPJ. An empty box is not
                // checked.
                string cpfCnpj = txt_cnpj.Text.Trim().Replace("-", "").Replace(".", "");
                int tamanho = cpfCnpj.Length;
                if (tamanho <= 11 && tamanho > 0)
                { if (!padroes.ValidaCPF(cpfCnpj)) throw new Exception("CPF Inválido!"); }
                else if (tamanho > 11)
                { if (!padroes.ValidaCNPJ(cpfCnpj)) throw new Exception("Cnpj Inválido!"); }

            }
            catch (Exception ex)
            {
                // An invalid number empties the box, so the CNPJ rules in CamposObrigatorios
                // decide whether saving can continue.
                txt_cnpj.Text = string.Empty;
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
