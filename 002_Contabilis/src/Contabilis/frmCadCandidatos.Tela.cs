/*
 * Runs the candidate registration screen: a single Preparar method switches the form between
 * include, alter, delete, cancel, save and search modes by toggling toolbar buttons, clearing or
 * enabling fields and choosing the visible tab. The Estado field remembers the last mode, so
 * Gravar can decide between insert and update, and FormClosing can decide whether to ask before
 * leaving. The consulta flag keeps the user on the tab Preparar picked. A search fills DtConsulta
 * for the current unit's CNPJ. Retornar copies the selected row into the fields and stores its
 * sequence number in sqCandidato, which later update and delete calls use as the key.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Candidatos inscritos nos concursos da unidade gestora: dados pessoais, documentos, contato e endereço.
    /// </summary>
    public partial class frmCadCandidatos : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Holds the last mode passed to Preparar as an int of Modo; Gravar, Preparar(GRAVAR) and
        /// FormClosing branch on it.
        /// </summary>
        private int Estado;

        public frmCadCandidatos()
        {
            InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
            // Must run after InitializeComponent, because it binds cbbEscolaridade, which
            // InitializeComponent creates.
            CarregarEscolaridade();
        }

        /// <summary>
        /// Key of the candidate loaded from the search grid; only Retornar sets it, and Gravar in
        /// ALTERAR mode and Excluir send it back.
        /// </summary>
        private int sqCandidato;

        /// <summary>
        /// Inserts a blank row at index 0 so that SelectedIndex 0 means "no schooling chosen";
        /// Gravar maps any index &lt;= 0 to null, so removing this row would shift every real entry
        /// into that null case.
        /// </summary>
        private void CarregarEscolaridade()
        {
            DataTable escolaridades = Escolaridade.Consultar();
            DataRow vazia = escolaridades.NewRow();
            escolaridades.Rows.InsertAt(vazia, 0);
            cbbEscolaridade.DataSource = escolaridades;
            cbbEscolaridade.DisplayMember = "nm_escolaridade";
            cbbEscolaridade.ValueMember = "cd_escolaridade";
        }

        /// <summary>
        /// Locks the CPF box while an existing candidate is being altered, then moves focus to the
        /// tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCpf.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Sets every mode of the screen. Each case sets Estado and consulta, picks the tab, writes
        /// the status text and toggles toolbar buttons by their item names, so renaming a button
        /// breaks the lookup.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);
                    // Clears first and then enables, so the defaults set just below are not wiped
                    // by LimparCampo.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    chkBrasileiro.Checked = true;
                    mskDataInscricao.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    txtInscricao.Focus();
                    break;
                // Does not clear the fields, because Retornar fills them right after this call.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;
                // Leaves the screen in the same idle layout as CANCELAR; only the status message
                // differs.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is read before it is overwritten here, so it still holds the mode that
                // was saved (INCLUIR or ALTERAR).
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With auto-insert checked, a successful insert goes straight back into
                    // INCLUIR for the next candidate. An update, or an insert without auto-insert,
                    // ends in the idle GRAVAR layout.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // Enables the fields and then clears them, and empties the previous result rows so
                // the grid starts blank until the next search.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Undoes any tab switch the user makes by clicking, because only Preparar may change pages
        /// through the consulta flag.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = this.tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// Opens in the idle CANCELAR layout, with fields disabled and only include, search and
        /// auto-insert available.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// The screen is reset to EXCLUIR only if Excluir does not throw; on failure the loaded
        /// candidate stays on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Nothing happens if the user declines or RequiredControls.IsValid returns false. If
        /// Gravar throws, the mode and the typed values are kept so the user can correct them and
        /// retry.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        Preparar((int)Modo.GRAVAR);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Each shortcut checks the matching button's Enabled flag, so F2 to F6 follow the same
        /// rules as the toolbar. Escape closes the form and goes through FormClosing.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
                btnIncluir_Click(btnIncluir, e);
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
                btnGravar_Click(btnGravar, e);
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
                btnCancelar_Click(btnCancelar, e);
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
                btnExcluir_Click(btnExcluir, e);
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
                btnConsultar_Click(btnConsultar, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Asks for confirmation only while an insert or an alteration is in progress. Answering No
        /// cancels the close, and any other state closes silently.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        #endregion

        #region Métodos Banco de dados

        /// <summary>
        /// Builds a Candidato from the fields, trimming text and upper-casing names and address
        /// parts. Only INCLUIR and ALTERAR persist anything. An update also needs the sqCandidato
        /// that Retornar loaded.
        /// </summary>
        private void Gravar()
        {
            Candidato candidato = new Candidato();
            candidato.NuCnpj = frmPrincipal.nu_cnpj;
            candidato.NuCpf = mskCpf.Text.RemoveMask();
            candidato.NuInscricao = txtInscricao.Text.Trim();
            candidato.NmCandidato = txtNome.Text.Trim().ToUpper();
            candidato.DtInscricao = Data(mskDataInscricao.Text);
            candidato.DtNascimento = Data(mskDataNascimento.Text);
            // Stores the first letter of the combo text. Retornar maps "M" to index 1 and "F" to
            // index 2, so the combo order must stay blank, then M, then F.
            candidato.TpSexo = cbbSexo.SelectedIndex <= 0 ? null : cbbSexo.Text.Substring(0, 1);
            candidato.NuRg = txtRg.Text.Trim();
            candidato.SgOrgexped = txtOrgaoExpedidor.Text.Trim().ToUpper();
            // Parses the combo text as an EstadoCivil member name and stores its underlying value
            // as one character; a member whose value is (int)'C' is saved as "C". Retornar
            // reverses this with Enum.GetName.
            candidato.TpEstadocivil = cbbEstadoCivil.SelectedIndex <= 0 ? null : ((char)(EstadoCivil)Enum.Parse(typeof(EstadoCivil), cbbEstadoCivil.Text)).ToString();
            // Saves the code bound as ValueMember, or null when the blank first row is selected.
            candidato.CdEscolaridade = cbbEscolaridade.SelectedIndex <= 0 ? null : Convert.ToString(cbbEscolaridade.SelectedValue);
            candidato.NmPai = txtNomePai.Text.Trim().ToUpper();
            candidato.NmMae = txtNomeMae.Text.Trim().ToUpper();
            candidato.NuTelefone = mskTelefone.Text.RemoveMask();
            candidato.NuCelular = mskCelular.Text.RemoveMask();
            candidato.DsEmail = txtEmail.Text.Trim();
            candidato.DsEndereco = txtEndereco.Text.Trim().ToUpper();
            candidato.NuEndereco = txtNumero.Text.Trim();
            candidato.NmBairro = txtBairro.Text.Trim().ToUpper();
            candidato.DsComplemento = txtComplemento.Text.Trim().ToUpper();
            candidato.SgUf = cbbUf.Text;
            candidato.NuCep = mskCep.Text.RemoveMask();
            candidato.FlBrasileiro = chkBrasileiro.Checked;
            if (Estado == (int)Modo.INCLUIR)
            {
                candidato.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                candidato.SqCandidato = sqCandidato;
                candidato.Atualizar();
            }
        }

        /// <summary>
        /// Sends only the unit CNPJ, the CPF and the sequence key; the other fields are not read.
        /// </summary>
        private void Excluir()
        {
            Candidato candidato = new Candidato();
            candidato.NuCnpj = frmPrincipal.nu_cnpj;
            candidato.NuCpf = mskCpf.Text.RemoveMask();
            candidato.SqCandidato = sqCandidato;
            candidato.Excluir();
        }

        /// <summary>
        /// Returns null when stripping the mask leaves an empty string. Otherwise DateTime.Parse
        /// uses the current culture, and a half-typed date throws, which btnGravar_Click reports
        /// through TratarExcecao.
        /// </summary>
        private static DateTime? Data(string texto)
        {
            return string.IsNullOrEmpty(texto.RemoveMask()) ? (DateTime?)null : DateTime.Parse(texto);
        }

        #endregion

        #region Consulta

        /// <summary>
        /// Filters by the search text plus the CNPJ of the unit open in frmPrincipal, replaces
        /// DtConsulta with the new table and shows its row count in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Candidato.Consultar(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                this.tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With no result rows or no current cell, there is nothing to load, so the screen goes
        /// back to idle.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Runs before the fields are filled: ALTERAR sets Estado and enables the
                    // fields without clearing them, so the copied values remain.
                    Preparar((int)Modo.ALTERAR);
                    sqCandidato = Convert.ToInt32(setCampoByGrid("sq_candidato"));
                    txtInscricao.Text = setCampoByGrid("nu_inscricao");
                    mskDataInscricao.Text = DataByGrid("dt_inscricao");
                    mskCpf.Text = setCampoByGrid("nu_cpf");
                    txtNome.Text = setCampoByGrid("nm_candidato");
                    mskDataNascimento.Text = DataByGrid("dt_nascimento");
                    // Any code other than "M" or "F", including an empty value, selects the blank
                    // entry at index 0.
                    cbbSexo.SelectedIndex = setCampoByGrid("tp_sexo") == "M" ? 1 : setCampoByGrid("tp_sexo") == "F" ? 2 : 0;
                    txtRg.Text = setCampoByGrid("nu_rg");
                    txtOrgaoExpedidor.Text = setCampoByGrid("sg_orgexped");
                    // An empty code leaves the combo blank. Otherwise the first character's
                    // numeric value is turned back into the enum member name that Gravar parsed.
                    cbbEstadoCivil.Text = setCampoByGrid("tp_estadocivil") == "" ? "" : Enum.GetName(typeof(EstadoCivil), (int)setCampoByGrid("tp_estadocivil")[0]);
                    cbbEscolaridade.SelectedValue = setCampoByGrid("cd_escolaridade");
                    txtNomePai.Text = setCampoByGrid("nm_pai");
                    txtNomeMae.Text = setCampoByGrid("nm_mae");
                    mskTelefone.Text = setCampoByGrid("nu_telefone");
                    mskCelular.Text = setCampoByGrid("nu_celular");
                    txtEmail.Text = setCampoByGrid("ds_email");
                    txtEndereco.Text = setCampoByGrid("ds_endereco");
                    txtNumero.Text = setCampoByGrid("nu_endereco");
                    txtBairro.Text = setCampoByGrid("nm_bairro");
                    txtComplemento.Text = setCampoByGrid("ds_complemento");
                    cbbUf.Text = setCampoByGrid("sg_uf");
                    mskCep.Text = setCampoByGrid("nu_cep");
                    // Unchecks only for "False" (a boolean column) or "0" (a numeric one); any
                    // other value, including an empty one from DBNull, counts as Brazilian.
                    chkBrasileiro.Checked = setCampoByGrid("fl_brasileiro") != "False" && setCampoByGrid("fl_brasileiro") != "0";
                }
                catch (Exception ex)
                {
                    // On any failure while loading, the error is reported and the form resets to
                    // CANCELAR, discarding the partly filled fields.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        /// <summary>
        /// Reads through DefaultView at the grid's row index, so it stays aligned with the row
        /// order the grid shows. It requires a non-null CurrentCell, and DBNull comes back as an
        /// empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Formats only real DateTime values as dd/MM/yyyy; DBNull or any other type yields an
        /// empty string, which Data later turns into null.
        /// </summary>
        private string DataByGrid(string campo)
        {
            object valor = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo];
            return valor is DateTime ? ((DateTime)valor).ToString("dd/MM/yyyy") : string.Empty;
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks Enter as handled so the grid does not also move to the next row before the
                // selected row is loaded.
                e.Handled = true;
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void txtCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Makes Enter act like Tab: it moves forward through tab-stop controls, including
                // nested ones, and wraps back to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion
    }
}
