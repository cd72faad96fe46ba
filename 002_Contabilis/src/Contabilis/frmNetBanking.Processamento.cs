/*
 * Drives the payment order's item lifecycle: processing compensated items, cancelling selected
 * ones, undoing processing, adding payables and extra expense rows, and editing destination bank
 * details inline. Process, cancel and undo each build a small ItemNetbanking table of
 * sq_itemNetBanking keys and hand it to a Netbanking instance run through frmNetBankingProgresso.
 * They treat DialogResult.Yes as success: DtMovimentacao changes are then accepted and row
 * statuses updated, and otherwise RejectChanges drops them. New rows get status '1' with a yellow
 * icon, processed rows '2' with green, and cancelled rows '3' with red and struck-through text.
 * Bank edits also update the cached ListFornecedorCredor or ListContaContabil entry, and bank
 * codes are checked against DtBanco, which bgwBanco loads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using Contabilis.Properties;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmNetBanking : Office2007Form
    {
          /// <summary>
          /// Processes every compensated row that isn't cancelled. This happens only after the
          /// repasse and block checks, ValidarProcessamento and a confirmation that repeats the
          /// compensation date.
          /// </summary>
          private void btnProcessar_Click(object sender, EventArgs e)
        {
            if (tpSituacaoRepasse == "1")
            {
                MessageBox.Show("A Solicitação de Repasse para a Ordem Bancária: " + mskSqNetbanking.Text + " foi negado, processamento bloqueado!", "Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (solicitacaoBloqueada())
            {
                return;
            }

            if (ValidarProcessamento() && MessageBox.Show("Deseja realmente Processar a Ordem Bancária? A data de compensação é realmente esta " + mskDtCompensacao.Text + " ? ", "Processar Ordem Bancária", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // The closed month/day check on the emission field is switched off here and
                // switched back on at the end of this branch.
                mskDtEmissao.ValidaMesOuDiaFechado = false;

                _ixvivex.ContabilisBusinessRules.Netbanking netBanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
                // Subscribed before the dialog runs, so item errors reported during processing can
                // mark rows.
                netBanking.ExceptionItemProcessado += netBanking_ExceptionItemProcessado;
                netBanking.NuCnpj = frmPrincipal.nu_cnpj;
                netBanking.DtAno = frmPrincipal.anoReferencia;
                netBanking.SqNetbanking = Convert.ToInt32(mskSqNetbanking.Text);
                netBanking.DtCompensacao = Convert.ToDateTime(mskDtCompensacao.Text);
                // Only the item key and the target status are sent to Netbanking; each selected
                // row gets '2'.
                netBanking.ItemNetbanking = new DataTable();
                netBanking.ItemNetbanking.Columns.Add("sq_itemNetBanking", typeof(int));
                netBanking.ItemNetbanking.Columns.Add("tp_status");

                for (int i = 0; i < DtMovimentacao.DefaultView.Count; i++)
                {
                    // The status and compensation flag are read from the grid, but the key is read
                    // from DtMovimentacao.DefaultView at the same index.
                    String stItem = gvItem.Rows[i].Cells["tp_status"].Value.ToString();
                    Boolean flagCompensado = false;

                    // An empty compensation cell, such as the DBNull set on new rows, reads as not
                    // compensated.
                    if (String.IsNullOrEmpty(gvItem.Rows[i].Cells["fl_compensado"].Value.ToString()))
                        flagCompensado = false;
                    else
                        flagCompensado = Convert.ToBoolean(gvItem.Rows[i].Cells["fl_compensado"].Value);

                    // Example: a row with status '1' and fl_compensado True is sent, while one
                    // with status '3' or an empty fl_compensado is not.
                    if (stItem != "3" && flagCompensado)
                    {
                        DataRow r = netBanking.ItemNetbanking.NewRow();
                        r["sq_itemNetBanking"] = DtMovimentacao.DefaultView[i]["sq_itemNetBanking"];
                        r["tp_status"] = "2";
                        netBanking.ItemNetbanking.Rows.Add(r);
                    }
                }

                // When no row qualifies, nothing is sent and the user is told.
                if (netBanking.ItemNetbanking.Rows.Count > 0)
                {
                    frmNetBankingProgresso p = new frmNetBankingProgresso(netBanking, frmNetBankingProgresso.Acao.PROCESSAR);
                    // The progress dialog returns Yes on success; any other result leads to
                    // RejectChanges instead of the updates below.
                    Boolean processou = p.ShowDialog() == DialogResult.Yes;

                    if (processou)
                    {
                        DtMovimentacao.AcceptChanges();
                        // While the processed panel shows, tsMovimentacao is disabled, and its
                        // VisibleChanged handler locks the compensation date and enables undo.
                        pnProcessado.Visible = true;
                        tsMovimentacao.Enabled = !pnProcessado.Visible;
                        getTotal();
                        processado = true;

                        // The same selection rule is applied again to set status '2' and the green
                        // icon on exactly the rows that were sent.
                        for (int i = 0; i < DtMovimentacao.DefaultView.Count; i++)
                        {
                            String stItem = gvItem.Rows[i].Cells["tp_status"].Value.ToString();
                            Boolean flagCompensado = false;
                            if (String.IsNullOrEmpty(gvItem.Rows[i].Cells["fl_compensado"].Value.ToString()))
                                flagCompensado = false;
                            else
                                flagCompensado = Convert.ToBoolean(gvItem.Rows[i].Cells["fl_compensado"].Value);

                            if (stItem != "3" && flagCompensado)
                            {
                                DtMovimentacao.DefaultView[i]["tp_status"] = "2";
                                DtMovimentacao.DefaultView[i]["ico"] = Resources.icoCircleGreen;
                            }
                        }
                        DtMovimentacao.AcceptChanges();
                    }
                    else
                        DtMovimentacao.RejectChanges();

                    // When the order is under a request block and some authorised rows stayed
                    // uncompensated, they are passed to gerarNetbankingLancamentosNaoCompensados,
                    // and the new order number it returns is shown.
                    if (processou && pnBloqueioSolicitacao.Visible && existeLancNaoCompensado(DtMovimentacao))
                    {
                        int sqNetbankingProgramacao = gerarNetbankingLancamentosNaoCompensados(DtMovimentacao);
                        MessageBox.Show("Gerado novo netbanking com o número " + sqNetbankingProgramacao.ToString() + " para os lançamentos não compensados.", "Gerando Netbanking", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Não há itens para serem processados.", "Processar Itens", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                mskDtEmissao.ValidaMesOuDiaFechado = true;
            }
        }

        /// <summary>
        /// True when at least one row is not compensated (False or null) and has
        /// fl_autorizadoSolicitacao True; both values are compared as string literals in the
        /// filter.
        /// </summary>
        private Boolean existeLancNaoCompensado(DataTable dtMovimentacao)
        {
            DataRow[] arrRow = dtMovimentacao.Select("(fl_compensado = 'False' or fl_compensado is null) and fl_autorizadoSolicitacao = 'True' ");
            return arrRow.Length == 0 ? false : true;
        }

        /// <summary>
        /// Handles item errors that Netbanking raises during processing, and acts only on
        /// ItemAlterado. The first 'LIQ' row whose item number, empenho and processo match ht is
        /// set to status '3' with a red icon, so ht must hold nu_empenho and nu_liquidacao. Other
        /// exception types change nothing.
        /// </summary>
        private void netBanking_ExceptionItemProcessado(_ixvivex.ContabilisBusinessRules.Netbanking.ExceptionType exceptionType, int sqItemNetBanking, Hashtable ht)
        {
            if (exceptionType == _ixvivex.ContabilisBusinessRules.Netbanking.ExceptionType.ItemAlterado)
            {
                for (int i = 0; i < DtMovimentacao.Rows.Count; i++)
                {
                    if (DtMovimentacao.Rows[i]["tp_itemPagamento"].ToString() == "LIQ" && DtMovimentacao.Rows[i]["sq_itemnetbanking"].ToString() == sqItemNetBanking.ToString() &&
                        DtMovimentacao.Rows[i]["nu_empenho"].ToString() == ht["nu_empenho"].ToString() && DtMovimentacao.Rows[i]["nu_processo"].ToString() == ht["nu_liquidacao"].ToString())
                    {
                        DtMovimentacao.Rows[i]["tp_status"] = "3";
                        DtMovimentacao.Rows[i]["ico"] = Resources.icoCircleRed;
                        break;
                    }
                }
                DtMovimentacao.AcceptChanges();
            }
        }

        /// <summary>
        /// Cancels the selected rows that aren't compensated. Each compensated selection gets its
        /// own refusal message and is left out.
        /// </summary>
        private void btnCancelarPag_Click(object sender, EventArgs e)
        {
            if (solicitacaoBloqueada())
            {
                return;
            }

            // Unlike processing, cancelling is also refused while the block panel shows.
            if (pnBloqueioSolicitacao.Visible)
            {
                MessageBox.Show("A Ordem Bancária: " + mskSqNetbanking.Text + " está bloqueada para alteração!", "Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Deseja realmente Cancelar o(s) item(ns) selecionados da Ordem Bancária? ", "Cancelar Ordem Bancária", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _ixvivex.ContabilisBusinessRules.Netbanking netBanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
                netBanking.NuCnpj = frmPrincipal.nu_cnpj;
                netBanking.DtAno = frmPrincipal.anoReferencia;
                netBanking.SqNetbanking = Convert.ToInt32(mskSqNetbanking.Text);
                netBanking.ItemNetbanking = new DataTable();
                netBanking.ItemNetbanking.Columns.Add("sq_itemNetBanking", typeof(int));
                netBanking.ItemNetbanking.Columns.Add("tp_status");

                for (int i = 0; i < DtMovimentacao.DefaultView.Count; i++)
                {
                    Boolean flagSelecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
                    Boolean flagCompensado = false;

                    if (String.IsNullOrEmpty(gvItem.Rows[i].Cells["fl_compensado"].Value.ToString()))
                        flagCompensado = false;
                    else
                        flagCompensado = Convert.ToBoolean(gvItem.Rows[i].Cells["fl_compensado"].Value);

                    String msg;
                    if (flagSelecionado && flagCompensado)
                    {
                        msg = String.Format("O lançamento para {0} no valor de {1} já está compensado e não pode ser cancelado! ", gvItem.Rows[i].Cells["nm_forneCredor"].Value.ToString(), gvItem.Rows[i].Cells["vl_pagamento"].Value.ToString());
                        MessageBox.Show(msg, "Excluir lançamentos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    if (flagSelecionado && !flagCompensado)
                    {
                        DataRow r = netBanking.ItemNetbanking.NewRow();
                        r["sq_itemNetBanking"] = DtMovimentacao.DefaultView[i]["sq_itemNetBanking"];
                        r["tp_status"] = "3";
                        netBanking.ItemNetbanking.Rows.Add(r);

                        // Rows are marked '3' at once; they stay so if the dialog succeeds and
                        // RejectChanges restores them otherwise.
                        DtMovimentacao.DefaultView[i]["tp_status"] = "3";
                        DtMovimentacao.DefaultView[i]["ico"] = Resources.icoCircleRed;
                    }
                }

                if (netBanking.ItemNetbanking.Rows.Count > 0)
                {
                    frmNetBankingProgresso p = new frmNetBankingProgresso(netBanking, frmNetBankingProgresso.Acao.CANCELAR);

                    if (p.ShowDialog() == DialogResult.Yes)
                    {
                        DtMovimentacao.AcceptChanges();
                        getTotal();
                    }
                    else
                        DtMovimentacao.RejectChanges();
                }
                else
                {
                    // Also reached when every selected row was compensated, after their messages.
                    MessageBox.Show("Selecione pelo menos um registro para Cancelar.", "Selecione o registro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Restyles text cells after each binding: cancelled rows ('3') get grey strikeout text and
        /// all others black regular text. Only visible cells whose exact type is
        /// DataGridViewTextBoxCell are touched, so icon and checkbox columns keep their style.
        /// </summary>
        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                String stItem = gvItem.Rows[i].Cells["tp_status"].Value.ToString();
                for (int j = 0; j < gvItem.Rows[i].Cells.Count; j++)
                {
                    if (gvItem.Rows[i].Cells[j].GetType().ToString() == "System.Windows.Forms.DataGridViewTextBoxCell" && gvItem.Rows[i].Cells[j].Visible)
                    {
                        gvItem.Rows[i].Cells[j].Style.ForeColor = stItem == "3" ? Color.FromArgb(150, 150, 150) : Color.Black;
                        gvItem.Rows[i].Cells[j].Style.Font = stItem == "3" ? new Font("Microsoft Sans Serif", 8.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(0))) : new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                }
            }
        }

        private void pnProcessado_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid red border on all four sides of the area being painted.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid);
        }

        private void mskInfoBancaria_Validating(object sender, CancelEventArgs e)
        {
            AtualizarInformacoesBancarias();
        }

        /// <summary>
        /// Writes the floating editor's text into the current grid cell and the matching
        /// DtMovimentacao view row, then caches the destination account on the supplier or the
        /// retention account. Nothing is written unless the current column is one of the four bank
        /// columns. The process and cancel buttons are disabled and changes accepted in every case.
        /// </summary>
        private void AtualizarInformacoesBancarias()
        {
            String nuCnpjCpfForneCredor = gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["nu_cnpjCpfForneCredor"].Value.ToString();
            String cdContaRetencao = gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["cd_contaRetencao"].Value.ToString();

            if (gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "cd_bancoDestino" || gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "cd_agenciaDestino" || gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_ContaCorrenteDestino" || gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_tipooperacao")
            {
                // A non-empty bank code must exist in DtBanco. An unknown code offers the bank
                // list, and declining or closing it restores the previous value. When DtBanco has
                // no rows, the cell is left as it was.
                if (gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "cd_bancoDestino" && !string.IsNullOrEmpty(mskInfoBancaria.Text))
                {
                    String antValue = gvItem.CurrentCell.Value.ToString();

                    if (DtBanco.Rows.Count > 0)
                    {
                        if (DtBanco.Select("cd_banco = '" + mskInfoBancaria.Text + "'").Length == 0)
                        {
                            if (MessageBox.Show("Código do Banco inválido. Deseja saber quais os Bancos disponíveis ?", "Banco inválido", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frmListBanco f = new frmListBanco();
                                f.Multiplo = false;
                                if (f.ShowDialog() == DialogResult.Yes)
                                    gvItem.CurrentCell.Value = f.DtConsulta.DefaultView[f.IndexGrid]["cd_banco"].ToString();
                                else
                                    gvItem.CurrentCell.Value = antValue;
                            }
                            else
                            {
                                gvItem.CurrentCell.Value = antValue;
                            }
                        }
                        else
                        {
                            gvItem.CurrentCell.Value = mskInfoBancaria.Text;
                        }
                    }
                }
                else
                {
                    // Reached for the other three columns and for an empty bank code, which is
                    // stored as empty.
                    gvItem.CurrentCell.Value = mskInfoBancaria.Text;
                }

                // Copies the final cell value into the view row with the same index and column
                // name, so table and grid agree before AcceptChanges.
                DtMovimentacao.DefaultView[gvItem.CurrentCell.RowIndex][gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name] = gvItem.CurrentCell.Value;
                mskInfoBancaria.Visible = false;
                mskOperacao.Visible = false;

                // ATUALIZA INFORMAÇÕES BANCARIAS DE FORNECEDOR CRÉDOR OU CONTA CORRENTE DA RETENÇÃO
                if (!string.IsNullOrEmpty(nuCnpjCpfForneCredor))
                {
                    // The supplier is found by CNPJ/CPF and updated, or added if absent. All four
                    // destination columns are read from the grid, not only the edited one. An
                    // empty operation type is stored as '000', the reverse of the mapping in
                    // btnContasAPagar_Click.
                    int i = ListFornecedorCredor.FindIndex(delegate(FornecedorCredor f) { return f.NuCnpjcpffornecredor == nuCnpjCpfForneCredor; });
                    if (i >= 0)
                    {
                        ListFornecedorCredor[i].CdBanco = gvItem["cd_bancoDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListFornecedorCredor[i].CdAgencia = gvItem["cd_agenciaDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListFornecedorCredor[i].NuContacorrente = gvItem["nu_ContaCorrenteDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListFornecedorCredor[i].NuTipooperacao = gvItem["nu_tipooperacao", gvItem.CurrentCell.RowIndex].Value.ToString().Equals("") ? "000" : gvItem["nu_tipooperacao", gvItem.CurrentCell.RowIndex].Value.ToString();
                    }
                    else
                    {
                        FornecedorCredor forneCredor = new FornecedorCredor();
                        forneCredor.NuCnpjcpffornecredor = nuCnpjCpfForneCredor;
                        forneCredor.CdBanco = gvItem["cd_bancoDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        forneCredor.CdAgencia = gvItem["cd_agenciaDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        forneCredor.NuContacorrente = gvItem["nu_ContaCorrenteDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        forneCredor.NuTipooperacao = gvItem["nu_tipooperacao", gvItem.CurrentCell.RowIndex].Value.ToString().Equals("") ? "000" : gvItem["nu_tipooperacao", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListFornecedorCredor.Add(forneCredor);
                    }
                }
                else if (!string.IsNullOrEmpty(cdContaRetencao))
                {
                    // Rows without a CNPJ/CPF but with a retention account update that account's
                    // retention bank, branch and account number instead; the operation type is not
                    // kept there.
                    int i = ListContaContabil.FindIndex(delegate(ContaContabil c) { return c.CdContacontabil == cdContaRetencao; });
                    if (i >= 0)
                    {
                        ListContaContabil[i].CdBancoretencao = gvItem["cd_bancoDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListContaContabil[i].CdAgenciaretencao = gvItem["cd_agenciaDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListContaContabil[i].NuContacorrenteretencao = gvItem["nu_ContaCorrenteDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                    }
                    else
                    { 
                        ContaContabil cc = new ContaContabil();
                        cc.CdContacontabil = cdContaRetencao;
                        cc.CdBancoretencao = gvItem["cd_bancoDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        cc.CdAgenciaretencao = gvItem["cd_agenciaDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        cc.NuContacorrenteretencao = gvItem["nu_ContaCorrenteDestino", gvItem.CurrentCell.RowIndex].Value.ToString();
                        ListContaContabil.Add(cc);
                    }
                }
            }

            // Any bank edit disables processing and cancelling.
            btnProcessar.Enabled = false;
            btnCancelarPag.Enabled = false;
            DtMovimentacao.AcceptChanges();
        }

        private void mskInfoBancaria_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AtualizarInformacoesBancarias();
            }
        }

        private void bgwBanco_DoWork(object sender, DoWorkEventArgs e)
        {
            // Loads all banks off the UI thread; the result is picked up in RunWorkerCompleted.
            e.Result = _ixvivex.ContabilisBusinessRules.Banco.Consultar(null);
        }

        private void bgwBanco_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error DtBanco keeps its previous value.
            if (e.Error == null)
            {
                DtBanco = e.Result as DataTable;
            }
        }

        /// <summary>
        /// Passing true locks the origin account lookup and the emission date; every row-adding
        /// path calls this.
        /// </summary>
        private void ReadOnlyContaPagadora(Boolean sim)
        {
            dlContaOrigem.ReadOnlyAll = sim;
            mskDtEmissao.ReadOnly = sim;
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header checkbox state into the 'chk' cell of every grid row.
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                gvItem.Rows[i].Cells["chk"].Value = chkTodos.Checked;
            }
        }

        private void pnProcessado_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the processed panel locks the compensation date and enables undo; hiding it
            // reverses both.
            mskDtCompensacao.ReadOnly = pnProcessado.Visible;
            btnDesfazerProcessamento.Enabled = pnProcessado.Visible;
        }

        private void btnDesfazerProcessamento_Click(object sender, EventArgs e)
        {
            // Undo is refused when the compensation month is earlier than
            // frmPrincipal.mesReferenciaAnt within the reference year. AnoMes is read as four year
            // digits followed by two month digits. With month 03 and mesReferenciaAnt 05 in the
            // reference year the undo stops here; a compensation in another year is not checked.
            if (mskDtCompensacao.AnoMes.Substring(4, 2).ToInt32() < frmPrincipal.mesReferenciaAnt.ToInt32()
                && mskDtCompensacao.AnoMes.Substring(0, 4).ToInt32() == frmPrincipal.anoReferencia.ToInt32())
            {
                string cMesExtenso = _ixvivex.Tauro.Funcoes.MesExtenso(mskDtCompensacao.AnoMes.Substring(4, 2));
                MessageBox.Show("Não será possível desfazer o processamento. O mês de " + cMesExtenso + " já está fechado!", "Mês Fechado", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (MessageBox.Show("Deseja realmente desfazer o Processamento ?", "Desfazer Processamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _ixvivex.ContabilisBusinessRules.Netbanking netBanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
                netBanking.NuCnpj = frmPrincipal.nu_cnpj;
                netBanking.DtAno = frmPrincipal.anoReferencia;
                netBanking.SqNetbanking = Convert.ToInt32(mskSqNetbanking.Text);
                netBanking.ItemNetbanking = new DataTable();
                netBanking.ItemNetbanking.Columns.Add("sq_itemNetBanking", typeof(int));

                // Every compensated row is sent to be undone, whatever its status.
                for (int i = 0; i < DtMovimentacao.DefaultView.Count; i++)
                {
                    Boolean flagCompensado = false;
                    if (String.IsNullOrEmpty(gvItem.Rows[i].Cells["fl_compensado"].Value.ToString()))
                        flagCompensado = false;
                    else
                        flagCompensado = Convert.ToBoolean(gvItem.Rows[i].Cells["fl_compensado"].Value);

                    if (flagCompensado)
                    {
                        DataRow r = netBanking.ItemNetbanking.NewRow();
                        r["sq_itemNetBanking"] = DtMovimentacao.DefaultView[i]["sq_itemNetBanking"];
                        netBanking.ItemNetbanking.Rows.Add(r);
                    }
                }

                if (netBanking.ItemNetbanking.Rows.Count > 0)
                {
                    frmNetBankingProgresso p = new frmNetBankingProgresso(netBanking, frmNetBankingProgresso.Acao.DESFAZER);

                    if (p.ShowDialog() == DialogResult.Yes)
                    {
                        // After success the compensation date is cleared, and every row not
                        // cancelled goes back to status '1' with the yellow icon.
                        mskDtCompensacao.Text = "";
                        pnProcessado.Visible = false;
                        tsMovimentacao.Enabled = !pnProcessado.Visible;
                        getTotal();
                        processado = false;

                        for (int i = 0; i < DtMovimentacao.DefaultView.Count; i++)
                        {
                            if (!DtMovimentacao.DefaultView[i]["tp_status"].Equals("3"))
                            {
                                DtMovimentacao.DefaultView[i]["tp_status"] = "1";
                                DtMovimentacao.DefaultView[i]["ico"] = Resources.icoCircleYellow;
                            }
                        }

                        DtMovimentacao.AcceptChanges();
                    }
                    else
                        DtMovimentacao.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Adds one extra expense row from frmNetBankingDespesaExtra, only in insert or alter mode.
        /// Its type is 'DEX', or 'DEXO' for other payments, and a row with the same type, account
        /// and source is not added twice.
        /// </summary>
        private void btnDespesaExtra_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) && ValidarInformacoesIniciais())
            {
                if (pnBloqueioSolicitacao.Visible)
                {
                    MessageBox.Show("A Ordem Bancária: " + mskSqNetbanking.Text + " está bloqueada para alteração!", "Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmNetBankingDespesaExtra f = new frmNetBankingDespesaExtra(txtFontesRecurso.Text);
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    string cdContaContabil = f.CdContaContabil;
                    string cdFonteRecurso = f.CdFonteRecurso;
                    double vlDespesaExtra = f.Valor;
                    string nmForneCredor = f.NmForneCredor;

                    string strFilter = "tp_itemPagamento = 'DEX" + (f.PagamentoExtraOutros ? "O" : "") + "' and cd_contaRetencao = '" + cdContaContabil + "' and cd_fonteRetencao = '" + cdFonteRecurso + "'";
                    if (DtMovimentacao.Select(strFilter).Length == 0)
                    {
                        DataRow r = DtMovimentacao.NewRow();
                        r["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        r["dt_ano"] = frmPrincipal.anoReferencia;
                        r["ico"] = Resources.icoCircleYellow;
                        r["tp_status"] = "1";
                        r["tp_itemPagamento"] = "DEX" + (f.PagamentoExtraOutros ? "O" : "");
                        r["nm_forneCredor"] = nmForneCredor;
                        r["cd_contaRetencao"] = cdContaContabil;
                        // sg_uf is set only together with a source; with an empty source both stay
                        // at their defaults.
                        if (!string.IsNullOrEmpty(cdFonteRecurso))
                        {
                            r["cd_fonteRetencao"] = cdFonteRecurso;
                            r["sg_uf"] = frmPrincipal.sg_uf;
                        }
                        // Extra expense rows get no transfer or compensation flags, unlike
                        // retention and payables rows.
                        r["vl_pagamento"] = vlDespesaExtra.ToString("C2").Replace("R$ ", "");
                        r["vl_atual"] = vlDespesaExtra.ToString("C2").Replace("R$ ", "");
                        DtMovimentacao.Rows.Add(r);
                        ReadOnlyContaPagadora(true);
                        btnProcessar.Enabled = false;
                        btnCancelarPag.Enabled = false;
                        gvItem.DataSource = DtMovimentacao;
                        getTotal();
                    }
                }
            }
        }

        /// <summary>
        /// Totals are recomputed to follow the find box filter.
        /// </summary>
        private void findBox_RowFiltered(PesquisarEventArgs p)
        {
            getTotal();
        }

        /// <summary>
        /// Adds the payables chosen in a multi-select list, which is filtered by the emission date,
        /// as rows of their tp_conta type.
        /// </summary>
        private void btnContasAPagar_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) && ValidarInformacoesIniciais())
            {
                if (solicitacaoBloqueada())
                {
                    return;
                }

                frmListContasAPagarABaixar f = new frmListContasAPagarABaixar();
                f.Multiplo = true;
                f.TipoRetorno = ListagemPadrao.Tipo.Nenhum;
                f.DtEmissao = Convert.ToDateTime(mskDtEmissao.Text);
                // Only a Yes result is read, from the list's DefaultView.
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    string tp_conta;
                    int sq_contasAPagar;

                    for (int i = 0; i < f.DtConsulta.DefaultView.Count; i++)
                    {
                        // For the first selected row only the text before the first ';' is parsed,
                        // so '12;15' gives 12; later rows are parsed whole.
                        sq_contasAPagar = i == 0 ? Convert.ToInt32(f.DtConsulta.DefaultView[i]["sq_contasAPagar"].ToString().Split(';')[i]) : Convert.ToInt32(f.DtConsulta.DefaultView[i]["sq_contasAPagar"].ToString());
                        tp_conta = f.DtConsulta.DefaultView[i]["tp_conta"].ToString();
                        // 'CTP' rows are matched on sq_contasApagar and any other type on
                        // sq_contasApagarAnterior, so the same payable isn't added twice. Example:
                        // tp_conta 'CTA' with key 7 gives "tp_itemPagamento = 'CTA' and
                        // sq_contasApagarAnterior = 7".
                        string strFilter = "tp_itemPagamento = '" + tp_conta + "' and " + (tp_conta == "CTP" ? "sq_contasApagar" : "sq_contasApagarAnterior") + " = " + sq_contasAPagar;

                        if (DtMovimentacao.Select(strFilter).Length == 0)
                        {
                            DataRow r = DtMovimentacao.NewRow();
                            r["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            r["dt_ano"] = frmPrincipal.anoReferencia;
                            r["ico"] = Resources.icoCircleYellow;
                            r["tp_status"] = "1";
                            r["tp_itemPagamento"] = tp_conta;
                            r["cd_bancoDestino"] = f.DtConsulta.DefaultView[i]["cd_banco"].ToString();
                            r["cd_agenciaDestino"] = f.DtConsulta.DefaultView[i]["cd_agencia"].ToString();
                            // A '000' from the source becomes an empty operation type in the grid.
                            r["nu_tipooperacao"] = f.DtConsulta.DefaultView[i]["nu_tipooperacao"].ToString().Equals("000") ? "" : f.DtConsulta.DefaultView[i]["nu_tipooperacao"].ToString();
                            r["nu_contaCorrenteDestino"] = f.DtConsulta.DefaultView[i]["nu_contaCorrente"].ToString();
                            r["nu_cnpjCpfForneCredor"] = f.DtConsulta.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString();
                            r["nm_forneCredor"] = f.DtConsulta.DefaultView[i]["nm_forneCredor"].ToString();
                            r["nu_processo"] = f.DtConsulta.DefaultView[i]["nu_contasApagar"].ToString();
                            // Only 'CTP' and 'CTA' fill a year and key pair; any other type leaves
                            // both pairs empty.
                            if (tp_conta == "CTP")
                            {
                                r["dt_anoContasAPagar"] = f.DtConsulta.DefaultView[i]["dt_ano"].ToString();
                                r["sq_contasAPagar"] = sq_contasAPagar;
                            }
                            else if (tp_conta == "CTA")
                            {
                                r["dt_anoContasAPagarAnterior"] = f.DtConsulta.DefaultView[i]["dt_ano"].ToString();
                                r["sq_contasAPagarAnterior"] = sq_contasAPagar;
                            }
                            r["dt_liquidacao"] = Convert.ToDateTime(f.DtConsulta.DefaultView[i]["dt_emissao"].ToString());

                            double vlsplitItem = Convert.ToDouble(f.DtConsulta.DefaultView[i]["vl_retencao"].ToString());
                            Boolean flRetencaoPaga = Convert.ToBoolean(f.DtConsulta.DefaultView[i]["fl_retencaoPaga"].ToString());
                            // The payment is net of the retention unless the retention was already
                            // paid. Example: vl_aPagar 1000 and vl_retencao 150 give 850 paid and
                            // 150 retained; with fl_retencaoPaga true they give 1000 and 0.
                            double vlPagtoSplit = Convert.ToDouble(f.DtConsulta.DefaultView[i]["vl_aPagar"].ToString()) - (flRetencaoPaga ? 0 : vlsplitItem);
                            r["vl_pagamento"] = vlPagtoSplit.ToString("C2").Replace("R$ ", "");
                            r["vl_atual"] = vlPagtoSplit.ToString("C2").Replace("R$ ", "");
                            r["vl_retencao"] = (flRetencaoPaga ? 0 : vlsplitItem).ToString("C2").Replace("R$ ", "");
                            // After the loop, txtValor shows the payment of the last row added.
                            txtValor.Text = vlPagtoSplit.ToString("C2").Replace("R$ ", "");
                            r["fl_transferir"] = true;
                            r["icoTransf"] = Resources.btnCreditoAdicional16x16;
                            r["fl_compensado"] = DBNull.Value;
                            r["icoComp"] = new Bitmap(16, 16);
                            DtMovimentacao.Rows.Add(r);
                            ReadOnlyContaPagadora(true);
                            btnProcessar.Enabled = false;
                            btnCancelarPag.Enabled = false;
                        }
                    }
                    gvItem.DataSource = DtMovimentacao;
                    getTotal();
                }
            }
        }

        /// <summary>
        /// Enter recalculates the discount through AtualizarValorDesconto, with RemoverEvento
        /// called before it and AdicionarEvento after it.
        /// </summary>
        private void txtValorDesconto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RemoverEvento();
                AtualizarValorDesconto();
                AdicionarEvento();
            }
        }

        /// <summary>
        /// When checked, the compensation date is set to the emission date, the mandatory label is
        /// shown and the field's Tag becomes 'Compensação'. Unchecking hides the label and clears
        /// the Tag but keeps the copied date.
        /// </summary>
        private void btnProcessarAutomaticamente_Click(object sender, EventArgs e)
        {
            if (btnProcessarAutomaticamente.Checked)
            {
                mskDtCompensacao.Text = mskDtEmissao.Text;
                lblCompensacaoObrigatoria.Visible = true;
                mskDtCompensacao.Tag = "Compensação";
            }
            else
            {
                lblCompensacaoObrigatoria.Visible = false;
                mskDtCompensacao.Tag = "";
            }
        }
    }
}
