/*
 * Maintains PPA revenue items through the PpaItemReceita business class: insert, update, delete,
 * search and print. Preparar is the single mode switch: it records the mode in Estado, picks the
 * tab, sets the status text, enables toolbar buttons and clears or enables fields, and every
 * action handler ends by calling it. Records reach the edit tab either by picking a row from a
 * search (btnRetornar_Click) or by typing an existing code while inserting (mskCodigo_Leave); both
 * call Preparar(ALTERAR) first and fill the fields afterwards. flRecebeLancTc carries the "S"/"N"
 * flag of the chosen TC code between the loaders and ValidaCampos, which checks code length by
 * frmPrincipal.sg_uf before Gravar runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
namespace Contabilis
{
    public partial class frmCadPPAElementoReceita : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Modes passed to Preparar; Estado holds one of them as an int, and Gravar,
        /// mskCodigo_Leave and frmCadastro_FormClosing branch on it.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6

        };

        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to decide which tab
        /// is allowed to stay selected.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// "S"/"N" flag of the selected TC code. It is set by dlCodigoTC_AfterLoadedValueMember,
        /// btnRetornar_Click and mskCodigo_Leave, reset to null at the end of every Preparar call,
        /// and compared by ValidaCampos.
        /// </summary>
        string flRecebeLancTc;
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        /// <summary>
        /// Current Modo as an int; GRAVAR reads the previous value before overwriting it, to decide
        /// whether auto-insert restarts INCLUIR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Rows of the last search; bound to gridConsulta, read row by row through setCampoByGrid,
        /// emptied on CONSULTAR and sent to the report by btnImprimir_Click.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        public frmCadPPAElementoReceita()
        {
            InitializeComponent();
            // Only the designer's columns are shown, bound by DataPropertyName, so extra result
            // columns such as fl_recebeLancTc stay in DtConsulta without appearing in the grid.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Funções


        /// <summary>
        /// Locks the PPA year and code, the two fields that Excluir uses with the CNPJ to identify
        /// a record, so an edit cannot redirect to another record.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlPPA.ReadOnlyValue = sim;
            mskCodigo.ReadOnly = sim;

            paginas.Focus();
        }

        private void ValoresIniciais()
        {
        }

        /// <summary>
        /// Sets up the form for a mode. Toolbar buttons are looked up by Name in toolStrip.Items,
        /// so the strings must match the designer names. consulta is assigned before SelectedTab
        /// because changing the tab fires paginas_SelectedIndexChanged, which reads it.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Clearing comes before enabling so a fresh insert starts from empty fields.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlPPA.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Fields are not cleared here: callers fill them after this call, and the PPA
                    // selection typed during an insert is kept when mskCodigo_Leave switches to
                    // this mode.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);

                    mskCodigo.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Fields are cleared and disabled first; then, if the save was an insert and the
                // auto-insert toggle is checked, INCLUIR is entered again so the next record can
                // be typed at once. Estado is still the old mode when the condition is tested.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if ((Estado == (int)Modo.INCLUIR) && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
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
                    // Removes the old result rows while the table stays bound to the grid, so the
                    // grid empties and printing has nothing stale.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Runs after every mode, so any caller that loads a record must set flRecebeLancTc
            // after calling Preparar, not before.
            flRecebeLancTc = null;
            lblRecebeLancamento.Text = "-";
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Undoes any tab change made by clicking: the selected tab is forced back to the one
        /// matching consulta, so only Preparar moves between tabs.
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
           
            // Starts with cleared, disabled fields and only Incluir, Consultar and auto-insert
            // available.
            Preparar((int)Modo.CANCELAR);
            ValoresIniciais();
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
        /// Deletes the record identified by the fields on screen after the user confirms. If
        /// Excluir throws, the error is handled and Preparar is skipped, so the fields and mode
        /// stay as they were.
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
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Prints DtConsulta, the rows of the last search, not the record being edited. Report
        /// editing in the viewer is allowed only when the profile name is "Root".
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera frm = new MostraEspera();
            Relatorio rel = new Relatorio("relCadPPAElementoReceita.frx");
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                frm.Executar(true);

                System.Collections.Hashtable parametros = new System.Collections.Hashtable();
                parametros["@Titulo"] = "Listagem Elemento de Receita";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(DtConsulta);
                rel.AddParametro(parametros);

                // The wait window is hidden before the viewer opens; the finally block hides it
                // again in case building the report threw.
                frm.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                frm.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Length rules on the code, chosen by frmPrincipal.sg_uf. Outside "AL", a code not
        /// starting with "9" needs at least 8 digits and, above 8, an even count: "1234567890" (10)
        /// passes, "123456789" (9) fails. A code starting with "9" needs at least 8 digits, so
        /// "912345678" passes. In "AL", codes not starting with "9" need at least 12 digits and
        /// codes starting with "9" at least 13.
        /// </summary>
        private bool ValidaCampos()
        {
            if (frmPrincipal.sg_uf != "AL")
            {
                if (((mskCodigo.Text.Length < 8) || ((mskCodigo.Text.Length > 8) && ((mskCodigo.Text.Length % 2) != 0))) && (mskCodigo.Text.Substring(0, 1) != "9"))
                {
                    MessageBox.Show("O Item de Receita deve ter 8, 10 ou 12 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskCodigo.Focus();
                    return false;
                }
                if (mskCodigo.Text.Length < 8 && mskCodigo.Text.Substring(0, 1) == "9")
                {
                    MessageBox.Show("O Item de Receita deve ter de 8 a 13 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskCodigo.Focus();
                    return false;
                }
                // Checked only when "Sim" is chosen: the TC code must also receive entries.
                // Choosing "Sim" with TC flag "N", or with no TC code loaded (null), is rejected;
                // "Não" always passes this check.
                if (cbbLancamento.SelectedIndex == 1 && flRecebeLancTc != (cbbLancamento.SelectedIndex == 1 ? "S" : "N"))
                {
                    MessageBox.Show("O Item de Receita está inconsistente com relação ao campo 'Recebe Lançamento' do Código TC", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbLancamento.Focus();
                    return false;
                }
            }
            else if (frmPrincipal.sg_uf == "AL")
            {
                if (mskCodigo.Text.Length < 12 && mskCodigo.Text.Substring(0, 1) != "9")
                {
                    MessageBox.Show("O Item de Receita deve ter 12 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskCodigo.Focus();
                    return false;
                }
                if (mskCodigo.Text.Length < 13 && mskCodigo.Text.Substring(0, 1) == "9")
                {
                    MessageBox.Show("O Item de Receita deve ter 13 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskCodigo.Focus();
                    return false;
                }
                if (cbbLancamento.SelectedIndex == 1 && flRecebeLancTc != (cbbLancamento.SelectedIndex == 1 ? "S" : "N"))
                {
                    MessageBox.Show("O Item de Receita está inconsistente com relação ao campo 'Recebe Lançamento' do Código TC", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbLancamento.Focus();
                    return false;
                }
            }
           
            
            return true;
        }

        /// <summary>
        /// Order is confirmation, required-field check (dlPPA, and dlCodigoTC when its Required is
        /// on), ValidaCampos, then Gravar. If Gravar throws, Preparar is skipped and the typed data
        /// remains for another try.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception exc)
                        {
                            Funcoes.TratarExcecao(exc);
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
        /// Closing is refused by default. With no Tag, the user is asked in INCLUIR or ALTERAR and
        /// the form closes freely in the other modes; a Tag of "Close" closes without asking.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
         
       
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;

                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag != null && Tag.ToString() == "Close")
                e.Cancel = false;
        }

        /// <summary>
        /// Shared by mskCodigo, txtNome and cbbLancamento: Enter moves focus to the next control in
        /// tab order, and Handled stops the key's default processing.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds the record from the screen and the main form's CNPJ, state and revenue list
        /// version. The combo maps index 1 ("Sim") to "S" and anything else to "N". Estado chooses
        /// Inserir or Atualizar; other modes save nothing.
        /// </summary>
        private void Gravar()
        {
            PpaItemReceita Ppa = new PpaItemReceita();

            Ppa.NuCnpj = frmPrincipal.nu_cnpj;
            Ppa.DtAnoppa = dlPPA.SelectedValue;
            Ppa.CdItemreceita = mskCodigo.Text;
            Ppa.NmItemreceita = txtNome.Text;
            Ppa.FlRecebelanc = (cbbLancamento.SelectedIndex == 1 ? "S" : "N");
            Ppa.SgUf = frmPrincipal.sg_uf;
            Ppa.CdItemreceitatc = dlCodigoTC.SelectedValue; 
            Ppa.NuVersao = frmPrincipal.VersaoEmentarioReceita.ToString();

            if (Estado == (int)Modo.INCLUIR)
                Ppa.Inserir();
            else if (Estado == (int)Modo.ALTERAR)
                Ppa.Atualizar();
        }

        /// <summary>
        /// Only CNPJ, PPA year and code are filled, which is all this delete sends.
        /// </summary>
        private void Excluir()
        {
            PpaItemReceita Ppa = new PpaItemReceita();

            Ppa.NuCnpj = frmPrincipal.nu_cnpj;
            Ppa.DtAnoppa = dlPPA.SelectedValue;
            Ppa.CdItemreceita = mskCodigo.Text;

            Ppa.Excluir();
        }

        /// <summary>
        /// Searches with the free text of txtBuscar limited to the current CNPJ, replaces
        /// DtConsulta with the result and rebinds the grid, then shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                System.Collections.Hashtable parametros = new System.Collections.Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;

                DtConsulta = PpaItemReceita.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Also fired by double-click and Enter on the grid. With no rows it falls back to
        /// CANCELAR; otherwise ALTERAR runs first, since it resets flRecebeLancTc, and then the
        /// fields are filled from the current row. Any error returns the form to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {

                try
                {
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    dlPPA.SelectedValue = setCampoByGrid("dt_anoPPA");
                    dlPPA.SelectedText = setCampoByGrid("nm_PPA");
                    mskCodigo.Text = setCampoByGrid("cd_itemReceita");
                    txtNome.Text = setCampoByGrid("nm_itemReceita");
                    // Any flag other than "N" selects "Sim".
                    cbbLancamento.SelectedIndex = setCampoByGrid("fl_recebeLanc").ToString() == "N" ? 0 : 1;
                    // An empty TC flag falls back to the item's own flag: fl_recebeLanc "S" with
                    // fl_recebeLancTc "" gives "S" and the label "Sim".
                    flRecebeLancTc = (setCampoByGrid("fl_recebeLancTc").ToString() == "") ? setCampoByGrid("fl_recebeLanc").ToString() : setCampoByGrid("fl_recebeLancTc").ToString();
                    lblRecebeLancamento.Text = flRecebeLancTc == "S" ? "Sim" : "Não";
                    dlCodigoTC.SelectedValue = setCampoByGrid("cd_itemReceitaTC");
                    dlCodigoTC.SelectedText = setCampoByGrid("nm_itemReceitaTC");
                    // Repeats the rule of cbbLancamento_SelectedIndexChanged, which does not fire
                    // when the index set above is unchanged.
                    dlCodigoTC.Required = cbbLancamento.SelectedIndex == 1;
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Indexes DtConsulta.DefaultView with the grid's current row index and returns the column
        /// as trimmed text; the grid shows the same view, so a sorted grid still lines up with its
        /// rows.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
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

        /// <summary>
        /// Only while inserting, and only once the trimmed code has at least 8 characters, looks up
        /// an item with the same CNPJ, PPA year and code. If one exists the form switches to
        /// ALTERAR and loads it, so the user edits it instead of inserting it again. The PPA year
        /// must already be selected, since its value is part of the lookup.
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {

            if (Estado == (int)Modo.INCLUIR)
            {

                if (!(mskCodigo.Text.Trim().Length < 8))
                {
                    try
                    {
                        System.Collections.Hashtable parametros = new System.Collections.Hashtable();
                        parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parametros["dt_anoPpa"] = dlPPA.SelectedValue.Trim();
                        parametros["cd_itemReceita"] = mskCodigo.Text.Trim();

                        DataTable dt = PpaItemReceita.ConsultarCompleto(null, parametros);
                        if (dt.Rows.Count != 0)
                        {
                            Preparar((int)Modo.ALTERAR);
                            RemoverEvento();
                            // dlPPA is not reloaded: ALTERAR leaves it holding the year the user
                            // picked, which is the one searched.
                            mskCodigo.Text = dt.Rows[0]["cd_itemReceita"].ToString().Trim();
                            txtNome.Text = dt.Rows[0]["nm_itemReceita"].ToString().Trim();
                            cbbLancamento.SelectedIndex = dt.Rows[0]["fl_recebeLanc"].ToString().Trim() == "N" ? 0 : 1;
                            // Same fallback as in btnRetornar_Click: an empty TC flag uses the
                            // item's own fl_recebeLanc.
                            if (dt.Rows[0]["fl_recebeLancTc"].ToString() != null)
                                flRecebeLancTc = (dt.Rows[0]["fl_recebeLancTc"].ToString() == "") ? dt.Rows[0]["fl_recebeLanc"].ToString() : dt.Rows[0]["fl_recebeLancTc"].ToString();
                            lblRecebeLancamento.Text = flRecebeLancTc == "S" ? "Sim" : "Não";
                            dlCodigoTC.SelectedValue = dt.Rows[0]["cd_itemReceitaTC"].ToString().Trim();
                            dlCodigoTC.SelectedText = dt.Rows[0]["nm_itemReceitaTC"].ToString().Trim();
                            dlCodigoTC.Required = cbbLancamento.SelectedIndex == 1;
                            AdicionarEvento();
                        }
                    }
                    catch (Exception exc)
                    {
                        // On error the form stays in INCLUIR with the typed values.
                        Funcoes.TratarExcecao(exc);
                    }
                }
            }
        }
     

        #endregion

        /// <summary>
        /// Runs after a TC code is loaded. The flag comes from DataKeys["fl_recebelanc"], the
        /// column the designer marks as DataKey, and is shown as "Sim" or "Não".
        /// </summary>
        private void dlCodigoTC_AfterLoadedValueMember(object sender, EventArgs e)
        {
            flRecebeLancTc = dlCodigoTC.DataKeys["fl_recebelanc"].ToString();
            lblRecebeLancamento.Text = flRecebeLancTc == "S" ? "Sim" : "Não";

            int tamanho;

            // When MaxLength is 9 and the value starts with "9" it is kept as is; in every other
            // case the trimmed value and 8 go to Funcoes.preencherZerosAEsquerda and the result
            // replaces the selected value.
            if (dlCodigoTC.MaxLength == 9 && dlCodigoTC.SelectedValue.Trim().Substring(0, 1) == "9")
                tamanho = 9;
            else{
                tamanho = 8;                
                dlCodigoTC.SelectedValue = Funcoes.preencherZerosAEsquerda(dlCodigoTC.SelectedValue.Trim(), tamanho);
            }
        }

        /// <summary>
        /// "Sim" makes the TC code required and "Não" makes it optional; RequiredControls.IsValid
        /// in btnGravar_Click reads this setting.
        /// </summary>
        private void cbbLancamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            dlCodigoTC.Required = cbbLancamento.SelectedIndex == 1;
        }

    }
}
