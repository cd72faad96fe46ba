/*
 * Runs a Windows Forms screen for maintaining process requests: a request type and name, plus a
 * routing list (roteiro) of organ, budget unit, sector and deadline rows and a list of required
 * documents. Preparar is the single state switch: toolbar buttons, clearing, the active tab and
 * Estado all change there. Estado then decides what Gravar sends, whether the form may close and
 * whether routing rows may be added. Records are found on the Consulta tab; btnRetornar_Click
 * copies the chosen row into the fields and loads the two child tables. The child tables stay in
 * memory (dtRoteiro, dtDocumento) until Gravar hands both to SolicitacaoProcesso.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using _ixvivex.Chart;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using System.Linq;


namespace Contabilis
{
    public partial class frmCadSolicitacaoProcesso : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Key of the loaded request. It is assigned only in btnRetornar_Click and is not reset by
        /// Preparar, so Gravar and Excluir use the last loaded value, or 0 before any load.
        /// </summary>
        int sqSolicitacao;
        /// <summary>
        /// True when the loaded request's fl_utilizado column is "1". In that case
        /// btnRetornar_Click makes the type and name read-only.
        /// </summary>
        bool flUtilizado = false;
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force. It is true only in CONSULTAR
        /// mode.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Copied once from frmPrincipal.fl_Roteiro in the constructor. When true, ValidaCampos
        /// requires at least two routing rows.
        /// </summary>
        bool flObrigarRoteiro = false;
        /// <summary>
        /// In-memory child tables bound to gvRoteiro and gvDocumento. They are null until the first
        /// add or load, which is why Preparar and removerItem check for null.
        /// </summary>
        DataTable dtRoteiro;
        DataTable dtDocumento;
        /// <summary>
        /// Result of the last search. setCampoByGrid reads through its DefaultView, and
        /// btnRetornar_Click treats an empty table as nothing selected.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Current Modo value stored as an int. It is set by Preparar and read by FormClosing,
        /// Gravar, btnAddRoteiro_Click and btnRemRoteiro_Click.
        /// </summary>
        int Estado;

        /// <summary>
        /// Built when the form is created from the text "01/01/" plus frmPrincipal.anoReferencia.
        /// </summary>
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        public frmCadSolicitacaoProcesso()
        {
            InitializeComponent();
            // Turning off automatic columns keeps only the designer columns, which bind by
            // DataPropertyName. Extra table columns, such as dt_ano in dtRoteiro, stay hidden.
            gridConsulta.AutoGenerateColumns = false;
            gvRoteiro.AutoGenerateColumns = false;
            gvDocumento.AutoGenerateColumns = false;
            flObrigarRoteiro = frmPrincipal.fl_Roteiro;
        }

        /// <summary>
        /// Locks or unlocks only the request type picker and the name box, leaving the routing and
        /// document tabs editable. It then moves focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlTipoSolicitacao.ReadOnlyAll = sim;
            txtSolicitacao.ReadOnly = sim;

            paginas.Focus();
        }

        /// <summary>
        /// Applies a Modo: it sets Estado and consulta, selects the tab, shows the status text,
        /// enables or disables toolbar buttons, and clears or enables the controls. Every mode then
        /// empties both child tables and disables reordering. Callers that load data, such as
        /// btnRetornar_Click, must therefore call Preparar first and fill the tables afterward.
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

                    // Funcoes.AtivarCampo receives the buttons by their item names. A renamed
                    // toolbar item would no longer be found by these lookups.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlTipoSolicitacao.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    dlTipoSolicitacao.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // GRAVAR clears and disables fields first. It leaves Estado unchanged until the
                // branch below, because that branch still needs the mode that was just saved.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With Auto Inserção checked, a successful insert goes straight into a new,
                    // empty INCLUIR. Saving an alteration, or saving without the toggle, ends in
                    // the idle GRAVAR state instead.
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
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    this.txtBuscar.Focus();
                    break;
            }

            // Child rows are cleared rather than the tables being dropped, so their column schema
            // survives for the next adicionarItem. Rebinding gvRoteiro refreshes its row counter
            // through DataBindingComplete.
            if (dtRoteiro != null)
            {
                dtRoteiro.Rows.Clear();
                gvRoteiro.DataSource = dtRoteiro;
            }

            if (dtDocumento != null)
                dtDocumento.Rows.Clear();

            // Reordering stays off until habilitarMoverLinha finds at least two routing rows.
            panelChangeOrder.AllowedChanges = false;
        }

        /// <summary>
        /// Undoes manual tab clicks: the visible page always follows the consulta flag. Only
        /// Preparar changes which page the user sees.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens idle: fields are cleared and disabled, and only Incluir, Consultar and
        /// Auto Inserção are enabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Deletes the loaded request after a yes/no confirmation.
        /// </summary>
        private void btnExcluir_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // This runs only if Excluir did not throw. On failure the exception is
                    // reported and the form keeps its current mode and data.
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

        private void btnImprimir_Click(object sender, System.EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Checks the routing count when flObrigarRoteiro is on. A null or empty table gets the "no
        /// routing" message, and exactly one row gets the "at least 2" message. For example, with
        /// one row the first test fails (Count is 1), the second matches (1 is not &gt; 1), and the
        /// method returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            if (flObrigarRoteiro && (dtRoteiro == null || dtRoteiro.Rows.Count == 0))
            {
                MessageBox.Show("Nenhum roteiro foi definido", "Roteiro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (flObrigarRoteiro && (dtRoteiro != null && !(dtRoteiro.Rows.Count > 1)))
            {
                MessageBox.Show("É necessário o cadastro de no mínimo 2 roteiros", "Roteiro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves after confirmation, required-control validation and ValidaCampos have all passed.
        /// Any failure in between leaves the form untouched.
        /// </summary>
        private void btnGravar_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // tabRoteiro and tabDocumento are passed to RequiredControls.IsValid next to the
                // form itself.
                if (RequiredControls.IsValid(this, new Control[] { tabRoteiro, tabDocumento }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Preparar(GRAVAR) clears the fields, so it runs only after Gravar
                            // returns without throwing.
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and re-allowed case by case. With no Tag, INCLUIR and
            // ALTERAR ask first, and every other mode closes directly. A Tag of "Close" closes
            // without asking, and any other non-null Tag keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    DialogResult result = MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR)
                {
                    DialogResult result = MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Wired to txtSolicitacao: Enter is consumed and focus moves to the next control in tab
        /// order, including nested controls and wrapping around.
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
        /// Copies the screen into a SolicitacaoProcesso, including both child tables as they stand.
        /// It calls Inserir or Atualizar according to Estado, and does nothing in any other mode.
        /// </summary>
        private void Gravar()
        {
            SolicitacaoProcesso obj = new SolicitacaoProcesso();

            obj.NuCnpj = frmPrincipal.nu_cnpjReferencia;
            obj.SqTiposolicitacao = Convert.ToInt32(dlTipoSolicitacao.SelectedValue); 
            // On insert this is the value left from the last loaded record, or 0.
            obj.SqSolicitacao = sqSolicitacao;
            obj.NmSolicitacao = txtSolicitacao.Text;
            obj.RoteiroSolicitacaoProcesso = dtRoteiro;
            obj.DocumentosSolicitacaoProcesso = dtDocumento;

            if (Estado == (int)Modo.INCLUIR)
            {
                obj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                obj.Atualizar();
            }
        }
        /// <summary>
        /// Deletion needs only the company CNPJ and the key of the last loaded request.
        /// </summary>
        private void Excluir()
        {
            SolicitacaoProcesso obj = new SolicitacaoProcesso();

            obj.NuCnpj = frmPrincipal.nu_cnpjReferencia;
            obj.SqSolicitacao = sqSolicitacao;
            obj.Excluir();
        }

        /// <summary>
        /// Runs the search with the typed text and the reference CNPJ. It replaces DtConsulta
        /// entirely and shows its row count in the status bar. txtBuscar's Enter key calls this
        /// handler too.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;

                DtConsulta = SolicitacaoProcesso.ConsultarCompleto(txtBuscar.Text, ht);

                gridConsulta.DataSource = DtConsulta;
                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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
        /// Opens the selected search row for editing; gridConsulta's double-click and Enter also
        /// come here. An empty result set just returns to idle.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty DtConsulta means there is no row to read, so setCampoByGrid is never
            // reached.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    dlTipoSolicitacao.SelectedValue = setCampoByGrid("sq_tipoSolicitacao");
                    dlTipoSolicitacao.SelectedText = setCampoByGrid("nm_tipoSolicitacao");
                    sqSolicitacao = Convert.ToInt32(setCampoByGrid("sq_solicitacao"));
                    // Only the exact text "1" after trimming counts as used. Any other value
                    // leaves the request fully editable.
                    flUtilizado = setCampoByGrid("fl_utilizado") == "1" ? true : false;
                    txtSolicitacao.Text = setCampoByGrid("nm_solicitacao");
                    AtivaSomenteLeitura(flUtilizado);

                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
                    ht["sq_solicitacao"] = sqSolicitacao;

                    dtRoteiro = SolicitacaoProcesso.ObterRoteiro(ht);
                    dtDocumento = SolicitacaoProcesso.ObterDocumentos(ht);

                    // Sorting the view by nu_ordem makes gvRoteiro show the routing rows in their
                    // saved order.
                    dtRoteiro.DefaultView.Sort = "nu_ordem";

                    gvRoteiro.DataSource = dtRoteiro;
                    gvDocumento.DataSource = dtDocumento;

                    // If anything above throws, the catch reports it and resets to CANCELAR, so a
                    // half-loaded record is never left on screen.
                    habilitarMoverLinha();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        /// <summary>
        /// Enables the reorder panel only when there are two or more routing rows. It reads
        /// dtRoteiro.Rows, so dtRoteiro must already exist.
        /// </summary>
        private void habilitarMoverLinha()
        {
            if(dtRoteiro.Rows.Count > 1)
            {
                panelChangeOrder.AllowedChanges = true;
            }else{
                panelChangeOrder.AllowedChanges = false;
            }
        }

        /// <summary>
        /// Reads a column of the selected search row from DtConsulta, not from the grid's cells.
        /// This works even for columns the grid does not bind, such as sq_tipoSolicitacao. The grid
        /// row index lines up with DefaultView because the grid displays the table through that
        /// view.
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

        private void btnCancelarRoteiro_Click(object sender, EventArgs e)
        {
            CancelarEdicao(tabName.ROTEIRO);
        }

        /// <summary>
        /// Routing rows can be added only while including or altering, and only after the routing
        /// tab's required pickers, such as dlSetor, pass validation.
        /// </summary>
        private void btnAddRoteiro_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabRoteiro))
                {
                    adicionarItem(tabName.ROTEIRO);
                }
            }
        }

        /// <summary>
        /// Removes the checked routing rows, then rechecks whether reordering is still possible.
        /// </summary>
        private void btnRemRoteiro_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                removerItem(gvRoteiro,dtRoteiro);
                habilitarMoverLinha();
            }
        }

        /// <summary>
        /// Each rebind refreshes the footer count. For example, three rows show "Registros: 3".
        /// </summary>
        private void gvRoteiro_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosRoteiro.Text = "Registros: " + gvRoteiro.Rows.Count.ToString();
        }

        private void gvDocumento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            blTotalRegistrosDocumento.Text = "Registros: " + gvDocumento.Rows.Count.ToString();
        }

        private void btnCancelarDocumento_Click(object sender, EventArgs e)
        {
            CancelarEdicao(tabName.DOCUMENTO);
        }

        /// <summary>
        /// Adds the document chosen in dlDocumento with the Obrigatório flag; unlike the routing
        /// add, there is no mode check here.
        /// </summary>
        private void btnAddDocumento_Click(object sender, EventArgs e)
        {
            adicionarItem(tabName.DOCUMENTO);
        }

        private void btnRemDocumento_Click(object sender, EventArgs e)
        {
            removerItem(gvDocumento, dtDocumento);
        }

        /// <summary>
        /// Returns false when the grid already shows a matching row. Routing rows match when org,
        /// budget unit and sector number are all equal; documents match on sq_documento. The check
        /// reads the grid's current cells, not the DataTable.
        /// </summary>
        private bool naoExisteItem(tabName tab, DataRow row)
        {
            int intQtdeGrid = -1;
            switch (tab)
            {
                case tabName.ROTEIRO:
                    // All three cells must be non-null and equal as strings. A row with the same
                    // sector under a different budget unit therefore counts as new.
                    intQtdeGrid = gvRoteiro.Rows.Cast<DataGridViewRow>().Where(c =>
                        c.Cells["cd_orgao"].Value != null && Convert.ToString(c.Cells["cd_orgao"].Value) == row["cd_orgao"].ToString() &&
                        c.Cells["cd_unidOrcamentaria"].Value != null && Convert.ToString(c.Cells["cd_unidOrcamentaria"].Value) == row["cd_unidOrcamentaria"].ToString() &&
                        c.Cells["nu_setor"].Value != null && Convert.ToString(c.Cells["nu_setor"].Value) == row["nu_setor"].ToString()
                    ).Count();

                    if (intQtdeGrid > 0)
                    {
                        return false;
                    }
                    break;

                case tabName.DOCUMENTO:
                    // Column index 1 of gvDocumento is the hidden sq_documento column. Index 0 is
                    // the selection checkbox.
                    intQtdeGrid = gvDocumento.Rows.Cast<DataGridViewRow>().Where(c =>
                        c.Cells[1].Value != null && Convert.ToString(c.Cells[1].Value) == row["sq_documento"].ToString()
                    ).Count();

                    if (intQtdeGrid > 0)
                    {
                        return false;
                    }
                    break;

            }
            return true;
        }

        /// <summary>
        /// Adds a single row from the input controls when rows is null, or copies a batch of rows
        /// coming from a multi-select list. Each candidate is checked for duplicates before it is
        /// added. The grid is rebound afterward so the counters and display refresh.
        /// </summary>
        private void adicionarItem(tabName tab, DataRowCollection rows = null)
        {
            switch (tab)
            {
                case tabName.ROTEIRO:
                    // The schema is created on first use with untyped (string) columns. It must
                    // match what SolicitacaoProcesso expects from the loaded tables.
                    if (dtRoteiro == null)
                    {
                        dtRoteiro = new DataTable();
                        dtRoteiro.Columns.Add("dt_ano");
                        dtRoteiro.Columns.Add("cd_orgao");
                        dtRoteiro.Columns.Add("nm_orgao");
                        dtRoteiro.Columns.Add("cd_unidOrcamentaria");
                        dtRoteiro.Columns.Add("nm_unidOrcamentaria");
                        dtRoteiro.Columns.Add("sq_setor");
                        dtRoteiro.Columns.Add("nu_setor");
                        dtRoteiro.Columns.Add("nm_setor");
                        dtRoteiro.Columns.Add("nu_prazo");
                        dtRoteiro.Columns.Add("nu_ordem");
                    }

                    if (rows == null)
                    {
                        DataRow row = dtRoteiro.NewRow();
                        row["dt_ano"] = frmPrincipal.anoReferencia;
                        row["cd_orgao"] = dlOrgao.SelectedValue;
                        row["nm_orgao"] = dlOrgao.SelectedText;
                        row["cd_unidOrcamentaria"] = dlUnidOrc.SelectedValue;
                        row["nm_unidOrcamentaria"] = dlUnidOrc.SelectedText;
                        // Reads sq_setor from the first row the sector picker returned, so a
                        // sector must have been loaded into dlSetor before adding.
                        row["sq_setor"] = dlSetor.ReturnTable.Rows[0]["sq_setor"].ToString();
                        row["nu_setor"] = dlSetor.SelectedValue;
                        row["nm_setor"] = dlSetor.SelectedText;
                        row["nu_prazo"] = nuPrazo.Value;
                        // The new row goes last: with three rows already shown it gets order 4.
                        row["nu_ordem"] = (gvRoteiro.RowCount + 1);
                        
                        // A duplicate is silently ignored and the inputs stay filled.
                        // CancelarEdicao clears them only after a successful add.
                        if (naoExisteItem(tabName.ROTEIRO, row))
                        {
                            dtRoteiro.Rows.Add(row);
                            dtRoteiro.AcceptChanges();
                            gvRoteiro.DataSource = dtRoteiro;
                            CancelarEdicao(tabName.ROTEIRO);
                        }
                    }
                    else
                    {
                        // Batch rows get a deadline of 0. Each one must be set afterward through
                        // Editar and re-adding.
                        foreach (DataRow rowSrc in rows)
                        {
                            DataRow rowTrg = dtRoteiro.NewRow();
                            rowTrg["dt_ano"] = frmPrincipal.anoReferencia;
                            rowTrg["cd_orgao"] = rowSrc["cd_orgao"];
                            rowTrg["nm_orgao"] = rowSrc["nm_orgao"];
                            rowTrg["cd_unidOrcamentaria"] = rowSrc["cd_unidOrcamentaria"];
                            rowTrg["nm_unidOrcamentaria"] = rowSrc["nm_unidOrcamentaria"];
                            rowTrg["sq_setor"] = rowSrc["sq_setor"];
                            rowTrg["nu_setor"] = rowSrc["nu_setor"];
                            rowTrg["nm_setor"] = rowSrc["nm_setor"];
                            rowTrg["nu_prazo"] = 0;
                            // The number grows only when a row is actually added. For example,
                            // with 2 existing rows and a batch of three where the second is a
                            // duplicate, the added rows get 3 and 4.
                            rowTrg["nu_ordem"] = (dtRoteiro.Rows.Count + 1);

                            // The grid is rebound only after the loop, so naoExisteItem cannot see
                            // rows added earlier in this batch. The extra check against dtRoteiro
                            // rejects repeats within the batch itself.
                            if (naoExisteItem(tabName.ROTEIRO, rowTrg) && !dtRoteiro.Rows.Cast<DataRow>().Any(r =>
                                r["cd_orgao"].ToString() == rowTrg["cd_orgao"].ToString() &&
                                r["cd_unidOrcamentaria"].ToString() == rowTrg["cd_unidOrcamentaria"].ToString() &&
                                r["nu_setor"].ToString() == rowTrg["nu_setor"].ToString()))
                            {
                                dtRoteiro.Rows.Add(rowTrg);
                            }
                        }
                        dtRoteiro.AcceptChanges();
                        gvRoteiro.DataSource = dtRoteiro;
                    }
                    habilitarMoverLinha();
                    break;

                // Document rows follow the same single-or-batch pattern as routing rows, keyed on
                // sq_documento.
                case tabName.DOCUMENTO:
                    if (dtDocumento == null)
                    {
                        dtDocumento = new DataTable();
                        dtDocumento.Columns.Add("sq_documento");
                        dtDocumento.Columns.Add("nm_documento");
                        dtDocumento.Columns.Add("fl_obrigatorio");
                    }

                    if (rows == null)
                    {
                        DataRow row = dtDocumento.NewRow();
                        row["sq_documento"] = dlDocumento.SelectedValue;
                        row["nm_documento"] = dlDocumento.SelectedText;
                        // The flag is stored in the string column as the checkbox's Checked value.
                        row["fl_obrigatorio"] = chkObrigatorio.Checked;

                        if (naoExisteItem(tabName.DOCUMENTO, row))
                        {
                            dtDocumento.Rows.Add(row);
                            dtDocumento.AcceptChanges();
                            gvDocumento.DataSource = dtDocumento;
                            CancelarEdicao(tabName.DOCUMENTO);
                        }
                    }
                    else
                    {
                        foreach (DataRow rowSrc in rows)
                        {
                            DataRow rowTrg = dtDocumento.NewRow();
                            rowTrg["sq_documento"] = rowSrc["sq_documento"];
                            rowTrg["nm_documento"] = rowSrc["nm_documento"];
                            rowTrg["fl_obrigatorio"] = rowSrc["fl_obrigatorio"];
                            if (naoExisteItem(tabName.DOCUMENTO, rowTrg))
                            {
                                dtDocumento.Rows.Add(rowTrg);
                            }
                        }
                        dtDocumento.AcceptChanges();
                        gvDocumento.DataSource = dtDocumento;
                    }
                    break;

            }
        }

        /// <summary>
        /// Deletes every row whose first cell (the checkbox column) is checked. An unset cell
        /// counts as unchecked.
        /// </summary>
        private void removerItem(DataGridView gv, DataTable dt)
        {
            if (dt == null)
                return;
            System.Collections.Generic.List<DataRow> rowsMarcadas = new System.Collections.Generic.List<DataRow>();
            // Marked rows are collected first and deleted afterward, so the loop never walks a
            // collection it is changing.
            for (int i = gv.Rows.Count - 1; i >= 0; i--)
            {
                bool itemDoRow = gv.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gv.Rows[i].Cells[0].Value.ToString()) : false;
                if (itemDoRow)
                {
                    rowsMarcadas.Add(((DataRowView)gv.Rows[i].DataBoundItem).Row);
                }
            }
            foreach (DataRow rowMarcada in rowsMarcadas)
            {
                rowMarcada.Delete();
            }
            // AcceptChanges removes the rows marked as Deleted from the table for good, so they
            // vanish from the grid and from what Gravar sends.
            dt.AcceptChanges();
            // Routing order numbers are recompacted after every removal, including document
            // removals.
            checarNuOrdem();
            gv.DataSource = dt;
        }

        /// <summary>
        /// Renumbers dtRoteiro so the order numbers run 1..n with no gaps. It walks dtRoteiro.Rows
        /// in the table's own row order. For example, after deleting the row ordered 2 from rows 1,
        /// 2, 3, the remaining rows become 1 and 2.
        /// </summary>
        private void checarNuOrdem()
        {
            if (dtRoteiro == null)
                return;
            dtRoteiro.DefaultView.Sort = "nu_ordem asc";
            int i = 1;
            // Only rows whose number differs are written, then AcceptChanges commits them.
            foreach (DataRow row in dtRoteiro.Rows)
            {
                //Atualiza com nova ordem
                int nu_ordem_atual = Convert.ToInt32(row["nu_ordem"].ToString());
                if (nu_ordem_atual != i)
                {
                    row["nu_ordem"] = i;
                }
                i++;
            }
            dtRoteiro.AcceptChanges();
        }

        /// <summary>
        /// The context menu is shared by both grids; SourceControl tells which grid opened it. For
        /// routing, the current row's values are copied back into the pickers and deadline. The row
        /// stays in the grid, so adding it again unchanged is rejected as a duplicate. The document
        /// case does nothing.
        /// </summary>
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (contextMenuStrip.SourceControl.Name)
            {
                case "gvRoteiro":

                    int currentRowIndex = gvRoteiro.CurrentCell.RowIndex;

                    // The current cell was set by the mouse handlers below, so these reads come
                    // from the right-clicked row.
                    dlSetor.SelectedValue = gvRoteiro.Rows[currentRowIndex].Cells["nu_setor"].Value.ToString();
                    dlSetor.SelectedText = gvRoteiro.Rows[currentRowIndex].Cells["nm_setor"].Value.ToString();
                    dlOrgao.SelectedValue = gvRoteiro.Rows[currentRowIndex].Cells["cd_orgao"].Value.ToString();
                    dlOrgao.SelectedText = gvRoteiro.Rows[currentRowIndex].Cells["nm_orgao"].Value.ToString();
                    dlUnidOrc.SelectedValue = gvRoteiro.Rows[currentRowIndex].Cells["cd_unidOrcamentaria"].Value.ToString();
                    dlUnidOrc.SelectedText = gvRoteiro.Rows[currentRowIndex].Cells["nm_unidOrcamentaria"].Value.ToString();
                    nuPrazo.Value = decimal.Parse(gvRoteiro.Rows[currentRowIndex].Cells["nu_prazo"].Value.ToString());

                    break;
                case "gvDocumento":
                    break;
            }

        }

        /// <summary>
        /// Resets one item tab after an add or cancel: clears its inputs, hides its Cancelar button
        /// and restores the normal alternating row colors.
        /// </summary>
        private void CancelarEdicao(tabName tab)
        {
            switch (tab)
            {
                case tabName.ROTEIRO:
                    Funcoes.LimparCampo(tabRoteiro);
                    btnCancelarRoteiro.Visible = false;
                    ResetarBGGridViewItem(gvRoteiro);
                    break;

                case tabName.DOCUMENTO:
                    Funcoes.LimparCampo(tabDocumento);
                    btnCancelarDocumento.Visible = false;
                    ResetarBGGridViewItem(gvDocumento);
                    break;

            }

        }

        /// <summary>
        /// Runs after the sector picker loads its selection. With exactly one row, that row is
        /// shown in the picker. With zero or several rows (the list allows multi-select), the
        /// inputs are cleared and every returned row is added as a batch routing entry.
        /// </summary>
        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // With zero rows the batch loop adds nothing, but the table is still created and
            // rebound.
            if(dlSetor.ReturnTable.Rows.Count == 1)
            {
                dlSetor.SelectedValue = dlSetor.ReturnTable.Rows[0]["nu_setor"].ToString();
                dlSetor.SelectedText = dlSetor.ReturnTable.Rows[0]["nm_setor"].ToString();
            }else{
                CancelarEdicao(tabName.ROTEIRO);
                adicionarItem(tabName.ROTEIRO,dlSetor.ReturnTable.Rows);
            }
            
        }

        /// <summary>
        /// Restores default backgrounds by asking MudarBGCell for White on every row.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int row = 0; row < grd.Rows.Count; row++)
            {
                MudarBGCell(grd, row, Color.White);
            }
        }
        /// <summary>
        /// Paints every cell of one row. Any color other than White is applied as given. White
        /// means restore the default: odd rows get Lavender, matching the designer's alternating
        /// style, and even rows get White.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int col = 0; col < grd.Columns.Count; col++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[col].Style.BackColor = cor;
                }
                else
                {
                    // For example, row 3 becomes Lavender and row 4 White. A grid named
                    // gvParticipante always gets White.
                    grd.Rows[linha].Cells[col].Style.BackColor = linha % 2 == 1 && grd.Name != "gvParticipante" ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Checks or unchecks column 0 on every routing row. removerItem reads this same cell.
        /// </summary>
        private void chkTodosRoteiro_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvRoteiro.Rows.Count; i++)
            {
                gvRoteiro.Rows[i].Cells[0].Value = chkTodosRoteiro.Checked;
            }
        }

        private void chkTodosDocumento_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvDocumento.Rows.Count; i++)
            {
                gvDocumento.Rows[i].Cells[0].Value = chkTodosDocumento.Checked;
            }
        }

        #region menu_contexto
        
        /// <summary>
        /// Right-clicking a cell makes it the current, selected cell before the menu opens, so
        /// Editar reads the clicked row.
        /// </summary>
        private void gvRoteiro_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // posição da linha X posição da célula
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // The menu appears at the cell's rectangle plus the click offset inside the cell.
                // For example, a cell at (100, 40) clicked at (5, 3) opens it at (105, 43).
                contextMenuStrip.Show(sender as DataGridView, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// Any button press moves the current cell to the pressed cell.
        /// </summary>
        private void gvRoteiro_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gvRoteiro.CurrentCell = gvRoteiro.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion
        #region enums

        /// <summary>
        /// Screen modes, stored in Estado as ints and compared only against each other.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Selects which child grid, table and input tab an operation works on.
        /// </summary>
        enum tabName
        {
            ROTEIRO = 0,
            DOCUMENTO = 1
        }

        #endregion

        /// <summary>
        /// Same rule as the sector picker: one loaded document fills the picker, while zero or
        /// several are added straight into the document list as a batch.
        /// </summary>
        private void dlDocumento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlDocumento.ReturnTable.Rows.Count == 1)
            {
                dlDocumento.SelectedValue = dlDocumento.ReturnTable.Rows[0]["sq_documento"].ToString();
                dlDocumento.SelectedText = dlDocumento.ReturnTable.Rows[0]["ds_documento"].ToString();
            }
            else
            {
                CancelarEdicao(tabName.DOCUMENTO);
                adicionarItem(tabName.DOCUMENTO, dlDocumento.ReturnTable.Rows);
            }
        }

        /// <summary>
        /// Both reorder panel events re-apply the two-row rule once the user confirms or cancels a
        /// reorder.
        /// </summary>
        private void panelChangeOrder_OnAfterConfirmButton(object sender, EventArgs e)
        {
            habilitarMoverLinha();
        }

        private void panelChangeOrder_OnAfterCancelButton(object sender, EventArgs e)
        {
            habilitarMoverLinha();
        }
    }
}
