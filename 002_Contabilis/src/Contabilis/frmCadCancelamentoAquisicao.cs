/*
 * Form logic for cancelling an acquisition record and for restoring a cancelled one, driven by one
 * screen state kept in Estado. Most toolbar actions end in Preparar, which sets Estado, the
 * consulta flag, the visible tab, the toolbar buttons and the field state. The save, exclude and
 * close handlers then read that state. An acquisition is chosen either in the dlAquisicao picker,
 * whose event stores its keys in sqAquisicao and sqAlmoxarifado, or from the search grid, whose
 * Retornar path fills the fields from DtConsulta. Gravar, Excluir and the report all use those two
 * keys with the global CNPJ and reference year.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadCancelamentoAquisicao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Enumeração que simboliza o modo de opreração da tela
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// Values are cast to int and stored in Estado, so Preparar and the handlers compare
            /// against (int)Modo members rather than the enum itself.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #region Variáveis globais

        /// <summary>
        /// Holds the current Modo as an int. It is 0 until frmCadastro_Load runs
        /// Preparar(CANCELAR). Gravar, frmCadastro_FormClosing and the GRAVAR branch of Preparar
        /// all branch on it.
        /// </summary>
        private int Estado; //Variável que armazena o estado da tela  
         
        /// <summary>
        /// Key of the selected acquisition, set by dlAquisicao_AfterLoadedValueMember or by
        /// btnRetornar_Click. Gravar, Excluir and btnImprimir_Click read it as a filter, so it must
        /// be set before any of them run.
        /// </summary>
        private int sqAquisicao;
        private int sqAlmoxarifado;

        /// <summary>
        /// Read by paginas_SelectedIndexChanged to decide which tab may be shown. Only the
        /// CONSULTAR branch of Preparar sets it to true.
        /// </summary>
        private bool consulta = false; //Variável que informa se é tela de consulta ou não
        /// <summary>
        /// Results of the last search. btnRetornar_Click tests its row count, and setCampoByGrid
        /// reads its DefaultView, so it must match the rows currently bound to gridConsulta.
        /// </summary>
        private DataTable DtConsulta = new DataTable(); //datatable para armazenar a consulta que foi feita

        #endregion

        #region Construtores

        //Construtor do formulário
        public frmCadCancelamentoAquisicao()
        {
            // Builds the controls first, because the next line needs gridConsulta to exist.
            InitializeComponent();
            // This is set before any DataSource is bound, so only the designer's columns are
            // shown. Fields such as ds_cancelamento or dt_emissao stay in DtConsulta but get no
            // visible column.
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion Construtores

        #region Métodos

        /// <summary>
        /// Método para deixar a página de cadastro como somente leitura.
        /// Foi retirad o ativa somente leitura do tabindex pois como não tem textbox em consulta não é necessário.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            // The argument is not read. The call only moves focus to the tab control.
            paginas.Focus();
        }

        //Método para preparar a tela no estado em que se encontra
        private void Preparar(int modo)
        {
            // Each branch sets consulta before SelectedTab, because changing the tab fires
            // paginas_SelectedIndexChanged, which would otherwise snap back to the tab of the
            // previous mode.
            switch (modo)
            {
                //Incluir
                case (int)Modo.INCLUIR:

                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before they are enabled, so a new inclusion never starts
                    // with data left from an earlier record.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);
                    dlAquisicao.Enabled = true;
                    dlAquisicao.Focus();
                    break;

                // Unlike INCLUIR, this branch does not clear the fields. btnRetornar_Click relies
                // on that, because it fills them right after calling this branch.
                case (int)Modo.ALTERAR:

                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);
                    // The picker is locked in this mode, so sqAquisicao and sqAlmoxarifado keep
                    // the keys loaded from the grid.
                    dlAquisicao.Enabled = false;
                    txtMotivo.Focus();
                    break;

                case (int)Modo.EXCLUIR:

                    // Reached after a successful restore in btnExcluir_Click. It leaves the form
                    // cleared and disabled, with only Incluir, Consultar and Auto Inserção usable.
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

                    // This is the resting state used on load, after Cancelar, and when Retornar
                    // has nothing to load.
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

                case (int)Modo.GRAVAR:

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Estado still holds the mode in which the save happened, so this test must
                    // run before Estado is overwritten. With Auto Inserção checked after an
                    // inclusion, the form goes straight into a new inclusion and Estado ends as
                    // INCLUIR instead of GRAVAR.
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
                    // Emptying the previous results makes btnRetornar_Click fall back to CANCELAR
                    // until a new search fills DtConsulta again.
                    DtConsulta.Clear();
                    txtBuscar.Focus();                    
                    break;
            }
        }

        #endregion Métodos

        #region Eventos

        /// <summary>
        /// Ação que define o ponteiro da aba. Não permitindo a visualização de aba vazia.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any manual tab change is undone. The tab shown is decided only by consulta, which
            // Preparar sets.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        //Form Load
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the cleared, disabled CANCELAR state, and Estado gets its first
            // real value here.
            Preparar((int)Modo.CANCELAR);
        }

        //Verifica qual tecla foi utilizada para mudar para o próximo campo (Teclado)
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, wrapping at the end. Setting
            // Handled stops the key's default handling.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        //Botão incluir
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        //Botão consultar
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        //Botão cancelar
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        //Botão excluir
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The restore runs only after the user confirms with Yes.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // If Excluir throws, the catch handles it and Preparar(EXCLUIR) is skipped, so
                    // the fields stay as they were. The finally block restores the cursor in both
                    // cases.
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
    
        //Botão imprimir
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio("relNotaCancelamentoAquisicao.frx");
            // Report editing is allowed only when the profile name equals "Root".
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // The wait display is turned off in the try block before the viewer opens. It is
                // turned off again in finally, so it also closes when an exception is raised.
                espera.Executar(true);


                Hashtable htParametro = new Hashtable();
                htParametro["@Titulo"] = "Nota de Cancelamento de Aquisição";
                htParametro["@Informativo"] = "";
                htParametro["@Contador"] = frmPrincipal.nm_contador;
                htParametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParametro["@Federacao"] = frmPrincipal.federacao;
                htParametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                // This takes two characters from index 4 of AnoMes. For example, "201503" gives
                // "03", which is passed to MesExtenso and then joined with "/" and the reference
                // year.
                htParametro["@Exercicio"] = Funcoes.MesExtenso(mskDataCancelamento.AnoMes.Substring(4, 2)) + "/" + frmPrincipal.anoReferencia;
                htParametro["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable htFiltro = new Hashtable();

                // These filters select the report data by company, year and the two keys held in
                // the form fields. Those fields must still hold the current acquisition when
                // printing.
                htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                htFiltro["sq_aquisicao"] = sqAquisicao;
                htFiltro["sq_almoxarifado"] = sqAlmoxarifado;

                DataSet relSource = _ixvivex.Report.Relatorio.getSource(htFiltro, "relNotaCancelamentoAquisicao.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // The signature helper gets relSource by ref, so it can change the data set before
                // it is registered on the next line.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref relSource, htFiltro, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(relSource);
                rel.AddParametro(htParametro);

                espera.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        //Botão ajuda
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        //Valida campos
        private bool ValidaCampos()
        {
            //Data cancelamento não pode ser menor do que a data de entrada da NF.
            if (DateTime.Parse(mskDataCancelamento.Text) < DateTime.Parse(mskDataEntrada.Text))
            {
                // DateTime.Parse uses the current culture for both texts. Equal dates pass the
                // check, and only an earlier cancellation date is rejected.
                MessageBox.Show("A data de cancelamento deve ser maior ou igual a data de entrada da nota fiscal.",
                                Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Atualiza Resumo
        /// </summary>
        private void AtualizaResumo()
        {
            // The resumo query is filtered by company, year, the cancellation date's AnoMes and
            // its full text as base date.
            Hashtable htParametro = new Hashtable();

            htParametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParametro["dt_ano"] = frmPrincipal.anoReferencia;
            htParametro["dt_anoMes"] = mskDataCancelamento.AnoMes;
            htParametro["dt_base"] = mskDataCancelamento.Text;

            DataTable dtResumo = AnulacaoEmpenho.ObterResumo(htParametro);

            // With no rows, mskValorTotal keeps whatever it showed before.
            if (dtResumo.Rows.Count != 0)
            {
                // The value is formatted with the current culture's currency pattern, and the "R$
                // " prefix is stripped. Under pt-BR, 1234.5 becomes "R$ 1.234,50" and then
                // "1.234,50".
                mskValorTotal.Text = Double.Parse(dtResumo.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
            }
        }

        //Botão gravar
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Saving passes three gates in order: the confirmation, the required-field check, then
            // ValidaCampos. Any failure leaves the form unchanged.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            bool retorno = Gravar();

                            // A false result also covers an Estado other than INCLUIR or ALTERAR,
                            // because Gravar returns false without calling the business layer. The
                            // early return still runs the finally block, so the cursor is
                            // restored.
                            if (!retorno)
                            {
                                MessageBox.Show("Não foi possível efetuar o cancelamento da aquisição.",
                                                Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // The print prompt and the print itself must come before
                            // Preparar(GRAVAR). LimparCampo would clear the selected value and the
                            // cancellation date that the report reads.
                            if (MessageBox.Show("Deseja imprimir o comprovante de cancelamento da aquisição Nº " + dlAquisicao.SelectedValue + "?", "Impressão comprovante de cancelamento",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(btnImprimir, e);
                            }                      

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
        }

        /// <summary>
        /// Ação no fechamento do formulário, com a finalidade de prevenir a perda de dados
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default. Each branch below re-allows it only in the cases it
            // accepts.
            e.Cancel = true;

            // The designer sets Tag to "Close", so the else-if branch lets the form close without
            // prompts unless Tag has been set to null first.
            if (this.Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                // With Tag null, closing is always allowed in these states because no unsaved edit
                // is in progress. INCLUIR and ALTERAR need a Yes answer instead.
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

        // Evento utilizado para não haver exceção nos mskcodigos 
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // This has the same Enter-to-next-control behaviour as txtCodigo_KeyDown. It is wired
            // to the cancellation date field.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion Eventos

        /// <summary>
        /// This builds an Aquisicao from the global CNPJ and year, the stored keys and the
        /// cancellation fields. The date is parsed with DateTime.Parse, so the text must be a valid
        /// date in the current culture.
        /// </summary>
        private bool Gravar()
        {
            Aquisicao aquisicao = new Aquisicao();
            aquisicao.NuCnpj = frmPrincipal.nu_cnpj;
            aquisicao.DtAno = frmPrincipal.anoReferencia;
            aquisicao.SqAquisicao = sqAquisicao;
            aquisicao.SqAlmoxarifado = sqAlmoxarifado;
            aquisicao.DtAnulacao = DateTime.Parse(mskDataCancelamento.Text);
            aquisicao.DsCancelamento = txtMotivo.Text;
            aquisicao.DtAnomes = mskDataCancelamento.AnoMes;

            //Inclusão
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                return aquisicao.CancelarAquisicao();
            }
            return false;
        }

        /// <summary>
        /// Only the keys are sent to RestaurarAquisicaoCancelada. Any exception it raises reaches
        /// the catch in btnExcluir_Click.
        /// </summary>
        private void Excluir()
        {
            Aquisicao aquisicao = new Aquisicao();
            aquisicao.NuCnpj = frmPrincipal.nu_cnpj;
            aquisicao.DtAno = frmPrincipal.anoReferencia;
            aquisicao.SqAquisicao = sqAquisicao;
            aquisicao.SqAlmoxarifado = sqAlmoxarifado;

            aquisicao.RestaurarAquisicaoCancelada();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                //Populando o datatable, e depois atribuindo ao datagridview
                Hashtable htparam = new Hashtable();
                htparam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htparam["dt_ano"] = frmPrincipal.anoReferencia;
                // The flag restricts the search to cancelled acquisitions, so only those can be
                // loaded for alteration or restore.
                htparam["fl_cancelada"] = 1;

                // A new table replaces DtConsulta instead of refilling it. The grid is rebound
                // right after, so the rows the grid shows and the rows setCampoByGrid reads stay
                // the same.
                DtConsulta = Aquisicao.ConsultarBasico(txtBuscar.Text, htparam);
                gridConsulta.DataSource = DtConsulta;

                // For example, 3 rows show "3 Registro(s)". An empty result shows "0 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        /// <summary>
        /// This runs from the Retornar button, from a grid double-click and from Enter in the grid
        /// (gridConsulta_KeyDown).
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            //Se existir registro, habilita para alteração
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            else
            {
                try
                {
                    // ALTERAR is prepared before the fields are filled, because this branch
                    // enables the fields and switches the tab without clearing them.
                    Preparar((int)Modo.ALTERAR);

                    // int.Parse throws on an empty or DBNull cell. The catch then shows the error
                    // and resets the form to CANCELAR.
                    sqAquisicao = int.Parse(setCampoByGrid("sq_aquisicao"));
                    sqAlmoxarifado = int.Parse(setCampoByGrid("sq_almoxarifado"));

                    // Dados da nota fiscal ***********************
                    dlAquisicao.SelectedValue = setCampoByGrid("sq_aquisicao");
                    
                    // The cancellation date and reason come from ds_cancelamento and dt_anulacao
                    // in DtConsulta. ds_cancelamento has no grid column, so it is read from the
                    // table, not from the grid cells.
                    mskDataCancelamento.Text = setCampoByGrid("dt_anulacao");
                    txtMotivo.Text = setCampoByGrid("ds_cancelamento");

                    // Dados da nota fiscal ***********************************************************
                    mskDataEntrada.Text = setCampoByGrid("dt_emissao");

                    mskDataEmissao.Text = setCampoByGrid("dt_aquisicao");
                    txtNuNotaFiscal.Text = setCampoByGrid("nu_notafiscal");
                    txtSerie.Text = setCampoByGrid("nu_serie");
                    cbbUfNotaFiscal.Text = setCampoByGrid("sg_uf");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    decimal valor = decimal.Parse(setCampoByGrid("vl_notafiscal"));
                    // Here the currency format keeps its symbol. Under pt-BR, 1500 becomes "R$
                    // 1.500,00".
                    mskValorTotal.Text = valor.ToString("C2");

                    mskDataCancelamento.Focus();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading the row leaves the form in the cleared CANCELAR
                    // state, not half-filled in ALTERAR.
                    Preparar((int)Modo.CANCELAR); 
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// This reads from DtConsulta's DefaultView at the grid's current row index. Because the
        /// grid is bound to that table, sorting in the grid reorders the same view, so the index
        /// still points at the selected row. DBNull becomes "" after ToString, and Trim removes
        /// padding.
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
        /// Enter in the grid loads the current row, the same as Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        //Informações básicas para execução da rotina
        private bool ValidarInformacoesIniciais()
        {
            // The mask is removed before the empty test, so a date field showing only its mask
            // characters counts as empty.
            if (string.IsNullOrEmpty(mskDataCancelamento.Text.RemoveMask()))
            {
                MessageBox.Show("Informe a Data de Cancelamento!", "Data de Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataCancelamento.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Evento disparado depois de selecionar uma aquisição na datalist para exibir os dados completos da aquisição
        /// </summary>
        private void dlAquisicao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // sq_aquisicao and sq_almoxarifado are both marked DataKey among dlAquisicao's
            // columns, which is why they are available here. Both keys are stored for the later
            // save, restore and print calls.
            sqAquisicao = Convert.ToInt32(dlAquisicao.DataKeys["sq_aquisicao"].ToString());
            sqAlmoxarifado = Convert.ToInt32(dlAquisicao.DataKeys["sq_almoxarifado"].ToString());
        }
    }
}
