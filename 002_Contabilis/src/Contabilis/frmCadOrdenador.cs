/*
 * Maintains expense-authorizer and responsible-person records for the company and reference year
 * held by frmPrincipal, with a search tab, an edit tab, a signature image and, when the person is
 * responsible for SD, lists of checked organs and budget units. Every toolbar action and grid
 * return goes through Preparar, which sets Estado and the consulta flag, enables or disables
 * buttons and fields, and picks the visible tab; Gravar and Excluir then branch on Estado. Organ
 * and unit lists are rebuilt from DtOrgaosUnidOrcamentarias, loaded once at form load, with
 * selections carried between rebuilds as pipe-separated code strings. Event handlers are detached
 * with RemoverEvento while fields are filled from code and reattached with AdicionarEvento, so the
 * automatic lookups and "select all" handlers do not overwrite the loaded values.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadOrdenador : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// When true, the form is in search mode and paginas_SelectedIndexChanged keeps the
        /// Consulta tab visible; otherwise it keeps the Cadastro tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Holds a Modo value; decides whether Gravar inserts or updates, which buttons are live
        /// and whether closing asks for confirmation.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Rows of the last search; read by Retornar through its DefaultView so the row index of
        /// the grid's current cell maps to the same row, and printed by btnImprimir.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Every organ and budget unit pair for the current company and year, loaded once in
        /// frmCadastro_Load.
        /// </summary>
        DataTable DtOrgaosUnidOrcamentarias = new DataTable();
        /// <summary>
        /// Units of the checked organs, as "cd,nm" pairs joined by '|', rebuilt by
        /// PreencherCheckUnidades.
        /// </summary>
        string unidadesOrgao = "";
        /// <summary>
        /// All organs as "cd,nm" pairs joined by '|', e.g. "01,Gabinete|02,Saúde"; the list
        /// position of each pair must match the position of its item in chkOrgaos.
        /// </summary>
        string orgaos = "";
        /// <summary>
        /// Codes of the checked units joined by '|', e.g. "0101|0203"; kept so checks survive when
        /// the unit list is rebuilt.
        /// </summary>
        string unidOrcamentariasSelecionadas = "";
        /// <summary>
        /// Set while getItemUnidOrcamentaria syncs the "select all" box, so its handler does not
        /// push that value onto every unit.
        /// </summary>
        bool atualizandoTodasUnidades = false;

        private enum Modo
        {
            /// <summary>
            /// INCLUIR starts at 1, so the members take the values 1 to 6 in order; Estado stores
            /// these as int.
            /// </summary>
            INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR
        }

        public frmCadOrdenador()
        {
            InitializeComponent();
            // Only the columns declared in the designer are shown; others in the query result are
            // kept in DtConsulta but not displayed.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void CarregarComboTipo()
        {
            // The combo shows nm_tipoResponsavel and its SelectedValue is the tp_responsavel code
            // used by Gravar, Excluir and the image-button rule.
            DataTable dt = TipoResponsavel.Consultar();
            cbbTipo.DataSource = dt;
            cbbTipo.ValueMember = "tp_responsavel";
            cbbTipo.DisplayMember = "nm_tipoResponsavel";
        }

        /// <summary>
        /// Fetches the organ/unit pairs filtered by company and reference year; later rebuilds only
        /// filter this table in memory.
        /// </summary>
        private void CarregarDataTableOrgaosUnid()
        {
            Hashtable h = new Hashtable();
            h["nu_cnpj"] = frmPrincipal.nu_cnpj;
            h["dt_ano"] = frmPrincipal.anoReferencia;

            DtOrgaosUnidOrcamentarias = Orgao.ConsultarOrgaoUnidOrcamentaria(h);
        }

        /// <summary>
        /// In edit mode the CPF and type that identify the record are locked; focus moves to the
        /// tab control so no field stays focused.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskOrdenador.ReadOnly = sim;
            mskOrdenador.ReadOnly = sim;
            cbbTipo.Enabled = !sim;
            paginas.Focus();
        }

        /// <summary>
        /// Central state switch: the organ and unit lists are reset first, so every mode starts
        /// with nothing checked and, because no organ is checked, an empty unit list.
        /// </summary>
        private void Preparar(int modo)
        {
            unidadesOrgao = "";
            chkTodosOrgaos.Checked = false;
            chkTodasUnidades.Checked = false;
            // An empty selection string leaves every organ unchecked, which in turn leaves
            // ConsultarUnidadesPorOrgaos returning null.
            PreencherCheckOrgaos("");
            PreencherCheckUnidades();

            switch (modo)
            {
                #region Incluir
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    picAssinatura.Image = null;
                    chkResponsavelSd.Checked = false;
                    // Called directly because setting Checked to false raises no event when it was
                    // already false, and the panel height must still be reset.
                    chkResponsavelSd_CheckedChanged(null, null);
                    mskOrdenador.Focus();
                    break;
                #endregion

                #region Alterar
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskInicioGestao.Focus();
                    break;
                #endregion

                #region Excluir
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    // Record was already removed by Excluir, so the form returns to a read-only,
                    // cleared state from which only new actions can start.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                #endregion

                #region Cancelar
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    orgaos = "";
                    unidOrcamentariasSelecionadas = "";
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    chkResponsavelSd_CheckedChanged(null, null);
                    // Rebuilds the unit list from unidadesOrgao, which the reset at the top of
                    // Preparar has just emptied.
                    getItemUnidOrcamentaria();
                    picAssinatura.Image = null;
                    break;
                #endregion

                #region Gravar
                case (int)Modo.GRAVAR:
                    consulta = false;
                    orgaos = "";
                    unidOrcamentariasSelecionadas = "";
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With Auto Inserção toggled on, a successful insert goes straight into a
                    // fresh insert; Estado then stays INCLUIR instead of becoming GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    picAssinatura.Image = null;
                    getItemUnidOrcamentaria();
                    break;
                #endregion

                #region Consultar
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clearing the rows keeps the old result from being returned or printed before
                    // a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                    #endregion
            }
        }

        private void AdicionarEvento()
        {
            // Paired with RemoverEvento; each removal must be matched by one add so each handler
            // keeps the number of subscriptions it had before.
            mskOrdenador.TextChanged += new EventHandler(mskOrdenador_TextChanged);
            chkTodosOrgaos.CheckedChanged += chkTodosOrgaos_CheckedChanged;
            chkTodasUnidades.CheckedChanged += chkTodasUnidades_CheckedChanged;
        }

        private void RemoverEvento()
        {
            mskOrdenador.TextChanged -= new EventHandler(mskOrdenador_TextChanged);
            chkTodosOrgaos.CheckedChanged -= chkTodosOrgaos_CheckedChanged;
            chkTodasUnidades.CheckedChanged -= chkTodasUnidades_CheckedChanged;
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reverts any tab click by the user; only Preparar switches tabs, through the consulta
            // flag.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #region Grid

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboTipo();
                CarregarDataTableOrgaosUnid();
                // Starts in CANCELAR state: fields cleared and disabled, with only Incluir,
                // Consultar and Auto Inserção available.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        #region Eventos

        // Evento do botão Novo da barra de ferramentas
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        // Evento do botão Consultar da barra de ferramentas
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        // Evento do botão Cancelar da barra de ferramentas
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        // Evento do botão Excluir da barra de ferramentas
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion only runs after confirmation; on an exception the state is left unchanged
            // so the record stays on screen.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally { this.Cursor = Cursors.Default; }
            }
        }

        // Evento do botão Imprimir da barra de ferramentas
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // MostraEspera shows a wait indicator; it is hidden both after building the report and
            // in finally so it also closes on error.
            MostraEspera te = new MostraEspera();
            Relatorio relat = new Relatorio("relCadOrdenador.frx");
            // Only the "Root" profile may edit the report layout in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                te.Executar(true);
                Hashtable h = new Hashtable();
                h["@Titulo"] = "Listagem Ordenador";
                h["@Informativo"] = "";
                h["@Contador"] = frmPrincipal.nm_contador;
                h["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                h["@Federacao"] = frmPrincipal.federacao;
                h["@Empresa"] = frmPrincipal.nm_unidGestora;
                h["@Exercicio"] = frmPrincipal.anoReferencia;
                h["@Sistema"] = frmPrincipal.RodapeReport;

                relat.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Prints whatever rows the last search loaded; an empty search produces an empty
                // listing.
                relat.RegistrarDados(DtConsulta);
                relat.AddParametro(h);
                te.Executar(false);
                Viewer.Instance.AddRelatorio(relat);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                te.Executar(false);
            }

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies only when "Responsável por SD" is checked: at least one organ, then at least one
        /// unit, must be checked; the organ check runs first, so only one message is shown at a
        /// time.
        /// </summary>
        private bool ValidaCampos()
        {
            if (chkResponsavelSd.Checked && chkOrgaos.CheckedItems.Count == 0)
            {
                MessageBox.Show("Selecione pelo menos um Ógão.", "Órgão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (chkResponsavelSd.Checked && chkUnidadesOrcamentarias.CheckedItems.Count == 0)
            {
                MessageBox.Show("Selecione pelo menos uma Unidade Orçamentária.", "Unidade Orçamentária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
                return true;
        }

        // Evento do botão Gravar da barra de ferramentas
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Three gates in order: confirmation, the required-controls check, then the SD lists;
            // failing any of them leaves the form in its current mode.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Reached only if Gravar did not throw, so a failed save keeps the
                            // entered data for correction.
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally { this.Cursor = Cursors.Default; }
                    }
                }
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only by the rules below; a Tag that is
            // neither null nor "Close" keeps the form open.
            e.Cancel = true;

            // With a null Tag, only an open insert or edit asks for confirmation; the other states
            // close directly.
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.CANCELAR || Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                // The designer sets Tag to "Close", so unless Tag is changed elsewhere the form
                // closes without asking.
                e.Cancel = false;
            }
        }

        // Método para gravar as informações no banco
        private void Gravar()
        {
            Ordenador o = new Ordenador();
            // With no image object set, the bytes are read from the file path chosen in
            // btnImagem_Click; otherwise the displayed image is serialized.
            o.ImAssinatura = picAssinatura.Image == null ? Funcoes.BinaryToByte(@picAssinatura.ImageLocation) : Funcoes.ImageToArray(picAssinatura.Image);
            o.NuCnpj = frmPrincipal.nu_cnpj;
            o.DtAno = frmPrincipal.anoReferencia;
            o.NuCpffunc = mskOrdenador.Text.RemoveMask();
            o.NuMatricula = mskMatricula.Text;
            o.TpResponsavel = cbbTipo.SelectedValue.ToString();
            // Parsed with the current culture from the masked date text; an empty or invalid start
            // date throws, and the exception reaches btnGravar_Click's handler.
            o.DtIniciogestao = DateTime.Parse(mskInicioGestao.Text);
            o.FlResponsavelsd = chkResponsavelSd.Checked;

            string orgaosSelecionados = "";
            if (chkResponsavelSd.Checked)
            {
                // Item text is "cd - nm", so the code is the text before the first '-', trimmed;
                // e.g. "05 - Saúde" gives "05", and several codes become "05|07".
                foreach (string orgaoSel in chkOrgaos.CheckedItems)
                {
                    orgaosSelecionados += ((orgaosSelecionados == "") ? "" : "|") + orgaoSel.Split(new Char[] { '-' })[0].Trim();
                }
            }
            // Left as an empty string when the person is not SD responsible, so no organs are
            // stored.
            o.CdOrgaos = orgaosSelecionados;

            string unidadesSelecionadas = "";
            if (chkResponsavelSd.Checked)
            {
                foreach (string unidadesSel in chkUnidadesOrcamentarias.CheckedItems)
                {
                    unidadesSelecionadas += ((unidadesSelecionadas == "") ? "" : "|") + unidadesSel.Split(new Char[] { '-' })[0].Trim();
                }
            }
            o.CdUnidorcamentarias = unidadesSelecionadas;

            // End date is optional: it is set only when the field has characters besides the mask.
            if (!String.IsNullOrEmpty(mskFimGestao.Text.RemoveMask()))
            {
                o.DtFimgestao = DateTime.Parse(mskFimGestao.Text);
            }

            // Any other Estado saves nothing; Gravar is only enabled in INCLUIR and ALTERAR.
            if (Estado == (int)Modo.INCLUIR)
            {
                o.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                o.Atualizar();
            }
            // Unchecking hides the SD tab and shrinks the form through
            // chkResponsavelSd_CheckedChanged before Preparar clears the fields.
            chkResponsavelSd.Checked = false;
        }

        // Método para excluir as informações no banco
        private void Excluir()
        {
            // The record to delete is identified by company, year, responsible type, CPF without
            // mask and matrícula.
            Ordenador o = new Ordenador();
            o.NuCnpj = frmPrincipal.nu_cnpj;
            o.DtAno = frmPrincipal.anoReferencia;
            o.TpResponsavel = cbbTipo.SelectedValue.ToString();
            o.NuCpffunc = mskOrdenador.Text.RemoveMask();
            o.NuMatricula = mskMatricula.Text;
            o.Excluir();
        }

        // Evento do botão Buscar os dados no banco
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable h = new Hashtable();
                h["nu_cnpj"] = frmPrincipal.nu_cnpj;
                h["dt_ano"] = frmPrincipal.anoReferencia;

                // The search text and the company/year filter are passed to the business layer;
                // the result replaces DtConsulta entirely.
                DtConsulta = Ordenador.ConsultarCompleto(txtBuscar.Text, h);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to load, so the form just returns to the idle state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Preparar runs first because it resets the lists and fields; values copied
                    // afterwards are not cleared by it.
                    Preparar((int)Modo.ALTERAR);
                    // Detached so filling the CPF does not rerun the lookup in
                    // mskOrdenador_TextChanged and the "select all" handlers do not override the
                    // per-item checks loaded below.
                    RemoverEvento();
                    mskOrdenador.Text = setCampoByGrid("nu_cpfFunc");
                    mskMatricula.Text = setCampoByGrid("nu_matricula");
                    lblOrdenador.Text = setCampoByGrid("nm_Funcionario");
                    cbbTipo.SelectedValue = setCampoByGrid("tp_responsavel");
                    mskInicioGestao.Text = setCampoByGrid("dt_inicioGestao");
                    mskFimGestao.Text = setCampoByGrid("dt_fimGestao");
                    chkResponsavelSd.Checked = Convert.ToBoolean(setCampoByGrid("fl_ResponsavelSd"));
                    // Called directly so the SD tab and form height follow the loaded flag even if
                    // Checked did not change.
                    chkResponsavelSd_CheckedChanged(null, e);
                    // Checking organs raises chkOrgaos_ItemCheck, which overwrites
                    // unidOrcamentariasSelecionadas from the current list; the saved unit codes
                    // are therefore assigned only after this call.
                    PreencherCheckOrgaos(setCampoByGrid("cd_orgaos"));
                    unidOrcamentariasSelecionadas = setCampoByGrid("cd_unidOrcamentarias");
                    // Applies the image-button rule for the loaded type, since the combo event may
                    // not fire while the selection is set from code.
                    cbbTipo_SelectedIndexChanged(null, null);
                    PreencherCheckUnidades();
                    picAssinatura.Image = Funcoes.ObjectToImage(DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex]["im_assinaturaPrefeito"]);
                }
                catch (Exception ex)
                {
                    // Any failure while loading, including a missing current cell, abandons the
                    // edit and returns to the idle state.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads through DefaultView so the grid's visible row order, which may be sorted, maps
            // to the right data row; the value is returned trimmed.
            return DtConsulta.DefaultView[(gridConsulta.CurrentCell.RowIndex)][campo].ToString().Trim();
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
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskOrdenador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Shared by several input controls: Enter is consumed and focus moves to the next
                // tab stop, wrapping around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region Métodos Auxiliares

        private void mskOrdenador_TextChanged(object sender, EventArgs e)
        {
            // Lookup starts only once the CPF has all 11 digits; any shorter input just clears the
            // name label.
            if (mskOrdenador.Text.RemoveMask() != "" && mskOrdenador.Text.RemoveMask().Length == 11)
            {
                try
                {
                    Hashtable h = new Hashtable();
                    h["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    h["nu_cpfFunc"] = mskOrdenador.Text.RemoveMask();
                    // The employee is searched by company and CPF; the first row supplies name and
                    // matrícula.
                    DataTable dt = Funcionario.Consultar(null, h);
                    if (dt.Rows.Count != 0)
                    {
                        lblOrdenador.Text = dt.Rows[0]["nm_funcionario"].ToString();
                        mskMatricula.Text = dt.Rows[0]["nu_matricula"].ToString();
                        // Year is added only for the authorizer query, so an existing record for
                        // the same CPF in this year is found.
                        h["dt_ano"] = frmPrincipal.anoReferencia;
                        DataTable dt2 = Ordenador.Consultar(null, h);
                        if (dt2.Rows.Count > 0)
                        {
                            // An existing record locks the CPF and loads its dates and type, so an
                            // insert for that CPF edits the values of the stored record.
                            mskOrdenador.ReadOnly = true;
                            mskInicioGestao.Text = dt2.Rows[0]["dt_inicioGestao"].ToString();
                            mskFimGestao.Text = dt2.Rows[0]["dt_fimGestao"].ToString();
                            cbbTipo.SelectedValue = dt2.Rows[0]["tp_responsavel"].ToString();
                        }
                        Funcoes.MensagemInexistente(lblOrdenador, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblOrdenador, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
                lblOrdenador.Text = "";

        }

        #endregion

        private void btnFornecedor_Click(object sender, EventArgs e)
        {
            // Picking an employee from the list only works while inserting; in other modes the
            // click does nothing.
            if (Estado == (int)Modo.INCLUIR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Detached so setting the CPF text does not trigger the automatic lookup; the
                    // name and matrícula come from the picked row instead.
                    RemoverEvento();
                    frmListFuncionario frm = new frmListFuncionario();
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        mskOrdenador.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_cpfFunc"].ToString();
                        lblOrdenador.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_funcionario"].ToString();
                        mskMatricula.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_matricula"].ToString();
                        Funcoes.MensagemInexistente(lblOrdenador, Funcoes.tipoExistente.Existente);
                    }
                    frm.Dispose();

                    mskOrdenador.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        // Preenche o check de orgaos e a variável Orgaos
        private void PreencherCheckOrgaos(string orgaosPreenchidos)
        {
            string[] campos = { "cd_orgao", "nm_orgao" };
            // Distinct organ code/name pairs, since the source has one row per organ and unit;
            // e.g. three units of organ "01" give one "01" row.
            DataTable dtOrgaoSemRepeti = DtOrgaosUnidOrcamentarias.DefaultView.ToTable(true, campos);
            dtOrgaoSemRepeti.DefaultView.Sort = "cd_orgao, nm_orgao";
            // ToTable on the sorted view copies the rows in code order, which fixes the order of
            // the organ list.
            dtOrgaoSemRepeti = dtOrgaoSemRepeti.DefaultView.ToTable();
            orgaos = "";

            foreach (DataRow row in dtOrgaoSemRepeti.Rows)
            {
                orgaos += (orgaos == "" ? "" : "|") + row["cd_orgao"].ToString() + ',' + row["nm_orgao"].ToString();
            }
            getItemOrgao(orgaosPreenchidos);
        }

        // Preenche o Check de Órgãos
        private void getItemOrgao(string orgaosSelecionados)
        {
            String[] orgaosAux = orgaos.Split('|');
            if (orgaos != "")
            {
                bool checkTodas = true;
                bool valueCheck;

                for (int i = 0; i < orgaosAux.Length; i++)
                {
                    String nm_orgao = orgaosAux[i].Split(',')[1];
                    String cd_orgao = orgaosAux[i].Split(',')[0];
                    
                    // Items are added only when missing and never removed, so the list keeps the
                    // same order across calls and index i refers to the i-th pair in orgaos.
                    if(!chkOrgaos.Items.Contains(cd_orgao + " - " + nm_orgao))
                        chkOrgaos.Items.Add(cd_orgao + " - " + nm_orgao);
                    
                    // Appending '|' to both sides checks a whole code against the list; e.g. with
                    // "01|03" selected, "03" matches "01|03|" and "02" does not.
                    valueCheck = (orgaosSelecionados + "|").Contains(cd_orgao + "|");
                    if (!valueCheck) checkTodas = false;
                    // Each SetItemChecked raises chkOrgaos_ItemCheck, which rebuilds the unit
                    // list.
                    chkOrgaos.SetItemChecked(i, valueCheck);
                }

                // Becomes true only when every organ is checked; with its handler attached, a
                // change of this value also applies it to every organ.
                chkTodosOrgaos.Checked = checkTodas;
            }
        }

        private void PreencherCheckUnidades()
        {
            // Null when no organ is checked, which leaves unidadesOrgao empty and the unit list
            // cleared.
            DataTable unidadesSemRepeticao = ConsultarUnidadesPorOrgaos();

            unidadesOrgao = "";
            if (unidadesSemRepeticao != null)
            {
                foreach (DataRow row in unidadesSemRepeticao.Rows)
                {
                    unidadesOrgao += (unidadesOrgao == "" ? "" : "|") + row["cd_unidOrcamentaria"].ToString() + ',' + row["nm_unidOrcamentaria"].ToString();
                }
            }
            getItemUnidOrcamentaria();
        }

        private DataTable ConsultarUnidadesPorOrgaos()
        {
            string filtroOrgaoSelecionado = "";

            for (int i = 0; i < chkOrgaos.CheckedItems.Count; i++)
            {
                // Builds a DataView filter ORing the checked codes; e.g. "01 - A" and "03 - B"
                // give "cd_orgao = '01' or cd_orgao = '03' ".
                filtroOrgaoSelecionado += i == 0 ? "" : " or ";
                filtroOrgaoSelecionado += "cd_orgao = '" + chkOrgaos.CheckedItems[i].ToString().Split('-')[0].Trim() + "' ";
            }

            if (filtroOrgaoSelecionado == "")
            {
                return null;
            }
            else
            {
                DtOrgaosUnidOrcamentarias.DefaultView.RowFilter = filtroOrgaoSelecionado;

                string[] campos = { "cd_unidOrcamentaria", "nm_unidOrcamentaria" };
                // Distinct units of the filtered rows, so a unit listed under several checked
                // organs appears once.
                DataTable dtOrgaoSemRepeti = DtOrgaosUnidOrcamentarias.DefaultView.ToTable(true, campos);

                dtOrgaoSemRepeti.DefaultView.Sort = "cd_unidOrcamentaria, nm_unidOrcamentaria";
                // Filter is cleared before returning because PreencherCheckOrgaos reads the same
                // DefaultView and needs all organs.
                DtOrgaosUnidOrcamentarias.DefaultView.RowFilter = "";

                return dtOrgaoSemRepeti.DefaultView.ToTable();
            }
        }

        private void chkResponsavelSd_CheckedChanged(object sender, EventArgs e)
        {
            paginasResponsavelSd.Visible = chkResponsavelSd.Checked;
            if (chkResponsavelSd.Checked)
            {
                // Taller form to make room for the SD tab; 290 matches the form's minimum height
                // set in the designer.
                this.Height = 510;
            }
            else
            {
                this.Height = 290;
            }

        }

        // Preenche o Check de Unidades Orçamentárias
        private void getItemUnidOrcamentaria()
        {
            // The unit list is always cleared and rebuilt; checks come only from
            // unidOrcamentariasSelecionadas, so codes not captured there are lost.
            chkUnidadesOrcamentarias.Items.Clear();
            String[] unidadesAux = unidadesOrgao.Split('|');

            if (unidadesOrgao != "")
            {
                bool checkTodas = true;
                bool valueCheck;

                for (int i = 0; i < unidadesAux.Length; i++)
                {
                    String nm_unidade = unidadesAux[i].Split(',')[1];
                    String cd_unidade = unidadesAux[i].Split(',')[0];

                    // Same whole-code test as the organ list; e.g. with "0101|0203" selected, unit
                    // "0203" is added checked.
                    valueCheck = (unidOrcamentariasSelecionadas + "|").Contains(cd_unidade + "|");
                    chkUnidadesOrcamentarias.Items.Add(cd_unidade + " - " + nm_unidade, valueCheck);
                    if (!valueCheck) checkTodas = false;
                }

                // Guarded because a change of Checked raises chkTodasUnidades_CheckedChanged; e.g.
                // with 2 of 3 units checked it becomes false and, unguarded, would uncheck all
                // three.
                atualizandoTodasUnidades = true;
                try
                {
                    chkTodasUnidades.Checked = checkTodas;
                }
                finally
                {
                    atualizandoTodasUnidades = false;
                }
            }
        }

        #region Eventos

        private void chkTodasUnidades_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while the list itself is syncing this box; only a user change spreads to all
            // units.
            if (atualizandoTodasUnidades) return;
            for (int i = 0; i < chkUnidadesOrcamentarias.Items.Count; i++)
            {
                chkUnidadesOrcamentarias.SetItemChecked(i, chkTodasUnidades.Checked);
            }
        }

        private void chkTodosOrgaos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkOrgaos.Items.Count; i++)
            {
                chkOrgaos.SetItemChecked(i, chkTodosOrgaos.Checked);
            }
            // The unit list is rebuilt once more after all organs have been set.
            PreencherCheckUnidades();
        }

        /// <summary>
        /// ItemCheck is raised before the item's new state is applied, so the unit rebuild here
        /// still sees the previous organ checks; the current unit checks are captured first so they
        /// survive it.
        /// </summary>
        private void chkOrgaos_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            AtualizarUnidadesSelecionadas();
            PreencherCheckUnidades();
        }

        private void AtualizarUnidadesSelecionadas()
        {
            unidOrcamentariasSelecionadas = "";
            // Joins the codes of the checked units, e.g. "0101 - X" and "0203 - Y" give
            // "0101|0203".
            for (int i = 0; i < chkUnidadesOrcamentarias.CheckedItems.Count; i++)
            {
                unidOrcamentariasSelecionadas += (i == 0 ? "" : "|");
                unidOrcamentariasSelecionadas += chkUnidadesOrcamentarias.CheckedItems[i].ToString().Split('-')[0].Trim();
            }
        }

        private void chkUnidadesOrcamentarias_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void chkOrgaos_Click(object sender, EventArgs e)
        {

        }

        private void chkOrgaos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs after the click has changed the selection, capturing unit checks and rebuilding
            // units from the organ checks at that time.
            AtualizarUnidadesSelecionadas();
            PreencherCheckUnidades();
        }
        #endregion

        private void mskFimGestao_Load(object sender, EventArgs e)
        {

        }

        private void btnImagem_Click(object sender, EventArgs e)
        {
            // A signature image can only be attached while inserting or editing.
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(openFileDialog.FileName))
                    {
                        if (openFileDialog.CheckFileExists)
                        {
                            // Only the path is set here; Gravar later reads the file bytes from
                            // ImageLocation when no image object is present.
                            picAssinatura.ImageLocation = openFileDialog.FileName;
                        }
                        else
                        {
                            MessageBox.Show("Arquivo Inexistente!", "Arquivo Inexistente!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione a Imagem!", "Selecione a Imagem!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void cbbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index is -1 while the combo has no selection, for example during data binding, so
            // nothing is read then.
            if (cbbTipo.SelectedIndex < 0) return;
            DataRowView item = (DataRowView)cbbTipo.Items[cbbTipo.SelectedIndex];
            var tp_responsavel = item["tp_responsavel"].ToString();

            // Both signature-image buttons are enabled only for responsible type "01"; any other
            // type disables them.
            btnImagem.Enabled = btnExcluirFoto.Enabled = tp_responsavel == "01";
        }

        private void btnExcluirFoto_Click(object sender, EventArgs e)
        {
            // Both the image and its path are cleared, so Gravar has no source for signature
            // bytes.
            picAssinatura.Image = null;
            picAssinatura.ImageLocation = null;
        }
    }
}
