/*
 * Maintains contract adjustments: picks a contract, records the adjustment's number, year, type,
 * nature, value, validity dates and object, keeps a list of publications and attaches documents.
 * Preparar is the single state switch: it sets Estado, enables or disables toolbar buttons, clears
 * or unlocks fields and pins the visible page through the consulta flag. Records enter the form in
 * three ways: picking a contract in dlContrato, returning a row from the search grid
 * (btnRetornar_Click), or typing the key of an existing adjustment while including
 * (mskNumeroAjuste_Leave). Each of these fills the shared fields sqContrato, anoContrato and
 * sqAjuste. Gravar and Excluir later read those fields. Publications live in the in-memory table
 * dtPublicacaoContrato until they are saved together with the adjustment. A highlight colour on
 * the grid row marks the publication being edited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.AdvTree;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using System.Collections;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadAjusteContrato : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos

        /// <summary>
        /// Holds one of the Modo values as an int. Gravar uses it to choose between insert and
        /// update, and FormClosing uses it to decide whether to ask before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Set from the contract picker's DataKeys, from the returned search row or from the number
        /// lookup. It feeds Gravar, Excluir and the docGrid keys.
        /// </summary>
        private int sqContrato;
        /// <summary>
        /// Comes from the "dt_ano" data key of the picked contract, or from the "dt_anoContrato"
        /// column when a saved adjustment is loaded.
        /// </summary>
        private string anoContrato;
        /// <summary>
        /// Assigned only when an existing adjustment is loaded. In insert mode Gravar never sets it
        /// on the business object.
        /// </summary>
        private int sqAjuste;
        private string tpContrato;
        /// <summary>
        /// Values are cast to int everywhere, so Estado and Preparar's argument are compared as
        /// plain integers.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
        #endregion

        #region Construtores
        public frmCadAjusteContrato()
        {
            InitializeComponent();

            // Only the designer columns are shown, and they bind by DataPropertyName. Other fields
            // of the result, such as sq_ajuste, are still read from DtConsulta through
            // setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Inicio Padrão
        /// <summary>
        /// When true the page control is held on the search page; when false it is held on the
        /// record page. paginas_SelectedIndexChanged enforces this.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Result of the last search. btnBuscar_Click replaces it and CONSULTAR mode clears it.
        /// btnRetornar_Click reads the chosen row from its DefaultView.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Publication rows bound to gridPublicacoes and handed whole to the business object on
        /// save. It stays null until a first row is added or publications are loaded.
        /// </summary>
        private DataTable dtPublicacaoContrato = null;

        /// <summary>
        /// Locking the contract picker in ALTERAR mode stops the contract from being swapped under
        /// an already loaded adjustment. Moving focus to the page control takes the caret off the
        /// picker.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlContrato.ReadOnlyAll = sim;
            paginas.Focus();
        }
        /// <summary>
        /// Each case sets the mode, the status text and which toolbar buttons are enabled.
        /// Publication rows and the cancellation banner are reset after the switch for every mode.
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
                    // Fields are cleared before being enabled. The contract picker is then
                    // unlocked explicitly, because ALTERAR leaves it read-only.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlContrato.ReadOnlyValue = false;
                    dlContrato.Focus();
                    break;

                // ALTERAR does not clear the fields. Callers fill them only after this call, so
                // the loaded values survive the switch.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    dlNatureza.Focus();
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
                    wbContratoCancelado.Visible = false;
                    break;

                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With the auto-insert toggle checked, saving a new record goes straight back
                    // into INCLUIR mode. The recursive call then sets Estado to INCLUIR again, so
                    // the next record can be typed without pressing Incluir.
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
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Only the rows are cleared, and the table object keeps its columns.
            // AdicionarPublicacoes therefore rebuilds the schema only when the table is null or
            // has no columns.
            if (dtPublicacaoContrato != null)
                dtPublicacaoContrato.Rows.Clear();

            // Every mode switch hides the banner. The loaders show it again afterwards when the
            // contract has a cancellation date.
            wbContratoCancelado.Visible = false;
        }
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reverts any tab click by the user, so the visible page always follows the consulta
            // flag set by Preparar.
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                gridPublicacoes.AutoGenerateColumns = false;
                // The form opens in CANCELAR mode, with fields cleared and disabled and only
                // Incluir, Consultar and Auto Inserção enabled.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception erro)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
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
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Excluir runs before Preparar because it still needs the loaded identifiers
                    // and contract data keys, which Preparar clears. If Excluir throws, the mode
                    // does not change.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception erro)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Each date rule runs only when both fields are non-blank after the mask is removed and
        /// both parse. A blank or unparsable date skips the rule, because presence is checked by
        /// RequiredControls. The first failing rule shows its message, focuses the field and
        /// returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            DateTime data;
            if (!string.IsNullOrEmpty(mskDataAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDataAssinatura.Text, out data) &&
                !string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out data))
            {
                // A start date equal to the signature date is accepted. Only an earlier start is
                // rejected.
                if (DateTime.Parse(mskDataInicio.Text) < DateTime.Parse(mskDataAssinatura.Text))
                {
                    MessageBox.Show("Data de Início da vigência não pode ser menor que a Data de Celebração.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataInicio.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out data)
                && !string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out data))
            {
                if (DateTime.Parse(mskDataFim.Text) < DateTime.Parse(mskDataInicio.Text))
                {
                    MessageBox.Show("Data Fim da vigência não pode ser menor que a Data Início da vigência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataFim.Focus();
                    return false;
                }

            }
            // An adjustment needs at least one publication row. The publication sub-tab is opened
            // so the user can add one.
            if (dtPublicacaoContrato == null || (dtPublicacaoContrato.Rows).Count <= 0)
            {
                MessageBox.Show("Adicione pelo menos uma Publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl.SelectedTab = tabPublicacoes;
                mskPublicacao.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(mskDataAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDataAssinatura.Text, out data) &&
                    !string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out data))
            {
                if (DateTime.Parse(mskDataInicio.Text) < DateTime.Parse(mskDataAssinatura.Text))
                {
                    MessageBox.Show("Data de Início da vigência não pode ser menor que a Data da Assinatura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataInicio.Focus();
                    return false;
                }
            }


            // Compares against the date currently typed in the publication entry field, not
            // against the rows already in the publication list.
            if (!string.IsNullOrEmpty(mskPublicacao.Text.RemoveMask()) && DateTime.TryParse(mskPublicacao.Text, out data) &&
                !string.IsNullOrEmpty(mskDataAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDataAssinatura.Text, out data))
            {

                if (DateTime.Parse(mskDataAssinatura.Text) > DateTime.Parse(mskPublicacao.Text))
                {
                    MessageBox.Show("Data da Assinatura não pode ser maior que a Data de Publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataAssinatura.Focus();
                    return false;
                }

            }
            if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out data) && !string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out data))
            {
                // TimeSpan.Days counts whole days. A start and end 365 days apart pass, while 366
                // days apart fail, so a full year containing a 29 February is rejected.
                int qtddias = (DateTime.Parse(mskDataFim.Text) - DateTime.Parse(mskDataInicio.Text)).Days;
                if (qtddias > 365)
                {
                    MessageBox.Show("Período da vigência não pode ser superior a 12 meses.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskPublicacao.Focus();
                    return false;
                }
            }


            return true;
        }
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The required-field check runs first. Because && short-circuits, ValidaCampos
                // runs only if it passes.
                if (RequiredControls.IsValid(this, tabPublicacoes) && ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Gravar();
                        // Reached only when Gravar returns normally. On an exception the typed
                        // data stays on screen for correction.
                        Preparar((int)Modo.GRAVAR);
                    }
                    catch (Exception erro)
                    {
                        _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only in the cases below. When Tag holds
            // anything other than "Close", Cancel stays true and the form cannot be closed.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // In these modes nothing unsaved is being edited, so the form closes without a
                // prompt.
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
        /// Builds an AjusteContrato from the screen and the shared identifiers. Convert.ToDateTime
        /// and double.Parse throw on blank or invalid text, and the exception reaches
        /// btnGravar_Click's catch.
        /// </summary>
        private void Gravar()
        {
            AjusteContrato obj = new AjusteContrato();

            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            obj.SqContrato = sqContrato;
            obj.DtAnocontrato = anoContrato;
            obj.DtAssinatura = Convert.ToDateTime(mskDataAssinatura.Text);
            obj.DtAnoajuste = mskAnoAjuste.Text;
            obj.DsObjeto = txtObjetoAjuste.Text;
            obj.NuAjuste = mskNumeroAjuste.Text;
            obj.TpNatureza = dlNatureza.SelectedValue;
            obj.TpAjuste = dlTipo.SelectedValue;
            // double.Parse uses the current culture. This matches the text that btnRetornar_Click
            // writes, which is formatted with "C2" under the same culture.
            obj.VlTotal = double.Parse(mskValorTotalAjuste.Text);
            // The same table reference is passed on, so any later change to dtPublicacaoContrato
            // is visible through obj.
            obj.ContratoPublicacao = dtPublicacaoContrato;

            // Validity dates are optional here. When a field is blank its property is simply left
            // unassigned.
            if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()))
            {
                obj.DtInicio = Convert.ToDateTime(mskDataInicio.Text);
            }
            if (!string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()))
            {
                obj.DtFim = Convert.ToDateTime(mskDataFim.Text);
            }

            // In any mode other than INCLUIR or ALTERAR neither persistence call runs, and only
            // the document keys are refreshed.
            if (Estado == (int)Modo.INCLUIR)
            {
                obj.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                obj.SqAjuste = sqAjuste;
                obj.AtualizarCompleto();
            }
            // The attachment grid is keyed by CNPJ, reference year, contract year, contract
            // sequence and adjustment sequence. It reads obj.SqAjuste after the save call, so it
            // takes whatever value the business object holds at that point.
            docGrid.Keys = new object[] { obj.NuCnpj, obj.DtAno, anoContrato, obj.SqContrato, obj.SqAjuste };
        }
        private void Excluir()
        {
            AjusteContrato obj = new AjusteContrato();

            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            // The contract year comes from the picker's data key, not from the anoContrato field.
            obj.DtAnocontrato = dlContrato.DataKeys["dt_ano"].ToString();
            obj.SqContrato = sqContrato;
            obj.SqAjuste = sqAjuste;

            // Attachments are deleted first. If that throws, ExcluirCompleto is never reached.
            docGrid.Excluir();

            obj.ExcluirCompleto();
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The search is scoped to the company and reference year of the main form. The
                // typed text is passed to ConsultarCompleto as the free search term.
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = AjusteContrato.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search result there is nothing to load, so the form falls back to CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // Switched to ALTERAR before filling, because that mode neither clears the fields
                // nor would overwrite the values set below.
                Preparar((int)Modo.ALTERAR);
                RemoverEvento();

                sqAjuste = int.Parse(setCampoByGrid("sq_ajuste"));
                mskNumeroAjuste.Text = setCampoByGrid("nu_ajuste");
                mskAnoAjuste.Text = setCampoByGrid("dt_anoAjuste");
                txtObjetoAjuste.Text = setCampoByGrid("ds_objeto");
                // Formatted as currency and stripped of "R$ ". Under a Brazilian culture 1234.5
                // becomes "R$ 1.234,50" and then "1.234,50". Under a culture with another currency
                // symbol the Replace leaves the symbol in place.
                mskValorTotalAjuste.Text = Convert.ToDouble(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");
                mskDataAssinatura.Text = setCampoByGrid("dt_ajuste");
                dlNatureza.SelectedValue = setCampoByGrid("tp_natureza");
                dlNatureza.SelectedText = setCampoByGrid("nm_tipoNatureza");


                mskDataInicio.Text = setCampoByGrid("dt_inicio");
                mskDataFim.Text = setCampoByGrid("dt_fim");

                sqContrato = int.Parse(setCampoByGrid("sq_contrato"));
                tpContrato = setCampoByGrid("tp_contrato");
                dlContrato.SelectedValue = setCampoByGrid("nu_contrato");
                anoContrato = setCampoByGrid("dt_anoContrato");
                txtObjeto.Text = setCampoByGrid("ds_objetoContrato");
                txtTipo.Text = setCampoByGrid("nm_tipoContrato");
                txtDataContratoAssinatura.Text = setCampoByGrid("dt_assinatura");
                mskValorTotal.Text = Convert.ToDouble(setCampoByGrid("vl_totalContrato")).ToString("C2").Replace("R$ ", "");

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["dt_anoContrato"] = setCampoByGrid("dt_anoContrato");
                parametros["sq_ajuste"] = sqAjuste;
                parametros["sq_contrato"] = sqContrato;
                // Publications are reloaded from the database, replacing the table reference, and
                // the grid is rebound to the new table.
                dtPublicacaoContrato = AjusteContrato.ObterPublicacoes(null, parametros);
                gridPublicacoes.DataSource = dtPublicacaoContrato;

                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, anoContrato, sqContrato, sqAjuste };

                // A non-empty cancellation date shows the banner and disables every field, leaving
                // the record view-only.
                wbContratoCancelado.Visible = !setCampoByGrid("dt_cancelamento").RemoveMask().Equals("");
                Funcoes.AtivarCampo(this, !wbContratoCancelado.Visible);

                dlTipo.SelectedValue = setCampoByGrid("tp_ajuste");
                dlTipo.SelectedText = setCampoByGrid("nm_tipoAjuste");
            }
            catch (Exception erro)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
                // Any failure while loading resets to CANCELAR, so a half-filled record is never
                // left editable.
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }
        }
        /// <summary>
        /// Uses the grid's current row index as an index into DtConsulta.DefaultView. The grid is
        /// bound to that view, so column sorting in the grid reorders the same view and the indexes
        /// stay aligned. DBNull becomes an empty string through ToString, and the result is
        /// trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return (DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim());
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the result grid loads the current row, the same as Retornar or a
                // double-click.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        //Outros Sub-Procedimentos
        private void AdicionarEvento()
        {

        }
        private void RemoverEvento()
        {

        }

        #endregion

        private void mskPublicacao_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clears the whole record page, including year, number and type.
        /// </summary>
        private void LimparDadosCompleto()
        {

            Funcoes.LimparCampo(tabCadastro);
            Funcoes.LimparCampo(tabDadosGerais);

        }
        /// <summary>
        /// Clears only the contract group and the general data. The year, number and type just
        /// typed are kept.
        /// </summary>
        private void LimparDados()
        {
            Funcoes.LimparCampo(grpLicitacao);
            Funcoes.LimparCampo(tabDadosGerais);
        }
        /// <summary>
        /// Runs after a contract is chosen in the picker. Its data keys become the shared contract
        /// identifiers, and a cancelled contract disables all fields.
        /// </summary>
        private void dlContrato_AfterLoadedValueMember(object sender, EventArgs e)
        {
            sqContrato = int.Parse(dlContrato.DataKeys["sq_contrato"].ToString());
            anoContrato = dlContrato.DataKeys["dt_ano"].ToString();
            txtDataContratoAssinatura.Text = dlContrato.DataKeys["dt_assinatura"].ToString();
            RemoverEvento();
            tpContrato = dlContrato.DataKeys["tp_contrato"].ToString();
            wbContratoCancelado.Visible = !dlContrato.DataKeys["dt_cancelamento"].ToString().RemoveMask().Equals("");
            Funcoes.AtivarCampo(this, !wbContratoCancelado.Visible);
        }
        /// <summary>
        /// Only in insert mode, and only when year, type, number and contract are all filled, this
        /// looks for an existing adjustment with that key. A match in the current reference month
        /// is loaded for editing. A match in another month is reported and the screen is cleared.
        /// When the key is incomplete, only the contract and general data are cleared.
        /// </summary>
        private void mskNumeroAjuste_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR)
            {
                try
                {
                    if (!string.IsNullOrEmpty(mskAnoAjuste.Text) && !dlTipo.SelectedValue.Equals("") && !string.IsNullOrEmpty(mskNumeroAjuste.Text) && !string.IsNullOrEmpty(dlContrato.SelectedValue))
                    {
                        Hashtable parametros = new Hashtable();
                        parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parametros["dt_ano"] = frmPrincipal.anoReferencia;
                        parametros["sg_uf"] = frmPrincipal.sg_uf;

                        parametros["nu_ajuste"] = mskNumeroAjuste.Text;
                        parametros["dt_anoAjuste"] = mskAnoAjuste.Text;
                        parametros["dt_anoContrato"] = dlContrato.DataKeys["dt_ano"].ToString();
                        parametros["sq_contrato"] = dlContrato.DataKeys["sq_contrato"].ToString();
                        DataTable dtConsulta = AjusteContrato.ConsultarCompleto(null, parametros);

                        if (dtConsulta.Rows.Count > 0)
                        {
                            // dt_anomes is compared with the main form's reference year-month.
                            // Only a match loads the record, so adjustments from other months
                            // cannot be edited from here.
                            if (dtConsulta.Rows[0]["dt_anomes"].ToString().Equals(frmPrincipal.anoMesReferencia))
                            {
                                RemoverEvento();
                                // Switching to ALTERAR keeps the typed number on screen but clears
                                // the publication rows, which are then reloaded below.
                                Preparar((int)Modo.ALTERAR);
                                if (!dtConsulta.Rows[0]["dt_cancelamento"].ToString().RemoveMask().Equals(""))
                                {
                                    wbContratoCancelado.Visible = true;
                                }
                                sqAjuste = int.Parse(dtConsulta.Rows[0]["sq_ajuste"].ToString());
                                mskAnoAjuste.Text = dtConsulta.Rows[0]["dt_anoAjuste"].ToString();
                                txtObjetoAjuste.Text = dtConsulta.Rows[0]["ds_objeto"].ToString();
                                mskValorTotalAjuste.Text = Convert.ToDouble(dtConsulta.Rows[0]["vl_total"].ToString()).ToString("C2").Replace("R$ ", "");
                                mskDataAssinatura.Text = dtConsulta.Rows[0]["dt_ajuste"].ToString();
                                dlTipo.SelectedValue = dtConsulta.Rows[0]["tp_ajuste"].ToString();
                                dlNatureza.SelectedValue = dtConsulta.Rows[0]["tp_natureza"].ToString();
                                txtPublicacao.Text = dtConsulta.Rows[0]["ds_publicacao"].ToString();


                                mskDataInicio.Text = dtConsulta.Rows[0]["dt_inicio"].ToString();
                                mskDataFim.Text = dtConsulta.Rows[0]["dt_fim"].ToString();

                                sqContrato = int.Parse(dtConsulta.Rows[0]["sq_contrato"].ToString());
                                Hashtable parametrosPub = new Hashtable();
                                parametrosPub["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                parametrosPub["dt_ano"] = frmPrincipal.anoReferencia;
                                parametrosPub["dt_anoContrato"] = dtConsulta.Rows[0]["dt_anoContrato"].ToString();
                                parametrosPub["sq_ajuste"] = sqAjuste;
                                parametrosPub["sq_contrato"] = sqContrato;
                                dtPublicacaoContrato = AjusteContrato.ObterPublicacoes(null, parametrosPub);
                                gridPublicacoes.DataSource = dtPublicacaoContrato;
                                tpContrato = dtConsulta.Rows[0]["tp_contrato"].ToString();
                                dlContrato.SelectedValue = dtConsulta.Rows[0]["nu_contrato"].ToString();
                                txtObjeto.Text = dtConsulta.Rows[0]["ds_objetoContrato"].ToString();
                                txtTipo.Text = dtConsulta.Rows[0]["nm_tipoContrato"].ToString();
                                txtDataContratoAssinatura.Text = dtConsulta.Rows[0]["dt_assinatura"].ToString();
                                mskValorTotal.Text = Convert.ToDouble(dtConsulta.Rows[0]["vl_totalContrato"].ToString()).ToString("C2").Replace("R$ ", "");
                                tabControl.SelectedTab = tabDadosGerais;
                                AdicionarEvento();
                            }
                            else
                            {
                                // Characters 5 and 6 of dt_anomes are taken as the month, which
                                // assumes a four-digit year followed by a two-digit month.
                                // Funcoes.MesExtenso turns that month into the name shown in the
                                // message.
                                MessageBox.Show("Ajuste já cadastrado no mês de " + (Funcoes.MesExtenso((dtConsulta.Rows[0]["dt_anomes"].ToString().Substring(4, 2)))) + "!", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                LimparDadosCompleto();
                            }
                        }
                    }
                    else
                    {
                        LimparDados();
                    }
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

            }
        }

        #region Publicações

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Publications can be added only while including or altering, after the entry fields
            // pass validation and the required controls of the publication tab are filled.
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) && ValidarCamposPublicacoes() && RequiredControls.IsValid(tabPublicacoes, null))
            {
                // Builds a DataTable.Select filter on veiculação and description. Single quotes
                // are doubled so that text such as d'água becomes d''água inside the quoted
                // literal.
                if (NaoExisteItemDuplicado(dtPublicacaoContrato, btnCancelarPub, "tp_publicacao = '" + dlVeiculacao.SelectedValue.Trim().Replace("'", "''") + "' and ds_publicacao = '" + txtPublicacao.Text.Replace("'", "''") + "'"))
                {
                    AdicionarPublicacoes();
                    Funcoes.LimparCampo(tabPublicacoes);
                    // Clearing the edit highlight ends any row edit, so the next Adicionar appends
                    // a new row.
                    btnCancelarEdicao_Click(sender, e);
                    mskPublicacao.Focus();
                }
            }
        }
        private bool ValidarCamposPublicacoes()
        {
            // A cancelled contract blocks any change to its publications.
            if (wbContratoCancelado.Visible)
            {
                MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCancelarEdicao_Click(btnCancelarPub, null);
                return false;
            }

            DateTime ignoraData, data;
            if (!string.IsNullOrEmpty(mskDataAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDataAssinatura.Text, out data) &&
                !string.IsNullOrEmpty(mskPublicacao.Text.RemoveMask()) && DateTime.TryParse(mskPublicacao.Text, out ignoraData))
            {
                // Days from signature to publication. 60 passes and 61 fails. A publication dated
                // before the signature gives a negative number and passes this rule.
                int qtddias = (DateTime.Parse(mskPublicacao.Text) - DateTime.Parse(mskDataAssinatura.Text)).Days;
                if (qtddias > 60)
                {
                    MessageBox.Show("Data de Publicação não pode ser superior a 60 dias da Assinatura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskPublicacao.Focus();
                    return false;
                }
            }

            if (string.IsNullOrEmpty(txtPublicacao.Text))
            {
                MessageBox.Show("Informe a descrição.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPublicacao.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true when there is no table, when the table is empty or when the filter matches
        /// nothing. Returns false only when a matching row exists.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataTable dtDados, Button botao, string filtro)
        {
            // While the cancel button is visible a row is being edited, so the check is skipped.
            // This lets an edited row keep its own values without counting as its own duplicate.
            if (dtDados != null && !botao.Visible)
            {
                if (dtDados.Rows.Count != 0 && dtDados.Select(filtro).Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }
        private void AdicionarPublicacoes()
        {
            // Creates the schema on first use. Columns built without a type are string-typed, so
            // dates are stored as their text.
            if (dtPublicacaoContrato == null || dtPublicacaoContrato.Columns.Count == 0)
            {
                dtPublicacaoContrato = new DataTable();
                dtPublicacaoContrato.Columns.Add(new DataColumn("nu_cnpj"));
                dtPublicacaoContrato.Columns.Add(new DataColumn("dt_ano"));
                dtPublicacaoContrato.Columns.Add(new DataColumn("dt_anoContrato"));
                dtPublicacaoContrato.Columns.Add(new DataColumn("dt_publicacao"));
                dtPublicacaoContrato.Columns.Add(new DataColumn("nm_tipoPublicacao"));
                dtPublicacaoContrato.Columns.Add(new DataColumn("tp_publicacao"));
                dtPublicacaoContrato.Columns.Add(new DataColumn("ds_publicacao"));
            }

            // A highlighted row means the entry fields came from that row, so it is updated in
            // place instead of a new row being appended.
            int indiceItemEdicao = getIndiceItemEdicao(gridPublicacoes);
            if (indiceItemEdicao >= 0)
            {
                dtPublicacaoContrato.Rows[indiceItemEdicao]["dt_anoContrato"] = dlContrato.DataKeys["dt_ano"].ToString();
                // A blank date is stored as DBNull rather than as an empty string.
                dtPublicacaoContrato.Rows[indiceItemEdicao]["dt_publicacao"] = string.IsNullOrEmpty(mskPublicacao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskPublicacao.Text;
                dtPublicacaoContrato.Rows[indiceItemEdicao]["tp_publicacao"] = dlVeiculacao.SelectedValue.Trim();
                dtPublicacaoContrato.Rows[indiceItemEdicao]["nm_tipoPublicacao"] = dlVeiculacao.SelectedText.Trim();
                dtPublicacaoContrato.Rows[indiceItemEdicao]["ds_publicacao"] = txtPublicacao.Text;
                // Marks the edited values as unchanged in the table, so the row no longer reports
                // pending changes.
                dtPublicacaoContrato.AcceptChanges();
            }
            else
            {
                DataRow linha = dtPublicacaoContrato.NewRow();
                linha["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
                linha["dt_ano"] = frmPrincipal.anoReferencia;
                linha["dt_anoContrato"] = dlContrato.DataKeys["dt_ano"].ToString();
                linha["dt_publicacao"] = string.IsNullOrEmpty(mskPublicacao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskPublicacao.Text;
                linha["tp_publicacao"] = dlVeiculacao.SelectedValue.Trim();
                linha["nm_tipoPublicacao"] = dlVeiculacao.SelectedText.Trim();
                linha["ds_publicacao"] = txtPublicacao.Text;
                dtPublicacaoContrato.Rows.Add(linha);
            }

            // Rebinding makes the grid show a table that was just created.
            gridPublicacoes.DataSource = dtPublicacaoContrato;

        }
        /// <summary>
        /// Finds the row under edit by its highlight colour, which EditarGridViewPublicacoes paints
        /// with MudarBGCell. Returns the first such row, or -1 when none is highlighted. The colour
        /// here and there must stay identical.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR))
            {
                if (!wbContratoCancelado.Visible)
                {
                    if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (dtPublicacaoContrato != null)
                        {
                            // Walks backwards so that deleting a row does not shift the positions
                            // of rows not yet visited.
                            for (int i = dtPublicacaoContrato.DefaultView.Count - 1; i >= 0; i--)
                            {
                                // A checkbox never touched has a null value and counts as
                                // unchecked.
                                bool marcado = gridPublicacoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridPublicacoes.Rows[i].Cells[0].Value.ToString()) : false;

                                if (marcado)
                                    dtPublicacaoContrato.DefaultView[i].Delete();
                            }

                            // AcceptChanges physically removes the rows marked as deleted.
                            dtPublicacaoContrato.AcceptChanges();
                            gridPublicacoes.DataSource = dtPublicacaoContrato;

                            btnCancelarEdicao_Click(sender, e);


                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnCancelarEdicao_Click(btnCancelarPub, null);
                }
            }
        }

        /// <summary>
        /// Leaves edit mode: empties the entry fields, hides the cancel button and removes the
        /// highlight that getIndiceItemEdicao looks for.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabPublicacoes);
            btnCancelarPub.Visible = false;
            ResetarBGGridViewItem(gridPublicacoes);
        }
        private void ResetarBGGridViewItem(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, dgv);
            }
        }
        /// <summary>
        /// Any colour other than white is painted on every cell of the row. White instead restores
        /// the alternating pattern, so odd rows get Lavender to match the grid's alternating style
        /// and even rows get white; row 3, for example, turns Lavender.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView dgv)
        {
            for (int j = 0; j < dgv.Columns.Count; j++)
            {
                if (cor != Color.White)
                {
                    dgv.Rows[linha].Cells[j].Style.BackColor = cor;
                }
                else
                {
                    dgv.Rows[linha].Cells[j].Style.BackColor = ((linha % 2) == 1 ? Color.Lavender : Color.White);
                }
            }
        }
        private void mskNumeroAjuste_KeyUp(object sender, KeyEventArgs e)
        {
            // Keeps only letters and digits, which drops the spaces the mask uses as its prompt
            // character.
            mskNumeroAjuste.Text = new string(mskNumeroAjuste.Text.Where(char.IsLetterOrDigit).ToArray());
        }
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Refreshed after every rebind, so the label follows adds and removals.
            lblTotalRegistros.Text = "Registros: " + gridPublicacoes.Rows.Count;
        }
        private void chkTodasPublicacoes_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header checkbox state into the first cell of every row.
            for (int i = 0; i < gridPublicacoes.Rows.Count; i++)
                gridPublicacoes.Rows[i].Cells[0].Value = chkTodasPublicacoes.Checked;
        }
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Moves the current cell on mouse down so that a right-click acts on the row under the
            // pointer. Header clicks report an index of -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridPublicacoes.CurrentCell = gridPublicacoes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void EditarGridViewPublicacoes()
        {
            // The row under edit is the current one. gridViewItem_CellMouseDown or the right-click
            // handler sets it before the menu opens.
            int indice = gridPublicacoes.CurrentCell.RowIndex;
            mskPublicacao.Text = gridPublicacoes.Rows[indice].Cells["dt_publicacao"].Value.ToString();
            dlVeiculacao.SelectedValue = gridPublicacoes.Rows[indice].Cells["tp_publicacao"].Value.ToString();
            dlVeiculacao.SelectedText = gridPublicacoes.Rows[indice].Cells["nm_tipoPublicacao"].Value.ToString();
            txtPublicacao.Text = gridPublicacoes.Rows[indice].Cells["ds_publicacao"].Value.ToString();

            ResetarBGGridViewItem(gridPublicacoes);
            // Clears any earlier highlight first, so at most one row carries the edit colour.
            MudarBGCell(indice, Color.FromArgb(255, 255, 192), gridPublicacoes);
            btnCancelarPub.Visible = true;
        }
        private void editarMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Editing is offered only when the grid has at least one row.
            if (gridPublicacoes.Rows.Count > 0)
            {
                EditarGridViewPublicacoes();
            }
        }
        private void gridPublicacoes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a real cell opens the Editar menu.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle rec;
                rec = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the cell, so they are added to the cell's rectangle
                // to get a position inside the grid.
                editarMenuStrip.Show((Control)sender, rec.Left + e.X, rec.Top + e.Y);
            }
        }

        private void editarMenuStrip_Click(object sender, EventArgs e)
        {
            // Editing is offered only when the grid has at least one row.
            if (gridPublicacoes.Rows.Count > 0)
            {
                EditarGridViewPublicacoes();
            }
        }

        #endregion

        private void wbContratoCancelado_Paint(object sender, PaintEventArgs e)
        {
            // Draws red left and bottom edges and blue top and right edges around the region being
            // repainted. That region can be only part of the banner.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid, // left
                                                                 Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Solid, // top
                                                                 Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Solid, // right
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid);
            // bottom
        }

        private void dlTipo_AfterLoadedValueMember(object sender, EventArgs e)
        {

        }


    }
}
