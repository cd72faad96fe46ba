/*
 * Loads a chosen accounts-payable record from the consultation grid into this form, and handles
 * editing of its detail items. btnRetornar_Click reads the record's columns through setCampoByGrid
 * and rebuilds the detail tabs from tp_documento. It then loads nine item tables in parallel and
 * binds the grid for the record's document type. toolStripMenuItemEditar_Click copies the current
 * row of the selected tab's grid back into that tab's input fields, and CancelarEdicaoItens undoes
 * this per tab. The handlers share the form fields isPago, nuMatriculaFunc, sq_contasApagar and
 * the DtItens tables, and they call RemoverEvento before changing fields programmatically and
 * AdicionarEvento after.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadContaAPagar : Office2007Form
    {
        /// <summary>
        /// Puts the current row of the visible tab's grid back into that tab's inputs for editing,
        /// highlights the row in light yellow and shows the tab's cancel button. The retention tab
        /// refuses when isPago is set, the liquidation-event tab never checks isPago, and the
        /// document tabs refuse when it is set. If the selected tab's grid is empty, control falls
        /// to the last branch, which shows the paid message when isPago is set and otherwise
        /// matches no tab and does nothing.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            int i;

            if (tcDetalhe.SelectedTab == tabRetencao && gridViewRetencao.Rows.Count > 0)
            {
                if (!isPago)
                {
                    // The row edited is the one holding the grid's current cell, not necessarily a
                    // selected row.
                    i = gridViewRetencao.CurrentCell.RowIndex;

                    dlContaRetencao.SelectedValue = gridViewRetencao.Rows[i].Cells["cd_contaContabil"].Value.ToString();
                    // The account list is locked, so editing can change only the retained value.
                    // CancelarEdicaoItens enables it again.
                    dlContaRetencao.Enabled = false;
                    dlContaRetencao.SelectedText = gridViewRetencao.Rows[i].Cells["nm_contaContabil"].Value.ToString();
                    // The cell text loses its "R$ " prefix, is parsed with the current culture,
                    // reformatted with C2 and stripped again, so the mask receives only the
                    // number. For example, under a culture that formats as "R$ 1.234,50", a cell
                    // "R$ 1234,5" becomes 1234.5 and then "1.234,50".
                    mskValorRetencao.Text = Convert.ToDouble(gridViewRetencao.Rows[i].Cells["vl_retencao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                    ResetarBGGridViewItem(gridViewRetencao);
                    // The background reset runs before the new row is coloured.
                    // CancelarEdicaoItens calls the same reset when it hides the cancel button, so
                    // the highlight and the button go together.
                    MudarBGCell(gridViewRetencao, i, Color.FromArgb(255, 255, 192));
                    // The visible cancel button marks the tab as editing an existing row.
                    // CancelarEdicaoItens hides it again.
                    btnCancelarRetencao.Visible = true;
                }
                else
                {
                    MessageBox.Show("Conta com pagamento registrado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (tcDetalhe.SelectedTab == tabEventoLiquidacao && gridViewEventoLiq.Rows.Count > 0)
            {
                // No isPago check here, so liquidation events can be loaded for editing even on a
                // paid account.
                i = gridViewEventoLiq.CurrentCell.RowIndex;

                // The list value is a composite of both account codes. For debited 111 and
                // credited 222 it is "D - 111 | C - 222", so selection only matches if the list's
                // values are built with exactly that text.
                dlItemSubEventoLiq.SelectedValue = "D - " + gridViewEventoLiq.Rows[i].Cells["cd_contaDebitada"].Value.ToString() + " | C - " + gridViewEventoLiq.Rows[i].Cells["cd_contaCreditada"].Value.ToString();
                // The label repeats the same "D - … | C - …" layout using the account names
                // instead of the codes.
                lblItemSubEvento.Text = "D - " + gridViewEventoLiq.Rows[i].Cells["nm_contaDebitada"].Value.ToString() + " | C - " + gridViewEventoLiq.Rows[i].Cells["nm_contaCreditada"].Value.ToString();
                mskValorEvento.Text = Convert.ToDouble(gridViewEventoLiq.Rows[i].Cells["vl_evento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                ResetarBGGridViewItem(gridViewEventoLiq);
                MudarBGCell(gridViewEventoLiq, i, Color.FromArgb(255, 255, 192));
                btnCancelarEventoLiq.Visible = true;
            }
            else
            {
                // All document-type tabs below are read-only once the account has a payment.
                if (isPago)
                {
                    MessageBox.Show("Conta com pagamento registrado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (tcDetalhe.SelectedTab == tabFolha && gridViewFolha.Rows.Count > 0)
                    {
                        i = gridViewFolha.CurrentCell.RowIndex;

                        // For folha records btnRetornar_Click has already passed dt_mesreferencia
                        // through MesExtenso before binding, so the combo receives that converted
                        // text, not the stored value.
                        cbbMes.Text = gridViewFolha.Rows[i].Cells["dt_mesReferencia"].Value.ToString();
                        txmValorFolha.Text = Convert.ToDouble(gridViewFolha.Rows[i].Cells["vl_folha"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewFolha);
                        MudarBGCell(gridViewFolha, i, Color.FromArgb(255, 255, 192));
                        btnCancelarFolha.Visible = true;
                    }
                    else if (tcDetalhe.SelectedTab == tabRecibo && gridViewRecibo.Rows.Count > 0)
                    {
                        i = gridViewRecibo.CurrentCell.RowIndex;

                        mskRecibo.Text = gridViewRecibo.Rows[i].Cells["nu_recibo"].Value.ToString();
                        mskDataRecibo.Text = gridViewRecibo.Rows[i].Cells["dt_emissaoRecibo"].Value.ToString();
                        txmValorRecibo.Text = Convert.ToDouble(gridViewRecibo.Rows[i].Cells["vl_recibo"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewRecibo);
                        MudarBGCell(gridViewRecibo, i, Color.FromArgb(255, 255, 192));
                        btnCancelarRecibo.Visible = true;
                    }
                    else if (tcDetalhe.SelectedTab == tabDiaria && gridViewDiaria.Rows.Count > 0)
                    {
                        i = gridViewDiaria.CurrentCell.RowIndex;

                        dlBeneficiario.SelectedValue = gridViewDiaria.Rows[i].Cells["nu_cpfFunc"].Value.ToString();
                        dlBeneficiario.SelectedText = gridViewDiaria.Rows[i].Cells["nm_funcionario"].Value.ToString();
                        // The matrícula is kept both in nuMatriculaFunc and in the beneficiary
                        // list's DataKeys. CancelarEdicaoItens clears only the field.
                        nuMatriculaFunc = gridViewDiaria.Rows[i].Cells["nu_matricula"].Value.ToString();
                        dlBeneficiario.DataKeys["nu_matricula"] = nuMatriculaFunc;
                        mskDataSaida.Text = gridViewDiaria.Rows[i].Cells["dt_saida"].Value.ToString();
                        mskDataRetorno.Text = gridViewDiaria.Rows[i].Cells["dt_retorno"].Value.ToString();
                        txtDestino.Text = gridViewDiaria.Rows[i].Cells["nm_destinoViagem"].Value.ToString();
                        // Value and Text are both taken from qt_diaria. Convert.ToDecimal uses the
                        // current culture, so a decimal separator that the culture does not expect
                        // throws here.
                        nudQtd.Value = Convert.ToDecimal(gridViewDiaria.Rows[i].Cells["qt_diaria"].Value.ToString());
                        nudQtd.Text = gridViewDiaria.Rows[i].Cells["qt_diaria"].Value.ToString();
                        txmValorDiaria.Text = Convert.ToDouble(gridViewDiaria.Rows[i].Cells["vl_diaria"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewDiaria);
                        MudarBGCell(gridViewDiaria, i, Color.FromArgb(255, 255, 192));
                        btnCancelarDiaria.Visible = true;
                    }
                    else if (tcDetalhe.SelectedTab == tabBilhete && gridViewBilhete.Rows.Count > 0)
                    {
                        i = gridViewBilhete.CurrentCell.RowIndex;

                        mskBilhete.Text = gridViewBilhete.Rows[i].Cells["nu_bilhete"].Value.ToString();
                        mskEmissaoBilhete.Text = gridViewBilhete.Rows[i].Cells["dt_emissaoBilhete"].Value.ToString();
                        // The bilhete tab keeps the beneficiary as a typed CPF and name, not as a
                        // list selection as in the diária tab.
                        mskBeneficiario.Text = gridViewBilhete.Rows[i].Cells["nu_cpfBeneficiario"].Value.ToString();
                        txtNomeBeneficiario.Text = gridViewBilhete.Rows[i].Cells["nm_Beneficiario"].Value.ToString();
                        mskValorBilhete.Text = Convert.ToDouble(gridViewBilhete.Rows[i].Cells["vl_bilhete"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        mskSaidaBilhete.Text = gridViewBilhete.Rows[i].Cells["dt_saidaBilhete"].Value.ToString();
                        mskChegadaBilhete.Text = gridViewBilhete.Rows[i].Cells["dt_chegada"].Value.ToString();
                        txtDestinoBilhete.Text = gridViewBilhete.Rows[i].Cells["nm_destinoViagemBilhete"].Value.ToString();
                        ResetarBGGridViewItem(gridViewBilhete);
                        MudarBGCell(gridViewBilhete, i, Color.FromArgb(255, 255, 192));
                        btnCancelarBilhete.Visible = true;
                    }
                    else if (tcDetalhe.SelectedTab == tabNota && gridViewNota.Rows.Count > 0)
                    {
                        i = gridViewNota.CurrentCell.RowIndex;

                        // The note number goes to a list selection, while series, state, dates and
                        // value go to plain inputs.
                        dlNotaFiscal.SelectedValue = gridViewNota.Rows[i].Cells["nu_notaFiscal"].Value.ToString();
                        mskSerie.Text = gridViewNota.Rows[i].Cells["nu_serie"].Value.ToString();
                        cbbUf.Text = gridViewNota.Rows[i].Cells["sg_uf"].Value.ToString();
                        mskValidade.Text = gridViewNota.Rows[i].Cells["dt_validade"].Value.ToString();
                        mskDataNota.Text = gridViewNota.Rows[i].Cells["dt_emissao"].Value.ToString();
                        mskValorNota.Text = Convert.ToDouble(gridViewNota.Rows[i].Cells["vl_notaFiscal"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewNota);
                        MudarBGCell(gridViewNota, i, Color.FromArgb(255, 255, 192));
                        btnCancelarNota.Visible = true;
                    }
                    else if (tcDetalhe.SelectedTab == tabRepasse && gridViewRepasse.Rows.Count > 0)
                    {
                        i = gridViewRepasse.CurrentCell.RowIndex;

                        // The bank is selected by code, and agency and account number are copied
                        // as text.
                        dlBanco.SelectedValue = gridViewRepasse.Rows[i].Cells["cd_banco"].Value.ToString();
                        mskAgencia.Text = gridViewRepasse.Rows[i].Cells["cd_agencia"].Value.ToString();
                        mskConta.Text = gridViewRepasse.Rows[i].Cells["nu_contaCorrente"].Value.ToString();
                        txmValorRepasse.Text = Convert.ToDouble(gridViewRepasse.Rows[i].Cells["vl_repasse"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewRepasse);
                        MudarBGCell(gridViewRepasse, i, Color.FromArgb(255, 255, 192));
                        btnCancelarRepasse.Visible = true;
                    }
                    else if (tcDetalhe.SelectedTab == tabDocDiverso && gridViewDoc.Rows.Count > 0)
                    {
                        i = gridViewDoc.CurrentCell.RowIndex;

                        mskDoc.Text = gridViewDoc.Rows[i].Cells["nu_documento"].Value.ToString();
                        txtNomeDoc.Text = gridViewDoc.Rows[i].Cells["nm_Documento"].Value.ToString();
                        mskDataDoc.Text = gridViewDoc.Rows[i].Cells["dt_emissaoDoc"].Value.ToString();
                        txmValorDoc.Text = Convert.ToDouble(gridViewDoc.Rows[i].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewDoc);
                        MudarBGCell(gridViewDoc, i, Color.FromArgb(255, 255, 192));
                        btnCancelarDoc.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Cancela a edição de um item de documento financeiro específico
        /// </summary>
        private void CancelarEdicaoItens()
        {
            // Each branch undoes what toolStripMenuItemEditar_Click set up for the same tab: it
            // clears the tab's inputs with LimparCampo, hides its cancel button and resets the
            // grid background. A selected tab that matches no branch leaves everything unchanged.
            if (tcDetalhe.SelectedTab == tabFolha)
            {
                tabFolha.LimparCampo();
                btnCancelarFolha.Visible = false;
                ResetarBGGridViewItem(gridViewFolha);
            }
            else if (tcDetalhe.SelectedTab == tabRecibo)
            {
                tabRecibo.LimparCampo();
                btnCancelarRecibo.Visible = false;
                ResetarBGGridViewItem(gridViewRecibo);
            }
            else if (tcDetalhe.SelectedTab == tabDiaria)
            {
                tabDiaria.LimparCampo();
                // Quantity goes back to 1, the same starting value btnRetornar_Click sets for
                // diária documents.
                nudQtd.Value = 1;
                btnCancelarDiaria.Visible = false;
                // Drops the matrícula that was stored when a diária row was loaded for editing.
                nuMatriculaFunc = null;
                ResetarBGGridViewItem(gridViewDiaria);
            }
            else if (tcDetalhe.SelectedTab == tabBilhete)
            {
                tabBilhete.LimparCampo();
                btnCancelarBilhete.Visible = false;
                ResetarBGGridViewItem(gridViewBilhete);
            }
            else if (tcDetalhe.SelectedTab == tabNota)
            {
                tabNota.LimparCampo();
                btnCancelarNota.Visible = false;
                ResetarBGGridViewItem(gridViewNota);
            }
            else if (tcDetalhe.SelectedTab == tabRepasse)
            {
                tabRepasse.LimparCampo();
                btnCancelarRepasse.Visible = false;
                ResetarBGGridViewItem(gridViewRepasse);
            }
            else if (tcDetalhe.SelectedTab == tabDocDiverso)
            {
                tabDocDiverso.LimparCampo();
                btnCancelarDoc.Visible = false;
                ResetarBGGridViewItem(gridViewDoc);
            }
            else if (tcDetalhe.SelectedTab == tabRetencao)
            {
                tabRetencao.LimparCampo();
                btnCancelarRetencao.Visible = false;
                // Re-enables the account list that editing locked. This happens whatever isPago
                // is, whereas btnRetornar_Click enables it only for unpaid accounts.
                dlContaRetencao.Enabled = true;
                ResetarBGGridViewItem(gridViewRetencao);
            }
            else if (tcDetalhe.SelectedTab == tabEventoLiquidacao)
            {
                tabEventoLiquidacao.LimparCampo();
                // The composite account label is cleared here explicitly, alongside LimparCampo.
                lblItemSubEvento.Text = "";
                btnCancelarEventoLiq.Visible = false;
                ResetarBGGridViewItem(gridViewEventoLiq);
            }
        }

        /// <summary>
        /// Acts only in Inserir or Alterar state. It calls RemoverEvento and then AdicionarEvento
        /// under a wait cursor, and the finally block restores the cursor even if either call
        /// throws.
        /// </summary>
        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            if ((Estado == EstadoSistema.Inserir) || (Estado == EstadoSistema.Alterar))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the record under the consultation grid's cursor in Alterar state. With an empty
        /// DtConsulta it only resets to Inicial. Otherwise it fills the header fields, rebuilds the
        /// detail tabs for tp_documento, loads all item tables in parallel and binds them. A load
        /// that reports failure, or any exception, sends the form back to Inicial, and the finally
        /// block reattaches events on every path.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0) Preparar(EstadoSistema.Inicial);
            else
            {
                try
                {
                    Preparar(EstadoSistema.Alterar);
                    RemoverEvento();

                    //SqContasApagar
                    txtProcesso.Text = setCampoByGrid("sq_contasApagar");
                    // The record key is kept in sq_contasApagar. int.Parse throws on a non-numeric
                    // value, which the catch below turns into a reset to Inicial.
                    sq_contasApagar = int.Parse(setCampoByGrid("sq_contasApagar"));
                    //Processo
                    txtProcesso.Text = setCampoByGrid("nu_contasApagar");
                    //CategoriaProcesso
                    mskCentroCusto.Text = setCampoByGrid("cd_centroCusto");
                    //DescricaoCategoriaProcesso
                    lblCategoria.Text = setCampoByGrid("nm_centroCusto");
                    //Historico
                    txtHistorico.Text = setCampoByGrid("ds_historico");
                    //DataProcesso
                    mskDataConta.Text = setCampoByGrid("dt_emissao");
                    dlSubEventoLiq.SelectedValue = setCampoByGrid("cd_subEventoPcasp");
                    dlSubEventoLiq.SelectedText = setCampoByGrid("nm_subEventoPcasp");

                    // isPago is derived from vl_pago being above zero before AplicarIntegracao
                    // runs. It is set again from the same column after AtualizarSituacao.
                    isPago = (Convert.ToDouble(setCampoByGrid("vl_pago").ToString()) > 0) ? true : false;
                    AplicarIntegracao();

                    #region Remove/Adiciona Tabs

                    // Every detail tab is removed first so only the set for this document type is
                    // shown. Each type gets its own document tab plus retention, complement,
                    // liquidation events and attachments.
                    tcDetalhe.RemoverTab(tabFolha, tabRecibo, tabDiaria, tabBilhete, tabNota, tabRepasse, tabDocDiverso, tabRetencao, tabEventoLiquidacao, tabComplemento, tabAnexo);

                    // A tp_documento outside 1–6 and 99 matches no case, so no detail tab is added
                    // back.
                    switch (int.Parse(setCampoByGrid("tp_documento")))
                    {
                        case 1:
                            tcDetalhe.AdicionarTab(tabFolha, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            break;

                        case 2:
                            tcDetalhe.AdicionarTab(tabRecibo, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            break;

                        case 3:
                            tcDetalhe.AdicionarTab(tabDiaria, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            // Diária documents start with quantity 1, and the beneficiary list is
                            // preselected with cnpjCpfCredor only when that value is not empty.
                            nudQtd.Value = 1;
                            if (!string.IsNullOrEmpty(cnpjCpfCredor))
                            {
                                dlBeneficiario.SelectedValue = cnpjCpfCredor;
                            }
                            break;

                        case 4:
                            tcDetalhe.AdicionarTab(tabBilhete, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            break;

                        case 5:
                            tcDetalhe.AdicionarTab(tabNota, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            break;

                        case 6:
                            tcDetalhe.AdicionarTab(tabRepasse, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            break;

                        case 99:
                            tcDetalhe.AdicionarTab(tabDocDiverso, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                            break;
                    }
                    #endregion
                    //Valor
                    txtValorTotal.Text = (double.Parse(setCampoByGrid("vl_conta"))).ToString("C2").Replace(@"R$ ", "");
                    //ValorRetencao
                    txtValorRetencao.Text = (double.Parse(setCampoByGrid("vl_retencaoconta"))).ToString("C2").Replace(@"R$ ", "");
                    //ValorPago
                    txtValorPago.Text = (double.Parse(setCampoByGrid("vl_pago"))).ToString("C2").Replace(@"R$ ", "");
                    //ValorAPagar
                    txtValorAPagar.Text = (double.Parse(setCampoByGrid("vl_apagar"))).ToString("C2").Replace(@"R$ ", "");
                    //ValorAnulacao
                    txtValorAnulado.Text = (double.Parse(setCampoByGrid("vl_anulacaoContasapagar"))).ToString("C2").Replace(@"R$ ", "");

                    AtualizarSituacao();
                    isPago = (double.Parse(setCampoByGrid("vl_pago")) > 0) ? true : false;

                    dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
                    dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");

                    Hashtable chaveConta = new Hashtable
                                               {
                                                   {"nu_cnpj", frmPrincipal.nu_cnpj},
                                                   {"dt_ano", frmPrincipal.anoReferencia},
                                                   {"sq_contasApagar", Convert.ToInt32(setCampoByGrid("sq_contasApagar"))}
                                               };

                    // conta carries the key (CNPJ, competence year, sequence) that every table
                    // loader below uses and that docGrid.Keys receives at the end.
                    ContasApagar conta = new ContasApagar
                                             {
                                                 NuCnpj = frmPrincipal.nu_cnpj,
                                                 DtAno = frmPrincipal.anoCompetencia,
                                                 SqContasapagar = int.Parse(setCampoByGrid("sq_contasApagar"))
                                             };

                    // The retention inputs and buttons are enabled only for unpaid accounts,
                    // matching the isPago check in toolStripMenuItemEditar_Click.
                    dlContaRetencao.Enabled = !isPago;
                    btnRemRet.Enabled = btnCancelarRetencao.Enabled = btnAddRet.Enabled = mskValorRetencao.Enabled = !isPago;

                    mskBancoCredor.Text = setCampoByGrid("cd_banco");
                    mskAgenciaCredor.Text = setCampoByGrid("cd_agencia");
                    // An operation type of "000" is shown as an empty field. Any other value is
                    // copied as it is.
                    mskOperacao.Text = setCampoByGrid("nu_tipooperacao").Equals("000") ? "" : setCampoByGrid("nu_tipooperacao").ToString();
                    dlContaCorrente.SelectedValue = setCampoByGrid("nu_contacorrente");

                    #region preenche grids

                    // Each Push queues one closure that fills one DtItens table, together with a
                    // status message. Nothing is bound to a grid until RunWorkParallel has
                    // returned, so grids never see a half-loaded table.
                    taskManagerContaAPagar.Push(() =>
                                                    {
                                                        DtItensRet = conta.getRetencaoEmpresaCompleto();
                                                    }, "Carregando retenções.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensSubEventoLiq = conta.getEventoContasApagarCompleto();
                    }, "Carregando eventos.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensFolha = conta.getFolhaPagEmpresa();
                    }, "Carregando folha de pagamento.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensRecibo = conta.getReciboEmpresa();
                    }, "Carregando recibos.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensDiaria = conta.getDiariaEmpresaCompleto();
                    }, "Carregando diárias.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensBilhete = conta.getBilhetePassagemEmpresa();
                    }, "Carregando bilhetes.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensNota = conta.getNotaFiscalEmpresa();
                    }, "Carregando notas fiscais.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensRepasse = conta.getRepasseRecursoEmpresaCompleto();
                    }, "Carregando repasse de recursos.");

                    taskManagerContaAPagar.Push(() =>
                    {
                        DtItensDoc = conta.getDocDiversoEmpresa();
                    }, "Carregando documentos.");

                    // A false result stops the load and resets the form. The return still passes
                    // through the finally block, so AdicionarEvento runs.
                    bool preencheuGrids = taskManagerContaAPagar.RunWorkParallel();

                    if (!preencheuGrids)
                    {
                        Preparar(EstadoSistema.Inicial);
                        return;
                    }

                    #endregion

                    // The second switch maps the document type to the combo index: 1–6 give 0–5
                    // and 99 gives 6. It binds only that type's grid and points DtItens at the
                    // same table. An unmatched type leaves DtItens and the combo unchanged.
                    switch (int.Parse(setCampoByGrid("tp_documento")))
                    {
                        case 1:
                            cbbTipoDoc.SelectedIndex = 0;
                            for (int c = 0; c < DtItensFolha.Rows.Count; c++)
                            {
                                // The month column is rewritten in the table itself before
                                // binding, so both the grid and later edits of a folha row see the
                                // MesExtenso text.
                                DtItensFolha.Rows[c]["dt_mesreferencia"] = DtItensFolha.Rows[c]["dt_mesreferencia"].ToString().MesExtenso();
                            }

                            gridViewFolha.DataSource = DtItensFolha;
                            DtItens = DtItensFolha;
                            break;
                        case 2:
                            cbbTipoDoc.SelectedIndex = 1;
                            gridViewRecibo.DataSource = DtItensRecibo;
                            DtItens = DtItensRecibo;
                            break;
                        case 3:
                            cbbTipoDoc.SelectedIndex = 2;
                            gridViewDiaria.DataSource = DtItensDiaria;
                            DtItens = DtItensDiaria;
                            break;
                        case 4:
                            cbbTipoDoc.SelectedIndex = 3;
                            gridViewBilhete.DataSource = DtItensBilhete;
                            DtItens = DtItensBilhete;
                            break;
                        case 5:
                            cbbTipoDoc.SelectedIndex = 4;
                            gridViewNota.DataSource = DtItensNota;
                            DtItens = DtItensNota;
                            break;
                        case 6:
                            cbbTipoDoc.SelectedIndex = 5;
                            gridViewRepasse.DataSource = DtItensRepasse;
                            DtItens = DtItensRepasse;
                            break;
                        case 99:
                            cbbTipoDoc.SelectedIndex = 6;
                            gridViewDoc.DataSource = DtItensDoc;
                            DtItens = DtItensDoc;
                            break;
                    }

                    // Retention and liquidation-event grids are bound for every document type,
                    // matching the tabs added for all types.
                    gridViewRetencao.DataSource = DtItensRet;
                    gridViewEventoLiq.DataSource = DtItensSubEventoLiq;

                    //BaseLegal
                    dlBaseLegal.SelectedValue = setCampoByGrid("cd_baselegal");
                    dlBaseLegal.SelectedText = setCampoByGrid("nm_baseLegal");

                    // Runs after the base legal is selected and before the modality block checks
                    // whether mskLicitacao or mskDispensaInexigibilidade is visible.
                    TesteBaseLegal();

                    //Modalidade
                    if (!String.IsNullOrEmpty(setCampoByGrid("cd_modalidade")))
                    {
                        dlModalidade.SelectedValue = setCampoByGrid("cd_modalidade");
                        dlModalidade.SelectedText = setCampoByGrid("nm_modalidade");
                        // The year mask is made writable only when a modality is present, and then
                        // only for whichever of the licitação or dispensa fields is visible.
                        if (mskLicitacao.Visible)
                        {
                            mskAnoLicitacao.ReadOnly = false;
                        }
                        else if (mskDispensaInexigibilidade.Visible)
                        {
                            mskAnoDispensaInexigibilidade.ReadOnly = false;
                        }
                    }

                    //Contrato
                    dlContrato.SelectedValue = setCampoByGrid("nu_contrato");
                    mskAnoContrato.Text = setCampoByGrid("dt_anoContrato");
                    //Convenio
                    dlConvenio.SelectedValue = setCampoByGrid("nu_convenio");
                    mskAnoConvenio.Text = setCampoByGrid("dt_anoConvenio");
                    //Licitacao
                    mskAnoLicitacao.Text = setCampoByGrid("dt_anoProcLicit");
                    mskLicitacao.Text = setCampoByGrid("nu_procLicit");
                    //DispensaLic
                    mskAnoDispensaInexigibilidade.Text = setCampoByGrid("dt_anoProcDispLicit");
                    mskDispensaInexigibilidade.Text = setCampoByGrid("nu_procDispLicit");
                    //Obra
                    mskObra.Text = setCampoByGrid("cd_obra");
                    // The managing-unit selections for contract, agreement, licitação, dispensa
                    // and obra are filled only when frmPrincipal.sg_uf is "SE".
                    mskAnoObra.Text = setCampoByGrid("dt_anoObra"); if (frmPrincipal.sg_uf == "SE")
                    {
                        dlUnidTCContrato.SelectedValue = setCampoByGrid("cd_unidadeContrato");
                        dlUnidTCContrato.SelectedText = setCampoByGrid("nm_unidGestoraTcContrato");
                        dlUnidTCConvenio.SelectedValue = setCampoByGrid("cd_unidadeConvenio");
                        dlUnidTCConvenio.SelectedText = setCampoByGrid("nm_unidGestoraTcConvenio");
                        dlUnidadeTCLicitacao.SelectedValue = setCampoByGrid("cd_unidadeLicitacao");
                        dlUnidadeTCLicitacao.SelectedText = setCampoByGrid("nm_unidGestoraTcLicitacao");
                        dlUnidTCDispensa.SelectedValue = setCampoByGrid("cd_unidadeDispensa");
                        dlUnidTCDispensa.SelectedText = setCampoByGrid("nm_unidGestoraTcDispensa");
                        dlUnidTCObra.SelectedValue = setCampoByGrid("cd_unidadeObra");
                        dlUnidTCObra.SelectedText = setCampoByGrid("nm_unidGestoraTcObra");
                    }

                    // Runs after every field has been filled.
                    DesabilitarCamposContaPaga();

                    // The document grid's keys are set last, from the same three values as conta.
                    docGrid.Keys = new object[] { conta.NuCnpj, conta.DtAno, conta.SqContasapagar };
                }
                catch (Exception ex)
                {
                    // Any failure while reading columns or loading tables is passed to
                    // TratarExcecao, and the form goes back to Inicial instead of staying
                    // half-filled.
                    Funcoes.TratarExcecao(ex);
                    Preparar(EstadoSistema.Inicial);
                }
                finally
                {
                    // Runs on success, on the early return after a failed parallel load and after
                    // an exception, pairing with the RemoverEvento call above.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// In Inserir or Alterar state it opens the cost-centre list in single-choice mode. On OK
        /// it copies the chosen SqItem into mskCentroCusto and its description into lblCategoria,
        /// and on any other result it leaves both fields unchanged. AdicionarEvento here sits
        /// inside the try, after the dialog, not in the finally block.
        /// </summary>
        private void btnCategoria_Click(object sender, EventArgs e)
        {
            if ((Estado == EstadoSistema.Inserir) || (Estado == EstadoSistema.Alterar))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListCentroCusto _frmListCategoria = new frmListCentroCusto();
                    _frmListCategoria.Multiplo = false;

                    if (_frmListCategoria.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = _frmListCategoria.SqItem.ToString();
                        lblCategoria.Text = _frmListCategoria.NmDescricao;
                    }
                    // The dialog is disposed whatever it returned, and focus then goes back to the
                    // cost-centre mask.
                    _frmListCategoria.Dispose();
                    mskCentroCusto.Focus();

                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
