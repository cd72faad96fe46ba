/*
 * Event handlers of the empenho liquidation form. Choosing an empenho reads its keys into form
 * state and resets the items. It then either requires a queued creditor document or derives the
 * document type from the dotação in SetTipoDocumento, whose forced choice AplicarIntegracao reads
 * back through tipoPadraoDocumento. On activation while editing, a background worker reads the
 * amount already paid and, if any, locks the liquidation. Sub-event items are checked against the
 * liquidation total, and the payroll search rebuilds the item, retention and payroll summary
 * tables. Retention removal, the agency mask and process number changes are handled here too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadLiqEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Works only while Estado is 1 or 2 and the retention value field is enabled; after
        /// confirmation the item is removed and the retained total recomputed.
        /// </summary>
        private void btnRemRet_Click(object sender, EventArgs e)
        {
            if ((Estado == 1 || Estado == 2) && mskValorRetencao.Enabled)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                        mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// For a competence year before 2013 the sub-event lookup and its label are hidden,
        /// whatever is requested.
        /// </summary>
        private void MostrarSubEvento(bool sim)
        {
            if (int.Parse(frmPrincipal.anoCompetencia) < 2013)
                sim = false;
            dlSubEventoLiq.Visible = sim;
            dlSubEventoLiq.Visible = sim;
            lblTitSubEvento.Visible = sim;
        }

        private void SetTipoDocumento()
        {
            SetTipoDocumento(null);
        }
        /// <summary>
        /// With a payable account selected and a code given, the code maps to the combo index (one
        /// less for 1 to 6, and 6 for 99). Otherwise the type comes from the dotação text: the
        /// character at position 6 is the expense group and the two at position 9 are the element.
        /// The text must then have at least 11 characters. Nothing changes when the dotação is
        /// empty.
        /// </summary>
        private void SetTipoDocumento(string tpDocumento)
        {
            if (!string.IsNullOrEmpty(dlContasApagar.SelectedValue) && !string.IsNullOrEmpty(tpDocumento))
            {
                switch (int.Parse(tpDocumento))
                {
                    case 1:
                        cbbTipoDoc.SelectedIndex = 0;
                        break;
                    case 2:
                        cbbTipoDoc.SelectedIndex = 1;
                        break;
                    case 3:
                        cbbTipoDoc.SelectedIndex = 2;
                        break;
                    case 4:
                        cbbTipoDoc.SelectedIndex = 3;
                        break;
                    case 5:
                        cbbTipoDoc.SelectedIndex = 4;
                        break;
                    case 6:
                        cbbTipoDoc.SelectedIndex = 5;
                        break;
                    case 99:
                        cbbTipoDoc.SelectedIndex = 6;
                        break;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(txtDotacao.Text))
                {
                    string grupoDespesa = txtDotacao.Text.Substring(6, 1);
                    string elemento = txtDotacao.Text.Substring(9, 2);
                    tipoNota = "";
                    MostrarSubEvento(true);
                    // Categories "02", "03" and "04" force index 5 (repasse) before any element
                    // rule is tested, so they take precedence over the element.
                    if (codCategoria == "02" || codCategoria == "03" || codCategoria == "04")
                    {
                        cbbTipoDoc.SelectedIndex = 5;
                        cbbTipoDoc.Enabled = false;
                    }
                    else if (grupoDespesa == "1" &&
                        elemento != "14" && elemento != "04" && elemento != "13" && elemento != "34" &&
                        elemento != "91" && elemento != "92")
                    {
                        // Expense group 1 forces the payroll type (index 0) unless the element is
                        // 14, 04, 13, 34, 91 or 92; element 14 goes on to the daily-allowance rule
                        // below.
                        cbbTipoDoc.SelectedIndex = 0;
                        cbbTipoDoc.Enabled = false;
                    }
                    else if (elemento == "14")
                    {
                        cbbTipoDoc.SelectedIndex = 2;
                        cbbTipoDoc.Enabled = false;
                    }
                    else if (elemento == "30" || elemento == "32" || elemento == "52")
                    {
                        // Elements 30, 32 and 52 set index 6 or 4 here without changing whether
                        // the combo is enabled.
                        if (elemento == "30" && codCategoria == "02")
                        {
                            cbbTipoDoc.SelectedIndex = 6;
                        }
                        else
                        {
                            cbbTipoDoc.SelectedIndex = 4;
                        }
                    }
                    else
                    {
                        // Any other element defaults to nota fiscal with the type left open, but
                        // only when including; when editing, the current type is kept.
                        if (Estado == Estados.Incluir)
                        {
                            cbbTipoDoc.SelectedIndex = 4;
                            cbbTipoDoc.Enabled = true;
                        }
                    }

                    // A locked combo means a rule forced the type, so its index is kept in
                    // tipoPadraoDocumento for AplicarIntegracao; -1 means the type is open.
                    if (!cbbTipoDoc.Enabled)
                    {
                        tipoPadraoDocumento = cbbTipoDoc.SelectedIndex;
                    }
                    else
                    {
                        tipoPadraoDocumento = -1;
                    }
                    addAbaEvento();
                }
            }
        }

        /// <summary>
        /// Sets which document fields can be edited according to the system integrations. It first
        /// restores the editable defaults, then locks fields the integrated module supplies. Those
        /// modules are warehouse for element 30 (except category "02") or 32, assets for 51 or 52,
        /// and payroll (or isWelrovia) when the type is payroll. For an empenho in the payment
        /// queue only the UF combo is disabled.
        /// </summary>
        private void AplicarIntegracao()
        {
            gridViewFolha.Columns["descricao_folha"].Visible = false;
            if (!string.IsNullOrEmpty(txtDotacao.Text) && !flEmpenhoNaFila)
            {
                tipoNota = "";
                btnBuscarFolha.Visible = false;
                mskSerie.ReadOnly = false;
                mskValorNota.ReadOnly = false;
                mskDataNota.ReadOnly = false;
                mskValidade.ReadOnly = false;
                cbbUf.Enabled = true;
                cbbTipoDoc.Enabled = true;
                cbbMes.Enabled = true;
                txmValorFolha.ReadOnly = false;
                cbbMes.Width = 184;
                pnRetencao.Visible = true;
                chkRetencao.Visible = true;

                string elemento = txtDotacao.Text.Substring(9, 2);

                // By default the invoice number is typed freely in an offline lookup.
                dlNota.Offline = true;
                dlNota.WidthValue = 90;
                dlNota.ReadOnlyValue = false;

                if (frmPrincipal.fl_almoxarifadoIntegrado && frmPrincipal.fl_empresaPossuiAlmoxarifado && 
                                        ((elemento == "30" && codCategoria != "02") || elemento == "32"))
                {
                    // Warehouse branch: the invoice lookup goes online with tipoNota "ED,A", and
                    // its date, validity, series and UF become read-only; the type combo stays
                    // open for element 32.
                    dlNota.Offline = false;
                    dlNota.WidthValue = 69;
                    tipoNota = "ED,A";
                    dlNota.ReadOnlyValue = true;
                    mskDataNota.ReadOnly = true;
                    mskValidade.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    cbbUf.Enabled = false;
                    if (elemento != "32")
                        cbbTipoDoc.Enabled = false;
                }
                else if (frmPrincipal.fl_patrimonioIntegrado && frmPrincipal.fl_empresaPossuiPatrimonio && (elemento == "51" || elemento == "52"))
                {
                    // Asset branch: the same locking with tipoNota "P", and the type combo is
                    // locked for both elements.
                    dlNota.Offline = false;
                    dlNota.WidthValue = 69;
                    tipoNota = "P";
                    dlNota.ReadOnlyValue = true;
                    mskDataNota.ReadOnly = true;
                    mskValidade.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    cbbUf.Enabled = false;
                    cbbTipoDoc.Enabled = false;
                }
                else if ((frmPrincipal.fl_RHIntegrado && frmPrincipal.fl_empresaPossuiRH || isWelrovia) && cbbTipoDoc.SelectedIndex == 0)
                {
                    // Payroll branch: month and value come from the payroll search, so they are
                    // locked and the search button replaces the retention panel. The combo is
                    // locked only if payroll was the type forced by SetTipoDocumento. When
                    // including, the search opens at once.
                    cbbMes.Enabled = false;
                    txmValorFolha.ReadOnly = true;
                    if (tipoPadraoDocumento == cbbTipoDoc.SelectedIndex)
                    {
                        cbbTipoDoc.Enabled = false;
                    }
                    cbbMes.Width = 160;
                    btnBuscarFolha.Visible = true;
                    pnRetencao.Visible = false;
                    chkRetencao.Visible = false;
                    if (Estado == Estados.Incluir)
                        btnBuscarFolha_Click(null, null);
                    gridViewFolha.Columns["descricao_folha"].Visible = isWelrovia;
                }
            }
            else if (flEmpenhoNaFila)
            {
                cbbUf.Enabled = false;
            }
        }
        #region Atualizar dados

        /// <summary>
        /// Runs on the worker thread. When editing with both sqLiquidacao and sqEmpenho set, it
        /// reads the amount already paid; otherwise the result is 0.
        /// </summary>
        private void bgwActivate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            decimal valorPago = 0;
            if (Estados.Alterar == Estado)
            {
                var liqEmp = new LiquidacaoEmpenho();
                liqEmp.NuCnpj = frmPrincipal.nu_cnpj;
                liqEmp.DtAno = frmPrincipal.anoReferencia;
                liqEmp.SqLiquidacao = sqLiquidacao;
                liqEmp.SqEmpenho = sqEmpenho;
                if (sqLiquidacao != 0 && sqEmpenho != 0)
                {
                   valorPago = liqEmp.VlPago;
                }
            }
            e.Result = valorPago;
        }

        /// <summary>
        /// On the UI thread, a paid amount above zero marks the liquidation as paid before the
        /// fields are locked and the summary grid refreshed; errors from DoWork go to
        /// Funcoes.TratarExcecao instead.
        /// </summary>
        private void bgwActivate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                vlPago = (decimal)e.Result;
                isPago = vlPago > 0;
                DesabilitarLiquidacaoPaga();
                ObterResumoEmpenhoGrid();
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
            }
        }

        /// <summary>
        /// For a paid liquidation, the date gets locked with an explanation and the item pages and
        /// empenho group are disabled. The event tab is re-enabled after the item pages, which hold
        /// it once addAbaEvento has added it. An unpaid liquidation gets the date unlocked and the
        /// item pages enabled.
        /// </summary>
        private void DesabilitarLiquidacaoPaga()
        {
            if (isPago)
            {
                var bPermitir = frmPrincipal.nm_Perfil == "Administrador" || frmPrincipal.nm_Perfil == "Root";
                
                mskDataLiq.Locked = true;
                mskDataLiq.LockedDescription = "A liquidação já foi paga!";
                Funcoes.AtivarCampo(paginasItem, false);
                Funcoes.AtivarCampo(tabEventoLiquidacao, true);
                Funcoes.AtivarCampo(grbEmpenho, false);
                return;
            }
            else
            {
                mskDataLiq.Locked = false;
                Funcoes.AtivarCampo(paginasItem, true);
            }
        }
        #endregion

        /// <summary>
        /// Each activation while editing starts the paid-amount check; IsBusy stops a second start
        /// while one is running, which RunWorkerAsync would reject.
        /// </summary>
        private void frmCadLiqEmpenho_Activated(object sender, EventArgs e)
        {
            if (Estados.Alterar == Estado)
            {
                if (!bgwActivate.IsBusy)
                { 
                    bgwActivate.RunWorkerAsync(); 
                }
            }
        }

        /// <summary>
        /// Adds a sub-event item while Estado is 1 or 2. The event tab's required fields must be
        /// valid and a liquidation value must exist; if not, the first item page is selected. The
        /// item must not be a duplicate and must fit within the liquidation value. After adding,
        /// the edit is cancelled, the inputs cleared and the event total recomputed.
        /// </summary>
        private void btnAddEventoLiq_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(tabEventoLiquidacao))
                {
                    if (getValorLiq() == 0)
                    {
                        MessageBox.Show("Insira primeiro '" + paginasItem.TabPages[0].Text + "'.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        paginasItem.SelectedTab = paginasItem.TabPages[0];
                        return;
                    }
                    if (NaoExisteItemDuplicadoEventoLiq() && ValidaEvento())
                    {
                        AdicionarItens();
                        btnCancelarEventoLiq_Click(null, null);
                        Funcoes.LimparCampo(dlItemSubEventoLiq, mskValorEvento);
                        lblItemSubEvento.Text = "";
                        mskValorTotalEvento.Text = getValorEvento().ToString("C2").Replace("R$ ", "");
                        bloquearEventoPcasp();
                    }
                }
            }
        }

        /// <summary>
        /// A row being edited has its current value subtracted so it is not counted twice. With
        /// events totalling 300, an edited row of 100 and a new value of 150, the test compares 350
        /// with the liquidation value.
        /// </summary>
        private bool ValidaEvento()
        {
            decimal vlEvento = 0;
            int indice = getIndiceItemEdicao(gridViewEventoLiq);
            if (indice >= 0)
            {
                vlEvento = decimal.Parse(DtItensSubEventoLiq.DefaultView[indice].Row["vl_evento"].ToString());
            }
            if ((getValorEvento() - vlEvento + decimal.Parse(mskValorEvento.Text)) > getValorLiq())
            {
                MessageBox.Show("Valor do Evento não pode ser maior que o Valor da Liquidação.",
                                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// While Estado is 1 or 2 and after confirmation, removes the selected event item,
        /// recomputes the event total and calls bloquearEventoPcasp.
        /// </summary>
        private void btnRemEventoLiq_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                        mskValorTotalEvento.Text = getValorEvento().ToString("C2").Replace("R$ ", "");
                        bloquearEventoPcasp();
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void btnCancelarEventoLiq_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        /// <summary>
        /// When the sub-event lookup is visible, the event tab is added to the item pages once,
        /// guarded by Contains, and the event value is enabled while including or editing. When it
        /// is hidden, the sub-event table is emptied and set to null, so readers of
        /// DtItensSubEventoLiq check for null.
        /// </summary>
        private void addAbaEvento()
        {
            if (dlSubEventoLiq.Visible)
            {
                if (!paginasItem.Controls.Contains(tabEventoLiquidacao))
                {
                    paginasItem.Controls.Add(tabEventoLiquidacao);
                }

                if (Estados.Alterar == Estado || Estados.Incluir == Estado)
                    mskValorEvento.Enabled = true;
            }
            else
            {
                if (DtItensSubEventoLiq != null)
                {
                    DtItensSubEventoLiq.Rows.Clear();
                    DtItensSubEventoLiq = null;
                }
            }
            if (Estados.Alterar == Estado || Estados.Incluir == Estado)
                bloquearEventoPcasp();
        }

        /// <summary>
        /// The liquidation date must parse before the dialog opens. With daily numbering, the new
        /// number has exactly seven characters and is prefilled with the date's month and day as
        /// four digits. AlterarProcesso returns false when another liquidation uses the number, and
        /// the field changes only on success. The cursor is reset in finally.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                if (DateTime.TryParse(mskDataLiq.Text, out data))
                {
                    Cursor = Cursors.WaitCursor;
                    var frmAltProc = new frmMsgAlterarNuProcesso();
                    frmAltProc.mensagem = "Deseja alterar o Número do Processo de Liquidação nº " + mskProcesso.Text + " do Empenho " + dlEmpenho.SelectedValue + "?";
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        frmAltProc.TamanhoMaximo = frmAltProc.TamanhoMinimo = 7;
                        frmAltProc.NovoNumero = Convert.ToDateTime(mskDataLiq.Text).ToString("MMdd");
                    }
                    frmAltProc.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;

                    if (frmAltProc.ShowDialog() == DialogResult.Yes)
                    {
                        var novoProcesso = frmAltProc.NovoNumero;
                        var liqEmp = new LiquidacaoEmpenho();
                        liqEmp.NuCnpj = frmPrincipal.nu_cnpj;
                        liqEmp.DtAno = frmPrincipal.anoReferencia;
                        liqEmp.SqEmpenho = sqEmpenho;
                        liqEmp.SqLiquidacao = sqLiquidacao;
                        liqEmp.NuProcesso = mskProcesso.Text;

                        if (!liqEmp.AlterarProcesso(novoProcesso))
                        {
                            MessageBox.Show("O Número de Processo já está sendo usado por outra Liquidação.\n" +
                                            "O Número de Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        } else
                        {
                            MessageBox.Show("Número de Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            mskProcesso.Text = frmAltProc.NovoNumero;
                        }
                        
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataLiq.Focus();
                }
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

        private void paginasItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (paginasItem.SelectedTab == tabResumoEmp)
            {
                // The summary is loaded on opening its tab only if an empenho is chosen and the
                // summary table is still empty, so it is not queried again.
                if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue) && (DtResumo == null || DtResumo.Rows.Count == 0))
                {
                    ObterResumoEmpenhoGrid();
                }
            }
        }

        /// <summary>
        /// Imports a payroll for the selected empenho. The list is limited to sqEmpenho and, when
        /// the creditor is not the entity's own CNPJ, to the creditor's CPF. On OK it selects the
        /// month and puts one payroll row in DtItens. It rebuilds the summary events, replaces the
        /// retentions with the checked rows and recomputes the totals.
        /// </summary>
        private void btnBuscarFolha_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDotacao.Text))
            {
                MessageBox.Show("Informe o Empenho", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlEmpenho.Focus();
                return;
            }
            var frm = new frmListFolhaPagamento();
            frm.SqEmpenho = sqEmpenho;
            if (cnpjCpfCredor != frmPrincipal.nu_cnpj)
                frm.NuCpfFunc = cnpjCpfCredor;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var dtReten = frm.DtRetencoes.DefaultView.ToTable();
                dtReten.DefaultView.Sort = "vl_folha desc, vl_retencao";
                txmValorFolha.Text = "";
                int mes = frm.MesSelecionado;
                // Months are 1-based and combo indexes 0-based: month 3 selects index 2.
                cbbMes.SelectedIndex = (mes - 1);

                // Missing tables are created with the columns the grids use, and existing ones are
                // emptied, so each import replaces the previous one.
                if (DtItens == null)
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("dt_anoReferencia"));
                    DtItens.Columns.Add(new DataColumn("dt_mesReferencia"));
                    DtItens.Columns.Add(new DataColumn("descricao_folha"));
                    DtItens.Columns.Add(new DataColumn("vl_folha", System.Type.GetType("System.Double")));
                }
                else
                {
                    DtItens.Rows.Clear();
                }

                //Monta DataTable de eventos de folha de pagamento para ser gravado no resumo de liquidacao
                #region Monta DataTable
                if (dttItensResumoFolhaLiquidacao == null)
                {
                    dttItensResumoFolhaLiquidacao = new DataTable();
                    dttItensResumoFolhaLiquidacao.Columns.AddRange(new DataColumn[] { new DataColumn("nu_cnpj"), new DataColumn("dt_ano"),
                                                                                      new DataColumn("dt_anoMes"),new DataColumn("sq_evento"), 
                                                                                      new DataColumn("sq_tipoFolha"), new DataColumn("sq_liquidacao"),
                                                                                      new DataColumn("sq_regimeFolha"), new DataColumn("nu_cpfFunc")});
                }
                else
                    dttItensResumoFolhaLiquidacao.Rows.Clear();
                string eventos;
                #region Eventos de Retencao
                //Obtem eventos de retencao
                foreach (DataRow r in dtReten.Rows)
                {
                    // A retention row may list several event codes separated by "|"; empty pieces,
                    // such as after a trailing "|", are skipped.
                    if (!string.IsNullOrEmpty(r["eventosRetencao"].ToString()))
                    {
                        var eventosRetencao = r["eventosRetencao"].ToString().Split('|');
                        foreach (var eventoRetencao in eventosRetencao)
                        {
	                        if (!string.IsNullOrEmpty(eventoRetencao))
                            {
                                var newRow = dttItensResumoFolhaLiquidacao.NewRow();
                                newRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                newRow["dt_ano"] = frmPrincipal.anoCompetencia;
                                // dt_anoMes is the competence year followed by the two-digit
                                // month, so month 3 appends "03".
                                newRow["dt_anoMes"] = frmPrincipal.anoCompetencia + frm.MesSelecionado.ToString().PadLeft(2, '0');
                                newRow["sq_evento"] = eventoRetencao;
                                newRow["sq_tipoFolha"] = r["tp_folha"];
                                newRow["sq_regimeFolha"] = r["sq_regimeFolha"];
                                newRow["nu_cpfFunc"] = r["nu_cpfFunc"];
                                dttItensResumoFolhaLiquidacao.Rows.Add(newRow);
                            }
                        }
                    }                    
                }
                #endregion
                //Obtem eventos de provento
                foreach (DataRowView row in frm.DtProventos.DefaultView)
                {
                    var newRow = dttItensResumoFolhaLiquidacao.NewRow();
                    newRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    newRow["dt_ano"] = frmPrincipal.anoCompetencia;
                    newRow["dt_anoMes"] = frmPrincipal.anoCompetencia + frm.MesSelecionado.ToString().PadLeft(2, '0');
                    newRow["sq_evento"] = row["sq_evento"];
                    newRow["sq_tipoFolha"] = row["tp_folha"];
                    newRow["sq_regimeFolha"] = row["sq_regimeFolha"];
                    newRow["nu_cpfFunc"] = row["nu_cpfFunc"];
                    dttItensResumoFolhaLiquidacao.Rows.Add(newRow);
                }
                //Obtem eventos de desconto
                eventos = frm.DtProventos.DefaultView[0]["eventosDesconto"].ToString();
                if (!string.IsNullOrEmpty(eventos))
                {
                    var eventosDesconto = eventos.Split('|');

                    foreach (var eventoDesconto in eventosDesconto)
                    {
                        if (!string.IsNullOrEmpty(eventoDesconto) && dttItensResumoFolhaLiquidacao.Select("sq_evento = '" + eventoDesconto + "'").Length == 0)
                        {
                            var newRow = dttItensResumoFolhaLiquidacao.NewRow();
                            newRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            newRow["dt_ano"] = frmPrincipal.anoCompetencia;
                            newRow["dt_anoMes"] = frmPrincipal.anoCompetencia + frm.MesSelecionado.ToString().PadLeft(2,'0');
                            newRow["sq_evento"] = eventoDesconto;
                            newRow["sq_tipoFolha"] = frm.DtProventos.DefaultView[0]["tp_folha"];
                            newRow["sq_regimeFolha"] = frm.DtProventos.DefaultView[0]["sq_regimeFolha"];
                            newRow["nu_cpfFunc"] = frm.DtProventos.DefaultView[0]["nu_cpfFunc"];
                            dttItensResumoFolhaLiquidacao.Rows.Add(newRow);
                        }
                    }
                }
                #endregion
                // One payroll row carries the whole amount chosen in the list.
                var row2 = DtItens.NewRow();
                row2["dt_anoReferencia"] = frmPrincipal.anoReferencia;
                row2["dt_mesReferencia"] = cbbMes.Text;
                row2["vl_folha"] = frm.ValorFolha;
                row2["descricao_folha"] = frm.DescricaoFolha;
                DtItens.Rows.Add(row2);

                gridViewFolha.DataSource = DtItens;
                mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");

                if (DtItensRet == null)
                {
                    DtItensRet = new DataTable();
                    DtItensRet.Columns.Add(new DataColumn("cd_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("nm_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("vl_retencao", System.Type.GetType("System.Double")));
                }
                else
                {
                    DtItensRet.Rows.Clear();
                }

                // Only rows with chkItem = 1 become retention items, taken in the order vl_folha
                // descending, then vl_retencao.
                dtReten.DefaultView.RowFilter = "chkItem = 1";
                for (int i = 0; i < dtReten.DefaultView.Count; i++)
                {
                    var row1 = DtItensRet.NewRow();
                    row1["cd_contaContabil"] = dtReten.DefaultView[i]["cd_contaContabil"];
                    row1["nm_contaContabil"] = dtReten.DefaultView[i]["nm_contaContabil"];
                    row1["vl_retencao"] = dtReten.DefaultView[i]["vl_retencao"];
                    DtItensRet.Rows.Add(row1);
                }
                gridViewRetencao.DataSource = DtItensRet;
                mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Document type index forced by SetTipoDocumento, or -1 when the type is open.
        /// </summary>
        public int tipoPadraoDocumento
        { get; set; }


        private void mskDataLiq_Leave(object sender, EventArgs e)
        {
            // When including, leaving the date clears the empenho, sets its ReadOnlyValue and
            // resets the derived fields, so an empenho is chosen again after a date change.
            if (Estado == Estados.Incluir)
            {
                dlEmpenho.Clear();
                dlEmpenho.ReadOnlyValue = true;
                LimparCamposEmpenho();
            }
        }

        /// <summary>
        /// Rebuilds the agency mask while typing, for up to seven characters of digits and an x or
        /// y (either case). The mask has one '9' per character already typed (at least one), then
        /// "A" if the key or last character is x or y, else "9". With "123" and key 'x' the mask
        /// becomes "999A". The text and caret are restored after the mask change.
        /// </summary>
        private void mskAgencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            int aux;
            string ultimoChar = "";
            if (!string.IsNullOrEmpty(mskAgencia.Text))
            {
                ultimoChar = mskAgencia.Text.Substring(mskAgencia.Text.Length - 1, 1);
            }
            bool isNum = int.TryParse(e.KeyChar.ToString(), out aux);
            bool isX = (e.KeyChar == 'x' || e.KeyChar == 'X' || e.KeyChar == 'y' || e.KeyChar == 'Y');
            bool procurarX = (isX || ultimoChar == "x" || ultimoChar == "X" ||
                              ultimoChar == "y" || ultimoChar == "Y");
            if (mskAgencia.Text.Length <= 6 && (isNum || isX))
            {
                string textoAux = mskAgencia.Text;
                mskAgencia.Mask = new String('9', (mskAgencia.Text.Length == 0 ? 1 : mskAgencia.Text.Length)) + (procurarX ? "A" : "9");
                mskAgencia.Text = textoAux;
                mskAgencia.SelectionStart = mskAgencia.Text.Length;
            }
        }

        private void mskAgencia_KeyUp(object sender, KeyEventArgs e)
        {
            // On Backspace the mask becomes one digit per remaining character, and the text and
            // caret are restored.
            if (e.KeyCode == Keys.Back)
            {
                string textoAux = mskAgencia.Text;
                mskAgencia.Mask = new String('9', mskAgencia.Text.Length);
                mskAgencia.Text = textoAux;
                mskAgencia.SelectionStart = mskAgencia.Text.Length;
            }
        }

        /// <summary>
        /// Runs when an empenho is chosen. It reads the keys into form state (codNatureza is the
        /// first six characters of cd_itemdespesa), loads the summary, and clears the queued
        /// document and sub-events. When the lookup is editable, items and totals are reset and the
        /// document type is set up. A queue empenho must pick a queued document; otherwise the type
        /// is derived. The schedule balance is refreshed last.
        /// </summary>
        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                // The combo is enabled first so SetTipoDocumento alone decides whether to lock it.
                cbbTipoDoc.Enabled = true;
                sqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
                cnpjCpfCredor = dlEmpenho.DataKeys["nu_cnpjcpffornecredor"].ToString();
                codCategoria = dlEmpenho.DataKeys["cd_categoria"].ToString();
                codNatureza = (dlEmpenho.DataKeys["cd_itemdespesa"].ToString().Substring(0, 6));
                flEmpenhoNaFila = bool.Parse(dlEmpenho.DataKeys["fl_empenhoNaFila"].ToString());
                ObterResumoEmpenho();
                dlDocumentoFila.Clear();
                if (DtItensSubEventoLiq != null && DtItensSubEventoLiq.Rows.Count > 0)
                {
                    DtItensSubEventoLiq.Rows.Clear();
                }
                dlSubEventoLiq.Clear();
                bloquearEventoPcasp();
                if (!dlEmpenho.ReadOnlyAll)
                {
                    try
                    {
                        // RemoverEvento pairs with AdicionarEvento in finally, which runs even
                        // when the reset below throws.
                        RemoverEvento();
                        Funcoes.LimparCampo(paginasItem);
                        mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = "";
                        mskValorRetido.Text = "";
                        mskValorTotalEvento.Text = "";
                        nudQtd.Value = 1;
                        if (DtItens != null) DtItens.Clear();
                        if (DtItensRet != null) DtItensRet.Clear();

                        if (flEmpenhoNaFila)
                        {
                            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
                            {
                                // Opens the queued documents; if none is chosen, the empenho is
                                // rejected, its fields cleared and focus returned to it.
                                dlDocumentoFila.ShowList(this);
                                if (flEmpenhoNaFila && string.IsNullOrEmpty(dlDocumentoFila.SelectedValue))
                                {
                                    MessageBox.Show("É necessário selecionar o documento informado pelo credor.",
                                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    dlEmpenho.Clear();
                                    LimparCamposEmpenho();
                                    dlEmpenho.Focus();
                                }
                            }
                        }
                        else
                        {
                            // SetTipoDocumento runs first, so the combo handler is called with the
                            // derived type already selected.
                            SetTipoDocumento();
                            cbbTipoDocumento_SelectedIndexChanged(null, null);
                            SetFuncionarioDiaria();
                        }
                        if (DtResumo != null) DtResumo.Rows.Clear();
                        ObterResumoEmpenhoGrid();
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        AdicionarEvento();
                    }
                }
                AtualizarResumoCota();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
    }
}
