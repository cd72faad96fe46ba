/*
 * Drives a Windows Forms screen for maintaining career-plan rules: for a job position (cargo) and
 * level, it stores the sex, age, service years and schooling conditions, and the target position
 * and level. The form is a state machine: every toolbar button, shortcut key and grid action goes
 * through Preparar, which records the mode in Estado, switches tabs and enables or disables
 * buttons and fields. Gravar and Excluir build a PlanoCargo business object from the fields,
 * scoped to frmPrincipal.nu_cnpj. btnBuscar fills DtConsulta for the search grid, and btnRetornar
 * copies the chosen row back into the fields and switches to ALTERAR mode, keeping the record key
 * in sqPlanocargo for later saves and deletes.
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
    /// Plano de cargos e carreiras: as condições (sexo, idade, tempo de serviço, escolaridade) para o funcionário de um cargo e nível passar ao próximo cargo e nível.
    /// </summary>
    public partial class frmPlanoCargos : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Current Modo value cast to int; Gravar uses it to pick insert or update,
        /// Preparar(GRAVAR) reads it before overwriting it, and FormClosing reads it to decide
        /// whether to warn.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the record loaded by btnRetornar; Gravar and Excluir only send it when a record
        /// was taken from the grid, and it keeps its last value after that.
        /// </summary>
        private int sqPlanocargo;

        public frmPlanoCargos()
        {
            InitializeComponent();
            // Only the columns defined on the grid are shown, not one per column of DtConsulta.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // Only moves focus to the tab control; the flag passed in does not change what
            // happens.
            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Clears and enables every field so a new record can be typed, and enables Gravar,
                // Cancelar and AutoInsert only.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    cbbCargo.Focus();
                    break;
                // Enables the fields without clearing them; btnRetornar calls this before filling
                // them, so the loaded values are not wiped.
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
                // Runs after a delete succeeds: fields are cleared and locked, and only Incluir,
                // Consultar and AutoInsert stay usable.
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
                // Estado is tested here before it can become GRAVAR; when an insert was just saved
                // and AutoInsert is checked, the form goes straight back to INCLUIR for the next
                // record.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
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
                // Sets consulta to true so paginas_SelectedIndexChanged keeps the search tab
                // selected, and empties the earlier results.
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

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the visible tab to follow the consulta flag, so clicking a tab header cannot
            // switch pages; only Preparar changes which tab is shown.
            if (!consulta)
                paginas.SelectedTab = this.tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Combos are loaded before the first Preparar; if any load throws, the later loads
                // and the initial CANCELAR state are skipped and the exception goes to
                // TratarExcecao.
                CarregarCargo();
                CarregarSexo();
                CarregarEscolaridade();
                CarregarCargoPara();
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void CarregarCargo()
        {
            Hashtable keys = new Hashtable();
            // Only positions belonging to the company selected in the main form are listed.
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dt = Cargo.Consultar(null, keys);
            cbbCargo.DataSource = dt;
            cbbCargo.ValueMember = "cd_cargo";
            cbbCargo.DisplayMember = "nm_cargo";
        }

        private void CarregarSexo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("valor");
            dt.Columns.Add("texto");
            // The blank first row lets the sex condition be left unset; on save its value becomes
            // an empty string, not null.
            dt.Rows.Add("", "");
            dt.Rows.Add("M", "Masculino");
            dt.Rows.Add("F", "Feminino");
            cbbSexo.DataSource = dt;
            cbbSexo.ValueMember = "valor";
            cbbSexo.DisplayMember = "texto";
        }

        private void CarregarEscolaridade()
        {
            DataTable dt = Escolaridade.Consultar(null);
            cbbEscolaridade.DataSource = dt;
            cbbEscolaridade.ValueMember = "cd_escolaridade";
            cbbEscolaridade.DisplayMember = "nm_escolaridade";
        }

        /// <summary>
        /// Fills the target-position combo from the same per-company query as CarregarCargo, giving
        /// it a separate DataTable.
        /// </summary>
        private void CarregarCargoPara()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dt = Cargo.Consultar(null, keys);
            cbbCargoPara.DataSource = dt;
            cbbCargoPara.ValueMember = "cd_cargo";
            cbbCargoPara.DisplayMember = "nm_cargo";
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
            // Asks for confirmation first; if Excluir throws, Preparar is skipped and the form
            // stays in ALTERAR with the record still shown.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Confirmation comes before the required-field check, so a "yes" can still end
                // with nothing saved when validation fails.
                if (RequiredControls.IsValid(this, null))
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // If Gravar throws, Preparar(GRAVAR) is skipped, so the typed values stay
                        // in the fields and can be saved again.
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

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // Each function key only fires when its toolbar button is enabled, so the shortcuts
            // follow the same mode rules as the buttons.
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only INCLUIR and ALTERAR modes ask before closing; answering No cancels the close
            // and keeps the unsaved fields.
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        #endregion

        #region Métodos Banco de dados

        /// <summary>
        /// Copies every field into a new PlanoCargo and inserts or updates it depending on Estado;
        /// in any other mode nothing is saved.
        /// </summary>
        private void Gravar()
        {
            PlanoCargo planoCargo = new PlanoCargo();
            planoCargo.NuCnpj = frmPrincipal.nu_cnpj;
            // A combo with no selection gives null rather than throwing on ToString.
            planoCargo.CdCargo = cbbCargo.SelectedValue == null ? null : cbbCargo.SelectedValue.ToString();
            // NumericUpDown values are decimals; the int cast drops any fraction, so 2.7 is stored
            // as 2.
            planoCargo.SqNivel = (int)nudNivel.Value;
            planoCargo.TpSexo = cbbSexo.SelectedValue == null ? null : cbbSexo.SelectedValue.ToString();
            planoCargo.NuIdade = (int)nudIdade.Value;
            planoCargo.QtAnosservicomasculino = (int)nudAnosMasculino.Value;
            planoCargo.QtAnosservicofeminino = (int)nudAnosFeminino.Value;
            planoCargo.CdEscolaridade = cbbEscolaridade.SelectedValue == null ? null : cbbEscolaridade.SelectedValue.ToString();
            planoCargo.CdCargopara = cbbCargoPara.SelectedValue == null ? null : cbbCargoPara.SelectedValue.ToString();
            planoCargo.SqNivelpara = (int)nudNivelPara.Value;
            if (Estado == (int)Modo.INCLUIR)
            {
                planoCargo.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // Updates need the key loaded by btnRetornar; inserts leave SqPlanocargo unset.
                planoCargo.SqPlanocargo = this.sqPlanocargo;
                planoCargo.Atualizar();
            }
        }

        /// <summary>
        /// Deletes by company and the key of the record last loaded from the grid.
        /// </summary>
        private void Excluir()
        {
            PlanoCargo planoCargo = new PlanoCargo();
            planoCargo.NuCnpj = frmPrincipal.nu_cnpj;
            planoCargo.SqPlanocargo = this.sqPlanocargo;
            planoCargo.Excluir();
        }

        #endregion

        #region Consulta

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The search text goes along with the company filter; the result replaces
                // DtConsulta and the grid source, and the counter shows for example "3
                // Registro(s)".
                DtConsulta = PlanoCargo.Consultar(txtBuscar.Text, parametros);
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell there is nothing to load, so the form goes back
            // to its idle state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Switching to ALTERAR first enables the fields and selects the entry tab
                    // before values are written into them.
                    Preparar((int)Modo.ALTERAR);
                    // int.Parse throws on an empty or non-numeric key; the catch below then
                    // reports it and returns to CANCELAR, so the form does not remain in ALTERAR
                    // with missing data.
                    sqPlanocargo = int.Parse(setCampoByGrid("sq_planocargo"));
                    cbbCargo.SelectedValue = setCampoByGrid("cd_cargo");
                    // An empty column leaves the NumericUpDown at its current value; a value
                    // outside its Minimum and Maximum throws and is handled by the catch.
                    if (!setCampoByGrid("sq_nivel").Equals("")) nudNivel.Value = decimal.Parse(setCampoByGrid("sq_nivel"));
                    // Combos are set by value; a value not in the list leaves the combo without a
                    // valid selection.
                    cbbSexo.SelectedValue = setCampoByGrid("tp_sexo");
                    if (!setCampoByGrid("nu_idade").Equals("")) nudIdade.Value = decimal.Parse(setCampoByGrid("nu_idade"));
                    if (!setCampoByGrid("qt_anosservicomasculino").Equals("")) nudAnosMasculino.Value = decimal.Parse(setCampoByGrid("qt_anosservicomasculino"));
                    if (!setCampoByGrid("qt_anosservicofeminino").Equals("")) nudAnosFeminino.Value = decimal.Parse(setCampoByGrid("qt_anosservicofeminino"));
                    cbbEscolaridade.SelectedValue = setCampoByGrid("cd_escolaridade");
                    cbbCargoPara.SelectedValue = setCampoByGrid("cd_cargopara");
                    if (!setCampoByGrid("sq_nivelpara").Equals("")) nudNivelPara.Value = decimal.Parse(setCampoByGrid("sq_nivelpara"));
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Resets the mode, which Preparar(ALTERAR) had already set, so a partly loaded
                    // record cannot be saved.
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        /// <summary>
        /// Reads a column from the selected grid row through DtConsulta.DefaultView, so the index
        /// follows the view the grid is bound to; a null column gives an empty string, and Trim
        /// turns padded text such as "M " into "M" so it matches combo values.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from also moving to the next row, so the
                // current cell is still the chosen one when btnRetornar reads it.
                e.Handled = true;
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void txtCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter acts like Tab: focus moves forward to the next tab stop, including nested
                // controls, wrapping from the last control to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion
    }
}
