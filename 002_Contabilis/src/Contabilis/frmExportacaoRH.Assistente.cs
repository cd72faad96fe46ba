/*
 * Drives a step-by-step export wizard: the Next and Back handlers read the visible tab, check that
 * step with the Validar helpers, and swap the tab for its neighbour in tbListagemPai. On the final
 * page, Next copies company data onto the shared exportacao object, subscribes to its
 * AposGerarArquivo event, sizes the progress bar to TotalSelecionado and enables the timer. The
 * timer tick starts the background worker, whose DoWork calls ExportarArquivos; each
 * AposGerarArquivo raise is forwarded through ReportProgress so the labels and bar update on the
 * UI thread. A successful run turns Next into "Concluir", and clicking it resets the wizard to the
 * page at index 1 of tbListagemPai. The bank and margin check lists are forced to a single checked
 * item, and the paying-account fields are filled either from a picker dialog or by looking up the
 * typed account number. filtrou and reportFilterResult record whether a filter dialog was
 * confirmed, and the bank step refuses to advance without it.
 */
#region Referências

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using Ionic.Zip;
using _ixvivex.Tauro.Components;
#endregion

namespace Contabilis
{
    public partial class frmExportacaoRH : Office2007Form
    {
        #region Eventos

        ///<summary>
        ///Evento principal que chama o processo de exportar os arquivos
        ///</summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ((Control)btnNext).Enabled = false;
            // Runs on the worker thread; progress reaches the screen only through
            // exportacao_AposGerarArquivo calling ReportProgress.
            ExportarArquivos();
        }
        ///<summary>
        ///Evento para preencher o Nome do Arquivo, Nome do Funcionário e a quantidade de registros processados
        ///</summary>
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ((Control)lblTitulo).Text = "Arquivo : " + e.UserState.ToString();
            // ProgressPercentage carries the record count from progress.Registro, not a
            // percentage; progressBar.Maximum was set to TotalSelecionado, so with 20 selected a
            // report of 5 shows a bar at 5 of 20 and the text "5 de 20 Registro(s)".
            progressBar.Value = e.ProgressPercentage;
            ((Control)lblTotal).Text = e.ProgressPercentage.ToString() + " de " + exportacao.TotalSelecionado.ToString() + " Registro(s)";
        }

        ///<summary>
        ///Enviar para Tela de Botto de concluir o processo de exportar os arquivos
        ///</summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only a run without an exception relabels Next as "Concluir", which btnNext_Click
            // then treats as the signal to reset the wizard instead of exporting again.
            if (e.Error == null)
            {
                ((Control)btnNext).Text = "Concluir";
                ((Control)lblTitulo).Text = "Processo Finalizado com sucesso!";
                ((Control)btnNext).Enabled = true;
                ((Control)btnCancelar).Enabled = true;
                // The timer is normally already off after its single tick; this keeps it from
                // starting the worker again.
                timer.Enabled = false;
            }
            else
            {
                // On failure the exception goes to the shared handler and the buttons keep the
                // state set when the export started.
                Funcoes.TratarExcecao(e.Error);
                // Fills the bar so the screen shows the run as ended even though it failed.
                progressBar.Value = progressBar.Maximum;
            }
        }

        ///<summary>
        ///Evento para processar as primeiras informações do arquivo, Nome e quantidade de servidor
        ///</summary>
        private void exportacao_AposGerarArquivo(string nmArquivo, ProgressBarEventArgs progress)
        {
            // Passes the record number as the progress value and the file name as UserState, which
            // bgw_ProgressChanged shows in lblTitulo.
            bgw.ReportProgress(progress.Registro, nmArquivo);
        }

        /// <summary>
        /// Walks the wizard tabs from last to first, validates the page that is showing, and on
        /// success replaces it with the next page listed in tbListagemPai; any failed check shows a
        /// message and returns without moving.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            string paginaOrigem = "";
            int index, indexAtual;
            // Starts true; each validator that fails clears it, and the checks after the switch
            // turn that into a page-specific message.
            bool flag = true;
            // The count is read once, so tabs added or removed inside the loop do not change how
            // many iterations run.
            int idPasso = tbWizard.Tabs.Count;
            for (int i = idPasso - 1; i >= 0; i--)
            {
                paginaOrigem = tbWizard.Tabs[i].Name.ToString();
                switch (paginaOrigem)
                {
                    case "tbPasso1": AdicionaTab(); break;
                    case "tbBanco": if (!ValidarFiltroBanco()) flag = false; break;
                    case "tbESocial": if (!ValidarFiltroESocial()) flag = false; break;
                    case "tbAnoMes": if (!ValidarAnoMes()) flag = false; break;
                    // Passing the checklist relabels Next as "Exportar" because the following
                    // click starts the export.
                    case "tbCheckList": if (ValidarCheckList())
                        { this.btnNext.Text = "Exportar"; }
                        else
                        { flag = false; }
                        break;
                    case "tbPassoFinal":
                        // "Concluir" is set only after a successful run, so this same button
                        // either starts an export or resets the wizard after one.
                        if (((Control)btnNext).Text != "Concluir")
                        {
                            if (!ValidarDestino())
                            {
                                MessageBox.Show("Informe o Destino!", "Exportar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // This break leaves only the switch; the export is not started,
                                // but the code still goes on to the tab-moving loop below.
                                break;
                            }
                            ((Control)btnNext).Enabled = false;
                            ((Control)btnVoltar).Visible = false;
                            ((Control)btnCancelar).Enabled = false;
                            ((Control)btnCancelar).Text = "Sair";
                            exportacao.Empresa = frmPrincipal.nm_unidGestora;
                            exportacao.Federacao = frmPrincipal.federacao;
                            exportacao.LogoMarca = frmPrincipal.logoMarca;
                            // Reads ds_campo from the row of the current cell in gvArquivos; only
                            // the value "Bancos" sets flBancos.
                            if (dtArquivos.Rows[gvArquivos.CurrentCell.RowIndex]["ds_campo"].ToString().Equals("Bancos"))
                            { exportacao.flBancos = true; }
                            else
                            { exportacao.flBancos = false; }
                            // btnVoltar_Click removes this handler when it leaves the final page,
                            // so it must be added here each time the export starts.
                            exportacao.AposGerarArquivo += exportacao_AposGerarArquivo;
                            ((Control)lblTitulo).Text = "Iniciando o processamento. Aguarde...";
                            // TotalSelecionado becomes both the label total and the bar maximum,
                            // so reported record numbers map directly onto the bar.
                            int qtdRegistros = exportacao.TotalSelecionado;
                            ((Control)lblTotal).Text = "1 de " + qtdRegistros + " Registro(s)";
                            progressBar.Maximum = qtdRegistros;
                            // The export itself starts in timer_Tick, not here.
                            timer.Enabled = true;
                        }
                        else
                        {
                            ((Control)btnVoltar).Visible = true;
                            ((Control)btnNext).Text = "Próximo >";
                            ((Control)btnCancelar).Text = "Cancelar";
                            ((Control)lblTitulo).Text = string.Empty;
                            ((Control)lblTotal).Text = "0 de 0 Registro(s)";
                            // Resets the progress display before moving back to the start of the
                            // flow.
                            progressBar.Value = 0;
                            // Shows the page at index 1 of tbListagemPai and removes the one at
                            // index 4, then runs that page's setup through FuncoesTabPage.
                            AdicionarTab(this.tbWizard, new DevComponents.DotNetBar.TabItem[]{
                            this.GetTabPage(this.tbListagemPai[1].ToString())});
                            RemoverTab(this.tbWizard, new DevComponents.DotNetBar.TabItem[]{
                            this.GetTabPage(this.tbListagemPai[4].ToString())});
                            FuncoesTabPage(this.tbListagemPai[1].ToString());
                        }
                        break;

                }
                // Failed validations are reported first; the checks after them apply even when the
                // validator for that page passed.
                if ((flag == false) && paginaOrigem.Equals("tbAnoMes"))
                {
                    MessageBox.Show("Selecione o Ano e o Mês!", "Ano/Mês", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if ((flag == false) && paginaOrigem.Equals("tbCheckList"))
                {
                    MessageBox.Show("Existe inconsistência para a exportação!", "CheckList", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if ((flag == false) && paginaOrigem.Equals("tbBanco"))
                {
                    MessageBox.Show("Selecione a Conta Pagadora!", "Conta Pagadora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskContaOrigem.Focus();
                    return;
                }
                else if ((flag == false) && paginaOrigem.Equals("tbESocial"))
                {
                    MessageBox.Show("Informe Todos os campos!", "Campos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbbMetodoEnvioESocial.Focus();
                    return;
                }
                else if (paginaOrigem.Equals("tbESocial") && cbbMetodoEnvioESocial.SelectedIndex == 0)
                {
                    MessageBox.Show("Certificado Digital não encontrado!", "Certificado Digital", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbbMetodoEnvioESocial.Focus();
                    return;
                }
                else if (paginaOrigem.Equals("tbBanco") && cbbAmbiente.SelectedIndex <= -1)
                {
                    MessageBox.Show("Selecione o Ambiente!", "Ambiente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbbAmbiente.Focus();
                    return;
                }
                else if (!filtrou && paginaOrigem.Equals("tbBanco")) { MessageBox.Show("É necessário realizar o filtro!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // Finds the position of the current page in tbListagemPai; for example, a page at
                // index 2 causes index 3 to be added and index 2 removed.
                for (int d = 0; d < this.tbListagemPai.Count; d++)
                {
                    if (paginaOrigem.Equals(this.tbListagemPai[d]))
                    {
                        indexAtual = d;
                        index = d;
                        // The last listed page has no successor, so it stays on screen.
                        if (indexAtual == (this.tbListagemPai.Count - 1))
                        {
                            break;
                        }
                        index = d + 1;
                        AdicionarTab(this.tbWizard, new DevComponents.DotNetBar.TabItem[]{
                        this.GetTabPage(this.tbListagemPai[index].ToString())});
                        RemoverTab(this.tbWizard, new DevComponents.DotNetBar.TabItem[]{
                        this.GetTabPage(this.tbListagemPai[indexAtual].ToString())});
                        FuncoesTabPage(this.tbListagemPai[index].ToString());
                        // Back stays hidden only when the new page is tbPasso1.
                        if (!this.tbListagemPai[index].ToString().Equals("tbPasso1"))
                        {
                            ((Control)btnVoltar).Visible = true;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors btnNext_Click without validation: the current page is replaced by the one before
        /// it in tbListagemPai, and the first page stays put.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            string paginaOrigem = "";
            int index, indexAtual;
            int idPasso = tbWizard.Tabs.Count;
            for (int i = idPasso - 1; i >= 0; i--)
            {
                paginaOrigem = tbWizard.Tabs[i].Name.ToString();
                switch (paginaOrigem)
                {
                    case "tbPassoFinal":
                        ((Control)lblTitulo).Text = "";
                        ((Control)lblTotal).Text = "0 de 0 Registro(s)";
                        progressBar.Value = 0;
                        ((Control)btnVoltar).Visible = true;
                        ((Control)btnCancelar).Text = "Cancelar";
                        ((Control)btnNext).Text = "Próximo >";
                        // Undoes the subscription made when the export started, so a later start
                        // does not attach the handler twice.
                        exportacao.AposGerarArquivo -= exportacao_AposGerarArquivo;
                        break;
                }
                for (int d = 0; d < this.tbListagemPai.Count; d++)
                {
                    if (paginaOrigem.Equals(this.tbListagemPai[d]))
                    {
                        indexAtual = d;
                        index = d;
                        if (indexAtual == 0)
                        {
                            break;
                        }
                        index = d - 1;
                        AdicionarTab(this.tbWizard, new DevComponents.DotNetBar.TabItem[]{
                        this.GetTabPage(this.tbListagemPai[index].ToString())});
                        RemoverTab(this.tbWizard, new DevComponents.DotNetBar.TabItem[]{
                        this.GetTabPage(this.tbListagemPai[indexAtual].ToString())});
                        // Hides Back on the first page because there is nowhere earlier to go.
                        if (this.tbListagemPai[index].ToString().Equals("tbPasso1"))
                        {
                            ((Control)btnVoltar).Visible = false;
                        }
                        break;
                    }
                }
            }
        }

        ///<summary>
        ///Chama e Sai da Form atual, Exportação
        ///</summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        ///<summary>
        ///Evento para abrir um formulário com as Contas Pagadoras
        ///cadastrada para efetuar os pagamentos
        ///</summary>
        private void btnContaOrigem_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even if opening the account picker throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmListContaCorrente frmConta = new frmListContaCorrente();
                frmConta.Conveniada = true;
                frmConta.TodasContas = true;
                // Restricts the picker to accounts of the bank checked in chkListBanco.
                frmConta.Banco = ObterCodigoBanco();
                frmConta.Multiplo = false;
                if (frmConta.ShowDialog() == DialogResult.OK)
                {
                    // IndexGrid indexes the DefaultView, so the row is taken as the grid shows it,
                    // including any sort or filter.
                    DataRowView linha = frmConta.DtConsulta.DefaultView[frmConta.IndexGrid];
                    // An account without a convênio number cannot be used for the bank file, so it
                    // is rejected and the fields are cleared.
                    if (linha["nu_convenio"] != DBNull.Value)
                    {
                        RemoverEvento();
                        mskContaOrigem.Text = linha["nu_contaCorrente"].ToString();
                        mskBancoOrigem.Text = linha["cd_banco"].ToString();
                        mskAgenciaOrigem.Text = linha["cd_agencia"].ToString();
                        mskConvenio.Text = linha["nu_convenio"].ToString();
                        ((Control)lblContaOrigem).Text = linha["nm_conta"].ToString();
                        ((Control)lblBancoOrigem).Text = linha["nm_banco"].ToString();
                        ((Control)lblAgenciaOrigem).Text = linha["nm_agencia"].ToString();
                        mskSeqArquivo.Text = linha["nu_seqFebraban"].ToString();
                        AdicionarEvento();
                    }
                    else
                    {
                        Funcoes.LimparCampo(mskContaOrigem, mskBancoOrigem, mskAgenciaOrigem, mskConvenio);
                        MessageBox.Show("A conta selecionada não possui número de convênio cadastrado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The dialog is disposed whether or not a row was accepted.
                frmConta.Dispose();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        ///<summary>
        ///Evento para selecionar apenas um Banco por vez, limpando a conta pagadora
        ///e habilitando as datas de acordo com o Banco selecionado
        ///</summary>
        private void chkListBanco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the bank invalidates the previous filter, the account fields, both dates
            // and the environment choice.
            filtrou = false;
            reportFilterResult.Clear();
            Funcoes.LimparCampo(mskContaOrigem, mskBancoOrigem, lblBancoOrigem, mskAgenciaOrigem, lblAgenciaOrigem, mskConvenio, mskSeqArquivo, txtDataPagamento, txtDataArquivo);
            cbbAmbiente.SelectedIndex = -1;
            // Unchecks every item and then checks the clicked one, so at most one bank is checked
            // at a time.
            for (int i = 0; i < chkListBanco.Items.Count; i++)
            {
                chkListBanco.SetItemChecked(i, false);
            }
            var selectedIndex = chkListBanco.SelectedIndex;
            chkListBanco.SetItemChecked(selectedIndex, true);
            // Each bank passes its own flags for the file date and payment date; Bancoob is the
            // only one with DataPagamento(false). A name not listed here calls neither method.
            switch (chkListBanco.Items[selectedIndex].ToString())
            {
                case "Banese":
                    DataArquivo(false);
                    DataPagamento(true);
                    break;
                case "Bradesco":
                    DataArquivo(false);
                    DataPagamento(true);
                    break;
                case "Caixa Econômica - 240":
                    DataArquivo(true);
                    DataPagamento(true);
                    break;
                case "Caixa Econômica - 150":
                    DataArquivo(true);
                    DataPagamento(true);
                    break;
                case "Brasil":
                    DataArquivo(true);
                    DataPagamento(true);
                    break;
                case "Brasil - DEB 473 - 200":
                    DataArquivo(false);
                    DataPagamento(true);
                    break;
                case "Brasil - GestãoMax":
                    DataArquivo(true);
                    DataPagamento(true);
                    break;
                case "Bancoob":
                    DataArquivo(true);
                    DataPagamento(false);
                    break;
                case "Sicoob":
                    DataArquivo(false);
                    DataPagamento(true);
                    break;
            }
        }

        ///<summary>
        ///Evento para fazer o filtro dos funcionários que serão pagos pelos bancos
        ///</summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so cancelling leaves filtrou false even though
            // reportFilterResult keeps the old result.
            filtrou = false;
            var _filter = new ReportFilter("ExportarBanco");
            DialogResult dr = _filter.ShowDialog();
            if (dr == DialogResult.OK)
            {
                filtrou = true;
                reportFilterResult = _filter.ResultCollection;
            }
        }

        ///<summary>
        ///Evento para os filtros diferentes dos Bancos
        ///Ao selecionar uma opção irá desmarcar todas as outras
        ///para que seja selecionada apenas uma por vez
        ///</summary>
        private void chkListMargem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same single-selection rule as the bank list, without clearing any other fields.
            for (int i = 0; i < chkListMargem.Items.Count; i++)
            {
                chkListMargem.SetItemChecked(i, false);
            }
            var selectedIndex = chkListMargem.SelectedIndex;
            chkListMargem.SetItemChecked(selectedIndex, true);
        }

        private void chkTodosSiprev_CheckedChanged(object sender, EventArgs e)
        {
            // The sender checkbox decides whether all SIPREV items are checked or unchecked.
            CheckAll((CheckBox)sender, this.chkListSIPREV);
        }

        private void chkTodosCc_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll((CheckBox)sender, this.chkListContraCheque);
        }

        private void mskContaOrigem_TextChanged(object sender, EventArgs e)
        {
            // Typing an account number looks it up among the convênio accounts of the selected
            // bank, both active and inactive.
            if (!string.IsNullOrEmpty(mskContaOrigem.Text))
            {
                try
                {
                    Hashtable tabela = new Hashtable();
                    tabela["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    tabela["conveniada"] = true; //para filtrar apenas contaCorrente Conveniada

                    tabela["cd_banco"] = ObterCodigoBanco();

                    tabela["todasContas"] = true; //para vir ativos e inativos
                    tabela["nu_contaCorrente"] = mskContaOrigem.Text;

                    DataTable dt = ContaCorrente.ConsultarListagem(tabela);
                    // Only the first matching row is used.
                    if (dt.Rows.Count != 0)
                    {
                        mskContaOrigem.Text = dt.Rows[0]["nu_contaCorrente"].ToString();
                        mskBancoOrigem.Text = dt.Rows[0]["cd_banco"].ToString();
                        mskAgenciaOrigem.Text = dt.Rows[0]["cd_agencia"].ToString();
                        mskConvenio.Text = dt.Rows[0]["nu_convenio"].ToString();
                        ((Control)lblContaOrigem).Text = dt.Rows[0]["nm_conta"].ToString();
                        ((Control)lblBancoOrigem).Text = dt.Rows[0]["nm_banco"].ToString();
                        ((Control)lblAgenciaOrigem).Text = dt.Rows[0]["nm_agencia"].ToString();
                        mskSeqArquivo.Text = dt.Rows[0]["nu_seqFebraban"].ToString();
                        Funcoes.MensagemInexistente(lblContaOrigem, Funcoes.tipoExistente.None);
                    }
                    else
                    {
                        // When no account matches, the label is marked and the bank, agency and
                        // convênio fields are cleared while the typed number stays.
                        Funcoes.MensagemInexistente(lblContaOrigem, Funcoes.tipoExistente.New);
                        Funcoes.LimparCampo(mskBancoOrigem, mskAgenciaOrigem, mskConvenio);
                    }
                }
                catch (Exception erro) { Funcoes.TratarExcecao(erro); }
            }
            else
            {
                // An empty account number clears every dependent field.
                Funcoes.LimparCampo(mskContaOrigem, mskBancoOrigem, lblBancoOrigem, mskAgenciaOrigem, lblAgenciaOrigem, mskConvenio);
            }
        }

        //Este código não deve ser comentado.
        //Estou tornano o processo de exportar assíncrono, mas dou um tempo para alimentar o Progress Bar
        //Se tirar o tempo do Timer, o progress bar não é preenchido corretamente !
        private void timer_Tick(object sender, EventArgs e)
        {
            if (bgw.IsBusy)
            {
                bgw.CancelAsync();
            }
            bgw.RunWorkerAsync();
            // Turned off after one tick so that each export starts the worker once.
            timer.Enabled = false;
        }

        /// <summary>
        /// Uses the same "ExportarBanco" filter and sets the same filtrou and reportFilterResult
        /// fields as the bank filter button.
        /// </summary>
        private void btnFiltroESocial_Click(object sender, EventArgs e)
        {
            filtrou = false;
            var _filter = new ReportFilter("ExportarBanco");
            DialogResult dr = _filter.ShowDialog();
            if (dr == DialogResult.OK)
            {
                filtrou = true;
                reportFilterResult = _filter.ResultCollection;
            }
        }

        private void tbWizard_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Releases the designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
