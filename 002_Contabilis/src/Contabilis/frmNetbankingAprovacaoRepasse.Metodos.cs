/*
 * Drives the approval of a financial transfer ("repasse") authorization for a bank-order
 * solicitation. The user searches processed solicitations into DtConsulta and picks one in
 * btnRetornar_Click. That handler fills the fields, loads the order items into DtMovimentacao,
 * shown in gvItem, and loads the paying accounts into DtContaCorrente, shown in gridViewItem.
 * Accepted and rejected item totals fill mskValorAceito and mskValorRejeitado, and the account
 * total fills mskValorRepassado; ValidaCampos and btnAdicionar_Click check these values. Gravar
 * saves the authorization first and then its accounts. flbloqueioSolicitacao decides whether a
 * loaded authorization may still change, and Estado decides where the solicitation keys are read
 * from.
 */
using System.Drawing.Text;
using System.Drawing;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;

namespace Contabilis
{
    public partial class frmNetbankingAprovacaoRepasse : Office2007Form
    {
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the field to fix. The third
        /// check demands a paying account whenever some value was accepted but nothing is assigned
        /// to accounts yet; both value fields must hold parseable numbers, or Parse throws.
        /// </summary>
        private bool ValidaCampos()
        {
            if (String.IsNullOrEmpty(dlOrgao.SelectedValue))
            {
                MessageBox.Show("Informe o órgão recebedor!", "Validar Campos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlOrgao.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(dlSolicitacao.SelectedValue))
            {
                MessageBox.Show("Informe a Solicitação!", "Validar Campos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlSolicitacao.Focus();
                return false;
            }
            else if (double.Parse(mskValorAceito.Text) > 0.00 & double.Parse(mskValorRepassado.Text) == 0)
            {
                MessageBox.Show("Informe a Conta Pagadora!", "Validar Campos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlContaOrigem.Focus();
                return false;
            }
            else return true;
        }
        /// <summary>
        /// The authorization is processed first because its number, written back into
        /// mskNuAutorizacao, is the key the account records are saved under.
        /// </summary>
        private void Gravar()
        {
            _ixvivex.ContabilisBusinessRules.Netbanking netbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
            netbanking.NuCnpj = frmPrincipal.nu_cnpj;
            netbanking.DtAno = frmPrincipal.anoReferencia;
            // The solicitation number comes from the combo's data keys, so a solicitation must be
            // selected.
            netbanking.NuSolicitacao = int.Parse(((DataKeys)dlSolicitacao.DataKeys)["nu_solicitacao"].ToString());

            if (Estado == Estados.Incluir)
            {
                // A new authorization is sent with number 0 and no date; an edit sends the number
                // and date shown on screen.
                netbanking.ProcessarAutorizacao(DtMovimentacao, "INCLUIR", 0, null);
            }
            else
            {
                netbanking.ProcessarAutorizacao(DtMovimentacao, "ALTERAR", int.Parse((mskNuAutorizacao.Text)), DateTime.Parse(mskDtAutorizacao.Text));
            }
            mskNuAutorizacao.Text = netbanking.NuAutorizacaorepasse.ToString();
            mskDtAutorizacao.Text = netbanking.DtAutorizacaorepasse.ToString();

            // Processar conta corrente
            _ixvivex.ContabilisBusinessRules.ContaCorrenteAutorizacaoRepasse contaCorrenteAutorizacaoRepasse = new _ixvivex.ContabilisBusinessRules.ContaCorrenteAutorizacaoRepasse();
            // This parses the number just written back; all rows of DtContaCorrente are then saved
            // in one InserirCompleto call.
            contaCorrenteAutorizacaoRepasse.NuAutorizacaorepasse = int.Parse(mskNuAutorizacao.Text);
            contaCorrenteAutorizacaoRepasse.NuCnpj = frmPrincipal.nu_cnpj;
            contaCorrenteAutorizacaoRepasse.DtAno = frmPrincipal.anoReferencia;
            contaCorrenteAutorizacaoRepasse.InserirCompleto(DtContaCorrente);
        }

        /// <summary>
        /// Valida se existe itens não definidos (nulos)
        /// </summary>
        /// <returns></returns>
        private bool itemNaoDefinido()
        {
            // The loop counts from the default view but reads gvItem rows by the same index, so it
            // relies on the grid showing exactly the view's rows. It returns true at the first
            // empty flag.
            for (int i = (DtMovimentacao.DefaultView.Count - 1); i >= 0; i--)
            {
                if (String.IsNullOrEmpty(gvItem.Rows[i].Cells["fl_autorizadoSolicitacao"].Value.ToString()))
                {
                    return true;
                }
            }

            return false;
        }

        private bool ExisteItemAceito()
        {
            for (int i = (DtMovimentacao.DefaultView.Count - 1); i >= 0; i--)
            {
                // Returns true at the first item whose flag parses to true; an empty flag makes
                // bool.Parse throw here.
                if (bool.Parse(gvItem.Rows[i].Cells["fl_autorizadoSolicitacao"].Value.ToString()))
                {
                    return true;
                }
            }

            return false;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            processarStatus("2");
        }

        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Recomputes the item footer after each binding. Each formatted value has "R$ " and
            // the dots removed before parsing, so "R$ 1.234,56" becomes "1234,56", which reads as
            // 1234.56 under a culture with a comma decimal separator.
            decimal vlTotalPagamento = 0;

            foreach (DataGridViewRow item in gvItem.Rows)
            {
                vlTotalPagamento += decimal.Parse(item.Cells["vl_pagamento"].Value.ToString().Replace("R$ ", "").Replace(".", ""));
            }

            // The total is formatted as currency with the "R$ " prefix stripped, and then the
            // accepted and rejected totals are refreshed.
            lblTotalMovimentacao.Text = String.Format("Registros: {0} Total: {1}", gvItem.Rows.Count, vlTotalPagamento.ToString("C2").Replace("R$ ", ""));

            calcularTotalRejeitadoAceito();
        }

        private void frmNetbankingAprovacaoRepasse_Load(object sender, EventArgs e)
        {
            // The form opens in the consult state.
            Preparar(Estados.Consultar);
        }

        /// <summary>
        /// Evento ativado ao carregar os registros na caixa de listagem.
        /// </summary>
        private void dlSolicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Each time the solicitation combo finishes loading its value, the order items are
            // reloaded for it.
            ConsultarOrdemBancariaSolicitacao();
        }

        private void ConsultarOrdemBancariaSolicitacao() 
        {
            _ixvivex.ContabilisBusinessRules.Netbanking netbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();

            // In Incluir the keys come from the selected solicitation. Otherwise they come from
            // nuCnpjSolicitacao and nuSolicitacao, which btnRetornar_Click stores before calling
            // this method.
            if (Estado == Estados.Incluir)
            {
                netbanking.NuCnpj = ((DataKeys)dlSolicitacao.DataKeys)["nu_cnpj"].ToString();
                netbanking.DtAno = ((DataKeys)dlSolicitacao.DataKeys)["dt_ano"].ToString();
                netbanking.NuSolicitacao = int.Parse(((DataKeys)dlSolicitacao.DataKeys)["nu_solicitacao"].ToString());
            }
            else
            {
                netbanking.NuCnpj = nuCnpjSolicitacao;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                netbanking.NuSolicitacao = nuSolicitacao;
            }

            DataTable dtTemp = netbanking.ConsultarSolicitacaoBordero();

            // Each returned row is passed on with its CNPJ, year and sq_netbanking, plus the
            // solicitation number taken from the same source as above.
            foreach (DataRow row in dtTemp.Rows)
            {
                if (Estado == Estados.Incluir)
                {
                    // Adicionando na grido itens
                    adicionarOrdemBancaria(row["nu_cnpj"].ToString()
                        , row["dt_ano"].ToString()
                        , int.Parse(((DataKeys)dlSolicitacao.DataKeys)["nu_solicitacao"].ToString())
                        , int.Parse(row["sq_netbanking"].ToString()));
                }
                else
                {
                    adicionarOrdemBancaria(row["nu_cnpj"].ToString()
                        , row["dt_ano"].ToString()
                        , nuSolicitacao
                        , int.Parse(row["sq_netbanking"].ToString()));
                }
            }

            // Once the items are loaded, the agency and solicitation combos are locked so the
            // items stay tied to the selection.
            dlSolicitacao.ReadOnlyAll = true;
            dlOrgao.ReadOnlyAll = true;
        }

        /// <summary>
        /// Preenche o campo selecionado na grid para compor os campos da tela
        /// </summary>
        /// <param name="campo">Campo que deverá ser retornado da grid</param>
        private string setCampoByGrid(string campo)
        {
            // Reads from DtConsulta's default view at the grid's current row index, which lines up
            // because the grid is bound to that table; the value is trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                _ixvivex.ContabilisBusinessRules.Netbanking netbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
                netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                // The search text is passed as the filter, and the result replaces both DtConsulta
                // and the grid's source.
                DtConsulta = netbanking.ConsultarSolicitacaoProcessada(txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception exp)
            {
                // Failures are reported, and the cursor is restored in finally.
                _ixvivex.Tauro.Funcoes.TratarExcecao(exp);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search results there is nothing to open, so the form returns to the consult
            // state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Estados.Consultar);
            }
            else
            {
                try
                {
                    // Switching to Editar comes first so that ConsultarOrdemBancariaSolicitacao
                    // below takes its keys from nuSolicitacao and nuCnpjSolicitacao, which are set
                    // here.
                    Preparar(Estados.Editar);

                    dlOrgao.SelectedValue = setCampoByGrid("nu_cnpj");
                    dlOrgao.SelectedText = setCampoByGrid("nm_unidgestora");
                    dlSolicitacao.SelectedValue = setCampoByGrid("nu_solicitacao");

                    nuSolicitacao = int.Parse(setCampoByGrid("nu_solicitacao"));
                    nuCnpjSolicitacao = setCampoByGrid("nu_cnpj");

                    mskNuAutorizacao.Text = setCampoByGrid("nu_autorizacaoRepasse");
                    // nuAutorizacaoRepasse keeps the number for Excluir and for the undo button,
                    // separate from the editable field.
                    nuAutorizacaoRepasse = int.Parse(setCampoByGrid("nu_autorizacaoRepasse"));

                    // Datas
                    mskDtAutorizacao.Text = setCampoByGrid("dt_autorizacaoRepasse");

                    // Valores
                    mskValorAceito.Text = setCampoByGrid("vl_aceito");
                    mskValorRejeitado.Text = setCampoByGrid("vl_rejeitado");
                    mskValorRepassado.Text = setCampoByGrid("vl_repasse");

                    // The account table must have its columns before ConsultarContaCorrente adds
                    // rows, and that call reads the authorization number set above.
                    InitializeDataTableContaCorrente();
                    ConsultarContaCorrente();
                    ConsultarOrdemBancariaSolicitacao();

                    // The icon column is added only when missing, so a repeated selection doesn't
                    // add it twice.
                    if (!DtMovimentacao.Columns.Contains("ico"))
                    {
                        DtMovimentacao.Columns.Add("ico", typeof(System.Drawing.Bitmap));
                    }

                    // Barra de dialogo
                    warningBox.Visible = true;
                    // flbloqueioSolicitacao true means the authorization still awaits finalization
                    // and may change (yellow banner). False means it is finalized and locked
                    // (green banner).
                    flbloqueioSolicitacao = bool.Parse(setCampoByGrid("fl_bloqueioSolicitacao").ToString());

                    if (warningBox.Visible)
                    {
                        warningBox.ColorScheme = (bool.Parse(setCampoByGrid("fl_bloqueioSolicitacao").ToString())
                            ? DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow
                            : DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green);

                        warningBox.Text = (bool.Parse(setCampoByGrid("fl_bloqueioSolicitacao").ToString())
                            ? "<b>Autorização de Repasse Financeiro</b> aguardando a <b>FINALIZAÇÃO</b> do processo!"
                            : "A Autorização de Repasse Financeiro foi <b>FINALIZADO</b> e está bloqueado para alteração!");
                    }

                    for (int i = 0; i < DtMovimentacao.Rows.Count; i++)
                    {
                        // Each item gets a green icon when accepted and a red one when rejected;
                        // the flag must parse as a bool.
                        if (bool.Parse(DtMovimentacao.Rows[i]["fl_autorizadoSolicitacao"].ToString()))
                        {
                            DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleGreen;
                        }
                        else if (!bool.Parse(DtMovimentacao.Rows[i]["fl_autorizadoSolicitacao"].ToString()))
                        {
                            DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleRed;
                        }
                    }

                    // AcceptChanges keeps the icon assignments from counting as pending row
                    // changes before the table is bound to gvItem.
                    DtMovimentacao.AcceptChanges();
                    gvItem.DataSource = (System.Data.DataTable)DtMovimentacao;

                    dlSolicitacao.SelectedValue = setCampoByGrid("nu_solicitacao");

                    nuSolicitacao = int.Parse(setCampoByGrid("nu_solicitacao"));
                    // Remittance and finalization are allowed only while the authorization is
                    // open, and undo only when finalization is off.
                    btnGerarRemessas.Enabled = flbloqueioSolicitacao;
                    btnFinalizar.Enabled = flbloqueioSolicitacao;

                    // Altera propriedades
                    dlContaOrigem.ReadOnlyAll = true;
                    btnDesfazerFinalizacao.Enabled = !btnFinalizar.Enabled;
                }
                catch (Exception exp)
                {
                    // Any failure while loading sends the form back to the consult state.
                    _ixvivex.Tauro.Funcoes.TratarExcecao(exp);
                    Preparar(Estados.Consultar);
                }
            }
        }

        /// <summary>
        /// Consulta os itens da grid de contas
        /// </summary>
        private void ConsultarContaCorrente()
        {
            // The filters select this entity, year and authorization, so mskNuAutorizacao must
            // already hold a number.
            System.Collections.Hashtable filters = new System.Collections.Hashtable();
            filters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filters["dt_ano"] = frmPrincipal.anoReferencia;
            filters["nu_autorizacaoRepasse"] = int.Parse(mskNuAutorizacao.Text);

            // Rows are appended to DtContaCorrente as it stands, with vl_repasse mapped to
            // vl_repassefinanceiro.
            foreach (DataRow _row in _ixvivex.ContabilisBusinessRules.ContaCorrenteAutorizacaoRepasse.ConsultarCompleto(null,filters).Rows)
            {
                DataRow item = DtContaCorrente.NewRow();
                item["cd_banco"] = _row["cd_banco"].ToString();
                item["cd_agencia"] = _row["cd_agencia"].ToString();
                item["nu_contacorrente"] = _row["nu_contacorrente"].ToString();
                item["nu_convenio"] = _row["nu_convenio"].ToString();
                item["ds_fonterecurso"] = _row["ds_fonterecurso"].ToString();
                // The value is stored as N2 text, so 1500 becomes "1,500.00" or "1.500,00"
                // depending on culture; the totals parse it back.
                item["vl_repassefinanceiro"] = double.Parse(_row["vl_repasse"].ToString()).ToString("N2");
                item["nm_conta"] = _row["nm_conta"].ToString();
                item["nm_banco"] = _row["nm_banco"].ToString();
                item["nm_agencia"] = _row["nm_agencia"].ToString();

                DtContaCorrente.Rows.Add(item);
            }

            gridViewItem.DataSource = DtContaCorrente;
        }

        /// <summary>
        /// Instancia o DataTable DtContaCorrente caso ainda não esteja inicializado
        /// </summary>
        private void InitializeDataTableContaCorrente()
        {
            // A table that already has columns is kept with its rows. The columns are untyped, so
            // their values are held as strings.
            if (DtContaCorrente == null || DtContaCorrente.Columns.Count == 0)
            {
                DtContaCorrente = new DataTable();

                DtContaCorrente.Columns.Add(new DataColumn("cd_banco"));
                DtContaCorrente.Columns.Add(new DataColumn("cd_agencia"));
                DtContaCorrente.Columns.Add(new DataColumn("nu_contacorrente"));
                DtContaCorrente.Columns.Add(new DataColumn("nu_convenio"));
                DtContaCorrente.Columns.Add(new DataColumn("ds_fonterecurso"));
                DtContaCorrente.Columns.Add(new DataColumn("vl_repassefinanceiro"));
                DtContaCorrente.Columns.Add(new DataColumn("nm_conta"));
                DtContaCorrente.Columns.Add(new DataColumn("nm_banco"));
                DtContaCorrente.Columns.Add(new DataColumn("nm_agencia"));
            }
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            finalizar();
        }

        /// <summary>
        /// Muda o status da solicitação finalizando o processo de Autorização de Repasse Financeiro
        /// </summary>
        private void finalizar()
        {
            // On Yes, the authorization in mskNuAutorizacao is finalized and the form returns to
            // the consult state; errors are reported and leave the form as it was.
            if (MessageBox.Show("Confirma a finalização do Repasse Financeiro?", "Finalizar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    _ixvivex.ContabilisBusinessRules.Netbanking netbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
                    netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                    netbanking.DtAno = frmPrincipal.anoReferencia;
                    netbanking.NuAutorizacaorepasse = int.Parse(mskNuAutorizacao.Text);
                    netbanking.FinalizarAutorizacaoRepasse();

                    MessageBox.Show("Processo finalizado com sucesso!", "Finalizar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Preparar(Estados.Consultar);
                }
                catch (Exception exp)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(exp);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnGerarRemessas_Click(object sender, EventArgs e)
        {
            // A remittance needs at least one accepted item and a chosen output folder.
            if (!ExisteItemAceito())
            {
                MessageBox.Show("Nenhum item foi aceito, remessa não pode ser gerada!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string diretorioSaida = folderBrowserDialog.SelectedPath;

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // One export call runs per paying account, with its bank, agency, account and
                    // value parsed back from N2 text. An exception stops the loop, and calls
                    // already made are not undone here.
                    foreach (DataRow row in DtContaCorrente.Rows)
                    {
                        _ixvivex.ContabilisBusinessRules.Netbanking.ExportarNetbankingRepasse(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia
                        , int.Parse(mskNuAutorizacao.Text), diretorioSaida
                        , row["cd_banco"].ToString(), row["cd_agencia"].ToString(), row["nu_contacorrente"].ToString()
                        , double.Parse(row["vl_repassefinanceiro"].ToString()));
                    }

                    MessageBox.Show("Arquivo de Remessa gerado com sucesso!", "Gerar Remessa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exp)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(exp);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation and then resets the form to Novo; on error the form
            // stays as it is.
            if (System.Windows.Forms.MessageBox.Show(_ixvivex.Tauro.Constante.MSG_EXCLUSAO, _ixvivex.Tauro.Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar(Estados.Novo);
                }
                catch (Exception exp)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(exp);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void Excluir()
        {
            _ixvivex.ContabilisBusinessRules.Netbanking netbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
            // The stored nuAutorizacaoRepasse identifies the record, not the text field.
            netbanking.NuAutorizacaorepasse = nuAutorizacaoRepasse;
            netbanking.NuCnpj = frmPrincipal.nu_cnpj;
            netbanking.DtAno = frmPrincipal.anoReferencia;
            netbanking.ExcluirAutorizacaoRepasse();
        }

        /// <summary>
        /// Após carregar os dados no combobox da Conta de origem, ativa o evento, 
        /// posicionando o foco no campo mskValor
        /// </summary>
        private void dlContaOrigem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Focus moves to the value field only when order items are loaded.
            if (DtMovimentacao.Rows.Count > 0)
            {
                mskValor.Focus();
            }
        }

        private void btnDesfazerFinalizacao_Click(object sender, EventArgs e)
        {
            try
            {
                // Reopens a finalized authorization and then shows the open state on screen:
                // yellow banner, remittance and finalize enabled, undo disabled.
                _ixvivex.ContabilisBusinessRules.Netbanking netbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();
                netbanking.NuAutorizacaorepasse = nuAutorizacaoRepasse;
                netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                netbanking.DesfazerFinalizacaoAutorizacaoRepasse();
                // The flag goes back to true, so the add and remove handlers accept changes again.
                flbloqueioSolicitacao = true;

                warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
                warningBox.Text = String.Format("<b>Autorização de Repasse Financeiro</b> aguardando a <b>FINALIZAÇÃO</b> do processo!");

                btnGerarRemessas.Enabled = true;
                btnFinalizar.Enabled = true;
                btnDesfazerFinalizacao.Enabled = false;

                MessageBox.Show("Processo executado com sucesso!", "Desfazer Finalização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(exp);
            }
        }

        #region[ EVENTOS MOVIMENTAÇÃO ITEM ]

        /// <summary>
        /// Retorna se existe item inserido na grid.
        /// </summary>
        /// <returns></returns>
        private bool existeItem()
        {
            // An account counts as present only when bank, agency and account number all equal the
            // inputs.
            string filtro = string.Format("cd_banco = '{0}' and cd_agencia = '{1}' and nu_contacorrente = '{2}' "
                , mskBancoOrigem.Text, mskAgenciaOrigem.Text, dlContaOrigem.SelectedValue);

            return DtContaCorrente.Select(filtro).Length > 0;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Accounts can change only in Incluir or Editar; the checks run in order and the first
            // failing one shows its message.
            if (Estado == Estados.Incluir || Estado == Estados.Editar)
            {
                if (Estado == Estados.Editar & !flbloqueioSolicitacao)
                {
                    MessageBox.Show(String.Format("O Processo da Autorização {0} do Repasse de Recurso foi finalizado e esta bloqueado para alterar!", mskNuAutorizacao.Text), "Alterar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (String.IsNullOrEmpty(dlContaOrigem.SelectedValue))
                {
                    MessageBox.Show("Conta obrigatório!", "Adicionar conta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlContaOrigem.Focus();
                }
                else if (String.IsNullOrEmpty(mskValor.Text))
                {
                    MessageBox.Show("Valor obrigatório!", "Adicionar conta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValor.Focus();
                }
                else if (double.Parse(mskValorAceito.Text) == 0)
                {
                    // With nothing accepted there is nothing to pay, so the account fields are
                    // cleared instead of adding an account.
                    MessageBox.Show("Não existe pagamento Aceito. Conta de repasse não deve ser informada!", "Adicionar conta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _ixvivex.Tauro.Funcoes.LimparCampo(tabContaOrigemRepasse);
                }
                else
                {
                    AdicionarContaCorrente();
                    btnCancelarEdicao.Visible = false;
                }
            }
        }

        /// <summary>
        /// Adiciona os campos do dlContaOrigem e mskValor na grid de contas
        /// </summary>
        private void AdicionarContaCorrente()
        {
            // Nothing happens without a selected account.
            if (!string.IsNullOrEmpty(dlContaOrigem.SelectedValue))
            {
                // This uses the same column setup as InitializeDataTableContaCorrente, for a table
                // not yet built.
                if (DtContaCorrente == null || DtContaCorrente.Columns.Count == 0)
                {
                    DtContaCorrente = new DataTable();

                    DtContaCorrente.Columns.Add(new DataColumn("cd_banco"));
                    DtContaCorrente.Columns.Add(new DataColumn("cd_agencia"));
                    DtContaCorrente.Columns.Add(new DataColumn("nu_contacorrente"));
                    DtContaCorrente.Columns.Add(new DataColumn("nu_convenio"));
                    DtContaCorrente.Columns.Add(new DataColumn("ds_fonterecurso"));
                    DtContaCorrente.Columns.Add(new DataColumn("vl_repassefinanceiro"));
                    DtContaCorrente.Columns.Add(new DataColumn("nm_conta"));
                    DtContaCorrente.Columns.Add(new DataColumn("nm_banco"));
                    DtContaCorrente.Columns.Add(new DataColumn("nm_agencia"));
                }

                // An account already in the table gets its value replaced, not summed: entering
                // 200 for an account holding 150 leaves 200. Inside the loop, rows are matched by
                // account number alone.
                if (DtContaCorrente != null && DtContaCorrente.Rows.Count > 0 && existeItem())
                {
                    // valida se o item ja foi inserido e altera o valor.
                    foreach (DataRow row in DtContaCorrente.Rows)
                    {
                        if (row["nu_contacorrente"].Equals(dlContaOrigem.SelectedValue))
                        {
                            row["vl_repassefinanceiro"] = mskValor.Text;
                        }
                    }
                    DtContaCorrente.AcceptChanges();
                }
                else
                {
                    // Adicionando novo registro na DtContaCorrente
                    if (DtContaCorrente != null)
                    {
                        // A new row takes bank, agency, convênio, resource source and names from
                        // the combo's data keys, and the value as N2 text.
                        DataRow item = DtContaCorrente.NewRow();
                        item["cd_banco"] = ((DataKeys)dlContaOrigem.DataKeys)["cd_banco"];
                        item["cd_agencia"] = ((DataKeys)dlContaOrigem.DataKeys)["cd_agencia"];
                        item["nu_contacorrente"] = dlContaOrigem.SelectedValue;
                        item["nu_convenio"] = ((DataKeys)dlContaOrigem.DataKeys)["nu_convenio"];
                        item["ds_fonterecurso"] = ((DataKeys)dlContaOrigem.DataKeys)["fontesRecurso"];
                        item["vl_repassefinanceiro"] = double.Parse(mskValor.Text).ToString("N2");
                        item["nm_conta"] = ((DataKeys)dlContaOrigem.DataKeys)["nm_conta"];
                        item["nm_banco"] = ((DataKeys)dlContaOrigem.DataKeys)["nm_banco"];
                        item["nm_agencia"] = ((DataKeys)dlContaOrigem.DataKeys)["nm_agencia"];

                        DtContaCorrente.Rows.Add(item);
                    }
                }

                // The grid is rebound to show the change, and the account fields are cleared for
                // the next entry.
                gridViewItem.DataSource = DtContaCorrente;

                _ixvivex.Tauro.Funcoes.LimparCampo(tabContaOrigemRepasse);
            }
        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            calcularTotalContaCorrente();
        }

        private void calcularTotalContaCorrente()
        {
            // Without a search text, every row is summed and the result also becomes
            // mskValorRepassado, so 100,00 and 250,50 give 350,50. With a search text, only the
            // default view's rows are summed and mskValorRepassado is left alone.
            if (txtPesquisarConta.TextSearch.Length == 0)
            {
                double vlTotal = 0;

                foreach (DataRow item in DtContaCorrente.Rows)
                {
                    vlTotal = vlTotal + double.Parse(item["vl_repassefinanceiro"].ToString());
                }

                lblTotalRegistros.Text = string.Format("Registros: {0} Total: {1}", DtContaCorrente.Rows.Count.ToString(), vlTotal.ToString("N2"));
                mskValorRepassado.Text = vlTotal.ToString("N2");
            }
            else
            {
                double vlTotal = 0;

                for (int i = (DtContaCorrente.DefaultView.Count - 1); i >= 0; i--)
                {
                    vlTotal = vlTotal + double.Parse(DtContaCorrente.DefaultView[i]["vl_repassefinanceiro"].ToString());
                }
                lblTotalRegistros.Text = string.Format("Registros: {0} Total: {1}", DtContaCorrente.DefaultView.Count.ToString(), vlTotal.ToString("N2"));
            }
        }

        /// <summary>
        /// Busca o total informado no repasse.
        /// </summary>
        /// <returns></returns>
        private double obterTotalRepasse()
        {
            double vlTotal = 0;

            // Sums every account value, whatever view filter is set.
            foreach (DataRow item in DtContaCorrente.Rows)
            {
                vlTotal = vlTotal + double.Parse(item["vl_repassefinanceiro"].ToString());
            }

            return vlTotal;
        }

        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                // Column 0 holds the selection flag that btnRemover_Click reads; every row gets
                // the header box's state.
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        /// <summary>
        /// Calcula os valores da conta recebedora.
        /// </summary>
        private void calcularTotalRejeitadoAceito()
        {
            double vlTotalRejeitado = 0;
            double vlTotalAceito = 0;

            foreach (DataRow item in DtMovimentacao.Rows)
            {
                // Items with an empty flag count in neither total: 100 accepted, 40 rejected and
                // 10 undecided give 100,00 and 40,00.
                if (!String.IsNullOrEmpty(item["fl_autorizadoSolicitacao"].ToString()))
                {
                    if (bool.Parse(item["fl_autorizadoSolicitacao"].ToString()))
                    {
                        vlTotalAceito = vlTotalAceito + double.Parse(item["vl_pagamento"].ToString());
                    }
                    else if (!bool.Parse(item["fl_autorizadoSolicitacao"].ToString()))
                    {
                        vlTotalRejeitado = vlTotalRejeitado + double.Parse(item["vl_pagamento"].ToString());
                    }
                }
            }

            // These fields drive the checks in ValidaCampos and btnAdicionar_Click.
            mskValorAceito.Text = vlTotalAceito.ToString("N2");
            mskValorRejeitado.Text = vlTotalRejeitado.ToString("N2");
        }

        /// <summary>
        /// Remove os itens selecionados das grids.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == Estados.Incluir || Estado == Estados.Editar)
            {
                // The same guards as for adding apply: removal is refused once the authorization
                // is finalized.
                if (Estado == Estados.Editar & !flbloqueioSolicitacao)
                {
                    MessageBox.Show(String.Format("O Processo da Autorização {0} do Repasse de Recurso foi finalizado e esta bloqueado para alterar!", mskNuAutorizacao.Text), "Alterar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (!existeItemSelecionado(DtContaCorrente, gridViewItem))
                {
                    MessageBox.Show("Selecione um item para excluir!", "Conta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region[ Validações ]
                    if (DtContaCorrente != null)
                    {
                        // The view is walked backwards so a deletion doesn't shift indexes still
                        // to visit. The checkbox is read from the grid row at the same index, and
                        // an empty cell counts as not selected.
                        for (int i = (DtContaCorrente.DefaultView.Count - 1); i >= 0; i--)
                        {
                            bool fl_selecionado = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;

                            if (fl_selecionado)
                                DtContaCorrente.DefaultView[i].Delete();
                        }

                        // AcceptChanges drops the deleted rows from the table before the grid is
                        // rebound, the total recomputed and the select-all box cleared.
                        DtContaCorrente.AcceptChanges();
                        gridViewItem.DataSource = (System.Data.DataTable)DtContaCorrente;
                        calcularTotalContaCorrente();
                        chkTodosItens.Checked = false;
                    }
                    #endregion
                }
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clears the fields and unlocks the account combo that the edit menu item locked.
            _ixvivex.Tauro.Funcoes.LimparCampo(tabContaOrigemRepasse);
            btnCancelarEdicao.Visible = false;
            dlContaOrigem.ReadOnlyAll = false;
        }

        private void mskValor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter jumps to the add button, so a value can be confirmed from the keyboard.
                btnAdicionar.Focus();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Editing locks the account combo, so the next add updates that same account's value.
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
                dlContaOrigem.ReadOnlyAll = true;
            }
        }

        #endregion
    }
}
