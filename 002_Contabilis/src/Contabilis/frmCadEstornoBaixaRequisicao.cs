/*
 * Drives the screen that reverses ("estorno") the issue of a requisition that was already written
 * off ("baixada"). Picking a requisition in dlRequisicaoBaixada loads its items into DtItens,
 * which is bound to gvItem. The user types reversal quantities into a floating mskQtdEstorno box
 * laid over the qt_estorno column, and every change runs setResumo again to refresh each row's
 * fl_estornado flag, its icon and the summary label. Saving validates the form, collects the
 * flagged rows and sends them to EstornoBaixaItemRequisicao.Inserir. The Consulta tab lists stored
 * reversals, and Retornar loads one back for editing, deleting or printing. Preparar is where each
 * mode switch sets the toolbar, the visible tab and the cleared state.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using System.Data;
using System.Collections.Generic;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro.Validations;
using DevComponents.AdvTree;
using System.Drawing;

namespace Contabilis
{
    public partial class frmCadEstornoBaixaRequisicao : DevComponents.DotNetBar.Office2007Form
    {
        #region Enums
        /// <summary>
        /// Screen modes, stored as ints in Estado and passed to Preparar as ints.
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
        /// Moves ProximaLinha can make in the item grid; the key handler shown passes only BAIXO
        /// and CIMA.
        /// </summary>
        private enum Orientacao
        {
            CIMA, BAIXO, PROXIMO, ANTERIOR
        }
        #endregion

        #region Construtores
        public frmCadEstornoBaixaRequisicao()
        {
            InitializeComponent();
            // Turning column generation off limits both grids to the designer columns, which bind
            // by DataPropertyName; extra DataTable columns such as sq_produto or ds_motivo then
            // stay hidden.
            gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
        } 
        #endregion

        #region Variaveis de Campo

        /// <summary>
        /// Current Modo value. FormClosing reads it to decide whether to ask before closing, and
        /// Gravar reads it to decide whether to insert.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search on the Consulta tab; setCampoByGrid reads the selected row
        /// from its DefaultView.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Item rows of the loaded requisition, bound to gvItem. It is null until a requisition is
        /// loaded, so every method that reads it without a null check needs a requisition selected
        /// first.
        /// </summary>
        DataTable DtItens = null;
        /// <summary>
        /// Rebuilt from the flagged rows of DtItens on each save and cleared when a new entry
        /// starts.
        /// </summary>
        List<EstornoBaixaItemRequisicao> ListEstornoItemRequisicao = new List<EstornoBaixaItemRequisicao>();
        /// <summary>
        /// Warehouse key of the loaded requisition. It is set either from the lookup's DataKeys or
        /// from the consult row, and is sent with the items on save.
        /// </summary>
        int? sqAlmoxarifado = null;
        #endregion

        #region Métodos

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Puts the form into one mode: sets Estado and the consulta flag, shows the right tab,
        /// enables and disables toolbar buttons, and clears fields. Every mode then empties the
        /// item rows of DtItens, if that table exists.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                                             toolStrip.Items["btnCancelar"],
                                                             toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                                             toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnConsultar"],
                                                             toolStrip.Items["btnImprimir"]}, false);
                    // Clears and enables every control before the lookup flags are set, so a new
                    // reversal starts from blank fields.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    dlRequisicaoBaixada.ReadOnlyAll = false;
                    dlRequisicaoBaixada.ReadOnlyValue = true;
                    AtivaSomenteLeitura(false);
                    mskData.Focus();
                    ListEstornoItemRequisicao.Clear();
                    // Resets the summary label to zero; setResumo rewrites it once items are
                    // loaded.
                    lblTotalRegistro.Text = "Itens Estornados: " + 0 + Funcoes.Replicate(" ", 10) + "Registro(s) : " + 0;

                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                                             toolStrip.Items["btnCancelar"],
                                                             toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnImprimir"],
                                                             toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnConsultar"],
                                                             toolStrip.Items["btnIncluir"]}, false);
                    // No LimparCampo here. btnRetornar calls this mode first and then fills the
                    // fields, and the lookup is locked so the loaded requisition cannot be
                    // swapped.
                    dlRequisicaoBaixada.ReadOnlyAll = true;
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskData.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                                             toolStrip.Items["btnConsultar"],
                                                             toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                                             toolStrip.Items["btnCancelar"],
                                                             toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    lblTotalRegistro.Text = "Itens Estornados: " + 0 + Funcoes.Replicate(" ", 10) + "Registro(s) : " + 0;
                    
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                                             toolStrip.Items["btnConsultar"],
                                                             toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                                             toolStrip.Items["btnCancelar"],
                                                             toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    lblTotalRegistro.Text = "Itens Estornados: " + 0 + Funcoes.Replicate(" ", 10) + "Registro(s) : " + 0;
                    
                    break;

                // Runs after a successful save. The GRAVAR case does not set Estado until after
                // the test below, so Estado still holds the mode that was just saved.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked, a saved new reversal goes straight into a fresh
                    // INCLUIR, and Estado stays INCLUIR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                                             toolStrip.Items["btnConsultar"],
                                                             toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                                             toolStrip.Items["btnCancelar"],
                                                             toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnImprimir"]}, false);
                    }
                    ListEstornoItemRequisicao.Clear();
                    lblTotalRegistro.Text = "Itens Estornados: " + 0 + Funcoes.Replicate(" ", 10) + "Registro(s) : " + 0;
                    
                    break;


                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                                             toolStrip.Items["btnImprimir"],
                                                             toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                                             toolStrip.Items["btnCancelar"],
                                                             toolStrip.Items["btnConsultar"],
                                                             toolStrip.Items["btnExcluir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Drops the previous search so the grid starts empty until Buscar runs.
                    this.DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;

            }

            // Runs for every mode. It keeps the table object, so gvItem stays bound to it but
            // shows no rows.
            if (DtItens != null) DtItens.Rows.Clear();
            
        }
        
        /// <summary>
        /// Puts back the tab that matches the consulta flag whenever the user tries to switch tabs,
        /// so only Preparar changes the visible page.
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
            // Opens the form in the idle CANCELAR state, with fields cleared and disabled.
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

        /// <summary>
        /// After confirmation, deletes the reversal of the selected requisition and resets the
        /// form. A failure is reported and leaves the form as it was.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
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
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds the reversal report for the selected requisition, with header parameters taken
        /// from the main form's session values, and opens it in the shared Viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string fileReport = "relRequisicaoAtendida.frx";
            string titulo = "Requisição - Estornada";
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio relatorio = null;
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            Hashtable htParameters = null;
            Hashtable htFiltro = null;
            try
            {
                mostraEspera.Executar(true);
                relatorio = new Relatorio(fileReport);
                htParameters = new Hashtable();
                htParameters["@Titulo"] = titulo;
                htParameters["@Informativo"] = "";
                htParameters["@Contador"] = frmPrincipal.nm_contador;
                htParameters["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParameters["@Federacao"] = frmPrincipal.federacao;
                htParameters["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParameters["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                htParameters["@Sistema"] = frmPrincipal.RodapeReport;

                htFiltro = new Hashtable();
                htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                // Throws when no requisition is selected; the catch below reports the error.
                htFiltro["sq_requisicao"] = int.Parse(dlRequisicaoBaixada.SelectedValue);

                DataSet dsReport = Relatorio.getSource(htFiltro, fileReport);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsReport, htFiltro, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.RegistrarDados(dsReport);
                relatorio.AddParametro(htParameters);

                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Also hides the wait indicator when building the report fails part way.
                mostraEspera.Executar(false);
            }
        }

        /// <summary>
        /// Checks the reversal date in this order: same year as the working exercise, month still
        /// open, not later than the server's current time, and not earlier than the write-off date.
        /// The first failure shows a warning, focuses the date and returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            // The year is compared as text, for example a parsed year of 2023 gives "2023", which
            // must equal anoReferencia exactly.
            if (DateTime.Parse(mskData.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano do Estorno está inconsistente com o Exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            else if (frmPrincipal.MesFechado(3, DateTime.Parse(mskData.Text).Month))
            {
                MessageBox.Show("A Mês do Estorno está fechado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            else if (DateTime.Parse(mskData.Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A Data do Estorno não pode ser maior que a Data Atual!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            else if (DateTime.Parse(mskData.Text) < DateTime.Parse(mskDataBaixa.Text))
            {
                MessageBox.Show("A Data do Estorno não pode ser menor que a Data da Baixa!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires at least one row flagged as reversed. The flag is set by setResumo whenever
        /// qt_estorno is greater than zero.
        /// </summary>
        private bool ValidaItens()
        {
            DataRow[] drItHistorico = DtItens.Select("fl_estornado = True");
            if (drItHistorico.Length == 0)
            {
                MessageBox.Show("Informe o Valor do Estorno para ao menos um Item!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order: confirm, required controls, the item check, then the date checks. The &amp;&amp;
        /// stops at the first failed check, so only one warning is shown.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabItens))
                {
                    if (ValidaItens() && ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels by default and reopens the close only where allowed. The designer sets the
        /// form's Tag to "Close", which allows closing without questions, and the mode prompts run
        /// only when Tag is null.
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
            else
                if (Tag != null && Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
        }

        /// <summary>
        /// Asks MovimentacaoProduto to recompute stock for the current CNPJ and exercise year.
        /// </summary>
        private void AtualizarEstoque()
        {
            MovimentacaoProduto mp = new MovimentacaoProduto();
            mp.NuCnpj = frmPrincipal.nu_cnpj;
            mp.DtAno = frmPrincipal.anoReferencia;
            mp.AtualizarEstoqueUnidadeGestora();
        }

        /// <summary>
        /// Turns each row whose fl_estornado text is "True" into one reversal record. Every record
        /// carries the same header (date, reason, requisition) plus the row's warehouse, product,
        /// quantity and lot.
        /// </summary>
        private void AdicionarItensList()
        {
            EstornoBaixaItemRequisicao estorno;
            ListEstornoItemRequisicao.Clear();
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                if (DtItens.Rows[i]["fl_estornado"].ToString().Equals("True"))
                {
                    estorno = new EstornoBaixaItemRequisicao();
                    estorno.NuCnpj = frmPrincipal.nu_cnpj;
                    estorno.DtAno = frmPrincipal.anoReferencia;
                    estorno.DtAnomes = mskData.AnoMes;
                    estorno.SqRequisicao = Int32.Parse(dlRequisicaoBaixada.SelectedValue);
                    estorno.DtEstorno = DateTime.Parse(mskData.Text);
                    estorno.DsMotivo = txtMotivo.Text;
                    estorno.SqAlmoxarifado = Int32.Parse(DtItens.Rows[i]["sq_almoxarifado"].ToString());
                    estorno.SqProduto = Int32.Parse(DtItens.Rows[i]["sq_produto"].ToString());
                    estorno.QtEstorno = Double.Parse(DtItens.Rows[i]["qt_estorno"].ToString());
                    // An empty lot is sent as "0".
                    estorno.NuLote = String.IsNullOrEmpty(DtItens.Rows[i]["nu_lote"].ToString()) ? "0" : DtItens.Rows[i]["nu_lote"].ToString();
                    
                    ListEstornoItemRequisicao.Add(estorno);
                }
            }
        }

        /// <summary>
        /// Sends the list and the requisition key to Inserir, but only when the form is in INCLUIR
        /// or ALTERAR mode.
        /// </summary>
        private void Gravar()
        {
            AdicionarItensList();
            EstornoBaixaItemRequisicao estorno = new EstornoBaixaItemRequisicao();
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParametros["dt_ano"] = frmPrincipal.anoReferencia;
            htParametros["sq_requisicao"] = Int32.Parse(dlRequisicaoBaixada.SelectedValue);
            htParametros["sq_almoxarifado"] = sqAlmoxarifado;

            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                estorno.Inserir(ListEstornoItemRequisicao, htParametros);
            }
        }

        /// <summary>
        /// Deletes by CNPJ, exercise year and requisition number taken from the lookup.
        /// </summary>
        private void Excluir()
        {
            EstornoBaixaItemRequisicao estorno = new EstornoBaixaItemRequisicao();
            estorno.NuCnpj = frmPrincipal.nu_cnpj;
            estorno.DtAno = frmPrincipal.anoReferencia;
            estorno.SqRequisicao = Int32.Parse(dlRequisicaoBaixada.SelectedValue);
            estorno.Excluir();
        }
        #endregion

        /// <summary>
        /// Replaces DtConsulta with every stored reversal for the current CNPJ and year, then shows
        /// the count in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable htParameter = new Hashtable();
                htParameter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParameter["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = EstornoBaixaItemRequisicao.ConsultarCompleto(null, htParameter);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        /// <summary>
        /// Runs on double-click or Enter in gridConsulta. With an empty result it just resets to
        /// CANCELAR. Otherwise it loads the selected reversal into the form for editing.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
                try
                {
                    // ALTERAR has to come first: its trailing clear of DtItens would otherwise
                    // wipe the items loaded below.
                    Preparar((int)Modo.ALTERAR);

                    // Estorno
                    mskData.Text = setCampoByGrid("dt_estorno");
                    txtMotivo.Text = setCampoByGrid("ds_motivo");

                    dlRequisicaoBaixada.SelectedValue = setCampoByGrid("sq_requisicao");

                    mskDataSolic.Text = setCampoByGrid("dt_requisicao");
                    txtSetor.Text = setCampoByGrid("nm_setor");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    txtSolicitante.Text = setCampoByGrid("nm_funcSolic");
                    mskData.Text = setCampoByGrid("dt_estorno");
                    mskDataBaixa.Text = setCampoByGrid("dt_baixa");
                    // Throws when the consult row has no warehouse; the catch then resets the
                    // form.
                    sqAlmoxarifado = Int32.Parse(setCampoByGrid("sq_almoxarifado"));
                    txtAlmoxarifado.Text = setCampoByGrid("nm_almoxarifado");

                    Hashtable htParameters = new Hashtable();
                    htParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htParameters["dt_ano"] = frmPrincipal.anoReferencia;
                    htParameters["sq_requisicao"] = Int32.Parse(dlRequisicaoBaixada.SelectedValue);
                    htParameters["sq_almoxarifado"] = sqAlmoxarifado.ToString();

                    // Items come from the stored reversal. AplicarIcoEstorno and setResumo then
                    // derive the flags and icons from their qt_estorno values.
                    DtItens = EstornoBaixaItemRequisicao.ConsItemBaixaRequisicao(htParameters);
                    gvItem.DataSource = DtItens;
                    AplicarIcoEstorno();
                    setResumo();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading leaves the form in the idle state rather than half
                    // filled.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
        }

        /// <summary>
        /// Makes sure the icon and flag columns exist, then turns each row's flag into a boolean
        /// (empty becomes false) and picks the check icon for true or a blank 16x16 bitmap for
        /// false.
        /// </summary>
        private void AplicarIcoEstorno()
        {
            if (!DtItens.Columns.Contains("ico"))
            {
                DtItens.Columns.Add(new DataColumn("ico", typeof(Bitmap)));
            }

            if (!DtItens.Columns.Contains("fl_estornado"))
            {
                // Added without a type, this column holds text, so true and false are stored as
                // "True" and "False". The string comparisons elsewhere match either type.
                DtItens.Columns.Add(new DataColumn("fl_estornado"));
            }
            Bitmap tm = new Bitmap(16, 16);
            for (int i = 0; i < DtItens.DefaultView.Count; i++)
            {
                DtItens.DefaultView[i]["fl_estornado"] = !String.IsNullOrEmpty(DtItens.DefaultView[i]["fl_estornado"].ToString()) ? Boolean.Parse(DtItens.DefaultView[i]["fl_estornado"].ToString()) : false;
                DtItens.DefaultView[i]["ico"] = !String.IsNullOrEmpty(DtItens.DefaultView[i]["fl_estornado"].ToString()) ? (Boolean.Parse(DtItens.DefaultView[i]["fl_estornado"].ToString()) == false ? tm : Properties.Resources.icoChecked) : tm;
            }
        }


        #region auxiliars methods
        /// <summary>
        /// Retorna o valor do campo de acordo com o nome que foi passado d a coluna no data grid
        /// </summary>
        /// <param name="campo">nome da coluna no data grid</param>
        /// <returns></returns>
        private string setCampoByGrid(string campo)
        {
            // gridConsulta is bound to DtConsulta, so its row index addresses the table's
            // DefaultView, which grid sorting also reorders. Values come back trimmed, and DBNull
            // becomes an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        #endregion

        #region Interações com componentes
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
        /// Enter in the result grid loads the selected row, the same as Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskReq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// The floating editor was placed from a cell rectangle, so any scroll or resize hides it
        /// instead of leaving it over the wrong cell.
        /// </summary>
        private void gridViewItem_Scroll(object sender, ScrollEventArgs e)
        {         
            mskQtdEstorno.Visible = false;
        }
       
        /// <summary>
        /// Moves the current cell of the grid, hides the quantity editor and replays a cell click
        /// on the new cell. That reopens the editor there when the column is qt_estorno.
        /// </summary>
        private void ProximaLinha(frmCadEstornoBaixaRequisicao.Orientacao orientacao, DataGridView grid)
        {
            //Encontrar a proxima celula
            int row = grid.CurrentRow.Index;
            int col = grid.CurrentCell.ColumnIndex;

            if (orientacao == Orientacao.BAIXO)
            {
                // Wraps around: from the last row of 5 (index 4), BAIXO goes to index 0; from
                // index 0, CIMA goes to index 4.
                row = grid.CurrentRow.Index + 1 < grid.Rows.Count ? grid.CurrentRow.Index + 1 : 0;
            }
            else if (orientacao == Orientacao.CIMA)
            {
                row = grid.CurrentRow.Index - 1 < 0 ? grid.Rows.Count - 1 : grid.CurrentRow.Index - 1;
            }
            else if (orientacao == Orientacao.PROXIMO)
            {
                if (grid.CurrentCell.ColumnIndex != -1)
                {
                    row = grid.CurrentRow.Index + 1 < grid.Rows.Count ? grid.CurrentRow.Index : 0;
                }
            }
            else if (orientacao == Orientacao.ANTERIOR)
            {
                if (grid.CurrentCell.ColumnIndex == grid.ColumnCount)
                {
                    row = grid.CurrentRow.Index == 0 ? grid.Rows.Count - 1 : grid.CurrentRow.Index - 1;
                }
            }
            //Atualiza o grid focando na proxima celula 
            if (orientacao == Orientacao.PROXIMO)
            {
                grid.CurrentCell = (grid.CurrentCell.ColumnIndex > 0 && grid.CurrentCell.ColumnIndex < grid.ColumnCount - 1) ? grid.Rows[row].Cells[grid.CurrentCell.ColumnIndex + 1] : grid.Rows[row].Cells[1];
            }
            else if (orientacao == Orientacao.ANTERIOR)
            {
                grid.CurrentCell = grid.CurrentCell.ColumnIndex == 1 ? grid.Rows[row].Cells[grid.ColumnCount - 1] : grid.Rows[row].Cells[grid.CurrentCell.ColumnIndex - 1];
            }
            else
                grid.CurrentCell = grid.Rows[row].Cells[grid.CurrentCell.ColumnIndex];


            // The sender passed to gvItem_CellClick is a cell, not the grid; CellClick reads only
            // the event arguments.
            mskQtdEstorno_Leave(mskQtdEstorno, null);
            gvItem_CellClick(grid.Rows[row].Cells[grid.CurrentCell.ColumnIndex], new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
        }

        private void gvItem_Resize(object sender, EventArgs e)
        {
            mskQtdEstorno.Visible = false;
        }

        /// <summary>
        /// Opens the quantity editor over a qt_estorno cell, filled with the cell's text and sized
        /// to the cell's width; clicks on any other column do nothing.
        /// </summary>
        private void gvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gvItem[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "qt_estorno")
            {
                Rectangle r = gvItem.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                mskQtdEstorno.Text = gvItem[e.ColumnIndex, e.RowIndex].Value == null ? "" : gvItem[e.ColumnIndex, e.RowIndex].Value.ToString();
                mskQtdEstorno.Width = gvItem[e.ColumnIndex, e.RowIndex].Size.Width;
                // The editor is a sibling of gvItem inside panel2, and the grid sits at (-6, 28)
                // there, so the cell rectangle is shifted by about those amounts.
                mskQtdEstorno.Location = new Point(r.Location.X - 6, r.Location.Y + 30);
                mskQtdEstorno.Visible = true;
                mskQtdEstorno.Focus();
            }
        }

        /// <summary>
        /// Moves the current cell on a press of any mouse button, so later code that reads
        /// CurrentCell sees the cell under the pointer.
        /// </summary>
        private void gvItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #endregion

        /// <summary>
        /// Counts flagged rows in the whole table, not in a filtered view.
        /// </summary>
        private int getTotalItensEstornados()
        {
            DataRow[] drItHistorico = DtItens.Select("fl_estornado = True");
            return drItHistorico.Length;
        }

        /// <summary>
        /// Works out each row's flag and icon again from qt_estorno alone, then rewrites the label
        /// with the count of flagged rows and the total row count.
        /// </summary>
        private void setResumo()
        {
            if (!DtItens.Columns.Contains("ico"))
            {
                DtItens.Columns.Add("ico", typeof(Bitmap));
            }

            Bitmap tm = new Bitmap(16, 16);
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                // Example: qt_estorno 2,5 gives the check icon and true; empty or 0 gives the
                // blank bitmap and false.
                DtItens.Rows[i]["ico"] = !String.IsNullOrEmpty(DtItens.Rows[i]["qt_estorno"].ToString()) && Convert.ToDouble(DtItens.Rows[i]["qt_estorno"]) > 0 ? (global::Contabilis.Properties.Resources.icoChecked) : tm;
                DtItens.Rows[i]["fl_estornado"] = !String.IsNullOrEmpty(DtItens.Rows[i]["qt_estorno"].ToString()) && Convert.ToDouble(DtItens.Rows[i]["qt_estorno"]) > 0 ? (true) : (false);
            }

            Int32 tamanhoFrase = 10;
            lblTotalRegistro.Text = "Itens Estornados: " + getTotalItensEstornados() + Funcoes.Replicate(" ", tamanhoFrase) + "Registro(s) : " + DtItens.Rows.Count;
        }

        /// <summary>
        /// Formats a comma-decimal number with only as many decimals as its significant fraction
        /// digits. "1,250" splits to "250", reversed "052", parsed to 52, two digits, so "N2" is
        /// used; with manterDecimais false, "1,00" gives 0 and "N0".
        /// </summary>
        private string FormatDecimalPlace(string text, Boolean manterDecimais)
        {
            Double vlTotal = Convert.ToDouble(text);
            String[] decimais = text.Split(new Char[] { ',' });
            var dec = (decimais.Length > 1 ? Convert.ToInt16(Reverse(decimais[1])) : 0);
            int qtdeCasas = dec;
            int tamanho = qtdeCasas.ToString().Length;
            if (manterDecimais)
            {
                if (!(tamanho > 1))
                {
                    tamanho = 2;
                }
            }
            else
            {
                if (qtdeCasas == 0)
                {
                    tamanho = 0;
                }
            }

            return vlTotal.ToString("N" + tamanho.ToString());
        }

        /// <summary>
        /// Reversing the fraction turns trailing zeros into leading zeros, which the Int16 parse
        /// above drops.
        /// </summary>
        private string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// On Enter, writes the formatted quantity into the current row, hides the editor, and
        /// resets the quantity to "0,00" when it exceeds the attended amount. It runs before
        /// KeyDown, which then moves the editor down.
        /// </summary>
        private void mskQtdEstorno_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DtItens.DefaultView[gvItem.CurrentCell.RowIndex]["qt_estorno"] = FormatDecimalPlace(mskQtdEstorno.Text, false);
                // Commits at once so the new value counts as the row's current value in later
                // reads.
                DtItens.AcceptChanges();
                mskQtdEstorno.Visible = false;
                if (!validaQtdEstono(gvItem.CurrentCell.RowIndex))
                {
                    // Example: attended 5 and typed 7 fails validaQtdEstono, so the row falls back
                    // to zero and setResumo clears its flag.
                    DtItens.DefaultView[gvItem.CurrentCell.RowIndex]["qt_estorno"] = "0,00";
                    DtItens.AcceptChanges();
                }

                setResumo();
            }
        }

        /// <summary>
        /// Moves the editor with the keys: Enter, Tab, Right and Down go to the next row, while
        /// Left and Up go to the previous one. Leave is detached during the move so that hiding and
        /// reopening the editor is not undone by its own Leave.
        /// </summary>
        private void mskQtdEstorno_KeyDown(object sender, KeyEventArgs e)
        {
            mskQtdEstorno.Leave -= new EventHandler(this.mskQtdEstorno_Leave);
            if (e.KeyCode == Keys.Escape)
            {
                mskQtdEstorno.TextChanged -= new EventHandler(this.mskQtdEstorno_TextChanged);
                mskQtdEstorno.TextChanged += new EventHandler(this.mskQtdEstorno_TextChanged);
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Right)
            {
                ProximaLinha(Orientacao.BAIXO, gvItem);
            }
            else if (e.KeyCode == Keys.Left)
            {
                ProximaLinha(Orientacao.CIMA, gvItem);
            }
            else if (e.KeyCode == Keys.Up)
            {
                ProximaLinha(Orientacao.CIMA, gvItem);
            }
            else if (e.KeyCode == Keys.Down)
            {
                ProximaLinha(Orientacao.BAIXO, gvItem);
            }
            mskQtdEstorno.Leave += new EventHandler(this.mskQtdEstorno_Leave);
            mskQtdEstorno.Focus();
        }

        /// <summary>
        /// Returns false, after a warning, only when both texts parse and the reversal is greater
        /// than the attended quantity. A text that does not parse passes.
        /// </summary>
        private bool validaQtdEstono(int linha)
        {
            if (DtItens != null)
            {
                Double qtdeEstorno = 0.0;
                Double qtdeAtendida = 0.0;
                if (Double.TryParse(DtItens.DefaultView[linha]["qt_estorno"].ToString().Trim(), out qtdeEstorno) &&
                   Double.TryParse(DtItens.DefaultView[linha]["qt_atendido"].ToString().Trim(), out qtdeAtendida))
                {
                    if (qtdeEstorno > qtdeAtendida)
                    {
                        MessageBox.Show("O Valor de Estorno não pode ser maior que o Valor Atendido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Leaving the editor hides it; the typed value has already reached the cell through
        /// TextChanged.
        /// </summary>
        private void mskQtdEstorno_Leave(object sender, EventArgs e)
        {
            mskQtdEstorno.Visible = false;
        }

        /// <summary>
        /// Copies each keystroke into the current qt_estorno cell while the value stays within the
        /// attended quantity, and sets the row's flag and icon. A value above that resets the cell
        /// to "0,00" while the editor is visible.
        /// </summary>
        private void mskQtdEstorno_TextChanged(object sender, EventArgs e)
        {
            if (gvItem.CurrentCell != null)
            {
                Double QtdAtendidaGrid = Convert.ToDouble(gvItem["qt_atendido", gvItem.CurrentCell.RowIndex].Value);

                // Uses 4 decimal places when the attended quantity's text contains a period, and 2
                // otherwise.
                int casasDecimais = QtdAtendidaGrid.ToString().IndexOf(".") != -1 ? 4 : 2;

                mskQtdEstorno.CasasDecimais = casasDecimais;

                if (!String.IsNullOrEmpty(mskQtdEstorno.Text) && QtdAtendidaGrid >= Convert.ToDouble(mskQtdEstorno.Text))
                {
                    gvItem.CurrentCell.Value = mskQtdEstorno.Text;
                    if (!String.IsNullOrEmpty(DtItens.DefaultView[gvItem.CurrentCell.RowIndex]["qt_estorno"].ToString()) && !DtItens.DefaultView[gvItem.CurrentCell.RowIndex]["qt_estorno"].ToString().Equals("0"))
                    {
                        gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["fl_estornado"].Value = true;
                        gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["ico"].Value = Properties.Resources.icoChecked;
                    }
                    else
                    {
                        Bitmap tm = new Bitmap(16, 16);
                        gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["fl_estornado"].Value = false;
                        gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["ico"].Value = tm;
                    }
                }
                else
                {
                    if (mskQtdEstorno.Visible == true)
                    {
                        gvItem.CurrentCell.Value = "0,00";
                    }
                }
                // setResumo then works out the flag and icon of every row again from qt_estorno,
                // overriding the per-row values set above.
                setResumo();
            }
        }

        /// <summary>
        /// Fills qt_estorno with the attended quantity on every row not yet flagged; rows already
        /// flagged keep their own quantity. setResumo then flags them all.
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            if (DtItens != null)
            {
                for (int i = 0; i < DtItens.Rows.Count; i++)
                {
                    if (DtItens.Rows[i]["fl_estornado"].ToString().Equals("False"))
                    {
                        DtItens.Rows[i]["qt_estorno"] = DtItens.Rows[i]["qt_atendido"];
                    }
                }
                setResumo();
            }
        }

        /// <summary>
        /// After the find box filters gvItem, shows the visible row count next to the total count
        /// of flagged rows.
        /// </summary>
        private void findBox_RowFiltered(PesquisarEventArgs p)
        {
            Int32 tamanhoFrase = 10;
            lblTotalRegistro.Text = "Itens Estornados: " + getTotalItensEstornados() + Funcoes.Replicate(" ", tamanhoFrase) + "Registro(s) : " + p.DefaultView.Count;
        }

        /// <summary>
        /// Runs once a requisition is chosen in the lookup. With a row returned, it takes the
        /// warehouse key from DataKeys, loads that requisition's issued items and builds the flags
        /// and summary.
        /// </summary>
        private void dlRequisicaoBaixada_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlRequisicaoBaixada.ReturnTable.Rows.Count > 0)
            {
                // sq_almoxarifado is the lookup column marked as DataKey, which is why it can be
                // read here.
                sqAlmoxarifado = int.Parse(dlRequisicaoBaixada.DataKeys["sq_almoxarifado"].ToString());
                Hashtable htParameters = new Hashtable();
                htParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParameters["dt_ano"] = frmPrincipal.anoReferencia;
                htParameters["sq_requisicao"] = Int32.Parse(dlRequisicaoBaixada.SelectedValue);
                htParameters["sq_almoxarifado"] = sqAlmoxarifado;

                DtItens = Requisicao.ConsItemRequisicaoBaixada(htParameters);
                AplicarIcoEstorno();
                gvItem.DataSource = DtItens;
                setResumo();
                mskDataBaixa.Focus();
            }
        }

        /// <summary>
        /// Clearing the lookup empties the item rows but keeps the table bound to gvItem.
        /// </summary>
        private void dlRequisicaoBaixada_AfterCleanValueMember(object sender, EventArgs e)
        {
            if (DtItens != null) DtItens.Rows.Clear();
        }
    }
}
