/*
 * Fills the empenho form from the chosen spending request (SD) and holds two helpers for SD
 * balance and item totals. When an SD is picked, dlSolicitacaoDespesa_AfterLoadedValueMember
 * clears the complementary fields and loads the SD's attachments. It then takes either the
 * reformulated-proposal items, along with their base legal, modalidade, licitação and creditor
 * list, or the SD's own items. After that it copies the budget classification, creditor and SD
 * values, and adds the SD balance back into the available dotação. Many programmatic assignments
 * are bracketed by RemoverEvento/AdicionarEvento calls. The cached vlSolicitacao,
 * vlSaldoSolicitacao and flSDRegistroPreco are later read by the validation and save code.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;
using _ixvivex.Tauro.Components;
using System.Data;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        #region Eventos
        /// <summary>
        /// Reads everything from dlSolicitacaoDespesa.DataKeys, the row of the chosen SD. The outer
        /// try/finally only restores the cursor, so an exception raised before the inner try
        /// reaches the caller. Exceptions inside the inner try are handled by Funcoes.TratarExcecao
        /// and loading continues.
        /// </summary>
        private void dlSolicitacaoDespesa_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RemoverEvento();
                // Clears licitação, dispensa, contrato, convênio and obra fields so values from a
                // previously chosen SD do not remain when the new one lacks them.
                mskAnoDispensaInexigibilidade.Clear();
                mskAnoLicitacao.Clear();
                mskLicitacao.Clear();
                mskDispensaInexigibilidade.Clear();
                dlContrato.Clear();
                mskAnoContrato.Clear();
                mskAnoConvenio.Clear();
                dlConvenio.Clear();
                mskAnoObra.Clear();
                mskObra.Clear();
                // The chained assignment empties both the creditor list source and the cached
                // proposal table in one step.
                dlCredor.DataSource = DtPropostaReformulada = null;
                // The SD date must be set before the next line, because mskDataSd.Ano is derived
                // from this text and is part of the attachment key.
                mskDataSd.Text = dlSolicitacaoDespesa.DataKeys["dt_solicitacao"].ToString();
                // Attachments are looked up by CNPJ, SD year and SD code, and are opened
                // read-only.
                dgAnexos.GetReadOnlyFiles(new object[] { frmPrincipal.nu_cnpj, mskDataSd.Ano, dlSolicitacaoDespesa.SelectedValue }, 2, "frmCadSolicitacaoDespesaPed");
                ObrigarSd(true);
                DataTable dtItens = null;
                bool flSdBuscaPropostaReformulada = false;
                Funcoes.LimparCampo(tabComplemento);
                #region Busca proposta reformulada
                // The proposal query runs first; whether it returns rows decides which of the two
                // branches below supplies items and base legal.
                dtItens = SolicitacaoDespesa.getItensSolicitacaoReformulada(dlSolicitacaoDespesa.DataKeys["nu_cnpj"].ToString(),
                                                                                               dlSolicitacaoDespesa.DataKeys["dt_ano"].ToString(),
                                                                                               int.Parse(dlSolicitacaoDespesa.DataKeys["cd_solicitacao"].ToString()));
                // The flag is kept because, after the branches, it skips loading the SD items and
                // the SD creditor when the proposal supplied them.
                flSdBuscaPropostaReformulada = (dtItens.Rows.Count > 0);
                if (dtItens.Rows.Count > 0)
                {
                    RemoverEvento();
                    dlCredor.DataType = DataList.DataListType.TODOS;
                    // Base legal comes from the first proposal row, and its handler is called
                    // directly so that its dependent setup runs as if the user had picked it.
                    dlBaseLegal.SelectedValue = dtItens.DefaultView[0]["cd_baseLegal"].ToString();
                    dlBaseLegal.SelectedText = dtItens.DefaultView[0]["nm_baseLegal"].ToString();
                    dlBaseLegal_AfterLoadedValueMember(dlBaseLegal, EventArgs.Empty);
                    dlModalidade.SelectedValue = dtItens.DefaultView[0]["cd_modalidade"].ToString();
                    dlModalidade.SelectedText = dtItens.DefaultView[0]["nm_modalidade"].ToString();
                    mskAnoLicitacao.Text = dtItens.DefaultView[0]["dt_ano"].ToString();
                    // When isWelrovia is true, only base legal, modalidade and year are filled;
                    // the licitação number, proposal cache and creditor list stay cleared.
                    if (!isWelrovia)
                    {
                        mskLicitacao.Text = dtItens.DefaultView[0]["nu_licitacao"].ToString();
                        sqLicitacao = int.Parse(dtItens.DefaultView[0]["sq_licitacao"].ToString());
                        PropostaReformulada PropostaReformulada = new PropostaReformulada();
                        PropostaReformulada.NuCnpj = dtItens.DefaultView[0]["nu_cnpjLicitacao"].ToString(); ;
                        PropostaReformulada.DtAno = mskAnoLicitacao.Text;
                        PropostaReformulada.SqLicitacao = sqLicitacao;
                        this.DtPropostaReformulada = dtItens;
                        if (this.DtPropostaReformulada != null)
                        {
                            // The creditor list gets one entry per distinct nu_cnpjCpfForneCredor
                            // found in the proposal items.
                            dlCredor.DataSource = Funcoes.SelectDistinct(this.DtPropostaReformulada, "nu_cnpjCpfForneCredor", "nu_cnpjCpfForneCredor");
                        }
                        AdicionarEvento();
                        // dtItens becomes the distinct-supplier table. For example, 5 items from 2
                        // suppliers give 2 rows, so nothing is preselected and no items are added
                        // here. Items from a single supplier give 1 row, so that supplier is
                        // selected and its items are loaded.
                        dtItens = Funcoes.SelectDistinct(dtItens, "nu_cnpjCpfForneCredor", "nu_cnpjCpfForneCredor");
                        if (dtItens != null && dtItens.Rows.Count == 1)
                        {
                            RemoverEvento();
                            dlCredor.SelectedValue = dtItens.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            dlCredor.SelectedText = dtItens.Rows[0]["nm_forneCredor"].ToString();
                            // The filter and sort stay on DtPropostaReformulada.DefaultView after
                            // this block. ToTable hands over a copy holding only this supplier's
                            // items, sorted by product name.
                            this.DtPropostaReformulada.DefaultView.RowFilter = "nu_cnpjCpfForneCredor = '" + dtItens.Rows[0]["nu_cnpjCpfForneCredor"].ToString() + "'";
                            this.DtPropostaReformulada.DefaultView.Sort = "nm_produto";
                            AdicionarItensPropostaReformulada(this.DtPropostaReformulada.DefaultView.ToTable());
                            AdicionarEvento();
                        }
                    }
                }
                #endregion
                #region busca itens solcitacao
                else
                {
                    // With no proposal rows, the SD's own items are loaded instead and sorted
                    // later by item name.
                    dtItens = SolicitacaoDespesa.getItensSolicitacaoDespesa(dlSolicitacaoDespesa.DataKeys["nu_cnpj"].ToString(),
                                                                                          dlSolicitacaoDespesa.DataKeys["dt_ano"].ToString(),
                                                                                          int.Parse(dlSolicitacaoDespesa.DataKeys["cd_solicitacao"].ToString()));
                    // Base legal is copied only when the SD carries one; otherwise the field stays
                    // as cleared above.
                    if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.DataKeys["cd_baseLegal"].ToString()))
                    {
                        dlBaseLegal.SelectedValue = dlSolicitacaoDespesa.DataKeys["cd_baseLegal"].ToString();
                        dlBaseLegal.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_baseLegal"].ToString();
                        dlBaseLegal_AfterLoadedValueMember(dlBaseLegal, EventArgs.Empty);
                    }
                    // Modalidade and licitação number/year are copied only when the SD's trimmed
                    // cd_modalidade is "10"; any other code leaves these fields cleared.
                    if (dlSolicitacaoDespesa.DataKeys["cd_modalidade"].ToString().Trim() == "10")
                    {
                        if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.DataKeys["nm_modalidade"].ToString()))
                        {
                            dlModalidade.SelectedValue = dlSolicitacaoDespesa.DataKeys["cd_modalidade"].ToString();
                            dlModalidade.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_modalidade"].ToString();
                        }
                        mskLicitacao.Text = dlSolicitacaoDespesa.DataKeys["nu_licitacao"].ToString();
                        mskAnoLicitacao.Text = dlSolicitacaoDespesa.DataKeys["dt_anoLicitacao"].ToString();
                    }
                }
                #endregion
                // The wait indicator is hidden in the finally block even when loading fails.
                MostraEspera espera = new MostraEspera();
                try
                {
                    espera.Executar(true);
                    #region Carregar Itens de Operação
                    // Se não buscou itens da proposta, carrega os itens da solicitação
                    if (!flSdBuscaPropostaReformulada)
                    {
                        // This is reached only in the SD-items branch, so dtItens is the table
                        // from getItensSolicitacaoDespesa, not the distinct-supplier table.
                        dtItens.DefaultView.Sort = "nm_itemSolicitacao";
                        AdicionarItensSolicitacao(dtItens.DefaultView.ToTable());
                    }
                    #endregion
                    RemoverEvento();
                    #region Carregar Campos da SD
                    // bool.Parse accepts only "True"/"False" (case-insensitive); any other text
                    // throws and is handled by the inner catch.
                    flSDRegistroPreco = bool.Parse(dlSolicitacaoDespesa.DataKeys["fl_registroPreco"].ToString());
                    // A registro-de-preço SD without an action brings no dotação, so every budget
                    // field is blanked and the whole form is activated for the user to fill it in.
                    if (flSDRegistroPreco & dlSolicitacaoDespesa.DataKeys["cd_acao"].ToString() == "")
                    {
                        dlAcao.Clear();
                        cdAcao = "";
                        dlElemento.Clear();
                        dlSubElemento.Clear();
                        dlFonteRecurso.Clear();
                        mskOrgao.Text = "";
                        lblOrgao.Text = "";
                        mskUnidOrc.Text = "";
                        lblUnidOrc.Text = "";
                        mskFuncao.Text = "";
                        lblFuncao.Text = "";
                        mskSubFuncao.Text = "";
                        lblSubFuncao.Text = "";
                        mskPrograma.Text = "";
                        lblPrograma.Text = "";
                        Funcoes.AtivarCampo(this, true);
                    }
                    else
                    {
                        // dlAcao shows cd_acaoDsp while cdAcao keeps cd_acao; the validation and
                        // balance queries use cdAcao.
                        dlAcao.SelectedValue = dlSolicitacaoDespesa.DataKeys["cd_acaoDsp"].ToString();
                        cdAcao = dlSolicitacaoDespesa.DataKeys["cd_acao"].ToString();
                        dlAcao.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_acao"].ToString();
                        dlElemento.SelectedValue = dlSolicitacaoDespesa.DataKeys["cd_itemdespesa"].ToString();
                        dlElemento.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_itemDespesa"].ToString();
                        dlSubElemento.SelectedValue = dlSolicitacaoDespesa.DataKeys["cd_itemDespesaExecucao"].ToString();
                        dlSubElemento.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_itemdespesaTC"].ToString();
                        dlFonteRecurso.SelectedValue = dlSolicitacaoDespesa.DataKeys["cd_fonterecurso"].ToString();
                        dlFonteRecurso.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_fonteRecurso"].ToString();
                        mskOrgao.Text = dlSolicitacaoDespesa.DataKeys["cd_orgao"].ToString();
                        lblOrgao.Text = dlSolicitacaoDespesa.DataKeys["nm_orgao"].ToString();
                        mskUnidOrc.Text = dlSolicitacaoDespesa.DataKeys["cd_unidOrcamentaria"].ToString();
                        lblUnidOrc.Text = dlSolicitacaoDespesa.DataKeys["nm_unidorcamentaria"].ToString();
                        mskFuncao.Text = dlSolicitacaoDespesa.DataKeys["cd_funcao"].ToString();
                        lblFuncao.Text = dlSolicitacaoDespesa.DataKeys["nm_funcao"].ToString();
                        mskSubFuncao.Text = dlSolicitacaoDespesa.DataKeys["cd_subFuncao"].ToString();
                        lblSubFuncao.Text = dlSolicitacaoDespesa.DataKeys["nm_subFuncao"].ToString();
                        mskPrograma.Text = dlSolicitacaoDespesa.DataKeys["cd_programa"].ToString();
                        lblPrograma.Text = dlSolicitacaoDespesa.DataKeys["nm_programa"].ToString();
                        // flSDRegistroPreco is passed as the activation flag for the action,
                        // elemento and fonte lists.
                        Funcoes.AtivarCampo(new Control[] { dlAcao, dlElemento, dlFonteRecurso }, flSDRegistroPreco);
                        // The sub-elemento stays editable when the SD brings none, so the user can
                        // still choose one.
                        if (string.IsNullOrEmpty(dlSubElemento.SelectedValue))
                        {
                            dlSubElemento.ReadOnlyAll = false;
                            dlSubElemento.Enabled = true;
                        }
                        HabilitarSubElemento();
                    }
                    txtHistorico.Text = dlSolicitacaoDespesa.DataKeys["ds_objeto"].ToString();
                    mskCentroCusto.Text = dlSolicitacaoDespesa.DataKeys["cd_centroCusto"].ToString();
                    lblCentroCusto.Text = dlSolicitacaoDespesa.DataKeys["nm_centroCusto"].ToString();
                    // An 11-character document selects CPF mode for the creditor list; other
                    // lengths keep the current type.
                    if (dlSolicitacaoDespesa.DataKeys["nu_cnpjCpfForneCredor"].ToString().Length == 11)
                    {
                        dlCredor.DataType = DataList.DataListType.CPF;
                    }
                    if (!flSdBuscaPropostaReformulada)
                    {
                        dlCredor.SelectedValue = dlSolicitacaoDespesa.DataKeys["nu_cnpjCpfForneCredor"].ToString();
                        dlCredor.SelectedText = dlSolicitacaoDespesa.DataKeys["nm_forneCredor"].ToString();
                        // A creditor named by the SD is locked. Without one, the list is opened
                        // for manual entry in CNPJ mode.
                        if (dlCredor.SelectedText.Length > 0)
                        {
                            dlCredor.Enabled = false;
                        }
                        else
                        {
                            dlCredor.Enabled = true;
                            dlCredor.DataType = DataList.DataListType.CNPJ;
                        }
                    }
                    // These cached values feed ValidaCampos, AtualizaResumoEmpenho and the
                    // save-time SD checks.
                    vlSolicitacao = double.Parse(dlSolicitacaoDespesa.DataKeys["vl_solicitacao"].ToString());
                    vlSaldoSolicitacao = double.Parse(dlSolicitacaoDespesa.DataKeys["vl_saldoSolicitacao"].ToString());                    
                    ObterResumoDotacao();
                    // ObterResumoDotacao fills mskDisponivel, and the SD balance is then added
                    // back unless the SD is registro de preço. Example: a dotação of 1.000,00 with
                    // an SD balance of 300,00 shows 1.300,00. Removing "R$ " assumes the current
                    // culture formats currency as "R$ 1.300,00".
                    double saldoDotacao = double.Parse(mskDisponivel.Text) + (!flSDRegistroPreco ? vlSaldoSolicitacao : 0);
                    mskDisponivel.Text = saldoDotacao.ToString("C2").Replace("R$ ", "");
                    // The cota summary receives the SD balance only when the SD is not registro de
                    // preço and fl_validaSaldoCronogramaSD is set. ValidaCampos uses the same
                    // condition.
                    AtualizarResumoCota(!flSDRegistroPreco && frmPrincipal.fl_validaSaldoCronogramaSD ? vlSaldoSolicitacao : 0);
                    #endregion
                    #region Configura se obriga vincular SD ao empenho.
                    // A registro-de-preço SD clears flEmpenhoSemSd; any other SD copies
                    // frmPrincipal.fl_trabalhaSD into it.
                    if (flSDRegistroPreco)
                    {
                        flEmpenhoSemSd = false;
                    }
                    else
                    {
                        flEmpenhoSemSd = frmPrincipal.fl_trabalhaSD;
                    }
                    #endregion
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    espera.Executar(false);
                }
                AdicionarEvento();
                mskDataEmissao.Focus();
                carregarResolucao296TCE();
                AdicionarEvento();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns vl_disponivel from the first balance row, or 0 when no SD is selected or the
        /// query returns no rows. It also updates flSDRegistroPreco and vlSolicitacao as side
        /// effects, and relies on mskDataSd already holding the SD date.
        /// </summary>
        private double ObterSaldoSD()
        {
            if (dlSolicitacaoDespesa.SelectedValue != "")
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = mskDataSd.Ano;
                ht["cd_solicitacao"] = dlSolicitacaoDespesa.SelectedValue;

                DataTable DtSaldoSD = SolicitacaoDespesa.ConsultarSaldoSD(ht);
                if (DtSaldoSD.Rows.Count > 0)
                {
                    // The comparison ignores case, so "True" and "true" both count as registro de
                    // preço.
                    flSDRegistroPreco = (DtSaldoSD.Rows[0]["fl_registroPreco"].ToString().ToLower() == "true" ? true : false);
                    vlSolicitacao = double.Parse(DtSaldoSD.Rows[0]["vl_solicitacao"].ToString());
                    return double.Parse(DtSaldoSD.Rows[0]["vl_disponivel"].ToString());                    
                }
            }
            return 0;
        }
        #endregion
        private void AtualizarValorTotalItem(object sender, EventArgs e)
        {
            // The total uses the larger of the two decimal-place settings. Example: settings 2 and
            // 3, value 10 and quantity 2,5 give 25 formatted with 3 places, without the "R$"
            // symbol.
            decimal qtdCasasDecimais = ((nudCasasDecimaisQtd.Value > nudCasasDecimais.Value) ? nudCasasDecimaisQtd.Value : nudCasasDecimais.Value);
            // Both texts must be non-empty. Convert.ToDecimal throws on non-numeric text, and this
            // handler does not catch it.
            if (!String.IsNullOrEmpty(mskQtdItem.Text) && !String.IsNullOrEmpty(txtValorItem.Text))
                mskVlTotalItem.Text = (Convert.ToDecimal(txtValorItem.Text) * Convert.ToDecimal(mskQtdItem.Text)).ToString("C" + qtdCasasDecimais).Replace("R$", "");
            else
                mskVlTotalItem.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            // components is the designer container; disposing it releases whatever the designer
            // registered in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
