/*
 * A WinForms screen for registering expense items ("Item de Despesa"). It keys each item by the
 * company CNPJ, the reference year and a fixed-length code, and links it to a TC code. Preparar is
 * the single state switch: each toolbar handler calls it with a Modo value, and it sets Estado,
 * the active tab, the enabled buttons and the field contents. A search fills DtConsulta. Returning
 * from the grid, or typing an existing code while including, copies that row into the fields in
 * ALTERAR mode. btnGravar_Click and btnExcluir_Click confirm and validate first, then call Gravar
 * or Excluir, then reset through Preparar.
 */
using DevComponents.DotNetBar.SuperGrid;
using System;
using _ixvivex.Dominus;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Linq;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadElementoDespesa : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged reads it to pin the user to
        /// the search tab or the form tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Holds the latest search results. The grid, setCampoByGrid, btnRetornar_Click and the
        /// printed report all read this table, so replacing or clearing it affects all four.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Set to the first character of the code whenever a code is loaded or left in INCLUIR
        /// mode.
        /// </summary>
        private string cdItemDespesa = "";
        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        public frmCadElementoDespesa()
        {
            InitializeComponent();
            // Column generation is off, so only the grid's designer-defined columns are shown.
            gridConsulta.AutoGenerateColumns = false;
            // Must run after InitializeComponent because it configures controls the designer
            // creates.
            ValoresIniciais();
        }

        private void ValoresIniciais()
        {
            // Builds one '9' per configured digit, so 8 digits give the mask "99999999". In a
            // MaskedTextBox, '9' accepts a digit or a space, so the text can be shorter than the
            // mask; ValidaCampos checks for that.
            var zeros = Enumerable.Repeat<string>("9", frmPrincipal.nu_digitosDespesa);
            mskCodigo.Mask = String.Join("", zeros);

            // Alagoas é exceção: o código TC tem 12 dígitos.
            if (frmPrincipal.sg_uf == "AL")
            {
                // With 12 as both maximum length and minimum search length, the TC lookup only
                // searches on complete 12-character codes.
                dlCodigoTC.MaxLength = 12;
                dlCodigoTC.MinLengthSearch = 12;
            }
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // Making the code read-only in ALTERAR mode keeps the record key from changing while
            // an existing item is edited. Moving focus to the tab control takes it off the field
            // being locked.
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        private void Preparar(Modo modo)
        {
            // Every branch sets the toolbar through two AtivarCampo calls, an enable list followed
            // by a disable list. When a button appears in both lists, the second call decides its
            // final state.
            switch (modo)
            {
                case Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before being enabled, so a new inclusion never carries
                    // values from the previous record.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);
                    mskCodigo.Focus();
                    break;
                case Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Unlike INCLUIR, this branch does not clear the fields. Callers call
                    // Preparar(Modo.ALTERAR) first and then fill the fields with the loaded
                    // record.
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                case Modo.EXCLUIR:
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
                case Modo.CANCELAR:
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
                case Modo.GRAVAR:
                    // Estado is not overwritten at this point: the check below still needs the
                    // mode that was active when the record was saved.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked, a successful inclusion goes straight into another
                    // INCLUIR, so several items can be entered in a row. Saving in any other mode
                    // leaves the form idle in GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar(Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the previous search, so Imprimir and Retornar see an empty table
                    // until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Runs after every mode change: it forgets the TC flag and resets its label, so a flag
            // from an earlier record cannot leak into ValidaCampos.
            flRecebeLancTc = null;
            lblRecebeLancamento.Text = "-";
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets any tab change the user makes to the tab that matches the current mode, so
            // tabs can only be switched through Preparar.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The screen opens in the idle CANCELAR state: fields are cleared and disabled, and
            // only Incluir, Consultar and auto-insert are enabled.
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
            // Excluir and the mode change run only after the user confirms. If Excluir throws,
            // Preparar is skipped and the fields keep their values.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar(Modo.EXCLUIR);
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio rel = new Relatorio("relCadElementoDespesa.frx");
            // Only the "Root" profile may edit the report layout in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);
                System.Collections.Hashtable parametros = new System.Collections.Hashtable();

                parametros["@Titulo"] = "Listagem Elemento de Despesa";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // The report prints whatever DtConsulta currently holds, which is the last search.
                // Imprimir is enabled only in ALTERAR mode, which is reached after a search or a
                // lookup on the code.
                rel.RegistrarDados(DtConsulta);
                rel.AddParametro(parametros);
                // The wait indicator is closed here, before the viewer opens, and again in
                // finally, so it also closes when an exception is thrown.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            { Funcoes.TratarExcecao(ex); }
            finally
            { mostraEspera.Executar(false); }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private Boolean ValidaCampos()
        {
            // The mask length is the configured digit count. With 8 digits, a code typed as
            // "123456" has length 6, not 8, and is rejected.
            if (mskCodigo.Text.Length != mskCodigo.Mask.Length)
            {
                MessageBox.Show("O Item de Despesa deve ter " + mskCodigo.Mask.Length + " digitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskCodigo.Focus();
                return false;
            }
            else if (cbbLancamento.SelectedIndex == 1 && flRecebeLancTc != (cbbLancamento.SelectedIndex == 1 ? "S" : "N"))
            {
                MessageBox.Show("O Item de Despesa está inconsistente com relação ao campo 'Recebe Lançamento' do Código TC", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbLancamento.Focus();
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Checks run in order: confirmation, then required controls, then ValidaCampos, and
            // only then Gravar and the reset to GRAVAR.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar(Modo.GRAVAR);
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and allowed only by the cases below.
            e.Cancel = true;

            if (this.Tag == null)
            {
                // In INCLUIR or ALTERAR mode, unsaved input is discarded only when the user
                // answers Yes.
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops the default Enter handling. Focus then moves to
                // the next control in tab order, wrapping at the end.
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void Gravar()
        {
            // A unit with a parent CNPJ cannot save. Because this returns normally instead of
            // throwing, btnGravar_Click still calls Preparar(Modo.GRAVAR) and clears the form.
            if (!string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Item de Despesa só pode ser salvo pela Unidade Superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _ixvivex.ContabilisBusinessRules.ItemDespesa item = new _ixvivex.ContabilisBusinessRules.ItemDespesa();
            item.NuCnpj = frmPrincipal.nu_cnpj;
            item.DtAno = frmPrincipal.anoReferencia;
            item.CdItemdespesa = mskCodigo.Text;
            item.NmItemdespesa = txtNome.Text;
            // Index 1 of the combo maps to "S". Any other index, including none selected, maps to
            // "N".
            item.FlRecebelanc = cbbLancamento.SelectedIndex == 1 ? "S" : "N";
            item.SgUf = frmPrincipal.sg_uf;
            item.CdItemdespesatc = dlCodigoTC.SelectedValue;

            // Only INCLUIR and ALTERAR write to the database. In any other mode the object is
            // built and then dropped.
            if (Estado == (int)Modo.INCLUIR)
            {
                item.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                item.AtualizarCompleto();
            }
        }

        private void Excluir()
        {
            // Same parent-unit rule as Gravar. The early return lets btnExcluir_Click go on to
            // Preparar(Modo.EXCLUIR).
            if (!string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Item de Despesa só pode ser excluido pela Unidade Superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Deletion is keyed by CNPJ, year and code only. The other fields are not sent.
            _ixvivex.ContabilisBusinessRules.ItemDespesa item = new _ixvivex.ContabilisBusinessRules.ItemDespesa();
            item.NuCnpj = frmPrincipal.nu_cnpj;
            item.DtAno = frmPrincipal.anoReferencia;
            item.CdItemdespesa = mskCodigo.Text;
            item.ExcluirCompleto();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable parametro = new Hashtable();
                parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametro["dt_ano"] = frmPrincipal.anoReferencia;
                // txtBuscar.Text is passed as the search term, scoped by the CNPJ and year in the
                // hashtable.
                DtConsulta = ItemDespesa.ConsultarCompleto(txtBuscar.Text, parametro);
                // setCampoByGrid indexes this sorted view with the grid's row index, so it relies
                // on the grid showing rows in the same code order.
                DtConsulta.DefaultView.Sort = "cd_itemDespesa";
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results there is no row to load, so the form goes back to idle.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
                return;
            }

            Preparar(Modo.ALTERAR);
            RemoverEvento();

            try
            {
                Preparar(Modo.ALTERAR);
                RemoverEvento();

                // The row chosen in the grid is copied into the form. Each value is read as a
                // trimmed string.
                mskCodigo.Text = setCampoByGrid("cd_itemDespesa");
                cdItemDespesa = mskCodigo.Text.Substring(0, 1);
                txtNome.Text = setCampoByGrid("nm_itemDespesa");
                // Only "N" maps to index 0. Any other value, including an empty one, maps to index
                // 1.
                cbbLancamento.SelectedIndex = (setCampoByGrid("fl_recebeLanc") == "N" ? 0 : 1);
                // Falls back to the item's own flag when the TC flag is empty. For example,
                // fl_recebeLancTc "" and fl_recebeLanc "S" give "S", and the label reads "Sim".
                flRecebeLancTc = setCampoByGrid("fl_recebeLancTc").ToString() == "" ? setCampoByGrid("fl_recebeLanc").ToString() : setCampoByGrid("fl_recebeLancTc").ToString();
                lblRecebeLancamento.Text = (flRecebeLancTc == "S" ? "Sim" : "Não");
                dlCodigoTC.SelectedValue = setCampoByGrid("cd_itemDespesaTC");
                dlCodigoTC.SelectedText = setCampoByGrid("nm_itemDespesaTC");
                // Required is set after the combo has its index, matching the rule in
                // cbbLancamento_SelectedIndexChanged.
                dlCodigoTC.Required = cbbLancamento.SelectedIndex == 1;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failed load returns to idle, so no half-filled record is left editable.
                Preparar(Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads the given column from the DefaultView row at the grid's current row index and
            // returns it trimmed.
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

        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            // The duplicate lookup only runs while including a new item.
            if (Estado == (int)Modo.INCLUIR)
            {
                if (!string.IsNullOrEmpty(mskCodigo.Text))
                {
                    // Queries only for codes of full mask length in AL, or for any code with an
                    // even length of at least 8. For example, "12345678" (8) and "1234567890" (10)
                    // are looked up, while "123456789" (9) is not.
                    if ((mskCodigo.Text.Trim().Length == mskCodigo.Mask.Length && frmPrincipal.sg_uf == "AL") || (mskCodigo.Text.Trim().Length >= 8 && mskCodigo.Text.Trim().Length % 2 == 0))
                    {
                        try
                        {
                            Hashtable parametro = new Hashtable();
                            parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            parametro["dt_ano"] = frmPrincipal.anoReferencia;
                            parametro["cd_itemDespesa"] = mskCodigo.Text.Trim();
                            DataTable dt = ItemDespesa.ConsultarCompleto(null, parametro);

                            // If the code already exists, the form switches to editing that record
                            // instead of creating a duplicate.
                            if (dt.Rows.Count != 0)
                            {
                                Preparar(Modo.ALTERAR);
                                mskCodigo.Text = dt.Rows[0]["cd_itemDespesa"].ToString().Trim();
                                txtNome.Text = dt.Rows[0]["nm_itemDespesa"].ToString().Trim();
                                cbbLancamento.SelectedIndex = (dt.Rows[0]["fl_recebeLanc"].ToString().Trim() == "N" ? 0 : 1);

                                if (dt.Rows[0]["fl_recebeLancTc"].ToString() != null)
                                {
                                    // Same fallback as in btnRetornar_Click: an empty TC flag is
                                    // replaced by the item's own flag.
                                    flRecebeLancTc = dt.Rows[0]["fl_recebeLancTc"].ToString() == "" ? dt.Rows[0]["fl_recebeLanc"].ToString() : dt.Rows[0]["fl_recebeLancTc"].ToString();
                                }
                                lblRecebeLancamento.Text = (flRecebeLancTc == "S" ? "Sim" : "Não");
                                dlCodigoTC.SelectedValue = dt.Rows[0]["cd_itemDespesaTC"].ToString().Trim();
                                dlCodigoTC.SelectedText = dt.Rows[0]["nm_itemDespesaTC"].ToString().Trim();
                                dlCodigoTC.Required = cbbLancamento.SelectedIndex == 1;

                            }
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                    }

                    // Runs for any non-empty code, whether or not the lookup ran or found a row.
                    cdItemDespesa = mskCodigo.Text.Substring(0, 1);
                }
            }
        }

        private void dlCodigoTC_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The flag comes from the selected TC entry's data keys. It is the value ValidaCampos
            // later compares against the combo.
            flRecebeLancTc = dlCodigoTC.DataKeys["fl_recebelanc"].ToString();
            lblRecebeLancamento.Text = (flRecebeLancTc == "S" ? "Sim" : "Não");

            // Passes the selected value and MaxLength to Funcoes.preencherZerosAEsquerda and
            // stores the result back as the selection.
            dlCodigoTC.SelectedValue = Funcoes.preencherZerosAEsquerda(dlCodigoTC.SelectedValue, dlCodigoTC.MaxLength);
        }

        private void dlCodigoTC_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Only the label is cleared here. flRecebeLancTc keeps its last value until Preparar
            // resets it or a new TC entry loads.
            lblRecebeLancamento.Text = "";
        }

        private void dlCodigoTC_ValueChanged(object sender, EventArgs e)
        {
            // With a minimum search length configured, a value shorter than it clears the
            // description. For example, in AL (12) a 10-character value clears the text.
            if (dlCodigoTC.MinLengthSearch > 0)
            {
                if (dlCodigoTC.SelectedValue.Length < dlCodigoTC.MinLengthSearch)
                {
                    dlCodigoTC.SelectedText = "";
                }
            }
        }

        private void cbbLancamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A TC code becomes mandatory only when index 1 is chosen, which is the setting that
            // Gravar saves as "S".
            dlCodigoTC.Required = cbbLancamento.SelectedIndex == 1;
        }
    }
}
