/*
 * Lets the user add, edit, look up and delete products and services for the reference CNPJ. Every
 * button leads into Preparar, which sets Estado, the consulta flag, the visible tab, which toolbar
 * buttons are enabled and whether the fields are cleared or editable. A search fills DtConsulta
 * through Produto.ConsultarBasico. Returning from the grid copies the chosen row into the Cadastro
 * fields in ALTERAR mode. Gravar then inserts or updates according to Estado. When built with
 * novoCadRetorno set, the form opens in inclusion mode, closes itself after a save or cancel, and
 * exposes the saved product through the Produto property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using System.Collections;
using _ixvivex.Report;
using _ixvivex.Dados;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadProduto : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Read by paginas_SelectedIndexChanged to pin the visible tab. It is true only in
        /// CONSULTAR mode, so the Consulta tab is reachable only through Preparar.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// The values are stored as plain ints in Estado and compared by cast, so each case in
        /// Preparar and each check elsewhere must cast the same member.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4,
            GRAVAR = 5, CONSULTAR = 6
        }
        /// <summary>
        /// The last mode Preparar entered. It decides whether Gravar inserts or updates, whether
        /// ValidaCampos checks the name, whether closing asks for confirmation and whether the
        /// group list button responds. It is 0 until Preparar first runs.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Holds the last search result and is bound to gridConsulta. btnBuscar replaces it and
        /// CONSULTAR clears it. btnRetornar reads the selected row through its DefaultView and
        /// treats zero rows as nothing to return.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Assigned only by Gravar, after an inclusion made while novoCadRetorno is set.
        /// </summary>
        private _ixvivex.ContabilisBusinessRules.Produto produto;

        private string TpMaterial = "1";

        /// <summary>
        /// Lets the caller of a novoCadRetorno dialog read the inserted product, including the unit
        /// abbreviation Gravar copies from dlUnidade, once the dialog has closed with OK.
        /// </summary>
        public _ixvivex.ContabilisBusinessRules.Produto Produto
        {
            get { return produto; }
            set { produto = value; }
        }

        /// <summary>
        /// A call without arguments binds to this constructor rather than the optional-parameter
        /// one, so novoCadRetorno stays false. AutoGenerateColumns is turned off so the grid shows
        /// only the designer columns, which map to table fields by DataPropertyName.
        /// </summary>
        public frmCadProduto()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this value is captured once when
        /// the form is created. The superior CNPJ wins whenever it is non-empty.
        /// </summary>
        private string cnpjReferencia = string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior) ? frmPrincipal.nu_cnpj : frmPrincipal.nu_cnpjSuperior;
        /// <summary>
        /// Passed only to frmCadGrupoProduto. The search and return paths read
        /// frmPrincipal.anoReferencia directly, while Gravar and Excluir use
        /// frmPrincipal.anoCompetencia.
        /// </summary>
        private string anoReferencia = frmPrincipal.anoReferencia;
        private DataTable dtUnidadesMedida = null;
        private bool novoCadRetorno = false;

        /// <summary>
        /// With novoCadRetorno set, the form acts as a quick-insert dialog that returns its result
        /// to the caller.
        /// </summary>
        public frmCadProduto(bool novoCadRetorno = false)
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            this.novoCadRetorno = novoCadRetorno;
            if (novoCadRetorno)
            {
                // Runs before Load. frmCadastro_Load skips its CANCELAR reset when the flag is
                // set, so this inclusion mode survives until the form is shown.
                Preparar((int)Modo.INCLUIR);
            }
        }


        /// <summary>
        /// Both callers pass true, so the code field can never be typed into. Focus then moves to
        /// the tab control, away from whatever field had it.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Re-attaches the group lookup after a caller has written mskGrupo.Text itself. Each call
        /// must be paired with a prior RemoverEvento, or the handler would be subscribed twice and
        /// run twice per change.
        /// </summary>
        private void AdicionarEvento()
        {
            mskGrupo.TextChanged += new EventHandler(mskGrupo_TextChanged);
        }

        /// <summary>
        /// Detaches the group lookup so that filling mskGrupo from code does not query the
        /// database. Removing a handler that is not attached does nothing.
        /// </summary>
        private void RemoverEvento()
        {
            mskGrupo.TextChanged -= new EventHandler(mskGrupo_TextChanged);
        }

        /// <summary>
        /// Central mode switch. In every case consulta is set before SelectedTab, because setting
        /// SelectedTab fires paginas_SelectedIndexChanged, which would otherwise move the view back
        /// to the tab of the previous mode.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Clears and enables every field, then locks the code field, since an inclusion
                // never reads it. The deactivation date is disabled so a product cannot be created
                // already deactivated.
                case (int)Modo.INCLUIR: // Preparar para Inclusão
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[]
                {
                    toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                    toolStrip.Items["btnAutoInsert"]
                }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
                {
                    toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"],
                    toolStrip.Items["btnConsultar"],  
                    toolStrip.Items["btnImpressao"],  
                    toolStrip.Items["btnMigrarProduto"]
                }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskGrupo.Focus();
                    mskDesativacao.Enabled = false;
                    break;
                // Does not clear the fields, because btnRetornar fills them right after this call.
                // Excluir and Impressão stay available while editing.
                case (int)Modo.ALTERAR: // Preparar para Alteração
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImpressao"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                // Runs after a successful delete. It clears and disables the fields, so nothing
                // refers to the removed record any more.
                case (int)Modo.EXCLUIR: // Preparar para Exclusao
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                toolStrip.Items["btnCancelar"],  toolStrip.Items["btnExcluir"],
                    toolStrip.Items["btnImpressao"],  toolStrip.Items["btnMigrarProduto"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // In quick-insert use, cancelling closes the dialog with a Cancel result. The rest
                // of the case still executes.
                case (int)Modo.CANCELAR: // Preparar para Cancelar
                    if (novoCadRetorno)
                    {
                        this.Close();
                        this.DialogResult = DialogResult.Cancel;
                    }
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[]
                {
                    toolStrip.Items["btnIncluir"],
                    toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"]
                }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
                {
                    toolStrip.Items["btnGravar"], 
                    toolStrip.Items["btnCancelar"],
                    toolStrip.Items["btnExcluir"],
                    toolStrip.Items["btnImpressao"],  
                    toolStrip.Items["btnMigrarProduto"]
                }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado still holds the mode that was saved, so an inclusion with the auto-insert
                // toggle checked goes straight back to INCLUIR for the next product. Any other
                // save ends in GRAVAR, with fields cleared and disabled.
                case (int)Modo.GRAVAR: // Preparar para Gravar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                    toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                    toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImpressao"] }, false);
                    }
                    break;
                // Clearing DtConsulta also empties the bound grid. Until a new search is run,
                // btnRetornar sees zero rows and falls back to CANCELAR.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], 
                toolStrip.Items["btnImpressao"], toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnMigrarProduto"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Undoes any manual tab click by forcing the tab that matches consulta. Only Preparar
        /// decides which page is visible.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// A normally opened form starts in CANCELAR, with fields cleared and disabled and only
        /// Incluir, Consultar and auto-insert enabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            if (!novoCadRetorno)
            {
                Preparar((int)Modo.CANCELAR);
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
        /// The delete runs only after a Yes answer. Preparar(EXCLUIR) is reached only if Excluir
        /// did not throw, so a failed delete leaves the record on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    // An exception whose message contains this exact text is replaced by a fixed
                    // message. Any other exception goes to Funcoes.TratarExcecao.
                    if (ex.Message.Contains("Ocorreu um erro False"))
                    {
                        MessageBox.Show("Ocorreu um erro ao tentar excluir o produto, contate o suporte para maiores informações",
                        "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
                finally { this.Cursor = Cursors.Default; }
            }
        }


        private void btnImpressao_Click(object sender, EventArgs e)
        {

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The duplicate-name check runs only for inclusions, against the reference CNPJ. Saving in
        /// ALTERAR mode skips it.
        /// </summary>
        private bool ValidaCampos()
        {
            if (Estado == (int)Modo.INCLUIR)
            {
                Produto produto = new Produto();
                produto.NuCnpj = cnpjReferencia;
                produto.NmProduto = txtNome.Text;

                if (produto.JaExisteoNome())
                {
                    MessageBox.Show("Já existe um Produto ou Serviço cadastrado com este nome!",
                        "Produto existente!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The order is fixed: confirmation, then the required-control check (dlUnidade is marked
        /// Required in the designer), then the name check, then the save. A failure at any step
        /// stops the rest.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();

                            // Quick-insert use closes with OK, so the caller can read Produto.
                            // Normal use returns to GRAVAR or, when auto-insert is on, to a fresh
                            // inclusion.
                            if (novoCadRetorno)
                            {
                                this.Close();
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                Preparar((int)Modo.GRAVAR);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("Ocorreu um erro False"))
                            {
                                MessageBox.Show("Não foi possível concluir a operação solicitada",
                                "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                Funcoes.TratarExcecao(ex);
                            }
                        }
                        finally { this.Cursor = Cursors.Default; }
                    }
                }
            }
        }

        /// <summary>
        /// Closing is refused by default and allowed only below. The designer sets Tag to "Close",
        /// so in that state the else branch always lets the form close.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            // With no Tag, INCLUIR and ALTERAR ask the user to confirm leaving. GRAVAR, CONSULTAR,
            // CANCELAR and EXCLUIR close at once. Any other Estado value keeps the form open.
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }

                // Modos de pesquisa 
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else
            {
                if (Tag != null && Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Builds a new Produto from the fields on every save. INCLUIR inserts it, ALTERAR updates
        /// it using the code in mskCodigo, and any other Estado saves nothing.
        /// </summary>
        private void Gravar()
        {
            Produto produto = new Produto();
            produto.NuCnpj = cnpjReferencia;
            produto.NmProduto = txtNome.Text;
            // int.Parse throws on an empty selection. btnGravar runs the required-control check on
            // the unit list before calling Gravar.
            produto.SqUnidade = int.Parse(dlUnidade.SelectedValue.ToString());
            produto.CdGrupo = mskGrupo.Text;
            produto.DsProduto = txtDescricao.Text;

            // The date is sent only when the masked text still has content once its mask is
            // removed. An empty mask leaves DtDesativacao unset.
            if (!string.IsNullOrEmpty(mskDesativacao.Text.RemoveMask()))
            {
                produto.DtDesativacao = DateTime.Parse(mskDesativacao.Text);
            }

            produto.DtAno = frmPrincipal.anoCompetencia;

            if (Estado == (int)Modo.INCLUIR)
            {
                produto.InserirCompleto();
                if (novoCadRetorno)
                {
                    // Reads the unit abbreviation from the list's DataKeys, which holds the
                    // columns flagged DataKey in the designer, so the caller receives it with the
                    // product.
                    produto.SgUnidade = dlUnidade.DataKeys["sg_unidade"].ToString();
                    this.produto = produto;
                }
            }
            if (Estado == (int)Modo.ALTERAR)
            {
                produto.SqProduto = int.Parse(mskCodigo.Text);
                produto.AtualizarCompleto();
            }
        }


        /// <summary>
        /// Identifies the record by CNPJ, competency year and code. An empty code makes int.Parse
        /// throw, and btnExcluir_Click reports that error.
        /// </summary>
        private void Excluir()
        {
            Produto produto = new Produto();
            produto.NuCnpj = cnpjReferencia;
            produto.DtAno = frmPrincipal.anoCompetencia;
            produto.SqProduto = int.Parse(mskCodigo.Text);
            produto.ExcluirCompleto();
        }

        /// <summary>
        /// Searches with the typed text, scoped by CNPJ and reference year. The result replaces
        /// DtConsulta and is rebound to the grid, and a 12-row result shows "12 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable key = new Hashtable();
                key["nu_cnpj"] = cnpjReferencia;
                key["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = Produto.ConsultarBasico(txtBuscar.Text, key);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Shared by several fields. Enter moves focus forward to the next tab stop, descending
        /// into nested controls and wrapping from the last control to the first.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Also reached by double-click and by Enter on the grid. With no rows it falls back to
        /// CANCELAR. Otherwise Preparar(ALTERAR) runs first, because it enables the fields without
        /// clearing them, and only then is the row copied in.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    // With the lookup detached, writing mskGrupo does not query the database.
                    // lblGrupo is filled from the row's nm_grupo instead.
                    RemoverEvento();
                    mskCodigo.Text = setCampoByGrid("sq_Produto");
                    txtNome.Text = setCampoByGrid("nm_Produto");
                    dlUnidade.SelectedValue = setCampoByGrid("sq_unidade");
                    dlUnidade.SelectedText = setCampoByGrid("nm_unidade");
                    dlUnidade.DataKeys["sq_unidade"] = setCampoByGrid("sq_unidade");
                    mskGrupo.Text = setCampoByGrid("cd_grupo");
                    txtDescricao.Text = setCampoByGrid("ds_produto");
                    lblGrupo.Text = setCampoByGrid("nm_grupo");
                    mskDesativacao.Text = setCampoByGrid("dt_desativacao");
                    // An existing deactivation date can be changed only by the Root or
                    // Administrador profiles. For example, a date already set and the profile
                    // "Usuario" gives false, which locks the field.
                    mskDesativacao.Enabled = string.IsNullOrEmpty(mskDesativacao.Text.Trim().RemoveMask()) ||
                        (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    btnMigrarProduto.Enabled = false;

                    Produto produto = new Produto();
                    produto.NuCnpj = cnpjReferencia;
                    produto.DtAno = frmPrincipal.anoReferencia;
                    produto.SqProduto = int.Parse(mskCodigo.Text);

                    // A failure anywhere in the copy or in this check sends the form back to
                    // CANCELAR. The finally block re-attaches the group lookup in both outcomes.
                    HabilitarDesabilitarDadosGlobaisProduto(produto);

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

        /// <summary>
        /// When the product has links, the group, name, description and unit are locked, and only
        /// the deactivation date (under its own rule) stays editable. Without links, all of them
        /// are unlocked again, undoing a lock left by an earlier record.
        /// </summary>
        private void HabilitarDesabilitarDadosGlobaisProduto(Produto produto)
        {
            if (produto.JaExisteVinculo())
            {
                mskGrupo.ReadOnly = true;
                btnListGrupo.Enabled = false;

                txtNome.ReadOnly = true;
                txtDescricao.ReadOnly = true;

                dlUnidade.ReadOnlyAll = true;
            }
            else
            {
                mskGrupo.ReadOnly = false;
                btnListGrupo.Enabled = true;

                txtNome.ReadOnly = false;
                txtDescricao.ReadOnly = false;

                dlUnidade.ReadOnlyAll = false;
            }
        }

        /// <summary>
        /// The grid is bound to DtConsulta, so its row index matches the table's DefaultView,
        /// including after a header sort. A DBNull value yields an empty string. A null CurrentCell
        /// throws, which btnRetornar catches.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the grid returns the current row, the same as the Retornar button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Ignored outside INCLUIR and ALTERAR. The picker's code and name are written directly,
        /// with the lookup detached, so no second query runs for the code.
        /// </summary>
        private void btnListGrupo_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListGrupo frm = new frmListGrupo();
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mskGrupo.Text = frm.SqItem.ToString();
                        lblGrupo.Text = frm.NmDescricao;
                        Funcoes.MensagemInexistente(lblGrupo, Funcoes.tipoExistente.OBJ_EXISTENTE);
                    }
                    frm.Dispose();
                    mskGrupo.Focus();
                    AdicionarEvento();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally { this.Cursor = Cursors.Default; }
            }
        }

        private void mskGrupo_Leave(object sender, EventArgs e)
        {
            if (mskGrupo.Text.Trim().Length > 0)
                mskGrupo.Text = Funcoes.preencherZerosAEsquerda(mskGrupo.Text.Trim(), mskGrupo.Mask.Length);
        }

        /// <summary>
        /// Queries the group only once the trimmed text is as long as the "9999" mask, which is
        /// four characters. For example, "12" just clears the label, while "0012" is looked up and
        /// the label shows the found name or is marked as not existing.
        /// </summary>
        private void mskGrupo_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskGrupo.Text.Trim()) && mskGrupo.Text.Trim().Length == mskGrupo.Mask.Length)
            {
                try
                {
                    Hashtable key = new Hashtable();
                    key["cd_Grupo"] = mskGrupo.Text.Trim();
                    DataTable dt = _ixvivex.ContabilisBusinessRules.Grupo.ConsultarCompleto(null, key);
                        if (dt.Rows.Count > 0)
                        {
                            lblGrupo.Text = dt.Rows[0]["nm_Grupo"].ToString();
                            _ixvivex.Tauro.Funcoes.MensagemInexistente(lblGrupo,
                                _ixvivex.Tauro.Funcoes.tipoExistente.OBJ_EXISTENTE);
                        }
                        else
                            _ixvivex.Tauro.Funcoes.MensagemInexistente(lblGrupo,
                                _ixvivex.Tauro.Funcoes.tipoExistente.OBJ_INEXISTENTE);
                    
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally { }
            }
            else
                lblGrupo.Text = "";
        }

        /// <summary>
        /// Collects the bound DataRows of the grid rows whose first cell parses as true and passes
        /// them, with CNPJ and year, to frmCadGrupoProduto. Afterwards it clears the current cell
        /// and writes false into that cell on every row.
        /// </summary>
        private void btnMigrarGrupo_Click(object sender, EventArgs e)
        {
            if (gridConsulta != null && gridConsulta.DataSource != null)
            {
                List<DataRow> listRow = new List<DataRow>();
                for (int i = 0; i < gridConsulta.Rows.Count; i++)
                {
                    if( gridConsulta.Rows[i].Cells[0].Value != null &&
                        bool.Parse(gridConsulta.Rows[i].Cells[0].Value.ToString()) )
                    {
                        listRow.Add(((DataRowView)gridConsulta.Rows[i].DataBoundItem).Row);
                    }
                }

                if (listRow.Count > 0)
                {
                    Form frmM = new frmCadGrupoProduto(listRow, cnpjReferencia, anoReferencia);
                    frmM.ShowDialog(this);
                    gridConsulta.CurrentCell = null;
                    for (int i = 0; i < gridConsulta.Rows.Count; i++)
                        gridConsulta.Rows[i].Cells[0].Value = false;
                }
                else
                {
                    MessageBox.Show("Selecione pelo menos um registro!", "Migrar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                
            }
        }

        /// <summary>
        /// Shows a wait indicator and lets the report be edited only under the Root profile. It
        /// fills the header parameters from frmPrincipal, loads the data by keys and report file
        /// name, and adds the logo and signature before registering data and parameters. The
        /// finally block hides the wait indicator even when an error occurs.
        /// </summary>
        private void GerarRelatorio(String tituloDoRelatorio, String NomeDoRelatorioComExtensao, Hashtable keys)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio report = new Relatorio(NomeDoRelatorioComExtensao);
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                espera.Executar(true);
                Hashtable parameter = new Hashtable();
                parameter["@Titulo"] = tituloDoRelatorio;
                parameter["@Informativo"] = "";
                parameter["@Contador"] = frmPrincipal.nm_contador;
                parameter["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parameter["@Federacao"] = frmPrincipal.federacao;
                parameter["@Empresa"] = frmPrincipal.nm_unidGestora;
                parameter["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parameter["@Sistema"] = frmPrincipal.RodapeReport;

                DataSet ds = Relatorio.getSource(keys, NomeDoRelatorioComExtensao);

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref ds, keys, 
                    frmPrincipal.flExibirAssinaturaDigitalizada);

                report.RegistrarDados(ds);
                report.AddParametro(parameter);
                espera.Executar(false);

                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally { espera.Executar(false); }
        }

        private void impressãoGrupoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty key table is passed, so the report's data source receives no filter keys.
            GerarRelatorio("Listagem de Grupo de Produtos", "relGrupoProduto.frx", new Hashtable());
        }
    }
}
