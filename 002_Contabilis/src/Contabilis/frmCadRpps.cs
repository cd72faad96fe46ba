/*
 * Maintains RPPS regimes for the company and reference month held in frmPrincipal. Each regime has
 * a header (description, event and three contribution percentages) and a set of bands kept in
 * dtFaixas and shown in gvFaixas. Toolbar buttons and function keys go through Preparar, which
 * sets Estado and the consulta flag, picks the tab, toggles the buttons and empties dtFaixas. The
 * search tab fills DtConsulta; Retornar copies the chosen row into the fields and loads its bands
 * through the task manager in ALTERAR mode. Saving turns each band row into an Rpps carrying the
 * header values and calls Inserir or Atualizar according to Estado.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

using Contabilis.Shared;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadRpps : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis
        #region Estado do formulário

        /// <summary>
        /// Preparar casts these values to int and stores them in Estado; other methods compare
        /// Estado against them.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
        /// <summary>
        /// Holds the last mode Preparar set. Gravar, ValidaCampos, band add/remove and FormClosing
        /// branch on it. It is 0 until frmCadastro_Load calls Preparar(CANCELAR).
        /// </summary>
        private int Estado;
        #endregion

        /// <summary>
        /// Only the CONSULTAR branch sets this to true. paginas_SelectedIndexChanged uses it to
        /// keep the visible tab in step with the mode.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Stays null until AdicionarFaixa creates it or the band-loading task replaces it with
        /// ObterFaixas' result. Rows removed by the user stay in it with excluido set to true.
        /// </summary>
        DataTable dtFaixas = null;
        /// <summary>
        /// Search result. setCampoByGrid reads it through its DefaultView by the grid's current row
        /// index.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        #endregion Variáveis

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public frmCadRpps()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown, so extra table
            // columns such as excluido get no visible column.
            gvFaixas.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Método para ativar/desativar os campos com o status de somente leitura;
        /// </summary>
        /// <param name="sim"></param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // The sim argument is not read; the only effect is moving focus to the tab control.
            this.paginas.Focus();
        }

        /// <summary>
        /// Método que determina qual modo será preparado!
        /// </summary>
        /// <param name="modo"></param>
        private void Preparar(int modo)
        {
            // Each branch sets the status text and enables one group of toolbar items while
            // disabling another. After the switch, dtFaixas rows are cleared whatever the mode.
            switch (modo)
            {
                case (int)Modo.INCLUIR://INSERÇÃO
                    Estado = (int)Modo.INCLUIR;
                    // consulta must be set before SelectedTab changes, because the
                    // SelectedIndexChanged handler reads it and would otherwise snap back to the
                    // other tab.
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true); //Ativando
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);//Desativando

                    // Insert starts from empty, enabled fields. The ALTERAR branch below skips
                    // LimparCampo because btnRetornar_Click fills the fields right after calling
                    // it.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    this.nudPercRpps.Focus();
                    break;
                case (int)Modo.ALTERAR: // ALTERAÇÃO                              
                    Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    this.nudPercRpps.Focus();
                    break;
                case (int)Modo.EXCLUIR://EXCLUSÃO
                    Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                        
                    // After a delete, fields are cleared and disabled, leaving only insert, search
                    // and auto-insert usable.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR://CANCELAMENTO
                    Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                        
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR ://OPERAÇÃO APÓS GRAVAÇÃO
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // This branch does not set Estado first, so Estado still holds the mode used
                    // for saving. After an insert with auto-insert checked, the recursive call
                    // reopens insert mode with its own toolbar state.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR://CONSULTA
                    Estado = (int)Modo.CONSULTAR;
                    this.consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    // Fields are enabled before clearing so the search box can take focus below.
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // Empties the rows but keeps the same DataTable object, so gridConsulta, if
                    // bound to it, shows nothing.
                    this.DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Also runs after the nested INCLUIR call from the GRAVAR branch. Rows are removed but
            // the table and its columns are kept, so AdicionarFaixa reuses the schema.
            if (dtFaixas != null)
                dtFaixas.Rows.Clear();
        }

        /// <summary>
        /// Método para adicionar o evento a collection para que possa executar no momento da gravação!
        /// </summary>
        private void AdicionarEvento()
        {
        }

        /// <summary>
        /// Método para Remover o evento da collection!
        /// </summary>
        private void RemoverEvento()
        {
        }

        #region Eventos dos botões e controles
        /// <summary>
        /// Any tab change, by the user or by code, is forced back to the tab that matches consulta,
        /// so tabs change only through Preparar.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.consulta == false)
                paginas.SelectedTab = this.tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Opens in the CANCELAR state, with fields cleared and disabled and only insert,
            // search and auto-insert available.
            Preparar((int)Modo.CANCELAR);

            gridConsulta.AutoGenerateColumns = false;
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
            // Excluir runs ValidarExcluir itself; if that fails it shows its message and returns
            // normally, and Preparar(EXCLUIR) below still runs.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    // On an exception the mode is not changed, so the loaded record stays on
                    // screen.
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
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            // The checks run in order and the first failure warns and returns false. Only the
            // employer percentage must be non-zero; the administrative and supplementary values
            // are only checked for empty text, so 0 passes.
            if (nudPercContribuicaoPatronal.Value == 0)
            {
                MessageBox.Show("Percentual de contribuição patronal deve ser maior que zero.", "Regime", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (String.IsNullOrEmpty(nudPercContribuicaoAdmin.Text))
            {
                MessageBox.Show("Percentual de contribuição administrativa não deve ser vazio.", "Regime", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (String.IsNullOrEmpty(nudPercContribuicaoSuplementar.Text))
            {
                MessageBox.Show("Percentual de contribuição suplementar não deve ser vazio.", "Regime", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // On insert only, an event already linked to a closed payroll is refused unless
                // RH.AllowRootAccess(EXCLUSIVO) returns true.
                if (Estado == (int)Modo.INCLUIR && VerificarViculosAnteriores()) 
                {                    
                    if (!Shared.RH.AllowRootAccess(Shared.RH.ACESS_TYPE.EXCLUSIVO))
                    {                   
                        MessageBox.Show("O evento selecionado não pode ser utilizado, pois já foi vinculado a uma Folha Fechada!", "Evento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                // Rows flagged excluido still count here, so a table whose rows were all removed
                // passes this check.
                if (dtFaixas == null || dtFaixas.Rows.Count == 0)
                {
                    MessageBox.Show("Adicione pelo menos uma faixa.", "Faixa(s)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private bool ValidarExcluir()
        {
            // Checks the closed-payroll link for the selected event first, then the
            // regime-to-employee link for txtCodigoRegime. The first hit blocks the delete with
            // its own message.
            if (VerificarViculosAnteriores())
            {
                MessageBox.Show("Este RPPS não pode ser excluído, pois já foi vinculado em uma Folha Fechada!", "RPPS vinculado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if(ExisteVinculoRegime())
            {
                MessageBox.Show("Este Regime não pode ser excluído, pois já foi vinculado há um funcionário!", "Regime vinculado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false; 
            }
            return true;
        }


        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Confirmation, RequiredControls.IsValid with tabPageItens as second argument,
                // then ValidaCampos must all pass before anything is written.
                if (RequiredControls.IsValid(this, tabPageItens))
                {
                    if (this.ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();
                            // Runs only if Gravar returns without throwing. On failure Estado and
                            // the fields stay as they were, so the user can retry.
                            Preparar((int)Modo.GRAVAR);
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

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees these keys first. Each toolbar
            // shortcut fires only while its button is enabled; Escape and F1 have no such check.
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
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
                btnImprimir_Click(btnImprimir, e);
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.F1)
                btnAjuda_Click(btnAjuda, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default and allowed again case by case. With no Tag, insert
            // and alter modes ask first and the other modes close at once. A Tag equal to "Close"
            // closes without asking; any other Tag keeps the form open.
            e.Cancel = true;
            
            if (this.Tag == null)
            {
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
            else if ((this.Tag != null) && (this.Tag.ToString() == "Close"))
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next tab stop, including nested controls, and wraps
                // after the last one.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Gravar
        /// </summary>
        private void Gravar()
        {
            // Builds one Rpps per band row, each repeating the same header values and
            // company/month. The values are parsed with Double.Parse from the stored text.
            List<Rpps> l = new List<Rpps>();

            // Rows flagged excluido are included with Excluido true, so Atualizar receives the
            // removed bands as well.
            for (int i = 0; i < dtFaixas.Rows.Count; i++)
            {
                // SqRegime is 0 on insert; on alter it comes from the read-only code box filled by
                // btnRetornar_Click.
                Rpps r = new Rpps() {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    DtAnomes = frmPrincipal.anoMesReferencia,
                    NuPerccontribuicao = Double.Parse(nudPercContribuicaoPatronal.Text),
                    NuPercsuplementar = Double.Parse(nudPercContribuicaoSuplementar.Text),
                    NuPercadministrativa = Double.Parse(nudPercContribuicaoAdmin.Text),
                    SqRegime = Estado == (int)Modo.ALTERAR ? Convert.ToInt32(txtCodigoRegime.Text) : 0,
                    SqEvento = Convert.ToInt32(dlEvento.SelectedValue),
                    DsRegime = txtDescRegime.Text,
                    NuPercrpps = Double.Parse(dtFaixas.Rows[i]["nu_percrpps"].ToString()),
                    VlFaixainicial = Double.Parse(dtFaixas.Rows[i]["vl_faixainicial"].ToString()),
                    VlFaixafinal = Double.Parse(dtFaixas.Rows[i]["vl_faixafinal"].ToString()),
                    VlBase = Double.Parse(dtFaixas.Rows[i]["vl_base"].ToString()),
                    VlIsento = Double.Parse(dtFaixas.Rows[i]["vl_isento"].ToString()),
                    Excluido = (dtFaixas.Rows[i]["excluido"] != DBNull.Value) ? Convert.ToBoolean(dtFaixas.Rows[i]["excluido"].ToString()) : false
                };
                l.Add(r);
            }

            Rpps rpps = new Rpps();

            // If Estado is neither INCLUIR nor ALTERAR, the list is built but neither call is
            // made.
            if (Estado == (int)Modo.INCLUIR)
                rpps.Inserir(l);
            else if (Estado == (int)Modo.ALTERAR)
                rpps.Atualizar(l);
        }

        /// <summary>
        /// Excluir
        /// </summary>
        private void Excluir()
        {         
            // When validation fails nothing is deleted and no exception is raised, so the caller
            // carries on normally.
            if (ValidarExcluir())
            {
                Rpps rpps = new Rpps
                {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    DtAnomes = frmPrincipal.anoMesReferencia,
                    SqRegime = Convert.ToInt32(txtCodigoRegime.Text),
                };
                rpps.ExcluirFaixas();
            }
        }

        /// <summary>
        /// Método para verificar se rpps esta vinculado a algum regime
        /// </summary>
        /// <returns></returns>
        private bool ExisteVinculoRegime() {
            // sq_regime goes into the parameters as the raw text of txtCodigoRegime.
            Hashtable parans = new Hashtable();
            parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parans["sq_regime"] = txtCodigoRegime.Text;
            return Rpps.ExisteVinculoRegime(parans);
        }

        /// <summary>
        /// Buscar
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The search is limited to the current company and reference month; txtBuscar's
                // text is passed separately to ConsultarCompleto.
                Hashtable parans = new Hashtable();
                parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parans["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                // DtConsulta is replaced by a new table, and setCampoByGrid and btnRetornar_Click
                // read this new one.
                DtConsulta = Rpps.ConsultarCompleto(txtBuscar.Text, parans);

                gridConsulta.DataSource = DtConsulta;
                // For example, three rows give "3 Registro(s)".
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Método para executar ação de retorno
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search rows there is nothing to load, so the form goes back to the idle
            // CANCELAR state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // Switching to ALTERAR first selects the register tab and clears dtFaixas rows;
                // the fields are filled after that.
                Preparar((int)Modo.ALTERAR);

                RemoverEvento();

                txtCodigoRegime.Text = setCampoByGrid("sq_regime");
                txtDescRegime.Text = setCampoByGrid("ds_regime");
                dlEvento.SelectedValue = setCampoByGrid("sq_evento");
                // This must follow the SelectedValue assignment because VerificarViculosAnteriores
                // reads dlEvento.SelectedValue. The event is made read-only when it is already
                // linked to a closed payroll.
                dlEvento.ReadOnlyValue = this.VerificarViculosAnteriores();
                dlEvento.SelectedText = setCampoByGrid("nm_evento");
                // setCampoByGrid returns "" for a null cell, and Convert.ToDecimal("") throws into
                // the catch below, which resets to CANCELAR.
                nudPercContribuicaoPatronal.Value = Convert.ToDecimal(setCampoByGrid("nu_percContribuicao"));
                nudPercContribuicaoSuplementar.Value = Convert.ToDecimal(setCampoByGrid("nu_percSuplementar"));
                nudPercContribuicaoAdmin.Value = Convert.ToDecimal(setCampoByGrid("nu_percAdministrativa"));
                // The task reads sq_regime again when it runs and replaces dtFaixas with the
                // stored bands. It adds the excluido column when the result lacks it, because
                // Gravar and btnRemover_Click rely on it.
                taskManagerRegimeProprio.Push(() =>
                {   
                    Rpps rpps = new Rpps();
                    rpps.NuCnpj = frmPrincipal.nu_cnpj;
                    rpps.DtAnomes = frmPrincipal.anoMesReferencia;
                    rpps.SqRegime = Convert.ToInt32(setCampoByGrid("sq_regime"));
                    dtFaixas = rpps.ObterFaixas();
                    if (!dtFaixas.Columns.Contains("excluido")) {
                        dtFaixas.Columns.Add(new DataColumn("excluido", typeof(bool)));
                    }
                    // Binding goes through BeginInvoke so the grid is updated on the UI thread,
                    // even if the task runs elsewhere.
                    this.BeginInvoke(new Action(() => {
                            this.gvFaixas.DataSource = dtFaixas; 
                        }));                    
                }, "Carregando faixas.");

                // A false result from the task run sends the form back to CANCELAR, discarding the
                // fields just filled.
                bool runWorkParallelResult = taskManagerRegimeProprio.RunWorkParallel();

                if (!runWorkParallelResult)
                {
                    Preparar((int)Modo.CANCELAR);
                    return;
                }

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }

        }
        #endregion

        #region Eventos dos dados obtidos do banco.Tabela

        private String setCampoByGrid(String campo)
        {
            // Uses the grid's current row index as an index into DtConsulta.DefaultView, and trims
            // the value; for example " 12 " becomes "12".
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        #endregion

        #region EventosKeyDown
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
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void gridConsulta_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clears every input in the band tab and hides the cancel button. Recoloring the rows
            // removes the edit colour, so getIndiceAtoEdicao finds no row being edited afterwards.
            Funcoes.LimparCampo(tabControlItens);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Bands can be changed only while inserting or altering; in other modes the click does
            // nothing.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabControlItens, null))
                {
                    // The duplicate check is skipped while editing, so an edited row can keep its
                    // own percentage.
                    if (ValidaFaixa() && !ExisteFaixaDuplicada())
                    {
                        AdicionarFaixa();
                        // txtValorIsento is not in this list, but btnCancelarEdicao_Click then
                        // clears the whole band tab anyway.
                        Funcoes.LimparCampo(nudPercRpps, txtValorBase, txtValorFaixaInicial, txtValorFaixaFinal);
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }

        private bool ValidaFaixa()
        {
            // Only the percentage is checked here; the amount boxes are checked by
            // RequiredControls.IsValid in the caller.
            if (nudPercRpps.Value == 0)
            {
                MessageBox.Show("É necessário informar um Percentual!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudPercRpps.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Método para adicionar registros ao grid, é usado a Table para ser exibida!
        /// </summary>
        private void AdicionarFaixa()
        {
            // Created on first use. The value columns have no type given, so they use the
            // DataColumn default of string; excluido is bool.
            if (dtFaixas == null)
            {
                dtFaixas = new DataTable();
                dtFaixas.Columns.Add(new DataColumn("nu_percrpps"));
                dtFaixas.Columns.Add(new DataColumn("vl_base"));
                dtFaixas.Columns.Add(new DataColumn("vl_faixainicial"));
                dtFaixas.Columns.Add(new DataColumn("vl_faixafinal"));
                dtFaixas.Columns.Add(new DataColumn("vl_isento"));
                dtFaixas.Columns.Add(new DataColumn("excluido", typeof(bool)));
            }

            //verifica se a ação é uma edição!!!
            int indice = getIndiceAtoEdicao();
            // A non-negative index means a row is in edit mode. That row is overwritten through
            // the DefaultView at the same position as the grid row instead of adding a new one.
            if (indice >= 0)
            {
                //atribuir novo valor
                dtFaixas.DefaultView[indice].Row["nu_percrpps"] = nudPercRpps.Value;
                dtFaixas.DefaultView[indice].Row["vl_base"] = txtValorBase.Text;
                dtFaixas.DefaultView[indice].Row["vl_faixainicial"] = txtValorFaixaInicial.Text;
                dtFaixas.DefaultView[indice].Row["vl_faixafinal"] = txtValorFaixaFinal.Text;
                dtFaixas.DefaultView[indice].Row["vl_isento"] = txtValorIsento.Text;
                dtFaixas.DefaultView[indice].Row["excluido"] = false;
                // Commits the edit so every row's state goes back to Unchanged.
                dtFaixas.AcceptChanges(); //atualiza a table
            }
            else
            {
                DataRow row = dtFaixas.NewRow();

                row["nu_percrpps"] = nudPercRpps.Value;
                row["vl_base"] = txtValorBase.Text;
                row["vl_faixainicial"] = txtValorFaixaInicial.Text;
                row["vl_faixafinal"] = txtValorFaixaFinal.Text;
                row["vl_isento"] = txtValorIsento.Text;
                row["excluido"] = false;

                //adiciona os valores
                dtFaixas.Rows.Add(row);
            }
            gvFaixas.DataSource = dtFaixas;
        }

        /// <summary>
        /// Método para obter o indice da linha de edição!
        /// </summary>
        /// <returns></returns>
        private int getIndiceAtoEdicao()
        {
            // The row being edited is found only by the colour of its first cell, which
            // EditarGridViewItem sets; -1 means no row is being edited.
            for (int i = 0; i < gvFaixas.Rows.Count; i++)
            {
                if (gvFaixas.Rows[i].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Método que verifica se esta sendo adicionada uma faixa repetida!
        /// </summary>
        /// <returns></returns>
        private bool ExisteFaixaDuplicada()
        {
            if (dtFaixas != null && btnCancelarEdicao.Visible == false)
            {
                // Only the percentage is compared, as text. For example, 11.00 builds the filter
                // "nu_percrpps = '11.00'", and any row with that value blocks the add, including
                // rows flagged excluido.
                if (dtFaixas.Rows.Count > 0 && dtFaixas.Select("nu_percrpps = '" + nudPercRpps.Value.ToString() + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Método para remover os itens!
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (FaixaSelecionada())
            {

                if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                {

                    if (MessageBox.Show("Deseja realmente remover a(s) Faixa(s)?", "CONFIRMAÇÃO",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Walks the view from the end, pairing view row i with grid row i, and
                        // flags checked rows as excluido instead of deleting them, so Gravar can
                        // still send them.
                        for (int i = dtFaixas.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool check = gvFaixas.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvFaixas.Rows[i].Cells[0].Value.ToString()) : false;
                            if (check)
                            {
                                dtFaixas.DefaultView[i].Row["excluido"] = true;                                
                            }
                        }                        
                    }

                    // These lines run even when the user answers No. The filter hides flagged
                    // rows, and the grid gets a separate copy of the visible rows while dtFaixas
                    // keeps them all.
                    dtFaixas.AcceptChanges();
                    dtFaixas.DefaultView.RowFilter = "excluido = false";
                    gvFaixas.DataSource = dtFaixas.DefaultView.ToTable();

                    btnCancelarEdicao_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Ato?", "ATO ADMINISTRATICO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método que retorna se existe alguma Faixa marcada!
        /// </summary>
        /// <returns></returns>
        private bool FaixaSelecionada()
        {
            // Returns true at the first checked box; a null dtFaixas or no checked rows gives
            // false.
            if (dtFaixas != null)
            {
                for (int i = dtFaixas.DefaultView.Count - 1; i >= 0; i--)
                {
                    bool check = gvFaixas.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvFaixas.Rows[i].Cells[0].Value.ToString()) : false;
                    if (check) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Método que reseta a cor do BG da GridView!
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvFaixas.Rows.Count; i++)
            {
                // Passing White restores the normal alternating colours on every row.
                MudarBGCell(i, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// Método para alterar a cor do BG das celula!
        /// </summary>
        /// <param name="linha"></param>
        /// <param name="cor"></param>
        private void MudarBGCell(int linha, System.Drawing.Color cor)
        {
            for (int i = 0; i < gvFaixas.Columns.Count; i++)
            {
                // Any colour other than White is painted as given. White means reset: odd rows get
                // Lavender and even rows White, matching the designer's alternating style, so row
                // 3 becomes Lavender.
                if (cor != System.Drawing.Color.White)
                {
                    gvFaixas.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gvFaixas.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Editing needs at least one row, because the current cell's row index is read next.
            if (gvFaixas.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Método para editar item da grid
        /// </summary>
        private void EditarGridViewItem()
        {
            //Obtém o indice selecionado
            int indice = gvFaixas.CurrentCell.RowIndex;

            //Carregar os campos respectivos a grid!
            nudPercRpps.Text = gvFaixas.Rows[indice].Cells["nu_percRpps"].Value.ToString();
            // Formats as currency with two decimals and replaces the "R$ " prefix with a space, so
            // the money box receives only the number.
            txtValorBase.Text = double.Parse(gvFaixas.Rows[indice].Cells["vl_base"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
            txtValorFaixaInicial.Text = double.Parse(gvFaixas.Rows[indice].Cells["vl_faixaInicial"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
            txtValorFaixaFinal.Text = double.Parse(gvFaixas.Rows[indice].Cells["vl_faixaFinal"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
            txtValorIsento.Text = double.Parse(gvFaixas.Rows[indice].Cells["vl_isento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");

            //Resetar campo de cor!
            ResetarBGGridViewItem();

            //Mudar a linha a ser editada!
            MudarBGCell(indice, System.Drawing.Color.FromArgb(255, 255, 192));

            //Mostrar o botão de CancelarEdição!
            btnCancelarEdicao.Visible = true;
        }

        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header check box state into the check cell of every grid row.
            for (int i = 0; i < gvFaixas.Rows.Count; i++)
            {
                gvFaixas.Rows[i].Cells[0].Value = this.chkTodosItens.Checked;
            }
        }

        private Boolean VerificarViculosAnteriores() {
            // Queries links for the current company, reference month, reference year and selected
            // event. Returns true only when the first row's qt_vinculos is above zero; an empty
            // result gives false.
            Hashtable parameters = new Hashtable();
            parameters["nu_cnpj"] = Contabilis.frmPrincipal.nu_cnpj;
            parameters["dt_anoMes"] = Contabilis.frmPrincipal.anoMesReferencia;
            parameters["dt_ano"] = Contabilis.frmPrincipal.anoReferencia;
            parameters["sq_evento"] = dlEvento.SelectedValue;      
            DataTable rs = EventoFinanceiro.ConsultarVinculosAnteriores(parameters);
            if (rs.Rows.Count > 0)
            {
                if (int.Parse(rs.Rows[0]["qt_vinculos"].ToString()) > 0) {
                    return true;
                }
            }
            return false;
        }        
    }
}
