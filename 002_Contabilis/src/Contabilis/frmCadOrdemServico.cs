/*
 * Runs a single-window service-order register. Preparar(modo) acts as a state machine: it records
 * the mode in Estado, picks the tab, enables or disables toolbar buttons by name, and clears or
 * unlocks the fields. Searches fill DtConsulta. btnRetornar copies the current result row into the
 * editing controls, then queues the agent and economic lookups on taskManagerOrdemServico. The
 * agent list lives in DtAgente, edited on the Agente Fiscal tab, and Gravar sends it with the
 * order to insert or update depending on Estado. Lookup handlers (AfterLoadedValueMember) feed
 * hidden values such as qtDiasTermino, nuCpf and nuMatricula into that flow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadOrdemServico : Office2007Form
    {
        /// <summary>
        /// Current Modo stored as an int. Gravar reads it to choose insert or update, and the agent
        /// add and remove buttons only act while it is INCLUIR or ALTERAR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the order on screen. It is taken from the chosen search row or from the insert
        /// result, and is then used for printing, deleting, updating and loading the order's
        /// agents.
        /// </summary>
        private int sqOrdemServico;
        /// <summary>
        /// Days value taken from the fato motivador lookup's hidden qt_dias key, or from the search
        /// row, and saved with the order.
        /// </summary>
        private int qtDiasTermino;
        /// <summary>
        /// Status read from the search row and written back unchanged on update. Inserts always use
        /// "1" instead.
        /// </summary>
        private string flSituacao;
        /// <summary>
        /// CPF and registration number of the agent being added. They come from the dlAgente lookup
        /// keys or from the grid row being edited, and are copied into the agent row on add.
        /// </summary>
        private string nuMatricula, nuCpf;
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Latest search result. setCampoByGrid reads it through DefaultView, and btnRetornar
        /// treats zero rows as nothing to load.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Agents of the current order. It stays null until the first agent is added or an order's
        /// agents are loaded, then it is bound to gridViewAgente and saved as AgenteOrdem.
        /// </summary>
        private DataTable DtAgente = null;

        /// <summary>
        /// Screen modes, passed to Preparar cast to int.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }

        /// <summary>
        /// Turning AutoGenerateColumns off keeps only the designer-defined columns in both grids,
        /// even though the bound tables carry extra columns.
        /// </summary>
        public frmCadOrdemServico()
        {
            InitializeComponent();

            // Runs before any contributor is chosen; getEconomico does nothing while
            // dlContribuinte.SelectedValue is blank.
            getEconomico();

            gridConsulta.AutoGenerateColumns = false;
            gridViewAgente.AutoGenerateColumns = false;
        }
        /// <summary>
        /// The argument is ignored; the method only moves focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Every case rewrites Estado (except GRAVAR with auto-insert), consulta, status text and
        /// toolbar state. Callers set field values after calling this, because most cases clear the
        /// form.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // ALTERAR does not clear fields, because btnRetornar fills them right after
                    // this call.
                    AtivaSomenteLeitura(true);
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo((Control)this);
                    Funcoes.AtivarCampo((Control)this, false);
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
                    break;

                // Estado is not updated until the check below, so the check sees the mode that was
                // just saved.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // After saving a new order with auto-insert toggled on, the form recurses into
                    // INCLUIR so the next order can be typed at once.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }

            // Runs after every mode change. It empties the existing table rather than replacing
            // it, so the grid binding stays valid. In ALTERAR the agents are reloaded afterwards
            // by btnRetornar.
            if (DtAgente != null)
                DtAgente.Rows.Clear();
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Snaps any user tab click back to the tab implied by consulta, so only Preparar can
        /// switch pages.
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
            try
            {
                // The form opens in the idle state: fields cleared and locked, with only Incluir,
                // Consultar and auto-insert enabled.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);

            // Set after Preparar, which clears all fields; in the reverse order the date would be
            // wiped.
            mskEmissao.Text = Funcoes.DataHoraServidor().ToShortDateString();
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
        /// Deletes after confirmation. Preparar runs only if Excluir succeeds, so on an error the
        /// order stays on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO,
                Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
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

        /// <summary>
        /// Prints the order identified by sqOrdemServico through a report definition, using data
        /// fetched for two source definitions keyed by nu_cnpj and order id. Report editing in the
        /// viewer is allowed only for the "Root" profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relOrdemServicoFiscalizacao.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);
                Hashtable htParametersReport = new Hashtable();
                htParametersReport["@Titulo"] = "Ordem de Serviço";
                htParametersReport["@Informativo"] = "";
                htParametersReport["@Federacao"] = frmPrincipal.federacao;
                htParametersReport["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParametersReport["@Sistema"] = frmPrincipal.RodapeReport;

                // The signature image is added only when a signature exists and either the current
                // reference month is earlier than the previous reference month or the year is
                // closed.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable htParametersSource = new Hashtable();
                htParametersSource["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametersSource["sq_ordemServico"] = this.sqOrdemServico;
                DataSet ds = Relatorio.getSource(htParametersSource, new String[] { "OrdemServicoFiscalizacao.frx", "OrdemServicoFiscalizacaoAgente.frx" });

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref ds, htParametersSource, frmPrincipal.flExibirAssinaturaDigitalizada);



                relatorio.RegistrarDados(ds, new ReportFilter("").getFilterData());
                relatorio.AddParametro(htParametersReport);

                // The wait indicator is closed before the viewer opens; finally closes it again on
                // the error path.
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
                mostraEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }


        #region "Gravar"
        /// <summary>
        /// Requires at least one row in the agent grid. Required-field checks on the rest of the
        /// form are done by RequiredControls in btnGravar.
        /// </summary>
        private Boolean ValidaCampos()
        {
            if (gridViewAgente.Rows.Count == 0)
            {
                MessageBox.Show("Por favor adicione o Agente Fiscal!", "Agente Fiscal Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlAgente.Focus();
                return false;
            }
            return true;
        }
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO,
                Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The agent tab is passed in the control array; agent presence is then checked
                // separately by ValidaCampos through the grid.
                if (RequiredControls.IsValid(this, new Control[] { tabAgente }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();

                            // Printing is offered here, while sqOrdemServico already holds the key
                            // of the order just saved.
                            if (MessageBox.Show("Deseja imprimir a Ordem de Serviço?", "Ordem de Serviço", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(btnImprimir, e);
                            }

                            // Called last, so Estado still holds INCLUIR or ALTERAR while Gravar
                            // and printing run.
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


        /// <summary>
        /// Builds an OrdemServico from the controls. It inserts when Estado is INCLUIR, updates
        /// when it is ALTERAR, and does nothing in any other mode.
        /// </summary>
        private void Gravar()
        {
            OrdemServico os = new OrdemServico();
            os.NuCnpj = frmPrincipal.nu_cnpj;
            os.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue);
            os.SqFatomotivador = Convert.ToInt32(dlFatoMotivador.SelectedValue);
            os.DsMotivoabertura = txtMotivo.Text;
            os.DsObservacao = txtObservacao.Text;
            os.QtDiastermino = qtDiasTermino;

            // The blank first item added by getEconomico has no sq_economico. Its SelectedValue
            // prints as an empty string, so SqEconomico is left unset.
            if (cbbEconomico.SelectedValue != null && cbbEconomico.SelectedValue.ToString().Trim() != "")
                os.SqEconomico = Convert.ToInt32(cbbEconomico.SelectedValue.ToString());
            // Imóvel is optional (Required is false in the designer), so a blank value leaves
            // SqImovel unset.
            if (!String.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {
                os.SqImovel = Convert.ToInt32(dlImovel.SelectedValue.Trim());
            }
            if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                os.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue.Trim());
            }

            // The date is parsed only when the masked text has digits, so an empty mask leaves
            // DtOrdemservico unset.
            if (!String.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskEmissao.Text)))
                os.DtOrdemservico = DateTime.Parse(mskEmissao.Text);

            os.AgenteOrdem = DtAgente;

            if (Estado == (int)Modo.INCLUIR)
            {
                os.FlSituacao = "1";
                os.Inserir();
                // The key generated by the insert is read back, so a following print targets the
                // new order.
                sqOrdemServico = os.SqOrdemservico;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                os.SqOrdemservico = sqOrdemServico;
                os.FlSituacao = flSituacao;
                os.Atualizar();
            }
        }

        private void Excluir()
        {
            OrdemServico os = new OrdemServico();
            os.NuCnpj = frmPrincipal.nu_cnpj;
            os.SqOrdemservico = sqOrdemServico;
            
            os.Excluir();                        
        }

        #endregion

        #region "Consultar"

        /// <summary>
        /// Replaces DtConsulta with the rows matching the search text for the current nu_cnpj, then
        /// shows the row count in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable htParameters = new Hashtable();
                htParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = OrdemServico.ConsultarCompleto(txtBuscar.Text, htParameters);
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
        private void AdicionarItens()
        {
        }



        /// <summary>
        /// Always returns true.
        /// </summary>
        private Boolean NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// Also wired to the result grid's double-click. It loads the selected search row into the
        /// form in ALTERAR mode; with an empty result it just returns to the idle state.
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
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    sqOrdemServico = Int32.Parse(setCampoByGrid("sq_ordemServico"));
                    qtDiasTermino = Int32.Parse(setCampoByGrid("qt_diasTermino"));
                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");
                    dlFatoMotivador.SelectedValue = setCampoByGrid("sq_fatoMotivador");
                    dlFatoMotivador.SelectedText = setCampoByGrid("nm_fatoMotivador");
                    dlImovel.SelectedValue = setCampoByGrid("sq_imovel");
                    dlImovel.SelectedText = setCampoByGrid("nu_publico");
                    mskEmissao.Text = setCampoByGrid("dt_ordemServico");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    txtMotivo.Text = setCampoByGrid("ds_motivoAbertura");
                    flSituacao = setCampoByGrid("fl_situacao");
                    // Builds the address from three columns, for example "Rua A Nº: 10 Bairro:
                    // Centro". It is left empty when there is no street name, as for an order
                    // without a property.
                    if (!String.IsNullOrEmpty(setCampoByGrid("nm_logradouro")))
                        txtEnderecoImovel.Text = setCampoByGrid("nm_logradouro").ToString() + " Nº: " + setCampoByGrid("nu_logradouro").ToString() + " Bairro: " + setCampoByGrid("nm_bairro").ToString();
                    else
                        txtEnderecoImovel.Text = "";

                    txtProprietario.Text = setCampoByGrid("nm_contribuinteImovel");


                    // getEconomico filters by dlContribuinte.SelectedValue, which was set above.
                    // Inside the task, BeginInvoke runs the combo update on the UI thread and sets
                    // the economic value only after the list is rebound.
                    if (!String.IsNullOrEmpty(setCampoByGrid("sq_contribuinte")))
                    {
                        taskManagerOrdemServico.Push(() =>
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                getEconomico();
                                if (!String.IsNullOrEmpty(setCampoByGrid("sq_economico")))
                                    cbbEconomico.SelectedValue = setCampoByGrid("sq_economico");
                            }));
                        });
                    }
                    else
                    {
                        getEconomico();
                    }
                    // Fetches the order's agents into DtAgente. BeginInvoke binds the grid on the
                    // UI thread.
                    taskManagerOrdemServico.Push(() =>
                    {
                        OrdemServico os = new OrdemServico();
                        os.NuCnpj = frmPrincipal.nu_cnpj;
                        os.SqOrdemservico = sqOrdemServico;
                        DtAgente = os.getAgenteOrdemCompleto();
                        this.BeginInvoke(new Action(() =>
                        {
                            gridViewAgente.DataSource = DtAgente;
                        }));
                    });

                    // Runs the queued actions. A false result puts the form back in the idle
                    // state.
                    bool response = taskManagerOrdemServico.RunWorkParallel();

                    if (!response) { Preparar((int)Modo.CANCELAR); return; }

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
        }

        /// <summary>
        /// Reads a column from the search row under the grid's current cell, trimmed, with DBNull
        /// giving "". The grid row index is used on DtConsulta.DefaultView, so it relies on the
        /// grid showing that view in the same order.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        #endregion

        /// <summary>
        /// Reloads the economic combo for the selected contributor; with no contributor the old
        /// list stays.
        /// </summary>
        private void getEconomico()
        {
            if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                Hashtable htParameters = new Hashtable();
                htParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParameters["sq_contribuinte"] = this.dlContribuinte.SelectedValue;
                DataTable dt = Economico.ConsultarCompleto(null, htParameters);
                // A blank first row is inserted with only nm_ramoAtividade set, so the list can
                // show an empty choice.
                DataRow dr = dt.NewRow();
                dr["nm_ramoAtividade"] = "";
                dt.Rows.InsertAt(dr, 0);
                cbbEconomico.DataSource = dt;
            }
        }

        #region "Agente"

        /// <summary>
        /// Clears the edit marker by restoring the normal banding on every row.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView view)
        {

            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);
            }
        }
        /// <summary>
        /// The row being edited is recognised only by the pale yellow background of its first cell,
        /// set in EditarGridViewAgente. Returns -1 when no row carries it.
        /// </summary>
        private Int32 getIndiceItemEdicao(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                if (view.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Passing White means "restore banding": odd rows get Lavender, matching
        /// AlternatingRowsDefaultCellStyle. For example, row 3 becomes Lavender and row 2 becomes
        /// White. Any other color is applied to every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {

            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (cor != Color.White)
                    view.Rows[linha].Cells[i].Style.BackColor = cor;
                else
                    view.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
            }
        }

        /// <summary>
        /// Only in INCLUIR or ALTERAR. It checks the agent tab's required lookup and for
        /// duplicates, then adds or updates the row. The cancel step then clears the inputs and the
        /// edit marker.
        /// </summary>
        private void btnAdicionarAgente_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabAgente, null))
                {
                    if (NaoExisteItemDuplicadoAgente())
                    {
                        AdicionarItensAgente();
                        btnCancelarAgente_Click(sender, e);
                        dlAgente.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes every checked agent row after confirmation. A checkbox cell that was never
        /// touched has a null value and counts as unchecked.
        /// </summary>
        private void btnRemoverAgente_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    if (DtAgente != null)
                    {
                        // Walks backwards so deleting a view row does not shift the indexes still
                        // to be checked. Grid row i is read as the same row as DefaultView[i].
                        for (int i = DtAgente.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool isSelectRow = gridViewAgente.Rows[i].Cells[0].Value != null ?
                                Convert.ToBoolean(gridViewAgente.Rows[i].Cells[0].Value.ToString()) : false;

                            if (isSelectRow)
                                DtAgente.DefaultView[i].Delete();
                        }
                        // AcceptChanges removes the rows marked deleted from the table before the
                        // grid is rebound.
                        DtAgente.AcceptChanges();
                        gridViewAgente.DataSource = DtAgente;
                        btnCancelarAgente_Click(sender, e);
                    }
                }
            }
        }
        /// <summary>
        /// Makes the pressed cell current, so the context menu's Editar works on the row under the
        /// mouse; EditarGridViewAgente reads CurrentCell.RowIndex.
        /// </summary>
        private void gridViewAgente_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewAgente.CurrentCell = gridViewAgente.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void gridViewAgente_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;


                // e.X and e.Y are relative to the cell, so they are offset by the cell's rectangle
                // to place the menu at the cursor within the grid.
                Rectangle containerDataView = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show((DataGridView)sender, containerDataView.Left + e.X, containerDataView.Top + e.Y);
            }
        }

        /// <summary>
        /// Creates DtAgente on first use, with untyped columns named after the grid's
        /// DataPropertyName values. If a row is marked for editing it is overwritten in place;
        /// otherwise a new row is appended.
        /// </summary>
        private void AdicionarItensAgente()
        {
            if (DtAgente == null)
            {

                DtAgente = new DataTable();
                DtAgente.Columns.Add(new DataColumn("sq_agenteFiscal"));
                DtAgente.Columns.Add(new DataColumn("nm_agenteFiscal"));
                DtAgente.Columns.Add(new DataColumn("nu_cpf"));
                DtAgente.Columns.Add(new DataColumn("nu_matricula"));
                DtAgente.Columns.Add(new DataColumn("dt_desativacao"));
            }
            int indexEdita = this.getIndiceItemEdicao(gridViewAgente);

            if (indexEdita >= 0)
            {
                DtAgente.DefaultView[indexEdita].Row["sq_agenteFiscal"] = this.dlAgente.SelectedValue.Trim();
                DtAgente.DefaultView[indexEdita].Row["nm_agenteFiscal"] = this.dlAgente.SelectedText.Trim();
                DtAgente.DefaultView[indexEdita].Row["nu_cpf"] = nuCpf;
                DtAgente.DefaultView[indexEdita].Row["nu_matricula"] = nuMatricula;
                DtAgente.AcceptChanges();
            }
            else
            {
                DataRow drItem = DtAgente.NewRow();
                drItem["sq_agenteFiscal"] = this.dlAgente.SelectedValue.Trim();
                drItem["nm_agenteFiscal"] = this.dlAgente.SelectedText.Trim();
                drItem["nu_cpf"] = nuCpf;
                drItem["nu_matricula"] = nuMatricula;

                DtAgente.Rows.Add(drItem);
            }
            gridViewAgente.DataSource = DtAgente;
        }
        /// <summary>
        /// While an edit is in progress (cancel button visible) the check is skipped, so an edited
        /// row can keep its own agent. Otherwise a filter such as "sq_agenteFiscal = 12" finding
        /// any row blocks the add.
        /// </summary>
        private bool NaoExisteItemDuplicadoAgente()
        {
            if (DtAgente != null && !btnCancelarAgente.Visible)
            {
                if (DtAgente.Rows.Count != 0)
                {
                    if (DtAgente.Select("sq_agenteFiscal = " + dlAgente.SelectedValue.Trim()).Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the footer count in step with every rebinding of the agent grid.
        /// </summary>
        private void gridViewAgente_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosAgente.Text = "Registros: " + gridViewAgente.Rows.Count;
        }

        /// <summary>
        /// Wired to Click. It copies the header checkbox state into the first cell of every agent
        /// row.
        /// </summary>
        private void chkTodosAgente_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewAgente.Rows.Count; i++)
            {
                gridViewAgente.Rows[i].Cells[0].Value = ckbTodosAgente.Checked;
            }
        }

        /// <summary>
        /// Clearing the marker here is what makes the next add append instead of overwrite.
        /// </summary>
        private void btnCancelarAgente_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabAgente);
            btnCancelarAgente.Visible = false;
            ResetarBGGridViewItem(gridViewAgente);
        }
        /// <summary>
        /// Copies the current row into the lookup and the CPF and registration fields, then marks
        /// only that row pale yellow. It shows the cancel button, which also turns off the
        /// duplicate check.
        /// </summary>
        private void EditarGridViewAgente()
        {
            int indexEdita = gridViewAgente.CurrentCell.RowIndex;

            dlAgente.SelectedValue = gridViewAgente.Rows[indexEdita].Cells["sq_agenteFiscal"].Value.ToString();
            dlAgente.SelectedText = gridViewAgente.Rows[indexEdita].Cells["nm_agenteFiscal"].Value.ToString();
            this.nuMatricula = gridViewAgente.Rows[indexEdita].Cells["nu_matricula"].Value.ToString();
            this.nuCpf = gridViewAgente.Rows[indexEdita].Cells["nu_cpf"].Value.ToString();

            ResetarBGGridViewItem(gridViewAgente);
            MudarBGCell(indexEdita, Color.FromArgb(255, 255, 192), gridViewAgente);
            btnCancelarAgente.Visible = true;
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Prevents reading CurrentCell on an empty grid.
            if (gridViewAgente.Rows.Count > 0)
            {
                EditarGridViewAgente();
            }
        }

        #endregion

        private void dlFatoMotivador_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // qt_dias is a hidden data key column of the lookup, parsed to an int.
            qtDiasTermino = Convert.ToInt32(dlFatoMotivador.DataKeys["qt_dias"].ToString());
        }

        private void dlAgente_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Both values come from data key columns of the agent lookup and are later copied into
            // the agent row.
            nuCpf = dlAgente.DataKeys["nu_cpf"].ToString();
            nuMatricula = dlAgente.DataKeys["nu_matricula"].ToString();
        }

        /// <summary>
        /// Picking a property also fills the contributor lookup from the property's owner keys:
        /// text first, then value.
        /// </summary>
        private void dlImovel_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlContribuinte.SelectedText = dlImovel.DataKeys["nm_contribuinte"].ToString();
            dlContribuinte.SelectedValue = dlImovel.DataKeys["sq_contribuinte"].ToString();
        }

        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Rebuilds the economic list whenever a contributor is loaded in the lookup.
            this.getEconomico();
        }



    }
}
