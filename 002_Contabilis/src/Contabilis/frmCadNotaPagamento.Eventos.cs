/*
 * Reacts to user input on the payment note form. Choosing a liquidation loads its amounts into
 * form fields and member state, clears the retention and liquidation entries, and rebuilds the
 * summaries. Editing the net amount recomputes the gross and summary fields, then reruns
 * AdicionarItensLiq and getResumoLiquidacao. The retention value and percentage boxes keep each
 * other in step. Under the SE resolution rule, a chronological-order query flags out-of-order
 * processes on screen, and the save step reuses the same query to demand a justification. Handlers
 * that write to watched text boxes either detach the opposing handler or wrap the write in
 * RemoverEvento and AdicionarEvento.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro;
using _ixvivex.Funcoes;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadNotaPagamento : Office2007Form
    {
        /// <summary>
        /// Valida a ordem cronológica de Pagamento
        /// </summary>
        private bool validarOrdemCronologicaPagamento()
        {
            // Builds the filter from the current entity, the reference year and the selected
            // liquidation's funding source, resolution type and queue position. The result table
            // is kept in DtFilaPagamento. Any returned row makes this method return true, which
            // callers treat as the process being out of chronological order.
            Hashtable parameters = new Hashtable();
            parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parameters["dt_ano"] = frmPrincipal.anoReferencia;
            parameters["cd_fonteRecurso"] = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["cd_fonteRecurso"].ToString();
            parameters["tp_resolucao296tce"] = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["tp_resolucao296tce"].ToString();
            parameters["nu_fila"] = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["nu_fila"];
            DtFilaPagamento = FilaPagamento.ConsultarOrdemPagamento(null, parameters);

            return DtFilaPagamento.Rows.Count > 0;
        }

        private void dlContaRetencao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Only accounts whose fl_recebelanc key is "S" are accepted. Any other value clears
            // the selection and returns before cdItemReceita is changed, so the previous item code
            // stays.
            if (((IDictionary<string, object>)dlContaRetencao.DataKeys)["fl_recebelanc"].ToString() != "S")
            {
                dlContaRetencao.Clear();
                MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cdItemReceita = ((IDictionary<string, object>)dlContaRetencao.DataKeys)["cd_itemReceita"].ToString();
            mskValorRetencao.Focus();
        }

        private void dlContaCorrente_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Refreshes the balance first, then keeps the account's ledger code so AdicionarItens
            // can store it as cd_contaContabil on the payment document row.
            ExibirSaldo();
            contaContabilBancaria = ((IDictionary<string, object>)dlContaCorrente.DataKeys)["cd_contaContabil"].ToString();
            btnAdicionar.Focus();
        }

        private void mskDataPag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks the Enter key as handled so it goes no further, moves to the next tab
                // stop, then jumps straight to the liquidation selector.
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
                dlLiquidacao.Focus();
            }
        }

        private void mskValorLiquido_TextChanged(object sender, EventArgs e)
        {
            // Validation runs only while including or editing; empty text is ignored, so clearing
            // the box does not cause a parse error.
            if (!string.IsNullOrEmpty(mskValorLiquido.Text) && (Estado == (int)Estados.Incluir || Estado == (int)Estados.Editar))
            {
                // A zero net amount is rejected, and the box is restored, between RemoverEvento
                // and AdicionarEvento, to the value captured when the box got focus.
                if (double.Parse(mskValorLiquido.Text.Replace("R$ ", "")) == 0.00)
                {
                    RemoverEvento();
                    MessageBox.Show("O valor líquido inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValorLiquido.Text = vlLiquidoAnterior.ToString("C2").Replace("R$ ", "");
                    AdicionarEvento();
                }
                else if (double.Parse(mskValorLiquido.Text.Replace("R$ ", "")) > vlSaldoLiq + vl_pagamentoAnt)
                {
                    // The limit is the liquidation balance plus vl_pagamentoAnt; for example, a
                    // balance of 900 and a previous payment of 100 allow up to 1000, so 1000.01 is
                    // reverted.
                    RemoverEvento();
                    MessageBox.Show("O valor liquido não pode ser maior que o valor bruto", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValorLiquido.Text = vlLiquidoAnterior.ToString("C2").Replace("R$ ", "");
                    AdicionarEvento();
                }
                else
                {
                    // Gross equals net plus the retained total shown in the summary; for example,
                    // net 850 and retained 150 set both gross and the payment summary to 1000.00,
                    // with the currency symbol stripped.
                    vlPagoLiq = double.Parse(mskValorLiquido.Text.Replace("R$ ", ""));
                    mskValorBruto.Text = (vlPagoLiq + double.Parse(mskResumoRetido.Text.Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
                    mskResumoPag.Text = (vlPagoLiq + double.Parse(mskResumoRetido.Text.Replace("R$ ", ""))).ToString("C2").Replace("R$ ", "");
                    mskResumoLiqAPagar.Text = vlPagoLiq.ToString("C2").Replace("R$ ", "");
                    // alteracaoValor is raised only around AdicionarItensLiq, so that call can
                    // tell a value change triggered it, and is lowered right after.
                    alteracaoValor = true;
                    AdicionarItensLiq();
                    alteracaoValor = false;

                    getResumoLiquidacao();
                    // Remembers the accepted value so a later invalid entry can be reverted to it.
                    vlLiquidoAnterior = double.Parse(mskValorLiquido.Text);
                }

            }
        }

        private void mskValorLiquido_Enter(object sender, EventArgs e)
        {
            // Captured on focus so the TextChanged checks have a value to restore; outside include
            // or edit, or when the text is empty, it is 0.
            vlLiquidoAnterior = (Estado == (int)Estados.Incluir || Estado == (int)Estados.Editar) && !string.IsNullOrEmpty(mskValorLiquido.Text) ? double.Parse(mskValorLiquido.Text) : 0d;
        }

        private void dlLiquidacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                // Event wiring is removed for the whole reload and restored at each normal exit.
                // The bordero warning and red status are reset to the default green before the
                // checks below.
                RemoverEvento();
                lblBordero.Text = "";
                pnProcessado.Visible = false;
                pbSituacao.Image = Contabilis.Properties.Resources.icoCircleGreen;



                // Applies only for SE with the resolution flag on and a positive resolution type
                // on the selected liquidation. Process and queue ids are read only when present,
                // so otherwise they keep their earlier values.
                if (frmPrincipal.sg_uf == "SE"
                    && frmPrincipal.fl_resolucao296Tce
                    && int.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["tp_resolucao296tce"].ToString()) > 0)
                {
                    if (!string.IsNullOrEmpty(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_processo"].ToString()))
                        sqProcesso = int.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_processo"].ToString());

                    if (!string.IsNullOrEmpty(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_filaPagamento"].ToString()))
                        sqFilaPagamento = int.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_filaPagamento"].ToString());

                    // A document without a liquidation id cannot be paid, so the form is reset
                    // through btnIncluir_Click and the handler leaves early after restoring
                    // events.
                    if (string.IsNullOrEmpty(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_liquidacao"].ToString()))
                    {
                        MessageBox.Show($"Documento {((IDictionary<string, object>)dlLiquidacao.DataKeys)["doc_liquidacao"].ToString()} não liquidado, selecione um novo documento para pagamento!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnIncluir_Click(null, null);
                        AdicionarEvento();
                        return;
                    }

                    if (this.validarOrdemCronologicaPagamento())
                    {
                        lblBordero.Text = "Processo fora da ordem cronológica, para gravar será necessário informar uma justificativa para confirmar o pagamento.";
                        pnProcessado.Visible = true;
                        pbSituacao.Image = Contabilis.Properties.Resources.icoCircleRed;
                    }
                }

                // Amounts arrive as text, possibly with the currency prefix, which is stripped
                // before parsing. mskValorLiquido.Text is set here while events are detached.
                vlLiquidacao = double.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["vl_liquidacao"].ToString().Replace("R$ ", ""));
                vlPagoLiq = double.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["vl_pagoLiq"].ToString().Replace("R$ ", ""));
                mskValorLiquido.Text = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["vl_pagoLiq"].ToString().Replace("R$ ", "");
                vlRetidoLiq = double.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["vl_retencaoLiq"].ToString().Replace("R$ ", ""));
                vlSaldoLiq = double.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["vl_SaldoLiq"].ToString().Replace("R$ ", ""));
                sqEmpenho = int.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_empenho"].ToString());
                nuEmpenho = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["nu_empenho"].ToString();
                nuCnpjCpfForneCredor = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["nu_cnpjCpfForneCredor"].ToString();
                // The cancel handlers are called directly with a null sender and null arguments to
                // clear the entry panels. The liquidation and retention tables are then emptied
                // before the summaries are rebuilt for the new liquidation.
                btnCancelarRetencao_Click(null, null);
                btnCancelarLiq_Click(null, null);
                if (DtItensLiq != null) DtItensLiq.Rows.Clear();
                if (DtItensRet != null) DtItensRet.Rows.Clear();

                cbbTipoDoc.SelectedIndex = 0;

                ObterResumoEmpenho();
                ObterResumoEmpenhoGrid();

                if (!string.IsNullOrEmpty(txtDotacao.Text))
                {
                    string[] resultado;
                    // The dotation text is split on dots, or on slashes when it has no dot, and
                    // the funding source is the part after the first hyphen in the second segment;
                    // for example, "A.B-C" yields "C".
                    if (txtDotacao.Text.Contains("."))
                        resultado = txtDotacao.Text.Split('.');
                    else
                        resultado = txtDotacao.Text.Split('/');

                    fonteRec = resultado[1].Split('-')[1];
                }

                sqLiquidacao = int.Parse(((IDictionary<string, object>)dlLiquidacao.DataKeys)["sq_liquidacao"].ToString());
                if (string.IsNullOrEmpty(txtHistorico.Text))
                {
                    txtHistorico.Text = ((IDictionary<string, object>)dlLiquidacao.DataKeys)["ds_Observacao"].ToString();
                }
                // Retention rows are inserted only when the liquidation carries a retained amount.
                if (vlRetidoLiq > 0.00)
                {
                    InsereValorGridRetencao();
                }

                AdicionarItensLiq();
                getResumoLiquidacao();

                mskValorLiquido.Focus();
                // The net amount box is editable only when a liquidation is selected.
                mskValorLiquido.ReadOnly = string.IsNullOrEmpty(dlLiquidacao.SelectedValue) ? true : false;
                AdicionarEvento();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void mskPercentualRetencao_TextChanged(object sender, EventArgs e)
        {
            // Empty boxes count as zero. The retention value is the percentage applied to the
            // payment total; for example, 5 on 1000 gives 50.00. The other handler is detached
            // while writing so the two boxes do not keep triggering each other.
            double mskPercentualRetencao = double.Parse(string.IsNullOrEmpty(this.mskPercentualRetencao.Text) ? "0.00" : this.mskPercentualRetencao.Text);
            double mskResumoPag = double.Parse(string.IsNullOrEmpty(this.mskResumoPag.Text) ? "0.00" : this.mskResumoPag.Text);

            mskValorRetencao.TextChanged -= mskValorRetencao_TextChanged;
            mskValorRetencao.Text = ((mskPercentualRetencao / 100.00) * mskResumoPag).ToString("C2").Replace("R$ ", "");
            mskValorRetencao.TextChanged += mskValorRetencao_TextChanged;
        }

        private void mskValorRetencao_TextChanged(object sender, EventArgs e)
        {
            // Returns early when the payment total is empty or "0.00", which also avoids dividing
            // by zero; for example, 50 retained on 1000 gives 5.00.
            if (string.IsNullOrEmpty(this.mskResumoPag.Text) || this.mskResumoPag.Text == "0.00") return;

            double mskValorRetencao = double.Parse(string.IsNullOrEmpty(this.mskValorRetencao.Text) ? "0.00" : this.mskValorRetencao.Text);
            double mskResumoPag = double.Parse(this.mskResumoPag.Text);

            mskPercentualRetencao.TextChanged -= mskPercentualRetencao_TextChanged;
            mskPercentualRetencao.Text = (mskValorRetencao / mskResumoPag * 100.00).ToString("C2").Replace("R$ ", "");
            mskPercentualRetencao.TextChanged += mskPercentualRetencao_TextChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, then the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
