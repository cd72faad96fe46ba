/*
 * Searches liquidations, loads a chosen liquidation with its document items, and guards the item
 * buttons of the liquidation form. btnBuscar fills DtConsulta for the current CNPJ and year,
 * adding organ filters when set. btnRetornar reads the selected grid row through setCampoByGrid
 * and loads the liquidation summary and the items for its tp_documento code. It then loads
 * retentions and events as parallel tasks that bind their grids back on the UI thread.
 * btnAdicionar and btnRemover act only while Estado is Incluir or Alterar and isPago is false, and
 * they recompute the liquidation value shown in two fields. The NaoExisteItemDuplicado methods
 * block adding a row already present.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Form para Inserir, Alterar, Remover e Consultar Registros.
    /// </summary>
    public partial class frmCadLiqEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Verifica se o item já existe no gride.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            // A null or empty item table accepts any item. Each branch checks only when its tab is
            // selected and its cancel button is hidden. Any other tab, tabBilhete among them, is
            // not checked here.
            if (DtItens != null && DtItens.Rows.Count != 0)
            {
                if (paginasItem.SelectedTab == tabFolha && btnCancelarFolha.Visible == false)
                {
                    // DataView.Find matches the key array against the Sort columns in order and
                    // returns -1 when nothing matches. Changing Sort also reorders any grid bound
                    // to DtItens, because a bound DataTable shows its DefaultView. Rows loaded in
                    // btnRetornar hold the month as Funcoes.MesExtenso output, and the check
                    // compares against the text of cbbMes.SelectedItem.
                    DtItens.DefaultView.Sort = "dt_anoReferencia, dt_mesReferencia";
                    string dt_mesReferencia = cbbMes.SelectedItem.ToString();
                    var itemFolha = new object[] { frmPrincipal.anoReferencia, dt_mesReferencia };

                    if (DtItens.DefaultView.Find(itemFolha) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else if (paginasItem.SelectedTab == tabRecibo && btnCancelarRecibo.Visible == false)
                {
                    // A receipt counts as a duplicate by its number alone.
                    DtItens.DefaultView.Sort = "nu_recibo";
                    var itemRecibo = new object[] { mskRecibo.Text.Trim() };
                    if (DtItens.DefaultView.Find(itemRecibo) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else if (paginasItem.SelectedTab == tabDiaria && btnCancelarDiaria.Visible == false)
                {
                    DtItens.DefaultView.Sort = "nu_cpfFunc, dt_saida ";
                    // The CPF loses its mask before matching, and the departure date is compared
                    // as the masked text.
                    var itemDiaria = new object[] { dlFuncionario.SelectedValue.RemoveMask().Trim(), mskDataSaida.Text };
                    if (DtItens.DefaultView.Find(itemDiaria) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else if (paginasItem.SelectedTab == tabNota && btnCancelarNota.Visible == false)
                {
                    DtItens.DefaultView.Sort = "nu_notaFiscal, nu_serie";
                    // A note is a duplicate when both its number and its series match.
                    var itemNota = new object[] { dlNota.SelectedValue.Trim(), mskSerie.Text.Trim() };
                    if (DtItens.DefaultView.Find(itemNota) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else if (paginasItem.SelectedTab == tabRepasse && btnCancelarRepasse.Visible == false)
                {
                    DtItens.DefaultView.Sort = "cd_banco, cd_agencia, nu_contaCorrente";
                    // A transfer is a duplicate when bank, agency and account all match.
                    var itemRepasse = new object[] { dlBanco.SelectedValue.Trim(), mskAgencia.Text.Trim(), mskConta.Text.Trim() };
                    if (DtItens.DefaultView.Find(itemRepasse) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else if (paginasItem.SelectedTab == tabDocDiverso && btnCancelarDoc.Visible == false)
                {
                    DtItens.DefaultView.Sort = "nu_documento, nm_documento";
                    // A miscellaneous document is a duplicate when both its number and its name
                    // match.
                    var itemDocDiverso = new object[] { mskDoc.Text.Trim(), txtNomeDoc.Text.Trim() };
                    if (DtItens.DefaultView.Find(itemDocDiverso) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        private bool NaoExisteItemDuplicadoRet()
        {
            if (DtItensRet != null && DtItensRet.Rows.Count != 0)
            {
                if (paginasItem.SelectedTab == tabRetencao && btnCancelarRetencao.Visible == false)
                {
                    if (DtItensRet != null && btnCancelarRetencao.Visible == false)
                    {
                        // A retention is a duplicate when a row already uses the same accounting
                        // account as the one selected.
                        if (DtItensRet.Rows.Count != 0 && DtItensRet.Select("cd_contaContabil = '" + dlContaRetencao.SelectedValue + "'").Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private bool NaoExisteItemDuplicadoEventoLiq()
        {
            // The check needs a selected event item, because the value below is split apart.
            if (DtItensSubEventoLiq != null && DtItensSubEventoLiq.Rows.Count != 0 && !string.IsNullOrEmpty(dlItemSubEventoLiq.SelectedValue))
            {
                if (paginasItem.SelectedTab == tabEventoLiquidacao && btnCancelarEventoLiq.Visible == false)
                {
                    // SelectedValue holds the debited and credited accounts separated by '|', and
                    // each part loses its first four characters. For example, "abcd111|efgh222"
                    // gives "111" and "222".
                    string cd_contaDebitada = dlItemSubEventoLiq.SelectedValue.Split('|')[0].Substring(4).Trim();
                    string cd_contaCreditada = dlItemSubEventoLiq.SelectedValue.Split('|')[1].Substring(4).Trim();

                    // The sub-event code is left unquoted in the filter, while both account codes
                    // are compared as quoted strings.
                    if (DtItensSubEventoLiq.Rows.Count != 0 && DtItensSubEventoLiq.Select("cd_subEventoPcasp = " + dlSubEventoLiq.SelectedValue + " and cd_contaDebitada = '" + cd_contaDebitada + "' and cd_contaCreditada = '" + cd_contaCreditada + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        #region Botões
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable Campos = new Hashtable();
                Campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                Campos["dt_ano"] = frmPrincipal.anoReferencia;

                // Organ and budget-unit filters are added only when frmPrincipal.Orgaos is not
                // empty. Otherwise the search covers the whole CNPJ and year.
                if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    Campos["orgaos"] = frmPrincipal.Orgaos;
                    Campos["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                DtConsulta = LiquidacaoEmpenho.ConsultarCompleto(txtBuscar.Text, Campos);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void DesabilitaCampoNotaFiscal()
        {
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            //Verifica se o campo txtBuscar foi preenchido
            if (DtConsulta.Rows.Count == 0)
                Preparar(Estados.ManterPesquisa);
            else
            {
                // Preparar(Alterar) runs before any field is filled. Any exception during loading
                // returns the form to ManterPesquisa.
                Preparar(Estados.Alterar);
                try
                {
                    // Paired with AdicionarEvento in the finally block, which runs even on the
                    // early return when the parallel tasks do not complete.
                    RemoverEvento();

                    // int.Parse throws on an empty cell. The catch below handles that and goes
                    // back to search mode.
                    sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                    mskDataLiq.Text = setCampoByGrid("dt_liquidacao");
                    // Keeps the date as loaded, separate from later edits in the field.
                    dtLiquidacaoAnt = mskDataLiq.Text;
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    sqLiquidacao = int.Parse(setCampoByGrid("sq_liquidacao"));
                    dlEmpenho.SelectedValue = setCampoByGrid("nu_empenho");
                    txtDotacao.Text = setCampoByGrid("dotacao");
                    codSubElemento = setCampoByGrid("cd_itemdespesaexecucao");
                    dlSubEventoLiq.SelectedValue = setCampoByGrid("cd_subEventoPcasp");
                    dlSubEventoLiq.SelectedText = setCampoByGrid("nm_subEventoPcasp");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");

                    LiquidacaoEmpenho Liq = new LiquidacaoEmpenho();
                    Liq.NuCnpj = frmPrincipal.nu_cnpj;
                    Liq.DtAno = frmPrincipal.anoReferencia;
                    Liq.SqLiquidacao = sqLiquidacao;

                    // Everything inside the following block reads row 0. When the summary has no
                    // rows, the block is skipped.
                    DtResumoLiqEmpenho = Liq.ObterResumoLiqEmpenho();
                    if (DtResumoLiqEmpenho.Rows.Count > 0)
                    {
                        txtObservacaoLiq.Text = DtResumoLiqEmpenho.Rows[0]["ds_Observacao"].ToString();
                        // A DBNull converts to "", so a missing processo or payment-queue key
                        // leaves the field's previous value.
                        if (!string.IsNullOrEmpty(DtResumoLiqEmpenho.Rows[0]["sq_processo"].ToString()))
                            sqProcesso = int.Parse(DtResumoLiqEmpenho.Rows[0]["sq_processo"].ToString());

                        if (!string.IsNullOrEmpty(DtResumoLiqEmpenho.Rows[0]["sq_filaPagamento"].ToString()))
                            sqFilaPagamento = int.Parse(DtResumoLiqEmpenho.Rows[0]["sq_filaPagamento"].ToString());

                        mskDataEmp.Text = DtResumoLiqEmpenho.Rows[0]["dt_emissao"].ToString();

                        mskDataEmp.Text = DtResumoLiqEmpenho.Rows[0]["dt_emissao"].ToString();
                        cnpjCpfCredor = DtResumoLiqEmpenho.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                        txtTipoEmp.Text = DtResumoLiqEmpenho.Rows[0]["tp_empenho"].ToString();
                        codCategoria = DtResumoLiqEmpenho.Rows[0]["cd_categoria"].ToString();
                        // C2 followed by removing "R$ " yields the bare amount. For example,
                        // 1234.5 becomes "R$ 1.234,50" and then "1.234,50" under a pt-BR culture.
                        mskValorEmpenhado.Text = (double.Parse(DtResumoLiqEmpenho.Rows[0]["vl_empenhado"].ToString())).ToString("C2").Replace("R$ ", "");
                        mskValorLiquidado.Text = (double.Parse(DtResumoLiqEmpenho.Rows[0]["vl_liquidado"].ToString())).ToString("C2").Replace("R$ ", "");
                        mskValorPago.Text = (double.Parse(DtResumoLiqEmpenho.Rows[0]["vl_pago"].ToString())).ToString("C2").Replace("R$ ", "");
                        mskValorALiquidar.Text = (double.Parse(DtResumoLiqEmpenho.Rows[0]["vl_aLiquidar"].ToString())).ToString("C2").Replace("R$ ", "");

                        vlPago = decimal.Parse(DtResumoLiqEmpenho.Rows[0]["vl_pagoLiq"].ToString());
                        // bool.Parse needs the column text to be "True" or "False". isPago later
                        // blocks adding and removing items.
                        isPago = bool.Parse(DtResumoLiqEmpenho.Rows[0]["isPago"].ToString());
                        flEmpenhoNaFila = bool.Parse(DtResumoLiqEmpenho.Rows[0]["fl_empenhoNaFila"].ToString());
                        // This value is computed before the items are loaded and is recomputed
                        // after the switch.
                        mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
                        mskDataLiq.Focus();

                        anoContasAPagar = DtResumoLiqEmpenho.Rows[0]["dt_anoContasApagar"].ToString();
                        if (!string.IsNullOrEmpty(anoContasAPagar))
                        {
                            sqContasApagar = int.Parse(DtResumoLiqEmpenho.Rows[0]["sq_contasApagar"].ToString());
                            dlContasApagar.SelectedValue = DtResumoLiqEmpenho.Rows[0]["nu_contasApagarDsp"].ToString();
                        }

                        // Each document code picks a combo index and an item tab: "01" gives
                        // 0/folha, "02" gives 1/recibo, "03" gives 2/diária, "04" gives 3/bilhete,
                        // "05" gives 4/nota, "06" gives 5/repasse and "99" gives 6/doc diverso.
                        // Any other code leaves DtItens unchanged.
                        switch (DtResumoLiqEmpenho.Rows[0]["tp_documento"].ToString())
                        {
                            case "01":
                                cbbTipoDoc.SelectedIndex = 0;
                                paginasItem.SelectedTab = tabFolha;
                                SetDocumento();

                                DtItens = Liq.getFolhaPag();


                                for (int i = 0; i < DtItens.Rows.Count; i++)
                                {
                                    // Months are rewritten in place as text from
                                    // Funcoes.MesExtenso. AcceptChanges then marks that rewrite,
                                    // and the new column, as unchanged rather than as pending
                                    // edits.
                                    DtItens.Rows[i]["dt_mesreferencia"] = Funcoes.MesExtenso(DtItens.Rows[i]["dt_mesreferencia"].ToString());
                                }

                                if (!DtItens.Columns.Contains("descricao_folha")) DtItens.Columns.Add("descricao_folha");
                                
                                DtItens.AcceptChanges();

                                gridViewFolha.DataSource = DtItens;

                                Hashtable Campos = new Hashtable();
                                Campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                Campos["dt_ano"] = frmPrincipal.anoCompetencia;
                                Campos["sq_liquidacao"] = sqLiquidacao;

                                // Uses anoCompetencia rather than anoReferencia. Only the first
                                // result row's descricao_folha is copied to every item.
                                dttItensResumoFolhaLiquidacao = IntegracaoRhResumoFolhaLiquidacao.ConsultarCompleto(Campos);

                                if (dttItensResumoFolhaLiquidacao.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in DtItens.Rows)
                                    {

                                        dr["descricao_folha"] = dttItensResumoFolhaLiquidacao.Rows[0]["descricao_folha"];
                                    }
                                }

                                break;
                            case "02":
                                cbbTipoDoc.SelectedIndex = 1;
                                paginasItem.SelectedTab = tabRecibo;
                                SetDocumento();

                                DtItens = Liq.getRecibo();
                                gridViewRecibo.DataSource = DtItens;
                                // Receipt number and date become read-only when sqProcesso holds a
                                // value.
                                mskRecibo.ReadOnly = mskDataRecibo.ReadOnly = sqProcesso != null;
                                break;
                            case "03":
                                cbbTipoDoc.SelectedIndex = 2;
                                paginasItem.SelectedTab = tabDiaria;
                                SetDocumento();

                                DtItens = Liq.getDiariaCompleto();

                                // Columns.Add(name) creates a string column, so vl_total holds
                                // formatted text. For example, a quantity of 2 times a rate of 150
                                // gives 300, shown in C2.
                                DtItens.Columns.Add("vl_total");

                                for (int i = 0; i < DtItens.Rows.Count; i++)
                                {
                                    DtItens.Rows[i]["vl_total"] = Convert.ToDouble(Convert.ToDouble(DtItens.Rows[i]["qt_diaria"].ToString()) * Convert.ToDouble(DtItens.Rows[i]["vl_diaria"].ToString())).ToString("C2");
                                }

                                DtItens.AcceptChanges();

                                gridViewDiaria.DataSource = DtItens;

                                break;
                            case "04":
                                cbbTipoDoc.SelectedIndex = 3;
                                paginasItem.SelectedTab = tabBilhete;
                                SetDocumento();
                                DtItens = Liq.getBilhetePassagem();
                                gridViewBilhete.DataSource = DtItens;
                                break;
                            case "05":
                                cbbTipoDoc.SelectedIndex = 4;
                                paginasItem.SelectedTab = tabNota;
                                SetDocumento();
                                DtItens = Liq.getNotaFiscal();
                                gridViewNota.DataSource = DtItens;

                                // The note fields are locked, and the UF combo disabled, when the
                                // liquidation has a processo.
                                dlNota.ReadOnlyAll =
                                mskSerie.ReadOnly = mskDataNota.ReadOnly = mskValidade.ReadOnly =
                                    sqProcesso != null;

                                cbbUf.Enabled = (sqProcesso == null);

                                break;
                            case "06":
                                cbbTipoDoc.SelectedIndex = 5;
                                paginasItem.SelectedTab = tabRepasse;
                                SetDocumento();
                                DtItens = Liq.getRepasseRecurso();
                                gridViewRepasse.DataSource = DtItens;
                                cbbTipoDoc.Enabled = false;
                                break;
                            case "99":
                                cbbTipoDoc.SelectedIndex = 6;
                                paginasItem.SelectedTab = tabDocDiverso;
                                SetDocumento();
                                DtItens = Liq.getDocDiverso();
                                gridViewDoc.DataSource = DtItens;
                                mskDoc.ReadOnly =
                                    txtNomeDoc.ReadOnly = mskDataDoc.ReadOnly =
                                    sqProcesso != null;
                                break;
                        }

                        // Recomputed now that DtItens holds the loaded items. vl_liquidacaoAnt
                        // keeps this starting value.
                        mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
                        vl_liquidacaoAnt = getValorLiq();

                        #region Retenção
                        // Each task runs its query off the UI thread. BeginInvoke then posts the
                        // grid binding and totals back to the thread that owns the controls, as
                        // WinForms requires.
                        taskManagerLiqEmpenho.Push(() =>
                        {
                            DtItensRet = Liq.getRetencaoLiquidacaoCompleto();

                            this.BeginInvoke(new System.Action(() =>
                            {
                                gridViewRetencao.DataSource = DtItensRet;
                                mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                            }));
                        }, "Carregando retenções.");
                        #endregion

                        #region Evento
                        taskManagerLiqEmpenho.Push(() =>
                        {
                            DtItensSubEventoLiq = Liq.getEventoLiquidacaoCompleto();

                            this.BeginInvoke(new System.Action(() =>
                            {
                                gridViewEventoLiq.DataSource = DtItensSubEventoLiq;
                                mskValorTotalEvento.Text = getValorEvento().ToString("C2").Replace("R$ ", "");

                                bloquearEventoPcasp();
                            }));
                        }, "Carregando eventos.");
                        #endregion

                        // If the tasks do not all complete, the load stops and the form returns to
                        // search mode.
                        bool completed = taskManagerLiqEmpenho.RunWorkParallel();

                        if (!completed)
                        {
                            Preparar(Estados.ManterPesquisa);
                            return;
                        }

                        if (DtResumo != null)
                            DtResumo.Rows.Clear();

                        // Takes six characters starting at index 5 of the dotação text. The same
                        // substring is compared with "339030" below.
                        codNatureza = txtDotacao.Text.Substring(5, 6);

                        MostrarSubEvento(true);

                        addAbaEvento();

                        DesabilitarLiquidacaoPaga();

                        AplicarIntegracao();

                        cbbTipoDoc.Enabled = false;
                        ObterResumoEmpenhoGrid();
                        dlEmpenho.Enabled = false;

                        // The second argument is true when there is no processo or the processo
                        // key is 0.
                        HabilitarCamposResolucao(DtResumoLiqEmpenho.Rows[0]["tp_documento"].ToString(),
                            !sqProcesso.HasValue || sqProcesso == 0);

                        // The processo's attachments are shown read-only. New attachments are then
                        // keyed to this liquidation's CNPJ, year and sequence.
                        docGridAnexos.GetReadOnlyFiles(new object[] { frmPrincipal.nu_cnpjReferencia, 
                        frmPrincipal.anoCompetencia, sqProcesso }, (int)TipoModulo.Processo,
                            "frmCadProcesso");

                        docGridAnexos.Keys = new object[] { Liq.NuCnpj, Liq.DtAno, Liq.SqLiquidacao };
                    }

                    // The nota tab is disabled only when all of these hold: document "05", nature
                    // 339030, integrated warehouse, the entity has a warehouse, and
                    // vlAnuladoLiquidacaoGeral above zero.
                    if (DtResumoLiqEmpenho.Rows[0]["tp_documento"].ToString() == "05" && txtDotacao.Text.Substring(5, 6) == "339030" && frmPrincipal.fl_almoxarifadoIntegrado && frmPrincipal.fl_empresaPossuiAlmoxarifado && vlAnuladoLiquidacaoGeral > 0)
                    {
                        //Não permitir mais incluir item nesta Aba pois o Item passa a ser lançado no Acerto de Consumo do Almoxarifado.
                        Funcoes.AtivarCampo(tabNota, false);
                    }

                    AtualizarResumoCota();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(Estados.ManterPesquisa);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            //Somente entrar se estiver em algum Modo de Edição
            //Estado tem que ter sido obtido no momento em que foi atribuido valores
            if ((Estado == Estados.Alterar || Estado == Estados.Incluir) && !isPago)
            {
                //Validando Campos
                if (RequiredControls.IsValid(paginasItem.SelectedTab))
                {
                    // The checks run in order: required controls on the selected tab, then
                    // ValidaCampoItem, then duplicates. Only a ValidaCampoItem failure clears the
                    // resolution fields.
                    if (ValidaCampoItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            AdicionarItens();
                            mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
                            LimpaCampoItem();
                            CancelarEdicaoItens();
                            // Once an item is added, the document type and the empenho are locked,
                            // so the item table cannot end up mixing kinds.
                            cbbTipoDoc.Enabled = false;
                            dlEmpenho.ReadOnlyAll = true;
                        }
                    }
                    else
                    {
                        LimparCampoResolucao();
                    }
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Short-circuit evaluation means the confirmation dialog appears only when the form is
            // editable and not paid.
            if ((Estado == Estados.Alterar || Estado == Estados.Incluir) && !isPago &&
                MessageBox.Show("Deseja realmente remover o Item?",
                "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                try
                {
                    RemoverItem();
                    mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
                    CancelarEdicaoItens();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }
        #endregion Botões
        private string setCampoByGrid(string campo)
        {
            // Indexing DefaultView by the current cell's row keeps sorted grids mapped to the
            // right row. DBNull values come back as "".
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void ObterResumoEmpenho()
        {
            Hashtable Campos = new Hashtable();
            Campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
            Campos["dt_ano"] = frmPrincipal.anoReferencia;
            Campos["dt_anoMes"] = mskDataLiq.AnoMes;
            Campos["nu_empenho"] = dlEmpenho.SelectedValue;

            // Incluir looks up empenhos still open for liquidation. Other states read the
            // empenho's summary.
            DataTable DtEmpenho = Estado == Estados.Incluir ? _ixvivex.ContabilisBusinessRules.Empenho.ConsultarEmpenhoALiquidar(Campos) : _ixvivex.ContabilisBusinessRules.Empenho.ObterResumoEmpenho(Campos);

            if (DtEmpenho.Rows.Count != 0)
            {
                sqEmpenho = int.Parse(DtEmpenho.Rows[0]["sq_empenho"].ToString().Trim());
                txtTipoEmp.Text = DtEmpenho.Rows[0]["tp_empenho"].ToString().Trim();
                codCategoria = DtEmpenho.Rows[0]["cd_categoria"].ToString().Trim();
                mskDataEmp.Text = DtEmpenho.Rows[0]["dt_emissao"].ToString().Trim();
                txtDotacao.Text = DtEmpenho.Rows[0]["dotacao"].ToString().Trim();
                txtFornecedor.Text = DtEmpenho.Rows[0]["nm_forneCredor"].ToString().Trim();
                cnpjCpfCredor = DtEmpenho.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim();
                txtObservacaoLiq.Text = DtEmpenho.Rows[0]["ds_empenho"].ToString().Trim();
                // The committed value is empenhado minus anulado plus reforçado. For example, 1000
                // − 200 + 50 gives 850, shown as "850,00".
                mskValorEmpenhado.Text = (double.Parse(DtEmpenho.Rows[0]["vl_empenhado"].ToString().Trim()) - double.Parse(DtEmpenho.Rows[0]["vl_anulado"].ToString().Trim()) + double.Parse(DtEmpenho.Rows[0]["vl_reforcado"].ToString().Trim())).ToString("C2").Replace("R$ ", "");

                mskValorLiquidado.Text = (double.Parse(DtEmpenho.Rows[0]["vl_liquidado"].ToString().Trim())).ToString("C2").Replace("R$ ", "");
                mskValorPago.Text = (double.Parse(DtEmpenho.Rows[0]["vl_pago"].ToString().Trim())).ToString("C2").Replace("R$ ", "");
                mskValorALiquidar.Text = (double.Parse(DtEmpenho.Rows[0]["vl_aLiquidar"].ToString().Trim())).ToString("C2").Replace("R$ ", "");

                mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
            }
            else
            {
                // With no empenho found, the creditor and category are blanked and the listed
                // fields cleared, while sqEmpenho keeps its previous value.
                cnpjCpfCredor = codCategoria = "";
                Funcoes.LimparCampo(txtObservacaoLiq, txtTipoEmp, mskDataEmp, txtDotacao, mskValorEmpenhado, mskValorLiquidado, mskValorPago, mskValorALiquidar, mskValorLiquidacao, txtFornecedor);
            }
        }
    }
}
