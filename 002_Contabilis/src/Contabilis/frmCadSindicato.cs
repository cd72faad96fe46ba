/*
 * Runs a form for registering unions linked to the company whose CNPJ is in frmPrincipal.nu_cnpj,
 * with an edit tab and a search tab. Every toolbar button and function key goes through Preparar,
 * which sets Estado, the consulta flag, the visible tab, the status text and which buttons and
 * fields are enabled. Gravar and Excluir build a Sindicato from the form controls and call its
 * persistence methods. Gravar chooses insert or update from Estado, so Preparar must first have
 * run with INCLUIR or ALTERAR. The search tab fills DtConsulta through Sindicato.Consultar, and
 * btnRetornar switches to ALTERAR and then copies the selected grid row into the edit fields.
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
    /// Cadastro dos sindicatos a que os funcionários contribuem, com o evento da contribuição sindical.
    /// </summary>
    public partial class frmCadSindicato : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Current mode, stored as an int cast of Modo. Gravar reads it to choose insert or update,
        /// FormClosing reads it to decide whether to warn, and the GRAVAR branch of Preparar reads
        /// it before overwriting it to decide whether to chain into a new inclusion.
        /// </summary>
        private int Estado;

        public frmCadSindicato()
        {
            InitializeComponent();
            // Only the columns defined on the grid are shown, but setCampoByGrid can still read
            // any column of DtConsulta through its DataView.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks the union CNPJ field. That field and nu_cnpj are the only values
        /// Excluir sends, so they identify the record. ALTERAR locks it, so the record loaded from
        /// the grid keeps the same identifying value when Gravar updates it.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCnpjSindicato.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Central state switch: each mode sets Estado and consulta, picks the tab, and enables one
        /// set of toolbar buttons while disabling the rest.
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
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    mskCnpjSindicato.Focus();
                    break;
                // Unlike INCLUIR, this branch does not clear the fields. btnRetornar calls it
                // first and then fills every field from the selected grid row.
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
                // EXCLUIR and CANCELAR leave the same buttons enabled and the same cleared,
                // disabled fields. They differ only in Estado and the status message.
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
                // Estado is not set before the test below, so it still holds the mode that was
                // just saved. After an inclusion with btnAutoInsert checked, the method recurses
                // into INCLUIR so the next record can be typed at once, and Estado stays INCLUIR.
                // Otherwise Estado becomes GRAVAR, which FormClosing does not warn about.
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
                // Sets consulta to true, which keeps paginas on the search tab. Clearing
                // DtConsulta empties the results of the previous search before a new one is run.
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
        /// Any tab change, including a click by the user, is reverted to the tab that matches
        /// consulta, so only Preparar moves between search and edit.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = this.tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// The combos are bound before the form enters the idle CANCELAR state, where the fields
        /// are disabled. If EventoFinanceiro.Consultar fails, TratarExcecao handles the error and
        /// Preparar is skipped.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarUf();
                CarregarEvento();
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Static list of the 27 Brazilian state codes, with value and text equal, plus an empty
        /// first row so that no state can be chosen. When that row is selected, Gravar stores ""
        /// rather than null, because SelectedValue is then "" and not null.
        /// </summary>
        private void CarregarUf()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("valor");
            dt.Columns.Add("texto");
            dt.Rows.Add("", "");
            dt.Rows.Add("AC", "AC");
            dt.Rows.Add("AL", "AL");
            dt.Rows.Add("AM", "AM");
            dt.Rows.Add("AP", "AP");
            dt.Rows.Add("BA", "BA");
            dt.Rows.Add("CE", "CE");
            dt.Rows.Add("DF", "DF");
            dt.Rows.Add("ES", "ES");
            dt.Rows.Add("GO", "GO");
            dt.Rows.Add("MA", "MA");
            dt.Rows.Add("MG", "MG");
            dt.Rows.Add("MS", "MS");
            dt.Rows.Add("MT", "MT");
            dt.Rows.Add("PA", "PA");
            dt.Rows.Add("PB", "PB");
            dt.Rows.Add("PE", "PE");
            dt.Rows.Add("PI", "PI");
            dt.Rows.Add("PR", "PR");
            dt.Rows.Add("RJ", "RJ");
            dt.Rows.Add("RN", "RN");
            dt.Rows.Add("RO", "RO");
            dt.Rows.Add("RR", "RR");
            dt.Rows.Add("RS", "RS");
            dt.Rows.Add("SC", "SC");
            dt.Rows.Add("SE", "SE");
            dt.Rows.Add("SP", "SP");
            dt.Rows.Add("TO", "TO");
            cbbUf.DataSource = dt;
            cbbUf.ValueMember = "valor";
            cbbUf.DisplayMember = "texto";
        }

        /// <summary>
        /// Only events for the current company are loaded, keyed by sq_evento. btnRetornar and
        /// Gravar convert this value to and from int.
        /// </summary>
        private void CarregarEvento()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dt = EventoFinanceiro.Consultar(null, keys);
            cbbEvento.DataSource = dt;
            cbbEvento.ValueMember = "sq_evento";
            cbbEvento.DisplayMember = "nm_evento";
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
        /// Preparar(EXCLUIR) runs only if Excluir returns without throwing. On failure the fields
        /// keep their data and the form stays in its current mode.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Confirmation comes before validation. If RequiredControls.IsValid returns false,
            // nothing is saved and the mode is unchanged.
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
        /// F2 to F6 mirror the toolbar buttons and respect their Enabled flags, so shortcuts follow
        /// the same mode rules. Esc calls Close, which still goes through the FormClosing prompt.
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
        /// Only INCLUIR and ALTERAR ask before closing. Answering No cancels the close and keeps
        /// the form open.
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
        /// Builds the entity from the current field values. An exception here, such as a bad date,
        /// propagates to btnGravar_Click, which handles it and skips Preparar(GRAVAR).
        /// </summary>
        private void Gravar()
        {
            Sindicato sindicato = new Sindicato();
            sindicato.NuCnpj = frmPrincipal.nu_cnpj;
            sindicato.NuCnpjsindicato = mskCnpjSindicato.Text.RemoveMask();
            sindicato.NmSindicato = txtNome.Text.Trim();
            sindicato.CdEntidadesindical = txtEntidade.Text.Trim();
            sindicato.NmResponsavel = txtResponsavel.Text.Trim();
            sindicato.NuTelefone = txtTelefone.Text.Trim();
            sindicato.NuCelular = txtCelular.Text.Trim();
            sindicato.DsEmail = txtEmail.Text.Trim();
            sindicato.SgUf = cbbUf.SelectedValue == null ? null : cbbUf.SelectedValue.ToString();
            sindicato.CdMunicipio = txtMunicipio.Text.Trim();
            // Null or "" becomes a null event, and otherwise the value is parsed. For example,
            // "12" gives SqEvento = 12.
            sindicato.SqEvento = cbbEvento.SelectedValue == null || cbbEvento.SelectedValue.ToString().Equals("") ? (int?)null : int.Parse(cbbEvento.SelectedValue.ToString());
            sindicato.NuCnpjsindicatoexportacao = txtCnpjExportacao.Text.Trim();
            sindicato.FlDescontoanual = chkDescontoAnual.Checked;
            // The mask is removed only to test whether anything was typed. DateTime.Parse gets the
            // original masked text and uses the current culture, so an incomplete date throws
            // FormatException.
            sindicato.DtDesativacao = mskDataDesativacao.Text.RemoveMask().Trim().Equals("") ? (DateTime?)null : DateTime.Parse(mskDataDesativacao.Text);
            // In any mode other than INCLUIR or ALTERAR nothing is persisted. btnGravar is enabled
            // only in those two modes.
            if (Estado == (int)Modo.INCLUIR)
            {
                sindicato.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                sindicato.Atualizar();
            }
        }

        /// <summary>
        /// Deletion sends only the company CNPJ and the union CNPJ. The other fields are ignored.
        /// </summary>
        private void Excluir()
        {
            Sindicato sindicato = new Sindicato();
            sindicato.NuCnpj = frmPrincipal.nu_cnpj;
            sindicato.NuCnpjsindicato = mskCnpjSindicato.Text.RemoveMask();
            sindicato.Excluir();
        }

        #endregion

        #region Consulta

        /// <summary>
        /// The search text and the company filter go to Sindicato.Consultar. DtConsulta is replaced
        /// by the returned table, so the grid and setCampoByGrid read the same rows. For example, 3
        /// rows show "3 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Sindicato.Consultar(txtBuscar.Text, parametros);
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
            // With no results or no selected cell there is nothing to load, so the form returns to
            // the idle state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Preparar must run first, because it enables the fields and locks the CNPJ.
                    // The assignments below then overwrite every edit field.
                    Preparar((int)Modo.ALTERAR);
                    mskCnpjSindicato.Text = setCampoByGrid("nu_cnpjsindicato");
                    txtNome.Text = setCampoByGrid("nm_sindicato");
                    txtEntidade.Text = setCampoByGrid("cd_entidadesindical");
                    txtResponsavel.Text = setCampoByGrid("nm_responsavel");
                    txtTelefone.Text = setCampoByGrid("nu_telefone");
                    txtCelular.Text = setCampoByGrid("nu_celular");
                    txtEmail.Text = setCampoByGrid("ds_email");
                    cbbUf.SelectedValue = setCampoByGrid("sg_uf");
                    txtMunicipio.Text = setCampoByGrid("cd_municipio");
                    // An empty sq_evento assigns "", which matches no event value, so the combo is
                    // left with no selection and Gravar later saves a null event. Otherwise the
                    // value is parsed to int before it is assigned.
                    cbbEvento.SelectedValue = setCampoByGrid("sq_evento").Equals("") ? (object)"" : int.Parse(setCampoByGrid("sq_evento"));
                    txtCnpjExportacao.Text = setCampoByGrid("nu_cnpjsindicatoexportacao");
                    chkDescontoAnual.Checked = setCheckByGrid("fl_descontoanual");
                    mskDataDesativacao.Text = setCampoByGrid("dt_desativacao");
                }
                catch (Exception ex)
                {
                    // If loading the row fails, returning to CANCELAR clears the partly filled
                    // fields and takes Estado out of ALTERAR, so a later Gravar cannot update with
                    // mixed data.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads from DefaultView at the grid's current row index, so a row sorted through the
            // grid maps to the same DataView row. DBNull.ToString() is "", so null columns become
            // empty strings.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private bool setCheckByGrid(string campo)
        {
            string valor = setCampoByGrid(campo);
            // "1" or "true" in any case gives true. For example, "True" from a boolean column
            // gives true, while "0" or "" gives false.
            return valor.Equals("1") || valor.Equals(Boolean.TrueString, StringComparison.OrdinalIgnoreCase);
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
                // Marking the key handled stops the grid's default Enter action of moving to the
                // next row, so the selected row is the one loaded.
                e.Handled = true;
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void txtCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus forward in tab order, only to tab stops, including nested
                // controls, and wraps from the last control to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion
    }
}
