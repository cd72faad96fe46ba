/*
 * Keeps, for one selected event, a list of retention ledger accounts with optional deactivation
 * dates, and offers a search tab for finding events that already have such lists. Preparar sets
 * the mode, toolbar buttons and visible tab. Choosing an event, in the picker or through a search
 * result, loads its items into dttItens, which grdContaContabil shows. Add, edit and remove change
 * only that in-memory table until Gravar sends every row to IntegracaoRhEventoFinanceiroRetencao
 * with a cnpj/year/event key, and Excluir deletes by the same key. Estado, consulta, dttItens,
 * DtConsulta and the visibility of btnCancelarRetencao are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System.Collections;

namespace Contabilis
{
    public partial class frmParametrizarRetencaoRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current mode. btnAdd, btnRem, Gravar and the GRAVAR branch of Preparar read it to decide
        /// what they may do.
        /// </summary>
        private Modo Estado;
        /// <summary>
        /// True only while in CONSULTAR. paginas_SelectedIndexChanged uses it to pin the tab
        /// control to the search or the entry page.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result. setCampoByGrid reads the chosen event from it, and btnRetornar falls
        /// back to CANCELAR when it has no rows.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Retention items of the current event. It stays null until an event loads or the first
        /// item is added, so every reader checks for null first.
        /// </summary>
        private DataTable dttItens = null;

        public frmParametrizarRetencaoRH()
        {
            InitializeComponent();
            // Only the designer columns appear, so the extra key columns in the bound tables
            // (nu_cnpj, sq_evento, dt_ano) stay hidden.
            grdContaContabil.AutoGenerateColumns = gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Single place that switches modes: it stores Estado, sets consulta, picks the tab, sets
        /// the status text and enables or disables toolbar buttons and form fields for that mode.
        /// </summary>
        private void Preparar(Modo modo)
        {
            switch (modo)
            {
                case Modo.INCLUIR:
                    try
                    {
                        Estado = Modo.INCLUIR;
                        consulta = false;
                        this.paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        this.tsContador.Text = "";
                        // Saving, cancelling and auto-insert are usable while including. Include,
                        // delete, search and print are turned off so a new include or a search
                        // cannot start halfway through.
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"],toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, true);
                        // Unlocks the event picker, which btnAdd and
                        // dlEvento_AfterLoadedValueMember lock once items belong to an event.
                        dlEvento.ReadOnlyAll = false;
                    }
                    finally
                    {
                    }
                    break;

                case Modo.ALTERAR:
                    try
                    {
                        Estado = Modo.ALTERAR;
                        consulta = false;
                        this.paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        this.tsContador.Text = "";
                        // In ALTERAR a loaded event can be saved, deleted or cancelled. Starting a
                        // new include or search needs Cancelar first.
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] ,toolStrip.Items["btnImprimir"],toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"]}, false);
                        Funcoes.AtivarCampo(this, true);
                    }
                    finally
                    {
                    }
                    break;

                case Modo.EXCLUIR:
                    try
                    {
                        Estado = Modo.EXCLUIR;
                        consulta = false;
                        this.paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        this.tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] ,toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        // Empties the table that is already bound instead of replacing it, so the
                        // grid stays bound and shows no rows.
                        if (dttItens != null) dttItens.Rows.Clear();
                    }
                    finally
                    {
                    }
                    break;

                case Modo.CANCELAR:
                    try
                    {
                        Estado = Modo.CANCELAR;
                        consulta = false;
                        this.paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        this.tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        if (dttItens != null) dttItens.Rows.Clear();
                    }
                    finally
                    {
                    }
                    break;

                // Runs after a successful Gravar. It clears and disables the fields before
                // deciding where to go next.
                case Modo.GRAVAR:
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                  

                    // Estado still holds the mode from before the save at this point. Estado is
                    // set to GRAVAR only in the else branch, so an include with auto-insert
                    // checked goes straight into a fresh include.
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    // Emptied after either branch, so the items just saved do not carry over into
                    // the next include.
                    if (dttItens != null) dttItens.Rows.Clear();
                    break;

                case Modo.CONSULTAR:
                    try
                    {
                        Estado = Modo.CONSULTAR;
                        consulta = true;
                        this.paginas.SelectedTab = tabConsulta;
                        this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.AtivarCampo(this, true);
                        Funcoes.LimparCampo(this);
                        // Drops earlier results, so Retornar with no new search sees zero rows and
                        // cancels.
                        DtConsulta.Clear();

                        this.txtBuscar.Focus();
                    }
                    finally
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Ignores the tab the user clicks and puts back the page that matches consulta. Only
        /// Preparar moves between the entry and search pages. Setting the same tab again changes no
        /// index, so the handler does not loop.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens idle: fields cleared and disabled, with only include, search and
            // auto-insert usable.
            Preparar(Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Delete runs only after the user confirms.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Excluir runs before Preparar, so if it throws, the catch shows the error and
                    // the form keeps the event on screen.
                    Excluir();
                    Preparar(Modo.EXCLUIR);

                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saving needs at least one retention account: dttItens must exist and hold rows.
        /// Otherwise the user is told and focus moves to the account picker.
        /// </summary>
        private bool ValidaCampos()
        {
                if (dttItens == null || dttItens.Rows.Count == 0)
                {
                    MessageBox.Show("Preencha uma Conta Contábil de Retenção", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlContaRetencao.Focus();
                    return false;
                }

            return true;
        }


        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Preparar(GRAVAR) clears the form only after Gravar returns without an
                        // exception, so a failed save keeps the user's items.
                        Gravar();
                        Preparar(Modo.GRAVAR);

                    }
                    catch (Exception erro)
                    {
                        Funcoes.TratarExcecao(erro);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Saves only in INCLUIR or ALTERAR. Each row of dttItens becomes one business object. The
        /// whole list goes to Inserir together with a key of cnpj, competence year and the event's
        /// sq_evento taken from the picker's data keys.
        /// </summary>
        private void Gravar()
        {
            IntegracaoRhEventoFinanceiroRetencao obj = new IntegracaoRhEventoFinanceiroRetencao();

            if (Estado == Modo.INCLUIR || Estado == Modo.ALTERAR)
            {
                List<IntegracaoRhEventoFinanceiroRetencao> lista = new List<IntegracaoRhEventoFinanceiroRetencao>();
                foreach (DataRow dr in dttItens.Rows)
                {
                    IntegracaoRhEventoFinanceiroRetencao Item = new IntegracaoRhEventoFinanceiroRetencao();
                    Item.CdContacontabil = dr["cd_contaContabil"].ToString();
                    Item.DtAno = dr["dt_ano"].ToString();
                    // An empty or DBNull date leaves DtDesativacao unset, so items without a
                    // deactivation date save without one.
                    if (!String.IsNullOrEmpty(dr["dt_desativacao"].ToString()))
                        Item.DtDesativacao = Convert.ToDateTime(dr["dt_desativacao"]);
                    Item.NuCnpj = dr["nu_cnpj"].ToString();
                    // sq_evento is stored as text in a table built by AdicionarIten, so it is
                    // converted here. A row without a numeric value throws, and btnGravar's catch
                    // reports it.
                    Item.SqEvento = Convert.ToInt32(dr["sq_evento"]);
                    lista.Add(Item);
                }
                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoCompetencia;
                key["sq_evento"] = ((IDictionary<string,object>)dlEvento.DataKeys)["sq_evento"];
                obj.Inserir(lista, key);
            }
        }

        /// <summary>
        /// Deletes everything for the key of cnpj, competence year and the selected event's
        /// sq_evento. It uses the picker's data keys, not the grid rows.
        /// </summary>
        private void Excluir()
        {
            IntegracaoRhEventoFinanceiroRetencao obj = new IntegracaoRhEventoFinanceiroRetencao();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoCompetencia;
            obj.SqEvento = Convert.ToInt32(((IDictionary<string,object>)dlEvento.DataKeys)["sq_evento"]);
            obj.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The search key takes the year from frmPrincipal.anoReferencia, while loading and
                // saving items use anoCompetencia. tp_busca is passed as "B".
                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoReferencia;
                key["tp_busca"] = "B";
                // The free text from txtBuscar is passed as the search term. The returned table
                // replaces DtConsulta, which drives both the grid and setCampoByGrid.
                DtConsulta = IntegracaoRhEventoFinanceiroRetencao.ConsultarCompleto(txtBuscar.Text,key);

                gridConsulta.DataSource = DtConsulta;

                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Bound to the Retornar button, to a double-click on gridConsulta and to Enter in the
        /// grid. It opens the current search row for editing.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
                return;
            }
            try
            {
                // An item edit still open from before is dropped first, so the account picker is
                // enabled again and the edit flag is cleared.
                if (btnCancelarRetencao.Visible) btnCancelarRetencao_Click(null, null);
                
                Preparar(Modo.ALTERAR);
                
                // Loads event number, name and sq_evento from the current search row into the
                // picker. sq_evento is written into DataKeys because Gravar, Excluir and the item
                // query read it from there.
                dlEvento.SelectedValue = setCampoByGrid("nu_evento");
                dlEvento.SelectedText = setCampoByGrid("nm_evento");
                ((IDictionary<string,object>)this.dlEvento.DataKeys)["sq_evento"] = this.setCampoByGrid("sq_evento");

                // Called directly so the chosen event's items load exactly as they would after a
                // pick in the picker itself.
                dlEvento_AfterLoadedValueMember(null,null);
                
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
                // Any failure, for example when no grid cell is current, returns the form to the
                // idle state.
                Preparar(Modo.CANCELAR);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Maps the grid's current row to DtConsulta.DefaultView by index. A grid bound to a
        /// DataTable shows that view, so the index still matches after the grid is sorted. The
        /// value is trimmed text; a DBNull becomes "".
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnRetornar_Click(this.btnRetornar, e);
            }
        }

        /// <summary>
        /// Leaves item-edit mode. btnCancelarRetencao.Visible is the edit flag that
        /// NaoExisteItemDuplicado and btnRetornar_Click check, and the account picker disabled by
        /// Editar is enabled again.
        /// </summary>
        private void btnCancelarRetencao_Click(object sender, EventArgs e)
        {
            dlContaRetencao.Clear();
            mskDataDesativacao.Text = "";
            btnCancelarRetencao.Visible = false;
            dlContaRetencao.Enabled = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Estado == Modo.INCLUIR || Estado == Modo.ALTERAR)
            {
                // Adds only if RequiredControls.IsValid accepts the controls on tabRetencao. The
                // designer marks the account picker as required and names dlEvento as a control
                // required before its list opens.
                if (RequiredControls.IsValid(tabRetencao, null))
                {
                    if (NaoExisteItemDuplicado())
                    {
                        AdicionarIten();
                        btnCancelarRetencao_Click(null, null);
                        // Once an item exists the event is locked, so one item table never mixes
                        // accounts of two events.
                        dlEvento.ReadOnlyAll = true;
                        // Rebinds the grid, because AdicionarIten may have just created dttItens.
                        grdContaContabil.DataSource = dttItens;
                    }
                }
            }
        }

        private void btnRem_Click(object sender, EventArgs e)
        {
            if (Estado == Modo.INCLUIR || Estado == Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs from the last row to the first because a deleted row leaves the
                    // DefaultView. Going forward would shift later rows onto indices already
                    // visited and skip them. For example, with rows 0 and 1 both checked, deleting
                    // 0 first would move the old row 1 to index 0.
                    for (int i = grdContaContabil.Rows.Count - 1; i >= 0; i--)
                    {
                        // A checkbox cell that was never touched holds null and counts as
                        // unchecked.
                        bool chkItem = grdContaContabil.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(grdContaContabil.Rows[i].Cells[0].Value) : false;
                        if (chkItem)
                           dttItens.DefaultView[i].Delete();
                    }
                    // Commits the deletions, so rows loaded from the database leave the table.
                    // Gravar then sends only the remaining rows.
                    dttItens.AcceptChanges();
                    grdContaContabil.DataSource = dttItens;
                    btnCancelarRetencao_Click(sender, e);
                    // The event picker unlocks again only when no items are left.
                    dlEvento.ReadOnlyAll = (dttItens.Rows.Count > 0);
                }
            }
        }

        /// <summary>
        /// Runs after the event picker loads a value, and from btnRetornar_Click. It replaces
        /// dttItens with the stored items for cnpj, competence year and the event's sq_evento, so
        /// any unsaved items from before are dropped.
        /// </summary>
        private void dlEvento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlContaRetencao.Clear();
            mskDataDesativacao.Text = "";
            Hashtable hashTable = new Hashtable();
            hashTable["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashTable["dt_ano"] = frmPrincipal.anoCompetencia;
            hashTable["sq_evento"] = ((IDictionary<string,object>)this.dlEvento.DataKeys)["sq_evento"];
            dttItens = IntegracaoRhEventoFinanceiroRetencao.ConsultarCompleto(null,hashTable);

            // An event with no stored items keeps the current mode and leaves the picker editable,
            // so another event can still be chosen. An event with items switches to ALTERAR and
            // locks the picker.
            if (dttItens.Rows.Count == 0)
            {
                dlEvento.ReadOnlyAll = false;
            }
            else
            {
                Preparar(Modo.ALTERAR);
                dlEvento.ReadOnlyAll = true;
            }

            grdContaContabil.DataSource = dttItens;
        }
        /// <summary>
        /// Returns false and warns when the selected account is already in dttItens. While an item
        /// is being edited the check is skipped, because that account is in the table on purpose
        /// and AdicionarIten will update its row. For example, with "X" listed, adding "X" again
        /// outside edit mode is refused.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (!btnCancelarRetencao.Visible)
                if (dttItens != null)
                {
                    if (dttItens.Rows.Count > 0)
                    {
                        // The filter is built by joining the selected value into a quoted string
                        // comparison on cd_contaContabil.
                        if (dttItens.Select("cd_contaContabil = '" + dlContaRetencao.SelectedValue + "'").Length > 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            return true;
        }

        /// <summary>
        /// Creates dttItens on first use. It then updates the deactivation date of the row whose
        /// account matches the picker, or appends a new row with cnpj, event key, competence year,
        /// account code and name.
        /// </summary>
        private void AdicionarIten()
        {

            if (dttItens == null)
            {
                dttItens = new DataTable();
                dttItens.Columns.Add("nu_cnpj");
                dttItens.Columns.Add("sq_evento");
                dttItens.Columns.Add("dt_ano");
                dttItens.Columns.Add("cd_contaContabil");
                // Typed as DateTime so the grid's "d" format applies and an empty date can be
                // stored as DBNull.
                dttItens.Columns.Add("dt_desativacao",Type.GetType("System.DateTime"));
                dttItens.Columns.Add("nm_contaContabil");
                grdContaContabil.DataSource = dttItens;
            }
            DataRow[] row = dttItens.Select("cd_contaContabil = '" + dlContaRetencao.SelectedValue+"'");
            if (row.Length > 0)
            {
                // RemoveMask strips the mask characters. Nothing left means no date was typed, so
                // the column gets DBNull instead of a conversion attempt.
                if (mskDataDesativacao.Text.RemoveMask() != "")
                    row[0]["dt_desativacao"] = Convert.ToDateTime(mskDataDesativacao.Text);
                else
                    row[0]["dt_desativacao"] = DBNull.Value;
            }
            else
            {
                DataRow dr = dttItens.NewRow();
                dr["nu_cnpj"] = frmPrincipal.nu_cnpj;
                dr["sq_evento"] = ((IDictionary<string, object>)dlEvento.DataKeys)["sq_evento"];
                dr["dt_ano"] = frmPrincipal.anoCompetencia;
                dr["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                dr["nm_contaContabil"] = dlContaRetencao.SelectedText;
                if (mskDataDesativacao.Text.RemoveMask() != "")
                    dr["dt_desativacao"] = Convert.ToDateTime(mskDataDesativacao.Text);
                else
                    dr["dt_desativacao"] = DBNull.Value;
                dttItens.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Copies the header checkbox state into the first cell of every grid row, which is the
        /// cell btnRem_Click reads to choose rows to delete.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grdContaContabil.Rows.Count; i++)
            {
                grdContaContabil.Rows[i].Cells[0].Value = chkTodos.Checked;
            }
        }

        private void grdContaContabil_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only to right clicks on data cells; header clicks carry an index of -1.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView T = (DataGridView)sender;
                // Makes the clicked cell current before the menu opens, because Editar reads
                // CurrentRow.
                T.CurrentCell = T.Rows[e.RowIndex].Cells[e.ColumnIndex];
                T.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the cell, so adding the cell's rectangle places the
                // menu at the mouse position within the grid.
                Rectangle r = T.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(T, r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// Starts item-edit mode. It copies the current row into the editors and disables the
        /// account picker so only the date can change. Add then finds the row by account and
        /// updates the date. A DBNull date turns into "" and leaves the date field blank.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (grdContaContabil.Rows.Count > 0)
            {
                dlContaRetencao.Enabled = false;
                dlContaRetencao.SelectedValue = grdContaContabil.Rows[grdContaContabil.CurrentRow.Index].Cells["cd_contaContabil"].Value.ToString();
                dlContaRetencao.SelectedText = grdContaContabil.Rows[grdContaContabil.CurrentRow.Index].Cells["nm_contaContabil"].Value.ToString();
                mskDataDesativacao.Text = (grdContaContabil.Rows[grdContaContabil.CurrentRow.Index].Cells["dt_desativacao"].Value.ToString());
                btnCancelarRetencao.Visible = true;
            }
        }

        /// <summary>
        /// Form modes handled by Preparar and stored in Estado.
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
    }
}
