/*
 * Adds retention payment rows to the shared DtMovimentacao table from the retention lookup, and
 * handles the form's lookup and toolbar events for a bank payment order. Every row added or
 * toggled here lives in DtMovimentacao, which is bound to gvItem again afterwards. The toggle
 * handlers walk DtMovimentacao.DefaultView and gvItem.Rows with the same index, so they rely on
 * grid row i showing view row i. Choosing the source account sets fontePrincipalConta, which
 * retention rows for payables later copy as their source. Adding rows locks the paying account and
 * emission date and disables processing and cancelling.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Dados;
using System.Data;

namespace Contabilis
{
    public partial class frmNetBanking : DevComponents.DotNetBar.Office2007Form
    {

        #region Preparar

        /// <summary>
        /// Runs after the retention lookup loads its selection, and turns each returned row into a
        /// new 'RET' movement unless an equivalent one already exists. The row's kind decides both
        /// the duplicate filter and which keys are copied. With sq_liquidacao it is matched by
        /// empenho and processo, with sq_contasApagar by that key, and otherwise as a restos a
        /// pagar item by dt_anoRp, nu_rp and nu_liqRp. An empty table leaves the grid and totals
        /// untouched.
        /// </summary>
        private void dlRetencaoAPagar_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable DtRetencao = dlRetencaoAPagar.ReturnTable;

            if (DtRetencao.Rows.Count > 0)
            {
                foreach (DataRow row in DtRetencao.Rows)
                {
                    // Single quotes are doubled so the text can sit inside a quoted literal of the
                    // DataTable.Select expression; a'b becomes a''b.
                    string dt_anoRp = row["dt_anoRp"].ToString().Replace("'", "''");
                    string nu_empenho = row["nu_empenho"].ToString().Replace("'", "''");
                    string nu_processo = row["nu_processo"].ToString().Replace("'", "''");
                    string cd_contaContabil = row["cd_contaContabil"].ToString().Replace("'", "''");
                    string nm_contaContabil = row["nm_contaContabil"].ToString().Replace("'", "''");
                    string nm_forneCredor = row["nm_forneCredor"].ToString().Replace("'", "''");
                    // These three are not escaped here because the branch tests below only check
                    // them for emptiness; sq_contasApagar is escaped where it enters the filter.
                    string sq_liquidacao = row["sq_liquidacao"].ToString();
                    string sq_contasApagar = row["sq_contasApagar"].ToString();
                    string nu_cnpjRetencao = row["nu_cnpjRetencao"].ToString();
                    string nivelEmpenho = "";

                    if (!string.IsNullOrEmpty(sq_liquidacao))
                    {
                        nivelEmpenho = "tp_itemPagamento = 'RET' and nu_empenho = '" + nu_empenho + "' and nu_processo = '" + nu_processo + "' and cd_contaRetencao = '" + cd_contaContabil + "' and nm_forneCredor = '" + nm_forneCredor + "'";
                    }
                    else if (!string.IsNullOrEmpty(sq_contasApagar))
                    {
                        nivelEmpenho = "tp_itemPagamento = 'RET' and sq_contasApagar = '" + sq_contasApagar.Replace("'", "''") + "' and nu_processo = '" + nu_processo + "' and cd_contaRetencao = '" + cd_contaContabil + "' and nm_forneCredor = '" + nm_forneCredor + "'";
                    }
                    else
                    {
                        // In this branch the lookup's nu_empenho and nu_processo are matched
                        // against nu_rp and nu_liqRp, the same mapping used when the row is filled
                        // below.
                        nivelEmpenho = "tp_itemPagamento = 'RET' and dt_anoRp = '" + dt_anoRp + "' and nu_rp = '" + nu_empenho + "' and nu_liqRp = '" + nu_processo + "' and nm_forneCredor = '" + nm_forneCredor + "'";
                    }

                    // A match means this retention is already in the order, so it is skipped;
                    // running the lookup twice does not add it again.
                    if (DtMovimentacao.Select(nivelEmpenho).Length == 0)
                    {
                        DataRow newRow = DtMovimentacao.NewRow();
                        newRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        newRow["dt_ano"] = frmPrincipal.anoReferencia;
                        newRow["ico"] = Properties.Resources.icoCircleYellow;
                        // New rows start with status '1' and a yellow icon; processing later sets
                        // compensated rows to '2' and cancelling sets '3'.
                        newRow["tp_status"] = "1";
                        newRow["tp_itemPagamento"] = "RET";
                        if (!string.IsNullOrEmpty(sq_liquidacao))
                        {
                            newRow["nu_empenho"] = row["nu_empenho"].ToString();
                            newRow["sq_liquidacao"] = row["sq_liquidacao"].ToString();
                            newRow["cd_fonteRetencao"] = row["cd_fonteRecurso"].ToString();
                        }
                        else if (!string.IsNullOrEmpty(sq_contasApagar))
                        {
                            newRow["sq_contasApagar"] = row["sq_contasApagar"].ToString();
                            newRow["dt_anoContasApagar"] = row["dt_ano"].ToString();
                            // Payables retentions take the first source of the chosen origin
                            // account, set in dlContaOrigem_AfterLoadedValueMember; if no account
                            // was loaded yet, this is whatever fontePrincipalConta currently
                            // holds.
                            newRow["cd_fonteRetencao"] = fontePrincipalConta;
                        }
                        else
                        {
                            newRow["nu_empenho"] = row["nu_empenho"].ToString();
                            newRow["dt_anoRP"] = row["dt_AnoRP"].ToString();
                            newRow["nu_rp"] = row["nu_empenho"].ToString();
                            newRow["nu_liqRp"] = row["nu_processo"].ToString();
                            newRow["tp_restosApagar"] = row["tp_restosApagar"].ToString();
                            newRow["cd_fonteRetencao"] = row["cd_fonteRecurso"].ToString();
                        }

                        newRow["nu_processo"] = row["nu_processo"].ToString();
                        newRow["dt_liquidacao"] = row["dt_liquidacao"].ToString();
                        newRow["cd_bancoDestino"] = row["cd_bancoRetencao"].ToString();
                        newRow["cd_agenciaDestino"] = row["cd_agenciaRetencao"].ToString();
                        newRow["nu_contaCorrenteDestino"] = row["nu_contaCorrenteRetencao"].ToString();
                        newRow["nm_forneCredor"] = row["nm_forneCredor"].ToString();

                        // An empty CNPJ leaves the column at its default instead of storing an
                        // empty string.
                        if(row["nu_cnpjRetencao"].ToString() != "")
                            newRow["nu_cnpjRetencao"] = row["nu_cnpjRetencao"];

                        newRow["cd_contaRetencao"] = row["cd_contaContabil"].ToString();
                        newRow["sg_uf"] = frmPrincipal.sg_uf;
                        newRow["vl_pagamento"] = Convert.ToDouble(row["vl_aPagar"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        newRow["vl_atual"] = Convert.ToDouble(row["vl_aPagar"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        // New retentions are marked for transfer and not compensated, with a blank
                        // 16x16 bitmap as the empty compensation icon.
                        newRow["fl_transferir"] = true;
                        newRow["icoTransf"] = Properties.Resources.btnCreditoAdicional16x16;
                        newRow["fl_compensado"] = DBNull.Value;
                        newRow["icoComp"] = new System.Drawing.Bitmap(16, 16);
                        DtMovimentacao.Rows.Add(newRow);
                        // Once a row is added, the paying account and emission date are locked,
                        // and processing and cancelling are disabled.
                        ReadOnlyContaPagadora(true);
                        btnProcessar.Enabled = false;
                        btnCancelarPag.Enabled = false;
                    }
                }

                // Binding the grid again and recomputing totals happen once after the loop, not
                // once per row.
                gvItem.DataSource = DtMovimentacao;
                getTotal();
            }

        }

        #endregion

        #region Eventos

        /// <summary>
        /// Opens the retention lookup only when solicitacaoBloqueada returns false, the block panel
        /// is hidden and ValidarInformacoesIniciais passes; the lookup's load event then adds the
        /// rows.
        /// </summary>
        private void btnRetencao_Click(object sender, EventArgs e)
        {
            if (solicitacaoBloqueada())
                return;

            if (pnBloqueioSolicitacao.Visible)
            {
                MessageBox.Show(@"A Ordem Bancária: " + mskSqNetbanking.Text + @" está bloqueada para alteração!", @"Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (ValidarInformacoesIniciais())
            {
                dlRetencaoAPagar.ShowList(this);
            } 
        }

        private void dlContaOrigem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The account's source list is shown with ';' separators. fontePrincipalConta keeps
            // only the first '|' segment of the full list, so 'A|B|C' gives 'A'.
            txtFontesRecurso.Text = dlContaOrigem.DataKeys["fontesRecurso"].ToString().Replace("|", ";");
            fontePrincipalConta = dlContaOrigem.DataKeys["fontesRecursoCompleta"].ToString().Split('|')[0];
            // fontesRecurso is read back from the text box, so any line breaks there also become
            // ';'.
            fontesRecurso = txtFontesRecurso.Text.Replace("\r\n", ";");

            ExibirSaldo();
        }

        private void dlContaOrigem_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the account empties its dependent fields and the source list;
            // fontePrincipalConta keeps its last value.
            Funcoes.LimparCampo(mskAgenciaOrigem, lblAgenciaOrigem, mskBancoOrigem, lblBancoOrigem, mskConvenio, txtFontesRecurso, txtSaldo);
            fontesRecurso = "";
        }

        /// <summary>
        /// Export runs only when no remittance exists yet, the block panel isn't red,
        /// solicitacaoBloqueada returns false and the user picks a folder, checked in that order.
        /// </summary>
        private void btnGerarRemessas_Click(object sender, EventArgs e)
        {
            int sqNetbanking = int.Parse(mskSqNetbanking.Text);

            if (Netbanking.RemessaGerada(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqNetbanking))
            {
                MessageBox.Show(@"Arquivo de Remessa já foi gerado!", @"Gerar Remessa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (pnBloqueioSolicitacao.ColorScheme == DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red)
            {
                MessageBox.Show(@"Geração de remessa bloqueado para essa Ordem Bancária!", @"Gerar Remessa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (solicitacaoBloqueada())
                return;

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                String caminho = folderBrowserDialog.SelectedPath;

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The remittance status is set to 1 only after ExportarNetbanking returns. If
                    // either call throws, the catch reports the error and Preparar is not called.
                    Netbanking.ExportarNetbanking(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqNetbanking, caminho);
                    Netbanking.AlterarStatusRemessa(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqNetbanking, 1);

                    MessageBox.Show(@"Arquivo de Remessa gerado com sucesso!", @"Gerar Remessa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Preparar((int)Modo.CANCELAR);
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
        /// Pressing Enter and leaving the operation editor both commit the edit through
        /// AtualizarInformacoesBancarias, so a value typed and then tabbed away from is still
        /// written.
        /// </summary>
        private void mskOperacao_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AtualizarInformacoesBancarias();
            }
        }

        private void mskOperacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AtualizarInformacoesBancarias();
        }

        private void tsAlterarConta_Click(object sender, EventArgs e)
        {
            // The current row's CNPJ/CPF is stored in the form field before the account list
            // opens. The grid cells are overwritten only when a value was chosen; the lookup is
            // then cleared and the edits are accepted.
            nuCnpjCpfForneCredor = gvItem.CurrentRow.Cells["nu_cnpjCpfForneCredor"].Value.ToString();
            dlContaCorrente.ShowList(this);

            if (!string.IsNullOrEmpty(dlContaCorrente.SelectedValue.ToString()))
            {
                gvItem.CurrentRow.Cells["cd_bancodestino"].Value = dlContaCorrente.DataKeys["cd_banco"];
                gvItem.CurrentRow.Cells["cd_agenciadestino"].Value = dlContaCorrente.DataKeys["cd_agencia"];
                gvItem.CurrentRow.Cells["nu_tipooperacao"].Value = dlContaCorrente.DataKeys["nu_tipooperacao"];
                gvItem.CurrentRow.Cells["nu_contacorrentedestino"].Value = dlContaCorrente.DataKeys["nu_contaCorrente"];

                dlContaCorrente.Clear();
                // Accepting makes the new bank details the baseline, so a later RejectChanges
                // after a failed process or cancel does not undo them.
                DtMovimentacao.AcceptChanges();
            }
           
        }

        /// <summary>
        /// Toggles the transfer flag of each checked row: off or empty turns on, and on turns off
        /// and also clears compensation. Each toggled row has its checkbox cleared and is passed to
        /// Netbanking.MarcarItemTransferir with its CNPJ, year, order number and item number.
        /// </summary>
        private void btnTransf_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= DtMovimentacao.DefaultView.Count - 1; i++)
            {
                // A null checkbox cell counts as unchecked.
                Boolean vCheck = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;

                if (vCheck == true)
                {
                    if (DtMovimentacao.DefaultView[i]["fl_transferir"].ToString().Equals("False") || DtMovimentacao.DefaultView[i]["fl_transferir"].ToString().Equals(""))
                    {
                        DtMovimentacao.DefaultView[i]["icoTransf"] = Properties.Resources.btnCreditoAdicional16x16;
                        DtMovimentacao.DefaultView[i]["fl_transferir"] = true;
                    }
                    else
                    {
                        DtMovimentacao.DefaultView[i]["icoTransf"] = new System.Drawing.Bitmap(16, 16);
                        DtMovimentacao.DefaultView[i]["fl_transferir"] = false;
                        DtMovimentacao.DefaultView[i]["icoComp"] = new System.Drawing.Bitmap(16, 16);
                        DtMovimentacao.DefaultView[i]["fl_compensado"] = false;
                    }

                    gvItem.Rows[i].Cells[0].Value = false;
                    // Both sq_netbanking and sq_itemnetbanking must parse as integers here.
                    Netbanking.MarcarItemTransferir(DtMovimentacao.DefaultView[i]["nu_cnpj"].ToString(), DtMovimentacao.DefaultView[i]["dt_ano"].ToString(), Int32.Parse(DtMovimentacao.DefaultView[i]["sq_netbanking"].ToString()), Int32.Parse(DtMovimentacao.DefaultView[i]["sq_itemnetbanking"].ToString()));
                }
            }

            DtMovimentacao.AcceptChanges();
            gvItem.DataSource = DtMovimentacao;
            chkTodos.Checked = false;
        }

        /// <summary>
        /// Toggles compensation for checked rows whose grid status is '1'; other checked rows are
        /// left alone. Nothing happens when the repasse situation is '1' or solicitacaoBloqueada
        /// returns true.
        /// </summary>
        private void btnComp_Click(object sender, EventArgs e)
        {
            if (tpSituacaoRepasse == "1")
            {
                MessageBox.Show(@"A Solicitação de Repasse para a Ordem Bancária: " + mskSqNetbanking.Text + @" foi negado, compensação bloqueada!", @"Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (solicitacaoBloqueada())
                return;

            for (int i = 0; i <= DtMovimentacao.DefaultView.Count - 1; i++)
            {
                Boolean vCheck = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;

                if (vCheck == true)
                {
                    if (gvItem.Rows[i].Cells["tp_status"].Value.ToString() == "1")
                    {
                        // Marking a row compensated also forces its transfer flag on; unmarking
                        // leaves transfer unchanged.
                        if (DtMovimentacao.DefaultView[i]["fl_compensado"].ToString().Equals("False") || DtMovimentacao.DefaultView[i]["fl_compensado"].ToString().Equals(""))
                        {
                            DtMovimentacao.DefaultView[i]["icoComp"] = Properties.Resources.icoOK;
                            DtMovimentacao.DefaultView[i]["fl_compensado"] = true;
                            DtMovimentacao.DefaultView[i]["icoTransf"] = Properties.Resources.btnCreditoAdicional16x16;
                            DtMovimentacao.DefaultView[i]["fl_transferir"] = true;
                        }
                        else
                        {
                            DtMovimentacao.DefaultView[i]["icoComp"] = new System.Drawing.Bitmap(16, 16);
                            DtMovimentacao.DefaultView[i]["fl_compensado"] = false;
                        }

                        Netbanking.MarcarItemCompensado(DtMovimentacao.DefaultView[i]["nu_cnpj"].ToString(), DtMovimentacao.DefaultView[i]["dt_ano"].ToString(), Int32.Parse(DtMovimentacao.DefaultView[i]["sq_netbanking"].ToString()), Int32.Parse(DtMovimentacao.DefaultView[i]["sq_itemnetbanking"].ToString()));
                    }
                }
            }

            DtMovimentacao.AcceptChanges();
            gvItem.DataSource = DtMovimentacao;
            chkTodos.Checked = false;

        }

        #endregion

        /// <summary>
        /// Disposes the designer component container along with the form.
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
