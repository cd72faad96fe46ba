/*
 * Windows Forms screen that creates, searches, opens, edits, deletes and prints a prevention plan,
 * and edits its two child lists: risk analyses per sector, and actions with dates, sector and
 * cargo. Each toolbar action calls Preparar with a Modo value, which records the state in Estado,
 * switches toolbar buttons, clears or enables the fields and picks the tab. The child lists live
 * in DtItens and DtAtividade, which are bound to gridViewItem and gridAtividades and are handed to
 * PlanoPrevencao by Gravar. A grid row being edited is marked by painting its cells pale yellow;
 * the add methods look for that colour to decide between overwriting that row and appending a new
 * one. sqPlanoPrevencao holds the key of the current plan, shared by saving, deleting, opening and
 * printing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using Contabilis.Properties;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadPlanoPrevencao : Office2007Form
    {
        // Controle de operação do Cadastro
        private Int32 Estado;
        /// <summary>
        /// When true, paginas_SelectedIndexChanged keeps the search tab selected; when false it
        /// keeps the edit tab, so clicking a tab header never changes the page by itself.
        /// </summary>
        private bool consulta = false;

        private string cpfCnpjDependente;
        /// <summary>
        /// Key of the plan on screen: taken from Inserir after a new save or from the chosen search
        /// row, then read by Gravar on update, by Excluir and by the print parameters.
        /// </summary>
        private int sqPlanoPrevencao;
        private string numatricula;
        /// <summary>
        /// Passed to Preparar as int and stored in Estado; btnAdicionar_Click_1,
        /// btnAdicionarAtividade_Click, the remove buttons and Gravar act only when Estado is
        /// INCLUIR or ALTERAR.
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
        /// Search results bound to gridConsulta; starts as an empty table so btnRetornar_Click can
        /// test Rows.Count before any search has run.
        /// </summary>
        private System.Data.DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Risk analysis lines (sq_setor, ds_analise, nm_setor); null until the first line is added
        /// or a saved plan is opened, and once created it is only emptied by Preparar, never set
        /// back to null.
        /// </summary>
        private System.Data.DataTable DtItens = null;
        /// <summary>
        /// Action lines; same life cycle as DtItens, created by AdicionarItensAtividade or replaced
        /// by the data loaded in btnRetornar_Click.
        /// </summary>
        private System.Data.DataTable DtAtividade = null;

        private bool enderecoProprioMunicipio = true;

         public frmCadPlanoPrevencao()
        {
            InitializeComponent();
            // With automatic columns off, the grids show only the designer columns, which find
            // table data through their DataPropertyName.
            gridConsulta.AutoGenerateColumns = false;
            gridAtividades.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }
        
        /// <summary>
        /// Central mode switch: every case sets the status text and enables one set of toolbar
        /// buttons while disabling another. The child tables are emptied after the switch whatever
        /// the mode, so a new, opened or deleted plan never shows lines left over from the previous
        /// one.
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
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"]
						}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
                            toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"],
							toolStrip.Items["btnImprimir"]
						}, false);
                    // Clearing before enabling leaves a blank form for the new plan.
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
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],
							toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"]
						}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"]
						}, false);
                    // Fields are not cleared here because btnRetornar_Click fills them right after
                    // calling this case.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]
						}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]
						}, false);
                    // After a deletion the form is emptied and locked until Incluir or Consultar
                    // is pressed.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],  toolStrip.Items["btnAutoInsert"]
						}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]
						}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado is not overwritten before the test below, so it still holds the mode that
                // was saved (INCLUIR or ALTERAR).
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With the auto-insert toggle on, a successful inclusion goes straight into a
                    // fresh inclusion; an update, or an inclusion with the toggle off, ends in the
                    // idle GRAVAR state.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"]
						}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],
							toolStrip.Items["btnImprimir"]
						}, false);
                    }
                    break;

                // Switching to search empties the previous result set and unbinds the grid, so
                // stale rows cannot be opened with Retornar.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"]
						}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[]
						{
							toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"],
							toolStrip.Items["btnImprimir"]
						}, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
            // Runs for every mode; Rows.Clear keeps the columns, so a later add reuses the
            // existing table layout.
            if (DtItens != null)
                DtItens.Rows.Clear();
            if (DtAtividade != null)
                DtAtividade.Rows.Clear();
        }
        
        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Reasserts the tab chosen by Preparar whenever the user tries to change pages.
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
                // The form opens in the idle state: only Incluir, Consultar and auto-insert are
                // enabled and all fields are locked.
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

            // The work is queued on a task but Invoke runs it back on the UI thread, so the query
            // and the control changes below execute on the form's thread after Preparar has
            // finished.
            Task.Factory.StartNew(() => { this.Invoke(new Action(() =>
            {
                Hashtable htUni = new Hashtable();
                htUni["nu_cnpj"] = frmPrincipal.nu_cnpj;
                System.Data.DataTable dtUG = UnidGestora.Consultar(null, htUni);

              
                // A new plan has no key until it is saved, so its number box and label stay
                // hidden; btnRetornar_Click makes them visible when a saved plan is opened.
                txtNumPpra.Visible = false;
                lblNumComissao.Visible = false;
            })); });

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
        /// Deletion uses only sqPlanoPrevencao and the company CNPJ; if Excluir throws, Preparar is
        /// skipped and the form keeps the plan on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                Cursor = Cursors.WaitCursor;
                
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();
            // One report object is built per click and handed to the shared Viewer, which shows
            // it.
            Relatorio report = new Relatorio("relPlanoPrevencaoAcidente.frx");

            // Report editing inside the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mostra.Executar(true);

                

                Hashtable htParamRelatorio = new Hashtable();
                htParamRelatorio.Add("@Titulo", "Programa de Prevenção de Risco Ambiental - PPRA");
                htParamRelatorio.Add("@Informativo", "");
                htParamRelatorio.Add("@Federacao", frmPrincipal.federacao);
                htParamRelatorio.Add("@Empresa", frmPrincipal.nm_unidGestora);
                 htParamRelatorio.Add("@Sistema", frmPrincipal.RodapeReport);

                 // The signature image is added only when the numeric reference month is earlier
                 // than mesReferenciaAnt or the year is closed, and an image exists; e.g. month 3
                 // against 5 adds it, 5 against 5 with an open year does not. A non-numeric value
                 // makes int.Parse throw, which the catch below reports.
                 if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    
                    report.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }
                

                Hashtable htParamBanco = new Hashtable();

                htParamBanco["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParamBanco["sq_planoPrevencao"] = sqPlanoPrevencao;
                // The data for the main template and its two sub-reports is fetched in one call
                // with the same CNPJ and plan key.
                System.Data.DataSet dsDataSource = Relatorio.getSource(htParamBanco, new string[] { "relPlanoPrevencaoAcidente.frx", "PlanoPrevencaoAnaliseRisco.frx",
                "PlanoPrevencaoAcao.frx" });

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    report.RegistrarDados(dsDataSource);
                report.AddParametro(htParamRelatorio);
                
                // The wait box is closed before the viewer opens; the finally call closes it again
                // when an exception skips this line.
                mostra.Executar(false);
                Viewer.Instance.AddRelatorio(report);

                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostra.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            return true;
        }
        
        /// <summary>
        /// Saving needs, in order, the user's confirmation, the required-control check over the
        /// form and the given tabs, and ValidaCampos; failing any of them leaves the form
        /// untouched.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabAnalise, tabAcao, tabAnotacao))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            // Printing is offered after Gravar so that a newly inserted plan
                            // already has its key in sqPlanoPrevencao for the report query.
                            Gravar();

                            if (MessageBox.Show("Deseja imprimir o Programa de Prevenção de Risco Ambiental?", "Programa de Prevenção de Risco Ambiental", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The print handler does not read its EventArgs, so passing null
                                // is enough.
                                btnImprimir_Click(sender, null);
                            }

                            // Preparar runs last, after the optional print, because it clears the
                            // fields and child tables.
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
        /// Copies the form into a PlanoPrevencao and inserts or updates depending on Estado.
        /// DateTime.Parse throws on an empty or invalid date, which btnGravar_Click catches before
        /// any database call.
        /// </summary>
        private void Gravar()
        {
            PlanoPrevencao pp = new PlanoPrevencao();
            pp.NuCnpj = frmPrincipal.nu_cnpj;
            pp.DtInicio = DateTime.Parse(mskInicio.Text);
            pp.DtTermino = DateTime.Parse(mskTermino.Text);
            pp.DsPreliminar = txtPreliminar.Text;
            pp.DsLaudotecnico = txtLaudo.Text;
            pp.DsObjetivo = txtObjetivo.Text;
            pp.DsObservacao = txtObservacao.Text;
            // The tables are handed over as they stand, and are null if no line was added or
            // loaded since the form opened.
            pp.AnaliseRisco = DtItens;
            pp.AcaoPlanoPrevencao = DtAtividade;

            // Any Estado other than INCLUIR or ALTERAR saves nothing.
            if (Estado == (int)Modo.INCLUIR)
            {
                pp.Inserir();
                // The generated key is kept so a print right after inserting, or a later update,
                // targets this record.
                sqPlanoPrevencao = pp.SqPlanoprevencao;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                pp.SqPlanoprevencao = sqPlanoPrevencao;
                pp.Atualizar();
            }
        }

        private void Excluir()
        {
            PlanoPrevencao pp = new PlanoPrevencao();
            pp.NuCnpj = frmPrincipal.nu_cnpj;
            pp.SqPlanoprevencao = sqPlanoPrevencao;
            pp.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable htParametrosBanco = new Hashtable();
                htParametrosBanco["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The search text and CNPJ go to PlanoPrevencao.Consultar, and the returned table
                // replaces DtConsulta, which setCampoByGrid reads later; three rows show "3
                // Registro(s)".
                DtConsulta = PlanoPrevencao.Consultar(txtBuscar.Text, htParametrosBanco);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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
        /// Adds or updates one risk analysis line from the sector picker and description box,
        /// creating DtItens on first use with the same column names the grid binds to.
        /// </summary>
        private void AdicionarItens()
        {

            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("sq_setor"));
                DtItens.Columns.Add(new DataColumn("ds_analise"));
                DtItens.Columns.Add(new DataColumn("nm_setor"));
            }
            // A row painted with the edit colour means the user chose Editar on it; -1 means
            // append.
            int indice = getIndiceItemEdicao(gridViewItem);
            if (indice >= 0)
            {
                // The grid row index is used as a DefaultView index, which relies on the grid
                // listing rows in the view's order.
                DtItens.DefaultView[indice].Row["sq_setor"] = dlSetorAnalise.SelectedValue;
                DtItens.DefaultView[indice].Row["ds_analise"] = txtDescRisco.Text;
                DtItens.DefaultView[indice].Row["nm_setor"] = dlSetorAnalise.SelectedText;
                // AcceptChanges marks the edited row unchanged; rows appended below stay in the
                // Added state until something accepts them.
                DtItens.AcceptChanges();
            }
            else
            {
                DataRow dr = DtItens.NewRow();
                dr["sq_setor"] = dlSetorAnalise.SelectedValue;
                dr["ds_analise"] = txtDescRisco.Text;
                dr["nm_setor"] = dlSetorAnalise.SelectedText;
                DtItens.Rows.Add(dr);
            }
            // Rebinding makes the grid show the table created above on the first add.
            gridViewItem.DataSource = DtItens;
        }

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        private bool NaoExisteItemDuplicadoAtividade()
        {
            return true;
        }
        
        /// <summary>
        /// Opens the selected search row for editing; also wired to gridConsulta's double click.
        /// With no results it just returns to the idle state.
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
                    // ALTERAR runs first because Preparar empties the child tables, and the fields
                    // are filled only after that.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    txtNumPpra.Visible = true;
                    lblNumComissao.Visible = true;
                    // int.Parse throws on an empty or non-numeric key; the catch then returns the
                    // form to the idle state.
                    sqPlanoPrevencao = int.Parse(setCampoByGrid("sq_planoPrevencao"));
                    txtPreliminar.Text = setCampoByGrid("ds_preliminar");
                    txtObjetivo.Text = setCampoByGrid("ds_objetivo");
                    txtLaudo.Text = setCampoByGrid("ds_laudoTecnico");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    mskInicio.Text = setCampoByGrid("dt_inicio");
                    mskTermino.Text = setCampoByGrid("dt_termino");
                    txtNumPpra.Text = sqPlanoPrevencao.ToString();                 
                    // The pushed action fetches the risk analyses; its BeginInvoke part runs on
                    // the UI thread, binds them, then fetches and binds the actions.
                    taskManagerPrograma.Push(new Action(() =>
                    {
                        var pp = new PlanoPrevencao();
                        pp.NuCnpj = frmPrincipal.nu_cnpj;
                        pp.SqPlanoprevencao = sqPlanoPrevencao;
                        DtItens = pp.getAnaliseRiscoCompleto();
                        this.BeginInvoke(new Action(() =>
                        {
                            gridViewItem.DataSource = DtItens;
                            DtAtividade = pp.getAcaoPlanoPrevencaoCompleto();
                            gridAtividades.DataSource = DtAtividade;
                        }));
                    }), "Carregando dados do plano de prevenção.");

                    // A false result from the task manager means the load did not complete, so the
                    // half-filled form is dropped back to idle.
                    var ret = taskManagerPrograma.RunWorkParallel();
                    if (ret == false)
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
        }

        /// <summary>
        /// Reads one column of the search row under gridConsulta's current cell, through
        /// DtConsulta's DefaultView, as trimmed text; e.g. " 12 " gives "12". It throws when no
        /// cell is current.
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
        /// Copies the current risk row into the input controls and marks it as the row being
        /// edited.
        /// </summary>
        private void EditarGridViewItem()
        {
            int indicelinha = gridViewItem.CurrentCell.RowIndex;
            dlSetorAnalise.SelectedValue = gridViewItem.Rows[indicelinha].Cells["sq_setor"].Value.ToString();
            txtDescRisco.Text = gridViewItem.Rows[indicelinha].Cells["ds_analise"].Value.ToString();
            dlSetorAnalise.SelectedText = gridViewItem.Rows[indicelinha].Cells["nm_setor"].Value.ToString();
            // All rows are restored first so that only one row carries the edit colour that
            // getIndiceItemEdicao looks for.
            ResetarBGGridViewItem();
            MudarBGCell(indicelinha, Color.FromArgb(255, 255, 192), gridViewItem);
            btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Copies the current action row into the input controls and marks it as being edited, like
        /// EditarGridViewItem.
        /// </summary>
        private void EditarGridViewItemAtividade()
        {
            int indicelinha = gridAtividades.CurrentCell.RowIndex;

            mskDtPrevisao.Text = gridAtividades.Rows[indicelinha].Cells["dt_previsao"].Value.ToString();
            // The completion date is copied only when it has content once the mask characters are
            // removed; otherwise the field keeps what was there.
            if (!String.IsNullOrEmpty(gridAtividades.Rows[indicelinha].Cells["dt_realizacao"].Value.ToString().RemoveMask().Trim()))
            {
                mskDtRealizacao.Text = gridAtividades.Rows[indicelinha].Cells["dt_realizacao"].Value.ToString();
            }
            txtAcao.Text = gridAtividades.Rows[indicelinha].Cells["ds_acao"].Value.ToString();
            txtMaterial.Text = gridAtividades.Rows[indicelinha].Cells["ds_material"].Value.ToString();
            // Sector and cargo codes come from the hidden columns sq_seto and cd_cargo, whose grid
            // names differ from their bound fields (sq_seto shows sq_setor).
            dlSetor.SelectedValue = gridAtividades.Rows[indicelinha].Cells["sq_seto"].Value.ToString();
            dlSetor.SelectedText = gridAtividades.Rows[indicelinha].Cells["nm_seto"].Value.ToString();
            dlCargo.SelectedValue = gridAtividades.Rows[indicelinha].Cells["cd_cargo"].Value.ToString();
            dlCargo.SelectedText = gridAtividades.Rows[indicelinha].Cells["nm_cargo"].Value.ToString();

            ResetarBGGridViewItemAtividade();
            MudarBGCell(indicelinha, Color.FromArgb(255, 255, 192), gridAtividades);
            btnCancelarEdicaoAtividade.Visible = true;
        }

        /// <summary>
        /// Passing White makes MudarBGCell restore the alternating colours on every row, which also
        /// clears any edit mark.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, gridViewItem);
            }
        }
        private void ResetarBGGridViewItemAtividade()
        {
            for (int i = 0; i < gridAtividades.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, gridAtividades);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose first cell has the edit colour, or -1. Only
        /// cell 0 is checked, which MudarBGCell paints together with the rest of the row.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Paints every cell of one row. Any colour other than White is applied as given; White
        /// restores the alternating pattern set in the designer: odd rows Lavender and even rows
        /// White, so row 3 becomes Lavender and row 2 White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView grid)
        {
            for (int j = 0; j < grid.Columns.Count; j++)
            {
                if (cor != Color.White )
                {
                    grid.Rows[linha].Cells[j].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[j].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }
        }

        private void btnAdicionar_Click_1(object sender, EventArgs e)
        {
            // Lines can be changed only while including or altering a plan.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabAnalise, null))
                {
                    if (NaoExisteItemDuplicado())
                    {
                        AdicionarItens();
                        // The edit is cancelled only after AdicionarItens has used the highlight
                        // to find its target row; this clears the inputs and the mark, so the next
                        // add appends.
                        btnCancelarEdicao_Click_1(sender, e);
                    }
                }
            }
        }
        /// <summary>
        /// Adds or updates one action line from the action tab, creating DtAtividade on first use.
        /// </summary>
        private void AdicionarItensAtividade()
        {
            if (DtAtividade == null)
            {
                DtAtividade = new DataTable();
                DtAtividade.Columns.Add(new DataColumn("dt_previsao"));
                DtAtividade.Columns.Add(new DataColumn("dt_realizacao"));
                DtAtividade.Columns.Add(new DataColumn("ds_acao"));
                DtAtividade.Columns.Add(new DataColumn("ds_material"));
                DtAtividade.Columns.Add(new DataColumn("sq_setor"));
                DtAtividade.Columns.Add(new DataColumn("nm_setor"));
                DtAtividade.Columns.Add(new DataColumn("cd_cargo"));
                DtAtividade.Columns.Add(new DataColumn("nm_cargo"));
            }
            int indice = getIndiceItemEdicao(gridAtividades);
            if (indice >= 0)
            {
                DtAtividade.DefaultView[indice].Row["dt_previsao"] = mskDtPrevisao.Text;
                // An empty completion date is not written, so a new row keeps DBNull and an edited
                // row keeps its previous date.
                if (!String.IsNullOrEmpty(mskDtRealizacao.Text.RemoveMask().Trim()))
                {
                    DtAtividade.DefaultView[indice].Row["dt_realizacao"] = mskDtRealizacao.Text;
                }
                DtAtividade.DefaultView[indice].Row["ds_acao"] = txtAcao.Text;
                DtAtividade.DefaultView[indice].Row["ds_material"] = txtMaterial.Text;
                // Sector and cargo are written only when a value is picked; on an edit, an empty
                // picker leaves the row's existing sector or cargo in place.
                if (!String.IsNullOrEmpty(dlSetor.SelectedValue.ToString()))
                {
                    DtAtividade.DefaultView[indice].Row["sq_setor"] = dlSetor.SelectedValue;
                    DtAtividade.DefaultView[indice].Row["nm_setor"] = dlSetor.SelectedText;
                }
                if (!String.IsNullOrEmpty(dlCargo.SelectedValue.ToString()))
                {
                    DtAtividade.DefaultView[indice].Row["cd_cargo"] = dlCargo.SelectedValue;
                    DtAtividade.DefaultView[indice].Row["nm_cargo"] = dlCargo.SelectedText;
                }
               
                DtAtividade.AcceptChanges();
            }
            else
            {
                DataRow dr = DtAtividade.NewRow();
                dr["dt_previsao"] = mskDtPrevisao.Text;
                if (!String.IsNullOrEmpty(mskDtRealizacao.Text.RemoveMask().Trim()))
                {
                    dr["dt_realizacao"] = mskDtRealizacao.Text;
                }
                dr["ds_acao"] = txtAcao.Text;
                dr["ds_material"] = txtMaterial.Text;
                if (!String.IsNullOrEmpty(dlSetor.SelectedValue.ToString()))
                {
                    dr["sq_setor"] = dlSetor.SelectedValue;
                    dr["nm_setor"] = dlSetor.SelectedText;
                }
                if (!String.IsNullOrEmpty(dlCargo.SelectedValue.ToString()))
                {
                    dr["cd_cargo"] = dlCargo.SelectedValue;
                    dr["nm_cargo"] = dlCargo.SelectedText;
                }
                DtAtividade.Rows.Add(dr);
            }
            gridAtividades.DataSource = DtAtividade;
        }
        /// <summary>
        /// Deletes every action whose checkbox in column 0 is ticked, after confirmation and only
        /// while including or altering.
        /// </summary>
        private void btnRemoverAtividade_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtAtividade != null)
                    {
                        // Walking backwards keeps the indexes still to be checked valid after a
                        // delete; with three rows and rows 0 and 2 ticked, row 2 goes first, then
                        // row 0.
                        for (int i = DtAtividade.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool res = gridAtividades.Rows[i].Cells[0].Value != null
                                              ? Convert.ToBoolean(gridAtividades.Rows[i].Cells[0].Value.ToString())
                                              : false;
                            if (res)
                                DtAtividade.DefaultView[i].Delete();
                        }
                        // AcceptChanges removes the deleted rows from the table for good before
                        // the grid is rebound.
                        DtAtividade.AcceptChanges();
                        gridAtividades.DataSource = DtAtividade;
                        btnCancelarEdicaoAtividade_Click(sender, e);
                    }
                }
            }
        }

     
        /// <summary>
        /// Ends any edit on the risk tab: clears its inputs, hides the cancel button and removes
        /// the edit colour, so the next add appends.
        /// </summary>
        private void btnCancelarEdicao_Click_1(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabAnalise);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }
        /// <summary>
        /// Acts on the row made current by gridViewItem_CellMouseDown, so right-click then Editar
        /// edits the clicked row.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }
        private void toolStripMenuItemEditarAtividade_Click(object sender, EventArgs e)
        {
            if (gridAtividades.Rows.Count > 0)
            {
                EditarGridViewItemAtividade();
            }
        }

        #region Itens do Plano de Prevenção

        /// <summary>
        /// Setting the current cell on every mouse press, including the right button, lets the
        /// context menu's Editar work on the row under the cursor.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                gridViewItem.CurrentCell =
                    gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabAnalise);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// On a right click the menu opens where the mouse is: the cell's rectangle in grid
        /// coordinates plus the cell-relative e.X and e.Y.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    DataGridView currentGrid = (DataGridView)sender;
                    currentGrid.CurrentCell = currentGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle location = currentGrid
                       .GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(sender as Control, location.Left + e.X, location.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Updates the count label each time the grid is rebound.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count;
        }

        /// <summary>
        /// Ticks or unticks column 0 of every row; btnRemover_Click deletes the ticked ones.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        #endregion

        #region Atividades do Plano de Prevenção

        /// <summary>
        /// Same current-cell handling as gridViewItem_CellMouseDown, for the actions grid.
        /// </summary>
        private void gridViewItemAtividade_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                gridAtividades.CurrentCell =
                    gridAtividades.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        
        /// <summary>
        /// Same flow as btnAdicionar_Click_1 for the action tab: mode check, required fields on
        /// tabAcao, add or update, then cancel the edit.
        /// </summary>
        private void btnAdicionarAtividade_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabAcao, null))
                {
                    if (NaoExisteItemDuplicadoAtividade())
                    {
                        AdicionarItensAtividade();
                        btnCancelarEdicaoAtividade_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every ticked risk analysis line, backwards for the same index reason as
        /// btnRemoverAtividade_Click, then clears the inputs and the edit mark.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtItens != null)
                    {
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool res = gridViewItem.Rows[i].Cells[0].Value != null
                                              ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString())
                                              : false;
                            if (res)
                                DtItens.DefaultView[i].Delete();
                        }
                        DtItens.AcceptChanges();
                        gridViewItem.DataSource = DtItens;
                        btnCancelarEdicao_Click_1(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Ends any edit on the action tab, so the next add appends a new line.
        /// </summary>
        private void btnCancelarEdicaoAtividade_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabAcao);
            btnCancelarEdicaoAtividade.Visible = false;
            ResetarBGGridViewItemAtividade();
        }

      
        private void gridViewItemAtividade_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    DataGridView currentGrid = (DataGridView)sender;
                    currentGrid.CurrentCell = currentGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle location = currentGrid
                       .GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(sender as Control, location.Left + e.X, location.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Updates the action count label each time the grid is rebound.
        /// </summary>
        private void gridViewItemAtividade_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosAtividade.Text = "Registros: " + gridAtividades.Rows.Count;
        }

        /// <summary>
        /// Ticks or unticks column 0 of every action row for btnRemoverAtividade_Click.
        /// </summary>
        private void chkTodosItensAtividade_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridAtividades.Rows.Count; i++)
            {
                gridAtividades.Rows[i].Cells[0].Value = chkTodosItensAtividade.Checked;
            }
        }

        #endregion

        private void maskDate1_Load(object sender, EventArgs e)
        {

        }

        private void mskCpf_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void dlSetor_Load(object sender, EventArgs e)
        {

        }

        private void txtAcao_TextChanged(object sender, EventArgs e)
        {

        }
        
    }        
}
