/*
 * Handles the item grid of the commitment (empenho) form and loads a chosen commitment from the
 * search grid. btnRetornar removes the control events, switches to EDITAR and builds one Empenho
 * keyed by CNPJ, year and sequence. It then pushes four jobs onto taskManagerEmpenho. Each job
 * fetches data in its action and posts its control updates to the UI thread with BeginInvoke.
 * After RunWorkParallel, a false result sends the form back to INICIAR, and the events are added
 * back in every case. Adding and removing items keeps DtItens, the grid and the two total fields
 * in step through getValorEmp. Quantity entry is validated when the field loses focus.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Contabilis;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex;
using _ixvivex.Dados;
using _ixvivex.Store;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro.Validations;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        #region Eventos

        #region GridItens
        /// <summary>
        /// Returns false, after a message, when the chosen product is already in DtItens. It
        /// returns true when DtItens is null or empty, or while btnCancelarEdicao is visible, in
        /// which case the check is skipped.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null && !btnCancelarEdicao.Visible)
            {
                if (DtItens.Rows.Count > 0)
                {
                    // The filter embeds the trimmed value unquoted; for example, a product value
                    // 42 gives "sq_produto = 42".
                    if (DtItens.Select("sq_produto = " + dlProduto.SelectedValue.Trim()).Length > 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Items can change only while the commitment is being edited or inserted.
            if ((Estado == Constante.EDITAR || Estado == Constante.INSERIR))
            {
                // Needs the required controls of tabItens to be valid and a product chosen. When
                // the product is missing, its own error is shown.
                if (RequiredControls.IsValid(tabItens) && dlProduto.ValueIsNotNull)
                {
                    if (NaoExisteItemDuplicado() && ValidaCamposItemEmpenho())
                    {
                        AdicionarItens();
                        // Recomputes the total and formats it as currency without "R$ ". Under a
                        // pt-BR culture, 1234.5 becomes "1.234,50". The same text goes to both the
                        // commitment field and the quota field.
                        mskValorEmpenho.Text = mskVlEmpenhoCota.Text = getValorEmp().ToString("C2").Replace("R$ ", "");
                        Funcoes.LimparCampo(mskQtdItem, txtValorItem, dlProduto, lblProduto, lblEspecificacao);
                        // After adding, the item fields are cleared, the cancel-edit handler runs
                        // and focus returns to the product lookup.
                        btnCancelarEdicao_Click(sender, e);
                        dlProduto.Focus();
                    }
                }
                else
                {
                    if (!dlProduto.ValueIsNotNull)
                    {
                        MessageBox.Show("Produto inexistente!", "Produto Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dlProduto.Focus();
                    }
                }
            }
        }
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if ((Estado == Constante.EDITAR || Estado == Constante.INSERIR))
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                 == System.Windows.Forms.DialogResult.Yes)
                {
                    if (DtItens != null)
                    {
                        // Walks backwards so that deleting a view row does not shift the rows not
                        // yet visited. Grid row i is read as DefaultView row i, and a null check
                        // cell counts as unchecked.
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool checkCell = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                            if (checkCell)
                                DtItens.DefaultView[i].Delete();
                        }      

                        // AcceptChanges removes the deleted rows for good before the grid is
                        // rebound and the totals recomputed.
                        DtItens.AcceptChanges();
                        gridViewItem.DataSource = DtItens;
                        mskValorEmpenho.Text = mskVlEmpenhoCota.Text = getValorEmp().ToString("C2").Replace("R$ ", "");
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }
        /// <summary>
        /// Changes the required flag only when the SD workflow is on; otherwise the flag is left as
        /// it is.
        /// </summary>
        private void ObrigarSd(bool sim)
        {
            if (frmPrincipal.fl_trabalhaSD)
            {
                dlSolicitacaoDespesa.Required = sim;
            }
        }
        /// <summary>
        /// Returns true when the commitment may be issued for this funding source. The block
        /// applies only when a block date exists and the type combo is at index 0. The fourth
        /// character of cdFonte is position 3 and the third is position 2. For example, with a
        /// block active, "0100" has "00" there and passes only if the issue date is on or before
        /// the block date. "0110" has "10" and always passes.
        /// </summary>
        private bool TestaBloqueio(string cdFonte)
        {
            bool bloqueio = frmPrincipal.dtBloqueioEmpOrdinario != null && cbbTipo.SelectedIndex == 0;
            DateTime? dtEmissao = null;
            if (bloqueio)
                dtEmissao = DateTime.Parse(mskDataEmissao.Text);
            return !bloqueio || (dtEmissao.Value.CompareTo(frmPrincipal.dtBloqueioEmpOrdinario) <= 0 && cdFonte.Substring(2, 2) == "00") || cdFonte.Substring(2, 2) != "00";
        }
        #endregion

        #region brnRetornar
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty result table sends the form back to the start state instead of loading.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Constante.INICIAR);
            }
            else
            {
                try
                {
                    // Events are removed while the fields are filled programmatically. The finally
                    // block adds them back after success, a failure or an exception.
                    RemoverEvento();

                    Preparar(Constante.EDITAR);

                    // Sequence and number come from the current grid row. The sequence is also set
                    // on the Empenho that all four jobs share.
                    sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                    mskEmpenho.Text = setCampoByGrid("nu_empenho");

                    dlCredor.SelectedText = setCampoByGrid("nm_ForneCredor");
                    mskDataEmissao.Text = setCampoByGrid("dt_emissao");
                    // Keeps the original issue date as dd/MM/yyyy alongside the field.
                    dataAnterior = DateTime.Parse(setCampoByGrid("dt_emissao")).ToString("dd/MM/yyyy");

                    var empenho = new Empenho();
                    empenho.NuCnpj = frmPrincipal.nu_cnpj;
                    empenho.DtAno = frmPrincipal.anoReferencia;
                    empenho.SqEmpenho = sqEmpenho;

                    // Job 1 loads the allocation summary. The query runs in the pushed action,
                    // while every control assignment is posted to the UI thread through
                    // BeginInvoke.
                    taskManagerEmpenho.Push(() =>
                    {
                        DtResumEmpDotacao = empenho.ObterResumoEmpenhoDotacao();

                        BeginInvoke((Action)delegate ()
                        {
                            // Each value is read from row 0 of the summary and shown as currency
                            // without "R$ ".
                            mskSaldoAnterior.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_saldoAnt"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorAnulado.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", "") ;
                            mskValorReforcado.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_reforcado"].ToString()).ToString("C2").Replace("R$ ", "") ;
                            mskValorEmpenho.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "") ;
                            mskDisponivel.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_disponivel"].ToString()).ToString("C2").Replace("R$ ", "") ;

                            // Snapshots of the committed, available and settled amounts as loaded,
                            // kept next to the values the user may change.
                            vl_empenhoAnt = double.Parse(DtResumEmpDotacao.Rows[0]["vl_empenhado"].ToString());
                            vl_empenhoAntSD = double.Parse(DtResumEmpDotacao.Rows[0]["vl_empenhado"].ToString());
                            vl_disponivelAnt = double.Parse(DtResumEmpDotacao.Rows[0]["vl_disponivel"].ToString());
                            vlLiquidado = double.Parse(DtResumEmpDotacao.Rows[0]["vl_liquidado"].ToString());
                            // sqEmpenhoComp is set only when the column has a value; otherwise it
                            // keeps whatever it held before.
                            if (!string.IsNullOrEmpty(DtResumEmpDotacao.Rows[0]["sq_empenhoComp"].ToString()))
                            {
                                sqEmpenhoComp = int.Parse(DtResumEmpDotacao.Rows[0]["sq_empenhoComp"].ToString());
                            }

                            // tp_empenho is 1-based while the combo index is 0-based, so type 1
                            // selects index 0, the case TestaBloqueio checks.
                            cbbTipo.SelectedIndex = int.Parse(DtResumEmpDotacao.Rows[0]["tp_empenho"].ToString()) - 1;

                            dlSolicitacaoDespesa.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_solicitacao"].ToString();
                            mskDataSd.Text = DtResumEmpDotacao.Rows[0]["dt_solicitacao"].ToString();
                            flSDRegistroPreco = bool.Parse(DtResumEmpDotacao.Rows[0]["fl_registroPreco"].ToString());
                            cdSdAnterior = DtResumEmpDotacao.Rows[0]["cd_solicitacao"].ToString();

                            txtHistorico.Text = DtResumEmpDotacao.Rows[0]["ds_empenho"].ToString();

                            // Same 1-based to 0-based shift for the nature type.
                            cbbNatureza.SelectedIndex = int.Parse(DtResumEmpDotacao.Rows[0]["tp_natureza"].ToString()) - 1;
                            cbbCategoria.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_categoria"].ToString();
                            dlBaseLegal.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_baseLegal"].ToString();
                            dlBaseLegal.SelectedText = DtResumEmpDotacao.Rows[0]["nm_baseLegal"].ToString();
                            checkContratoRequerido(dlBaseLegal.SelectedValue);

                            dlCredor.SelectedValue = DtResumEmpDotacao.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            mskBanco.Text = DtResumEmpDotacao.Rows[0]["cd_banco"].ToString();
                            mskAgencia.Text = DtResumEmpDotacao.Rows[0]["cd_agencia"].ToString();
                            // A stored operation type equal to "000" is shown as an empty field.
                            mskOperacao.Text = (DtResumEmpDotacao.Rows[0]["nu_tipooperacao"].Equals("000") ? "" : DtResumEmpDotacao.Rows[0]["nu_tipooperacao"].ToString());
                            dlContaCorrente.SelectedValue = DtResumEmpDotacao.Rows[0]["nu_contacorrente"].ToString();

                            mskCentroCusto.Text = DtResumEmpDotacao.Rows[0]["cd_CentroCusto"].ToString();
                            lblCentroCusto.Text = DtResumEmpDotacao.Rows[0]["nm_CentroCusto"].ToString();

                            isLiquidado = bool.Parse(DtResumEmpDotacao.Rows[0]["isLiquidado"].ToString());
                            // The settled flag is applied before the remaining fields are filled,
                            // so the locks follow the loaded record.
                            DesabilitarEmpenhoLiquidado();

                            TesteBaseLegal();
                            mskAnoContrato.Text = DtResumEmpDotacao.Rows[0]["dt_anoContrato"].ToString();
                            dlContrato.SelectedValue = DtResumEmpDotacao.Rows[0]["nu_contrato"].ToString();

                            dlConvenio.SelectedValue = DtResumEmpDotacao.Rows[0]["nu_convenio"].ToString();
                            mskAnoConvenio.Text = DtResumEmpDotacao.Rows[0]["dt_anoConvenio"].ToString();

                            dlModalidade.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_modalidade"].ToString();
                            dlModalidade.SelectedText = DtResumEmpDotacao.Rows[0]["nm_modalidade"].ToString();

                            // The year fields are made writable before being filled.
                            mskAnoLicitacao.ReadOnly = mskAnoDispensaInexigibilidade.ReadOnly = false;
                            mskAnoLicitacao.Text = DtResumEmpDotacao.Rows[0]["dt_anoProcLicit"].ToString();
                            mskLicitacao.Text = DtResumEmpDotacao.Rows[0]["nu_procLicit"].ToString();

                            mskAnoDispensaInexigibilidade.Text = DtResumEmpDotacao.Rows[0]["dt_anoProcDispLicit"].ToString();
                            mskDispensaInexigibilidade.Text = DtResumEmpDotacao.Rows[0]["nu_procDispLicit"].ToString();

                            mskObra.Text = DtResumEmpDotacao.Rows[0]["cd_obra"].ToString();
                            mskAnoObra.Text = DtResumEmpDotacao.Rows[0]["dt_anoObra"].ToString();

                            dlAcao.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_acaoDsp"].ToString();
                            cdAcao = DtResumEmpDotacao.Rows[0]["cd_acao"].ToString();
                            dlAcao.SelectedText = DtResumEmpDotacao.Rows[0]["nm_acao"].ToString();
                            dlElemento.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_itemDespesa"].ToString();
                            dlElemento.SelectedText = DtResumEmpDotacao.Rows[0]["nm_itemDespesa"].ToString();
                            dlSubElemento.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_itemDespesaexecucao"].ToString();
                            dlSubElemento.SelectedText = DtResumEmpDotacao.Rows[0]["nm_itemDespesatc"].ToString();
                            dlFonteRecurso.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_fonterecurso"].ToString();
                            dlFonteRecurso.SelectedText = DtResumEmpDotacao.Rows[0]["nm_fonterecurso"].ToString();


                            mskOrgao.Text = DtResumEmpDotacao.Rows[0]["cd_orgao"].ToString();
                            lblOrgao.Text = DtResumEmpDotacao.Rows[0]["nm_orgao"].ToString();

                            mskUnidOrc.Text = DtResumEmpDotacao.Rows[0]["cd_unidOrcamentaria"].ToString();
                            lblUnidOrc.Text = DtResumEmpDotacao.Rows[0]["nm_unidOrcamentaria"].ToString();

                            mskFuncao.Text = DtResumEmpDotacao.Rows[0]["cd_funcao"].ToString();
                            lblFuncao.Text = DtResumEmpDotacao.Rows[0]["nm_funcao"].ToString();

                            mskSubFuncao.Text = DtResumEmpDotacao.Rows[0]["cd_subfuncao"].ToString();
                            lblSubFuncao.Text = DtResumEmpDotacao.Rows[0]["nm_subfuncao"].ToString();

                            mskPrograma.Text = DtResumEmpDotacao.Rows[0]["cd_programa"].ToString();
                            lblPrograma.Text = DtResumEmpDotacao.Rows[0]["nm_programa"].ToString();

                            mskAnoProcessoAdm.Text = DtResumEmpDotacao.Rows[0]["dt_anoProcessoAdm"].ToString();
                            dlProcessoAdm.SelectedValue = DtResumEmpDotacao.Rows[0]["nu_processoAdm"].ToString();

                            // The SD becomes required when fl_obrigarSd is "1", and only if the SD
                            // workflow is on.
                            ObrigarSd(DtResumEmpDotacao.Rows[0]["fl_obrigarSd"].ToString() == "1");

                            // Original action, expense item and source codes, kept next to the
                            // lookups the user may change.
                            cd_acaoAnt = DtResumEmpDotacao.Rows[0]["cd_acao"].ToString();
                            cd_itemDespesaAnt = DtResumEmpDotacao.Rows[0]["cd_itemDespesa"].ToString();
                            cd_fonteRecursoAnt = DtResumEmpDotacao.Rows[0]["cd_fonterecurso"].ToString();

                            HabilitarSubElemento();

                            #region Trava campos de acordo com os campos da sd
                            // When an SD is linked and it is not a price registration, the
                            // allocation lookups become read-only; otherwise they are unlocked.
                            if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue) && !flSDRegistroPreco)
                            {
                                dlAcao.ReadOnlyAll = true;
                                dlElemento.ReadOnlyAll = true;
                                dlFonteRecurso.ReadOnlyAll = true;
                                dlSubElemento.ReadOnlyAll = true;
                            }
                            else
                            {
                                dlAcao.ReadOnlyAll = false;
                                dlElemento.ReadOnlyAll = false;
                                dlFonteRecurso.ReadOnlyAll = false;
                                dlSubElemento.ReadOnlyAll = false;
                            }
                            #endregion

                            // The TC unit lookups and the resolution fields are loaded only when
                            // the state is "SE".
                            if (frmPrincipal.sg_uf == "SE")
                            {
                                dlUnidTCContrato.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_unidadeContrato"].ToString();
                                dlUnidTCConvenio.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_unidadeConvenio"].ToString();
                                dlUnidTCLicitacao.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_unidadeLicitacao"].ToString();
                                dlUnidTCDispensa.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_unidadeDispensa"].ToString();
                                dlUnidTCObra.SelectedValue = DtResumEmpDotacao.Rows[0]["cd_unidadeObra"].ToString();

                                dlUnidTCContrato.SelectedText = DtResumEmpDotacao.Rows[0]["nm_unidGestoraTcContrato"].ToString();
                                dlUnidTCConvenio.SelectedText = DtResumEmpDotacao.Rows[0]["nm_unidGestoraTcConvenio"].ToString();
                                dlUnidTCLicitacao.SelectedText = DtResumEmpDotacao.Rows[0]["nm_unidGestoraTcLicitacao"].ToString();
                                dlUnidTCDispensa.SelectedText = DtResumEmpDotacao.Rows[0]["nm_unidGestoraTcDispensa"].ToString();
                                dlUnidTCObra.SelectedText = DtResumEmpDotacao.Rows[0]["nm_unidGestoraTcObra"].ToString();

                                // The origin creditor is filled only when the bidding unit code
                                // equals "999999".
                                if (DtResumEmpDotacao.Rows[0]["cd_unidadeLicitacao"].ToString() == "999999")
                                {
                                    dlOrigem.SelectedValue = DtResumEmpDotacao.Rows[0]["nu_cnpjCpfForneCredorOrigem"].ToString();
                                    dlOrigem.SelectedText = DtResumEmpDotacao.Rows[0]["nm_forneCredorOrigem"].ToString();
                                }

                                // With a stored resolution type, the old type and the queue flag
                                // are kept, the item list is filled and the matching entry
                                // selected. Four of the types call selecionarItemResolucao296 with
                                // (false, true); types not listed call nothing. The lookup becomes
                                // read-only once the queue has been generated.
                                if (!string.IsNullOrEmpty(DtResumEmpDotacao.Rows[0]["tp_resolucao296Tce"].ToString()))
                                {
                                    tpResolucao296Ant = DtResumEmpDotacao.Rows[0]["tp_resolucao296Tce"].ToString();
                                    flFilaGerada = bool.Parse(DtResumEmpDotacao.Rows[0]["fl_filaGerada"].ToString());

                                    PreencherItensResolucao(int.Parse(DtResumEmpDotacao.Rows[0]["tp_resolucao296Tce"].ToString()));

                                    dlResolucao.SelectedValue = tpResolucao296Ant;
                                    dlResolucao.SelectedText = DtItensResolucao.Select("tp_resolucao='" + tpResolucao296Ant + "'")[0]["nm_resolucao"].ToString();
                                    switch (int.Parse(dlResolucao.SelectedValue))
                                    {
                                        case (int)TipoResolucao.TERCEIRIZACAO_DE_MAO_DE_OBRA:
                                            selecionarItemResolucao296(TipoResolucao.TERCEIRIZACAO_DE_MAO_DE_OBRA, false, true);
                                            break;
                                        case (int)TipoResolucao.IMPOSTOS:
                                            selecionarItemResolucao296(TipoResolucao.IMPOSTOS);
                                            break;
                                        case (int)TipoResolucao.FOLHA_DE_PAGAMENTO:
                                            selecionarItemResolucao296(TipoResolucao.FOLHA_DE_PAGAMENTO);
                                            break;
                                        case (int)TipoResolucao.DIARIAS:
                                            selecionarItemResolucao296(TipoResolucao.DIARIAS);
                                            break;
                                        case (int)TipoResolucao.AJUDA_DE_CUSTO:
                                            selecionarItemResolucao296(TipoResolucao.AJUDA_DE_CUSTO);
                                            break;
                                        case (int)TipoResolucao.CONCESSIONARIAS:
                                            selecionarItemResolucao296(TipoResolucao.CONCESSIONARIAS);
                                            break;
                                        case (int)TipoResolucao.PEQUENOS_CREDORES:
                                            selecionarItemResolucao296(TipoResolucao.PEQUENOS_CREDORES, false, true);
                                            break;
                                        case (int)TipoResolucao.GRANDES_CREDORES:
                                            selecionarItemResolucao296(TipoResolucao.GRANDES_CREDORES, false, true);
                                            break;
                                        case (int)TipoResolucao.SUPRIMENTO_DE_FUNDO:
                                            selecionarItemResolucao296(TipoResolucao.SUPRIMENTO_DE_FUNDO);
                                            break;                                      
                                        case (int)TipoResolucao.OUTRAS_DESPESAS_FORA_DA_LEI_8666:
                                            selecionarItemResolucao296(TipoResolucao.OUTRAS_DESPESAS_FORA_DA_LEI_8666, false, true);
                                            break;
                                    }
                                    dlResolucao.ReadOnlyAll = flFilaGerada;
                                }
                                else
                                {
                                    // Without a stored resolution type, the lookup is cleared.
                                    dlResolucao.Clear();
                                }
                            }
                            double saldoSD = ObterSaldoSD();
                            // The SD balance is passed to the quota summary only for a
                            // non-price-registration SD with fl_validaSaldoCronogramaSD set;
                            // otherwise 0 is passed.
                            AtualizarResumoCota(!flSDRegistroPreco && frmPrincipal.fl_validaSaldoCronogramaSD ? saldoSD : 0);
                        });
                    }, "Carregando dotação.");

                    // Job 2 sums the settled, paid and pending columns of the summary. The filter
                    // skips zero rows, and when no row matches, Compute returns DBNull, which is
                    // read as 0. For example, vl_pago values 100, 0 and 50 give 150.
                    taskManagerEmpenho.Push(() =>
                    {
                        DtResumo = empenho.ObterResumoEmpenho();
                        double vlPagoResumo = double.Parse((DtResumo.Compute("sum(vl_pago)", "vl_pago <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_pago)", "vl_pago <> 0")).ToString());
                        double vlLiquidadoResumo = double.Parse((DtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0")).ToString());
                        double vlPagarResumo = double.Parse((DtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0")).ToString());
                        double vlLiquidarResumo = double.Parse((DtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0")).ToString());                        
                        
                        BeginInvoke((Action)delegate ()
                        {
                            mskTotalLiquidado.Text = vlLiquidadoResumo.ToString("C2").Replace("R$ ", "");
                            mskTotalPago.Text = vlPagoResumo.ToString("C2").Replace("R$ ", "");
                            mskTotalaLiquidar.Text = vlLiquidarResumo.ToString("C2").Replace("R$ ", "");
                            mskTotalPagar.Text=vlPagarResumo.ToString("C2").Replace("R$ ", "");

                            gridViewResumo.DataSource = DtResumo;
                        });
                    }, "Carregando resumo.");

                    // Job 3 loads the items and adds vl_total as a column with no type given,
                    // which makes it a string column.
                    taskManagerEmpenho.Push(() =>
                    {
                        DtItens = empenho.getItemEmpenhoCompleto();
                        if (!DtItens.Columns.Contains("vl_total"))
                        {
                            DtItens.Columns.Add("vl_total");
                        }
                        string vlUnit = "";
                        int qtdCasaDecimal;

                        BeginInvoke((Action)delegate ()
                        {
                            for (int i = 0; i < DtItens.Rows.Count; i++)
                            {
                                // Counts the digits after a comma in the culture text of the unit
                                // price. "12,345" gives 3, while "12,5" and "12" keep 2. The count
                                // is capped at nudCasasDecimais.Maximum.
                                vlUnit = double.Parse(DtItens.Rows[i]["vl_ItemEmpenho"].ToString()).ToString();
                                qtdCasaDecimal = 2;
                                if (vlUnit.Split(',').Length > 1)
                                {
                                    if (vlUnit.Split(',')[1].Length > 1)
                                        qtdCasaDecimal = vlUnit.Split(',')[1].Length;

                                    if (vlUnit.Split(',')[1].Length > nudCasasDecimais.Maximum)
                                        qtdCasaDecimal = int.Parse(nudCasasDecimais.Maximum.ToString());
                                }

                                if (qtdCasaDecimal == 3)
                                {
                                    // Once any row has three decimals, the price column switches
                                    // to C3 and stays so for the rest of the loop.
                                    vl_ItemEmpenho.DefaultCellStyle.Format = "C3";
                                }

                                // Row total is quantity times unit price, formatted with that
                                // row's decimals; for example, 2 × 12,345 gives "24,690".
                                DtItens.Rows[i]["vl_total"] = (double.Parse(DtItens.Rows[i]["qt_itemEmpenho"].ToString()) *
                                              double.Parse(DtItens.Rows[i]["vl_itemEmpenho"].ToString())).ToString("C" + qtdCasaDecimal).Replace("R$ ", "");
                            }
                            // The computed totals are committed so they are not left as pending
                            // changes before binding.
                            DtItens.AcceptChanges();
                            gridViewItem.DataSource = DtItens;
                            getValorEmp();
                        });
                    }, "Carregando itens do empenho.");

                    // Job 4 runs only when the bidding button is enabled and isWelrovia is false.
                    // It queries the allocation again itself, so it does not depend on job 1's
                    // table.
                    taskManagerEmpenho.Push(() =>
                    {
                        if (btnListLicitacao.Enabled && !isWelrovia)
                        {
                            DataTable dtDotacaoLic = empenho.ObterResumoEmpenhoDotacao();
                            string anoLicitacao = dtDotacaoLic.Rows[0]["dt_anoProcLicit"].ToString();
                            var parametroLic = new Hashtable();
                            parametroLic["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            parametroLic["dt_ano"] = anoLicitacao;
                            parametroLic["nu_licitacao"] = dtDotacaoLic.Rows[0]["nu_procLicit"].ToString();

                            // The bidding is searched with its own year and number, not with the
                            // fiscal year.
                            DataTable dt = Licitacao.ConsultarLicitacaoCompleto(null, parametroLic);
                            BeginInvoke((Action)delegate ()
                            {
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    sqLicitacao = int.Parse(dt.Rows[0]["sq_licitacao"].ToString());

                                    var propostas = new PropostaReformulada();
                                    propostas.NuCnpj = frmPrincipal.nu_cnpj;
                                    propostas.DtAno = anoLicitacao;
                                    propostas.SqLicitacao = sqLicitacao;

                                    // The winning-proposals query runs inside the posted delegate,
                                    // that is, on the UI thread.
                                    DtPropostaReformulada = propostas.ObterPropostasVencedoras();
                                }
                            });                            
                        }
                    }, "Carregando dados da licitação");

                    // If the jobs report failure, the form resets and the attachments are not
                    // loaded; the finally block still restores the events.
                    var isSucess = taskManagerEmpenho.RunWorkParallel();

                    if (!isSucess)
                    {
                        Preparar(Constante.INICIAR);
                        return;
                    }

                    // Attachments are keyed by CNPJ, year and commitment sequence.
                    dgAnexos.Keys = new object[] { empenho.NuCnpj, empenho.DtAno, empenho.SqEmpenho };
                    if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue))
                        dgAnexos.GetReadOnlyFiles(new object[] { frmPrincipal.nu_cnpj, mskDataSd.Ano, dlSolicitacaoDespesa.SelectedValue }, 2, "frmCadSolicitacaoDespesaPed");
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(Constante.INICIAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }
        #endregion

        /// <summary>
        /// For a settled commitment, the issue date is locked with a message, the creditor stays
        /// editable only for "Administrador" or "Root", and the allocation tab and element lookup
        /// are disabled. Otherwise these are unlocked, together with the sub-element. The
        /// complement tab is enabled in both cases.
        /// </summary>
        private void DesabilitarEmpenhoLiquidado()
        {
            if (isLiquidado)
            {
                bool isAdministrador = frmPrincipal.nm_Perfil == "Administrador" ||
                frmPrincipal.nm_Perfil == "Root";

                mskDataEmissao.Locked = true;
                mskDataEmissao.LockedDescription = "O empenho já foi liquidado!";

                dlCredor.Enabled = isAdministrador;
                Funcoes.AtivarCampo(tabDotacao, false);
                dlElemento.Enabled = false;
            }
            else
            {
                mskDataEmissao.Locked = false;
                Funcoes.AtivarCampo(tabDotacao, true);
                dlCredor.Enabled = true;
                dlSubElemento.Enabled = true;
            }
            Funcoes.AtivarCampo(tabComplemento, true);
        }

        /// <summary>
        /// Reads a column of the current grid row through DefaultView and returns it as trimmed
        /// text.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion




        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the grid loads the selected commitment.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// An empty quantity is accepted. Otherwise the field is cleared and refocused for text
        /// that does not parse, for more than three digits after the comma, for any '.', and for a
        /// negative value. For example, "1,2345", "1.000" and "-2" are all rejected.
        /// </summary>
        private void txtQtdItem_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskQtdItem.Text))
            {
                Double valor;
                if (Double.TryParse(mskQtdItem.Text, out valor) == false)
                {
                    MessageBox.Show("Quantidade do item inválido.", "Quantidade Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskQtdItem.Text = "";
                    mskQtdItem.Focus();
                }
                else
                {
                    // The digits after the first comma are counted; "1,234" passes and "1,2345"
                    // fails.
                    if ((mskQtdItem.Text.IndexOf(',') >= 0) && mskQtdItem.Text.Split(',')[1].Length > 3)
                    {
                        MessageBox.Show("Quantidade de casas decimais inválida.", "Casas Decimais", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskQtdItem.Text = "";
                        mskQtdItem.Focus();
                    }
                    else
                    {
                        // A '.' is rejected even when the current culture parsed it as a group
                        // separator.
                        if (mskQtdItem.Text.IndexOf('.') >= 0)
                        {
                            MessageBox.Show("Quantidade do item inválido.", "Quantidade Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            mskQtdItem.Text = "";
                            mskQtdItem.Focus();
                        }
                        else
                        {
                            if (double.Parse(mskQtdItem.Text) < 0)
                            {
                                MessageBox.Show("Quantidade do item não pode ser negativa.", "Quantidade Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                mskQtdItem.Text = "";
                                mskQtdItem.Focus();
                            }
                        }
                    }
                }
            }
        }
    }
}
