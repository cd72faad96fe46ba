/*
 * Runs the empenho data-entry screen as a mode state machine. Preparar switches the toolbar
 * buttons, the visible tab, the status text and field state for include, alter, delete, cancel,
 * save and query modes, then resets the shared per-record caches. On load the form recomputes the
 * isWelrovia flag, drops into cancel mode, and, when sqEmpenho is set, queries that record on a
 * task and jumps straight to it. The dotação balance and item-total helpers compare the current
 * selections with the "Ant" snapshot fields to decide whether the database must be queried again
 * or a cached value can be reused.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;
using _ixvivex.Dados;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using System.Threading.Tasks;
using _ixvivex.Tauro.Components;

namespace Contabilis {
    
    public partial class frmCadEmpenho : Office2007Form {

        /// <summary>
        /// Every mode first hides btnAlterarProcesso and enables btnAddProduto, then adjusts the
        /// toolbar in its own case. After the switch, a common tail resets the item tables and the
        /// per-record caches. A modo value matched by no case still runs these first and last steps
        /// but leaves Estado and the toolbar unchanged.
        /// </summary>
        private void Preparar(int modo) {

            ((System.Windows.Forms.Control)this.btnAlterarProcesso).Visible = false;
            ((System.Windows.Forms.Control)this.btnAddProduto).Enabled = true;
            // Cleared on every mode change, so a contract requirement flagged for one record never
            // carries over to the next.
            this.flContratoRequerido = false;

            switch (modo) {

                // Include mode clears and enables all fields, then re-disables or unlocks specific
                // controls, so those steps must stay after AtivarCampo or it would undo them.
                case Constante.MODO_INCLUIR:

                    Estado = Constante.MODO_INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    toolStrip.Items["btnGravar"].Enabled = true;
                    toolStrip.Items["btnCancelar"].Enabled = true;
                    toolStrip.Items["btnIncluir"].Enabled = false;
					toolStrip.Items["btnExcluir"].Enabled = false;
                    toolStrip.Items["btnConsultar"].Enabled = false;
                    toolStrip.Items["btnImprimir"].Enabled = false;
                    toolStrip.Items["btnAutoInsert"].Enabled = true;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    this.dlModalidade.Enabled = false;

                    AtivaSomenteLeitura(false);

                    // Chained assignment: all four dotação lookups become editable together,
                    // whatever AtivaSomenteLeitura set.
                    this.dlAcao.ReadOnlyAll = this.dlElemento.ReadOnlyAll = this.dlFonteRecurso.ReadOnlyAll = this.dlSubElemento.ReadOnlyAll = false;

                    Detalhe.SelectedTab = tabDotacao;
                    // Emptying the snapshots makes isDotacaoAlterada and ObterResumoDotacao
                    // compare against blank values, so any dotação chosen for the new record
                    // counts as changed and its balance is queried fresh instead of reusing
                    // vl_disponivelAnt.
                    vl_empenhoAnt = 0;
                    vl_empenhoAntSD = 0;
                    cd_acaoAnt = "";
					cd_itemDespesaAnt = "";
					cd_fonteRecursoAnt = "";
                    vl_disponivelAnt = 0;
                    this.isLiquidado = false;
                    this.vlLiquidado = 0;
                    // The expense-request lookup is mandatory only when the global fl_trabalhaSD
                    // flag is on.
                    this.dlSolicitacaoDespesa.Required = frmPrincipal.fl_trabalhaSD;

                    this.flSDRegistroPreco = false;

                    this.mskDataEmissao.Locked = false;

                    this.dlModalidade.Enabled = false;

                    mskEmpenho.Focus();

                    this.vlSaldoSolicitacao = 0d;

                    flSDRegistroPreco = false;

                    // The edit-cancel handler is called directly with null sender and args, so
                    // that handler must not depend on either parameter.
                    if (btnCancelarEdicao.Visible)
                        btnCancelarEdicao_Click(null, null);
                    break;


                case Constante.MODO_ALTERAR:

                    // btnAlterarProcesso, hidden at the top of Preparar, reappears only for the
                    // "Root" and "Administrador" profiles, and only in alter mode.
                    Estado = Constante.MODO_ALTERAR;

                    ((System.Windows.Forms.Control)this.btnAlterarProcesso).Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    toolStrip.Items["btnGravar"].Enabled = true;
                    toolStrip.Items["btnCancelar"].Enabled = true;
                    toolStrip.Items["btnIncluir"].Enabled = false;
                    toolStrip.Items["btnConsultar"].Enabled = false;
                    toolStrip.Items["btnExcluir"].Enabled = true;
                    toolStrip.Items["btnImprimir"].Enabled = true;
                    toolStrip.Items["btnAutoInsert"].Enabled = true;                    

                    // Unlike include, alter does not call LimparCampo, so the loaded record stays
                    // on screen; AtivaSomenteLeitura(true) then locks the parts that must not
                    // change on an existing record.
                    Funcoes.AtivarCampo(this, true);

                    this.AtivaSomenteLeitura(true);

                    this.dlSolicitacaoDespesa.Required = frmPrincipal.fl_trabalhaSD;

                    cbbTipo.Focus();

                    this.vlSaldoSolicitacao = 0d;
                    this.flSDRegistroPreco = false;

                    if (btnCancelarEdicao.Visible)
                        btnCancelarEdicao_Click(null, null);

                    break;
                  

                // Reached after a successful Excluir. The form is wiped and disabled, and only
                // include, query and auto-insert remain usable.
                case Constante.MODO_EXCLUIR:
                    Estado = Constante.MODO_EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    toolStrip.Items["btnGravar"].Enabled = false;
                    toolStrip.Items["btnCancelar"].Enabled = false;
                    toolStrip.Items["btnIncluir"].Enabled = true;
                    toolStrip.Items["btnConsultar"].Enabled = true;
                    toolStrip.Items["btnExcluir"].Enabled = false;
                    toolStrip.Items["btnImprimir"].Enabled = false;
                    toolStrip.Items["btnAutoInsert"].Enabled = true;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;


                // Cancel is also the neutral start state used by the Load handler.
                case Constante.MODO_CANCELAR:
                    Estado = Constante.MODO_CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    toolStrip.Items["btnGravar"].Enabled = false;
                    toolStrip.Items["btnCancelar"].Enabled = false;
                    toolStrip.Items["btnIncluir"].Enabled = true;
                    toolStrip.Items["btnExcluir"].Enabled = false;
                    toolStrip.Items["btnConsultar"].Enabled = true;
                    toolStrip.Items["btnImprimir"].Enabled = false;
                    toolStrip.Items["btnAutoInsert"].Enabled = true;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Closes any open item edit first; btnAddProduto is then disabled, overriding
                    // the enable done at the top of Preparar.
                    if(btnCancelarEdicao.Visible) btnCancelarEdicao_Click(null, null);

                    ((System.Windows.Forms.Control)this.btnAddProduto).Enabled = false;

                    break;


                // Estado is still the previous mode here. If it was include and auto-insert is
                // checked, Preparar calls itself with MODO_INCLUIR, so a fresh blank record opens
                // right after saving and the common tail runs twice.
                case Constante.MODO_GRAVAR:

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                         if ((Estado == Constante.MODO_INCLUIR) && btnAutoInsert.Checked)
                             Preparar(Constante.MODO_INCLUIR);
                         else
                         {
                      
                             // Without auto-insert the form goes back to the same neutral toolbar
                             // layout as cancel mode.
                             Estado = Constante.MODO_GRAVAR;

                             toolStrip.Items["btnGravar"].Enabled = false;
                             toolStrip.Items["btnCancelar"].Enabled = false;
                             toolStrip.Items["btnIncluir"].Enabled = true;
                             toolStrip.Items["btnExcluir"].Enabled = false;
                             toolStrip.Items["btnConsultar"].Enabled = true;
                             toolStrip.Items["btnImprimir"].Enabled = false;
                             toolStrip.Items["btnAutoInsert"].Enabled = true;

                         }
                    break;


                // The consulta flag makes paginas_SelectedIndexChanged keep the query tab selected
                // until another mode clears it.
                case Constante.MODO_CONSULTAR:
                    Estado = Constante.MODO_CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    toolStrip.Items["btnGravar"].Enabled = false;
                    toolStrip.Items["btnCancelar"].Enabled = false;
                    toolStrip.Items["btnIncluir"].Enabled = true;
                    toolStrip.Items["btnExcluir"].Enabled = false;
                    toolStrip.Items["btnConsultar"].Enabled = false;
                    toolStrip.Items["btnImprimir"].Enabled = false;
                    toolStrip.Items["btnAutoInsert"].Enabled = true;

                    // Here fields are enabled before being cleared, the reverse of the other
                    // modes, so the search box is usable when it receives focus.
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);

                    // DtConsulta must already exist at this point, because Clear is called on it
                    // without a null check.
                    this.DtConsulta.Clear();

                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    
                    break;

            }

            // Common tail for every mode: the item and summary tables are emptied only if they
            // were created earlier; they are never rebuilt here.
            if (this.DtItens != null)
                this.DtItens.Rows.Clear();

            if (this.DtResumo != null)
                this.DtResumo.Rows.Clear();

            // Written in the same layout getValorEmp uses, so the footer shows zero until items
            // are added.
            lblTotalRegistros.Text = "Registros: 0" + Funcoes.Replicate(" ", 10) + "Total: R$ 0,00";

            this.DtPropostaReformulada = null;

            // Two decimals in the spinner matches the "C2" format applied to the item value column
            // on the next line.
            this.nudCasasDecimais.Value = 2;

            this.vl_ItemEmpenho.DefaultCellStyle.Format = "C2";
            this.empenhoSemSd = "";
            this.cdSdAnterior = "";
            this.tpResolucao296Ant = string.Empty;
            // Chained assignment blanks both the action code and the date snapshot, so
            // isDataAlterada reports a change as soon as any date is typed.
            this.cdAcao = this.dataAnterior = string.Empty;

            this.dlOrigem.Required = false;
            
            this.flFilaGerada = false;
            
            // flEmpenhoSemSd starts from the global SD setting on every mode change.
            this.flEmpenhoSemSd = frmPrincipal.fl_trabalhaSD;

            this.dlSolicitacaoDespesa.ReadOnlyValue = true;
        }

        /// <summary>
        /// Subscribes the change handlers that RemoverEvento detaches. Unsubscribing with a new
        /// delegate works because delegates compare equal by target and method, but calling
        /// AdicionarEvento twice without a removal in between makes each handler fire twice.
        /// </summary>
        private void AdicionarEvento() {
            this.mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
            this.mskAnoLicitacao.TextChanged += new EventHandler(mskAnoLicitacao_TextChanged);
            this.dlProduto.ValueChanged += new EventHandler(dlProduto_ValueChanged);
            this.dlAcao.ValueChanged += new EventHandler(dlAcao_ValueChanged);
            this.cbbCategoria.SelectedIndexChanged += new EventHandler(cbbCategoria_SelectedIndexChanged);
            this.txtHistorico.TextChanged += new EventHandler(txtHistorico_TextChanged);
            this.mskAnoContrato.TextChanged += new EventHandler(mskAnoContrato_TextChanged);
        }

        private void RemoverEvento() {
            this.mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
            this.mskAnoLicitacao.TextChanged -= new EventHandler(mskAnoLicitacao_TextChanged);
            this.dlProduto.ValueChanged -= new EventHandler(dlProduto_ValueChanged);
            this.dlAcao.ValueChanged -= new EventHandler(dlAcao_ValueChanged);
            this.cbbCategoria.SelectedIndexChanged -= new EventHandler(cbbCategoria_SelectedIndexChanged);
            this.txtHistorico.TextChanged -= new EventHandler(txtHistorico_TextChanged);
            this.mskAnoContrato.TextChanged -= new EventHandler(mskAnoContrato_TextChanged);
        }

        /// <summary>
        /// Snaps the tab control back to whichever page the consulta flag allows, so clicking a tab
        /// cannot switch pages; only Preparar changes the page.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e) {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Load order matters: isWelrovia is computed first, then the form enters cancel mode, then
        /// combos and defaults are filled, then the SE-specific controls are shown or hidden, and
        /// only then is a preselected record opened.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e) {
                
            try {

                ContabilisBusinessRules.WelroviaCompras.Instance.DtAno = frmPrincipal.anoReferencia; //necessario atribuir o valor agora, pois a variável estática fica esvaziada de alguma forma
                this.isWelrovia = (frmPrincipal.sg_uf == "SE" && ContabilisBusinessRules.WelroviaCompras.Instance.NuCnpjIsWelrovia(frmPrincipal.nu_cnpj)); //sempre verificar esse if , pois como a tela é estática, ao entrar novamente nela podemos estar numa unidade gestora diferente, e precisamos recalcular
                // Starts in cancel mode so every field is cleared and disabled before the combos
                // are filled.
                Preparar(Constante.MODO_CANCELAR);
                     CarregarComboCategoria();
                     ValoresIniciais();

                     //Remove o tab de cota e cronograma caso a variável global fl_validaSaldoCronograma esteja == false
                     if (!frmPrincipal.fl_validaSaldoCronograma)
                         Funcoes.RemoverTab(tabResumoEmpenhoCota, this.tabCotaCronograma);

                     // The SE-specific controls are shown only when the global state code is "SE".
                     GerenciarUnidadeTC(frmPrincipal.sg_uf == "SE");

                     // A positive sqEmpenho means the form was opened to show one specific record;
                     // the filter adds the organ and budget-unit restrictions only when the Orgaos
                     // list is not empty.
                     if (this.sqEmpenho > 0) {
                         // The query runs on a pool thread, and reading task.Result below blocks
                         // until it finishes.
                         var task = Task<System.Data.DataTable>.Factory.StartNew(() => {
                             var filtro = new Hashtable();
                             filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                             filtro["dt_ano"] = frmPrincipal.anoReferencia;
                             filtro["sq_empenho"] = this.sqEmpenho;

                             if (!string.IsNullOrEmpty(frmPrincipal.Orgaos)) {
                                 filtro["orgaos"] = frmPrincipal.Orgaos;
                                 filtro["unidOrcs"] = frmPrincipal.UnidOrcs;
                             }

                             return _ixvivex.ContabilisBusinessRules.Empenho.ConsultarCompleto(txtBuscar.Text, filtro);
                         });

                         if (task.Exception == null) {
                             this.DtConsulta = task.Result;
                             gridConsulta.DataSource = this.DtConsulta;
                             gridConsulta.CurrentCell = gridConsulta[0, 0];
                             // Runs the same handler as the btnRetornar button, with the grid's
                             // first cell selected, and then brings the form to the front in
                             // normal window state.
                             this.btnRetornar_Click(this.btnRetornar, new EventArgs());
                             this.BringToFront();
                             this.WindowState = FormWindowState.Normal;
                         }
                         else {
                             // On a reported failure the exception is shown and the form closes,
                             // so it never stays open on an empty record.
                             Funcoes.TratarExcecao(task.Exception);
                             this.Close();
                         }
                     }
                
            } catch (Exception ex) { 
                Funcoes.TratarExcecao(ex);
            }
        
        }

        /// <summary>
        /// Função que seta ao DataList de Resolução 296 - TCE-SE seus devidos valores
        /// </summary>
        private void PreencherItensResolucao(int tipoResolucao) {
            // The two-column table is created on the first call; later calls clear it and rebind
            // it first, so the list never keeps codes from a previous classification.
            if (this.DtItensResolucao == null) {
                this.DtItensResolucao = new System.Data.DataTable();

                this.DtItensResolucao.Columns.Add(new System.Data.DataColumn("tp_resolucao"));
                this.DtItensResolucao.Columns.Add(new System.Data.DataColumn("nm_resolucao"));
            }
            else {
                this.DtItensResolucao.Clear();
                this.dlResolucao.DataSource = this.DtItensResolucao;
            }

            System.Data.DataRow dtRodapeFonte;

            // Maps the type to the codes offered. Types 1 and 2 give their own code plus 3 and 9.
            // Type 3 gives only 3. Any of 4 to 7 gives all four codes 4, 5, 6 and 7. Types 8 and
            // 10 give only themselves. Anything else gives 1, 2 and 9. For example, tipoResolucao
            // 6 yields four rows, and 9 or 0 falls to the last branch. Codes are stored as
            // strings.
            if (tipoResolucao == 1) {
                // tipo 1 é dotação sem SD vinculada e com a configuração para Classificação manual
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "1";
                dtRodapeFonte["nm_resolucao"] = "Pequenos Credores";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                //mesmo sendo tipo 1, os itens 3 e 9 devem aparecer também
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "3";
                dtRodapeFonte["nm_resolucao"] = "Tercerização de mão de obra";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "9";
                dtRodapeFonte["nm_resolucao"] = "Outras despesas fora da lei 8.666/93";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }
            else if (tipoResolucao == 2) {
                // tipo 2 é dotação com SD vinculada e sem a configuração para Classificação manual
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "2";
                dtRodapeFonte["nm_resolucao"] = "Grandes credores";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                //mesmo sendo tipo 2, os itens 3 e 9 devem aparecer também
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "3";
                dtRodapeFonte["nm_resolucao"] = "Tercerização de mão de obra";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "9";
                dtRodapeFonte["nm_resolucao"] = "Outras despesas fora da lei 8.666/93";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }
            else if (tipoResolucao == 3) {
                // tipo 3 é dotação sem SD vinculada ou com SD vinculada e sem a configuração para Classificação manual
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "3";
                dtRodapeFonte["nm_resolucao"] = "Tercerização de mão de obra";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }
            else if (tipoResolucao == 4 ||
                     tipoResolucao == 5 ||
                     tipoResolucao == 6 ||
                     tipoResolucao == 7) {
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "4";
                dtRodapeFonte["nm_resolucao"] = "Suprimento de fundo";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "5";
                dtRodapeFonte["nm_resolucao"] = "Diárias";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "6";
                dtRodapeFonte["nm_resolucao"] = "Ajuda de custo";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "7";
                dtRodapeFonte["nm_resolucao"] = "Impostos";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }
            else if (tipoResolucao == 8) {
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "8";
                dtRodapeFonte["nm_resolucao"] = "Concessionárias (água/energia/telefonia fixa/telefonia móvel)";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }
            else if (tipoResolucao == 10) {
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "10";
                dtRodapeFonte["nm_resolucao"] = "Folha de pagamento";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }
            else {
                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "1";
                dtRodapeFonte["nm_resolucao"] = "Pequenos Credores";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "2";
                dtRodapeFonte["nm_resolucao"] = "Grandes credores";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);

                dtRodapeFonte = this.DtItensResolucao.NewRow();
                dtRodapeFonte["tp_resolucao"] = "9";
                dtRodapeFonte["nm_resolucao"] = "Outras despesas fora da lei 8.666/93";
                this.DtItensResolucao.Rows.Add(dtRodapeFonte);
            }

            // Rebinding after the rows are added makes the list show the new set.
            this.dlResolucao.DataSource = this.DtItensResolucao;
        }

        /// <summary>
        /// Função utilizada para exibir ou ocultar os elementos de tela apenas quando a unidade gestora estiver configurado para estado do SE
        /// </summary>
        private void GerenciarUnidadeTC(bool ativar) {
            // With fl_resolucao296Tce on, only the resolution selector follows ativar and is
            // marked Required. Otherwise the selector is hidden and optional, the five upper
            // panels follow ativar, and the affected containers are repainted.
            if (frmPrincipal.fl_resolucao296Tce) {
                this.lblResolucao.Visible = ativar;
                this.dlResolucao.Visible = ativar;
                this.dlResolucao.Required = true;
            }
            else {
                this.lblResolucao.Visible = false;
                this.dlResolucao.Visible = false;
                this.dlResolucao.Required = false;

                this.pnConvenioSuperior.Visible = ativar;
                this.pnContratoSuperior.Visible = ativar;
                this.pnDispensaSuperior.Visible = ativar;
                this.pnLicitacaoSuperior.Visible = ativar;
                this.pnObraSuperior.Visible = ativar;

                this.pnConvenio.Refresh();
                this.pnContrato.Refresh();
                this.tabLicitacao_Dispensa.Refresh();
                this.pnObra.Refresh();
            }
        }

        #region Eventos do ToolStrip ===============================================================

        private void btnIncluir_Click(object sender, EventArgs e) {
            Preparar(Constante.MODO_INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e) {
            Preparar(Constante.MODO_CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            Preparar(Constante.MODO_CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e) {

            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    Cursor = Cursors.WaitCursor;
                    
                    // If Excluir throws, Preparar is skipped and the record stays on screen; the
                    // finally block restores the cursor either way.
                    Excluir();
                    Preparar(Constante.MODO_EXCLUIR);
                }
                catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                }
                finally {
                    Cursor = Cursors.Default;
                }
                
            }
        }

        /// <summary>
        /// Builds the report from header parameters, optional signature and logo images, and a
        /// dataset keyed by the emission date and number shown on screen, then opens it in the
        /// shared viewer. Layout editing in the viewer is allowed only for the "Root" profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e) {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relNotaEmpenho.frx");

            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try {
                espera.Executar(true);

                    Hashtable  parametro = new Hashtable();
                                parametro["@Titulo"]         = "Nota de Empenho";
                                parametro["@Informativo"]    = "";
                                parametro["@Contador"]       = frmPrincipal.nm_contador;
                                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                                parametro["@Federacao"]      = frmPrincipal.federacao;
                                parametro["@Empresa"]        = frmPrincipal.nm_unidGestora;
                                // The period shown is the month name followed by the first four
                                // characters of AnoMes.
                                parametro["@Exercicio"]      = Funcoes.MesExtenso(mskDataEmissao.Mes) + "/" + mskDataEmissao.AnoMes.Substring(0, 4);
                                parametro["@Sistema"]        = frmPrincipal.RodapeReport;

                    // The mayor's signature image is added when the numeric reference month is
                    // lower than mesReferenciaAnt (for example 3 < 5) or the year is closed, and
                    // only if a signature exists. A non-numeric month makes int.Parse throw, which
                    // the catch below shows.
                    if (((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia))) < (int.Parse(frmPrincipal.mesReferenciaAnt)) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null) {
                        relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }

                    // These keys select the printed empenho, and the same table is passed to the
                    // signature step so it can find the signers.
                    Hashtable chavesPrimarias = new Hashtable();
					chavesPrimarias["nu_cnpj"] = frmPrincipal.nu_cnpj;
					chavesPrimarias["dt_ano"] = frmPrincipal.anoReferencia;
					chavesPrimarias["dt_anoMes"] = this.mskDataEmissao.AnoMes;
					chavesPrimarias["nu_empenho"] = this.mskEmpenho.Text;                

                    System.Data.DataSet source = Relatorio.getSource(chavesPrimarias, "relNotaEmpenho.frx");
                
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    // source is passed by ref, so the signature step may replace the dataset that
                    // is registered next.
                    AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref source, chavesPrimarias, frmPrincipal.flExibirAssinaturaDigitalizada);

                    relatorio.RegistrarDados(source);

                    relatorio.AddParametro(parametro);
                    // The wait indicator is hidden before the viewer opens; the finally block
                    // hides it again on the error path.
                    espera.Executar(false);

                    _ixvivex.Report.Viewer.Instance.AddRelatorio(relatorio);
                    _ixvivex.Report.Viewer.Instance.Show();

            }
            catch (Exception ex) {
                Funcoes.TratarExcecao(ex);
            }
            finally {
                espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e) {
        }

        #endregion


        /// <summary>
        /// Queries the available dotação balance again only when the SD, action, element, source or
        /// date differs from the snapshot. Otherwise it shows the cached vl_disponivelAnt.
        /// </summary>
        private void ObterResumoDotacao() {

            if (this.isDotacaoAlterada() || this.isDataAlterada()) { 

                    Hashtable filtro = new Hashtable();

                              filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                              filtro["dt_ano"] = frmPrincipal.anoReferencia;
                              filtro["dt_anoMes"] = this.mskDataEmissao.AnoMes;
                              filtro["sg_uf"] = frmPrincipal.sg_uf;
                              filtro["cd_acao"] = cdAcao.Trim();
                              // SelectedValue is trimmed directly, so both the source and element
                              // lookups must have a value when a query is needed.
                              filtro["cd_fonteRecurso"] = this.dlFonteRecurso.SelectedValue.Trim();
                              filtro["cd_itemDespesa"] = this.dlElemento.SelectedValue.Trim();

                    //conta mensal:
                    this.mskSaldoAnterior.Clear();
                    this.mskValorAnulado.Clear();
                    // The balance is formatted as currency and the "R$ " prefix is stripped, so
                    // under pt-BR 1234.5 shows as "1.234,50".
                    mskDisponivel.Text = Acao.ObterResumoDotacao(filtro).ToString("C2").Replace("R$ ", "");
            }
            else {
                mskDisponivel.Text = vl_disponivelAnt.ToString("C2").Replace("R$ ", "");
            }

        }

        /// <summary>
        /// Returns the sum of price × quantity over all item rows and writes each row's product
        /// into vl_total, refreshing the footer label with the count and the total.
        /// </summary>
        private double getValorEmp() {
            double temp = 0;
            if (this.DtItens != null) {
                // vl_total is added here only for isWelrovia; in every other case DtItens must
                // already carry that column, because the loop writes to it.
                if (!DtItens.Columns.Contains("vl_total") && this.isWelrovia && DtItens.Columns.Count > 0) { //varivável isWelrovia vale para qualquer estado, ela verifica se a unidade gestora em sistema esta com CNPJ de Welrovia, uma vez isso sendo true, teremos a coluna vl_Total, contendo a quantidaed* Valor do item para usar na função de verificação de itens DTCP-SE (muito embora as regras do itens DTCP-se estejam hachadas atualmente, deve apenas valer para Welrovia, por isso só priscisamos disso nesse caso)
                    DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
                }
                double vl_total; //variável auxiliar para calculo da Qt do valor das despesas.

                // Walks the rows from last to first. A blank price or quantity counts as 0, so a
                // row priced 10 with quantity 3 adds 30, and a row with no quantity adds nothing.
                for (int i = (DtItens.Rows.Count) - 1; !(i < 0); i--) {
                    vl_total = (double.Parse(!string.IsNullOrEmpty(DtItens.Rows[i]["vl_ItemEmpenho"].ToString().Trim()) ? DtItens.Rows[i]["vl_ItemEmpenho"].ToString().Trim() : "0")) * (double.Parse(!string.IsNullOrEmpty(DtItens.Rows[i]["qt_ItemEmpenho"].ToString().Trim()) ? DtItens.Rows[i]["qt_ItemEmpenho"].ToString().Trim() : "0"));
                    temp += vl_total;
                    DtItens.Rows[i]["vl_total"] = vl_total;
                }
                this.lblTotalRegistros.Text = "Registros: " + DtItens.Rows.Count + Funcoes.Replicate(" ", 10) + "Total: " + temp.ToString("C2");
            }
            else {
                this.lblTotalRegistros.Text = "Registros: 0" + Funcoes.Replicate(" ", 10) + "Total: R$ 0,00";
            }

            // Rounds to two decimals by formatting as currency and parsing the text back. This
            // needs the same culture for both steps, for example "R$ 1.234,50" becoming "1.234,50"
            // and then 1234.5.
            return double.Parse(temp.ToString("C2").Replace("R$ ", ""));

        }

        /// <summary>
        /// Returns false only when all four of SD, action, element and fonte match their snapshots
        /// exactly as strings; any single difference, including a padding difference, counts as a
        /// change.
        /// </summary>
        private bool isDotacaoAlterada() {
            if (dlSolicitacaoDespesa.SelectedValue == this.cdSdAnterior &&
                this.cdAcao == cd_acaoAnt  &&
                dlElemento.SelectedValue == cd_itemDespesaAnt  &&
                dlFonteRecurso.SelectedValue == cd_fonteRecursoAnt)
                return false;
            else return true;
        }

        /// <summary>
        /// Compares the raw masked text, so the same date typed differently still counts as a
        /// change.
        /// </summary>
        private bool isDataAlterada() {
            if (this.mskDataEmissao.Text == this.dataAnterior)
                return false;
            else return true;
        }

    }

}
