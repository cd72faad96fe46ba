/*
 * Runs a single-record maintenance screen for interessado entries, each being an órgão with its
 * budget unit, a fornecedor or a funcionário, all tied to the reference CNPJ held by frmPrincipal.
 * Every toolbar action goes through Preparar, which records the mode in Estado, toggles buttons
 * and fields, and leaves interessado non-null with SqInteressado -1. The search tab fills
 * DtConsulta. btnRetornar copies the chosen row into the lookups and then sets the real
 * SqInteressado, so Gravar updates and Excluir deletes that record. Radio changes clear and
 * relayout the fields through hidePanel, so those handlers are detached while a row is loaded, and
 * the lookup handlers reject entries already registered.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;


namespace Contabilis
{
    /// <summary>
    /// Tela de Interessado/Órgão Externo.
    /// </summary>
    public partial class frmCadInteressado : Office2007Form
    {
        /// <summary>
        /// Exposes the working Interessado. Preparar can replace the instance (GRAVAR nulls it and
        /// the tail recreates it), so a reference taken from here can go stale after a mode change.
        /// </summary>
        public Interessado Interessado
        {
            get { return interessado; }
            set { interessado = value; }
        }

        /// <summary>
        /// Results of the last search. btnRetornar and setCampoByGrid read rows from it, and
        /// CONSULTAR mode empties it so an old result cannot be returned.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        /// <summary>
        /// True only while in CONSULTAR mode. paginas_SelectedIndexChanged uses it to pin the
        /// visible tab, and every Preparar call resets it first.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// When true the form acts as a dialog for creating one record: it starts in INCLUIR,
        /// closes with OK after saving and closes with Cancel on CANCELAR.
        /// </summary>
        private bool novoCadRetorno = false;
        private string dtAnoOrgao = string.Empty;
        /// <summary>
        /// Matrícula of the chosen funcionário, filled by the dlFuncionario lookup handler or by
        /// btnRetornar, and written by Gravar as NuMatricula.
        /// </summary>
        private string nuMatricula = string.Empty;
        Interessado interessado = null;

        public frmCadInteressado(bool novoCadRetorno = false)
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;

            // The designer height is 70. Shrinking it to 24 leaves only the first row (y 2)
            // visible, so dlFuncionario at y 24 and dlContribuinte at y 46 stay hidden until
            // hidePanel moves dlFuncionario up to y 2.
            pnFornecedor.Size = new System.Drawing.Size(552, 24);

            hidePanel();

            this.novoCadRetorno = novoCadRetorno;

            // In dialog mode the form goes straight to INCLUIR here, and frmCadastro_Load skips
            // its CANCELAR reset so this state survives.
            if (novoCadRetorno) Preparar((int)Modo.INCLUIR);

        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            if (!novoCadRetorno) Preparar((int)Modo.CANCELAR);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only in the cases below. With Tag null, an
            // open INCLUIR or ALTERAR asks for confirmation and the other listed modes close
            // directly. With Tag "Close", which the designer sets, the form closes at once; any
            // other Tag value keeps it open.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }   //If Close
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        #region Botões

        /// <summary>
        /// Undoes manual tab switching: the tab shown always follows the consulta flag, so the
        /// search tab is reached only through Preparar(CONSULTAR).
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Excluir must run before Preparar, because Preparar resets SqInteressado to
                    // -1 on its way out.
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required flags depend on the chosen type. Órgão requires órgão and unidade,
                // fornecedor requires only its own lookup, and funcionário sets its lookup and
                // clears fornecedor's while leaving órgão and unidade as they were.
                // RequiredControls.IsValid then checks these flags across the form.
                if (rdOrgao.Checked)
                {
                    dlOrgao.Required = true;
                    dlUnidOrcamentaria.Required = true;
                    dlFornecedor.Required = false;
                    dlFuncionario.Required = false;
                }
                else if (rdFornecedor.Checked)
                {
                    dlOrgao.Required = false;
                    dlUnidOrcamentaria.Required = false;
                    dlFornecedor.Required = true;
                    dlFuncionario.Required = false;
                }
                else if (rdFuncionario.Checked)
                {
                    dlFornecedor.Required = false;
                    dlFuncionario.Required = true;
                }

                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            // Gravar throws on business-layer errors. The catch reports them and
                            // no Preparar call runs, so the mode and the typed values stay for a
                            // retry.
                            Gravar();

                            // In dialog mode the caller gets DialogResult OK. Otherwise GRAVAR
                            // clears the form or, with auto-insert on, opens a new insertion.
                            if (novoCadRetorno)
                            {
                                Close();
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                            {
                                Preparar((int) Modo.GRAVAR);
                            }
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
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The search is always scoped to the reference CNPJ. Because the grid does not
                // generate columns, only the designer columns whose DataPropertyName matches a
                // result column are shown. Three rows, for example, display "3 Registro(s)".
                Hashtable paramFiltro = new Hashtable { { "nu_cnpj", frmPrincipal.nu_cnpjReferencia } };

                DtConsulta = Interessado.ConsultarInteressados(txtBuscar.Text, paramFiltro);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search rows there is nothing to load, so the form resets to CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // ALTERAR comes first because Preparar ends by setting SqInteressado to -1, so
                    // the real key can only be assigned after it. The radio handlers are detached
                    // so checking a radio here does not run LimparCampo and wipe the values being
                    // loaded. The finally block reattaches them; the two calls must stay paired or
                    // each handler would fire twice.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    dtAnoOrgao = string.Empty;
                    interessado.SqInteressado = Int32.Parse(setCampoByGrid("sq_interessado"));
                    
                    // Any nonzero fl_orgao selects the órgão branch. An empty or non-numeric cell
                    // makes Int32.Parse throw, which lands in the catch and resets the form to
                    // CANCELAR.
                    Boolean chkOrgao = (Int32.Parse(setCampoByGrid("fl_orgao")) == 0 ? false : true);

                    if (chkOrgao)
                    {
                        rdOrgao.Checked = true;
                        dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjcpffornecredor");
                        dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
                        dlOrgao.SelectedValue = setCampoByGrid("cd_orgao");
                        dlOrgao.SelectedText = setCampoByGrid("nm_orgao");
                        dtAnoOrgao = setCampoByGrid("dt_ano");
                        dlUnidOrcamentaria.SelectedValue = setCampoByGrid("cd_unidorcamentaria");
                        dlUnidOrcamentaria.SelectedText = setCampoByGrid("nm_unidOrcamentaria");
                    }
                    else if (setCampoByGrid("nu_cnpjcpffornecredor".RemoveMask()).Length > 11)
                    {
                        rdFornecedor.Checked = true;
                        dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjcpffornecredor");
                        dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
                    }
                    else if (setCampoByGrid("nu_cnpjcpffornecredor".RemoveMask()).Length == 11 && !String.IsNullOrEmpty(setCampoByGrid("nu_matricula")))
                    {
                        rdFuncionario.Checked = true;
                        dlFuncionario.SelectedValue = setCampoByGrid("nu_cnpjcpffornecredor");
                        dlFuncionario.SelectedText = setCampoByGrid("nm_forneCredor");
                        nuMatricula = setCampoByGrid("nu_matricula");
                    }

                    // hidePanel is called explicitly because the detached radio handlers did not
                    // run it.
                    hidePanel();

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }
        #endregion

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the grid returns the current row, as a double-click does through the
                // designer wiring.
                btnRetornar_Click(btnRetornar, e);
            }
        }    
 
        private void rdOrgao_CheckedChanged(object sender, EventArgs e)
        {
            // RadioButton raises CheckedChanged on both the button losing the check and the one
            // gaining it, so a switch clears and relayouts twice and ends with empty fields in the
            // new type's layout. The designer also wires rdContibuinte to
            // rdFuncionario_CheckedChanged.
            Funcoes.LimparCampo(this);
            hidePanel();
        }

        private void rdFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(this);
            hidePanel();
        }

        private void rdFuncionario_CheckedChanged(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(this);
            hidePanel();
        }
        

        #region Usuario Definidas


        private void AtivaSomenteLeitura(bool sim)
        {
            // Ignores its argument and only moves focus to the tab control.
            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            consulta = false;

            // Sets Estado and picks the tab, the status text and which toolbar buttons and fields
            // are enabled for the given Modo. A value outside Modo matches no case and only runs
            // the tail below.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;                     
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    rdOrgao.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    rdOrgao.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    // btnExcluir appears in both lists. The disabling call runs second, so the
                    // button ends disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    // In dialog mode the form closes with Cancel, and the rest of this case still
                    // runs on the closing form.
                    if (novoCadRetorno)
                    {
                        Close();
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }

                    Estado = (int)Modo.CANCELAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR:
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // GRAVAR does not set Estado before this check, so Estado still holds the mode
                    // that was saved. After an INCLUIR with auto-insert on, the form goes straight
                    // into a new INCLUIR; otherwise it settles in GRAVAR.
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
                    // The saved object is dropped so the next record does not reuse its fields;
                    // the tail below creates a fresh one.
                    interessado = null;
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clearing the rows also empties the bound grid, and btnRetornar takes its
                    // CANCELAR path until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            #region Seta o sqInteressado -1
            // Every mode leaves interessado non-null with SqInteressado -1. btnRetornar assigns
            // the real key afterwards, and btnExcluir reads it before calling Preparar.
            if (interessado == null)
            {
                interessado = new Interessado();
            }

            interessado.SqInteressado = -1;
            #endregion        
        }

        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Copies the fields of the selected type into interessado, then inserts or updates
        /// according to Estado; in any other Estado nothing is written. Exceptions from the
        /// business layer reach btnGravar's catch.
        /// </summary>
        private void Gravar()
        {
            #region Seta CNPJ
            interessado.NuCnpj = frmPrincipal.nu_cnpjReferencia;
            #endregion

            if (rdOrgao.Checked)
            {
                // For an órgão, the fornecedor value comes from dlFornecedor, which the órgão
                // lookup filled from its own data keys. DtAno comes from the órgão's dt_ano key.
                interessado.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();
                interessado.CdOrgao = dlOrgao.SelectedValue;
                interessado.NmOrgao = dlOrgao.SelectedText;
                interessado.CdUnidorcamentaria = dlUnidOrcamentaria.SelectedValue;
                interessado.NmUnidorcamentaria = dlUnidOrcamentaria.SelectedText;
                interessado.DtAno = dlOrgao.DataKeys["dt_ano"].ToString();
                interessado.FlOrgao = true;
            }
            else
            {
                interessado.FlOrgao = false;

                if (rdFornecedor.Checked)
                {
                    interessado.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();
                    interessado.NmForneCredor = dlFornecedor.SelectedText;
                }
                else if (rdFuncionario.Checked)
                {
                    // A funcionário stores its CPF in NuCpffunc rather than NuCnpjcpffornecredor,
                    // with the matrícula taken from nuMatricula.
                    interessado.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                    interessado.NuMatricula = nuMatricula;
                    interessado.NmForneCredor = dlFuncionario.SelectedText;
                }
            }

            if (Estado == (int)Modo.INCLUIR)
            {
                interessado.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                interessado.Atualizar();
            }
        }

        private void Excluir()
        {
            // Deletes through a new Interessado on which only the reference CNPJ and the key set
            // by btnRetornar are assigned.
            Interessado exclusao = new Interessado();
            exclusao.NuCnpj = frmPrincipal.nu_cnpjReferencia;
            exclusao.SqInteressado = interessado.SqInteressado;
            exclusao.Excluir();
        }

        private string setCampoByGrid(string campo)
        {
            // Reads a column of the grid's current row through the table's DefaultView, which is
            // the view the bound grid displays, so the row index still matches after the grid
            // sorts. DBNull becomes an empty string. A null CurrentCell, as when no cell is
            // selected, throws, and btnRetornar catches it.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void hidePanel()
        {
            // Required is first cleared on these four lookups so a previous type's lookup does not
            // block validation.
            dlOrgao.Required = false;
            dlFornecedor.Required = false;
            dlFuncionario.Required = false;
            dlContribuinte.Required = false;

            if (rdOrgao.Checked)
            {
                // In órgão mode pnOrgao moves to y 100, just below the shrunken first panel (y 66
                // to 90). dlFornecedor is shown but locked because the órgão lookup fills it.
                pnOrgao.Location = new System.Drawing.Point(13, 100);
                dlFornecedor.ReadOnlyAll = true;
                dlFornecedor.Visible = true;
                dlFuncionario.Visible = false;
                pnOrgao.Visible = true;
                dlOrgao.Required = true;
            }
            else if (rdFornecedor.Checked)
            {
                dlFornecedor.ReadOnlyAll = false;
                dlFornecedor.ReadOnlyValue = true;
                pnOrgao.Visible = false;
                lblFornecedorFunc.Text = "Fornecedor";
                dlFornecedor.Visible = true;
                dlFuncionario.Visible = false;
                dlFornecedor.Required = true;
                // Switching to fornecedor discards any órgão and unidade already picked.
                dlOrgao.Clear();
                dlUnidOrcamentaria.Clear();
            }
            else if (rdFuncionario.Checked)
            {
                pnOrgao.Visible = false;
                lblFornecedorFunc.Text = "Funcionário"; 
                dlFornecedor.Visible = false;
                dlFuncionario.Location = new System.Drawing.Point(75, 2);
                dlFuncionario.Visible = true;
                dlFuncionario.Required = true;
            }
            else if (rdContibuinte.Checked)
            {
                // Contribuinte uses the same layout as funcionário and shows dlFuncionario under
                // the Contribuinte label.
                pnOrgao.Visible = false;
                lblFornecedorFunc.Text = "Contribuinte";
                dlFornecedor.Visible = false;
                dlFuncionario.Location = new System.Drawing.Point(75, 2);
                dlFuncionario.Visible = true;
                dlFuncionario.Required = true;
            }
        }

        private void AdicionarEvento()
        {
            // Must stay paired with RemoverEvento. Neither method touches the rdContibuinte
            // handler wired in the designer.
            rdOrgao.CheckedChanged += rdOrgao_CheckedChanged;
            rdFornecedor.CheckedChanged += rdFornecedor_CheckedChanged;
            rdFuncionario.CheckedChanged += rdFuncionario_CheckedChanged;
        }

        private void RemoverEvento()
        {
            rdOrgao.CheckedChanged -= rdOrgao_CheckedChanged;
            rdFornecedor.CheckedChanged -= rdFornecedor_CheckedChanged;
            rdFuncionario.CheckedChanged -= rdFuncionario_CheckedChanged;
        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Runs once a funcionário is picked. If an entry already exists for this CNPJ with the
            // same CPF and matrícula, the lookup is cleared; otherwise the matrícula is kept for
            // Gravar.
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
            filtro["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            filtro["nu_matricula"] = dlFuncionario.DataKeys["nu_matricula"].ToString();

            #region  Verifica se esse funcionário já foi cadastrado como parte envolvida

            if (Interessado.ExisteFornecedor(filtro))
            {
                MessageBox.Show("Este funcionário já foi cadastrado como parte envolvida!",
                                "Parte Envolvida Duplicada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFuncionario.Clear();
            }
            else
            {
                nuMatricula = dlFuncionario.DataKeys["nu_matricula"].ToString();
            }

            #endregion
        }

        private void dlOrgao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Copies the fornecedor linked to the chosen órgão, taken from hidden data-key
            // columns, into dlFornecedor, and makes the unidade mandatory.
            dlFornecedor.SelectedValue = dlOrgao.DataKeys["nu_cnpjCpfForneCredor"].ToString();
            dlFornecedor.SelectedText = dlOrgao.DataKeys["nm_forneCredor"].ToString();
            dlUnidOrcamentaria.Required = true;
        }

        private void dlUnidOrcamentaria_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The duplicate check covers the combination of reference CNPJ, the órgão's
            // fornecedor, órgão and unidade. On a match all three lookups are cleared so the user
            // picks again.
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
            filtro["nu_cnpjCpfForneCredor"] = dlOrgao.DataKeys["nu_cnpjCpfForneCredor"].ToString().RemoveMask();
            filtro["cd_orgao"] = dlOrgao.SelectedValue;
            filtro["cd_unidOrcamentaria"] = dlUnidOrcamentaria.SelectedValue;

            #region  Verifica se esse órgão já foi cadastrado como parte envolvida

            if (Interessado.ExisteFornecedor(filtro))
            {
                MessageBox.Show("Este Orgão e Unidade Orçamentária, já foi cadastrada como parte envolvida!",
                                "Parte Envolvida Duplicada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFornecedor.Clear();
                dlOrgao.Clear();
                dlUnidOrcamentaria.Clear();
            }
            #endregion
            else
            {
                // When no duplicate exists, the órgão handler's copy is reapplied, so dlFornecedor
                // matches the órgão that was just checked.
                dlFornecedor.SelectedValue = dlOrgao.DataKeys["nu_cnpjCpfForneCredor"].ToString();
                dlFornecedor.SelectedText = dlOrgao.DataKeys["nm_forneCredor"].ToString();
                dlUnidOrcamentaria.Required = true;
            }
        }
        #endregion
    }
}
