/*
 * Runs the retention, certificate and document sub-grids of the payment-note form, and adds
 * commitment summaries, a process-number change and an account balance lookup. Adding or removing
 * an item works only when Estado is 1 or 2. A retention first adjusts vl_pagoLiq on the matching
 * DtItensLiq row. It is then added to DtItensRet, and getResumoLiquidacao recomputes gross,
 * withheld and net totals from that table. Editing an item loads its grid row into the input
 * fields and paints that row light yellow (255,255,192). It also stores the row's original key or
 * value in the "Ant" fields. CancelarEdicaoItens resets those fields and the row colours for
 * whichever tab is selected, and the add handlers call it when they finish.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Validations = _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar.SuperGrid;
using Ionic.Zip;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadNotaPagamento : DevComponents.DotNetBar.Office2007Form
    {
        #region Eventos
        /// <summary>
        /// Adiciona a Retenção no Grid de Itens
        /// </summary>
        private void btnAdicionarRet_Click(object sender, EventArgs e)
        {
            // Any other Estado value ignores the click without a message; the same is true when
            // the value or account is empty.
            if (Estado == 1 || Estado == 2)
            {
                if (!String.IsNullOrEmpty(mskValorRetencao.Text) && !String.IsNullOrEmpty(dlContaRetencao.SelectedValue))
                {
                    //Verifica se o item já está na lista
                    if (ExisteItemDuplicadoRet())
                    {
                        if (null != DtItensLiq)
                        {
                            //Retorna 1 linha da Liquidacao, de maneira independente de quantas Retenção tenha
                            DataRow[] linha = DtItensLiq.Select("nu_processo = '" + mskLiquidacao.Text + "'");

                            if (linha.Length > 0)
                            {
                                double vlPagoLiq = 0;
                                // The liquidation's existing retention total decides which branch
                                // below updates vl_pagoLiq.
                                double vlRetLiq = double.Parse(linha[0]["vl_retencaoLiq"].ToString());
                                double vlRetencao = double.Parse(mskValorRetencao.Text);
                                double vlAdicionalRet = vlRetencao - vlRetencaoItemAnt;
                                double vlAPagarLiq = double.Parse(linha[0]["vl_aPagar"].ToString());
                                double vlpagoLiq = double.Parse(linha[0]["vl_Pago"].ToString());

                                // linha[0] is itself a row of DtItensLiq, so this loop always
                                // finds a matching row; vlPagoLiq becomes linha[0]'s vl_pagoLiq
                                // minus the change in retention.
                                for (int i = 0; i < DtItensLiq.Rows.Count; i++)
                                {
                                    var row = DtItensLiq.Rows[i];

                                    if (row["sq_liquidacao"].ToString() == linha[0]["sq_liquidacao"].ToString() && row["nu_processo"].ToString() == linha[0]["nu_processo"].ToString())
                                    {
                                        // Example: vl_pagoLiq 1000, retention edited from 100 to
                                        // 150 gives 1000 - 50 = 950; on a new add
                                        // vlRetencaoItemAnt is 0, so 150 gives 850.
                                        vlPagoLiq = double.Parse(linha[0]["vl_pagoLiq"].ToString()) - (vlRetencao - vlRetencaoItemAnt);
                                        break;
                                    }
                                }

                                //Retencao
                                if (vlPagoLiq < 0)
                                {
                                    MessageBox.Show("O valor ultrapassa o Saldo a Pagar !", "Retenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                else if (vlRetLiq == 0)
                                {
                                    for (int i = 0; i < DtItensLiq.Rows.Count; i++)
                                    {
                                        var row = DtItensLiq.Rows[i];

                                        if (row["sq_liquidacao"].ToString() == linha[0]["sq_liquidacao"].ToString() && row["nu_processo"].ToString() == linha[0]["nu_processo"].ToString())
                                        {
                                            row["vl_pagoLiq"] = double.Parse(row["vl_pagoLiq"].ToString()) - vlRetencao;
                                            // AcceptChanges commits the edit, so the row goes back
                                            // to the Unchanged state right away.
                                            DtItensLiq.AcceptChanges();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // The old value minus the new one is added. Editing 100 to 150
                                    // gives -50 (1000 becomes 950), and a new add with an old
                                    // value of 0 and 150 gives -150.
                                    double vlResultado = vlRetencaoItemAnt - vlRetencao;

                                    for (int i = 0; i < DtItensLiq.Rows.Count; i++)
                                    {
                                        var row = DtItensLiq.Rows[i];

                                        if (row["sq_liquidacao"].ToString() == linha[0]["sq_liquidacao"].ToString() && row["nu_processo"].ToString() == linha[0]["nu_processo"].ToString())
                                        {
                                            row["vl_pagoLiq"] = double.Parse(row["vl_pagoLiq"].ToString()) + vlResultado;
                                            DtItensLiq.AcceptChanges();
                                            break;
                                        }
                                    }
                                }

                                // The last argument is true here, while rows loaded from the
                                // liquidation in InsereValorGridRetencao pass false.
                                AdicionarItensRet(linha[0]["sq_liquidacao"].ToString(),
                                                  linha[0]["nu_processo"].ToString(), dlContaRetencao.SelectedValue,
                                                  dlContaRetencao.SelectedText, double.Parse(mskValorRetencao.Text),
                                                  ((dynamic)dlContaRetencao.DataKeys)["cd_itemReceita"].ToString(),
                                                  true);

                                // The totals must be recomputed from DtItensRet before the lines
                                // below read mskResumoLiqAPagar and mskResumoPag.
                                getResumoLiquidacao();
                                RemoverEvento();
                                // ToString("C2") uses the current culture and then strips "R$ ".
                                // Under pt-BR, 850 becomes "850,00", which double.Parse in that
                                // culture reads back.
                                mskValorLiquido.Text = double.Parse(mskResumoLiqAPagar.Text).ToString("C2").Replace("R$ ", "");
                                // mskResumoPag was just filled from mskValorBruto by
                                // getResumoLiquidacao, so the gross amount is only reformatted,
                                // not changed.
                                mskValorBruto.Text = double.Parse(mskResumoPag.Text).ToString("C2").Replace("R$ ", "");
                                AdicionarEvento();

                                Funcoes.LimparCampo(dlContaRetencao, mskValorRetencao, mskPercentualRetencao);
                                // Cancelling clears vlRetencaoItemAnt and the yellow highlight, so
                                // the next add is treated as new.
                                btnCancelarRetencao_Click(btnCancelarRetencao, e);
                            }
                            else
                            {
                                MessageBox.Show("Liquidação não encontrada!", "Retenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }

                        }
                        else
                        {
                            MessageBox.Show("Informe os itens da Liquidação", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Remove o item da Retenção selecionado do grid
        /// </summary>
        private void btnRemoverRet_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // An empty grid skips the removal and the recalculation.
                        if (gridViewRetencao.Rows.Count > 0)
                        {
                            RemoverItemRet();

                            // Unlike the add handler, only mskValorLiquido is refreshed here;
                            // mskValorBruto is left as it was.
                            getResumoLiquidacao();
                            btnCancelarRetencao_Click(btnCancelarRetencao, e);
                            mskValorLiquido.Text = double.Parse(mskResumoLiqAPagar.Text).ToString("C2").Replace("R$ ", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }

        }


        /// <summary>
        /// Exibe as informações do empenho selecionado
        /// </summary>
        private void ObterResumoEmpenho()
        {
            // The commitment is looked up by CNPJ, reference year and the trimmed value selected
            // in dlLiquidacao.
            Hashtable filtro = new Hashtable();

            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["dt_ano"] = frmPrincipal.anoReferencia;
            filtro["nu_empenho"] = dlLiquidacao.SelectedValue.Trim();

            DataTable dtEmpenho = Empenho.ObterResumoEmpenho(filtro);

            if (dtEmpenho.Rows.Count > 0)
            {
                // sqEmpenho is kept in a field and read later by ObterResumoEmpenhoGrid and
                // btnAlterarProcesso_Click.
                sqEmpenho = int.Parse(dtEmpenho.Rows[0]["sq_empenho"].ToString().Trim());
                txtTipoEmp.Text = dtEmpenho.Rows[0]["tp_empenho"].ToString().Trim();
                mskDataEmp.Text = dtEmpenho.Rows[0]["dt_emissao"].ToString().Trim();
                txtDotacao.Text = dtEmpenho.Rows[0]["dotacao"].ToString().Trim();
                txtFornecedor.Text = dtEmpenho.Rows[0]["nm_forneCredor"].ToString().Trim();
                // The displayed commitment is empenhado - anulado + reforçado; for example 1000 -
                // 200 + 50 = 850.
                mskValorEmpenhado.Text = (double.Parse(dtEmpenho.Rows[0]["vl_empenhado"].ToString().Trim()) - double.Parse(dtEmpenho.Rows[0]["vl_anulado"].ToString().Trim()) + double.Parse(dtEmpenho.Rows[0]["vl_reforcado"].ToString().Trim())).ToString("C2").Replace("R$ ", "");
                mskValorPago.Text = double.Parse(dtEmpenho.Rows[0]["vl_pago"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                mskValorAPagar.Text = double.Parse(dtEmpenho.Rows[0]["vl_aPagar"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
            }
            else
            {
                // When nothing is found, mskValorAPagar and sqEmpenho keep their previous values.
                Funcoes.LimparCampo(txtTipoEmp, mskDataEmp, txtDotacao, mskValorEmpenhado, mskValorPago, txtFornecedor);
            }
        }


        /// <summary>
        /// Exibe o resumo do empenho no Grid de Resumo
        /// </summary>
        private void ObterResumoEmpenhoGrid()
        {
            // The fornecedor summary is fetched for sqEmpenho and nuEmpenho and kept in DtResumo,
            // which is also the grid's data source.
            Empenho objLiq = new Empenho();
            objLiq.NuCnpj = Contabilis.frmPrincipal.nu_cnpj;
            objLiq.DtAno = Contabilis.frmPrincipal.anoReferencia;
            objLiq.SqEmpenho = sqEmpenho;
            objLiq.NuEmpenho = nuEmpenho;
            DtResumo = objLiq.ObterResumoEmpenhoFornecedor();

            //Calcula Completo para ser exibida no Grid Inferior
            double vlPagoResumo = double.Parse((DtResumo.Compute("sum(vl_pago)", "vl_pago <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_pago)", "vl_pago <> 0")).ToString());
            double vlLiquidadoResumo = double.Parse((DtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0")).ToString());
            double vlPagarResumo = double.Parse((DtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0")).ToString());
            double vlLiquidarResumo = double.Parse((DtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0")).ToString());


            // BeginInvoke queues these updates on the form's UI thread and returns at once, so the
            // fields change after this method exits.
            this.BeginInvoke((Action)(() =>
            {
                mskValorPago.Text = vlPagoResumo.ToString("C2").Replace("R$ ", "");
                mskValorAPagar.Text = vlPagarResumo.ToString("C2").Replace("R$ ", "");

                mskTotalLiquidado.Text = vlLiquidadoResumo.ToString("C2").Replace("R$ ", "");
                // Paid is shown twice, in mskValorPago and mskTotalPago, and to-pay likewise in
                // mskValorAPagar and mskTotalPagar.
                mskTotalPago.Text = vlPagoResumo.ToString("C2").Replace("R$ ", "");

                mskTotalaLiquidar.Text = vlLiquidarResumo.ToString("C2").Replace("R$ ", "");
                mskTotalPagar.Text = vlPagarResumo.ToString("C2").Replace("R$ ", "");

                gridViewResumo.DataSource = DtResumo;
            }));
        }

        /// <summary>
        /// Adicionar Certidão no Grid de Certidões
        /// </summary>
        private void btnAdicionarCert_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                // Every required control on tabCertidao must be valid before the certificate
                // checks run.
                if (Validations.RequiredControls.IsValid(tabCertidao))
                {
                    if (ValidaCamposCert())
                    {
                        //Verifica se o item já está na lista
                        if (ExisteItemDuplicadoCert())
                        {
                            AdicionarItensCert();

                            Funcoes.LimparCampo(txtNumCert, mskEmissaoCert, mskValidadeCert);
                        }
                    }
                }

                // This runs even when nothing was added; the argument is true while either the
                // document grid or the certificate grid has rows.
                AtivaSomenteLeitura(gridViewItem.Rows.Count > 0 || gridViewCertidao.Rows.Count > 0);
            }
        }


        /// <summary>
        /// Remove o item selecionado do grid
        /// </summary>
        private void btnRemoverCert_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (gridViewCertidao.Rows.Count > 0)
                    {
                        RemoverItemCert();
                    }
                }

                AtivaSomenteLeitura(gridViewItem.Rows.Count > 0 || gridViewCertidao.Rows.Count > 0);
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Sets every row back to its stripe colour, which also removes the yellow edit highlight.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }

        /// <summary>
        /// Any colour other than White is applied to every cell of the row. White instead means
        /// restoring the stripe: odd rows become Lavender and even rows White, so row 3 turns
        /// Lavender.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Finds the row being edited by the 255,255,192 colour that toolStripMenuEditar_Click
        /// gives its first cell; returns -1 when no row has it.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        private void btnCancelarDoc_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        /// <summary>
        /// Only the tab selected at the moment is reset, so edit state on the other tabs is kept.
        /// </summary>
        private void CancelarEdicaoItens()
        {
            //cancela Edição no Grid de Documentos
            if (paginasItem.SelectedTab == tabDocPagamento)
            {
                Funcoes.LimparCampo(tabDocPagamento);
                btnCancelarDoc.Visible = false;
                ResetarBGGridViewItem(gridViewItem);
                nr_docPagamentoAnt = string.Empty;
            }
            //cancela Edição no Grid de Retenção
            else if (paginasItem.SelectedTab == tabLiqRetencao)
            {
                gridViewRetencao.Enabled = true;
                btnCancelarRetencao.Visible = false;
                ResetarBGGridViewItem(gridViewRetencao);
                sq_liquidacaoAnt = sq_liquidacaoRetAnt = 0;
                // The previous key and value are cleared so that the add handler treats the next
                // retention as new (vlRetencaoItemAnt = 0).
                cdItemReceita = nr_contaRetAnt = string.Empty;
                vlRetencaoItemAnt = 0;

                // Takes a fresh snapshot of the total retention after the edit ends.
                AtualizaRetencao();
            }
            //cancela Edição no Grid de Certidao
            else if (paginasItem.SelectedTab == tabCertidao)
            {
                Funcoes.LimparCampo(tabCertidao);
                btnCancelarCertidao.Visible = false;
                ResetarBGGridViewItem(gridViewCertidao);
                tp_certidaoAnt = nr_certidaoAnt = string.Empty;
            }
        }

        /// <summary>
        /// Moves the current cell to the cell under the mouse for any button; header clicks, with
        /// index -1, are ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dadosGridView = (DataGridView)sender;

            if (e.RowIndex >= 0 && !(e.ColumnIndex < 0))
            {
                dadosGridView.CurrentCell = dadosGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Editar item no grid
        /// </summary>
        private void toolStripMenuEditar_Click(object sender, EventArgs e)
        {
            // Which grid is edited depends on the selected tab. The row under CurrentCell, set by
            // the mouse handlers, is copied into the input fields and highlighted, and its key is
            // kept in an "Ant" field.
            int indice;

            //Edição na aba de Documento
            if (paginasItem.SelectedTab == tabDocPagamento)
            {
                if (DtItens != null && DtItens.Rows.Count > 0)
                {
                    indice = gridViewItem.CurrentCell.RowIndex;

                    cbbTipoDoc.Text = gridViewItem.Rows[indice].Cells["nm_tipoDocPagamento"].Value.ToString();
                    mskNumDoc.Text = gridViewItem.Rows[indice].Cells["nu_documento"].Value.ToString();
                    // The grid value may carry "R$ ", which is removed before parsing and
                    // reformatting to two decimals.
                    mskValorDoc.Text = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                    mskBanco.Text = gridViewItem.Rows[indice].Cells["cd_bancoRec"].Value.ToString();
                    mskAgencia.Text = gridViewItem.Rows[indice].Cells["cd_agenciaRec"].Value.ToString();
                    dlContaCorrente.SelectedValue = gridViewItem.Rows[indice].Cells["nu_contaCorrenteRec"].Value.ToString();
                    contaContabilBancaria = gridViewItem.Rows[indice].Cells["cd_contaContabilBanco"].Value.ToString();

                    ResetarBGGridViewItem(gridViewItem);
                    MudarBGCell(gridViewItem, indice, Color.FromArgb(255, 255, 192));

                    btnCancelarDoc.Visible = true;

                    // nr_docPagamentoAnt records the document number of the row being edited.
                    nr_docPagamentoAnt = mskNumDoc.Text;
                }
            }
            //Eedição na aba de Retenção
            else if (paginasItem.SelectedTab == tabLiqRetencao)
            {
                // Acts only when the context menu was opened over gridViewRetencao, so a
                // right-click on another grid on this tab does nothing.
                if (((DataGridView)contextMenuStrip.SourceControl).Name == gridViewRetencao.Name)
                {
                    if ((DtLiqRet != null && DtLiqRet.Rows.Count > 0) || (DtItensRet != null && DtItensRet.Rows.Count > 0))
                    {
                        indice = gridViewRetencao.CurrentCell.RowIndex;

                        mskLiquidacao.Text = gridViewRetencao.Rows[indice].Cells["LiqRet"].Value.ToString();
                        dlContaRetencao.SelectedValue = gridViewRetencao.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                        ((dynamic)dlContaRetencao.DataKeys)["cd_itemReceita"] = cdItemReceita = gridViewRetencao.Rows[indice].Cells["cd_itemReceita"].Value.ToString();
                        dlContaRetencao.SelectedText = gridViewRetencao.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                        // The original retention is kept in vlRetencaoItemAnt so that
                        // btnAdicionarRet_Click applies only the difference when the edit is
                        // saved.
                        vlRetencaoItemAnt = Convert.ToDouble(gridViewRetencao.Rows[indice].Cells["vl_retencao"].Value.ToString().Replace("R$ ", ""));
                        mskValorRetencao.Text = vlRetencaoItemAnt.ToString("C2").Replace("R$ ", "");

                        ResetarBGGridViewItem(gridViewRetencao);
                        MudarBGCell(gridViewRetencao, indice, Color.FromArgb(255, 255, 192));

                        btnCancelarRetencao.Visible = true;

                        AtualizaRetencao();

                        // The liquidation number and account of the row being edited are stored as
                        // its previous key.
                        sq_liquidacaoRetAnt = int.Parse(mskLiquidacao.Text);
                        nr_contaRetAnt = dlContaRetencao.SelectedValue;
                    }
                }
            }
            //Edição na aba de Certidão
            else if (paginasItem.SelectedTab == tabCertidao)
            {
                if (DtItensCert != null && DtItensCert.Rows.Count > 0)
                {
                    indice = gridViewCertidao.CurrentCell.RowIndex;

                    txtNumCert.Text = gridViewCertidao.Rows[indice].Cells["nu_certidao"].Value.ToString();
                    cbbTipoCert.Text = gridViewCertidao.Rows[indice].Cells["tp_Certidao"].Value.ToString();
                    mskEmissaoCert.Text = gridViewCertidao.Rows[indice].Cells["dt_emissao"].Value.ToString();
                    mskValidadeCert.Text = gridViewCertidao.Rows[indice].Cells["dt_validade"].Value.ToString();

                    ResetarBGGridViewItem(gridViewCertidao);
                    MudarBGCell(gridViewCertidao, indice, Color.FromArgb(255, 255, 192));
                    btnCancelarCertidao.Visible = true;

                    nr_certidaoAnt = txtNumCert.Text;
                    // The certificate type is stored from SelectedValue, although the combo was
                    // set through its Text.
                    tp_certidaoAnt = cbbTipoCert.SelectedValue.ToString();
                }
            }
        }

        /// <summary>
        /// A right-click selects the cell and opens the context menu. e.X and e.Y are relative to
        /// the cell, so the cell rectangle's left and top are added to get grid coordinates.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void btnCancelarRetencao_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        /// <summary>
        /// Gross comes from mskValorBruto, withheld is the sum of DtItensRet.vl_retencao, and net
        /// is gross minus withheld; for example 1000 - 150 = 850.
        /// </summary>
        private void getResumoLiquidacao()
        {
            double vlBruto = double.Parse(mskValorBruto.Text);
            double vlRetido = 0;
            double vlLiquido;

            if (DtItensRet != null && DtItensRet.Rows.Count > 0)
            {
                object total = DtItensRet != null ? DtItensRet.Compute("sum(vl_retencao)", null) : null;

                // Compute gives DBNull when there are no rows to sum, and withheld then stays 0.
                if (total != null && total != DBNull.Value && total.ToString() != "")
                {
                    vlRetido = double.Parse(total.ToString());
                }
            }

            vlLiquido = (vlBruto - vlRetido);

            mskResumoPag.Text = vlBruto.ToString("C2").Replace("R$ ", "");
            mskResumoRetido.Text = vlRetido.ToString("C2").Replace("R$ ", "");
            mskResumoLiqAPagar.Text = vlLiquido.ToString("C2").Replace("R$ ", "");

            // When documents exist, only the first row of DtItens receives the net amount; any
            // other documents are not changed.
            if (gridViewItem.Rows.Count > 0)
            {
                DtItens.Rows[0]["vl_documento"] = vlLiquido;
                DtItens.AcceptChanges();
            }
            else
            {
                // With no documents, the net amount is offered in mskValorDoc only when it is at
                // least 0 and gross is above 0; otherwise the field is left empty.
                mskValorDoc.Text = vlLiquido >= 0 && vlBruto > 0 ? vlLiquido.ToString("C2").Replace("R$ ", "") : "";
            }

            AtivaSomenteLeitura(gridViewItem.Rows.Count > 0 || gridViewCertidao.Rows.Count > 0);
        }

        /// <summary>
        /// Returns the net amount from mskValorLiquido plus the vlRetidoLiq field.
        /// </summary>
        private double getValorBrutoAPagar()
        {
            double vlLiquidoDocto = double.Parse(mskValorLiquido.Text);
            // Going through decimal keeps at most 15 significant digits, so a double error such as
            // 0.30000000000000004 comes back as 0.3.
            return Convert.ToDouble(Convert.ToDecimal(vlLiquidoDocto + vlRetidoLiq));
        }

        /// <summary>
        /// Insere as retenções da Liquidação no grid de retenções da Nota de Pagamento
        /// </summary>
        private void InsereValorGridRetencao()
        {
            // The liquidation's retentions are read for sqLiquidacao. Each one goes both into the
            // retention grid, through AdicionarItensRet, and into a copy in DtLiqRet.
            LiquidacaoEmpenho objRetencao = new LiquidacaoEmpenho();
            objRetencao.NuCnpj = Contabilis.frmPrincipal.nu_cnpj;
            objRetencao.DtAno = Contabilis.frmPrincipal.anoReferencia;
            objRetencao.SqLiquidacao = sqLiquidacao;
            DataTable dtLiqRetencao = objRetencao.getRetencaoLiquidacaoCompleto();

            if (dtLiqRetencao.Rows.Count > 0)
            {
                for (int i = 0; i < dtLiqRetencao.Rows.Count; i++)
                {
                    AdicionarItensRet(dtLiqRetencao.Rows[i]["sq_liquidacao"].ToString(), dtLiqRetencao.Rows[i]["nu_processo"].ToString(), dtLiqRetencao.Rows[i]["cd_contaContabil"].ToString()
                                    , dtLiqRetencao.Rows[i]["nm_contaContabil"].ToString(), double.Parse(dtLiqRetencao.Rows[i]["vl_retencao"].ToString()),
                                    dtLiqRetencao.Rows[i]["cd_itemReceita"].ToString(), false);

                    DataRow row = DtLiqRet.NewRow();
                    // The DtLiqRet row is keyed by the sqLiquidacao field, not by the
                    // sq_liquidacao value returned in the row.
                    row["sq_liquidacao"] = sqLiquidacao;
                    row["cd_contaContabil"] = dtLiqRetencao.Rows[i]["cd_contaContabil"].ToString();
                    row["nm_contaContabil"] = dtLiqRetencao.Rows[i]["nm_contaContabil"].ToString();
                    row["vl_retencao"] = double.Parse(dtLiqRetencao.Rows[i]["vl_retencao"].ToString());
                    DtLiqRet.Rows.Add(row);
                }

                // AcceptChanges is called once, after all rows are added.
                DtLiqRet.AcceptChanges();
                // The grid is bound to DtItensRet, not DtLiqRet; when the liquidation has no
                // retentions, the binding is left as it was.
                gridViewRetencao.DataSource = DtItensRet;
            }

        }

        private void btnCancelarLiq_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        /// <summary>
        /// The same right-click handling as gridViewItem_CellMouseClick, used for the liquidation
        /// grid.
        /// </summary>
        private void gridViewLiquidacao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((DataGridView)sender, r.Left + e.X, r.Top + e.Y);
            }
        }
        #endregion

        private void frmCadNotaPagamento_SizeChanged(object sender, EventArgs e)
        {
            // With false, Find searches only the direct children of tabLiqRetencao.
            Control[] pnRetencao = tabLiqRetencao.Controls.Find("pnRetencao", false);

            if (pnRetencao.Length > 0)
            {
                Panel ctrl = pnRetencao[0] as Panel;
            }
        }

        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime d;
                // The payment date must parse before the dialog opens; otherwise an error is shown
                // and focus returns to the date field.
                if (DateTime.TryParse(mskDataPag.Text, out d))
                {
                    // The wait cursor is set back to default in finally, on every path, including
                    // an exception.
                    this.Cursor = Cursors.WaitCursor;
                     
                    frmMsgAlterarNuProcesso tela = new frmMsgAlterarNuProcesso();
                    tela.mensagem = "Deseja alterar o Número do Processo de Pagamento nº " + mskProcesso.Text + " do Empenho " + dlLiquidacao.SelectedValue + "?";
                    // With daily numbering, the new number must be exactly 7 characters and is
                    // prefilled with the payment date as "MMdd", so 5 March gives "0305".
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        tela.TamanhoMaximo = tela.TamanhoMinimo = 7;
                        tela.NovoNumero = Convert.ToDateTime(mskDataPag.Text).ToString("MMdd");
                    }
                    tela.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (tela.ShowDialog() == DialogResult.Yes)
                    {
                        bool atualizado;
                        NotaPagamento notaPagamento = new NotaPagamento();
                        notaPagamento.NuCnpj = frmPrincipal.nu_cnpj;
                        notaPagamento.DtAno = frmPrincipal.anoReferencia;
                        notaPagamento.SqEmpenho = sqEmpenho;
                        notaPagamento.SqNotapag = sqNotaPag;
                        notaPagamento.NuProcesso = mskProcesso.Text;
                        // A false result means the number was not changed, and the message below
                        // treats that as already used by another payment.
                        atualizado = notaPagamento.AlterarProcesso(tela.NovoNumero);
                        notaPagamento = null;
                        if (!atualizado)
                            MessageBox.Show("O Número de Processo já está sendo usado por outro Pagamento.\nO Número de Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                        {
                            MessageBox.Show("Número de Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The field shows the new number only after the update succeeds.
                            mskProcesso.Text = tela.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataPag.Focus();
                }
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

        private void ExibirSaldo()
        {
            // The balance is taken for the CNPJ, reference year, the payment date's AnoMes and the
            // trimmed selected account; "N2" shows it with two decimals and no currency symbol.
            decimal saldo = ContaCorrente.ConsultarSaldo(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, mskDataPag.AnoMes, dlContaCorrente.SelectedValue.Trim());
            mskValorSaldo.Text = saldo.ToString("N2");
        }

        private void AtualizaRetencao()
        {
            // Snapshots the total retention into vlRetencaoTotalAnt, or 0 when the table is null
            // or empty.
            vlRetencaoTotalAnt = DtItensRet != null && DtItensRet.Rows.Count > 0 ? Convert.ToDouble(DtItensRet.Compute("sum(vl_retencao)", null)) : 0;
        }

        private void pnProcessado_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel dotted red border around e.ClipRectangle, which is the area being
            // repainted and not always the whole panel.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                            Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted, // Top
                            Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted, // left
                            Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted, // bottom
                            Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted); // right
        }
    }
}
