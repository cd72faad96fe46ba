/*
 * Drives a Windows Forms screen that records the cancellation of a contract, together with its
 * publication entries and attachment keys. One method, Preparar, switches the toolbar and fields
 * between include, edit, delete, cancel, saved and search modes, and the Estado field remembers
 * which mode is active. The user picks a contract through dlContrato or reopens an existing
 * cancellation from the search grid. Publications are kept in the in-memory table
 * dtPublicacaoCancelamento until Gravar passes it, with the cancellation fields, to
 * CancelamentoContrato. Save and delete handlers call Preparar afterwards, so a failed call leaves
 * the form in its current mode.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using System.Drawing;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadCancelamentoContrato : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen modes; each value is cast to int and kept in Estado, and Preparar switches on the
        /// same ints.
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
        /// Current Modo value as an int. It stays 0 until frmCadastro_Load calls Preparar with
        /// CANCELAR. FormClosing and the publication buttons branch on it.
        /// </summary>
        int Estado;
        /// <summary>
        /// Contract sequence used by Gravar, Excluir and the docGrid keys; set when a contract is
        /// chosen in dlContrato or reloaded from the search grid.
        /// </summary>
        int sqContrato;
        string tpContrato;
        string anoContrato;
        /// <summary>
        /// Cancellation sequence of the record opened from the search grid; AtualizarCompleto and
        /// ExcluirCompleto receive it, and new publication rows take it when edited in place.
        /// </summary>
        int sqCancelamento;

        /// <summary>
        /// When true the outer tab control is held on tabConsulta, otherwise on tabCadastro; see
        /// paginas_SelectedIndexChanged.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search. It starts as an empty table, so btnRetornar can test
        /// Rows.Count before any search has run.
        /// </summary>
        System.Data.DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// Publication rows for the cancellation being edited. It is null until the first add or
        /// reload; Preparar empties its rows but keeps the table and its columns.
        /// </summary>
        System.Data.DataTable dtPublicacaoCancelamento = null;

        public frmCadCancelamentoContrato()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown, even though the search result
            // carries more fields that setCampoByGrid reads.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // Moves focus to the outer tab control; Preparar calls it right after enabling the
            // fields.
            paginas.Focus();
        }

        /// <summary>
        /// Applies one mode: stores it in Estado, selects the page, sets the status text, enables
        /// or disables toolbar buttons and fields, and, for most modes, clears the inputs. Every
        /// mode ends by clearing the publication rows and hiding the cancelled-contract warning, so
        /// callers that show data must fill it after calling this.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:

                    Estado = (int)Modo.INCLUIR;
                    // consulta must be set before SelectedTab changes, because
                    // paginas_SelectedIndexChanged reads it and would otherwise force the previous
                    // page back.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    // Clears all inputs and the attachment grid so a new cancellation starts
                    // empty.
                    Funcoes.LimparCampo(this);
                    docGrid.Reset();
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlContrato.Focus();

                    break;

                case (int)Modo.ALTERAR:

                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    // Fields are not cleared here, because callers such as btnRetornar_Click load
                    // the record straight after this call.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtMotivo.Focus();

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
                    wbContratoCancelado.Visible = false;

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

                    // Estado is not overwritten at the top of this case, because the auto-insert
                    // test below needs the mode that was active before the save.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // After an insert with the auto-insert toggle checked, the form reopens in
                    // include mode for the next record, and Estado ends up as INCLUIR instead of
                    // GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked == true)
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
                    // Rows of the previous search are dropped, so Retornar on an empty grid goes
                    // back to cancel mode.
                    DtConsulta.Clear();
                    txtBuscar.Focus();

                    break;
            }

            // Only rows are removed; the table object and its columns are reused by
            // AdicionarPublicacoes.
            if (dtPublicacaoCancelamento != null)
                dtPublicacaoCancelamento.Rows.Clear();

            wbContratoCancelado.Visible = false;

        }

        /// <summary>
        /// Keeps the user from switching pages by clicking the tabs: any change is pushed back to
        /// the page that matches the consulta flag set by Preparar.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in cancel mode with fields disabled; the user must choose Incluir or
            // Consultar to do anything.
            Preparar((int)Modo.CANCELAR);
            gridPublicacoes.AutoGenerateColumns = false;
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
        /// Asks for confirmation, deletes through Excluir and only then resets the form; if Excluir
        /// throws, the error is reported and the record stays on screen.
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Extra checks run after the required-field check. A publication date earlier than the
        /// cancellation date is rejected, for example cancellation 10/03 and publication 05/03
        /// fails, while equal dates pass because the test is strict. At least one publication row
        /// must exist.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!String.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()))
            {
                // Both dates are parsed with the current culture, in the same way Gravar parses
                // them.
                DateTime dataCancelamento = Convert.ToDateTime(mskDataCancelamento.Text);
                DateTime dataPublicacao = Convert.ToDateTime(mskDataPublicacao.Text);
                if (dataPublicacao < dataCancelamento)
                {
                    MessageBox.Show("A data de publicação não pode ser anterior a do cancelamento!", "Data de Publicação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl.SelectedTab = tabPublicacoes;
                    // The rejected date is cleared and focused on the publication tab so the user
                    // re-enters it.
                    mskDataPublicacao.Text = "";
                    mskDataPublicacao.Focus();
                    return false;
                }
            }
            if (dtPublicacaoCancelamento == null || dtPublicacaoCancelamento.Rows.Count <= 0)
            {
                MessageBox.Show("Adicione pelo menos uma Publicação.", Constante.TITULO_INFORMACAO
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl.SelectedTab = tabPublicacoes;
                mskDataPublicacao.Focus();
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // The && short-circuits, so ValidaCampos and its message boxes run only when
                // RequiredControls.IsValid returns true.
                if (RequiredControls.IsValid(this, new Control[] { tabPublicacoes }) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // Runs only if Gravar did not throw; on failure the mode, and the typed
                        // data, stay as they were.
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

        /// <summary>
        /// Closing is refused by default and allowed case by case. A Tag of "Close" skips every
        /// prompt. With no Tag, include and edit modes ask for confirmation, while saved, search,
        /// cancel and delete modes close at once. Any other Tag value keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        /// Enter moves focus to the next control in tab order instead of being handled by the
        /// focused control.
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
        /// Copies the screen into a CancelamentoContrato and saves it: an insert in include mode,
        /// an update in edit mode. The contract year comes from the dt_ano data key of the chosen
        /// contract, and the publication table is passed as it stands.
        /// </summary>
        private void Gravar()
        {
            CancelamentoContrato licitacao = new CancelamentoContrato();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = frmPrincipal.anoReferencia;
            licitacao.DtAnocontrato = dlContrato.DataKeys["dt_ano"].ToString();
            licitacao.SqContrato = sqContrato;
            licitacao.DtCancelamento = Convert.ToDateTime(mskDataCancelamento.Text);
            licitacao.DsMotivo = txtMotivo.Text;
            licitacao.DtAnocancelamento = mskAnoCancelamento.Text;
            licitacao.ContratoPublicacao = dtPublicacaoCancelamento;

            // Optional term date, validity date, fine and indemnity are set only when their masked
            // text holds something besides mask characters, so empty fields are not converted.
            if (!String.IsNullOrEmpty(mskDataTermo.Text.RemoveMask()))
            {
                licitacao.DtTermo = Convert.ToDateTime(mskDataTermo.Text);
            }
            if (!String.IsNullOrEmpty(mskDataValidade.Text.RemoveMask()))
            {
                licitacao.DtValidade = Convert.ToDateTime(mskDataValidade.Text);
            }
            if (!String.IsNullOrEmpty(mskValorMulta.Text.RemoveMask()))
            {
                licitacao.VlMulta = Convert.ToDouble(mskValorMulta.Text);
            }
            if (!String.IsNullOrEmpty(mskValorIndenizacao.Text.RemoveMask()))
            {
                licitacao.VlIndenizacao = Convert.ToDouble(mskValorIndenizacao.Text);
            }
            
            if (Estado == (int)Modo.INCLUIR)
            {
                licitacao.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // The update needs the cancellation sequence loaded by btnRetornar_Click; the
                // insert path does not set it.
                licitacao.SqCancelamento = sqCancelamento;
                licitacao.AtualizarCompleto();
            }

            // Attachment keys are built after the save call, so they use the object's
            // SqCancelamento as it stands once the insert or update returns.
            docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, licitacao.DtAnocontrato, sqContrato, licitacao.SqCancelamento };
        }
        /// <summary>
        /// Deletes the cancellation named by the current contract, contract year, cancellation year
        /// and cancellation sequence.
        /// </summary>
        private void Excluir()
        {
            CancelamentoContrato licitacao = new CancelamentoContrato();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = frmPrincipal.anoReferencia;
            licitacao.SqContrato = sqContrato;
            licitacao.DtAnocontrato = dlContrato.DataKeys["dt_ano"].ToString();
            licitacao.DtAnocancelamento = mskAnoCancelamento.Text;
            licitacao.SqCancelamento = sqCancelamento;
            licitacao.ExcluirCompleto();
        }

        /// <summary>
        /// Runs the search with the typed text plus the company and reference period from
        /// frmPrincipal, replaces DtConsulta with the result, binds it and shows the count, for
        /// example "3 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                param["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                DtConsulta = CancelamentoContrato.ConsultarCompleto(txtBuscar.Text, param);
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Opens the selected search row for editing; it is also wired to a double-click on the
        /// grid and to Enter in it. With no search rows it just returns to cancel mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // Preparar comes first because it clears the publication rows and hides the
                // warning; everything below refills the screen from the selected row.
                Preparar((int)Modo.ALTERAR);
                RemoverEvento();
                // int.Parse throws on an empty or non-numeric value; the catch below reports it
                // and resets the form to cancel mode.
                sqCancelamento = int.Parse(setCampoByGrid("sq_cancelamento"));
                mskAnoCancelamento.Text = setCampoByGrid("dt_anoCancelamento");
                mskValorMulta.Text = setCampoByGrid("vl_multa");
                mskValorIndenizacao.Text = setCampoByGrid("vl_indenizacao");
                mskDataTermo.Text = setCampoByGrid("dt_termo");
                mskDataValidade.Text = setCampoByGrid("dt_validade");
                mskDataCancelamento.Text = setCampoByGrid("dt_cancelamento");
                txtMotivo.Text = setCampoByGrid("ds_motivo");
                sqContrato = int.Parse(setCampoByGrid("sq_contrato"));
                tpContrato = setCampoByGrid("tp_contrato");
                dlContrato.SelectedValue = setCampoByGrid("nu_contrato");
                anoContrato = setCampoByGrid("dt_anoContrato");
                txtObjeto.Text = setCampoByGrid("ds_objeto");
                txtTipo.Text = setCampoByGrid("nm_tipoContrato");
                mskAno.Text = setCampoByGrid("dt_ano");
                // The total is formatted as currency with two decimals in the current culture and
                // the "R$ " prefix is removed, so 1234.5 shown as "R$ 1.234,50" becomes
                // "1.234,50".
                mskValorTotal.Text = Convert.ToDouble(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                param["dt_anoContrato"] = setCampoByGrid("dt_anoContrato");
                param["sq_cancelamento"] = sqCancelamento;
                param["sq_contrato"] = sqContrato;
                // Publications are reloaded from storage for this contract and cancellation and
                // become the table that later adds, edits and removals work on.
                dtPublicacaoCancelamento = CancelamentoContrato.ObterPublicacoes(null, param);
                gridPublicacoes.DataSource = dtPublicacaoCancelamento;

                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, anoContrato, sqContrato, sqCancelamento };
                // A non-empty cancellation date marks the contract as cancelled: the warning is
                // shown and the fields are disabled.
                wbContratoCancelado.Visible = setCampoByGrid("dt_cancelamento").RemoveMask().Equals("") ? false : true;
                Funcoes.AtivarCampo(this, !wbContratoCancelado.Visible);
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

        /// <summary>
        /// Reads one column of the search row under the grid's current cell, as trimmed text. The
        /// grid is bound to DtConsulta and shows it through DefaultView, so the grid row index
        /// addresses the same row even after sorting. It needs a current cell in gridConsulta.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the search grid opens the current row, like Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {
        }

        private void mskPublicacao_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(mskDataPublicacao.Text))
            {
                try
                {
                    Hashtable param = new Hashtable();
                    param["tp_publicacao"] = mskDataPublicacao.Text;
                    System.Data.DataTable dt = TipoPublicacao.Consultar(null, param);
                    if (dt.Rows.Count > 0)
                    {
                        mskDataPublicacao.Text = dt.Rows[0]["tp_publicacao"].ToString();
                    }
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
            }
        }

        /// <summary>
        /// When no contract is selected, the contract box, the publication tab and the whole
        /// register page are cleared.
        /// </summary>
        private void mskLicitacao_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dlContrato.SelectedText))
            {
                Funcoes.LimparCampo(grpLicitacao);
                Funcoes.LimparCampo(tabPublicacoes);
                Funcoes.LimparCampo(tabCadastro);
            }
        }

        /// <summary>
        /// Runs after dlContrato resolves a contract, and acts only in include or edit mode. It
        /// copies the contract's data keys into the read-only fields and records its sequence and
        /// type.
        /// </summary>
        private void dlContrato_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                tpContrato = dlContrato.DataKeys["tp_contrato"].ToString();
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // SelectedText holds the display member, which the designer sets to
                    // sq_contrato. There is no catch here, so a parse error leaves this handler
                    // with only the cursor restored.
                    sqContrato = Convert.ToInt32(dlContrato.SelectedText);
                    mskAno.Text = dlContrato.DataKeys["dt_ano"].ToString();
                    tpContrato = dlContrato.DataKeys["tp_contrato"].ToString();
                    txtTipo.Text = dlContrato.DataKeys["nm_tipoContrato"].ToString();
                    txtObjeto.Text = dlContrato.DataKeys["ds_objeto"].ToString();
                    mskValorTotal.Text = dlContrato.DataKeys["vl_total"].ToString().Replace("R$ ", "");
                    RemoverEvento();
                    // A contract that already has a cancellation date switches the form to edit
                    // mode. Preparar hides the warning, so the visibility is set again just below.
                    if (dlContrato.DataKeys["dt_cancelamento"].ToString().RemoveMask().Equals("") == false)
                    {
                        Preparar((int)Modo.ALTERAR);
                    }
                    AdicionarEvento();
                    wbContratoCancelado.Visible = dlContrato.DataKeys["dt_cancelamento"].ToString().RemoveMask().Equals("") ? false : true;
                    Funcoes.AtivarCampo(this, !wbContratoCancelado.Visible);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// "Editar" item of the publications context menu: loads the current row into the inputs
        /// when the grid has rows.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gridPublicacoes.Rows.Count > 0)
            {
                EditarGridViewPublicacoes();
            }
        }
        #region method

        /// <summary>
        /// Adds a publication, or saves the one being edited, only in include or edit mode. It runs
        /// after the cancelled-contract check, the required fields on the publication tab and the
        /// duplicate check. It then clears the inputs and leaves edit-row mode.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (ValidarCamposPublicacoes() && RequiredControls.IsValid(tabPublicacoes))
                {
                    // Quotes are doubled so the values fit the DataTable.Select filter; a
                    // description such as D'Água becomes 'D''Água'.
                    if (NaoExisteItemDuplicado(dtPublicacaoCancelamento, btnCancelarPub, "tp_publicacao = '" + dlVeiculacao.SelectedValue.Trim().Replace("'", "''") + "' and ds_publicacao = '" + txtPublicacao.Text.Replace("'", "''") + "'"))
                    {
                        AdicionarPublicacoes();
                        Funcoes.LimparCampo(tabPublicacoes);
                        btnCancelarEdicao_Click(sender, e);
                        dlContrato.Focus();
                    }
                }
            }
        }


        /// <summary>
        /// Blocks publication changes when the warning box shows that the contract is cancelled,
        /// and clears any edit in progress.
        /// </summary>
        private bool ValidarCamposPublicacoes()
        {
            if (wbContratoCancelado.Visible)
            {
                MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCancelarEdicao_Click(btnCancelarPub, null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the publication table on first use, then either overwrites the row marked for
        /// editing or appends a new row, and rebinds the grid.
        /// </summary>
        private void AdicionarPublicacoes()
        {
            if (dtPublicacaoCancelamento == null)
            {
                dtPublicacaoCancelamento = new System.Data.DataTable();
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("nu_cnpj"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("dt_ano"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("dt_anoContrato"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("dt_publicacao"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("tp_publicacao"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("nm_tipoPublicacao"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("ds_publicacao"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("sq_cancelamento"));
                dtPublicacaoCancelamento.Columns.Add(new System.Data.DataColumn("sq_contrato"));
            }

            // The row marked yellow by EditarGridViewPublicacoes is the one being edited; -1 means
            // a new row is added.
            int index = getIndiceItemEdicao(gridPublicacoes);
            if (index >= 0)
            {
                // The grid row index is used directly as the table row index, because the grid
                // shows every row of this table.
                dtPublicacaoCancelamento.Rows[index]["dt_anoContrato"] = dlContrato.DataKeys["dt_ano"].ToString();
                // An empty publication date is stored as DBNull instead of an empty string.
                dtPublicacaoCancelamento.Rows[index]["dt_publicacao"] = string.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDataPublicacao.Text;
                dtPublicacaoCancelamento.Rows[index]["tp_publicacao"] = dlVeiculacao.SelectedValue.Trim();
                dtPublicacaoCancelamento.Rows[index]["nm_tipoPublicacao"] = dlVeiculacao.SelectedText.Trim();
                dtPublicacaoCancelamento.Rows[index]["ds_publicacao"] = txtPublicacao.Text;
                dtPublicacaoCancelamento.Rows[index]["sq_cancelamento"] = sqCancelamento;
                dtPublicacaoCancelamento.Rows[index]["sq_contrato"] = dlContrato.SelectedText;
                // Commits the edit, so the row is not left in a modified state.
                dtPublicacaoCancelamento.AcceptChanges();
            }
            else
            {
                System.Data.DataRow linha = dtPublicacaoCancelamento.NewRow();
                linha["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
                linha["dt_ano"] = frmPrincipal.anoReferencia;
                linha["dt_anoContrato"] = dlContrato.DataKeys["dt_ano"].ToString();
                linha["dt_publicacao"] = string.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDataPublicacao.Text;
                linha["tp_publicacao"] = dlVeiculacao.SelectedValue.Trim();
                linha["nm_tipoPublicacao"] = dlVeiculacao.SelectedText.Trim();
                linha["ds_publicacao"] = txtPublicacao.Text;
                linha["sq_contrato"] = dlContrato.SelectedText;
                dtPublicacaoCancelamento.Rows.Add(linha);
            }
            gridPublicacoes.DataSource = dtPublicacaoCancelamento;
        }
        #endregion

        /// <summary>
        /// Sets the checkbox column of every grid row to the header checkbox value.
        /// </summary>
        private void chkTodasPublicacoes_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPublicacoes.Rows.Count; i++)
            {
                gridPublicacoes.Rows[i].Cells[0].Value = chkTodasPublicacoes.Checked;
            }
        }

        /// <summary>
        /// Deletes checked publication rows in include or edit mode after confirmation; the same
        /// loop is used by btnRemover_Click_1.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (dtPublicacaoCancelamento != null)
                    {
                        for (int i = dtPublicacaoCancelamento.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool selecionado = gridPublicacoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridPublicacoes.Rows[i].Cells[0].Value.ToString()) : false;
                            if (selecionado)
                                dtPublicacaoCancelamento.DefaultView[i].Delete();
                        }
                        dtPublicacaoCancelamento.AcceptChanges();
                        gridPublicacoes.DataSource = dtPublicacaoCancelamento;
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false and shows a message when any row matches the filter. The check is skipped
        /// while an edit is in progress, which is when the cancel-edit button is visible, so saving
        /// a row unchanged does not match itself. A null table counts as no duplicate.
        /// </summary>
        private bool NaoExisteItemDuplicado(System.Data.DataTable dtDados, Button botao, string filtro)
        {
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
        /// <summary>
        /// Leaves edit-row mode: clears the inputs, hides the cancel button and resets row colours.
        /// With no yellow row left, getIndiceItemEdicao returns -1 and the next add appends.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabPublicacoes);
            btnCancelarPub.Visible = false;
            ResetarBGGridViewItem(gridPublicacoes);
        }
        #region Funcoes

        /// <summary>
        /// The yellow back colour on a row's first cell is the only marker of the row being edited;
        /// the first marked row wins, and -1 means none.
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

        /// <summary>
        /// Copies the current grid row into the inputs, marks that row yellow and shows the
        /// cancel-edit button, which also turns off the duplicate check.
        /// </summary>
        private void EditarGridViewPublicacoes()
        {
            int RowIndex = gridPublicacoes.CurrentCell.RowIndex;

            mskDataPublicacao.Text = gridPublicacoes.Rows[RowIndex].Cells["dt_publicacao"].Value.ToString();
            dlVeiculacao.SelectedValue = gridPublicacoes.Rows[RowIndex].Cells["tp_publicacao"].Value.ToString();
            dlVeiculacao.SelectedText = gridPublicacoes.Rows[RowIndex].Cells["nm_tipoPublicacao"].Value.ToString();
            txtPublicacao.Text = gridPublicacoes.Rows[RowIndex].Cells["ds_publicacao"].Value.ToString();

            ResetarBGGridViewItem(gridPublicacoes);
            MudarBGCell(RowIndex, Color.FromArgb(255, 255, 192), gridPublicacoes);
            btnCancelarPub.Visible = true;
        }

        /// <summary>
        /// Restores every row to its normal colour, removing any edit marker.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, dgv);
            }
        }
        /// <summary>
        /// Paints every cell of one row. Any colour other than white is applied as given; white
        /// restores the alternating pattern, with odd rows Lavender and even rows white, so row 3
        /// gets Lavender and row 4 gets white.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView dgv)
        {
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    dgv.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    dgv.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        #endregion

        /// <summary>
        /// Removal handler wired to the minus button: refuses changes on a cancelled contract,
        /// otherwise deletes checked rows after confirmation.
        /// </summary>
        private void btnRemover_Click_1(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (!wbContratoCancelado.Visible)
                {
                    if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (dtPublicacaoCancelamento != null)
                        {
                            // The loop runs backwards so deleting a row does not shift the rows
                            // still to be visited. Grid row i and DefaultView entry i refer to the
                            // same row because the grid shows this table's view.
                            for (int i = dtPublicacaoCancelamento.DefaultView.Count - 1; i >= 0; i--)
                            {
                                // An unset checkbox cell holds null and counts as not selected.
                                bool selecionado = gridPublicacoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridPublicacoes.Rows[i].Cells[0].Value.ToString()) : false;
                                if (selecionado)
                                    dtPublicacaoCancelamento.DefaultView[i].Delete();
                            }
                            // AcceptChanges removes the deleted rows from the table, so they
                            // vanish from the grid and from the data that is saved.
                            dtPublicacaoCancelamento.AcceptChanges();
                            gridPublicacoes.DataSource = dtPublicacaoCancelamento;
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
        /// Refreshes the row count label each time the publications grid is rebound.
        /// </summary>
        private void gridPublicacoes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridPublicacoes.Rows.Count.ToString();
        }

        /// <summary>
        /// On a right click over a data cell, that cell becomes current and selected, and the
        /// context menu opens at the pointer. e.X and e.Y are relative to the cell, so the cell's
        /// rectangle is added. Header clicks carry index -1 and are ignored.
        /// </summary>
        private void gridPublicacoes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                Rectangle r = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenu.Show((sender as DataGridView), r.Left + e.X, r.Top + e.Y);
            }
        }
        /// <summary>
        /// Makes the pressed cell current for any mouse button, so the Editar item reads the row
        /// that was clicked.
        /// </summary>
        private void gridPublicacoes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && !(e.ColumnIndex < 0))
            {
                gridPublicacoes.CurrentCell = gridPublicacoes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Draws a one-pixel dashed border around the warning box. DrawBorder takes the sides in
        /// the order left, top, right, bottom, so the left and right sides are blue and the top and
        /// bottom are red.
        /// </summary>
        private void wbContratoCancelado_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                    Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Dashed,
                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                    Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Dashed,
                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }
    }
}
