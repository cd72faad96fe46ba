/*
 * Builds a list of job positions (cargo plus level) whose salaries are raised on one date, saves
 * them, and reprocesses the fixed entries of each affected cargo. Two modes share the
 * DtAjustesCargo table. In the per-cargo mode the user picks a cargo in dlCargo, enters a
 * percentage or a new salary (the two are kept in step), and adds or edits rows in gridCargo. In
 * the filtered mode, btnFiltrarCargo loads cargos through ReportFilter, and the single percentage
 * in nudPercentual is applied to all of them at save time. Saving runs ValidarCampos,
 * ValidarDataReajuste, AjustarSalario and Gravar in that order, then returns the form to the
 * per-cargo mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;

namespace Contabilis
{
    public partial class frmCadAjusteSalarial : DevComponents.DotNetBar.Office2007Form
    {
        #region Variaveis

        /// <summary>
        /// Rows waiting to be saved, one per cargo and level. It stays null until AdicionarCargo
        /// first creates it or CarregarDados replaces it with a query result. Clearing only its
        /// rows keeps it non-null, and that still makes FormClosing ask for confirmation.
        /// </summary>
        private DataTable DtAjustesCargo = null;
        /// <summary>
        /// Field name and value pairs chosen in the ReportFilter dialog; CarregarDados copies them
        /// into the query parameters.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Key passed to ReportFilter so it shows the filter set for this screen;
        /// btnFiltrarCargo_Click sets it before opening the dialog.
        /// </summary>
        private string filtro = "";

        /// <summary>
        /// True only after CarregarDados returns at least one row, and btnCancelarAjuste_Click sets
        /// it back to false. While it is true, adding single cargos is blocked and AjustarSalario
        /// computes every salary from nudPercentual.
        /// </summary>
        private bool flUsarPercentualTodos = false; // Flag para indicar se o percentual se refere a todos os cargos ou a um cargo.

        #endregion

        #region Construtores

        public frmCadAjusteSalarial()
        {
            InitializeComponent();
        }

        #endregion

        #region Funcoes

        private void AtivaSomenteLeitura(bool sim)
        {
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Pairs with RemoverEvento: the salary text and the percentage update each other, so both
        /// handlers are detached while one control is written and attached again afterwards. This
        /// stops them from firing each other in a loop and keeps one subscription, since the
        /// designer already attached them once.
        /// </summary>
        private void AdicionarEvento()
        {
            txtSalarioAjuste.TextChanged += new EventHandler(txtSalarioAjuste_TextChanged);
            nudPercentualCargo.ValueChanged += new EventHandler(nudPercentualCargo_ValueChanged);
        }
        private void RemoverEvento()
        {
            txtSalarioAjuste.TextChanged -= new EventHandler(txtSalarioAjuste_TextChanged);
            nudPercentualCargo.ValueChanged -= new EventHandler(nudPercentualCargo_ValueChanged);
        }
        private void frmCadastro_Load(Object sender, EventArgs e)
        {
            // Only the rows are cleared, so a table kept from an earlier use of the form starts
            // empty while the object itself survives.
            if (this.DtAjustesCargo != null)
                this.DtAjustesCargo.Rows.Clear();

            // Keeps the grid to the designer columns, which bind by DataPropertyName, so extra
            // columns from a query result are not shown.
            this.gridCargo.AutoGenerateColumns = false;
        }

        private void btnIncluir_Click(Object sender, EventArgs e)
        {
        }

        private void btnConsultar_Click(Object sender, EventArgs e)
        {
        }

        private void btnExcluir_Click(Object sender, EventArgs e)
        {
        }

        private void btnImprimir_Click(Object sender, EventArgs e)
        {

        }

        private void btnAjuda_Click(Object sender, EventArgs e)
        {
        }

        private void btnGravar_Click(Object sender, EventArgs e)
        {
            // The user confirms first, then the date, month and row checks run, and then the
            // per-row date checks of the filtered mode. Nothing is saved if any of them fails.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidarCampos())
                {
                    if (ValidarDataReajuste())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // AjustarSalario must run before Gravar because it stamps dt_ajuste
                            // and, in the filtered mode, fills vl_salario on the rows that Gravar
                            // sends.
                            AjustarSalario();
                            // Gravar handles failures in its fixed-entry loop on its own, so in
                            // that case the reset below still runs. An exception from
                            // cargo.AjustarSalario reaches the catch here instead and skips the
                            // reset.
                            Gravar();

                            if (this.DtAjustesCargo != null)
                                DtAjustesCargo.Rows.Clear();

                            Funcoes.LimparCampo(dlCargo, txtSalarioAjuste, txtDescricaoNivel, txtSalario, lbUltimaData);

                            nudPercentualCargo.Value = 0;
                            nudPercentual.Value = 0;
                            mskDateAjuste.Text = "";
                            lblTotalRegistro.Text = "Registro(s): 0";
                            // Passing nulls reuses the cancel handler to leave the filtered mode,
                            // re-enable the per-cargo controls and empty the table.
                            btnCancelarAjuste_Click(null, null);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void frmCadastro_KeyUp(Object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts: F3 saves and F7 prints, each only while its toolbar button is
            // enabled. Escape closes the form, which goes through FormClosing, and F1 opens help.
            if (e.KeyCode == Keys.F3 && btnGravarAjuste.Enabled == true)
            {
                this.btnGravar_Click(btnGravarAjuste, e);
            }
            else
                if (e.KeyCode == Keys.F7 && btnImprimir.Enabled == true)
                {
                    this.btnImprimir_Click(btnImprimir, e);
                }
                else
                    if (e.KeyCode == Keys.Escape)
                    {
                        this.Close();
                    }
                    else
                        if (e.KeyCode == Keys.F1)
                        {
                            this.btnAjuda_Click(btnAjuda, e);
                        }
        }

        private void frmCadastro_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default and allowed only when no table exists or the user
            // answers Yes. A table that exists but has no rows still triggers the question.
            e.Cancel = true;

            if (this.DtAjustesCargo != null)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(Object sender, KeyEventArgs e)
        {
            // Enter behaves like Tab: the key is marked handled and focus moves forward, wrapping
            // around and including nested controls.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        private void Gravar()
        {
            // Does nothing when the table is null or empty. ValidarCampos has already rejected
            // that case on the save path.
            if (this.DtAjustesCargo != null && DtAjustesCargo.Rows.Count > 0)
            {
                Cargo cargo = new Cargo();
                cargo.NuCnpj = frmPrincipal.nu_cnpj;
                // Salaries are persisted for the whole table before the fixed entries are
                // reprocessed, and this call sits outside the try below.
                cargo.AjustarSalario(DtAjustesCargo);

                MostraEspera mostraEspera = new MostraEspera();
                mostraEspera.Executar(true);

                // These are the columns kept, not excluded. ToTable with distinct set to true
                // yields one row per nu_cnpj and cd_cargo pair, so a cargo with several levels is
                // processed once. The rows come from DefaultView, so only those passing the view's
                // current filter are used.
                string[] exceptMembers = { "nu_cnpj", "cd_cargo" };
                DataTable dtcargoFixos = DtAjustesCargo.DefaultView.ToTable(true, exceptMembers);

                try
                {
                    if (dtcargoFixos != null)
                    {
                        for (Int32 i = 0; i < dtcargoFixos.Rows.Count; i++)
                        {
                            Hashtable htFixos = new Hashtable();
                            htFixos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            htFixos["dt_ano"] = frmPrincipal.anoReferencia;
                            htFixos["cd_cargo"] = dtcargoFixos.Rows[i]["cd_cargo"].ToString();
                            htFixos["fl_encerramentoMes"] = false;
                            htFixos["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                            // This is the month after the reference month: the reference yyyyMM
                            // has day 01 appended, is parsed, moved one month ahead and formatted
                            // back. A December reference therefore rolls into January of the
                            // following year.
                            htFixos["dt_anoMes"] = DateTime.ParseExact(frmPrincipal.anoMesReferencia + "01", "yyyyMMdd", null).AddMonths(1).ToString("yyyyMM");
                            htFixos["tp_lancamento"] = "02";

                            // The same Hashtable is sent twice for each cargo: first for the next
                            // month with type 02, then, after those two keys are overwritten, for
                            // the reference month with type 01.
                            Lancamento.ProcessarFixos(htFixos);

                            htFixos["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                            htFixos["tp_lancamento"] = "01";

                            Lancamento.ProcessarFixos(htFixos);
                        }
                        MessageBox.Show("Ajuste Realizado com Sucesso!", "Ajuste Salarial", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception e)
                {
                    Funcoes.TratarExcecao(e);
                }
                finally
                {
                    // The wait indicator opened above is closed here whether the loop succeeds or
                    // fails.
                    mostraEspera.Executar(false);
                }
            }
        }

        private void btnAddSalario_Click(Object sender, EventArgs e)
        {
            // Required controls on pnSalario are checked first. After that, adding only happens in
            // the per-cargo mode; in the filtered mode the click does nothing.
            if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(pnSalario, null))
            {
                if (!this.flUsarPercentualTodos)
                {
                    if (ValidarCamposCargo())
                    {
                        // Despite its name, this returns true when the cargo and level pair is not
                        // yet in the table, or when an edit is in progress.
                        if (ExisteCargoDuplicado())
                        {
                            // AdicionarCargo must run before btnCancEdtSalario_Click, because it
                            // finds the edited row by a highlight colour that the cancel handler
                            // clears.
                            AdicionarCargo();

                            nudPercentualCargo.Value = 0;
                            Funcoes.LimparCampo(dlCargo, txtSalarioAjuste, txtDescricaoNivel, txtSalario);
                            nudPercentualCargo.Value = 0;
                            lbUltimaData.Text = "";
                            dlCargo.Clear();
                            btnCancEdtSalario_Click(sender,e);
                        }
                    }
                }
            }
        }
        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskDateAjuste.Text)))
            {
                MessageBox.Show("É necessário preencher a data de ajuste.", "DATA AJUSTE", 
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                DateTime data;
                if (!DateTime.TryParse(mskDateAjuste.Text, out data))
                {
                    MessageBox.Show("É necessário preencher a data de ajuste.", "DATA AJUSTE", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                int mes = data.Month;

                // Only the month is compared with characters 4 and 5 of anoMesReferencia (yyyyMM);
                // the year of the typed date is not checked here. For a reference ending in 03,
                // any March date passes.
                if (mes != Int32.Parse(frmPrincipal.anoMesReferencia.Substring(4, 2)))
                {
                    MessageBox.Show("A data de ajuste deve está dentro do Mês em Aberto.", "DATA AJUSTE", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    // At least one row must be queued, whichever mode filled the table.
                    if (this.DtAjustesCargo == null || this.DtAjustesCargo.Rows.Count == 0)
                    {
                        MessageBox.Show("Selecione o(s) Cargo(ns).", Constante.TITULO_INFORMACAO, 
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        private bool ValidarCamposCargo()
        {
            if (String.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskDateAjuste.Text)))
            {
                MessageBox.Show("É necessário preencher a data de ajuste.", "DATA AJUSTE", 
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // In the per-cargo mode, when the selected cargo shows a last adjustment date, the
                // new date must be strictly later; an equal date is rejected. In the filtered mode
                // the same rule is applied per row by ValidarDataReajuste.
                if (!this.flUsarPercentualTodos)
                {
                    if (!String.IsNullOrEmpty(mskDateAjuste.Text) && !String.IsNullOrEmpty(lbUltimaData.Text))
                    {
                        if (DateTime.Parse(mskDateAjuste.Text) <= Convert.ToDateTime(lbUltimaData.Text))
                        {
                            MessageBox.Show("A data de ajuste deve ser maior que a data do último ajuste.", "DATA AJUSTE", 
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        private void AdicionarCargo()
        {
            // The table is created on first use with untyped columns, so every value, including
            // salaries and percentages, is held as text.
            if (this.DtAjustesCargo == null)
            {
                DtAjustesCargo = new DataTable();
                DtAjustesCargo.Columns.Add(new DataColumn("nu_cnpj"));
                DtAjustesCargo.Columns.Add(new DataColumn("cd_cargo"));
                DtAjustesCargo.Columns.Add(new DataColumn("sq_nivel"));
                DtAjustesCargo.Columns.Add(new DataColumn("nm_nivel"));
                DtAjustesCargo.Columns.Add(new DataColumn("nm_cargo"));
                DtAjustesCargo.Columns.Add(new DataColumn("dt_ajuste"));
                DtAjustesCargo.Columns.Add(new DataColumn("vl_salario"));
                DtAjustesCargo.Columns.Add(new DataColumn("vl_salarioAtual"));
                DtAjustesCargo.Columns.Add(new DataColumn("nu_percaumento"));
            }

            // Editar Item em questão na DataTable 
            int getIndiceSalario = getIndiceSalarioEdicao();

            // A non-negative index means a row was opened by EditarGridViewSalario, and that row
            // is overwritten in place instead of a new one being added.
            if (getIndiceSalario >= 0)
            {
                DtAjustesCargo.Rows[getIndiceSalario]["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtAjustesCargo.Rows[getIndiceSalario]["cd_cargo"] = dlCargo.SelectedValue;
                DtAjustesCargo.Rows[getIndiceSalario]["nm_cargo"] = dlCargo.SelectedText;
                DtAjustesCargo.Rows[getIndiceSalario]["sq_nivel"] = mskNivel.Text;
                DtAjustesCargo.Rows[getIndiceSalario]["nm_nivel"] = txtDescricaoNivel.Text;
                // Left empty on purpose; AjustarSalario writes the adjustment date into every row
                // just before saving.
                DtAjustesCargo.Rows[getIndiceSalario]["dt_ajuste"] = DBNull.Value;
                DtAjustesCargo.Rows[getIndiceSalario]["vl_salario"] = txtSalarioAjuste.Text;
                DtAjustesCargo.Rows[getIndiceSalario]["nu_percaumento"] = nudPercentualCargo.Value;
                DtAjustesCargo.Rows[getIndiceSalario]["vl_salarioAtual"] = txtSalario.Text;

                DtAjustesCargo.AcceptChanges();
            }
            else
            {
                DataRow drAjusteCargo = DtAjustesCargo.NewRow();

                drAjusteCargo["nu_cnpj"] = frmPrincipal.nu_cnpj;
                drAjusteCargo["cd_cargo"] = dlCargo.SelectedValue;
                drAjusteCargo["nm_cargo"] = dlCargo.SelectedText;
                drAjusteCargo["sq_nivel"] = mskNivel.Text;
                drAjusteCargo["nm_nivel"] = txtDescricaoNivel.Text;
                drAjusteCargo["dt_ajuste"] = DBNull.Value;
                drAjusteCargo["vl_salario"] = txtSalarioAjuste.Text;
                drAjusteCargo["nu_percaumento"] = nudPercentualCargo.Value;
                drAjusteCargo["vl_salarioAtual"] = txtSalario.Text;

                DtAjustesCargo.Rows.Add(drAjusteCargo);
            }
            DtAjustesCargo.AcceptChanges();
            // The grid is re-bound to the table and the counter is refreshed after every add or
            // edit.
            this.gridCargo.DataSource = this.DtAjustesCargo;
            lblTotalRegistro.Text = "Registro(s): " + DtAjustesCargo.Rows.Count.ToString();
        }

        private int getIndiceSalarioEdicao()
        {
            for (int i = 0; i < this.gridCargo.Rows.Count; i++)
            {
                // An edit is marked by painting the row's cells the light yellow (255, 255, 192)
                // used in EditarGridViewSalario. Only the first cell is tested, and the first
                // marked row wins.
                if (this.gridCargo.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    // The grid row is mapped through its bound DataRowView to the table's row
                    // index, because grid order can differ from table order after sorting. Returns
                    // -1 when no row is marked.
                    return DtAjustesCargo.Rows.IndexOf(((DataRowView)this.gridCargo.Rows[i].DataBoundItem).Row);
                }
            }
            return -1;
        }

        private Boolean ExisteCargoDuplicado()
        {
            // The hidden cancel button means no edit is in progress. During an edit the check is
            // skipped, so the row being edited is not reported as a duplicate of itself.
            if (this.DtAjustesCargo != null && btnCancEdtSalario.Visible == false)
            {
                // A pair counts as a duplicate when both cd_cargo and sq_nivel match an existing
                // row.
                if (this.DtAjustesCargo.Rows.Count != 0 && 
                    this.DtAjustesCargo.Select("cd_cargo = '" + dlCargo.SelectedValue + "' AND sq_nivel = '" + mskNivel.Text + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // dlCargo is re-enabled because EditarGridViewSalario locks it while a row is being
            // edited.
            Funcoes.AtivarCampo(dlCargo, true);
            return true;
        }

        private void btnCancEdtSalario_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(dlCargo, mskNivel, txtDescricaoNivel, txtSalario, txtSalarioAjuste);
            nudPercentualCargo.Value = 0;
            // The button's visibility is the edit-mode flag that ExisteCargoDuplicado reads, so
            // hiding it ends edit mode.
            btnCancEdtSalario.Visible = false;
            ResetarBGGridViewItem(gridCargo);
            Funcoes.AtivarCampo(dlCargo, true);
        }

        /// <summary>
        /// Está função resetar a grid limpando valores marcados pelo click
        /// </summary>
        /// <param name="grid">Nome da Grid</param>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // Passing White makes MudarBGCell restore the normal alternating colour instead of
                // painting the row white.
                MudarBGCell(grid, i, Color.White);
            }
        }

        /// <summary>
        /// Está função pinta a linha selecionada de acordo com a cor passada como parametro
        /// </summary>
        /// <param name="grid">Nome da Grid</param>
        /// <param name="linha">linha que deseja manipular</param>
        /// <param name="cor">Cor que vai pintar a linha</param>
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                // Any colour other than White is applied as given. White instead restores the
                // grid's own striping: odd rows get Lavender, matching
                // AlternatingRowsDefaultCellStyle, and even rows get White. For example, row 3
                // becomes Lavender and row 4 becomes White.
                if (cor != Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    if (linha % 2 == 1)
                        grid.Rows[linha].Cells[i].Style.BackColor = Color.Lavender;
                    else
                        grid.Rows[linha].Cells[i].Style.BackColor = Color.White;
                }
            }
        }

        private void btnRmvSalario_Click(object sender, EventArgs e)
        {
            if (CargoSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o(s) Cargos(s)?", "CONFIRMAÇÃO", 
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The loop runs from the last row to the first so that deleting a row does not
                    // shift the positions still to be visited. Grid row i is taken to show view
                    // row i.
                    for (int i = DtAjustesCargo.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // An unchecked cell can hold null, which counts as not selected. Otherwise
                        // the cell value's text is converted to a boolean.
                        Boolean b = this.gridCargo.Rows[i].Cells[0].Value != null
                                 ? Convert.ToBoolean(this.gridCargo.Rows[i].Cells[0].Value.ToString())
                                 : false;

                        if (b == true)
                        {
                            DtAjustesCargo.DefaultView[i].Delete();
                        }
                    }
                }
                // AcceptChanges turns the Delete calls into real removals, so the row count below
                // reflects them. It also runs when the user answers No, which leaves the rows
                // unchanged.
                DtAjustesCargo.AcceptChanges();
                this.gridCargo.DataSource = this.DtAjustesCargo;
                lblTotalRegistro.Text = "Registro(s): " + DtAjustesCargo.Rows.Count.ToString();
                btnCancEdtSalario_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Cargo?", "SALÁRIO", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool CargoSelecionado()
        {
            if (this.DtAjustesCargo != null)
            {
                // Returns true as soon as any checkbox cell in the grid is ticked, using the same
                // null handling as the removal loop.
                for (int i = DtAjustesCargo.DefaultView.Count - 1; i >= 0; i--)
                {
                    Boolean b = this.gridCargo.Rows[i].Cells[0].Value != null
                             ? Convert.ToBoolean(this.gridCargo.Rows[i].Cells[0].Value.ToString())
                             : false;

                    if (b == true)
                        return true;

                }
            }
            return false;
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridCargo.Rows.Count > 0)
                EditarGridViewSalario();
        }

        private void EditarGridViewSalario()
        {
            // Any earlier edit is cancelled first, so only one row can carry the highlight at a
            // time.
            btnCancEdtSalario_Click(this, null);

            int linha = gridCargo.CurrentCell.RowIndex;

            // Both handlers are detached while the fields are loaded. Otherwise writing
            // txtSalarioAjuste would recompute nudPercentualCargo from partly loaded values, or
            // the reverse.
            RemoverEvento();
            
            // In the per-cargo mode the salaries and percentage are loaded too. In the filtered
            // mode only the cargo and level are shown, because nudPercentual sets the salary.
            if (!flUsarPercentualTodos)
            {
                txtSalario.Text = gridCargo.Rows[linha].Cells["vl_salarioAtual"].Value.ToString();

                dlCargo.SelectedValue = gridCargo.Rows[linha].Cells["cd_cargo"].Value.ToString();
                dlCargo.SelectedText = gridCargo.Rows[linha].Cells["nm_cargo"].Value.ToString();
                mskNivel.Text = gridCargo.Rows[linha].Cells["sq_nivel"].Value.ToString();
                txtDescricaoNivel.Text = gridCargo.Rows[linha].Cells["nm_nivel"].Value.ToString();
                txtSalarioAjuste.Text = gridCargo.Rows[linha].Cells["vl_salario"].Value.ToString();
                nudPercentualCargo.Value = decimal.Parse(gridCargo.Rows[linha].Cells["nu_percaumento"].Value.ToString());
            }
            else
            {
                dlCargo.SelectedValue = gridCargo.Rows[linha].Cells["cd_cargo"].Value.ToString();
                dlCargo.SelectedText = gridCargo.Rows[linha].Cells["nm_cargo"].Value.ToString();
                mskNivel.Text = gridCargo.Rows[linha].Cells["sq_nivel"].Value.ToString();
                txtDescricaoNivel.Text = gridCargo.Rows[linha].Cells["nm_nivel"].Value.ToString();
            }
            AdicionarEvento();

            ResetarBGGridViewItem(this.gridCargo);
            // This colour is the marker that getIndiceSalarioEdicao looks for when the row is
            // saved back.
            MudarBGCell(this.gridCargo, linha, Color.FromArgb(255, 255, 192));

            btnCancEdtSalario.Visible = true;
            // The cargo is locked so an edit cannot turn into a different cargo and level pair.
            Funcoes.AtivarCampo(dlCargo, false);
        }


        /// <summary>
        /// Está função valida os valores inseridos no grupo percentual e vl novo salário
        /// </summary>
        /// <returns>Retorna true caso o percentual seja maior que zero e o novo salário ajustado maior que o salário seja maior que o salario do cargo</returns>
        private bool ValidarNovoSalario()
        {
            // Requires a global percentage above zero and an adjusted salary no lower than the
            // current one; an equal salary passes.
            if (nudPercentual.Value <= 0)
            {
                MessageBox.Show("O percentual de aumento deve ser maior que zero!", "PERNCENTUAL", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                nudPercentual.Focus();
                return false;
            }
            else
            {
                if (double.Parse(txtSalarioAjuste.Text) < double.Parse(txtSalario.Text))
                {
                    MessageBox.Show("O valor do salário ajustado deve ser maior que o salário do cargo selecionado !", "SALÁRIO AJUSTADO", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSalarioAjuste.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private void chkTodosCargos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Valida a data de reajuste se é maior que a ultima data de reajuste
        /// </summary>
        /// <returns>True se a data for válida</returns>
        private Boolean ValidarDataReajuste()
        {
            // Checks only run in the filtered mode; per-cargo rows were already checked one by one
            // in ValidarCamposCargo. Each row's dt_ajuste, which here comes from the query, must
            // be present, and the new date must be strictly later than it.
            if (flUsarPercentualTodos)
            {
                if (this.DtAjustesCargo != null && DtAjustesCargo.Rows.Count > 0)
                {
                    for (int c = 0; c < DtAjustesCargo.Rows.Count; c++)
                    {
                        if (!String.IsNullOrEmpty(DtAjustesCargo.Rows[c]["dt_ajuste"].ToString()))
                        {
                            if (DateTime.Parse(mskDateAjuste.Text) <= Convert.ToDateTime(DtAjustesCargo.Rows[c]["dt_ajuste"].ToString()))
                            {
                                MessageBox.Show("A data de reajuste para o cargo " + DtAjustesCargo.Rows[c]["cd_cargo"].ToString()
                                                + " - " + DtAjustesCargo.Rows[c]["nm_cargo"].ToString() + " deve ser maior que a data do último ajuste. ", 
                                                "DATA REAJUSTE", 
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            // An empty last-adjustment date stops the save and is reported as a
                            // cargo without a salary.
                            MessageBox.Show("Este cargo " + DtAjustesCargo.Rows[c]["cd_cargo"].ToString() + 
                                            " - " + DtAjustesCargo.Rows[c]["nm_cargo"].ToString() + " não possui salário!", 
                                            "DATA REAJUSTE", 
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void AjustarSalario()
        {
            if (this.DtAjustesCargo != null && DtAjustesCargo.Rows.Count > 0)
            {
                for (int c = 0; c < DtAjustesCargo.Rows.Count; c++)
                {
                    // Every row gets the typed date, whichever mode filled the table.
                    DtAjustesCargo.Rows[c]["dt_ajuste"] = mskDateAjuste.Text;

                    if (flUsarPercentualTodos)
                    {
                        DtAjustesCargo.Rows[c]["nu_percaumento"] = nudPercentual.Value;
                        // New salary = current + current × percentage / 100, formatted with two
                        // decimals. For example, a current salary of 1500 with 10 gives 1500 + 150
                        // = 1650.00. In the per-cargo mode vl_salario keeps the value the user
                        // entered.
                        DtAjustesCargo.Rows[c]["vl_salario"] = 
                            string.Format("{0:0.00}", (double.Parse(DtAjustesCargo.Rows[c]["vl_salarioAtual"].ToString())
                                          + (double.Parse(DtAjustesCargo.Rows[c]["vl_salarioAtual"].ToString())
                                          * double.Parse((double.Parse(DtAjustesCargo.Rows[c]["nu_percaumento"].ToString()) / 100).ToString()))));
                    }
                }
                DtAjustesCargo.AcceptChanges();
            }
        }

        private void txtSalarioAjuste_TextChanged(object sender, EventArgs e)
        {
            // The handlers are detached so that setting nudPercentualCargo below does not rewrite
            // this text box through its ValueChanged handler.
            RemoverEvento();

            decimal salarioAjuste, salario;
            // Nothing happens unless both texts parse as decimals and the current salary is not
            // zero, which also avoids dividing by zero.
            if (decimal.TryParse(txtSalarioAjuste.Text, out salarioAjuste) && decimal.TryParse(txtSalario.Text, out salario) && salario != 0)
            {

                // Percentage = (adjusted − current) × 100 / current, rounded to 4 places. For
                // example, 1000 to 1250 gives 25.0000. Above 200, the control's Maximum, the text
                // is cleared instead: 1000 to 3500 would give 250. A lower salary gives a negative
                // percentage, bounded by the control's −100 minimum.
                if (((decimal.Parse(txtSalarioAjuste.Text) - decimal.Parse(txtSalario.Text)) * 100 / decimal.Parse(txtSalario.Text)) <= 200)
                    nudPercentualCargo.Value = decimal.Round(((decimal.Parse(txtSalarioAjuste.Text)
                                                    - decimal.Parse(txtSalario.Text)) * 100 / decimal.Parse(txtSalario.Text)), 4);
                else
                    txtSalarioAjuste.Text = "";
            }

            AdicionarEvento();
        }

        private void nudPercentualCargo_ValueChanged(object sender, EventArgs e)
        {
            RemoverEvento();

            if (txtSalario.Text != "")
            {
                // The inverse of the text handler: adjusted = current + current × percentage /
                // 100, with two decimals. For example, 1000 at 12.5 gives 1125.00. Nothing is
                // computed while the current salary is empty.
                txtSalarioAjuste.Text = string.Format("{0:0.00}", (decimal.Parse(txtSalario.Text) +
                                                        decimal.Parse(txtSalario.Text) *
                                                        (nudPercentualCargo.Value) / 100));
            }

            AdicionarEvento();
        }

        private void HabilitarCampos()
        {
            // Switches the layout to match flUsarPercentualTodos, so the flag must be set before
            // this is called. The filtered mode enables the single percentage and hides and clears
            // the per-cargo salary, percentage and date controls. The per-cargo mode resets the
            // percentages and shows those controls again.
            if (flUsarPercentualTodos)
            {
                nudPercentual.Enabled = true;

                txtDescricaoNivel.Text = "";

                lblPercentual.Visible = false;
                dlCargo.Clear();
                nudPercentualCargo.Value = 0;
                nudPercentualCargo.Visible = false;
                txtSalarioAjuste.Text = "";
                lblSalarioAjustado.Visible = false;
                txtSalarioAjuste.Visible = false;
                lblSalarioAtual.Visible = false;
                txtSalario.Text = "";
                txtSalario.Visible = false;
                lblData.Visible = false;
                lbUltimaData.Text = "";
                lbUltimaData.Visible = false;
                pnPercentualTodos.Enabled = false;

            }
            else
            {
                nudPercentual.Value = 0;
                nudPercentual.Enabled = false;
                nudPercentualCargo.Value = 0;
                txtSalarioAjuste.Text = "";
                lbUltimaData.Text = "";

                txtSalario.Visible = true;
                dlCargo.Enabled = true;
                nudPercentualCargo.Visible = true;
                lblSalarioAjustado.Visible = true;
                lblSalarioAtual.Visible = true;
                txtSalarioAjuste.Visible = true;
                lblPercentual.Visible = true;
                lblData.Visible = true;
                lbUltimaData.Visible = true;
                pnPercentualTodos.Enabled = true;
            }
        }

        private void CarregarDados()
        {
            // Only the rows are cleared here; the query result assigned below replaces the table
            // object anyway.
            if (DtAjustesCargo != null)
                 DtAjustesCargo.Clear();

            Hashtable htParameters = new Hashtable();
            // The CNPJ is set first, then each filter field is added under its own name. A
            // repeated name, including a filter field named nu_cnpj, overwrites the earlier value.
            htParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                htParameters[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
            }

            MostraEspera mostraEspera = new MostraEspera();

            mostraEspera.Executar(true);
            DtAjustesCargo = Cargo.ConsultarCompleto(null, htParameters);


            gridCargo.DataSource = DtAjustesCargo; 
            mostraEspera.Executar(false);


            // Loading rows switches the form to the filtered mode. An empty result leaves the
            // current mode unchanged.
            if (this.DtAjustesCargo != null && DtAjustesCargo.Rows.Count > 0)
            {
                flUsarPercentualTodos = true;
                HabilitarCampos();
            }
            
            

            lblTotalRegistro.Text = "Registro(s): " + DtAjustesCargo.Rows.Count.ToString();
        }


        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            

        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or clears the checkbox column of every grid row, which is what
            // CargoSelecionado and the removal loop read.
            for (int i = 0; i < gridCargo.Rows.Count; i++)
            {

                if (chkAll.Checked)
                {
                    gridCargo.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gridCargo.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void findBox_RowFiltered(PesquisarEventArgs p)
        {
            // Counts rows through DefaultView, so the total reflects the view's current filter
            // rather than all rows in the table.
            lblTotalRegistro.Text = "Registro(s): " + DtAjustesCargo.DefaultView.Count.ToString();
        }

        private void btnCancelarAjuste_Click(object sender, EventArgs e)
        {
            pnPercentualTodos.Enabled = true;

            // The flag is cleared before HabilitarCampos, which decides the layout from it.
            flUsarPercentualTodos = false;
            nudPercentual.Enabled = false;
            nudPercentual.Value = 0;
            chkAll.Checked = false;
            HabilitarCampos();

            Funcoes.LimparCampo(dlCargo, txtSalarioAjuste, txtDescricaoNivel, txtSalario, lbUltimaData);

            if (this.DtAjustesCargo != null)
            {
                // Rows are removed but the table object is kept, so later adds reuse its columns.
                DtAjustesCargo.Rows.Clear();
                lblTotalRegistro.Text = "Registro(s): " + DtAjustesCargo.Rows.Count.ToString();
            }
        }

        private void btnFiltrarCargo_Click(object sender, EventArgs e)
        {
            filtro = "AjusteSalarial";

            ReportFilter frmReportFilter = new ReportFilter(filtro);

            // Results are stored and the data reloaded only when the dialog is confirmed;
            // cancelling keeps the previous filter and rows.
            if (frmReportFilter.ShowDialog() == DialogResult.OK)
            {
                reportFilterResult = frmReportFilter.ResultCollection;
            
                CarregarDados();
            }
        }

    }
}
