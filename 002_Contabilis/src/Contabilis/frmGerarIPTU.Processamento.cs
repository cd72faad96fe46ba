/*
 * Builds and runs IPTU generation or simulation for a set of properties the user picks, and prints
 * the resulting reports. Property lists load in cascades: neighbourhoods lead to streets, then to
 * properties; sectors lead to blocks, then to properties; or properties come straight from a
 * taxpayer. The installment and discount rule grids are kept in DtItens and DtItensDesconto, and
 * ProcessarIPTU turns both into the tables sent to Imovel. While generation runs on the UI thread,
 * bgw runs a timed loop that keeps the progress panel alive. The flag geracaoIptuFalhou tells
 * bgw_RunWorkerCompleted whether to report success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using System.Threading.Tasks;
using _ixvivex.Tauro.Components.ReportFilter;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using System.Collections;



namespace Contabilis
{
    public partial class frmGerarIPTU : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set by ProcessarIPTU when generation or simulation throws. bgw_RunWorkerCompleted reads
        /// it, because a worker stopped by CancelAsync ends with no Error of its own.
        /// </summary>
        private bool geracaoIptuFalhou;

        /// <summary>
        /// Starts the progress worker, then calls Imovel on the calling thread, so the whole call
        /// blocks until the result is bound to gridConsulta. The worker is cancelled after success
        /// and after failure. On failure the exception is rethrown, so the progress panel is left
        /// as it was.
        /// </summary>
        private void ProcessarIPTU()
        {
            // The flag is cleared before the worker starts, so its completion handler cannot see a
            // value left over from an earlier run.
            pnProgresso.Visible = true;
            geracaoIptuFalhou = false;
            if (!bgw.IsBusy)
                bgw.RunWorkerAsync();

            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 10;
            lblTitulo.Text = "Gerando...";

            // Inicializa tabela
            DataTable dt = new DataTable();
            // In this table id holds the installment count and valor holds the upper value limit
            // taken from gridViewParcelamento.
            dt.Columns.Add("id", typeof(Int32));
            dt.Columns.Add("valor", typeof(float));
            dt.Columns.Add("dtInicial", typeof(DateTime));
            dt.Columns.Add("dtFinal", typeof(DateTime));

            // Carrega os itens da grid para a tabela
            foreach (DataGridViewRow drw in gridViewParcelamento.Rows)
            {
                // Each grid row must have numeric qt_parcela and vl_ate cells. An empty or
                // non-numeric cell makes int.Parse or double.Parse throw before the try block is
                // reached, and the worker is then not cancelled.
                dt.Rows.Add(new object[] { int.Parse(drw.Cells["qt_parcela"].Value.ToString()), double.Parse(drw.Cells["vl_ate"].Value.ToString()), null, null });
            }

            // Inicializa tabela
            DataTable dtDesc = new DataTable();
            dtDesc.Columns.Add("id", typeof(Int32));
            dtDesc.Columns.Add("valor", typeof(float));
            dtDesc.Columns.Add("dtInicial", typeof(DateTime));
            dtDesc.Columns.Add("dtFinal", typeof(DateTime));

            // Carrega os itens da grid para a tabela
            foreach (DataGridViewRow drw in gridViewDesconto.Rows)
            {
                // The discount ceiling is scaled by 100 and stored as the integer id. For example
                // 150.5 becomes 15050. The discount percentage goes in valor.
                dtDesc.Rows.Add(new object[] { int.Parse((double.Parse(drw.Cells["vl_descAte"].Value.ToString()) * 100).ToString()), double.Parse(drw.Cells["percDesc"].Value.ToString()), null, null });
            }

            // The previous result is unbound first, so a failed run leaves the grid empty rather
            // than showing stale data.
            gridConsulta.DataSource = null;
            Imovel imo = new Imovel();
            imo.NuCnpj = frmPrincipal.nu_cnpj;

            // The operation code is passed only to gerarIptu. Simulation goes through simularIptu,
            // which takes no operation code.
            string operacao="A";

            // rdbSimulacao chooses between a simulation and a real generation. The same choice
            // decides which Imovel method runs below.
            if (rdbSimulacao.Checked)
            {
                operacao = "S";
            }
            try
            {
                if (rdbSimulacao.Checked)
                {
                    //simulação
                    gridConsulta.DataSource = imo.simularIptu(DtImovelSelecionado, cbbAno.Text, !string.IsNullOrEmpty(txtValorMinimo.Text.Trim()) ? double.Parse(txtValorMinimo.Text.Trim()) : 0, !string.IsNullOrEmpty(txtPercDeconto.Text.Trim()) ? double.Parse(txtPercDeconto.Text.Trim()) : 0);
                }
                else
                {
                    // An empty minimum value or empty percentage text box is sent as 0. The
                    // zero-based installment index is shifted by one, so the first combo item
                    // sends 1. An unparseable due date throws here and goes to the catch.
                    gridConsulta.DataSource = imo.gerarIptu(DtImovelSelecionado, dt, dtDesc, cbbAno.Text, DateTime.Parse(mskVencimento.Text.Trim()), (cbbParcela.SelectedIndex + 1), !string.IsNullOrEmpty(txtValorMinimo.Text.Trim()) ? double.Parse(txtValorMinimo.Text.Trim()) : 0, !string.IsNullOrEmpty(txtPercDeconto.Text.Trim()) ? double.Parse(txtPercDeconto.Text.Trim()) : 0, !string.IsNullOrEmpty(txtPercDecontoAdiplente.Text.Trim()) ? double.Parse(txtPercDecontoAdiplente.Text.Trim()) : 0, txtMensagem.Text.Trim(), operacao);
                }
            }
            catch
            {
                // The flag is set before cancelling. When the worker then finishes cancelled
                // without an error, the completion handler skips the success message.
                geracaoIptuFalhou = true;
                if (bgw.IsBusy)
                {
                    bgw.CancelAsync();
                }
                throw;
            }

            // Generation has returned successfully, so the still-running timed loop is stopped
            // early.
            if (bgw.IsBusy)
            {
                bgw.CancelAsync();
            }

            pnProgresso.Visible = false;

        }

        /// <summary>
        /// Runs on the UI thread once bgw_DoWork ends, whether it finished or was cancelled. It
        /// shows success and re-enables navigation only when the worker had no error and
        /// ProcessarIPTU did not flag a failure. In every case the bar goes back to an idle block
        /// style.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled worker has a null Error, so a run that ProcessarIPTU cancelled after
            // success still takes this branch.
            if (e.Error == null && !geracaoIptuFalhou)
            {
                lblTitulo.Text = "Finalizado com sucesso!";
                btnNext.Enabled = true;
                btnVoltar.Enabled = true;
                btnCancelar.Enabled = true;
            }
            else if (e.Error != null)
            {
                // An exception thrown inside bgw_DoWork is reported here. A failure in
                // ProcessarIPTU is instead rethrown to its caller.
                Funcoes.TratarExcecao(e.Error);
                progressBar.Value = progressBar.Maximum;
            }

            // The marquee is stopped and the style reset, so later ProgressChanged values show as
            // a filled bar.
            progressBar.MarqueeAnimationSpeed = 0;
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = 0;
        }

        /// <summary>
        /// Forwards a file-generation progress event to the worker. The record number becomes the
        /// progress value and the file name becomes the UserState shown by bgw_ProgressChanged.
        /// </summary>
        void exportacao_AposGerarArquivo(String nmArquivo, ProgressBarEventArgs e)
        {
            bgw.ReportProgress(e.Registro, nmArquivo);
        }

        /// <summary>
        /// Blocks the calling thread for eleven sleeps of p milliseconds, because the loop runs
        /// from 0 through 10 inclusive. With p = 100 that is about 1.1 seconds.
        /// </summary>
        private void TarefaLonga(int p)
        {
            for (int i = 0; i <= 10; i++)
            {
                System.Threading.Thread.Sleep(p);
            }
        }

        /// <summary>
        /// Runs on the worker thread and does no real work. It waits about 1.1 seconds, checks for
        /// cancellation, then waits about 5.5 seconds more. Cancellation is seen only between the
        /// two waits and at the end, so a CancelAsync can take up to about 5.5 seconds to end the
        /// worker.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            TarefaLonga(100);
            if (bgw.CancellationPending)
                e.Cancel = true;
            else
            {
                TarefaLonga(500);
                if (bgw.CancellationPending)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The progress value is written straight into progressBar.Value. Any value outside the
        /// bar's Minimum to Maximum range throws.
        /// </summary>
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblTitulo.Text = "Arquivo : " + e.UserState;
            progressBar.Value = e.ProgressPercentage;
            lblTotal.Text = e.ProgressPercentage + " de " + exportacao.TotalSelecionado + " Registro(s)";
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Evento do botão filtrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // The filter dialog opens with the "ExportarBanco" filter set. Its result is kept only
            // when the user confirms with OK.
            ReportFilter frpReportFilter = new ReportFilter("ExportarBanco");

            if (frpReportFilter.ShowDialog() == DialogResult.OK)
            {
                fitrou = true;
                reportFilterResult = frpReportFilter.ResultCollection;
            }
        }

        /// <summary>
        /// Copies the state of chkTodosLogradouro into the checkbox column of every street row.
        /// </summary>
        private void chkTodosSiprev_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgwr in chkListLogradouro.Rows)
            {
                dgwr.Cells[0].Value = chkTodosLogradouro.Checked;
            }
        }

        /// <summary>
        /// If the worker is still busy, the tick asks it to cancel and returns with the timer left
        /// enabled, so a later tick tries again. Once the worker is idle, it is started and the
        /// timer turns itself off.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (bgw.IsBusy)
            {
                bgw.CancelAsync();
                return;
            }

            bgw.RunWorkerAsync();
            timer.Enabled = false;
        }

        /// <summary>
        /// The task only marshals back to the UI thread through Invoke, so the neighbourhood query
        /// and the binding both run on the UI thread. The continuation reports any exception from
        /// Invoke, which arrives wrapped in the task's AggregateException.
        /// </summary>
        private void carregaBairro()
        {
            Task.Factory.StartNew(() =>
            {
                this.Invoke((Action)(() =>
                {
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    chkListBairro.DataSource = Bairro.Consultar(null, htFiltro);

                }));
            }
            ).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Carrega Endereco
        /// </summary>;
        private void carregaLogradouro()
        {
            // Stays null when no checked neighbourhood returns streets. Binding null then clears
            // the street list.
            DataTable dtLog = null;

            // Runs one Logradouro query for each checked neighbourhood. A checkbox cell that was
            // never touched holds null and counts as unchecked.
            foreach (DataGridViewRow drwBai in chkListBairro.Rows)
            {
                if (drwBai.Cells[0].Value != null && Convert.ToBoolean(drwBai.Cells[0].Value.ToString()))
                {
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htFiltro["sq_bairro"] = Convert.ToInt32(drwBai.Cells["sq_bairro"].Value);
                    DataTable dt = Logradouro.ConsultarPorBairro(null, htFiltro);

                    if (dt.Rows.Count > 0)
                    {
                        if (dtLog == null)
                        {
                            // The first non-empty result table is used directly as the
                            // accumulator, and each later result is merged into it.
                            dtLog = dt;
                        }
                        else
                        {
                            dtLog.Merge(dt);
                        }
                    }
                }
            }

            chkListLogradouro.DataSource = dtLog;
        }

        /// <summary>
        /// Applies the "all properties" checkbox to every row of chkListImovel.
        /// </summary>
        private void chkTodosImoveis_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgwr in chkListImovel.Rows)
            {
                dgwr.Cells[0].Value = chkTodosImoveis.Checked;
            }
        }
       

        /// <summary>
        /// Carrega Imovel
        /// </summary>;
        private void carregaImovel()
        {
            // Built the same way as the street list, but from checked streets. Each query is
            // limited to situacao 1 and imune 0.
            DataTable dtImo = null;

            foreach (DataGridViewRow drwLog in chkListLogradouro.Rows)
            {
                if (drwLog.Cells[0].Value != null && Convert.ToBoolean(drwLog.Cells[0].Value.ToString()))
                {
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htFiltro["sq_logradouro"] = Convert.ToInt32(drwLog.Cells["sq_logradouro"].Value);
                    // The neighbourhood key is read from the street row's "sq_bairr" column, which
                    // must exist in the data returned by Logradouro.ConsultarPorBairro.
                    htFiltro["sq_bairro"] = Convert.ToInt32(drwLog.Cells["sq_bairr"].Value);
                    htFiltro["situacao"] = 1;
                    htFiltro["imune"] = 0;


                    DataTable dt = Imovel.ConsultarCompleto(null, htFiltro);

                    if (dt.Rows.Count > 0)
                    {
                        if (dtImo == null)
                        {
                            dtImo = dt;
                        }
                        else
                        {
                            dtImo.Merge(dt);
                        }
                    }


                }
            }

            chkListImovel.DataSource = dtImo;

            // After the properties are bound, the year combo is reloaded through the same
            // task-and-Invoke pattern used by the other loaders.
            Task.Factory.StartNew(() =>
            {
                this.Invoke((Action)(() =>
                {
                    CarregarComboAno();

                }));
            }
            ).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Loads every sector for the current CNPJ into chkListSetor on the UI thread, and reports
        /// failures through the continuation.
        /// </summary>
        private void carregaSetor()
        {
            Task.Factory.StartNew(() =>
            {
                this.Invoke((Action)(() =>
                {
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    chkListSetor.DataSource = SetorMunicipio.Consultar(null, htFiltro);

                }));
            }
            ).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        private void carregaQuadra()
        {
            DataTable dtSetor = null;
            // listaSetores is rebuilt from scratch here and is later read by carregaImovelQuadra.
            // That method therefore uses the sectors as they were checked when blocks were last
            // loaded.
            listaSetores = new List<int>();
            foreach (DataGridViewRow drwSetor in chkListSetor.Rows)
            {
                if (drwSetor.Cells[0].Value != null && Convert.ToBoolean(drwSetor.Cells[0].Value.ToString()))
                {
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htFiltro["sq_setor"] = Convert.ToInt32(drwSetor.Cells["sq_setor"].Value);
                    // The sector id is recorded only for checked rows, at the same moment its
                    // block query runs.
                    listaSetores.Add(Convert.ToInt32(drwSetor.Cells["sq_setor"].Value));

                    DataTable dt = Quadra.getQuadraPorSetor(null, htFiltro);

                    if (dt.Rows.Count > 0)
                    {
                        if (dtSetor == null)
                        {
                            dtSetor = dt;
                        }
                        else
                        {
                            dtSetor.Merge(dt);
                        }
                    }
                }
            }

            chkListQuadra.DataSource = dtSetor;
        }

        /// <summary>
        /// Carrega Imovel
        /// </summary>;
        private void carregaImovelQuadra()
        {
            // Runs one property query for every pair of a recorded sector and a checked block. For
            // example, 2 sectors and 3 checked blocks make 6 queries. The sector comes from
            // listaSetores, not from the block row.
            DataTable dtImo = null;

           

            foreach (int drwSetor in listaSetores)
            {
                foreach (DataGridViewRow drwQuadra in chkListQuadra.Rows)
                {
                    if (drwQuadra.Cells[0].Value != null && Convert.ToBoolean(drwQuadra.Cells[0].Value.ToString()))
                    {
                        Hashtable htFiltro = new Hashtable();
                        htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        htFiltro["sq_quadra"] = Convert.ToInt32(drwQuadra.Cells["sq_quadra"].Value);
                        // The sector id comes from the outer loop, so a block is queried once
                        // under each recorded sector.
                        htFiltro["sq_setor"] = drwSetor;
                        htFiltro["situacao"] = 1;
                        htFiltro["imune"] = 0;


                        DataTable dt = Imovel.ConsultarCompleto(null, htFiltro);

                        if (dt.Rows.Count > 0)
                        {
                            if (dtImo == null)
                            {
                                dtImo = dt;
                            }
                            else
                            {
                                dtImo.Merge(dt);
                            }
                        }
                    }
                }
            }
            
            chkListImovel.DataSource = dtImo;

            Task.Factory.StartNew(() =>
            {
                this.Invoke((Action)(() =>
                {
                    CarregarComboAno();

                }));
            }
            ).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Clears the property list at once, then starts two independent tasks. One loads the
        /// taxpayer's active, non-immune properties and the other reloads the year combo. Because
        /// the tasks are not chained, the two Invoke calls may run in either order.
        /// </summary>
        private void carregaImovelContribuinte()
        {
            chkListImovel.DataSource = null;

            Task.Factory.StartNew(() =>
            {
                this.Invoke((Action)(() =>
                {

                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // SelectedValue is trimmed with no null check, so the taxpayer selection must
                    // be set before this loader runs.
                    htFiltro["sq_contribuinte"] = dlContribuinte.SelectedValue.Trim();
                    htFiltro["situacao"] = 1;
                    htFiltro["imune"] = 0;

                    chkListImovel.DataSource = Imovel.ConsultarCompleto(null, htFiltro);

                }));
            }
           ).ContinueWith(task =>
           {
               if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
           });

            Task.Factory.StartNew(() =>
            {
                this.Invoke((Action)(() =>
                {
                    CarregarComboAno();

                }));
            }
            ).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }


        /// <summary>
        /// Applies the "all blocks" checkbox to every row of chkListQuadra.
        /// </summary>
        private void chkTodasQuadras_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgwr in chkListQuadra.Rows)
            {
                dgwr.Cells[0].Value = chkTodasQuadras.Checked;
            }
        }

        /// <summary>
        /// Applies the "all sectors" checkbox to every row of chkListSetor.
        /// </summary>
        private void chkTodosSetores_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgwr in chkListSetor.Rows)
            {
                dgwr.Cells[0].Value = chkTodosSetores.Checked;
            }
        }

        /// <summary>
        /// Creates the installment rule table on first use. qt_parcela is an untyped string column
        /// and vl_ate is a double column. Each call appends one row from the input controls and
        /// rebinds the grid.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("qt_parcela"));
                DtItens.Columns.Add(new DataColumn("vl_ate", typeof(double)));
            }
            DataRow dr = DtItens.NewRow();

            dr["qt_parcela"] = cbbRegraParcela.Text.Trim();
            // The text is converted to double by the column on assignment, so text that is not a
            // number throws here.
            dr["vl_ate"] = txtRegraValor.Text;

            DtItens.Rows.Add(dr);
            gridViewParcelamento.DataSource = DtItens;
        }

        /// <summary>
        /// Returns false and shows a message when a row with the same installment count already
        /// exists. Because qt_parcela holds strings, "3" and "03" count as different.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {
                // Single quotes are doubled so the typed text stays inside the filter's string
                // literal.
                if (DtItens.Rows.Count != 0 && DtItens.Select("qt_parcela = '" + cbbRegraParcela.Text.Trim().Replace("'", "''") + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds a discount rule only when both the ceiling and the percentage are filled in and the
        /// ceiling is not repeated. Both inputs are cleared after a successful add. When both are
        /// empty, only the ceiling message is shown.
        /// </summary>
        private void btnAdicionarDesconto_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(txtValorDesconto.Text.Trim()) && !string.IsNullOrEmpty(txtValorDescontoPercentual.Text.Trim()))
            {
                if (NaoExisteItemDuplicadoDesconto())
                {
                    AdicionarItensDesconto();
                    txtValorDesconto.Text = "";
                    txtValorDescontoPercentual.Text = "";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtValorDesconto.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o campo com o valor maxímo do imposto R$.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(txtValorDescontoPercentual.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha com a porcentagem de desconto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Deletes the checked rows from the discount table after confirmation.
        /// </summary>
        private void btnRemoverDesconto_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DtItensDesconto != null)
                {
                    // The loop runs backwards so that deleting view row i does not shift the rows
                    // still to be visited. It relies on grid row i matching DefaultView row i.
                    for (int i = DtItensDesconto.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool marcado = gridViewDesconto.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewDesconto.Rows[i].Cells[0].Value.ToString()) : false;

                        if (marcado)
                            DtItensDesconto.DefaultView[i].Delete();
                    }
                    // AcceptChanges removes the rows marked deleted, so they no longer reach
                    // ProcessarIPTU's discount table.
                    DtItensDesconto.AcceptChanges();
                    gridViewDesconto.DataSource = DtItensDesconto;
                }
            }
        }

        /// <summary>
        /// Metodo que cria a tabela de itens e carrega na grid da tela
        /// </summary>
        private void AdicionarItensDesconto()
        {
            // Both columns are typed as double, and the text boxes are converted on assignment.
            if (DtItensDesconto == null)
            {
                DtItensDesconto = new DataTable();
                DtItensDesconto.Columns.Add(new DataColumn("vl_descAte", typeof(double)));
                DtItensDesconto.Columns.Add(new DataColumn("percDesc", typeof(double)));
            }
            DataRow dr = DtItensDesconto.NewRow();

            dr["vl_descAte"] = txtValorDesconto.Text.Trim();
            dr["percDesc"] = txtValorDescontoPercentual.Text;

            DtItensDesconto.Rows.Add(dr);
            gridViewDesconto.DataSource = DtItensDesconto;
        }
        /// <summary>
        /// Returns false when the typed ceiling already exists. The quoted literal is converted to
        /// the double column type for the comparison, so "150" and "150.0" match.
        /// </summary>
        private bool NaoExisteItemDuplicadoDesconto()
        {
            if (DtItensDesconto != null)
            {
                if (DtItensDesconto.Rows.Count != 0 && DtItensDesconto.Select("vl_descAte = '" + txtValorDesconto.Text.Trim().Replace("'", "''") + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same validate, check duplicate, add and clear sequence as the discount button, applied
        /// to the installment rules.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            
            if (!string.IsNullOrEmpty(txtRegraValor.Text.Trim()) && !string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
            {               
                    if (NaoExisteItemDuplicado())
                    {
                        AdicionarItens();
                        txtRegraValor.Text = "";
                        cbbRegraParcela.Text = "";
                    }
            }
            else
            {
                if (string.IsNullOrEmpty(txtRegraValor.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o campo Até R$.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
                {  
                    MessageBox.Show("Por favor preencha o Qtd.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Same backward delete and AcceptChanges sequence as btnRemoverDesconto_Click, applied to
        /// the installment grid.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DtItens != null)
                {
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool marcado = gridViewParcelamento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewParcelamento.Rows[i].Cells[0].Value.ToString()) : false;

                        if (marcado)
                            DtItens.DefaultView[i].Delete();
                    }
                    DtItens.AcceptChanges();
                    gridViewParcelamento.DataSource = DtItens;
                }
            }
        }

        //Imprimir relatório
        private void btnImprimirIPTU_Click(object sender, EventArgs e)
        {
            // Serves both print modes, chosen by the caption of the clicked button. That is why
            // btnImprimirIptuExistente_Click forwards its own sender. Report editing is allowed
            // only for the "Root" profile.
            MostraEspera espera = new MostraEspera();

            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                espera.Executar(true);

                #region Parametro para Relatorio
                Hashtable htParametrosRel = new Hashtable();

                htParametrosRel["@Titulo"] = "";
                htParametrosRel["@Informativo"] = "";
                htParametrosRel["@Federacao"] = frmPrincipal.federacao;
                htParametrosRel["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParametrosRel["@nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametrosRel["@Sistema"] = frmPrincipal.RodapeReport;
                htParametrosRel["@Usuario"] = frmPrincipal.nm_Usuario;

                #endregion

                StringBuilder listaImovel = new StringBuilder();

                // The id list always starts with -1, so it is never empty. Three selected
                // properties give, for example, "-1,12,15,40".
                listaImovel.Append("-1");

                // In "existing" mode the property list is used. In the other mode the rows of the
                // last generation result are used.
                if (((DevComponents.DotNetBar.ButtonX)sender).Text.Trim() == "Imprimir IPTU existente")
                {
                    // The first pass only checks whether any row is ticked. The second pass reads
                    // the "checkImovel" and "sq_imove" columns, which must exist in the bound
                    // property data.
                    selecionado = false;
                    foreach (DataGridViewRow drwImovel in chkListImovel.Rows)
                    {
                        if (drwImovel.Cells[0].Value != null && Convert.ToBoolean(drwImovel.Cells[0].Value.ToString()))
                        {
                            selecionado = true;
                            break;
                        }
                    }

                    if (selecionado)
                    {
                        foreach (DataGridViewRow drwImovel in chkListImovel.Rows)
                        {
                            if (drwImovel.Cells["checkImovel"].Value != null && Convert.ToBoolean(drwImovel.Cells["checkImovel"].Value.ToString()))
                            {
                                listaImovel.Append("," + drwImovel.Cells["sq_imove"].Value);
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataGridViewRow drwImovel in gridConsulta.Rows)
                    {
                        // Only rows whose situacao is "GERADO", compared case-insensitively, are
                        // printed after a generation.
                        if (drwImovel.Cells["situacao"].Value != null && drwImovel.Cells["situacao"].Value.ToString().ToUpper() == "GERADO")
                        {
                            listaImovel.Append("," + drwImovel.Cells["sq_imovel"].Value);
                        }
                    }
                }
                //Recupera dados para o relatório
                Hashtable htParametrosConsulta = new Hashtable();

                htParametrosConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametrosConsulta["dt_ano"] = frmPrincipal.anoCompetencia;
                htParametrosConsulta["listaImovel"] = listaImovel.ToString();

                // One DataSet is fetched for the four named report templates. Its first table
                // decides whether there is anything to print.
                DataSet dsRel = Relatorio.getSource(htParametrosConsulta, new string[] { "DamIptu.frx", "DamIptuParcela.frx", "DamIptuTaxa.frx", "BciAreaIptu.frx" });

                Relatorio rel;

                // If nothing is found, the no-movement report is shown instead of the tax slip.
                if (dsRel.Tables[0].Rows.Count == 0)
                {
                    rel = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    rel = new Relatorio("relDamIptu.frx");

                    // The mayor's signature image is added only when the numeric reference month
                    // is earlier than mesReferenciaAnt or the year is closed, and only when an
                    // image is set.
                    if (int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                    {
                        if (frmPrincipal.AssinaturaPrefeito != null)
                        {
                            rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                        }
                    }

                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    frmRelatorioTributos.setImagemBancoRelatorio(rel, ref dsRel);

                }

                rel.RegistrarDados(dsRel, new ReportFilter("").getFilterData());
                rel.AddParametro(htParametrosRel);

                // The wait indicator is closed before the viewer opens. The finally block closes
                // it again whether or not an exception occurred.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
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


        /// <summary>
        /// Prints the current result grid. Nothing happens when the grid has no rows.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (gridConsulta.Rows.Count > 0)
            {
                MostraEspera espera = new MostraEspera();

                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

                try
                {
                    espera.Executar(true);

                    #region Parametro para Relatorio
                    Hashtable htParametrosRel = new Hashtable();
                    htParametrosRel["@Informativo"] = "";
                    htParametrosRel["@Federacao"] = frmPrincipal.federacao;
                    htParametrosRel["@Empresa"] = frmPrincipal.nm_unidGestora;
                    htParametrosRel["@Sistema"] = frmPrincipal.RodapeReport;
                    #endregion

                    Relatorio rel;
                    DataSet ds = new DataSet();
                    rel = new Relatorio("relSimulacaoIptu.frx");


                    // When the next button reads "CONFIRMAR", the grid holds a simulation, and the
                    // report title says so.
                    if (btnNext.Text.Trim().ToUpper() == "CONFIRMAR")
                    {
                        htParametrosRel["@Titulo"] = "Simulação do IPTU";
                    }
                    else
                    {
                        htParametrosRel["@Titulo"] = "Resumo da Geração do IPTU";
                    }

                    if (int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                    {
                        if (frmPrincipal.AssinaturaPrefeito != null)
                        {
                            rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                        }
                    }

                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    // The grid's bound table is merged into an empty DataSet, so the report gets
                    // its own DataSet with a copy of that table.
                    ds.Merge(gridConsulta.DataSource as DataTable);
                    rel.RegistrarDados(ds, new ReportFilter("").getFilterData());

                    rel.AddParametro(htParametrosRel);

                    espera.Executar(false);
                    Viewer.Instance.AddRelatorio(rel);
                    Viewer.Instance.Show();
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
        }

        /// <summary>
        /// Carrega o combo com o Ano
        /// </summary>
        private void CarregarComboAno()
        {
            // Loads the parameter years for the current CNPJ up to anoReferencia, newest first,
            // and selects anoReferencia.
            Hashtable htFiltro = new Hashtable();

            htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable dt = Parametros.Consultar(null, htFiltro);

            string consulta = "dt_ano <= " + frmPrincipal.anoReferencia;
            string sortOrder = "dt_ano Desc";

            DataRow[] rows = dt.Select(consulta, sortOrder);

            // CopyToDataTable throws InvalidOperationException when no year passes the filter, so
            // at least one parameter year must be at or below anoReferencia.
            cbbAno.DataSource = rows.CopyToDataTable<DataRow>();
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void btnImprimirIptuExistente_Click(object sender, EventArgs e)
        {
            btnImprimirIPTU_Click(sender, e);
        }

        private void tbWizard_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer-created components container along with the form, but only when
        /// called from Dispose rather than from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
