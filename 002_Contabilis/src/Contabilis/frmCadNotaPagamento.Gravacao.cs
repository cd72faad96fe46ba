/*
 * Validates and saves a payment note. btnGravar_Click asks for confirmation, checks required
 * controls and ValidaCampos, and under the SE resolution rule asks for a justification when a
 * payment is partial or out of chronological order. It then calls Gravar and offers printing.
 * Gravar first rewrites the document and liquidation tables with gross values through
 * LiquidoParaBruto, spreads the paid amount over the liquidation's accounting events, and inserts
 * or updates the note depending on Estado. The entry tables DtItens, DtItensLiq, DtItensRet and
 * DtItensCert are shared form state. The duplicate checks compare against the "Ant" fields, which
 * hold the key of the row being edited, so saving that row unchanged is not flagged.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Dados;
    using _ixvivex.Funcoes;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using _ixvivex.Tauro.Utils;
    using _ixvivex.Tauro.Validations;
    using ContabilisComponents;
    using DevComponents.DotNetBar;
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmCadNotaPagamento : Office2007Form
    {
        /// <summary>
        /// Checks run in order, and the first failure shows a message and returns false. After the
        /// header checks, each liquidation row must not be dated after the payment and must still
        /// have at least its vl_apagar left to pay, as reported by
        /// LiquidacaoEmpenho.getValorAPagarLiq.
        /// </summary>
        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(mskValorLiquido.Text))
            {
                MessageBox.Show("O valor liquido inválido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorLiquido.Focus();
                return false;
            }
            else if (double.Parse(mskValorLiquido.Text.Replace("R$ ", "")) > double.Parse(mskValorBruto.Text.Replace("R$ ", "")))
            {
                MessageBox.Show("O valor liquido não pode ser maior que o valor bruto", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorLiquido.Focus();
                return false;
            }
            else if (DateTime.Parse(mskDataPag.Text) < DateTime.Parse(mskDataEmp.Text))
            {
                MessageBox.Show("A data do pagamento deve ser posterior ou igual à data do empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (double.Parse(mskResumoPag.Text) == 0)
            {
                MessageBox.Show("O valor do pagamento não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (DtItens == null || gridViewItem.RowCount == 0)
            {
                // The payment document table must exist and the grid must show at least one row.
                MessageBox.Show("Cadastre o documento de pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (DtItensLiq == null)
            {
                MessageBox.Show("Informe as liquidações para o pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (DtItensLiq != null)
            {
                for (int count = 0; count < DtItensLiq.Rows.Count; count++)
                {
                    // Compares parsed dates, so a payment on the same day as the liquidation
                    // passes. The liquidation tab is selected so the user sees where the offending
                    // row is.
                    if (DateTime.Parse(mskDataPag.Text) < DateTime.Parse(DtItensLiq.Rows[count]["dt_liquidacao"].ToString()))
                    {
                        paginasItem.SelectedTab = tabLiqRetencao;
                        MessageBox.Show("A data do Pagamento " + DtItensLiq.Rows[count]["nu_processo"].ToString() + " deve ser posteior a data da Liquidação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskDataPag.Focus();
                        return false;
                    }
                    // The remaining balance is fetched per row from the business layer, so each
                    // loop pass makes one call.
                    if (LiquidacaoEmpenho.getValorAPagarLiq(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqEmpenho, int.Parse(DtItensLiq.Rows[count]["sq_liquidacao"].ToString().Trim())) < Double.Parse(DtItensLiq.Rows[count]["vl_apagar"].ToString().Trim()))
                    {
                        MessageBox.Show("Não existe Saldo a Pagar para a Liquidação informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        private bool ValidaCamposCert()
        {
            // Mask characters are stripped first, so an untouched masked date counts as empty. The
            // certificate must still be valid on the payment date; equal dates pass.
            if (string.IsNullOrEmpty(mskDataPag.Text.RemoveMask()))
            {
                MessageBox.Show("O Campo [Data] é obrigatório !", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataPag.Focus();
                return false;
            }
            else if (DateTime.Parse(mskValidadeCert.Text) < DateTime.Parse(mskDataPag.Text))
            {
                MessageBox.Show("A data de validade da certidão não pode ser menor que a data do pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool ValidaCamposLiq()
        {
            // getValorBrutoAPagar is called again for each test. The gross amount must fit within
            // the liquidation balance plus vl_pagamentoAnt, must cover at least the retained
            // amount, and must not be zero. For example, with balance 800, previous payment 200
            // and retention 150, a value of 1000 passes, while 1000.01 and 100 fail.
            if (getValorBrutoAPagar() > (vlSaldoLiq + vl_pagamentoAnt))
            {
                MessageBox.Show("O Valor para Pagamento deve ser menor ou igual ao Saldo a Pagar!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorBruto.Focus();
                return false;
            }
            else if (getValorBrutoAPagar() < vlRetidoLiq)
            {
                MessageBox.Show("O Valor para Pagamento não pode ser menor que a Retenção!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorBruto.Focus();
                return false;
            }
            else if (getValorBrutoAPagar() == 0)
            {
                MessageBox.Show("O Valor para Pagamento não pode ser zero!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorBruto.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Notes created from a banking order (sqNetBanking above zero) are blocked before any
            // prompt; Excluir refuses them in the same way.
            if (sqNetBanking > 0)
            {
                MessageBox.Show("Este pagamento foi gerado automaticamente pela Ordem Bancária: "+sqNetBanking+" e não pode ser alterado.", "Pagamento Gerado Automaticamente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required controls on the three tabs are checked before the field rules in
                // ValidaCampos.
                if (RequiredControls.IsValid(this, tabDocPagamento, tabLiqRetencao, tabCertidao))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            if (frmPrincipal.sg_uf == "SE" && frmPrincipal.fl_resolucao296Tce)
                            {
                                // True when the gross amount is below the liquidation balance, the
                                // partial payment case; for example, a balance of 1000 and a gross
                                // amount of 600 set it.
                                var vlPagarMaiorQueSaldoLiquidacao = double.Parse(mskValorBruto.Text.Replace("R$ ", "")) < vlSaldoLiq ? true : false;

                                // Only inserts (Estado 1) on liquidations with a positive
                                // resolution type need the justification. Because of short-circuit
                                // evaluation, the chronological query runs only when the payment
                                // is not partial. Cancelling the dialog aborts the save before
                                // anything is written.
                                if (Estado == 1 && int.Parse(dlLiquidacao.DataKeys["tp_resolucao296tce"].ToString()) > 0 &&
                                    (vlPagarMaiorQueSaldoLiquidacao || validarOrdemCronologicaPagamento()))
                                {
                                    frmJustificativa fJustificativa = new frmJustificativa();
                                    fJustificativa.FlForaDaPosicao = true;
                                    if (vlPagarMaiorQueSaldoLiquidacao)
                                    {
                                        fJustificativa.DsMensagem = "O pagamento parcial do Processo requer que seja informado uma justificativa para confirmar o pagamento.";
                                    }
                                    else
                                    {
                                        fJustificativa.DsMensagem = "Processo fora da ordem cronológica, para gravar será necessário informar uma justificativa para confirmar o pagamento.";
                                    }
                                    if (fJustificativa.ShowDialog() == DialogResult.OK)
                                    {
                                        dsJustificativa = fJustificativa.DsJustificativa;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }

                            this.Cursor = Cursors.WaitCursor;

                            // Gravar returns the process number that is offered for printing.
                            // Preparar(5) then runs whether or not the user prints. Any exception
                            // goes to Funcoes.TratarExcecao, and the cursor is restored in
                            // finally.
                            string processo = Gravar();

                            if (MessageBox.Show("Deseja imprimir a Nota de Pagamento Nº " + processo + " do Empenho " + dlLiquidacao.SelectedValue + "?", "Impressão de Nota de Pagamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                mskProcesso.Text = processo;
                                btnImprimir_Click(btnImprimir, e);
                            }

                            Preparar(5);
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default. It is allowed when the user confirms the prompt in
            // state 1 or 2, in states 3 to 6, or when Tag holds "Close". Any other Tag value or
            // state keeps the form open.
            e.Cancel = true;

            if (base.Tag == null)
            {
                if (this.Estado == 1)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (this.Estado == 2)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (this.Estado == 5 || this.Estado == 6 || this.Estado == 4 || this.Estado == 3)
                {
                    e.Cancel = false;
                }
            }
            else if (base.Tag != null && base.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is consumed and focus moves to the next tab stop.
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void LiquidoParaBruto()
        {
            // Every document row gets the payment total as vl_documento and the retained total as
            // vl_retido. vl_retidoAtivo gets getValorRetencao(true) from competence year 2017
            // onward and 0 before that. Every liquidation row's vl_PagoLiq is also set to the
            // payment total.
            for (int count = 0; count < DtItens.Rows.Count; count++)
            {
                DtItens.Rows[count]["vl_documento"] = double.Parse(mskResumoPag.Text);
                DtItens.Rows[count]["vl_retido"] = double.Parse(mskResumoRetido.Text);
                if (int.Parse(frmPrincipal.anoCompetencia) >= 2017)
                    DtItens.Rows[count]["vl_retidoAtivo"] = getValorRetencao(true);
                else
                    DtItens.Rows[count]["vl_retidoAtivo"] = 0;
            }

            for (int count = 0; count < DtItensLiq.Rows.Count; count++)
            {
                DtItensLiq.Rows[count]["vl_PagoLiq"] = double.Parse(mskResumoPag.Text);
            }
        }

        private void BrutoParaLiquido()
        {
            //Atualizar coluna de valores pagos por liquidação...
            for (int count = 0; count < DtItensLiq.Rows.Count; count++)
            {
                // Reverses LiquidoParaBruto: each liquidation row's paid amount loses its
                // retention, then every document row gets the sum. For example, 1000 paid with 150
                // retained becomes 850, and two such rows give a document value of 1700.
                DtItensLiq.Rows[count]["vl_PagoLiq"] = double.Parse(DtItensLiq.Rows[count]["vl_PagoLiq"].ToString()) - double.Parse(DtItensLiq.Rows[count]["vl_retencaoLiq"].ToString());
            }

            for (int count = 0; count < DtItens.Rows.Count; count++)
            {
                DtItens.Rows[count]["vl_documento"] = double.Parse(DtItensLiq.Compute("sum(vl_PagoLiq)", null).ToString());
            }
        }

        private string Gravar()
        {
            // Header values come from the main form and the fields. NuCnpjfila stays null when
            // sqProcesso is null, so queue data goes out only for a process, and a blank operation
            // type becomes "000".
            NotaPagamento np = new NotaPagamento();

            np.NuCnpj = frmPrincipal.nu_cnpj;
            np.DtAno = frmPrincipal.anoReferencia;
            np.SqEmpenho = sqEmpenho;
            np.DtPagamento = DateTime.Parse(mskDataPag.Text);
            np.DsObservacao = txtHistorico.Text.Trim();
            np.DtAnomes = mskDataPag.AnoMes;
            np.SqProcesso = this.sqProcesso;
            np.SqFilapagamento = this.sqFilaPagamento;
            np.NuCnpjfila = this.sqProcesso != null ? frmPrincipal.nu_cnpj : null;

            np.CdBanco = mskBancoCredor.Text;
            np.CdAgencia = mskAgenciaCredor.Text;
            np.NuTipooperacao = mskOperacao.Text.Trim() == "" ? "000" : mskOperacao.Text;
            np.NuContacorrente = dlContaCredor.SelectedValue;

            // Must run before the tables are attached, so the saved rows carry gross values rather
            // than the net amounts shown during entry.
            LiquidoParaBruto();

            np.ItemNotaPagamento = DtItens;
            np.PagamentoLiquidacao = DtItensLiq;
            np.RetencaoPagamento = DtItensRet;
            np.CertidaoPagamento = DtItensCert;
            np.ItemPagamentoLiquidacao = GerarItemPagamentoLiquidacao();

            // Under the SE resolution rule, a gross amount below the liquidation balance is saved
            // as process type "11", otherwise as "8". tpProcesso and dsJustificativa are passed
            // only to the insert call.
            if (frmPrincipal.sg_uf == "SE" && frmPrincipal.fl_resolucao296Tce)
            {
                tpProcesso = double.Parse(mskValorBruto.Text.Replace("R$ ", "")) < vlSaldoLiq ? "11" : "8";
            }

            // Estado 1 inserts, and Estado 2 updates using the loaded note id and process number.
            // In any other state nothing is written, yet the attachment keys and the returned
            // process number are still taken from np.
            if (Estado == 1)
            {
                np.InserirCompleto(dsJustificativa, tpProcesso);
            }
            else if (Estado == 2)
            {
                np.SqNotapag = sqNotaPag;
                np.NuProcesso = mskProcesso.Text;
                np.AtualizarCompleto();
            }

            // Attachments are keyed by entity, year and note id, read from np after the save call.
            docGridAnexos.Keys = new object[] { np.NuCnpj, np.DtAno, np.SqNotapag };
            return np.NuProcesso;
        }

        /// <summary>
        /// Splits the amount paid on the liquidation across its accounting events in proportion to
        /// each event's share of vlLiquidacao, rounded to cents.
        /// </summary>
        private DataTable GerarItemPagamentoLiquidacao()
        {
            LiquidacaoEmpenho le = new LiquidacaoEmpenho();
            le.NuCnpj = frmPrincipal.nu_cnpj;
            le.DtAno = frmPrincipal.anoCompetencia;
            le.SqLiquidacao = sqLiquidacao;
            DataTable dtEventoLiquidacao = le.getEventoLiquidacao();

            DataTable dt = new DataTable();
            dt.Columns.Add("sq_liquidacao");
            dt.Columns.Add("cd_eventoPcasp");
            dt.Columns.Add("cd_subEventoPcasp");
            dt.Columns.Add("cd_contaDebitada");
            dt.Columns.Add("cd_contaCreditada");
            dt.Columns.Add("vl_pagoLiq");

            double vlPagarLiquidacao = getValorLiquidacao();
            double vlEventoLiquidacao;
            double vlPercentualEventoLiquidacao;
            double vlPagarEventoLiquidacao = 0;
            DataRow newRow;

            for (int i = 0; i < dtEventoLiquidacao.Rows.Count; i++)
            {
                vlEventoLiquidacao = double.Parse(dtEventoLiquidacao.Rows[i]["vl_evento"].ToString());
                vlPercentualEventoLiquidacao = vlEventoLiquidacao / vlLiquidacao;
                vlEventoLiquidacao = Math.Round((vlPagarLiquidacao * vlPercentualEventoLiquidacao), 2);

                vlPagarEventoLiquidacao += vlEventoLiquidacao;

                // On the last event any rounding remainder is added so the parts add up to the
                // total. For example, paying 100 on a 300 liquidation with three equal events
                // gives 33.33, 33.33 and 33.34.
                if (i == (dtEventoLiquidacao.Rows.Count - 1))
                {
                    if (vlPagarEventoLiquidacao != vlPagarLiquidacao)
                    {
                        vlEventoLiquidacao += vlPagarLiquidacao - vlPagarEventoLiquidacao;
                    }
                }

                // Events whose share comes to zero produce no row.
                if (vlEventoLiquidacao != 0)
                {
                    newRow = dt.NewRow();
                    newRow["sq_liquidacao"] = dtEventoLiquidacao.Rows[i]["sq_liquidacao"];
                    newRow["cd_eventoPcasp"] = dtEventoLiquidacao.Rows[i]["cd_eventoPcasp"];
                    newRow["cd_subEventoPcasp"] = dtEventoLiquidacao.Rows[i]["cd_subEventoPcasp"];
                    newRow["cd_contaDebitada"] = dtEventoLiquidacao.Rows[i]["cd_contaDebitada"];
                    newRow["cd_contaCreditada"] = dtEventoLiquidacao.Rows[i]["cd_contaCreditada"];
                    newRow["vl_pagoLiq"] = vlEventoLiquidacao;
                    dt.Rows.Add(newRow);
                }
            }

            // Rows are accepted so the table is passed on with no pending changes.
            dt.AcceptChanges();
            return dt;
        }

        private void Excluir()
        {
            // Throws instead of showing a message, so the caller's exception handling reports it.
            if (sqNetBanking > 0)
            {
                throw new Exception("Este pagamento foi gerado automaticamente pela Ordem Bancária: " + sqNetBanking+" e não pode ser excluído.");
            }

            NotaPagamento np = new NotaPagamento();
            np.NuCnpj = frmPrincipal.nu_cnpj;
            np.DtAno = frmPrincipal.anoReferencia;
            np.SqEmpenho = sqEmpenho;
            np.DtPagamento = DateTime.Parse(mskDataPag.Text);
            np.SqNotapag = sqNotaPag;
            np.SqProcesso = this.sqProcesso;
            np.SqFilapagamento = this.sqFilaPagamento;
            // Sets the fields that identify the note and its queue link; attachments are removed
            // after the note itself.
            np.NuCnpjfila = this.sqProcesso != null ? frmPrincipal.nu_cnpjReferencia : null;

            np.ExcluirCompleto();

            docGridAnexos.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Searches notes for the entity and year using the search text. The organ and
                // budget-unit filters are added only when the main form has organs set, and the
                // row count is shown in the status strip.
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;

                if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    ht["orgaos"] = frmPrincipal.Orgaos;
                    ht["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                DtConsulta = NotaPagamento.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private bool NaoExisteItemDuplicado()
        {
            // With one document row already present and the document cancel button hidden, the add
            // is refused. On success the previous document number is cleared.
            if (DtItens != null)
            {
                if (DtItens.Rows.Count == 1 && !btnCancelarDoc.Visible)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            nr_docPagamentoAnt = "";
            return true;
        }

        private bool ExisteItemDuplicadoRet()
        {
            // Returns false after a message when the entry must be rejected. A row with the same
            // account and process counts as a duplicate unless it is the row being edited, tracked
            // by sq_liquidacaoRetAnt and nr_contaRetAnt. The liquidation must already be in
            // DtItensLiq, and both trackers are cleared on success.
            if (DtItensRet != null)
            {
                if (DtItensRet.Rows.Count != 0)
                {
                    if (DtItensRet.Select("cd_contaContabil = '" + dlContaRetencao.SelectedValue + "' and nu_processo = '" + mskLiquidacao.Text + "'").Length > 0 && (sq_liquidacaoRetAnt != int.Parse(mskLiquidacao.Text) || nr_contaRetAnt != dlContaRetencao.SelectedValue))
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

                if (DtItensLiq != null && DtItensLiq.Rows.Count == 0)
                {
                    MessageBox.Show("Adicione primeiramente a Liquidação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (DtItensLiq != null && DtItensLiq.Select("nu_processo = '" + mskLiquidacao.Text + "'").Length == 0)
                {
                    MessageBox.Show("Liquidação não encontrada!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            sq_liquidacaoRetAnt = 0;
            nr_contaRetAnt = "";
            return true;
        }

        private bool ExisteItemDuplicadoLiq()
        {
            // With exactly one liquidation row present the add is refused. With more rows, only a
            // row with the same sqLiquidacao is refused, unless it matches the row being edited
            // (sq_liquidacaoAnt).
            if (DtItensLiq != null)
            {
                if (DtItensLiq.Rows.Count == 1)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (DtItensLiq.Rows.Count != 0)
                {
                    if (DtItensLiq.Select("sq_liquidacao = '" + sqLiquidacao + "'").Length > 0 && sq_liquidacaoAnt != sqLiquidacao)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        private bool ExisteItemDuplicadoCert()
        {
            // A certificate is a duplicate when both number and type match an existing row, unless
            // they equal the row being edited (nr_certidaoAnt, tp_certidaoAnt); both fields are
            // cleared on success.
            if (DtItensCert != null)
            {
                if (DtItensCert.Rows.Count != 0)
                {
                    if (DtItensCert.Select("nu_certidao = '" + txtNumCert.Text + "' and tp_Certidao = '" + cbbTipoCert.SelectedValue + "'").Length > 0 && (nr_certidaoAnt != txtNumCert.Text || tp_certidaoAnt != cbbTipoCert.SelectedValue.ToString()))
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            nr_certidaoAnt = "";
            tp_certidaoAnt = "";

            return true;
        }

        private void AdicionarItens()
        {
            // The table is created on first use, with double-typed columns for amounts so that
            // sums and comparisons are numeric.
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("nu_documento"));
                DtItens.Columns.Add(new DataColumn("tp_docPagamento"));
                DtItens.Columns.Add(new DataColumn("nm_tipoDocPagamento"));
                DtItens.Columns.Add(new DataColumn("vl_documento", Type.GetType("System.Double")));
                DtItens.Columns.Add(new DataColumn("cd_banco"));
                DtItens.Columns.Add(new DataColumn("cd_agencia"));
                DtItens.Columns.Add(new DataColumn("nu_contaCorrente"));
                DtItens.Columns.Add(new DataColumn("cd_contaContabil"));
                DtItens.Columns.Add(new DataColumn("vl_retido", Type.GetType("System.Double")));
                DtItens.Columns.Add(new DataColumn("vl_retidoAtivo", Type.GetType("System.Double")));
            }

            // A non-negative index means a row is being edited. It indexes DefaultView, and .Row
            // reaches the underlying row even when the view is sorted. vl_retidoAtivo is not set
            // here; LiquidoParaBruto fills it before saving.
            int indiceItem = this.getIndiceItemEdicao(this.gridViewItem);

            if (indiceItem >= 0)
            {
                (this.DtItens.DefaultView[indiceItem].Row["nu_documento"]) = mskNumDoc.Text.Trim().Replace(" ", "");
                (this.DtItens.DefaultView[indiceItem].Row["tp_docPagamento"]) = cbbTipoDoc.SelectedValue;
                (this.DtItens.DefaultView[indiceItem].Row["nm_tipoDocPagamento"]) = cbbTipoDoc.Text;
                (this.DtItens.DefaultView[indiceItem].Row["vl_documento"]) = double.Parse(this.mskValorDoc.Text);
                (this.DtItens.DefaultView[indiceItem].Row["cd_banco"]) = mskBanco.Text == "" ? null : mskBanco.Text;
                (this.DtItens.DefaultView[indiceItem].Row["cd_agencia"]) = mskAgencia.Text == "" ? null : mskAgencia.Text;
                (this.DtItens.DefaultView[indiceItem].Row["nu_contaCorrente"]) = dlContaCorrente.SelectedValue == "" ? null : dlContaCorrente.SelectedValue;
                (this.DtItens.DefaultView[indiceItem].Row["cd_contaContabil"]) = contaContabilBancaria;
                (this.DtItens.DefaultView[indiceItem].Row["vl_retido"]) = mskResumoRetido.Text == "" ? 0 : double.Parse(mskResumoRetido.Text);
            }
            else
            {
                // Blank bank, agency and account values are stored as null, and the grid is bound
                // to the table once a row is added.
                DataRow newRow = this.DtItens.NewRow();
                newRow["nu_documento"] = mskNumDoc.Text.Trim().Replace(" ", "");
                newRow["tp_docPagamento"] = cbbTipoDoc.SelectedValue;
                newRow["nm_tipoDocPagamento"] = cbbTipoDoc.Text;
                newRow["vl_documento"] = double.Parse(this.mskValorDoc.Text);
                newRow["cd_banco"] = mskBanco.Text == "" ? null : mskBanco.Text;
                newRow["cd_agencia"] = mskAgencia.Text == "" ? null : mskAgencia.Text;
                newRow["nu_contaCorrente"] = dlContaCorrente.SelectedValue == "" ? null : dlContaCorrente.SelectedValue;
                newRow["cd_contaContabil"] = contaContabilBancaria;
                newRow["vl_retido"] = mskResumoRetido.Text == "" ? 0 : double.Parse(mskResumoRetido.Text);
                this.DtItens.Rows.Add(newRow);
                this.gridViewItem.DataSource = DtItens;
            }
        }
    }
}
