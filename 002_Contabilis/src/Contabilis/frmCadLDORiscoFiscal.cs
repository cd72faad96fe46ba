/*
 * Runs a Windows Forms screen that records the fiscal risks of a LDO (type, description, value,
 * and the providência with its own value) through the LdoRiscoFiscal model, and can print them as
 * a report. Preparar is the single state machine: every toolbar action routes through it, and it
 * sets Estado, the consulta flag, the active tab, the enabled buttons and the cleared or locked
 * fields. A search fills DtConsulta. Returning from the grid loads the current row into the edit
 * fields in ALTERAR mode, and Gravar then inserts or updates depending on Estado. DtConsulta is
 * shared by the search, the return to the edit tab and the printed report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Report;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// LDO - Riscos Fiscais: o anexo de riscos fiscais da LDO (passivos contingentes e demais riscos, com o valor de cada
    /// um e a providência a tomar), por LDO, no padrão de frmCadLDOEvolucaoPatrimonial, sobre LdoRiscoFiscal.
    /// </summary>
    public partial class frmCadLDORiscoFiscal : Office2007Form
    {
        /// <summary>
        /// Screen states, stored as their int value in Estado and passed as int to Preparar; GRAVAR
        /// is only kept as the state when auto-insert does not restart an inclusion.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Key of the record being edited: null while including, set from the grid on return and
        /// filled from the model after a successful insert.
        /// </summary>
        private int? sqRiscoFiscal;
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the user to the
        /// query tab or the edit tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result; it is replaced by btnBuscar_Click, read by setCampoByGrid and sent
        /// to the report in btnImprimir_Click.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        public frmCadLDORiscoFiscal()
        {
            InitializeComponent();
            // The grid shows only the columns defined for it, not one per column of the query
            // result.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Funções do Form

        private void AtivaSomenteLeitura(bool sim)
        {
            mskLDO.ReadOnly = true;

            paginas.Focus();
        }

        /// <summary>
        /// Central state switch: each case sets Estado, the status text, which toolbar buttons are
        /// enabled and whether the fields are cleared and editable.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"]
                        , toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    // Fields are cleared before ValoresIniciais, so the LDO year is the only value
                    // carried into a new record.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);
                    ValoresIniciais();

                    // A null key makes Gravar call Inserir instead of Atualizar; the first risk
                    // type (stored as 1) is the default.
                    sqRiscoFiscal = null;
                    cbbTipoRisco.SelectedIndex = 0;
                    txtRisco.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {  toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    // Fields are not cleared here, because btnRetornar_Click fills them right
                    // after this call.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtRisco.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"]
                        , toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR:
                    // Estado is still the mode being saved at this point, which the auto-insert
                    // test below depends on.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // After an inclusion with auto-insert checked, the form goes straight into a
                    // fresh inclusion and Estado stays INCLUIR; after an alteration it always ends
                    // in GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"]
                            , toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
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
                    // Empties the previous result so a new search starts from an empty grid.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Used by btnRetornar_Click to subscribe the LDO lookup again after filling mskLDO, so
        /// loading a row does not run the lookup.
        /// </summary>
        private void AdicionarEvento()
        {
            mskLDO.TextChanged += mskLDO_TextChanged;
        }

        private void RemoverEvento()
        {
            mskLDO.TextChanged -= mskLDO_TextChanged;
        }

        private void ValoresIniciais()
        {
            // New records default to the LDO year of the current competence set in the main form.
            mskLDO.Text = frmPrincipal.anoCompetencia;
        }
        #endregion

        #region Funções do Menu

        /// <summary>
        /// Undoes any manual tab change: the visible tab always follows the consulta flag, so the
        /// user cannot switch tabs by clicking.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state, with fields cleared and locked.
            Preparar((int)Modo.CANCELAR);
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
        /// Deletes only after confirmation. If Excluir throws, the form stays in its current state
        /// with the error shown.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
        /// Prints DtConsulta, the rows of the last search, not only the record on screen; Preparar
        /// enables this button only in ALTERAR.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mt = new MostraEspera();
            Relatorio rl = new Relatorio("relCadLDORiscoFiscal.frx");

            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mt.Executar(true);

                Hashtable htParam = new Hashtable();
                htParam["@Titulo"] = "Demonstrativo de Riscos Fiscais e Providências";
                htParam["@Informativo"] = "";
                htParam["@Contador"] = frmPrincipal.nm_contador;
                htParam["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParam["@Federacao"] = frmPrincipal.federacao;
                htParam["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParam["@Exercicio"] = "LDO " + frmPrincipal.anoCompetencia;
                htParam["@Sistema"] = frmPrincipal.RodapeReport;

                rl.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rl.RegistrarDados(DtConsulta);
                rl.AddParametro(htParam);

                // The wait indicator is closed before the viewer opens, and again in finally so
                // that it also closes when an exception occurs.
                mt.Executar(false);
                Viewer.Instance.AddRelatorio(rl);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mt.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
   
        }
        #endregion

        #region Funções Internas do Form

        /// <summary>
        /// Accepts every input, so RequiredControls.IsValid is the only validation before saving.
        /// </summary>
        bool ValidaCampos()
        {
            return true;
        }
        #endregion

        #region Funções de Click dos Botões

        /// <summary>
        /// Saves only after confirmation and after every required control passes; an exception
        /// keeps the current state and data on screen for another try.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (Validations.RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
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
        }

        /// <summary>
        /// Closing is refused by default and allowed case by case. With no Tag, closing during an
        /// inclusion or alteration asks for confirmation, and the other states close at once. A Tag
        /// of "Close" closes without asking; any other Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (base.Tag == null)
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
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }

            else if (base.Tag != null && base.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, and Handled stops the key from being
        /// processed further.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region Rotinas do Banco de Dados (Insert, Update e Delete)
        /// <summary>
        /// Builds the model from the fields. An empty value field becomes 0. Otherwise double.Parse
        /// uses the current culture, whose default style accepts the group separators that
        /// ToString("N2") wrote on load.
        /// </summary>
        private void Gravar()
        {
            LdoRiscoFiscal model = new LdoRiscoFiscal();
            model.SqRiscofiscal = sqRiscoFiscal;
            model.NuCnpj = frmPrincipal.nu_cnpj;
            model.DtAnoldo = mskLDO.Text;
            // The combo index is zero-based and the stored type starts at 1: index 0 is saved as
            // 1, and btnRetornar_Click subtracts 1 again.
            model.TpRisco = cbbTipoRisco.SelectedIndex + 1;
            model.DsRisco = txtRisco.Text;
            model.VlRisco = string.IsNullOrEmpty(txtValorRisco.Text) ? 0 : double.Parse(txtValorRisco.Text);
            model.DsProvidencia = txtProvidencia.Text;
            model.VlProvidencia = string.IsNullOrEmpty(txtValorProvidencia.Text) ? 0 : double.Parse(txtValorProvidencia.Text);

            // Only INCLUIR and ALTERAR write to the database; in any other state the model is
            // built and discarded.
            if (Estado == (int)Modo.INCLUIR)
            {
                model.Inserir();
                // Keeps the generated key, so the form now refers to the inserted row.
                sqRiscoFiscal = model.SqRiscofiscal;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                model.Atualizar();
            }
        }

        /// <summary>
        /// Deletion is identified only by the record key and the CNPJ of the entity in use.
        /// </summary>
        private void Excluir()
        {
            LdoRiscoFiscal model = new LdoRiscoFiscal();
            model.SqRiscofiscal = sqRiscoFiscal;
            model.NuCnpj = frmPrincipal.nu_cnpj;

            model.Excluir();
        }
        #endregion

        #region Consulta

        /// <summary>
        /// Searches by the typed text within the current CNPJ and the competence year from the main
        /// form, not the year shown in mskLDO.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_anoldo"] = frmPrincipal.anoCompetencia;

                DtConsulta = LdoRiscoFiscal.Consultar(txtBuscar.Text, ht);

                gridConsulta.DataSource = DtConsulta;
                // For example, three rows show "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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
        /// With no result, the form returns to idle. Otherwise it loads the grid's current row into
        /// the edit tab in ALTERAR mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                try
                {

                    // Preparar runs first so the tab and buttons are in edit mode. The lookup
                    // handler is then removed, so setting mskLDO does not overwrite lblLDO, which
                    // is taken from the row.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    sqRiscoFiscal = int.Parse(setCampoByGrid("sq_riscofiscal"));
                    mskLDO.Text = setCampoByGrid("dt_anoldo");
                    lblLDO.Text = setCampoByGrid("nm_ldo");
                    // The stored type starts at 1: a tp_risco of 2 selects combo index 1.
                    cbbTipoRisco.SelectedIndex = int.Parse(setCampoByGrid("tp_risco")) - 1;
                    txtRisco.Text = setCampoByGrid("ds_risco");
                    // An empty value becomes 0; a value is shown with two decimals, e.g. 1234.5 as
                    // 1,234.50 under an en-US culture.
                    txtValorRisco.Text = double.Parse(setCampoByGrid("vl_risco") == "" ? "0" : setCampoByGrid("vl_risco")).ToString("N2");
                    txtProvidencia.Text = setCampoByGrid("ds_providencia");
                    txtValorProvidencia.Text = double.Parse(setCampoByGrid("vl_providencia") == "" ? "0" : setCampoByGrid("vl_providencia")).ToString("N2");
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // A failure while reading the row clears and locks the form again instead of
                    // leaving it half filled in ALTERAR.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs on success and failure alike, so the LDO lookup is subscribed again
                    // either way.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads a column of the grid's current row, trimmed, through DtConsulta.DefaultView. The
        /// grid row index is used as the view index, so the view must be in the same order as the
        /// grid.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion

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
        /// Enter on the grid picks the current row, just like the return button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Looks up the LDO name only when the mask is fully typed, i.e. the trimmed text is as
        /// long as the mask. It then shows the name, or a not-found mark on lblLDO; otherwise the
        /// label is cleared.
        /// </summary>
        private void mskLDO_TextChanged(object sender, EventArgs e)
        {
            if (mskLDO.Text != "" && mskLDO.Text.Trim().Length == mskLDO.Mask.Length)
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_anoLDO"] = mskLDO.Text;

                    DataTable dt = Ldo.Consultar(null, ht);

                    if (dt.Rows.Count != 0)
                    {
                        lblLDO.Text = dt.Rows[0]["nm_LDO"].ToString();
                        Funcoes.MensagemInexistente(lblLDO, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                         Funcoes.MensagemInexistente(lblLDO, Funcoes.tipoExistente.N);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
                lblLDO.Text = "";
        }
    }
}
