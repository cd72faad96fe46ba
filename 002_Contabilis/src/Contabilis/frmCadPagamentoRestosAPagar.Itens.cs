/*
 * Handles the liquidation, retention and bank-account items of a payment against carried-over
 * commitments, kept in three DataTables: DtItensLiq, DtItensRetencao and DtItensContaBanco. Adding
 * a liquidation stores one liquidation row and prefills the bank value. Adding or removing a
 * retention calls AtualizarLiquidacaoeBanco, which moves value between the liquidation's net and
 * retained columns. Each of these handlers then rewrites the payment summary fields. Only one
 * liquidation row is allowed, so most logic reads DtItensLiq.Rows[0]. Retentions need that row to
 * exist before they can be added, and removing the liquidation clears all three tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadPagamentoRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Returns false, shows a message and focuses mskValorBruto when the gross value (net plus
        /// retained) exceeds the balance in lblSaldo plus pagamentoAnt. Example: balance 1000,
        /// pagamentoAnt 200, net 1100 and retained 50 give 1150, which is within 1200 and passes.
        /// The second check fails only when the net value is negative, because gross is net plus
        /// retained. decimal.Parse throws if any of these fields is empty or not numeric.
        /// </summary>
        public bool ValidarCamposLiq()
        {
            decimal vlLiquidacao = decimal.Parse(mskValorLiquido.Text) + decimal.Parse(lblRetido.Text);

            if (vlLiquidacao > decimal.Parse(lblSaldo.Text) + pagamentoAnt)
            {
                MessageBox.Show("O Valor para Pagamento deve ser menor ou igual ao Saldo a Pagar!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorBruto.Focus();
                return false;
            }
            else if (getValorBrutoAPagar() < decimal.Parse(lblRetido.Text))
            {
                MessageBox.Show("O Valor para Pagamento não pode ser menor que a Retenção!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorBruto.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Gross amount to pay, rebuilt from the net field plus the retained label each time it is
        /// called.
        /// </summary>
        private decimal getValorBrutoAPagar()
        {
            decimal valorLiq = decimal.Parse(mskValorLiquido.Text);
            decimal valorRet = decimal.Parse(lblRetido.Text);
            return valorLiq + valorRet;
        }

        /// <summary>
        /// Runs only in include or edit state, with the liquidation/retention tab selected, the
        /// liquidation group's required fields filled and ValidarCamposLiq passing.
        /// </summary>
        private void btnAdicionarLiq_Click(object sender, EventArgs e)
        {
            if(Estado == (int)Funcoes.tipoEstado.estadoIncluir || Estado == (int)Funcoes.tipoEstado.estadoEditar)
            {
                if (paginasItem.SelectedTab == tabLiqRetencao && RequiredControls.IsValid(grbLiquidacao) && ValidarCamposLiq())
                {
                    gridViewRetencao.DataSource = DtItensRetencao;

                    // nrProcLiq keeps the liquidation number so btnAdicionarRet_Click can put it
                    // back into mskLiqRet after clearing the retention fields.
                    nrProcLiq = mskLiqRet.Text = lblProcLiq.Text;
                    mskLiqRet.ReadOnly = true;


                    // Must run before limparCamposLiquidacao at the end, because it reads the
                    // liquidation labels and fields that are cleared there.
                    AdicionarItensLiquidacao();
                    // Dt Itens CONTA BANCO
                    mskValorBanco.Text = double.Parse(mskValorLiquido.Text).ToString("C2").Replace("R$ ", "");
                    // Only the first bank row is kept in step with the net value; if no bank row
                    // exists yet, only the text field is set.
                    if (DtItensContaBanco != null && DtItensContaBanco.Rows.Count > 0)
                    {
                        DtItensContaBanco.Rows[0]["vl_documento"] = mskValorBanco.Text;
                    }
                    //Dt Itens Retencao  
                    gridViewRetencao.Enabled = true;
                    grbRetencao.Enabled = true;
                    btnCancelarLiq.Visible = false;
                    mskRP.Enabled = false;
                    btnRP.Enabled = false;
                    btnLiquidacao.Enabled = false;
                    // Makes the retention and bank fields editable now that a liquidation exists;
                    // AtivarCamposReadOnly reverses this when the liquidation is removed.
                    DesativarCamposReadOnly();

                    // Summary, using the same numbers: paid is net plus retained, and net to pay
                    // is the net value. Example: net 900 and retained 100 show 1.000,00, 100,00
                    // and 900,00. The C2 output has its "R$ " prefix removed so only the number
                    // remains.
                    mskResumoPag.Text = (double.Parse(mskValorLiquido.Text) + double.Parse(lblRetido.Text)).ToString("C2").Replace("R$ ", "");
                    mskResumoRetido.Text = double.Parse(lblRetido.Text).ToString("C2").Replace("R$ ", "");
                    
                    mskResumoLiqAPagar.Text = double.Parse(mskValorLiquido.Text).ToString("C2").Replace("R$ ", "");

                    limparCamposLiquidacao();
                }
            }
        }

        public void DesativarCamposReadOnly()
        {
            mskValorRetencao.ReadOnly      = false;
            mskContaRetencao.ReadOnly      = false;
            mskContaBanco.ReadOnly         = false;
            mskDocBanco.ReadOnly           = false;
        }

        /// <summary>
        /// The checkbox in column 0 of the first grid row is the only one checked, because the grid
        /// holds at most one liquidation.
        /// </summary>
        private void btnRemoverLiq_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.tipoEstado.estadoIncluir || Estado == (int)Funcoes.tipoEstado.estadoEditar)
            {
                if (paginasItem.SelectedTab == tabLiqRetencao && gridViewLiquidacao.Rows.Count != 0)
                {
                    bool chk = gridViewLiquidacao.Rows[0].Cells[0].Value != null ? Convert.ToBoolean(gridViewLiquidacao.Rows[0].Cells[0].Value.ToString()) : false;
                    if (chk)
                    {
                        if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removing the liquidation also clears every retention and bank row,
                            // since both depend on it. AcceptChanges makes the clears final, so
                            // later row counts see empty tables.
                            if (DtItensRetencao != null || gridViewRetencao.DataSource != null)
                            {
                                DtItensRetencao.Rows.Clear();
                                DtItensRetencao.AcceptChanges();
                            }
                            if (DtItensContaBanco != null)
                            {
                                DtItensContaBanco.Rows.Clear();
                                DtItensContaBanco.AcceptChanges();
                            }

                            btnCancelarConta.Visible = false;

                            DtItensLiq.Rows.Clear();
                            DtItensLiq.AcceptChanges();

                            limparCamposLiquidacao();
                            limparCamposResumoPagamento();
                            limparCamposBanco();

                            gridViewRetencao.Enabled = true;
                            grbRetencao.Enabled = true;
                            btnCancelarLiq.Visible = false;
                            // Unlocks selection of the commitment and the liquidation again, so a
                            // new liquidation can be chosen.
                            mskRP.Enabled = true;
                            btnRP.Enabled = true;
                            btnLiquidacao.Enabled = true;
                            AtivarCamposReadOnly();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione pelo menos um item", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of DesativarCamposReadOnly. It also locks mskLiqRet and mskValorLiquido,
        /// which DesativarCamposReadOnly does not touch.
        /// </summary>
        public void AtivarCamposReadOnly()
        {
            mskLiqRet.ReadOnly          = true;
            mskValorRetencao.ReadOnly   = true;
            mskContaRetencao.ReadOnly   = true;
            mskContaBanco.ReadOnly      = true;
            mskDocBanco.ReadOnly        = true;
            mskValorLiquido.ReadOnly    = true;
        }

        /// <summary>
        /// Leaves liquidation edit mode. Hiding btnCancelarLiq is what makes
        /// AdicionarItensLiquidacao add a row rather than overwrite row 0 the next time it runs.
        /// </summary>
        private void btnCancelarLiq_Click(object sender, EventArgs e)
        {
            ResetarBGGridViewItem(gridViewLiquidacao, 0);
            gridViewRetencao.Enabled = true;
            grbRetencao.Enabled = true;
            btnCancelarLiq.Visible = false;

            limparCamposLiquidacao();
        }

        /// <summary>
        /// A visible btnCancelarLiq means the liquidation is being edited. In that case the first
        /// row of the default view is overwritten from the form fields. Otherwise a row is added
        /// only if the table is empty, and a second liquidation is refused with a message.
        /// </summary>
        public void AdicionarItensLiquidacao()
        {
            if (btnCancelarLiq.Visible)
            {
                DtItensLiq.DefaultView[0].Row["nu_liquidacao"]  = lblProcLiq.Text;
                DtItensLiq.DefaultView[0].Row["dt_liquidacao"]  = lblDataLiq.Text;
                DtItensLiq.DefaultView[0].Row["vl_baixado"]     = mskValorLiquido.Text;
                DtItensLiq.DefaultView[0].Row["vl_pago"]        = lblPagoLiq.Text;
                DtItensLiq.DefaultView[0].Row["vl_saldoRP"]     = lblSaldo.Text;
                DtItensLiq.DefaultView[0].Row["vl_retencaoLiq"] = lblRetido.Text;

                // Gross equals retained plus net. For example, retained 100 and net 900 store
                // 1000. ValidarAdicionarRetencao later uses this value as the ceiling for all
                // retentions.
                DtItensLiq.DefaultView[0].Row["vl_bruto"] = double.Parse(lblRetido.Text) + double.Parse(mskValorLiquido.Text);

            }
            else if (DtItensLiq.Rows.Count == 0)
            {
                DataRow item = DtItensLiq.NewRow();
                item["nu_liquidacao"]   = lblProcLiq.Text;
                item["dt_liquidacao"]   = lblDataLiq.Text;
                item["vl_baixado"]      = mskValorLiquido.Text;
                item["vl_pago"]         = lblPagoLiq.Text;
                item["vl_saldoRP"]      = lblSaldo.Text;
                item["vl_retencaoLiq"]  = lblRetido.Text;

                item["vl_bruto"] = double.Parse(lblRetido.Text) + double.Parse(mskValorLiquido.Text);
                DtItensLiq.Rows.Add(item);
            }
            else
            {
                MessageBox.Show("Só é permitido uma liquidação", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Called on every path, so the table holds no pending changes even after the refusal
            // message.
            DtItensLiq.AcceptChanges();
        }

        /// <summary>
        /// While btnCancelarRetencao is visible, the grid row returned by getIndiceItemEdicao is
        /// overwritten. Otherwise a new retention row is appended. cdItemReceita comes from the
        /// account chosen in btnContaRetencao_Click.
        /// </summary>
        private void AdicionarItensRetencao()
        {
            if (btnCancelarRetencao.Visible)
            {
                int index = getIndiceItemEdicao(gridViewRetencao);

                DtItensRetencao.DefaultView[index].Row["nu_liquidacao"]      = mskLiqRet.Text;
                DtItensRetencao.DefaultView[index].Row["cd_contaContabil"]   = mskContaRetencao.Text;
                DtItensRetencao.DefaultView[index].Row["nm_contaContabil"]   = lblContaRetencao.Text;
                DtItensRetencao.DefaultView[index].Row["vl_retencao"]        = mskValorRetencao.Text;
                DtItensRetencao.DefaultView[index].Row["cd_itemReceita"]     = cdItemReceita;         
            }
            else
            {
                DataRow item = DtItensRetencao.NewRow();
                item["nu_liquidacao"]       = mskLiqRet.Text;
                item["cd_contaContabil"]    = mskContaRetencao.Text;
                item["nm_contaContabil"]    = lblContaRetencao.Text;
                item["vl_retencao"]         = mskValorRetencao.Text;
                item["cd_itemReceita"]      = cdItemReceita;

                DtItensRetencao.Rows.Add(item);
            }
            DtItensRetencao.AcceptChanges();
        }

        /// <summary>
        /// Checks run in this order: a liquidation must exist; in add mode the account must not
        /// already be used; the retention total must stay within the liquidation's gross. The
        /// liquidation-number lookup runs only while there are no retention rows yet.
        /// </summary>
        public bool ValidarAdicionarRetencao()
        {

            if (DtItensLiq == null)
            {
                MessageBox.Show("Adicione primeiro a liquidação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (DtItensLiq.Rows.Count == 0)
            {
                MessageBox.Show("Adicione primeiro a liquidação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Duplicates are checked by account code only when adding. In edit mode the row
                // being edited would otherwise match itself.
                if (DtItensRetencao != null && DtItensRetencao.Rows.Count > 0 && !btnCancelarRetencao.Visible)
                {
                    for (int i = 0; i < DtItensRetencao.Rows.Count; i++)
                    {
                        if (DtItensRetencao.Rows[i]["cd_contaContabil"].ToString() == mskContaRetencao.Text)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                }
                // The ceiling is vl_bruto, which stays fixed while retentions change. vl_baixado
                // and vl_retencaoLiq shift with every retention.
                double valorTotalaRecolher = double.Parse(DtItensLiq.Rows[0]["vl_bruto"].ToString());
                double valorDigitadonaRetencao = double.Parse(mskValorRetencao.Text);

                if (DtItensRetencao != null && DtItensRetencao.Rows.Count > 0)
                {
                    // Adds the typed value to every other existing row and leaves out the row
                    // being edited, whose old value is being replaced. Example: gross 1000 with
                    // rows of 300 and 200 plus a new 600 gives 1100, which is rejected. Editing
                    // the 300 row to 600 gives 800, which is accepted.
                    double totalJaRetido = valorDigitadonaRetencao;
                    DataRow rowEdicao = btnCancelarRetencao.Visible ? DtItensRetencao.DefaultView[getIndiceItemEdicao(gridViewRetencao)].Row : null;
                    for (int i = 0; i < DtItensRetencao.Rows.Count; i++)
                    {
                        if (DtItensRetencao.Rows[i] != rowEdicao)
                            totalJaRetido += double.Parse(DtItensRetencao.Rows[i]["vl_retencao"].ToString());
                    }

                    if (totalJaRetido > valorTotalaRecolher)
                    {
                        MessageBox.Show("Valor retido não pode ser maior que o a pagar!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else
                {
                    if (valorDigitadonaRetencao > valorTotalaRecolher)
                    {
                        MessageBox.Show("Valor retido não pode ser maior que o a pagar!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    if (DtItensLiq != null)
                    {
                        // Builds a filter expression from mskLiqRet and requires that it match a
                        // liquidation row.
                        if (DtItensLiq.Select("nu_liquidacao = '" + mskLiqRet.Text + "'").Length == 0)
                        {
                            MessageBox.Show("Liquidação não encontrada!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        private void btnAdicionarRet_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.tipoEstado.estadoIncluir || Estado == (int)Funcoes.tipoEstado.estadoEditar)
            {
                if (RequiredControls.IsValid(grbRetencao))
                {
                    if (ValidarAdicionarRetencao() == true)
                    {
                        // RemoverEventos is called before the tables and fields are changed.
                        // AdicionarEventos runs near the end, after the retention fields have been
                        // cleared.
                        RemoverEventos();
                        AdicionarItensRetencao();
                        // Must follow AdicionarItensRetencao so that the new or edited value is
                        // part of the retention total written back to the liquidation row.
                        AtualizarLiquidacaoeBanco();


                        // Recomputes both totals from scratch. ValorRetidoAtivo sums only
                        // retentions whose account code starts with "1", and only when
                        // anoCompetencia parses to 2017 or later; otherwise it stays 0.
                        double totalRetido = 0;
                        ValorRetidoAtivo = 0;
                        for (int i = 0; i < DtItensRetencao.Rows.Count; i++)
                        {
                            totalRetido += double.Parse(DtItensRetencao.Rows[i]["vl_retencao"].ToString());
                            if (int.Parse(frmPrincipal.anoCompetencia) >= 2017 && DtItensRetencao.Rows[i]["cd_contacontabil"].ToString().Substring(0, 1) == "1")
                                ValorRetidoAtivo += double.Parse(DtItensRetencao.Rows[i]["vl_retencao"].ToString());
                        }
                        // After AtualizarLiquidacaoeBanco, net plus retained still equals the
                        // gross. Paid therefore shows the gross, and net to pay (paid minus total
                        // retained) equals the new vl_baixado.
                        double valorPago = double.Parse(DtItensLiq.Rows[0]["vl_baixado"].ToString()) + double.Parse(DtItensLiq.Rows[0]["vl_retencaoLiq"].ToString());

                        mskResumoPag.Text = valorPago.ToString("C2").Replace("R$ ", "");
                        mskResumoRetido.Text = totalRetido.ToString("C2").Replace("R$ ", "");

                        mskResumoLiqAPagar.Text = (valorPago - totalRetido).ToString("C2").Replace("R$ ", "");

                        limparCamposRetencao();
                        gridViewLiquidacao.Enabled = true;
                        grbLiquidacao.Enabled = true;
                        btnCancelarRetencao.Visible = false;
                        mskLiqRet.Enabled = true;

                        AdicionarEventos();
                        // Puts the stored liquidation number back after limparCamposRetencao
                        // emptied the field, so the next retention is tied to the same
                        // liquidation.
                        mskLiqRet.Text = nrProcLiq;
                    }
                }
            }
        }

        /// <summary>
        /// Moves value between net and retained while keeping their sum fixed. The gross is taken
        /// as the current vl_baixado plus vl_retencaoLiq. vl_retencaoLiq becomes the sum of all
        /// retention rows, and vl_baixado becomes the gross minus that sum. Example: net 900 and
        /// retained 100 give a gross of 1000; with retentions of 250, the new values are retained
        /// 250 and net 750, and the bank value shows 750. The method expects DtItensRetencao to be
        /// set whenever a liquidation row exists.
        /// </summary>
        public void AtualizarLiquidacaoeBanco()
        {
            if (DtItensLiq != null && DtItensLiq.Rows.Count > 0)
            {
                double totalRetido = 0;
                for (int i = 0; i < DtItensRetencao.Rows.Count; i++)
                {
                    totalRetido += double.Parse(DtItensRetencao.Rows[i]["vl_retencao"].ToString());
                }
                double valorTotalaRecolher = double.Parse(DtItensLiq.Rows[0]["vl_baixado"].ToString()) + double.Parse(DtItensLiq.Rows[0]["vl_retencaoLiq"].ToString());

                DtItensLiq.Rows[0]["vl_retencaoLiq"] = totalRetido;
                DtItensLiq.Rows[0]["vl_baixado"] = valorTotalaRecolher - totalRetido;
                mskValorBanco.Text = double.Parse(DtItensLiq.Rows[0]["vl_baixado"].ToString()).ToString("C2").Replace("R$ ", "");  

                //Dt Itens CONTA BANCO  
                if (DtItensContaBanco != null && DtItensContaBanco.Rows.Count > 0)
                {
                    DtItensContaBanco.Rows[0]["vl_documento"] = mskValorBanco.Text;
                }
            }
        }

        /// <summary>
        /// Proceeds only when there are retention rows in both the table and the grid. The item and
        /// summary updates run inside a try, and exceptions go to Funcoes.TratarExcecao.
        /// </summary>
        private void btnRemoverRet_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.tipoEstado.estadoIncluir || Estado == (int)Funcoes.tipoEstado.estadoEditar)
            {
                if (!(DtItensRetencao == null || DtItensRetencao.Rows.Count == 0 
                    || this.gridViewRetencao.Rows.Count == 0))
                {
                    if (ExisteAlgumaRetencaoSelecionado())
                    {
                        if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // Removing comes first so that AtualizarLiquidacaoeBanco and the
                                // totals loop below see only the remaining rows. With no rows
                                // left, retained becomes 0 and net returns to the full gross.
                                RemoverItemRetencao();
                                AtualizarLiquidacaoeBanco();


                                double totalRetido = 0;
                                ValorRetidoAtivo = 0;
                                for (int i = 0; i < DtItensRetencao.Rows.Count; i++)
                                {
                                    totalRetido += double.Parse(DtItensRetencao.Rows[i]["vl_retencao"].ToString());
                                    if (int.Parse(frmPrincipal.anoCompetencia) >= 2017 && DtItensRetencao.Rows[i]["cd_contacontabil"].ToString().Substring(0, 1) == "1")
                                        ValorRetidoAtivo += double.Parse(DtItensRetencao.Rows[i]["vl_retencao"].ToString());
                                }

                                double valorPago = double.Parse(DtItensLiq.Rows[0]["vl_baixado"].ToString()) + double.Parse(DtItensLiq.Rows[0]["vl_retencaoLiq"].ToString());

                                mskResumoPag.Text = valorPago.ToString("C2").Replace("R$ ", "");
                                mskResumoRetido.Text = totalRetido.ToString("C2").Replace("R$ ", "");
                                mskResumoLiqAPagar.Text = (valorPago - totalRetido).ToString("C2").Replace("R$ ", "");

                                limparCamposRetencao();
                                gridViewLiquidacao.Enabled = true;
                                grbLiquidacao.Enabled = true;
                                btnCancelarRetencao.Visible = false;
                            }
                            catch (Exception ex)
                            {
                                Funcoes.TratarExcecao(ex);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione pelo menos um item", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Matches table row i with grid row i, so it relies on the grid listing the retention rows
        /// in table order. It returns on the first checked box it finds.
        /// </summary>
        private bool ExisteAlgumaRetencaoSelecionado()
        {
            for (int i = DtItensRetencao.Rows.Count - 1; i >= 0; i--)
            {
                bool chk = gridViewRetencao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                if (chk)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnCancelarRetencao_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.tipoEstado.estadoIncluir || Estado == (int)Funcoes.tipoEstado.estadoEditar)
            {
                // No row has been changed at this point. The visible effect is leaving edit mode
                // by hiding btnCancelarRetencao and clearing the fields.
                DtItensRetencao.AcceptChanges();
                gridViewLiquidacao.Enabled = true;
                grbLiquidacao.Enabled = true;
                mskLiqRet.Enabled = true;
                btnCancelarRetencao.Visible = false;

                limparCamposRetencao();
            }
        }

        /// <summary>
        /// Walks from the last index down. Deleting a row through the default view drops it from
        /// the view, so going backwards keeps the lower indices of rows not yet checked pointing at
        /// the same grid rows. AcceptChanges then removes the deleted rows for good.
        /// </summary>
        private void RemoverItemRetencao()
        {

            for (int i = DtItensRetencao.Rows.Count - 1; i >= 0; i--)
            {
                bool chk = gridViewRetencao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                if (chk)
                {
                    DtItensRetencao.DefaultView[i].Delete();
                }
            }
            DtItensRetencao.AcceptChanges();
        }

        /// <summary>
        /// The limpar* methods each pass one group of form controls to Funcoes.LimparCampo.
        /// </summary>
        public void limparCamposLiquidacao()
        {
            Funcoes.LimparCampo(mskValorBruto, mskValorLiquido, lblProcLiq, lblDataLiq, lblValorLiq, lblPagoLiq, lblRetido, lblSaldo);
        }

        public void limparCamposBanco()
        {
            Funcoes.LimparCampo(mskDocBanco, mskValorBanco, mskContaBanco);
        }

        public void limparCamposRetencao()
        {
            Funcoes.LimparCampo(mskLiqRet, mskContaRetencao, lblContaRetencao, mskValorRetencao);
        }

        public void limparCamposResumoPagamento()
        {
            Funcoes.LimparCampo(mskResumoPag, mskResumoRetido, mskResumoLiqAPagar);
        }

        public void limparCamposResumoRestosAPagar()
        {
            Funcoes.LimparCampo(mskValorEmpenhado, mskValorPago, mskValorAPagar);
        }

        /// <summary>
        /// Opens the account list only after a commitment is entered in mskRP, judged with its mask
        /// removed. The wait cursor is restored in finally even if the dialog or lookup throws.
        /// </summary>
        private void btnContaRetencao_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.tipoEstado.estadoIncluir || Estado == (int)Funcoes.tipoEstado.estadoEditar)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEventos();

                    if (!String.IsNullOrEmpty(mskRP.Text.RemoveMask()))
                    {
                        using (frmListContaContabil f = new frmListContaContabil())
                        {
                            // Single selection with list type "R". The same type is sent as the
                            // "tipo" parameter when an account code is typed in
                            // mskContaRetencao_TextChanged.
                            f.Multiplo = false;
                            f.tipo = "R";
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // Only accounts flagged "S" in fl_RecebeLanc are accepted. For
                                // other accounts a message is shown and the fields keep their
                                // previous values.
                                if (f.DtConsulta.DefaultView[f.IndexGrid]["fl_RecebeLanc"].ToString() == "S")
                                {
                                    mskContaRetencao.Text = f.DtConsulta.DefaultView[f.IndexGrid]["cd_contaContabil"].ToString();
                                    lblContaRetencao.Text = f.DtConsulta.DefaultView[f.IndexGrid]["nm_contaContabil"].ToString();
                                    // Saved for AdicionarItensRetencao, which writes it into the
                                    // retention row's cd_itemReceita.
                                    cdItemReceita = f.DtConsulta.DefaultView[f.IndexGrid]["cd_itemReceita"].ToString();

                                    Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.Existente);
                                }
                                else
                                    MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        mskContaRetencao.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Informe o Empenho!", "Atenção",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        mskRP.Focus();
                    }
                    AdicionarEventos();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up the typed account by the taxpayer number, reference year and state from
        /// frmPrincipal, with the same "R" type used by the list dialog. When the account is
        /// flagged "S", the label gets the account name and is marked as existing. When the flag
        /// differs or no row is found, the label is only marked as missing and its text is left
        /// unchanged. An empty field clears the label with no query.
        /// </summary>
        private void mskContaRetencao_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskContaRetencao.Text))
            {
                try
                {
                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoReferencia;
                    parametros["sg_uf"] = frmPrincipal.sg_uf;
                    parametros["cd_contaContabil"] = mskContaRetencao.Text.Trim();
                    parametros["tipo"] = "R";

                    DataTable dtConsulta = ContaContabil.ConsultarListagem(null, parametros);

                    if (dtConsulta.Rows.Count != 0)
                    {
                        if (dtConsulta.Rows[0]["fl_recebeLanc"].ToString().Trim() == "S")
                        {
                            lblContaRetencao.Text = dtConsulta.Rows[0]["nm_ContaContabil"].ToString();
                            Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.Existente);
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.Inexistente);
                        }
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblContaRetencao.Text = "";
            }
        }

        /// <summary>
        /// Draws a 1-pixel dashed red border on all four sides of the area being repainted.
        /// </summary>
        private void pnProcessado_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0),
             1, ButtonBorderStyle.Dashed, Color.FromArgb(255, 0, 0),
             1, ButtonBorderStyle.Dashed, Color.FromArgb(255, 0, 0),
              1, ButtonBorderStyle.Dashed, Color.FromArgb(255, 0, 0),
              1, ButtonBorderStyle.Dashed);
        }

        /// <summary>
        /// Disposes the container's components when disposing is true, then lets the base form
        /// release its own resources.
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
