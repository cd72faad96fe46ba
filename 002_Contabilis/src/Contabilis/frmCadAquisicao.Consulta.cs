/*
 * Loads the acquisition selected in the query grid into the edit form, and handles printing, item
 * value arithmetic and the donation-specific required fields. btnRetornar_Click reads the grid row
 * synchronously through setCampoByGrid and stores keys in form fields such as sqAquisicao,
 * sqEmpenho, nuEmpenho and nuCnpjCpfFornCred. It then queues background tasks on
 * taskManagerAquisicao that query the full record, the items and the commitment summary, and each
 * task hands its results back to the UI thread with BeginInvoke. Event handlers are detached with
 * RemoverEvento before the form is filled, and reattached with AdicionarEvento once the detail
 * callback has set the controls. The item handlers keep quantity, unit value and total consistent
 * with the configured decimal places.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadAquisicao : Office2007Form
    {
        /// <summary>
        /// Fills the form from the current grid row, then runs up to three queued loads in
        /// parallel. Fields assigned in the synchronous part, such as sqEmpenho and nuEmpenho, are
        /// read later by the task bodies and their UI callbacks, so they must be set before the
        /// tasks are pushed.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                // With no rows there is nothing to select, so the form just goes to the exit
                // state.
                Preparar((int)MetodoCrud.SAIR);
                return;
            }

            try
            {
                #region Iniciando todos os valores iniciais da tela

                //bloqueia a interface
                Preparar((int)MetodoCrud.ALTERAR);

                //remove os eventos que habilitam a edição
                RemoverEvento();

                //passa os valores do dataTable para o formulario
                mskCodigo.Text = setCampoByGrid("sq_aquisicao");
                // int.Parse throws on a blank or non-numeric key; the catch block below then
                // reports the error and exits.
                sqAquisicao = int.Parse(setCampoByGrid("sq_aquisicao"));

                mskDtAquisicao.Text = setCampoByGrid("dt_aquisicao");
                // Keeps the acquisition date exactly as loaded, separate from the editable masked
                // field.
                dtAquisicaoAnterior = DateTime.Parse(setCampoByGrid("dt_aquisicao"));
                // Selects the stored type, or an empty string when the column is blank.
                cbbTipoAquisicao.SelectedValue = (!setCampoByGrid("tp_aquisicao").Equals("")) ? setCampoByGrid("tp_aquisicao") : "";

                // A non-empty cancellation date shows the banner and later makes btnImprimir_Click
                // choose the cancellation report.
                dtAnulacao = setCampoByGrid("dt_anulacao");
                wbAnulacao.Visible = !string.IsNullOrEmpty(dtAnulacao);
                wbAnulacao.Text = "Aquisição cancelada em: " + dtAnulacao;

                dlAlmoxarifado.SelectedValue = setCampoByGrid("sq_almoxarifado");
                dlAlmoxarifado.SelectedText = setCampoByGrid("nm_almoxarifado");
                // Remembers the warehouse as loaded; AtualizarAlmoxarifado identifies the record
                // with this value and passes the newly selected one as the target.
                sqAlmoxarifadoAntesAlteracao = int.Parse(setCampoByGrid("sq_almoxarifado"));

                mskNuNota.Text = setCampoByGrid("nu_notaFiscal");

                // Cleared first so that keys from a previously loaded record are not kept when
                // this record has no commitment.
                dlEmpenho.Clear();

                // The commitment ids are assigned only when the grid has them; the detail callback
                // and the summary task test them for null to decide what to load.
                if (!string.IsNullOrEmpty(setCampoByGrid("sq_empenho")))
                {
                    sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                    dlEmpenho.DataKeys["sq_empenho"] = setCampoByGrid("sq_empenho");
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("nu_empenho")))
                {
                    nuEmpenho = setCampoByGrid("nu_empenho");
                    dlEmpenho.SelectedValue = nuEmpenho;
                }
                // Stored as read from the grid; the detail callback sets the control keys for
                // restos a pagar from the full record instead.
                tpRestosApagar = setCampoByGrid("tp_restosApagar");

                // The supplier name decides whether supplier data is present; the CNPJ/CPF chosen
                // here is also sent to the commitment summary query.
                if (!string.IsNullOrEmpty(setCampoByGrid("nm_fornecredor")))
                {
                    nuCnpjCpfFornCred = setCampoByGrid("nu_cnpjcpffornecredor");
                    nmFornCred = setCampoByGrid("nm_fornecredor");

                    dlFornecedor.SelectedValue = nuCnpjCpfFornCred;
                    dlFornecedor.SelectedText = nmFornCred;
                }
                else
                {
                    // Set to null rather than empty so the summary query receives no supplier
                    // filter value.
                    nuCnpjCpfFornCred = null;
                    nmFornCred = "";
                    dlFornecedor.Clear();
                }

                #endregion
                // Built once from the session CNPJ and reference year plus the record keys; it is
                // shared by the detail and item tasks and by the document grid keys set at the
                // end.
                Aquisicao aquisicao = new Aquisicao()
                {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    DtAno = frmPrincipal.anoReferencia,
                    SqAquisicao = sqAquisicao,
                    SqAlmoxarifado = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString())
                };
                #region Aquisição
                #region Informações da Aquisição
                //Habilitando os Controles de dependentes do tipo de Aquisição
                Funcoes.LimparCampo(grpDoacao);
                // Resets every type-dependent section to its default before the type rules below
                // turn parts of it back on.
                HabilitarObrigatoriedadeDoacao(false);
                // The sector tab starts disabled and is enabled only for type "2".
                HabilitarTabPage(this.Item, new Control[] { tabSetor }, false);
                HabilitarObrigatoriedadeSetorEntrega(false);

                // With integration enabled the commitment is required by default; the donation
                // branch below can turn this off again.
                if (IntegracaoAlmoxarifadoContabilidadeEstaHabilitada())
                {
                    HabilitarObrigatoriedadeEmpenho(true);
                }
                else
                {
                    HabilitarObrigatoriedadeEmpenho(false);
                }

                // Type "2" enables the sector tab and makes the delivery sector required; the
                // attachments tab visibility is switched off and on around enabling it.
                if (setCampoByGrid("tp_aquisicao").Equals("2"))// aqusicao sem nota fiscal, ou seja, somente a requisição
                {
                    tabAnexosVisible(false);
                    HabilitarTabPage(this.Item, new Control[] { tabSetor }, true);
                    tabAnexosVisible(true);
                    HabilitarObrigatoriedadeSetorEntrega(true);
                }
                else if (setCampoByGrid("tp_aquisicao").Equals("3"))// aqusicao de doação
                {
                    // Type "3" makes the donation fields required and the commitment optional,
                    // whatever the integration setting chose above.
                    HabilitarObrigatoriedadeDoacao(true);
                    HabilitarObrigatoriedadeEmpenho(false);
                }
                #endregion
                //A consulta dos detalhes de aquisição será a última a ser realizada para que o usuário possa, mais rapidamente, realizar outras operações, como, por exemplo,
                //troca de almoxarifado.
                taskManagerAquisicao.Push(() =>
                {
                    // Runs on a worker; only the data query happens here, because the controls can
                    // only be touched on the UI thread through BeginInvoke. Row 0 is read without
                    // a row count check.
                    DtConsultaCompleto = aquisicao.ConsultarCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        // The callback runs later on the UI thread, so exceptions raised in it are
                        // not caught by this method's catch block.
                        txtObservacao.Text = DtConsultaCompleto.Rows[0]["ds_aquisicao"].ToString();
                        mskNuSerie.Text = DtConsultaCompleto.Rows[0]["nu_serie"].ToString();

                        mskDtNota.Text = DtConsultaCompleto.Rows[0]["dt_emissaoNota"].ToString();
                        cbbUfNotaFiscal.Text = DtConsultaCompleto.Rows[0]["sg_uf"].ToString();
                        //Carregando centro de custo quando o cd_centroCusto for diferente de null ou em branco
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["cd_centroCusto"].ToString()))
                        {
                            // The cost center code and name are filled together, and both are
                            // blanked when the code is empty.
                            mskCentroCusto.Text = DtConsultaCompleto.Rows[0]["cd_centroCusto"].ToString();
                            lblCentroCusto.Text = DtConsultaCompleto.Rows[0]["nm_centroCusto"].ToString();
                        }
                        else
                        {
                            mskCentroCusto.Text = "";
                            lblCentroCusto.Text = "";
                        }
                        // sqEmpenho and nuEmpenho are read when the callback runs, after the
                        // synchronous part has set them.
                        if (sqEmpenho != null || nuEmpenho != null)
                        {

                            // The value is set before dtCnpjEmpenho is checked, so the selection
                            // is attempted even when that table has no rows.
                            cbbCnpjEmpenho.SelectedValue = DtConsultaCompleto.Rows[0]["nu_cnpjEmpenho"].ToString();
                            if (dtCnpjEmpenho.Rows.Count > 0)
                            {
                                nuCnpjEmpenho = DtConsultaCompleto.Rows[0]["nu_cnpjEmpenho"].ToString();
                                cbbCnpjEmpenho.SelectedValue = nuCnpjEmpenho;
                                // The display text comes from the unit whose nu_cnpj matches, and
                                // is empty when none does. For example, a CNPJ value X builds the
                                // filter nu_cnpj = 'X' and takes nm_unidgestora from the first
                                // match.
                                cbbCnpjEmpenho.Text = (dtCnpjEmpenho.Select("nu_cnpj = '" + nuCnpjEmpenho + "'").Length > 0) ? dtCnpjEmpenho.Select("nu_cnpj = '" + nuCnpjEmpenho + "'")[0]["nm_unidgestora"].ToString() : "";
                            }

                            //Se tiver preenchido na aquisição é empenho de restos a pagar
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["tp_restosapagar"].ToString()))
                            {
                                // A filled tp_restosapagar marks the commitment as restos a pagar,
                                // and its year is copied into the lookup keys so the lookup
                                // resolves against that year.
                                chkRestos.Checked = true;
                                anoEmpenho = DtConsultaCompleto.Rows[0]["dt_anoEmpenhoRestos"].ToString();
                                dlEmpenho.DataKeys["tp_restosApagar"] = DtConsultaCompleto.Rows[0]["tp_restosapagar"].ToString();
                                dlEmpenho.DataKeys["dt_anoEmpenho"] = DtConsultaCompleto.Rows[0]["dt_anoEmpenhoRestos"].ToString();
                            }
                            else
                            {
                                chkRestos.Checked = false;
                                anoEmpenho = "";
                                // Nulls clear the restos a pagar keys, so the lookup falls back to
                                // the ordinary commitment for the reference year.
                                dlEmpenho.DataKeys["tp_restosApagar"] = null;
                                dlEmpenho.DataKeys["dt_anoEmpenho"] = null;
                            }

                            // Starts the balance calculation in the background;
                            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if
                            // the worker is still busy.
                            bgwSaldoEmpenho.RunWorkerAsync();
                        }
                        else
                        {
                            // With neither commitment id set, the control is cleared and sqEmpenho
                            // is reset to null.
                            dlEmpenho.Clear();
                            sqEmpenho = null;
                        }
                        #region dados doacao
                        // Each donation field is set from the record when it has a value and
                        // blanked otherwise, so nothing from an earlier record remains.
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nm_localOrigemDoacao"].ToString()))
                        {
                            txtLocalOrigem.Text = DtConsultaCompleto.Rows[0]["nm_localOrigemDoacao"].ToString();
                        }
                        else
                        {
                            txtLocalOrigem.Text = "";
                        }
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nm_responsavelDoacao"].ToString()))
                        {
                            txtResponsavel.Text = DtConsultaCompleto.Rows[0]["nm_responsavelDoacao"].ToString();
                        }
                        else
                        {
                            txtResponsavel.Text = "";
                        }
                        // Carregamento do orgão e unidade orçamentária na Doação
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["cd_orgao"].ToString()))
                        {
                            // The organ code is kept both in cdOrgao and in the lookup, together
                            // with its name.
                            cdOrgao = DtConsultaCompleto.Rows[0]["cd_orgao"].ToString();
                            dlOrgao.SelectedValue = DtConsultaCompleto.Rows[0]["cd_orgao"].ToString();
                            dlOrgao.SelectedText = DtConsultaCompleto.Rows[0]["nm_orgao"].ToString();
                        }
                        else
                        {
                            cdOrgao = null;
                            dlOrgao.Clear();
                        }
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["cd_unidOrcamentaria"].ToString()))
                        {
                            // Same pattern as the organ: the budget unit code goes into cdUnidOrca
                            // and into the lookup, or both are cleared.
                            cdUnidOrca = DtConsultaCompleto.Rows[0]["cd_unidOrcamentaria"].ToString();
                            dlUnidOrc.SelectedValue = DtConsultaCompleto.Rows[0]["cd_unidOrcamentaria"].ToString();
                            dlUnidOrc.SelectedText = DtConsultaCompleto.Rows[0]["nm_unidOrcamentaria"].ToString();
                        }
                        else
                        {
                            cdUnidOrca = null;
                            dlUnidOrc.Clear();
                        }

                        #endregion
                        #region dados setor
                        //carregando os dados do setor
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["sq_setor"].ToString()))
                        {
                            // The internal sector key is stored as an int in DataKeys, while the
                            // visible value is the sector number and its name.
                            dlSetor.DataKeys["sq_setor"] = int.Parse(DtConsultaCompleto.Rows[0]["sq_setor"].ToString());
                            dlSetor.SelectedValue = DtConsultaCompleto.Rows[0]["nu_setor"].ToString();
                            dlSetor.SelectedText = DtConsultaCompleto.Rows[0]["nm_setor"].ToString();
                        }
                        else
                        {
                            dlSetor.Clear();
                        }
                        // Reattaches the editing handlers removed at the start, only after this
                        // callback has finished setting controls, so that loading them did not
                        // trigger edit logic.
                        AdicionarEvento();
                        #endregion
                    }));
                }, "Carregando aquisição.");
                taskManagerAquisicao.Push(() =>
                {
                    // The item query runs on the worker; binding the grid and the total
                    // calculation happen on the UI thread, and both are skipped when the result is
                    // null.
                    DtItens = aquisicao.getItemAquisicaoCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        if (DtItens != null)
                        {
                            gvItem.DataSource = DtItens;

                            getValorNota();

                            // getValorNota fills mskValorNota, and the "R$ " prefix is removed
                            // before conversion; for example "R$ 150,00" becomes "150,00".
                            vlAquisicao = Convert.ToDecimal(mskValorNota.Text.Replace("R$ ", ""));
                        }
                    }));
                }, "Carregando itens da nota fiscal.");

                // The summary task is queued only when the grid row supplied a commitment number.
                if (nuEmpenho != null)
                {
                    taskManagerAquisicao.Push(() =>
                    {
                        #region resumo empenho
                        #region criar estrutura dt resumo
                        // A new five-column text table is created for each load, so rows never
                        // pile up across records.
                        DtResumo = new DataTable();
                        DtResumo.Columns.Add("tipo");
                        DtResumo.Columns.Add("numero");
                        DtResumo.Columns.Add("data");
                        DtResumo.Columns.Add("valor");
                        DtResumo.Columns.Add("observacao");
                        #endregion
                        Empenho empenho = new Empenho();
                        empenho.NuCnpj = frmPrincipal.nu_cnpj;
                        empenho.DtAno = frmPrincipal.anoReferencia;

                        if(sqEmpenho != null)
                        {
                            // SqEmpenho is set only when known; otherwise the query relies on the
                            // commitment number and supplier.
                            empenho.SqEmpenho = int.Parse(sqEmpenho.ToString());
                        }

                        empenho.NuEmpenho = nuEmpenho;
                        empenho.NuCnpjcpffornecredor = nuCnpjCpfFornCred;
                        // The summary query runs on the worker; its rows are copied and the totals
                        // computed in the UI callback.
                        DataTable dtAux = empenho.ObterResumoEmpenhoFornecedor();
                        this.BeginInvoke(new Action(() =>
                        {
                            for (int i = 0; i < dtAux.Rows.Count; i++)
                            {
                                DataRow dr = DtResumo.NewRow();
                                dr["tipo"] = dtAux.Rows[i]["tipo"];
                                dr["numero"] = dtAux.Rows[i]["numero"];
                                dr["data"] = dtAux.Rows[i]["data"];
                                dr["valor"] = dtAux.Rows[i]["valor"];
                                dr["observacao"] = dtAux.Rows[i]["observacao"];
                                DtResumo.Rows.Add(dr);
                            }

                            // Marks the copied rows as unchanged so the table starts with no
                            // pending edits.
                            DtResumo.AcceptChanges();

                            // Each total sums only the non-zero rows, and Compute returns DBNull
                            // when no row matches, which maps to 0.0. For example, vl_pago values
                            // 100, 0 and 50 give 150, and all zeros give 0.
                            Double Pagos = Double.Parse((dtAux.Compute("sum(vl_pago)", "vl_pago <> 0") == DBNull.Value) ? "0.0" : dtAux.Compute("sum(vl_pago)", "vl_pago <> 0").ToString());
                            Double Liquidados = Double.Parse((dtAux.Compute("sum(vl_liquidado)", "vl_liquidado <> 0") == DBNull.Value) ? "0.0" : dtAux.Compute("sum(vl_liquidado)", "vl_liquidado <> 0").ToString());
                            Double aPagar = Double.Parse((dtAux.Compute("sum(vl_apagar)", "vl_apagar <> 0") == DBNull.Value) ? "0.0" : dtAux.Compute("sum(vl_apagar)", "vl_apagar <> 0").ToString());
                            Double aLiquidar = Double.Parse((dtAux.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0") == DBNull.Value) ? "0.0" : dtAux.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0").ToString());

                            // "C2" formats as currency with two decimals, and any "R$ " prefix is
                            // stripped so that the masked field holds only the number.
                            mskTotalLiquidado.Text = Liquidados.ToString("C2").Replace("R$ ", "");
                            mskTotalPago.Text = Pagos.ToString("C2").Replace("R$ ", "");
                            mskTotalaLiquidar.Text = aLiquidar.ToString("C2").Replace("R$ ", "");
                            mskTotalPagar.Text = aPagar.ToString("C2").Replace("R$ ", "");

                            gridViewResumo.DataSource = DtResumo;

                            // Shows how many summary rows were loaded.
                            lblRegEmpenho.Text = "Registro(s): " + DtResumo.Rows.Count.ToString();
                        }));
                        #endregion
                    }, "Carregando resumo do empenho.");
                }

                // Runs every queued task; on failure the form exits, and the document grid keys
                // are left unset.
                bool sucesso = taskManagerAquisicao.RunWorkParallel();

                if (!sucesso)
                {
                    Preparar((int)MetodoCrud.SAIR);
                    return;
                }

                // The attachment grid is keyed by CNPJ, year, warehouse and acquisition, in that
                // order.
                docGrid.Keys = new object[] { aquisicao.NuCnpj, aquisicao.DtAno, aquisicao.SqAlmoxarifado, aquisicao.SqAquisicao };

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the synchronous part is reported and the form returns to the
                // exit state.
                Funcoes.TratarExcecao(ex);
                Preparar((int)MetodoCrud.SAIR);
            }
            finally { }
        }

        /// <summary>
        /// Indexes DefaultView with the grid's current row index, so the row follows the view's
        /// sort and filter order rather than DtConsulta.Rows. The value is turned into a string and
        /// trimmed, and DBNull becomes "". A current cell is required.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the query grid loads the selected row, just as clicking the return
                // button does.
                btnRetornar_Click(this.btnRetornar, e);
            }
        }

        private void gvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on real cells count, since header indexes are -1. The cell is made
            // current and selected, and the menu opens at the click point: e.X and e.Y are
            // relative to the cell, so they are added to the cell rectangle's origin.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && (e.Button == System.Windows.Forms.MouseButtons.Right))
            {
                var dgv = (DataGridView)sender;
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                var r = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(sender as Control, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gvItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any mouse button moves the current cell to the clicked one, so later handlers act on
            // the row under the pointer.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView row = (DataGridView)sender;
                row.CurrentCell = row.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Método que carrega e mostra o relatório de acordo com a aquisição passada,
        /// se a aquisição for cancelada, monta o termo de cancelamento, se não, monta o
        /// de aquisição
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            #region Variáveis Locais
            string sNomeArquivoRelatorio = "";
            string sTitulo = "";
            MostraEspera meEspera = new MostraEspera();
            Relatorio relatorio = null;
            // Report editing is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            Hashtable parametros = null;
            Hashtable pChaves = null;
            DataSet dsConteudo = null;
            #endregion

            try
            {
                meEspera.Executar(true);
                parametros = new Hashtable();
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period shown on the report is the acquisition date's month name and year.
                parametros["@Exercicio"] = mskDtAquisicao.MesExtenso + "/" + mskDtAquisicao.Ano;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                

                // The report is chosen by the combo's display text. An unknown text returns
                // without showing anything, and the finally block still hides the wait indicator.
                switch (cbbTipoAquisicao.Text)
                {
                    case "Aquisição":
                        // A non-empty cancellation date swaps the entry map for the cancellation
                        // note.
                        if (string.IsNullOrEmpty(dtAnulacao))
                        {
                            sNomeArquivoRelatorio = "relEntradasPorNotaFiscal.frx";
                            sTitulo = "Mapa de Entrada por Nota Fiscal";
                        }
                        else
                        {
                            sNomeArquivoRelatorio = "relNotaCancelamentoAquisicao.frx";
                            sTitulo = "Nota de Cancelamento de Aquisição";
                        }

                        relatorio = new Relatorio(sNomeArquivoRelatorio);
                        parametros["@Titulo"] = sTitulo;
                        parametros["@Informativo"] = "";

                        pChaves = new Hashtable();
                        pChaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        pChaves["dt_ano"] = frmPrincipal.anoReferencia;
                        pChaves["sq_aquisicao"] = mskCodigo.Text;
                        pChaves["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
                        pChaves["nu_notafiscal"] = mskNuNota.Text;

                        break;
                    case "Entrada Direta":
                        // Direct entry uses the same keys as an acquisition, including the invoice
                        // number.
                        sNomeArquivoRelatorio = "relTermoRecebimentoEntradaDireta.frx";
                        sTitulo = "Termo de Entrega por Entrada Direta";

                        relatorio = new Relatorio(sNomeArquivoRelatorio);
                        parametros["@Titulo"] = sTitulo;
                        parametros["@Informativo"] = "";

                        pChaves = new Hashtable();
                        pChaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        pChaves["dt_ano"] = frmPrincipal.anoReferencia;
                        pChaves["sq_aquisicao"] = mskCodigo.Text;
                        pChaves["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
                        pChaves["nu_notafiscal"] = mskNuNota.Text;

                        break;
                    case "Doação":
                        // Donations have no invoice, so nu_notafiscal is left out of the keys.
                        sNomeArquivoRelatorio = "relDoacao.frx";
                        sTitulo = "Mapa de Doação";

                        relatorio = new Relatorio(sNomeArquivoRelatorio);
                        parametros["@Titulo"] = sTitulo;
                        parametros["@Informativo"] = "";

                        pChaves = new Hashtable();
                        pChaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        pChaves["dt_ano"] = frmPrincipal.anoReferencia;
                        pChaves["sq_aquisicao"] = mskCodigo.Text;
                        pChaves["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
                        break;
                    default:
                        return;
                }

                // Loads the report data by the chosen keys; the signature step receives the
                // dataset by ref and may change it, so registration has to come after it.
                dsConteudo = Relatorio.getSource(pChaves, sNomeArquivoRelatorio);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // Configura e adiciona as assinaturas digitais para o relatorio
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsConteudo, pChaves, frmPrincipal.flExibirAssinaturaDigitalizada);

                relatorio.RegistrarDados(dsConteudo);
                relatorio.AddParametro(parametros);
                // The wait indicator is hidden before the viewer opens; the finally block hides it
                // again on error.
                meEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                meEspera.Executar(false);
            }


        }

        /// <summary>
        /// Imprime a ficha de modificações de estoque
        /// </summary>
        private void ImprimirFichaModificacoesEstoque(DataTable dtAlteracoesEstoque)
        {

            #region Variáveis Locais
            // Unlike btnImprimir_Click, this uses a new Viewer instance and binds the given table
            // directly, without Relatorio.getSource. The report file name goes into @Informativo.
            string sNomeArquivoRelatorio = "relFichaModificacoesEstoque.frx";
            string sTitulo = "Ficha de Modificações de Estoque";
            DataTable dtConteudo = dtAlteracoesEstoque;
            MostraEspera meEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio(sNomeArquivoRelatorio);
            Viewer formReport = new Viewer();
            formReport.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            #endregion

            try
            {
                meEspera.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = sTitulo;
                parametros["@Informativo"] = sNomeArquivoRelatorio;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(dtConteudo);
                relatorio.AddParametro(parametros);

                meEspera.Executar(false);
                formReport.AddRelatorio(relatorio);
                formReport.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                meEspera.Executar(false);
            }
        }

        #region Métodos do Item

        /// <summary>
        /// Recomputes the total from quantity times unit value. An empty quantity clears the unit
        /// value and moves focus to the quantity field instead.
        /// </summary>
        private void mskValorUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (string.IsNullOrEmpty(mskQtdItem.Text.Trim()))
            {
                mskValorUnit.Text = "";
                mskQtdItem.Focus();
            }
            else
            {
                // Handlers are detached while the total is written, so the change does not trigger
                // the total handler, which would recompute the unit value.
                RemoverEvento();
                if (!string.IsNullOrEmpty(mskValorUnit.Text.Trim()))
                {
                    // Formatted with the unit value's decimal places, which
                    // nudCasasDecimaisValorUnit_ValueChanged also copies to the total; for example
                    // 3 × 2.5 with two places gives 7.50.
                    mskValorTotal.Text = (decimal.Parse(mskQtdItem.Text) * decimal.Parse(mskValorUnit.Text)).ToString("C" + nudCasasDecimaisValorUnit.Value.ToString()).Replace("R$ ", "");
                }
                else
                {
                    mskValorTotal.Text = "";
                }
                AdicionarEvento();
            }
        }

        private void mskValorTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (string.IsNullOrEmpty(mskQtdItem.Text.Trim()))
            {
                mskValorTotal.Text = "";
                mskQtdItem.Focus();
            }
            else
            {
                RemoverEvento();
                if (!string.IsNullOrEmpty(mskValorTotal.Text.Trim()))
                {
                    // Derives the unit value as total divided by quantity, only when the quantity
                    // is positive; a zero quantity leaves the unit value unchanged. For example,
                    // 10 / 4 gives 2.5.
                    if (decimal.Parse(mskQtdItem.Text) > 0)
                        mskValorUnit.Text = (decimal.Parse(mskValorTotal.Text) / decimal.Parse(mskQtdItem.Text)).ToString("C" + nudCasasDecimaisValorUnit.Value.ToString()).Replace("R$ ", "");
                }
                else
                {
                    mskValorUnit.Text = "";
                }
                AdicionarEvento();
            }
        }

        #endregion

        /// <summary>
        /// Atualização da aquisição com a novo almoxarifado
        /// </summary>
        /// <returns>Retorna o resultado da alteração do almoxarifado, ou 0 em caso de erro.</returns>
        private int AtualizarAlmoxarifado()
        {
            int result = 0;
            try
            {
                // The new warehouse comes from the lookup, while the record is identified by the
                // warehouse it was loaded with (sqAlmoxarifadoAntesAlteracao).
                int sqAlmoxarifado = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString());

                Aquisicao aquisicao = new Aquisicao()
                {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    DtAno = frmPrincipal.anoReferencia,
                    SqAquisicao = sqAquisicao,
                    SqAlmoxarifado = sqAlmoxarifadoAntesAlteracao,
                    NuNotafiscal = mskNuNota.Text
                };

                // The result stays 0 if anything above throws; the finally block always resets the
                // cursor.
                result = aquisicao.AlterarAlmoxarifado(sqAlmoxarifado);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }

            finally
            {
                this.Cursor = Cursors.Default;
            }
            return result;
        }

        private void mskQtdItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // An empty quantity clears the total with handlers detached. When both quantity and
            // unit value are filled, the total is recomputed using the total's own decimal places,
            // and here the handlers are not detached.
            if (string.IsNullOrEmpty(mskQtdItem.Text.Trim()))
            {
                RemoverEvento();
                mskValorTotal.Text = "";
                AdicionarEvento();
            }
            else if (!string.IsNullOrEmpty(mskQtdItem.Text.Trim()) && !string.IsNullOrEmpty(mskValorUnit.Text.Trim()))
            {
                mskValorTotal.Text = (decimal.Parse(mskQtdItem.Text) * decimal.Parse(mskValorUnit.Text)).ToString("C" + nudCasasDecimaisValorTotal.Value.ToString()).Replace("R$ ", "");
            }
        }

        private void nudCasasDecimaisQtde_ValueChanged(object sender, EventArgs e)
        {
            // Changing the precision discards the current quantity, so a value typed with the old
            // number of decimals is not kept.
            if (!string.IsNullOrEmpty(mskQtdItem.Text))
            {
                mskQtdItem.Clear();
            }

            this.mskQtdItem.CasasDecimais = int.Parse(nudCasasDecimaisQtde.Value.ToString());
        }

        private void nudCasasDecimaisValorUnit_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskValorUnit.Text))
            {
                mskValorUnit.Clear();
            }

            this.mskValorUnit.CasasDecimais = int.Parse(nudCasasDecimaisValorUnit.Value.ToString());
            // Keeps the total's precision equal to the unit value's; when the value changes, this
            // raises nudCasasDecimaisValorTotal_ValueChanged, which clears the total as well.
            this.nudCasasDecimaisValorTotal.Value = this.nudCasasDecimaisValorUnit.Value;
        }

        private void nudCasasDecimaisValorTotal_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskValorTotal.Text))
            {
                mskValorTotal.Clear();
            }

            // Applies the new precision to the total field after any existing total has been
            // cleared.
            this.mskValorTotal.CasasDecimais = int.Parse(nudCasasDecimaisValorTotal.Value.ToString());
        }

        /// <summary>
        /// Switches required fields between donation and invoice. Tag holds a field's display name
        /// while it is required and an empty string while it is not, and the asterisk labels are
        /// shown for the required set. Turning donation on makes origin and responsible required
        /// and frees the four invoice fields; turning it off does the reverse.
        /// </summary>
        private void HabilitarObrigatoriedadeDoacao(bool habilitar)
        {
            this.grpDoacao.Visible = habilitar;
            this.txtLocalOrigem.Enabled = habilitar;
            this.lblAsteriscosOrigem.Visible = habilitar;
            this.txtResponsavel.Enabled = habilitar;
            this.lblAsteriscosResponsavel.Visible = habilitar;
            if (habilitar)
            {
                this.txtLocalOrigem.Tag = "Órgão Doador";
                this.txtResponsavel.Tag = "Responsável";
                this.mskNuNota.Tag = "";
                this.mskDtNota.Tag = "";
                this.mskNuSerie.Tag = "";
                this.cbbUfNotaFiscal.Tag = "";
                this.lblAsteriscosNrNota.Visible = false;
                this.lblAsteriscosDtNota.Visible = false;
                this.lblAsteriscosNuSerie.Visible = false;
                this.lblAsteriscosUFNota.Visible = false;

            }
            else
            {
                this.txtLocalOrigem.Tag = "";
                this.txtResponsavel.Tag = "";
                this.mskNuNota.Tag = "Nº Nota";
                this.mskDtNota.Tag = "Data Emissão";
                this.mskNuSerie.Tag = "Nº Série";
                this.cbbUfNotaFiscal.Tag = "UF Nota";
                this.lblAsteriscosNrNota.Visible = true;
                this.lblAsteriscosDtNota.Visible = true;
                this.lblAsteriscosNuSerie.Visible = true;
                this.lblAsteriscosUFNota.Visible = true;
            }
        }

    }
}
