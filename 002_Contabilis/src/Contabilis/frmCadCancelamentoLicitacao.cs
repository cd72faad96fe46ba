/*
 * Records, edits and deletes the cancellation of a licitação for the company and reference period
 * held by frmPrincipal. A mode number kept in Estado, set through Preparar, decides which toolbar
 * buttons are enabled, whether fields are editable, which tab is shown and whether Gravar inserts
 * or updates. A licitação can be chosen in three ways: from the frmListLicitacao picker, by typing
 * its number and leaving the field, or by loading a row from the query grid. Each path fills the
 * same fields and sqLicitacao, and switches to ALTERAR when the row already carries a cancellation
 * date. The field-change handlers are detached while fields are filled in code and reattached
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using Contabilis.Properties;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Cancelamento de uma licitação (btnCadCancelamentoLicitacao_Click), no padrão do cancelamento de dispensa: a licitação
    /// escolhida na lista das licitações, a data, o motivo e a publicação.
    /// </summary>
    public partial class frmCadCancelamentoLicitacao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current mode as a Modo value. Preparar sets it, Gravar reads it to choose insert or
        /// update, and the closing handler reads it to decide whether to ask before closing.
        /// </summary>
        int Estado;
        /// <summary>
        /// Key of the selected licitação, sent by Gravar and Excluir. It is filled by the picker,
        /// by the number lookup on leaving the field, or by loading a query row.
        /// </summary>
        int sqLicitacao;
        string cdModalidade;
        DateTime dtAbertura;
        /// <summary>
        /// True only while in CONSULTAR mode; paginas_SelectedIndexChanged uses it to pin the
        /// visible tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Rows of the last query-tab search. The grid is bound to it, and btnRetornar_Click reads
        /// the selected row back through setCampoByGrid.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        // define estado do formulario
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        public frmCadCancelamentoLicitacao()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown, so extra columns returned by
            // ConsultarCompleto stay hidden but can still be read by setCampoByGrid.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // Only moves focus to the tab control; the flag passed in is not read.
            paginas.Focus();
        }

        #region Estado do formulario

        /// <summary>
        /// Central mode switch: sets Estado and consulta, the status text, the enabled toolbar
        /// buttons, and whether the form's fields are cleared and enabled. Every other handler
        /// changes mode only by calling this.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    // INCLUIR clears and enables every field, so a new cancellation starts from
                    // blank inputs.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    mskLicitacao.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // ALTERAR enables fields but does not clear them, so callers can call this
                    // first and fill the fields right after without losing values.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtMotivo.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    // After a delete the fields are cleared and disabled; only Incluir, Consultar
                    // and the auto-insert toggle remain usable.
                    Funcoes.AtivarCampo(this, false);
                    break;

                // CANCELAR is the idle state used on load and after a failed or empty return from
                // the query tab: fields cleared and disabled, Incluir and Consultar available.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR:
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado has not been overwritten yet in this branch, so it still holds the
                    // mode before the save. An insert with auto-insert checked goes straight back
                    // to a fresh INCLUIR; any other save ends in the idle GRAVAR state.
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
                    this.consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are enabled before LimparCampo runs so the search box is editable and
                    // starts empty.
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Emptying the bound table clears the grid and makes btnRetornar_Click see
                    // zero rows until a new search runs.
                    DtConsulta.Clear();
                    this.txtBuscar.Focus();
                    break;

                default:
                    break;
            }
        }

        #endregion Estado do formulario

        #region Botoes ToolBar

        // Alterna os Tabs da Tela
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the tab back to the one matching the current mode, so clicking a tab header
            // cannot switch pages; only Preparar changes the visible tab.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state, so Estado is never left at its default of
            // zero.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Preparar runs only if the delete succeeded; on an exception the form keeps
                    // its mode and fields and the error goes to TratarExcecao.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the publication date against the cancellation date, only when the publication
        /// field holds digits after the mask is removed. Example: cancellation 10/03 and
        /// publication 05/03 is rejected, the publication field is cleared and its tab is selected;
        /// equal dates pass because the test is strict.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!String.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()))
            {
                DateTime dtCancelamento = Convert.ToDateTime(mskDataCancelamento.Text);
                DateTime dtPublicacao = Convert.ToDateTime(mskDataPublicacao.Text);

                if (dtPublicacao < dtCancelamento)
                {
                    MessageBox.Show("A data de publicação não pode ser anterior a do cancelamento!", "Data de Publicação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabItens.SelectedTab = this.tabPublicacao;
                    mskDataPublicacao.Text = "";
                    mskDataPublicacao.Focus();

                    return false;
                }
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Order of checks: confirmation, required fields, date rule, then the save.
            // Preparar(GRAVAR) is reached only when Gravar returns without throwing, so a failed
            // save leaves the entered data on screen.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))                         // Faz a validação dos campos obrigatórios
                {
                    if (!ValidaCampos())
                        return;

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Gravar();
                        Preparar((int)Modo.GRAVAR);
                    }
                    catch (Exception exc)
                    {
                        Funcoes.TratarExcecao(exc);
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
            // Closing is blocked by default and released case by case below, so any mode not
            // listed keeps the form open.
            e.Cancel = true;
            // With no Tag, the user is asked before leaving an unsaved include or edit; idle,
            // saved, query and post-delete states close without a prompt.
            if (this.Tag == null)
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

                if ((Estado == (int)Modo.GRAVAR) || (Estado == (int)Modo.CONSULTAR) ||  (Estado == (int)Modo.CANCELAR) || (Estado == (int)Modo.EXCLUIR))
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
                e.Handled = true;
                // Enter acts like Tab, moving forward through tab stops and wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion Botoes ToolBar

        #region Metodos de manutenção

        /// <summary>
        /// Builds the entity from frmPrincipal's company and period plus the screen fields, then
        /// inserts or updates by Estado. In any mode other than INCLUIR or ALTERAR nothing is
        /// persisted.
        /// </summary>
        private void Gravar()
        {
            CancelamentoLicitacao pEnt = new CancelamentoLicitacao();

            pEnt.NuCnpj = frmPrincipal.nu_cnpj;
            pEnt.DtAno = frmPrincipal.anoReferencia;
            pEnt.DtAnomes = frmPrincipal.anoMesReferencia;
            pEnt.SqLicitacao = sqLicitacao;
            pEnt.DtCancelamento = Convert.ToDateTime(mskDataCancelamento.Text);
            pEnt.DsMotivo = txtMotivo.Text;

            // Publication date and type are assigned only when filled, so an empty field leaves
            // the entity's own default instead of an empty value.
            if (!String.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()))
            {
                pEnt.DtPublicacao = Convert.ToDateTime(mskDataPublicacao.Text);
            }

            if (!String.IsNullOrEmpty(mskPublicacao.Text))
            {
                pEnt.TpPublicacao = mskPublicacao.Text;
            }

            if (Estado == (int)Modo.INCLUIR) // Se o modo for incluir desenvolve essa ação  
            {
                pEnt.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR) // Se o modo for alterar desenvolve essa ação 
            {
                pEnt.Atualizar();
            }
        }

        /// <summary>
        /// The delete is keyed by company, year and sqLicitacao only; the year-month is not sent.
        /// </summary>
        private void Excluir()
        {
            CancelamentoLicitacao pEnt = new CancelamentoLicitacao();

            pEnt.NuCnpj = frmPrincipal.nu_cnpj;
            pEnt.DtAno = frmPrincipal.anoReferencia;
            pEnt.SqLicitacao = sqLicitacao;

            pEnt.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The search text and the company, year and year-month filters go to
                // ConsultarCompleto. The returned table replaces DtConsulta and is rebound, so the
                // grid and setCampoByGrid always read the same table.
                System.Collections.Hashtable htParametros = new System.Collections.Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametros["dt_ano"] = frmPrincipal.anoReferencia;
                htParametros["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                DtConsulta = CancelamentoLicitacao.ConsultarCompleto(txtBuscar.Text, htParametros);
                gridConsulta.DataSource = DtConsulta;
                // Example: a search returning three rows shows "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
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
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Loads the selected query row into the edit tab. With no rows it returns to idle instead
        /// of reading the grid.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // The mode is switched first, because ALTERAR moves to the edit tab and
                    // enables fields without clearing them. Handlers are then detached so setting
                    // mskLicitacao and mskPublicacao does not start their own lookups.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    sqLicitacao = Int32.Parse(setCampoByGrid("sq_licitacao"));
                    mskLicitacao.Text = setCampoByGrid("nu_licitacao");
                    mskAno.Text = setCampoByGrid("dt_ano");
                    cdModalidade = setCampoByGrid("cd_modalidade");
                    txtModalidade.Text = setCampoByGrid("nm_modalidade");
                    txtObjeto.Text = setCampoByGrid("ds_objeto");
                    // Formatted as currency with two decimals and the "R$ " prefix removed. Under
                    // a culture that prints 1234.5 as "R$ 1.234,50", the field gets "1.234,50".
                    mskValorTotal.Text = Convert.ToDouble(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");
                    mskDataCancelamento.Text = setCampoByGrid("dt_cancelamento");
                    txtMotivo.Text = setCampoByGrid("ds_motivo");
                    mskDataPublicacao.Text = setCampoByGrid("dt_publicacao");
                    mskPublicacao.Text = setCampoByGrid("tp_publicacao");
                    lblPublicacao.Text = setCampoByGrid("nm_tipoPublicacao");
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                    // Any failure while reading the row, such as no current cell or a bad number,
                    // drops back to idle instead of leaving a half-filled edit.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Handlers are reattached whether or not loading succeeded, keeping every
                    // RemoverEvento matched by one AdicionarEvento.
                    AdicionarEvento();
                }
            }
        }

        private String setCampoByGrid(String campo)
        {
            // Indexes DefaultView by the grid's current row, which follows the view's sort and
            // filter order. Values are trimmed strings, and DBNull becomes an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the grid loads the current row, just as the Retornar button does.
                this.btnRetornar_Click(this.btnRetornar, e);
            }
        }

        #endregion

        private void btnLicitacao_Click(object sender, EventArgs e)
        {
            // The picker opens only while including or editing; in other modes the button does
            // nothing.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    using (frmListLicitacao form = new frmListLicitacao())
                    {
                        // Single selection, excluding dispensa and inexigibilidade records, so
                        // only licitações are offered.
                        form.Multiplo = false;
                        form.FlDispensaInexigibilidade = false;
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            sqLicitacao = Int32.Parse(form.DtConsulta.DefaultView[form.IndexGrid]["sq_licitacao"].ToString());
                            mskLicitacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["nu_licitacao"].ToString();
                            RemoverEvento();

                            // A non-empty cancellation date after mask removal means a
                            // cancellation already exists, so the form moves to ALTERAR and Gravar
                            // will update it.
                            if (!form.DtConsulta.DefaultView[form.IndexGrid]["dt_cancelamento"].ToString().RemoveMask().Equals(""))
                            {
                                Preparar((int)Modo.ALTERAR);
                            }
                            else if (Estado == (int)Modo.ALTERAR)
                            {
                                Preparar((int)Modo.INCLUIR);
                                mskLicitacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["nu_licitacao"].ToString();
                            }

                            sqLicitacao = Convert.ToInt32(form.DtConsulta.DefaultView[form.IndexGrid]["sq_licitacao"].ToString());
                            mskAno.Text = form.DtConsulta.DefaultView[form.IndexGrid]["dt_ano"].ToString();
                            txtModalidade.Text = form.DtConsulta.DefaultView[form.IndexGrid]["nm_modalidade"].ToString();
                            cdModalidade = form.DtConsulta.DefaultView[form.IndexGrid]["cd_modalidade"].ToString();
                            txtObjeto.Text = form.DtConsulta.DefaultView[form.IndexGrid]["ds_objeto"].ToString();
                            // Same currency formatting as when loading from the query grid: two
                            // decimals with the "R$ " prefix stripped.
                            mskValorTotal.Text = Convert.ToDouble(form.DtConsulta.DefaultView[form.IndexGrid]["vl_total"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskDataCancelamento.Text = form.DtConsulta.DefaultView[form.IndexGrid]["dt_cancelamento"].ToString();
                            txtMotivo.Text = form.DtConsulta.DefaultView[form.IndexGrid]["ds_motivo"].ToString();
                            mskDataPublicacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["dt_publicacao"].ToString();
                            mskPublicacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["tp_publicacao"].ToString();
                            lblPublicacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["nm_tipoPublicacao"].ToString();
                            // Reattached only on OK; when the picker is cancelled, nothing was
                            // detached.
                            AdicionarEvento();
                        }
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up the typed number with the company, year, state and year-month filters. A match
        /// fills the fields like the picker does; no match or an empty number clears the licitação
        /// group, the publication tab and the edit tab.
        /// </summary>
        private void mskLicitacao_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(mskLicitacao.Text))
                {
                    System.Collections.Hashtable htParametros = new System.Collections.Hashtable();
                    htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htParametros["dt_ano"] = frmPrincipal.anoReferencia;
                    htParametros["sg_uf"] = frmPrincipal.sg_uf;
                    htParametros["dt_anomes"] = frmPrincipal.anoMesReferencia;
                    htParametros["nu_licitacao"] = mskLicitacao.Text;

                    DataTable dtTmp = CancelamentoLicitacao.ConsultarCompleto(null, htParametros);

                    if (dtTmp.Rows.Count > 0)
                    {
                        RemoverEvento();

                        // An existing cancellation switches to ALTERAR. Otherwise the mode is left
                        // as it is, so a typed number without a cancellation does not switch
                        // ALTERAR to INCLUIR the way the picker does.
                        if (!dtTmp.Rows[0]["dt_cancelamento"].ToString().RemoveMask().Equals(""))
                        {
                            Preparar((int)Modo.ALTERAR);
                        }

                        // Only the first matching row is used when the lookup returns several.
                        sqLicitacao = Convert.ToInt32(dtTmp.Rows[0]["sq_licitacao"].ToString());
                        mskAno.Text = dtTmp.Rows[0]["dt_ano"].ToString();
                        txtModalidade.Text = dtTmp.Rows[0]["nm_modalidade"].ToString();
                        cdModalidade = dtTmp.Rows[0]["cd_modalidade"].ToString();
                        txtObjeto.Text = dtTmp.Rows[0]["ds_objeto"].ToString();
                        mskValorTotal.Text = Convert.ToDouble(dtTmp.Rows[0]["vl_total"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskDataCancelamento.Text = dtTmp.Rows[0]["dt_cancelamento"].ToString();
                        txtMotivo.Text = dtTmp.Rows[0]["ds_motivo"].ToString();
                        mskDataPublicacao.Text = dtTmp.Rows[0]["dt_publicacao"].ToString();
                        mskPublicacao.Text = dtTmp.Rows[0]["tp_publicacao"].ToString();
                        lblPublicacao.Text = dtTmp.Rows[0]["nm_tipoPublicacao"].ToString();
                        AdicionarEvento();
                    }
                    else
                    {
                        Funcoes.LimparCampo(this.grpLicitacao);
                        Funcoes.LimparCampo(this.tabPublicacao);
                        Funcoes.LimparCampo(this.tabCadastro);
                    }
                }
                else
                {
                    Funcoes.LimparCampo(this.grpLicitacao);
                    Funcoes.LimparCampo(this.tabPublicacao);
                    Funcoes.LimparCampo(this.tabCadastro);
                }
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
        }

        /// <summary>
        /// Pairs with RemoverEvento. Each -= removes one subscription of the same method, so both
        /// must always be called in matching pairs or handlers end up duplicated or missing.
        /// </summary>
        private void AdicionarEvento()
        {
            mskPublicacao.TextChanged += new EventHandler(mskPublicacao_TextChanged);
            mskLicitacao.Leave += new EventHandler(mskLicitacao_Leave);
            mskLicitacao.TextChanged += new EventHandler(mskLicitacao_TextChanged);
        }

        private void RemoverEvento()
        {
            mskPublicacao.TextChanged -= new EventHandler(mskPublicacao_TextChanged);
            mskLicitacao.Leave -= new EventHandler(mskLicitacao_Leave);
            mskLicitacao.TextChanged -= new EventHandler(mskLicitacao_TextChanged);
        }

        /// <summary>
        /// Opens the publication type picker only while including or editing. The returned code and
        /// name are written with handlers detached, so the text change does not run a second lookup
        /// over the chosen values.
        /// </summary>
        private void btnPublicacao_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    using (frmListPublicacao form = new frmListPublicacao())
                    {
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            RemoverEvento();
                            mskPublicacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["tp_publicacao"].ToString();
                            lblPublicacao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["nm_tipoPublicacao"].ToString();
                            AdicionarEvento();
                        }
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskPublicacao_TextChanged(object sender, EventArgs e)
        {
            // The lookup runs only when the trimmed text is as long as the mask string, meaning a
            // full code has been typed. Anything shorter just clears the name label.
            if (mskPublicacao.Text != "" && mskPublicacao.Text.Trim().Length == mskPublicacao.Mask.Length)
            {
                try
                {
                    System.Collections.Hashtable hParametros = new System.Collections.Hashtable();
                    hParametros["tp_publicacao"] = mskPublicacao.Text;
                    DataTable dtItp = TipoPublicacao.Consultar(null, hParametros);

                    if (dtItp.Rows.Count > 0)
                    {
                        // On a match the field is rewritten with the stored code and the label
                        // gets its name. MensagemInexistente then marks the label as existing, or
                        // as not existing when no row is found.
                        mskPublicacao.Text = dtItp.Rows[0]["tp_publicacao"].ToString();
                        lblPublicacao.Text = dtItp.Rows[0]["nm_tipoPublicacao"].ToString();
                        Funcoes.MensagemInexistente(lblPublicacao, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblPublicacao, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
            }
            else
            {
                lblPublicacao.Text = "";
            }
        }

        private void mskLicitacao_TextChanged(object sender, EventArgs e)
        {
            // Clearing the licitação number empties the licitação group, the publication tab and
            // the edit tab, so no data from the previous licitação stays on screen.
            if (String.IsNullOrEmpty(mskLicitacao.Text))
            {
                Funcoes.LimparCampo(this.grpLicitacao);
                Funcoes.LimparCampo(this.tabPublicacao);
                Funcoes.LimparCampo(this.tabCadastro);
            }
        }
    }
}
