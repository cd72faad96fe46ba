/*
 * Runs the mode changes of a property-registration form: include, alter, delete, cancel, post-save
 * and query. Preparar is the central switch. Toolbar handlers call it with a Constante mode after
 * their own work, and it sets Estado, the consulta flag, the visible tab, the status text, the
 * enabled toolbar buttons and field editability, then empties the detail tables.
 * paginas_SelectedIndexChanged reads consulta to pin the tab, so only Preparar changes pages. Load
 * and btnIncluir defer lookups through tasks that marshal onto the UI thread with Invoke. Save,
 * delete and print send errors to Funcoes.TratarExcecao and restore the cursor or wait indicator.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Funcoes;
using System.Threading.Tasks;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadImovel : DevComponents.DotNetBar.Office2007Form
    {
        #region MÉTODOS AUXILIARES

        /// <summary>
        /// Callers pass Constante mode values, except case 5, which re-enters with the literal 1
        /// handled by the include case; an unmatched mode changes no state but still reaches the
        /// table clearing below.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case 1: //Preparar para incluir...
                    Estado = Constante.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                                                                  
                    // Only save, cancel and auto-insert are usable while including; include,
                    // delete, query and print stay off until the record is saved or cancelled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    // Fields are cleared before being enabled, so a new record never starts from
                    // the values of the one previously shown.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // The taxpayer lookup is editable only when including; the alter case below
                    // locks it, so an existing record cannot be moved to another taxpayer from
                    // this form.
                    dlContribuinte.ReadOnlyAll = false;

                    break;

                case 2: //Preparar para alterar...
                    Estado = Constante.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                                       
                    // Unlike the include case, no LimparCampo call is made here, so the values of
                    // the loaded record stay on screen to be edited.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlContribuinte.ReadOnlyAll = true;
                    break;

                case 3: //Preparar para excluir...
                    Estado = Constante.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                                     
                    // btnExcluir is in both lists; because the disabling call runs second, it ends
                    // up disabled after a delete.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    // txtFormulaTaxaAdicional is blanked by hand in the delete, cancel, post-save
                    // and query cases.
                    txtFormulaTaxaAdicional.Text = "";
                    break;

                case 4: //Preparar para Cancelar...
                    Estado = Constante.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                      
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                                       
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true); 
                    txtFormulaTaxaAdicional.Text = "";
                    break;

                case 5: //Preparar para pós gravação...
                    
                    // Estado is deliberately not set at the start of this case, because the check
                    // below needs the mode that was active before saving.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                   
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                                                                        
                    // With auto-insert checked, saving a new record goes straight into another
                    // include. Preparar(1) sets Estado to INCLUIR, so the read-only step below is
                    // skipped and the form stays editable.
                    if (Estado == Constante.INCLUIR && btnAutoInsert.Checked)
                        Preparar(1);
                    else
                    {
                        Estado = Constante.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    // This covers the non-auto-insert path, where Estado was just set to GRAVAR,
                    // and locks the cleared fields until a new mode is chosen.
                    if (Estado != Constante.INCLUIR)
                        AtivaSomenteLeitura(true);
                    txtFormulaTaxaAdicional.Text = "";
                    break;

                case 6: //Preparar para consultar...
                    Estado = Constante.CONSULTAR;
                    // The consulta flag is what paginas_SelectedIndexChanged reads, so setting it
                    // to true is what lets the query tab stay selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // The previous search result and grid binding are dropped, so a new query
                    // starts empty.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    AtivaSomenteLeitura(true);
                    txtFormulaTaxaAdicional.Text = "";
                    break;

                default:
                    break;
            }

            // This runs for every mode, including alter and the default branch, so the item, area,
            // additional-fee, assessed-value, owner and factor tables are always emptied. The null
            // checks cover tables that have not been created yet.
            if (DtItens != null) DtItens.Rows.Clear();
            if (DtArea != null) DtArea.Rows.Clear();
            if (DtTaxaAdicional != null) DtTaxaAdicional.Rows.Clear();
            if (DtValorVenal != null) DtValorVenal.Rows.Clear();
            if (DtProprietario != null) DtProprietario.Rows.Clear();
            if (DtFator != null) DtFator.Rows.Clear();
        }
 

        /// <summary>
        /// Pairs with RemoverEvento. Calling this twice without a removal in between would
        /// subscribe each handler twice, so the two must stay balanced.
        /// </summary>
        private void AdicionarEvento()
        {
            this.chbCorrespondencia.CheckedChanged += new System.EventHandler(this.chbCorrespondencia_CheckedChanged);
            this.mskLote.Leave += new System.EventHandler(this.mskLote_Leave);
            this.mskUnidade.Leave += new System.EventHandler(this.mskUnidade_Leave);
            this.txtNumero.Leave += new System.EventHandler(this.txtNumero_Leave);
        }

        /// <summary>
        /// Removing a delegate that is not subscribed has no effect in .NET, so this is harmless if
        /// the handlers are already detached.
        /// </summary>
        private void RemoverEvento()
        {
            this.chbCorrespondencia.CheckedChanged -= new System.EventHandler(this.chbCorrespondencia_CheckedChanged);
            this.mskLote.Leave -= new System.EventHandler(this.mskLote_Leave);
            this.mskUnidade.Leave -= new System.EventHandler(this.mskUnidade_Leave);
            this.txtNumero.Leave -= new System.EventHandler(this.txtNumero_Leave);
        }
        #endregion

        #region MANIPULADORES DE EVENTO
        /// <summary>
        /// Any tab change is forced back to the tab matching consulta, so the user cannot switch
        /// pages by clicking; only Preparar moves between register and query. When the assignment
        /// changes the tab, the event is raised again, and that second run selects the same tab and
        /// stops.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The exemption checkbox only displays data. With AutoCheck off, clicks do not toggle
            // it, and the gray text marks it as inactive.
            chbIsento.ForeColor = Color.Gray;
            chbIsento.AutoCheck = false;

            ToolTip ttIsento = new ToolTip();
            ttIsento.SetToolTip(chbIsento, "Este campo apenas exibe a informação do cadastro de pedidos de isenção, existente no menu Isenção.");

            // The task only defers the work: Invoke runs the whole lambda, including the database
            // query, on the UI thread. Since Load itself occupies that thread, the lambda normally
            // runs after Preparar below has finished.
            Task.Factory.StartNew(() =>
            {
                Invoke((Action)(() =>
                {
                    Hashtable htParans = new Hashtable();
                    htParans["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    DataTable dtUnidGestora = ParametrosTributos.ConsultarCompleta(null, htParans);
                    
                    if (dtUnidGestora != null && dtUnidGestora.Rows.Count > 0)
                    {
                        // Empty values leave vlTarefa and vlHectare unchanged. Non-empty ones go
                        // through double.Parse with the current culture, and a parse failure
                        // surfaces through the continuation.
                        if (!string.IsNullOrEmpty(dtUnidGestora.Rows[0]["vl_tarefa"].ToString()))
                        {
                            vlTarefa = double.Parse(dtUnidGestora.Rows[0]["vl_tarefa"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dtUnidGestora.Rows[0]["vl_hectare"].ToString()))
                        {
                            vlHectare = double.Parse(dtUnidGestora.Rows[0]["vl_hectare"].ToString());
                        }

                        valorFlag = dtUnidGestora.Rows[0]["fl_incidenciaparametro"].ToString();

                        // Only the twelfth character (index 11) of the incidence flags is used.
                        // For example, a 12-character string ending in 1 gives 1, then true, and
                        // the public number becomes editable. A string shorter than 12 gives null,
                        // which keeps it read-only.
                        if (valorFlag.Length >= 12)
                            valorFlag = valorFlag.Substring(11, 1);
                        else
                            valorFlag = null;

                        // Convert.ToBoolean treats any nonzero digit as true. A non-digit
                        // character makes int.Parse throw, and the exception is reported through
                        // the continuation. When the query returns no rows, ReadOnly is left as
                        // designed.
                        if (valorFlag != null && valorFlag.ToString() != "" && Convert.ToBoolean(int.Parse(valorFlag)))
                        {
                            txtNumPublico.ReadOnly = false;
                        }
                        else
                        {
                            txtNumPublico.ReadOnly = true;
                        }
                    }
                }));
            }).ContinueWith(task => { if (task.Exception != null) Funcoes.TratarExcecao(task.Exception); });

            Task.Factory.StartNew(() =>
            {
                Invoke((Action)(() =>
                {
                    this.getCartorio();
                    CarregarComboAno();
                }));
            }).ContinueWith(task => { if (task.Exception != null) Funcoes.TratarExcecao(task.Exception); });

            try
            {
                // The form opens in cancel mode, with fields cleared and locked, and only include,
                // query and auto-insert available.
                this.Preparar(Constante.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Preparar runs first because it clears every field; the defaults below would
            // otherwise be wiped.
            Preparar(Constante.INCLUIR);
            // An empty inscricaoAntiga makes the save handlers skip the confirmation for a changed
            // property inscription number.
            inscricaoAntiga = "";
            sqImovel = 0;

            Task.Factory.StartNew(() =>
            {
                Invoke((Action)(() =>
                {
                    Hashtable htParans = new Hashtable();
                    htParans["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    // Rows[0] is read without a count check. If no row comes back, the exception
                    // goes to the continuation and the remaining lines, including AdicionarEvento,
                    // do not run.
                    DataTable dt = UnidGestora.Consultar(null, htParans);

                    // Handlers are detached while country, state, city and status defaults are
                    // filled in programmatically, then attached again.
                    RemoverEvento();

                    this.dlPais.SelectedValue = "76";
                    this.dlPais.SelectedText = "Brasil";

                    this.cbbUf.Text = frmPrincipal.sg_uf;

                    // The city text is set before the code from the managing unit's row.
                    this.dlMunicipio.SelectedText = frmPrincipal.nm_cidade;
                    this.dlMunicipio.SelectedValue = dt.Rows[0]["cd_municipio"].ToString();

                    this.chbSituacao.Checked = true;
                                                            
                    AdicionarEvento();
                }));
            }).ContinueWith(task => { if (task.Exception != null) Funcoes.TratarExcecao(task.Exception); });
        }
        
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar(Constante.CONSULTAR);
        }
        
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Preparar(Constante.CANCELAR);

            //Limpar os campos nao reconhecidos pelo metodo Funcoes.LimparCampo().
            this.pbFoto.Image = null;
            this.pbFoto.Tag = null;
            gdFoto = null;
            // The map and its collapse button are hidden, so a cancelled record leaves no location
            // view on screen.
            this.map.Visible = false;
            this.btnTabCollapsed.Visible = false;
        }
        
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Preparar(EXCLUIR) runs only if Excluir succeeds. On failure the form keeps
                    // its mode and data, and the error is shown.
                    Excluir();
                    Preparar(Constante.EXCLUIR);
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
            Relatorio report = new Relatorio("relBCI.frx");
            // Editing inside the report viewer is allowed only for the Root profile. This is set
            // before the try, so it applies even if building the report fails.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                mostraEspera.Executar(true);

                Hashtable htParams = new Hashtable();

                htParams["@Titulo"] = "BCI – BOLETIM DE CADASTRO IMOBILIÁRIO";
                htParams["@Informativo"] = "";
                htParams["@Federacao"] = frmPrincipal.federacao;
                htParams["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParams["@Sistema"] = frmPrincipal.RodapeReport;

                // The signature image is added only when a signature exists and either the year is
                // closed or the current reference month is earlier than the previous one. For
                // example, month 3 against a previous 5 gives 3 < 5, so it is added. A non-numeric
                // month makes int.Parse throw into the catch.
                if (((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    report.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable htFiltros = new Hashtable();
                htFiltros["nu_cnpj"]   = frmPrincipal.nu_cnpj;
                // The report data is filtered by the managing unit's CNPJ and by sqImovel, which
                // btnIncluir resets to 0.
                htFiltros["sq_imovel"] = sqImovel;
                DataSet dsRelatorio = Relatorio.getSource(htFiltros, "Bci.frx",
                                                           "BciFatorConstrucao.frx",
                                                           "BciArea.frx",
                                                           "BciFatorTerreno.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(dsRelatorio, new ReportFilter("").getFilterData());
                report.AddParametro(htParams);

                // The wait indicator is hidden before the viewer opens. The finally block hides it
                // again, so it also disappears when an exception is thrown.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }
        
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            return true; 
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validation runs only after the user confirms the save. A No answer or a failed
                // required-field check leaves everything unchanged.
                if (RequiredControls.IsValid(this, tabArea, tabFator, tabTaxaAdicional, tabValorVenal, tabProprietario))
                    if (ValidaCampos())
                    {
                        // The inscription change prompt appears only in alter mode, when both the
                        // old and new numbers are non-empty and differ. Answering No returns
                        // before the photo upload and save.
                        if (Estado == Constante.ALTERAR && !string.IsNullOrEmpty(inscricaoAntiga) && !string.IsNullOrEmpty(txtNumPublico.Text))
                        {
                            if (inscricaoAntiga != txtNumPublico.Text)
                            {
                                if (MessageBox.Show("Foi identificado uma alteração no número da Inscrição Imobiliária de " + inscricaoAntiga + " para " +
                                    txtNumPublico.Text + ", confirma a alteração?", "Alteração da Inscrição Imobiliária",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }

                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // The photo upload runs before Gravar, and Preparar(GRAVAR) is reached
                            // only if both succeed. Any exception keeps the entered data on screen
                            // so the save can be retried.
                            uploadFoto();
                            Gravar();
                            Preparar(Constante.GRAVAR);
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

        private void btnGravarAlterar_Click(object sender, EventArgs e)
        {
            // Unlike btnGravar_Click, this path asks for no general save confirmation; it starts
            // directly with validation.
            if (RequiredControls.IsValid(this, tabArea, tabFator, tabTaxaAdicional, tabValorVenal, tabProprietario))
                if (ValidaCampos())
                {
                    if (Estado == Constante.ALTERAR && !string.IsNullOrEmpty(inscricaoAntiga) && !string.IsNullOrEmpty(txtNumPublico.Text))
                    {
                        if (inscricaoAntiga != txtNumPublico.Text)
                        {
                            if (MessageBox.Show("Foi identificado uma alteração no número da Inscrição Imobiliária de " + inscricaoAntiga + " para " +
                                txtNumPublico.Text + ", confirma a alteração?", "Alteração da Inscrição Imobiliária",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        uploadFoto();
                        Gravar();

                        // Preparar's alter setup is repeated inline instead of calling
                        // Preparar(ALTERAR). Preparar would empty the detail tables, while this
                        // path keeps the saved record and its tables on screen for further
                        // editing.
                        Estado = Constante.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;

                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);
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
        #endregion
    }
}
