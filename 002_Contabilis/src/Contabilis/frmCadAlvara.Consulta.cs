/*
 * Handles the consultation side of the alvará form. It moves the selected search-grid row into the
 * edit fields, loads the vehicle, habite-se and construction details, and supports cancelling or
 * cloning a loaded record, printing its payment document and recalculating its value.
 * btnRetornar_Click reads the current DtConsulta row through setCampoByGrid and fills the header
 * fields. It then pushes jobs onto taskManagerAlvara that post updates for the vehicle list and
 * the two detail tabs, and runs them with RunWorkParallel. State is shared through form fields
 * such as sqAlvara, dtAno, dsFormula, nuAutenticacao and Estado, which the print action and
 * CalculaValorAlvara read after a load. Every job started or queued here does its control work
 * inside Invoke or BeginInvoke.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadAlvara : Office2007Form
    {
        /// <summary>
        /// Loads the grid's selected search result into the form for viewing. With an empty result
        /// set it only calls Preparar(4). Otherwise it switches to Preparar(2) and brackets the
        /// loading between RemoverEvento and AdicionarEvento. It copies the row's columns into
        /// fields and controls, then queues the slower lookups and runs them. The finally block
        /// calls AdicionarEvento on every exit from the try, including the early return after a
        /// failed run and the catch path.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    Preparar(2);
                    RemoverEvento();

                    // sqAlvara and dtAno are read later by the print action and by the
                    // habite-se/construction job, and dsFormula by CalculaValorAlvara. An empty or
                    // non-numeric sq_alvara makes int.Parse throw, which lands in the catch and
                    // resets the form with Preparar(4).
                    sqAlvara = int.Parse(setCampoByGrid("sq_alvara"));
                    dtAno = setCampoByGrid("dt_ano");
                    dsFormula = setCampoByGrid("ds_formulaCalculo");
                    nuAutenticacao = setCampoByGrid("nu_autenticacao");
                    txtProcesso.Text = setCampoByGrid("nu_processo");
                    txtAnoProcesso.Text = setCampoByGrid("dt_anoProcesso");

                    // A blank dt_cancelamento leaves dtCancelamento null. Any other text must
                    // parse as a date under the current culture, or the whole load fails into the
                    // catch.
                    if (!String.IsNullOrEmpty(setCampoByGrid("dt_cancelamento")))
                        dtCancelamento = DateTime.Parse(setCampoByGrid("dt_cancelamento"));
                    else
                        dtCancelamento = null;

                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    // The lookup's display text is the CPF/CNPJ and the name joined by a single
                    // space.
                    dlContribuinte.SelectedText = setCampoByGrid("nu_cpfcnpjcontribuinte") + " " + setCampoByGrid("nm_contribuinte");

                    dlImovel.SelectedValue = setCampoByGrid("sq_imovel");
                    dlImovel.SelectedText = setCampoByGrid("nu_publico");

                    mskInicio.Text = setCampoByGrid("dt_inicioValidade");
                    mskTermino.Text = setCampoByGrid("dt_terminoValidade");
                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");

                    // The value is shown in two-decimal currency format with the leading "R$ "
                    // removed, so under a culture that prints that prefix, 1500.5 becomes
                    // 1.500,50. A blank vl_alvara leaves txtValor with whatever text it already
                    // had.
                    if (!String.IsNullOrEmpty(setCampoByGrid("vl_alvara")))
                    {
                        txtValor.Text = double.Parse(setCampoByGrid("vl_alvara")).ToString("C2").Replace("R$ ", "");
                    }

                    // The address is built only when a street name exists. Number and district are
                    // appended even when blank, e.g. "Rua A Nº:  Bairro: Centro".
                    if (!String.IsNullOrEmpty(setCampoByGrid("nm_logradouro")))
                    {
                        txtEnderecoImovel.Text = setCampoByGrid("nm_logradouro") + " Nº: " + setCampoByGrid("nu_logradouro") + " Bairro: " + setCampoByGrid("nm_bairro");
                    }
                    else
                    {
                        txtEnderecoImovel.Text = "";
                    }

                    txtProprietario.Text = setCampoByGrid("nm_contribuinteImovel");

                    // Vehicle loading is queued only when the row has a contributor. The queued
                    // body calls setCampoByGrid when it runs, not when it is pushed, so it reads
                    // whichever grid row is current at that moment. The text "Carregando
                    // veículos." is handed to the task manager together with this job.
                    if (!String.IsNullOrEmpty(setCampoByGrid("sq_contribuinte")))
                    {
                        taskManagerAlvara.Push(() =>
                        {
                            // BeginInvoke posts the body to the form's thread and returns without
                            // waiting, so an exception thrown inside the body is not caught by
                            // this method's catch block.
                            this.BeginInvoke(new Action(() =>
                            {
                                if (!String.IsNullOrEmpty(setCampoByGrid("sq_economico")))
                                {
                                    // dlEconomico must be set before getVeiculo, because
                                    // getVeiculo builds its query from dlEconomico.SelectedValue.
                                    // cbbVeiculo can only select the stored vehicle after
                                    // getVeiculo has bound its list.
                                    dlEconomico.SelectedValue = setCampoByGrid("sq_economico");
                                    dlEconomico.SelectedText = setCampoByGrid("nm_ramoAtividade");

                                    getVeiculo();

                                    if (!String.IsNullOrEmpty(setCampoByGrid("sq_veiculo")))
                                    {
                                        cbbVeiculo.SelectedValue = setCampoByGrid("sq_veiculo");
                                    }
                                }
                                else
                                {
                                    // Without a stored economic registration, the list is still
                                    // rebuilt from whatever dlEconomico currently holds, or with
                                    // -1 when it is empty.
                                    getVeiculo();
                                }
                            }));
                        }, "Carregando veículos.");
                    }

                    dlTipo.SelectedValue = setCampoByGrid("sq_tipoAlvara");
                    dlTipo.SelectedText = setCampoByGrid("nm_tipoAlvara");

                    flags = setCampoByGrid("fl_incidenciaAlvara");

                    controlarTabs();

                    txtNumAlvara.Visible = true;
                    lblNumAlvara.Visible = true;
                    txtNumAlvara.Text = setCampoByGrid("nu_alvara");

                    btnStatus.Visible = true;
                    // A cancelled alvará shows "Cancelada", hides the cancel option and locks
                    // every field. An active one shows "Finalizada" and keeps both cancel and
                    // clone visible.
                    if (!String.IsNullOrEmpty(setCampoByGrid("dt_cancelamento").ToString()))
                    {
                        btnStatus.Text = "Cancelada";
                        btnStatus.Image = Properties.Resources.IcoExcluirFt_16_X_16;
                        toolStripMenuItemCancelar.Visible = false;
                        toolStripMenuItemClonar.Visible = true;

                        Funcoes.AtivarCampo(this, false);
                    }
                    else
                    {
                        btnStatus.Text = "Finalizada";
                        btnStatus.Image = Properties.Resources.btnAprovarDespesa_16_X_16;
                        toolStripMenuItemCancelar.Visible = true;
                        toolStripMenuItemClonar.Visible = true;

                        Funcoes.AtivarCampo(this, false);
                        // Order matters here. AtivarCampo(this, false) disables the whole form
                        // first, then tabObservacao alone is turned back on so notes stay
                        // editable. Swapping the two calls would leave the tab disabled.
                        Funcoes.AtivarCampo(tabObservacao, true);
                    }

                    // Fetches the habite-se and construction records through Alvara, using the
                    // company CNPJ, sqAlvara and dtAno copied above, and fills both tabs. A tab
                    // with no data is cleared with Funcoes.LimparCampo. This push passes null
                    // where the vehicle job passed its text.
                    taskManagerAlvara.Push(
                    () =>
                    {
                        this.BeginInvoke(new Action(() =>
                        {

                            Alvara alvara = new Alvara();
                            alvara.NuCnpj = frmPrincipal.nu_cnpj;
                            alvara.SqAlvara = sqAlvara;
                            alvara.DtAno = dtAno;

                            // Only row 0 of each returned table is used; any further rows are
                            // ignored.
                            DtHabitese = alvara.getHabiteseCompleto();
                            DtConstrucao = alvara.getConstrucaoCompleto();

                            if (DtHabitese != null && DtHabitese.Rows.Count > 0)
                            {
                                txtNumHabitese.Text = DtHabitese.Rows[0]["nu_habitese"].ToString();
                                // Index 0 is the default; "T" selects 1 and "P" selects 2. A
                                // database null comes back as DBNull rather than C# null, so the
                                // != null test passes. Its ToString is empty, which keeps index 0.
                                cbbTipoHabiteSe.SelectedIndex = 0;

                                if (DtHabitese.Rows[0]["tp_habitese"] != null)
                                {
                                    if (DtHabitese.Rows[0]["tp_habitese"].ToString() == "T")
                                    {
                                        cbbTipoHabiteSe.SelectedIndex = 1;
                                    }
                                    else if (DtHabitese.Rows[0]["tp_habitese"].ToString() == "P")
                                    {
                                        cbbTipoHabiteSe.SelectedIndex = 2;
                                    }
                                }

                                txtAreaHabitese.Text = DtHabitese.Rows[0]["qt_area"].ToString();
                                txtARTHabitese.Text = DtHabitese.Rows[0]["nu_art"].ToString();

                                dlRespHabitese.SelectedValue = DtHabitese.Rows[0]["sq_contribuinteTecnico"].ToString();
                                dlRespHabitese.SelectedText = DtHabitese.Rows[0]["nm_contribuinteTecnico"].ToString();

                                // The stored code is used directly as the combo index, e.g.
                                // tp_situacao "2" selects the third item. Non-numeric text makes
                                // Convert.ToInt32 throw, and an index past the last item is
                                // rejected by the ComboBox.
                                if (DtHabitese.Rows[0]["tp_situacao"] != null && !String.IsNullOrEmpty(DtHabitese.Rows[0]["tp_situacao"].ToString()))
                                {
                                    cbbSituacaoHabitese.SelectedIndex = Convert.ToInt32(DtHabitese.Rows[0]["tp_situacao"].ToString());
                                }

                                // The count is written only when present. An empty column leaves
                                // the box with its previous text, which may be from an earlier
                                // record.
                                if (DtHabitese.Rows[0]["qt_irregularidadeHabitese"] != null && !String.IsNullOrEmpty(DtHabitese.Rows[0]["qt_irregularidadeHabitese"].ToString()))
                                {
                                    txtQuantIrregularidadeHabite.Text = DtHabitese.Rows[0]["qt_irregularidadeHabitese"].ToString();
                                }
                            }
                            else
                            {
                                Funcoes.LimparCampo(tabHabitese);
                            }

                            if (DtConstrucao != null && DtConstrucao.Rows.Count > 0 )
                            {
                                // Stored link codes map to fixed combo positions: "51"→1, "52"→2,
                                // "53"→3, "55"→4. Any other code, including blank, leaves
                                // cbbTipoVinculo showing whatever it already had.
                                switch (DtConstrucao.Rows[0]["tp_vinculo"].ToString())
                                {
                                    case "51":
                                        cbbTipoVinculo.SelectedIndex = 1;
                                        break;
                                    case "52":
                                        cbbTipoVinculo.SelectedIndex = 2;
                                        break;
                                    case "53":
                                        cbbTipoVinculo.SelectedIndex = 3;
                                        break;
                                    case "55":
                                        cbbTipoVinculo.SelectedIndex = 4;
                                        break;
                                }
                                
                                txtNomeObra.Text = DtConstrucao.Rows[0]["nm_construcao"].ToString();
                                mskDtInicioObra.Text = DtConstrucao.Rows[0]["dt_inicio"].ToString();
                                mskDtTerminoObra.Text = DtConstrucao.Rows[0]["dt_termino"].ToString();

                                dlExecutor.SelectedValue = DtConstrucao.Rows[0]["sq_contribuinteConstrutora"].ToString();
                                dlExecutor.SelectedText = DtConstrucao.Rows[0]["nm_contribuinteConstrutora"].ToString();

                                txtPavimento.Text = DtConstrucao.Rows[0]["nu_pavimento"].ToString();
                                txtNumUnidade.Text = DtConstrucao.Rows[0]["nu_unidade"].ToString();


                                txtMetroConstrucao.Text = DtConstrucao.Rows[0]["qt_metroAreaConstrucao"].ToString();
                                txtMetroDemolicao.Text = DtConstrucao.Rows[0]["qt_metroAreaDemolicao"].ToString();
                                txtMetroAcrescimo.Text = DtConstrucao.Rows[0]["qt_metroAreaAcrescimo"].ToString();
                                
                                txtAreaExistenteConstrucao.Text = DtConstrucao.Rows[0]["qt_metroAreaExistente"].ToString();
                                txtMetroReforma.Text = DtConstrucao.Rows[0]["qt_metroAreaReforma"].ToString();
                                txtARTConst.Text = DtConstrucao.Rows[0]["nu_art"].ToString();

                                dlRespConstrucao.SelectedValue = DtConstrucao.Rows[0]["sq_contribuinteTecnico"].ToString();
                                dlRespConstrucao.SelectedText = DtConstrucao.Rows[0]["nm_contribuinteTecnico"].ToString();

                                // Same pattern as the habite-se tab. Each optional count or combo
                                // is written only when its column is non-empty, and each tp_ value
                                // becomes the combo index as is, e.g. tp_reforma "1" selects the
                                // second item. Empty columns keep the control's previous content.
                                if (DtConstrucao.Rows[0]["qt_irregularidadeConstrucao"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["qt_irregularidadeConstrucao"].ToString()))
                                {
                                    txtQuantIrregularidadeConstrucao.Text = DtConstrucao.Rows[0]["qt_irregularidadeConstrucao"].ToString();
                                }

                                if (DtConstrucao.Rows[0]["tp_situacao"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_situacao"].ToString()))
                                {
                                    cbbSituacaoConstrucao.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_situacao"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_ocupacaoConstrucao"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_ocupacaoConstrucao"].ToString()))
                                {
                                    cbbOcupacaoConstrucao.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_ocupacaoConstrucao"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_ocupacaoDemolicao"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_ocupacaoDemolicao"].ToString()))
                                {
                                    cbbOcupacaoDemolicao.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_ocupacaoDemolicao"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_ocupacaoAcrescimo"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_ocupacaoAcrescimo"].ToString()))
                                {
                                    cbbOcupacaoAcrescimo.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_ocupacaoAcrescimo"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_ocupacaoReforma"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_ocupacaoReforma"].ToString()))
                                {
                                    cbbOcupacaoReforma.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_ocupacaoReforma"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_construcao"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_construcao"].ToString()))
                                {
                                    cbbTipoConstrucao.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_construcao"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_demolicao"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_demolicao"].ToString()))
                                {
                                    cbbTipoDemolicao.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_demolicao"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_acrescimo"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_acrescimo"].ToString()))
                                {
                                    cbbTipoAcrescimo.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_acrescimo"].ToString());
                                }

                                if (DtConstrucao.Rows[0]["tp_reforma"] != null && !String.IsNullOrEmpty(DtConstrucao.Rows[0]["tp_reforma"].ToString()))
                                {
                                    cbbTipoReforma.SelectedIndex = Convert.ToInt32(DtConstrucao.Rows[0]["tp_reforma"].ToString());
                                }
                            }
                            else
                            {
                                Funcoes.LimparCampo(tabConstrucao);
                            }
                        }));
                    }, null);

                    // Runs the one or two jobs pushed onto taskManagerAlvara and reports success
                    // as a bool. On false the form is reset with Preparar(4) and the method
                    // returns; the finally block still runs.
                    bool sucesso = taskManagerAlvara.RunWorkParallel();

                    if (!sucesso)
                    {
                        Preparar(4);
                        return;
                    }


                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Returns one column of the grid's current row as trimmed text. It indexes
        /// DtConsulta.DefaultView rather than DtConsulta.Rows, so the grid's row index lines up
        /// with the view's sort and filter order when the grid is bound to that view. A DBNull
        /// value becomes an empty string. An unknown column name or a missing current cell throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search button's handler, with the button passed as
            // sender.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }




        /// <summary>
        /// Rebuilds cbbVeiculo's list for the company and the economic registration currently
        /// chosen in dlEconomico, sending -1 when none is chosen. Non-numeric selected text makes
        /// Convert.ToInt32 throw. It reads and writes controls, so it must run on the form's
        /// thread; both callers here reach it through Invoke or BeginInvoke.
        /// </summary>
        private void getVeiculo()
        {
            Hashtable parameters = new Hashtable();
            parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;

            if (dlEconomico.SelectedValue != null && dlEconomico.SelectedValue.ToString().Trim() != "")
            {
                parameters["sq_economico"] = Convert.ToInt32(dlEconomico.SelectedValue.ToString());
            }
            else
            {
                parameters["sq_economico"] = -1;
            }

            DataTable dtVeiculo = VeiculoEconomico.ConsultarPorEconomico(null, parameters);

            // A row with an empty nu_placa is inserted at position 0 so the combo offers a blank
            // first entry. Its other columns stay DBNull.
            DataRow allRow = dtVeiculo.NewRow();
            allRow["nu_placa"] = "";
            dtVeiculo.Rows.InsertAt(allRow, 0);

            cbbVeiculo.DataSource = dtVeiculo;
        }

        /// <summary>
        /// Refreshes the vehicle list, then recalculates the value. The task body blocks on Invoke,
        /// so both calls run on the form's thread in that order. Invoke rethrows their exceptions
        /// on the worker thread, which faults the task. The continuation then passes
        /// task.Exception, an AggregateException, to Funcoes.TratarExcecao.
        /// </summary>
        private void carregaObjetosEconomico(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    getVeiculo();
                    CalculaValorAlvara();
                }));

            }).ContinueWith(task =>
               {
                   if (task.Exception != null)
                       Funcoes.TratarExcecao(task.Exception);
               });
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // Opens the status context menu at the mouse pointer's screen position.
            contextMenuStripStatus.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// Cancellation has no separate path in this code. After a Yes it calls btnGravar_Click
        /// with the clicked menu item as sender and null in place of the EventArgs.
        /// </summary>
        private void clickCancelarAlvara(object sender)
        {
            if (MessageBox.Show("Deseja realmente CANCELAR esse alvará?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnGravar_Click(sender, null);
            }
        }

        /// <summary>
        /// Turns the loaded alvará into a new unsaved record. Estado becomes 1, the status bar
        /// shows the insert message, and save, cancel and auto-insert are enabled while include,
        /// delete, consult and print are disabled. All fields become editable again. The loaded
        /// values stay as the copy's content; only the emission date is replaced with the server
        /// date and nuAutenticacao is cleared. Estado 1 is also one of the two states in which
        /// CalculaValorAlvara recalculates.
        /// </summary>
        private void clickClonarAlvara()
        {
            if (MessageBox.Show("Deseja realmente Clonar esse alvará?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Estado = 1;

                // Estado de tela //
                tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                tsContador.Text = string.Empty;

                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                Funcoes.AtivarCampo(this, true);

                AtivaSomenteLeitura(false);

                btnStatus.Visible = false;
                mskEmissao.Text = Funcoes.DataHoraServidor().ToShortDateString();
                nuAutenticacao = null;
            }
        }

        private void toolStripMenuItemCancelar_Click(object sender, EventArgs e)
        {
            clickCancelarAlvara(sender);
        }

        private void toolStripMenuItemClonar_Click(object sender, EventArgs e)
        {
            clickClonarAlvara();
        }

        /// <summary>
        /// Creates the attachment helper for the current company when the form is shown, with
        /// progress display on and MaxSizeImage given 800 and 600.
        /// </summary>
        private void frmCadAlvara_Shown(object sender, EventArgs e)
        {
            attachFile = new AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(800, 600);
        }

        /// <summary>
        /// Prints the payment document for the loaded alvará. Editing in the shared viewer is
        /// allowed only when the profile is "Root". Data comes from Relatorio.getSource with the
        /// company, dtAno and sqAlvara stored by btnRetornar_Click. The wait indicator is hidden
        /// before the viewer opens and again in finally, which also covers the early return and any
        /// exception.
        /// </summary>
        private void ToolStripMenuItemImprimirDAM_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mostraEspera.Executar(true);

                Hashtable parameters = new Hashtable();
                parameters["@Titulo"] = "DAM - Documento de Arrecadação Municipal";
                parameters["@Informativo"] = "";
                parameters["@Contador"] = frmPrincipal.nm_contador;
                parameters["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parameters["@Federacao"] = frmPrincipal.federacao;
                parameters["@Empresa"] = frmPrincipal.nm_unidGestora;
                parameters["@Usuario"] = frmPrincipal.nm_Usuario;
                parameters["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable parametrosRelatorioCompleto = new Hashtable();
                parametrosRelatorioCompleto["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametrosRelatorioCompleto["dt_ano"] = dtAno;
                parametrosRelatorioCompleto["sq_alvara"] = sqAlvara;

                DataSet dsBloqueto = Relatorio.getSource(parametrosRelatorioCompleto, @"relBloqueto.frx");

                // When the first table has no rows, relSemMovimento.frx is shown with the same
                // header parameters and the method returns. A DataSet with no tables at all makes
                // Tables[0] throw into the catch.
                if (dsBloqueto.Tables[0].Rows.Count == 0)
                {
                    Relatorio relatorio = new Relatorio("relSemMovimento.frx");
                    relatorio.RegistrarDados(dsBloqueto, new ReportFilter("").getFilterData());
                    relatorio.AddParametro(parameters);
                    mostraEspera.Executar(false);

                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                    return;
                }

                Relatorio relatorioCompleto = new Relatorio("relBloqueto.frx");

                // The im_prefeito image is added only when AssinaturaPrefeito is set and either
                // the year is closed or the reference month, as converted by Funcoes.MesNumerico,
                // is below mesReferenciaAnt. For example, 3 against 5 adds it, while 5 against 5
                // adds it only if AnoEncerrado is true.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    relatorioCompleto.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                relatorioCompleto.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // dsBloqueto is passed by ref before RegistrarDados, so whatever dataset
                // setImagemBancoRelatorio leaves in the variable is the one registered with the
                // report.
                frmRelatorioTributos.setImagemBancoRelatorio(relatorioCompleto, ref dsBloqueto);
                relatorioCompleto.RegistrarDados(dsBloqueto, new ReportFilter("").getFilterData());
                relatorioCompleto.AddParametro(parameters);

                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorioCompleto);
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

        /// <summary>
        /// Recalculates txtValor from the stored formula, but only in Estado 1 or 2 and only while
        /// sqArrecadacaoTLF has no value; otherwise nothing changes. The work is started on a task
        /// and this method returns before the value is updated. The task's Invoke reads the
        /// controls on the form's thread. Parse or lookup errors come back to the worker, fault the
        /// task, and are passed to Funcoes.TratarExcecao by the continuation. With dsFormula empty,
        /// txtValor is left untouched.
        /// </summary>
        private void CalculaValorAlvara()
        {
            if (Estado == 1 || Estado == 2)
            {
                if (!sqArrecadacaoTLF.HasValue)
                {
                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            if (!String.IsNullOrEmpty(dsFormula))
                            {
                                Hashtable parameters = new Hashtable();

                                if (dlEconomico.SelectedValue != null && dlEconomico.SelectedValue.ToString().Trim() != "")
                                {
                                    parameters["sq_economico"] = Convert.ToInt32(dlEconomico.SelectedValue.ToString());
                                    // When the chosen registration's tp_regimetributacao key is
                                    // "5", the value is forced to "0,00" and the formula is
                                    // skipped; this return leaves only the lambda. A DataKeys
                                    // dictionary without that key throws.
                                    if (((IDictionary<string, object>)dlEconomico.DataKeys)["tp_regimetributacao"].ToString() == "5")
                                    {
                                        txtValor.Text = "0,00";
                                        return;
                                    }
                                }

                                parameters["ds_formulaCalculo"] = dsFormula;
                                // The year sent is frmPrincipal.anoCompetencia, not the dtAno of
                                // the loaded record.
                                parameters["dt_ano"] = frmPrincipal.anoCompetencia;

                                // Each numeric input is sent only when filled. double.Parse uses
                                // the current culture, so "12,5" reads as 12.5 under a
                                // comma-decimal culture. Unparseable text ends the calculation
                                // through the task's error path.
                                if (!String.IsNullOrEmpty(txtMetroConstrucao.Text.Trim()))
                                {
                                    parameters["qtMetroConstruido"] = double.Parse(txtMetroConstrucao.Text.Trim());
                                }

                                if (!String.IsNullOrEmpty(txtMetroDemolicao.Text.Trim()))
                                {
                                    parameters["qtMetroDemolido"] = double.Parse(txtMetroDemolicao.Text.Trim());
                                }

                                if (!String.IsNullOrEmpty(txtMetroAcrescimo.Text.Trim()))
                                {
                                    parameters["qtMetroAcrescimo"] = double.Parse(txtMetroAcrescimo.Text.Trim());
                                }

                                if (!String.IsNullOrEmpty(txtMetroReforma.Text.Trim()))
                                {
                                    parameters["qtMetroReformado"] = double.Parse(txtMetroReforma.Text.Trim());
                                }

                                if (!String.IsNullOrEmpty(txtAreaHabitese.Text.Trim()))
                                {
                                    parameters["qtMetroHabitese"] = double.Parse(txtAreaHabitese.Text.Trim());
                                }

                                if (!String.IsNullOrEmpty(txtQuantIrregularidadeConstrucao.Text.Trim()))
                                {
                                    parameters["qtIrregularidadeConstrucao"] = double.Parse(txtQuantIrregularidadeConstrucao.Text.Trim());
                                }

                                if (!String.IsNullOrEmpty(txtQuantIrregularidadeHabite.Text.Trim()))
                                {
                                    parameters["qtIrregularidadeHabitese"] = double.Parse(txtQuantIrregularidadeHabite.Text.Trim());
                                }

                                // Combo index 0 counts as no choice and is omitted. Any other
                                // index is sent as its integer position, e.g. the third item sends
                                // 2.
                                if (cbbSituacaoHabitese.SelectedIndex != 0)
                                {
                                    parameters["situacaoHabitese"] = cbbSituacaoHabitese.SelectedIndex;
                                }

                                if (cbbSituacaoConstrucao.SelectedIndex != 0)
                                {
                                    parameters["situacaoConstrucao"] = cbbSituacaoConstrucao.SelectedIndex;
                                }

                                if (!String.IsNullOrEmpty(txtNumUnidade.Text.Trim()))
                                {
                                    parameters["qtUnidades"] = double.Parse(txtNumUnidade.Text.Trim());
                                }

                                // The property key is sent only when an imóvel is selected; the
                                // economic key was added earlier under the same kind of check.
                                if (dlImovel.SelectedValue != null && dlImovel.SelectedValue.ToString().Trim() != "")
                                {
                                    parameters["sq_imovel"] = Convert.ToInt32(dlImovel.SelectedValue.ToString());
                                }

                                if (!String.IsNullOrEmpty(txtAreaExistenteConstrucao.Text.Trim()))
                                {
                                    parameters["qtMetroExistenteConstrucao"] = double.Parse(txtAreaExistenteConstrucao.Text.Trim());
                                }

                                if (cbbOcupacaoConstrucao.SelectedIndex != 0)
                                {
                                    parameters["situacaoOcupacaoConstrucao"] = cbbOcupacaoConstrucao.SelectedIndex;
                                }

                                if (cbbOcupacaoDemolicao.SelectedIndex != 0)
                                {
                                    parameters["situacaoOcupacaoDemolicao"] = cbbOcupacaoDemolicao.SelectedIndex;
                                }

                                if (cbbOcupacaoReforma.SelectedIndex != 0)
                                {
                                    parameters["situacaoOcupacaoReforma"] = cbbOcupacaoReforma.SelectedIndex;
                                }

                                if (cbbOcupacaoAcrescimo.SelectedIndex != 0)
                                {
                                    parameters["situacaoOcupacaoAcrescimo"] = cbbOcupacaoAcrescimo.SelectedIndex;
                                }

                                Alvara alvara = new Alvara();
                                alvara.NuCnpj = frmPrincipal.nu_cnpj;
                                // The result is formatted as two-decimal currency, then "R$" is
                                // removed and the rest trimmed. This copes with either spacing
                                // after the symbol: 1500.5 shows as 1.500,50 under a culture with
                                // that symbol and those separators.
                                txtValor.Text = alvara.getCalcularValorAlvaraFormula(parameters).ToString("C2").Replace("R$", "").Trim();
                            }
                        }));

                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }
    }
}
