/*
 * Validates and edits the budget allocation (dotação) items of an additional credit, which are
 * split into supplementation and annulment rows. ValidarItemDotacao compares each item's amount
 * against allocation balances from Acao.ObterResumoDotacao. In edit state it credits back the
 * amounts already saved for the credit being edited. The edit flow copies a grid row into the
 * editor controls between RemoverEvento and AdicionarEvento calls and marks that row with a
 * light-yellow background, which getIndiceItemEdicao later reads back as the edited row. The form
 * state Estado, cdAcao, dataCreditoAnt and the displayed balance mskSaldoDotacao are shared across
 * these handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadCreditoAdicional : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Returns false at the first failing item after showing a message, otherwise true. It runs
        /// three passes in order: annulment rows, supplementation rows, then saved items that are
        /// no longer in the supplementation table.
        /// </summary>
        private bool ValidarItemDotacao()
        {
            DataTable dtSaldoDotacao = null;
            decimal vlSaldoDotacaoDia;
            decimal vlSaldoDotacao;
            decimal vlAlteracao;
            decimal vlFormAlteracao;
            string acao;
            string elemento;
            string fonte;
            string dotacao;
            string dotacaoNome;
            // Only in edit state are the credit's saved items loaded with their balances. Their
            // dotacao values carry a "-A" or "-S" suffix, so one table serves both item kinds.
            if (Estado == _ixvivex.Dados.Constantes.ESTADO_EDICAO)
            {
                CreditoAdicional creditoAdicional = new CreditoAdicional();
                creditoAdicional.NuCnpj = frmPrincipal.nu_cnpj;
                creditoAdicional.DtAno = frmPrincipal.anoReferencia;
                creditoAdicional.TpFundamento = "01";
                creditoAdicional.NuCredito = nuCreditoAnterior;
                dtSaldoDotacao = creditoAdicional.getItemCreditoAdicionalComSaldo();
            }
            if (DtItensAnulacao != null)
            {
                for (int ind = 0; ind < DtItensAnulacao.Rows.Count; ind++)
                {
                    acao = DtItensAnulacao.Rows[ind]["cd_acao"].ToString();
                    elemento = DtItensAnulacao.Rows[ind]["cd_itemDespesa"].ToString();
                    fonte = DtItensAnulacao.Rows[ind]["cd_fonteRecurso"].ToString();
                    dotacao = DtItensAnulacao.Rows[ind]["dotacao"].ToString();
                    dotacaoNome = DtItensAnulacao.Rows[ind]["dotacaoDsp"].ToString();
                    // Reset per row, so an item that is not in the saved credit is compared
                    // against the raw balance with nothing added back.
                    vlFormAlteracao = 0;
                    if (dtSaldoDotacao != null)
                    {
                        // The "-A" suffix limits the match to the saved annulment entry of the
                        // same dotação. The first match supplies the day balance, the current
                        // balance and the previously saved amount.
                        DataRow[] rDtSaldoDotacao = dtSaldoDotacao.Select("dotacao = '" + dotacao + "-A'");
                        if (rDtSaldoDotacao.Length > 0)
                        {
                            vlSaldoDotacaoDia = decimal.Parse(rDtSaldoDotacao[0]["vl_saldoDia"].ToString());
                            vlSaldoDotacao = decimal.Parse(rDtSaldoDotacao[0]["vl_saldoAtual"].ToString());
                            vlFormAlteracao = decimal.Parse(rDtSaldoDotacao[0]["vl_alteracao"].ToString());
                        }
                        else
                        {
                            // The first query uses the credit's own month and date. The second
                            // passes false and uses the competence month with no date filter. Each
                            // call also overwrites mskSaldoDotacao as a side effect.
                            vlSaldoDotacaoDia = Convert.ToDecimal(getSaldoDotacao(DtItensAnulacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte));
                            vlSaldoDotacao = Convert.ToDecimal(getSaldoDotacao(DtItensAnulacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte, false));
                        }
                    }
                    else
                    {
                        vlSaldoDotacaoDia = Convert.ToDecimal(getSaldoDotacao(DtItensAnulacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte));
                        vlSaldoDotacao = Convert.ToDecimal(getSaldoDotacao(DtItensAnulacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte, false));
                    }
                    vlAlteracao = decimal.Parse(DtItensAnulacao.Rows[ind]["vl_alteracao"].ToString());
                    // The saved amount is added back because the stored credit already consumed
                    // it. Example: day balance 100, saved 50, new 140 gives 140 > 150, false, so
                    // the check passes; a new amount of 160 fails. The current balance is checked
                    // only if the day balance passes.
                    if (vlAlteracao > (vlSaldoDotacaoDia + vlFormAlteracao))
                    {
                        MessageBox.Show("Não é possível anular a Dotação " + dotacaoNome + "! Saldo insuficiente.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else if (vlAlteracao > (vlSaldoDotacao + vlFormAlteracao))
                    {
                        MessageBox.Show("Não é possível anular a Dotação " + dotacaoNome + "! Saldo insuficiente.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            if (DtItensSuplementacao != null)
            {
                for (int ind = 0; ind < DtItensSuplementacao.Rows.Count; ind++)
                {
                    acao = DtItensSuplementacao.Rows[ind]["cd_acao"].ToString();
                    elemento = DtItensSuplementacao.Rows[ind]["cd_itemDespesa"].ToString();
                    fonte = DtItensSuplementacao.Rows[ind]["cd_fonteRecurso"].ToString();
                    dotacao = DtItensSuplementacao.Rows[ind]["dotacao"].ToString();
                    dotacaoNome = DtItensSuplementacao.Rows[ind]["dotacaoDsp"].ToString();
                    vlFormAlteracao = 0;
                    if (dtSaldoDotacao != null)
                    {
                        // Same lookup as the annulment pass, but with the "-S" suffix.
                        DataRow[] rDtSaldoDotacao = dtSaldoDotacao.Select("dotacao = '" + dotacao + "-S'");
                        if (rDtSaldoDotacao.Length > 0)
                        {
                            vlSaldoDotacaoDia = decimal.Parse(rDtSaldoDotacao[0]["vl_saldoDia"].ToString());
                            vlSaldoDotacao = decimal.Parse(rDtSaldoDotacao[0]["vl_saldoAtual"].ToString());
                            vlFormAlteracao = decimal.Parse(rDtSaldoDotacao[0]["vl_alteracao"].ToString());
                        }
                        else
                        {
                            vlSaldoDotacaoDia = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte));
                            vlSaldoDotacao = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte, false));
                        }
                    }
                    else
                    {
                        vlSaldoDotacaoDia = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte));
                        vlSaldoDotacao = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.Rows[ind]["nu_cnpj"].ToString(), acao, elemento, fonte, false));
                    }
                    vlAlteracao = decimal.Parse(DtItensSuplementacao.Rows[ind]["vl_alteracao"].ToString());
                    // In edit state with a changed amount, the day balance must absorb the
                    // reduction. Otherwise vlSupercavit equals vlAlteracao and the check cannot
                    // fail. Example: saved 100, day balance 30, new 60 gives 100-30=70 > 60, so it
                    // fails; a new amount of 80 passes because the 20 cut fits in the 30 balance.
                    decimal vlSupercavit = Estado == _ixvivex.Dados.Constantes.ESTADO_EDICAO && vlFormAlteracao != vlAlteracao ? (vlFormAlteracao - vlSaldoDotacaoDia) : vlAlteracao;
                    if (vlSupercavit > vlAlteracao)
                    {
                        MessageBox.Show("O valor da suplementação " + dotacaoNome + " não pode ser insuficiente. ", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // The same rule is applied against the current balance, and that balance
                    // appears in the warning text.
                    vlSupercavit = Estado == _ixvivex.Dados.Constantes.ESTADO_EDICAO && vlFormAlteracao != vlAlteracao ? (vlFormAlteracao - vlSaldoDotacao) : vlAlteracao;
                    if (vlSupercavit > vlAlteracao)
                    {
                        MessageBox.Show(String.Format("O valor da suplementação não pode ser insuficiente.\nSaldo Atual: " + "{0:n2}", vlSaldoDotacao), _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            // This pass catches saved items that were removed from the grid. Their full saved
            // amount disappears, so the balances must cover all of it.
            if (dtSaldoDotacao != null)
            {
                for (int ind = 0; ind < dtSaldoDotacao.Rows.Count; ind++)
                {
                    dotacao = dtSaldoDotacao.Rows[ind]["dotacao"].ToString();
                    dotacaoNome = dtSaldoDotacao.Rows[ind]["dotacaoDsp"].ToString();
                    // Drops the two-character "-S"/"-A" suffix so the key matches the plain
                    // dotacao values of the grid tables.
                    dotacao = dotacao.Substring(0, dotacao.Length - 2);
                    if (dtSaldoDotacao.Rows[ind]["tp_alteracao"].ToString() == "1")
                    {
                        // A saved row with tp_alteracao "1" that has no counterpart in
                        // DtItensSuplementacao is treated as removed.
                        DataRow[] rDtItensSuplementacao = DtItensSuplementacao.Select("dotacao = '" + dotacao + "' and tp_alteracao = '1'");
                        if (rDtItensSuplementacao.Length == 0)
                        {
                            vlFormAlteracao = decimal.Parse(dtSaldoDotacao.Rows[ind]["vl_alteracao"].ToString());
                            vlSaldoDotacaoDia = decimal.Parse(dtSaldoDotacao.Rows[ind]["vl_saldoDia"].ToString());
                            vlSaldoDotacao = decimal.Parse(dtSaldoDotacao.Rows[ind]["vl_saldoAtual"].ToString());
                            // Example: day balance 20, saved 50 gives -30, so removal is refused.
                            // The current balance is tested next only when the day balance is
                            // enough.
                            if ((vlSaldoDotacaoDia - vlFormAlteracao) < 0)
                            {
                                MessageBox.Show("Não é possível remover a Dotação " + dotacaoNome + "! Saldo insuficiente.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            else if ((vlSaldoDotacao - vlFormAlteracao) < 0)
                            {
                                MessageBox.Show("Não é possível remover a Dotação " + dotacaoNome + "! Saldo insuficiente.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Acts only in inclusion or edit state. After confirmation, the cancel-edit handler clears
        /// the editor and row highlights so no stale item stays loaded.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == _ixvivex.Dados.Constantes.ESTADO_INCLUSAO || Estado == _ixvivex.Dados.Constantes.ESTADO_EDICAO)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RemoverItem();
                    btnCancelarEdicao_Click(btnCancelarEdicao, e);
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control. Setting Handled stops the key from being
        /// processed further.
        /// </summary>
        private void mskAto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Shortcut that queries the balance for the credit's own month and date.
        /// </summary>
        private decimal getSaldoDotacao()
        {
            return getSaldoDotacao(true);
        }

        /// <summary>
        /// Builds the filters from the editor controls: entity with its mask removed, cdAcao,
        /// source and element. With mesReferencia true, the month comes from mskDataCredito and the
        /// raw date text is added as dt_dotacao. With false, the competence month is used and no
        /// date is sent.
        /// </summary>
        private decimal getSaldoDotacao(bool mesReferencia)
        {
            Hashtable htFiltros = new Hashtable();
            htFiltros["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask();
            htFiltros["dt_ano"] = frmPrincipal.anoReferencia;
            htFiltros["dt_anoMes"] = mesReferencia ? mskDataCredito.AnoMes : frmPrincipal.anoMesCompetencia;

            htFiltros["cd_acao"] = cdAcao;
            htFiltros["sg_uf"] = frmPrincipal.sg_uf;
            htFiltros["cd_fonteRecurso"] = dlFonte.SelectedValue;
            htFiltros["cd_itemDespesa"] = dlElemento.SelectedValue;
            if (mesReferencia)
                htFiltros["dt_dotacao"] = mskDataCredito.Text;

            decimal vlDotacao = Convert.ToDecimal(_ixvivex.ContabilisBusinessRules.Acao.ObterResumoDotacao(htFiltros));
            // Only the credit-month query updates the displayed balance. C2 formatting followed by
            // removing "R$ " shows a bare number, e.g. "1.234,50", when the culture renders the
            // symbol that way.
            if (mesReferencia)
                mskSaldoDotacao.Text = vlDotacao.ToString("C2").Replace("R$ ", "");
            return vlDotacao;
        }

        private decimal getSaldoDotacao(string nuCnpj, string acao, string elemento, string fonte)
        {
            return getSaldoDotacao(nuCnpj, acao, elemento, fonte, true);
        }

        /// <summary>
        /// Same query as the control-based overload but with explicit values. It updates
        /// mskSaldoDotacao whatever mesReferencia is, so after validation the field shows the last
        /// balance queried.
        /// </summary>
        private decimal getSaldoDotacao(string nuCnpj, string acao, string elemento, string fonte, bool mesReferencia)
        {
            Hashtable htFiltros = new Hashtable();
            htFiltros["nu_cnpj"] = nuCnpj;
            htFiltros["dt_ano"] = frmPrincipal.anoReferencia;
            htFiltros["dt_anoMes"] = mesReferencia ? mskDataCredito.AnoMes : frmPrincipal.anoMesCompetencia;

            htFiltros["cd_acao"] = acao;
            htFiltros["sg_uf"] = frmPrincipal.sg_uf;
            htFiltros["cd_fonteRecurso"] = fonte;
            htFiltros["cd_itemDespesa"] = elemento;
            if (mesReferencia)
                htFiltros["dt_dotacao"] = mskDataCredito.Text;

            decimal vlDotacao = Convert.ToDecimal(_ixvivex.ContabilisBusinessRules.Acao.ObterResumoDotacao(htFiltros));
            mskSaldoDotacao.Text = vlDotacao.ToString("C2").Replace("R$ ", "");
            return vlDotacao;
        }

        /// <summary>
        /// Reads a trimmed field from DtConsulta's DefaultView at the grid's current row index.
        /// This assumes the grid rows are in the same order as the view.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the result grid returns the selected row, like the return button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Only totalRecurso is recomputed here. totalAdicao and totalAnulacao are shown as they
        /// currently stand, separated by ten spaces, with the currency symbol stripped.
        /// </summary>
        private void mskTotalAnulacao_TextChanged(object sender, EventArgs e)
        {
            totalRecurso = getTotRecursos();
            lblTotal.Text = "Adições: " + totalAdicao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10) +
                            "Anulações: " + totalAnulacao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10) +
                            "Recursos: " + totalRecurso.ToString("C2").Replace("R$ ", "");
        }

        #region CarregarItemSuplementação/Anulação
        /// <summary>
        /// Switching to supplementation clears every item field, so no values from the other mode
        /// carry over.
        /// </summary>
        private void rdSuplementar_CheckedChanged(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(dlAcao,
                mskOrgao, lblOrgao,
                mskUnidOrc, lblUnidOrc,
                mskFuncao, lblFuncao,
                mskSubFuncao, lblSubFuncao,
                mskPrograma, lblPrograma,
                dlElemento, dlFonte, mskValor);
            dlAcao.Focus();
        }

        /// <summary>
        /// Switching to annulment clears the same fields for the same reason.
        /// </summary>
        private void rdAnular_CheckedChanged(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(dlAcao,
                mskOrgao, lblOrgao,
                mskUnidOrc, lblUnidOrc,
                mskFuncao, lblFuncao,
                mskSubFuncao, lblSubFuncao,
                mskPrograma, lblPrograma,
                dlElemento, dlFonte, mskValor);
            dlAcao.Focus();
        }

        /// <summary>
        /// Loads the current supplementation grid row into the editor. Mode is forced to
        /// supplementation and the annulment option is disabled while editing.
        /// </summary>
        private void EditarGridViewSuplementacao()
        {
            rdSuplementar.Checked = true;
            rdAnular.Enabled = false;

            RemoverEvento();

            // Uses the grid's CurrentCell, which the right-click handler sets before the menu
            // opens.
            int Indice = gridViewSuplementacao.CurrentCell.RowIndex;
            dlEntidade.SelectedValue = gridViewSuplementacao.Rows[Indice].Cells["nu_cnpjAdicao"].Value.ToString();
            dlEntidade.SelectedText = gridViewSuplementacao.Rows[Indice].Cells["nm_unidGestoraAdicao"].Value.ToString();
            dlAcao.SelectedValue = gridViewSuplementacao.Rows[Indice].Cells["cd_acaoDsp"].Value.ToString();
            cdAcao = gridViewSuplementacao.Rows[Indice].Cells["cd_acao"].Value.ToString();
            mskPrograma.Text = gridViewSuplementacao.Rows[Indice].Cells["cd_programaAdicao"].Value.ToString();
            lblPrograma.Text = gridViewSuplementacao.Rows[Indice].Cells["nm_programaAdicao"].Value.ToString();
            mskOrgao.Text = gridViewSuplementacao.Rows[Indice].Cells["cd_orgaoAdicao"].Value.ToString();
            lblOrgao.Text = gridViewSuplementacao.Rows[Indice].Cells["nm_orgaoAdicao"].Value.ToString();
            mskUnidOrc.Text = gridViewSuplementacao.Rows[Indice].Cells["cd_unidOrcamentariaAdicao"].Value.ToString();
            lblUnidOrc.Text = gridViewSuplementacao.Rows[Indice].Cells["nm_unidOrcamentariaAdicao"].Value.ToString();
            mskFuncao.Text = gridViewSuplementacao.Rows[Indice].Cells["cd_funcaoAdicao"].Value.ToString();
            lblFuncao.Text = gridViewSuplementacao.Rows[Indice].Cells["nm_funcaoAdicao"].Value.ToString();
            mskSubFuncao.Text = gridViewSuplementacao.Rows[Indice].Cells["cd_subFuncaoAdicao"].Value.ToString();
            lblSubFuncao.Text = gridViewSuplementacao.Rows[Indice].Cells["nm_subFuncaoAdicao"].Value.ToString();
            dlAcao.SelectedText = gridViewSuplementacao.Rows[Indice].Cells["nm_acaoAdicao"].Value.ToString();
            dlElemento.SelectedText = gridViewSuplementacao.Rows[Indice].Cells["nm_itemDespesaAdicao"].Value.ToString();
            dlElemento.SelectedValue = gridViewSuplementacao.Rows[Indice].Cells["cd_itemDespesa"].Value.ToString();
            dlFonte.SelectedValue = gridViewSuplementacao.Rows[Indice].Cells["cd_fonteRecurso"].Value.ToString();
            dlFonte.SelectedText = gridViewSuplementacao.Rows[Indice].Cells["nm_fonteRecursoAdicao"].Value.ToString();
            // The grid value may carry "R$ ". It is stripped, parsed and re-rendered with C2 so
            // the editor gets the same bare-number format.
            mskValor.Text = Convert.ToDouble(gridViewSuplementacao.Rows[Indice].Cells["vl_Alteracao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            if (Estado == _ixvivex.Dados.Constantes.ESTADO_EDICAO)
            {
                // Key format is action.element-source-S. Only the first value seen for a key that
                // exists in cacheValorAnteriorDataBase is stored, so editing the item again keeps
                // the original amount, and the ContainsKey test keeps Add from throwing on a
                // duplicate.
                string chaveDotacao = cdAcao + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue + "-S";
                if (!cacheValorAnterior.ContainsKey(chaveDotacao) && cacheValorAnteriorDataBase.ContainsKey(chaveDotacao))
                {
                    double vlAlteracao = Convert.ToDouble(gridViewSuplementacao.Rows[Indice].Cells["vl_Alteracao"].Value.ToString().Replace("R$ ", ""));
                    cacheValorAnterior.Add(chaveDotacao, vlAlteracao);
                }
                // In edit state the identifying fields are locked, so only the value can change.
                Funcoes.AtivarCampo(new Control[] { dlAcao, dlElemento, dlFonte, dlEntidade }, false);
            }
            ResetarBGGridViewItem(gridViewSuplementacao);
            // This colour is the marker getIndiceItemEdicao searches for, so the two must stay
            // identical.
            MudarBGCell(gridViewSuplementacao, Indice, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
            // Refreshes the displayed balance for the loaded item. AdicionarEvento is called only
            // after all fields are set.
            getSaldoDotacao();
            AdicionarEvento();
            // May disable the value field again if the entity's month is closed for the credit
            // date.
            ValidarEntidadeMesEncerrado();
        }

        /// <summary>
        /// Mirror of the supplementation edit, using the annulment grid's column names and the "-A"
        /// key suffix.
        /// </summary>
        private void EditarGridViewAnulacao()
        {
            rdAnular.Checked = true;
            rdSuplementar.Enabled = false;

            RemoverEvento();

            int Indice = gridViewAnulacao.CurrentCell.RowIndex;
            dlEntidade.SelectedValue = gridViewAnulacao.Rows[Indice].Cells["nu_cnpjAnulacao"].Value.ToString();
            dlEntidade.SelectedText = gridViewAnulacao.Rows[Indice].Cells["nm_unidGestoraAnulacao"].Value.ToString();
            dlAcao.SelectedValue = gridViewAnulacao.Rows[Indice].Cells["cd_acaoAnulacaoDsp"].Value.ToString();
            cdAcao = gridViewAnulacao.Rows[Indice].Cells["cd_acaoAnulacao"].Value.ToString();
            mskPrograma.Text = gridViewAnulacao.Rows[Indice].Cells["cd_programaAnulacao"].Value.ToString();
            lblPrograma.Text = gridViewAnulacao.Rows[Indice].Cells["nm_programaAnulacao"].Value.ToString();
            mskOrgao.Text = gridViewAnulacao.Rows[Indice].Cells["cd_orgaoAnulacao"].Value.ToString();
            lblOrgao.Text = gridViewAnulacao.Rows[Indice].Cells["nm_orgaoAnulacao"].Value.ToString();
            mskUnidOrc.Text = gridViewAnulacao.Rows[Indice].Cells["cd_unidOrcamentariaAnulacao"].Value.ToString();
            lblUnidOrc.Text = gridViewAnulacao.Rows[Indice].Cells["nm_unidOrcamentariaAnulacao"].Value.ToString();
            mskFuncao.Text = gridViewAnulacao.Rows[Indice].Cells["cd_funcaoAnulacao"].Value.ToString();
            lblFuncao.Text = gridViewAnulacao.Rows[Indice].Cells["nm_funcaoAnulacao"].Value.ToString();
            mskSubFuncao.Text = gridViewAnulacao.Rows[Indice].Cells["cd_subFuncaoAnulacao"].Value.ToString();
            lblSubFuncao.Text = gridViewAnulacao.Rows[Indice].Cells["nm_subFuncaoAnulacao"].Value.ToString();
            dlAcao.SelectedText = gridViewAnulacao.Rows[Indice].Cells["nm_acaoAnulacao"].Value.ToString();
            dlElemento.SelectedText = gridViewAnulacao.Rows[Indice].Cells["nm_itemDespesaAnulacao"].Value.ToString();
            dlElemento.SelectedValue = gridViewAnulacao.Rows[Indice].Cells["cd_itemDespesaAnulacao"].Value.ToString();
            dlFonte.SelectedValue = gridViewAnulacao.Rows[Indice].Cells["cd_fonteRecursoAnulacao"].Value.ToString();
            dlFonte.SelectedText = gridViewAnulacao.Rows[Indice].Cells["nm_fonteRecursoAnulacao"].Value.ToString();
            mskValor.Text = Convert.ToDouble(gridViewAnulacao.Rows[Indice].Cells["vl_AlteracaoAnulacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            if (Estado == _ixvivex.Dados.Constantes.ESTADO_EDICAO)
            {
                // Same cache rule as the supplementation key, told apart by the "-A" suffix.
                string chaveDotacao = cdAcao + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue + "-A";
                if (!cacheValorAnterior.ContainsKey(chaveDotacao) && cacheValorAnteriorDataBase.ContainsKey(chaveDotacao))
                {
                    double vlAlteracao = Convert.ToDouble(gridViewAnulacao.Rows[Indice].Cells["vl_AlteracaoAnulacao"].Value.ToString().Replace("R$ ", ""));
                    cacheValorAnterior.Add(chaveDotacao, vlAlteracao);
                }
                Funcoes.AtivarCampo(new Control[] { dlAcao, dlElemento, dlFonte, dlEntidade }, false);
            }
            ResetarBGGridViewItem(gridViewAnulacao);
            MudarBGCell(gridViewAnulacao, Indice, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
            getSaldoDotacao();
            AdicionarEvento();
            ValidarEntidadeMesEncerrado();
        }

        /// <summary>
        /// Restores the alternating stripes on every row, which also removes the edit marker.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int ind = 0; ind < grd.Rows.Count; ind++)
            {
                MudarBGCell(grd, ind, Color.White);
            }
        }

        /// <summary>
        /// Color.White means "restore striping": odd rows become Lavender and even rows White, e.g.
        /// row 3 turns Lavender. Any other colour paints every cell of the row.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int ind = 0; ind < grd.Columns.Count; ind++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[ind].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[ind].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Returns the first row whose first cell has the edit-marker colour, or -1 if none has it.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int ind = 0; ind < grd.Rows.Count; ind++)
            {
                if (grd.Rows[ind].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return ind;
                }
            }
            return -1;
        }

        /// <summary>
        /// Cancels any current edit before loading the new one. It picks the grid from the menu's
        /// SourceControl name, so the menu must be opened from one of these two grids.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewSuplementacao.Rows.Count > 0 || gridViewAnulacao.Rows.Count > 0)
            {
                btnCancelarEdicao_Click(btnCancelarEdicao, e);
                dlEntidade.ReadOnlyValue = true;
                if (contextMenuStrip.SourceControl.Name == "gridViewSuplementacao")
                {
                    EditarGridViewSuplementacao();
                }
                else if (contextMenuStrip.SourceControl.Name == "gridViewAnulacao")
                {
                    EditarGridViewAnulacao();
                }
            }
        }

        /// <summary>
        /// A right-click on a data cell makes it current, which is what the edit methods read. The
        /// menu is shown at the click point by adding the mouse offset within the cell to the
        /// cell's display rectangle. It uses sender, so any grid wired to it behaves the same.
        /// </summary>
        private void gridViewSuplementacao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// Returns the editor to a blank state: fields cleared, entity editable, highlights
        /// removed, cdAcao emptied, both modes enabled, fields unlocked and the closed-month
        /// message hidden. Field clearing happens between RemoverEvento and AdicionarEvento.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            RemoverEvento();
            Funcoes.LimparCampo(dlAcao, dlEntidade,
                mskOrgao, mskUnidOrc, mskFuncao, mskSubFuncao, mskPrograma, dlElemento, dlFonte, lblOrgao, lblUnidOrc, lblFuncao, lblSubFuncao, lblPrograma, mskValor,
                mskSaldoDotacao);
            btnCancelarEdicao.Visible = false;
            dlEntidade.ReadOnlyValue = false;
            ResetarBGGridViewItem(gridViewSuplementacao);
            ResetarBGGridViewItem(gridViewAnulacao);
            cdAcao = string.Empty;
            rdAnular.Enabled = rdSuplementar.Enabled = true;
            Funcoes.AtivarCampo(new Control[] { dlEntidade, dlAcao, dlElemento, dlFonte, mskValor }, true);
            AdicionarEvento();
            pnlMensagem.Visible = false;
        }

        /// <summary>
        /// Left-pads the element code with zeros to the control's MaxLength and clears the source
        /// selection.
        /// </summary>
        private void dlElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlElemento.SelectedValue = Funcoes.preencherZerosAEsquerda(dlElemento.SelectedValue, dlElemento.MaxLength);
            dlFonte.Clear();
        }

        private void dlEntidade_AfterLoadedValueMember(object sender, EventArgs e)
        {
            ValidarEntidadeMesEncerrado();
        }

        /// <summary>
        /// Uses the explicit entity, name and date when given, otherwise the current entity and
        /// credit date. Returns false when the month is closed.
        /// </summary>
        private bool ValidarEntidadeMesEncerrado(string nuCnpj = "", string nmUnidade = "", DateTime? dtCredito = null)
        {
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = String.IsNullOrEmpty(nuCnpj) ? dlEntidade.SelectedValue : nuCnpj;
            htParametros["dt_ano"] = frmPrincipal.anoCompetencia;
            DataTable dtParametros = Parametros.Consultar(null, htParametros);
            // Reads dt_mesReferencia from the first parameter row for the entity and competence
            // year.
            int mesReferencia = Convert.ToInt32(dtParametros.Rows[0]["dt_mesReferencia"]);

            DateTime dtReferencia = !dtCredito.HasValue ? Convert.ToDateTime(mskDataCredito.Text) : dtCredito.Value;
            // Only the month is compared. Example: reference month 4 with a date in March gives 3
            // < 4, so the month is closed.
            if (dtReferencia.Month < mesReferencia)
            {
                // Fields are cleared only when an explicit entity is passed, as in the per-entity
                // check of the credit date.
                if (!String.IsNullOrEmpty(nuCnpj)) Funcoes.LimparCampo(dlAcao, mskOrgao, mskUnidOrc, mskFuncao, mskSubFuncao, mskPrograma, dlElemento, dlFonte, lblOrgao, lblUnidOrc, lblFuncao, lblSubFuncao, lblPrograma, mskValor,
                    mskSaldoDotacao);
                HabilitarDesabilitarCampos(false);
                pnlMensagem.Visible = true;
                lblMensagem.Text = "A UG " + (String.IsNullOrEmpty(nmUnidade) ? dlEntidade.SelectedText : nmUnidade) + " encontra-se com o mês de " + Funcoes.MesExtenso(dtReferencia) + " encerrado.";
                return false;
            }
            else
            {
                HabilitarDesabilitarCampos(true);
                pnlMensagem.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// The value field always follows the flag. Action, element and source follow it only when
        /// no item is being edited, since editing keeps them locked.
        /// </summary>
        private void HabilitarDesabilitarCampos(bool habilitar)
        {
            mskValor.Enabled = habilitar;
            if (!btnCancelarEdicao.Visible)
            {
                dlAcao.Enabled = dlElemento.Enabled = dlFonte.Enabled = habilitar;
            }
        }
        #endregion

        /// <summary>
        /// Draws a dashed red border, one pixel wide, on all four sides of the message panel's clip
        /// rectangle.
        /// </summary>
        private void pnlMensagem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }

        /// <summary>
        /// "  /  /" is the empty masked date, so an empty date is ignored.
        /// </summary>
        private void mskDataCredito_Leave(object sender, EventArgs e)
        {
            if (mskDataCredito.Text != "  /  /")
            {
                // Any open edit is cancelled before checking all entities used in the credit's
                // items.
                DataTable dtEntidades = getUnidadeAdcAnulacaoDistinct();
                if (btnCancelarEdicao.Visible)
                    btnCancelarEdicao_Click(btnCancelarEdicao, null);

                foreach (DataRow lrEntidade in dtEntidades.Rows)
                {
                    DateTime dtReferencia = Convert.ToDateTime(mskDataCredito.Text);
                    // Each entity is checked against the earlier of the new and previous dates.
                    // Example: previous 10/05 and new 20/03 checks 20/03. On the first closed
                    // month the previous date is restored and checking stops.
                    if (!ValidarEntidadeMesEncerrado(lrEntidade["nu_cnpj"].ToString(), lrEntidade["nm_unidGestora"].ToString(), (dtReferencia < dataCreditoAnt.Value ? dtReferencia : dataCreditoAnt.Value)))
                    {
                        mskDataCredito.Text = dataCreditoAnt.Value.ToString("dd/MM/yyyy");
                        return;
                    }
                }
                // Only inclusion state records the accepted date as the new previous date.
                if (Estado == _ixvivex.Dados.Constantes.ESTADO_INCLUSAO)
                    dataCreditoAnt = Convert.ToDateTime(mskDataCredito.Text);
                // With an entity selected its month is checked again; otherwise the fields are
                // re-enabled and the message hidden.
                if (dlEntidade.SelectedValue != "")
                    ValidarEntidadeMesEncerrado();
                else
                {
                    HabilitarDesabilitarCampos(true);
                    pnlMensagem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Pads the source code unless the control is fully read-only, then refreshes the balance
        /// for the new selection.
        /// </summary>
        private void dlFonte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (!dlFonte.ReadOnlyAll)
                dlFonte.SelectedValue = Funcoes.preencherZerosAEsquerda(dlFonte.SelectedValue, dlFonte.MaxLength);

            getSaldoDotacao();
        }
    }
}
