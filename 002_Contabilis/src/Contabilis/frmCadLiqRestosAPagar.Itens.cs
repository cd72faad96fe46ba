/*
 * Loads, edits, validates, saves and deletes a liquidation of restos a pagar (payables carried
 * over from earlier years), together with its retention, document and event item tables. A row
 * picked in the consult grid is opened by btnRetornar_Click. It fills the header fields at once,
 * then queues three tasks that load the item tables and bind them to their grids back on the
 * form's thread. Items are added or changed through btnAdd_Click: it runs the duplicate and total
 * checks first, and only then does AdicionarItens write the row. The row being edited is found by
 * its background colour. Saving runs ValidaCampos and then Gravar, which sends the header and all
 * three item tables together; Estado decides whether that is an insert or an update.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;

#endregion

namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar : Office2007Form
    {
        /// <summary>
        /// Decides whether the form may close. The close starts out cancelled and only a branch
        /// below lets it through. With no Tag, include (1) and edit (2) modes ask the user to
        /// confirm losing the entry, and modes 3 to 6 close at once. A Tag of "Close" closes
        /// without asking. Any other non-null Tag leaves the close cancelled.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == 1)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == 2)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Builds the liquidation from the header fields and the three item tables and saves it
        /// with one call. Estado 1 inserts and writes the number from InserirCompleto back into
        /// mskLiq, where btnGravar_Click's print prompt and the report read it. Estado 2 updates
        /// the record whose number is in mskLiq. In any other mode the object is built and nothing
        /// is saved. A parse failure throws to btnGravar_Click's catch.
        /// </summary>
        private void Gravar()
        {
            LiquidacaoRestosApagar objLiqRp = new LiquidacaoRestosApagar();

            objLiqRp.NuCnpj = frmPrincipal.nu_cnpj;
            objLiqRp.DtAno = frmPrincipal.anoReferencia;
            objLiqRp.DtAnoempenho = txtAnoEmpenho.Text;
            objLiqRp.DtAnomes = mskDataLiq.AnoMes;
            objLiqRp.NuEmpenho = int.Parse(mskEmpenho.Text);
            // Type "2" is used by every query, save and delete on this form. Changing it only here
            // would store records that btnBuscar_Click and Excluir never match.
            objLiqRp.TpRestosapagar = "2";

            objLiqRp.DtLiquidacao = Convert.ToDateTime(mskDataLiq.Text);
            objLiqRp.VlLiquidacao = double.Parse(mskValorLiq.Text);
            objLiqRp.TpDocumento = obterTipoDoc();
            // Event code 4 is the same value AdicionarItens writes into cd_eventoPcasp of every
            // event row.
            objLiqRp.CdEventopcasp = 4;
            objLiqRp.CdSubeventopcasp = int.Parse(dlSubEvento.SelectedValue);
            objLiqRp.DsHistorico = txtObservacaoLiq.Text;

            objLiqRp.EventoLiquidacaoRestosApagar = DtItensSubEventoLiq;
            objLiqRp.RetencaoRestosApagar = DtItensRet;
            objLiqRp.DocumentoLiquidacaoRestosApagar = DtItensDoc;

            // The record's account is the credited account of the first event row, so the event
            // table must hold at least one row. ValidaCampos refuses to save when the event grid
            // is empty, which keeps Rows[0] from throwing here.
            objLiqRp.CdContacontabil = DtItensSubEventoLiq.Rows[0]["cd_contaCreditada"].ToString();

            if (Estado == 1)
            {
                objLiqRp.InserirCompleto();
                mskLiq.Text = objLiqRp.NuLiquidacao.ToString();
            }
            else if (Estado == 2)
            {
                objLiqRp.NuLiquidacao = int.Parse(mskLiq.Text);
                objLiqRp.AtualizarCompleto();
            }
        }

        /// <summary>
        /// Deletes the loaded liquidation, keyed by CNPJ, year, type, empenho year, empenho number
        /// and liquidation number. btnRetornar_Click loads vlBaixado from vl_BaixadoLiq and
        /// Preparar resets it to zero. Any amount already written off therefore stops the delete
        /// before the database is touched. btnExcluir_Click shows the exception text and the form
        /// stays in edit mode.
        /// </summary>
        private void Excluir()
        {
            if (vlBaixado != 0)
            {
                throw new Exception("A liquidação do RP " + mskEmpenho.Text + " já foi baixada e não pode ser excluída.");
            }

            LiquidacaoRestosApagar objLiqRp = new LiquidacaoRestosApagar();

            objLiqRp.NuCnpj = frmPrincipal.nu_cnpj;
            objLiqRp.DtAno = frmPrincipal.anoReferencia;
            objLiqRp.TpRestosapagar = "2";
            objLiqRp.DtAnoempenho = txtAnoEmpenho.Text;
            objLiqRp.NuEmpenho = int.Parse(mskEmpenho.Text);
            objLiqRp.NuLiquidacao = int.Parse(mskLiq.Text);

            objLiqRp.ExcluirCompleto();
        }

        private void AtualizaResumoEmpenho()
        {
        }

        /// <summary>
        /// Checks the header before saving. At the first failing check it shows a message, usually
        /// moves focus or the item tab, and returns false. btnGravar_Click runs
        /// RequiredControls.IsValid first, so the date and value fields parsed here are expected to
        /// be filled.
        /// </summary>
        private bool ValidaCampos()
        {
            //Verifica se o ano da data de liquidação do RP confere com o Ano Referência.
            if (Convert.ToDateTime(mskDataLiq.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                // A date such as 15/03/2023 passes only when anoReferencia is "2023", because the
                // year is compared as text.
                MessageBox.Show("O ano da data de liquidação estão inconsistentes com o exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskDataLiq.Focus();
                return false;
            }

            // A value of exactly zero is rejected here. Negative values are left to the limit
            // check below.
            if (double.Parse(mskValorLiq.Text) == 0)
            {
                MessageBox.Show("O Valor do RP deve ser maior que zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValorRP.Focus();
                return false;
            }

            // In include mode the limit is the amount still to liquidate. In edit mode the
            // record's own saved value is added to it, so the current liquidation counts toward
            // its own ceiling.
            decimal vlLiqAnterior = 0;

            if (Estado == 2)
            {
                // The saved value comes from the consult grid's current row, which is the row
                // btnRetornar_Click loaded. Example: to-liquidate 50,00 and saved 100,00 give a
                // limit of 150,00, so 140,00 passes and 160,00 fails.
                vlLiqAnterior = decimal.Parse(setCampoByGrid("vl_liquidacao"));
            }

            if (decimal.Parse(mskValorLiq.Text) > (decimal.Parse(mskValorALiquidar.Text) + vlLiqAnterior))
            {
                MessageBox.Show("O Valor da Liquidação está ultrapassando o limite do valor a Liquidar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Besides the message, this check keeps Gravar from reading Rows[0] of an empty event
            // table.
            if (gridViewEventoLiq.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um Sub Evento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                paginasItem.SelectedTab = tabEventoLiquidacao;
                return false;
            }
            else
            {
                // An empty total box counts as zero, so any non-zero liquidation value then fails
                // the equality check when it runs.
                decimal vlTotalEvento = string.IsNullOrEmpty(mskValorTotalEvento.Text) ? decimal.Zero : decimal.Parse(mskValorTotalEvento.Text);

                // The event total must equal the liquidation value exactly, but only while the
                // sub-event list shows selected text. Example: a value of 1.000,00 against events
                // totalling 900,00 is rejected.
                if (!string.IsNullOrEmpty(dlSubEvento.SelectedText) && vlTotalEvento != decimal.Parse(mskValorLiq.Text))
                {
                    MessageBox.Show("Valor da Liquidação não pode ser diferente do Valor do Evento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    paginasItem.SelectedTab = tabEventoLiquidacao;
                    return false;
                }
            }

            return true;
        }

        #region[DataGridView]

        /// <summary>
        /// Runs the consult search and binds the result to gridConsulta. The status bar shows the
        /// row count, such as "3 Registro(s)". Errors go to Funcoes.TratarExcecao, and the cursor
        /// is restored in finally on both paths.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["tp_restosAPagar"] = "2";

                // The search box text is the free search term. The filters fix the company, the
                // reference year and type "2", the same keys Gravar and Excluir use.
                DtConsulta = LiquidacaoRestosApagar.ConsultarCompleto((txtBuscar.Text), filtros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = (DtConsulta.Rows.Count).ToString() + " Registro(s)";
            }
            catch (Exception err)
            {
                Funcoes.TratarExcecao(err);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the record selected in the consult grid in edit mode. With no search results it
        /// switches to cancel mode instead. Header fields are filled synchronously from one detail
        /// query, then the item tables are loaded by the queued tasks.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    // Preparar(2) must run before the fields are filled, because it clears the
                    // item table rows and resets cnpjCpfCredor, codNatureza and vlBaixado. It also
                    // reattaches the mskEmpenho TextChanged handler, so RemoverEvento follows to
                    // keep that handler quiet while mskEmpenho is set below.
                    Preparar(2);
                    RemoverEvento();

                    // These three grid columns identify the liquidation and key the detail query
                    // below.
                    mskEmpenho.Text = setCampoByGrid("nu_empenho");
                    txtAnoEmpenho.Text = setCampoByGrid("dt_anoEmpenho");
                    mskLiq.Text = setCampoByGrid("nu_liquidacao");

                    var liqRp = new LiquidacaoRestosApagar();
                    liqRp.NuCnpj = frmPrincipal.nu_cnpj;
                    liqRp.DtAno = frmPrincipal.anoReferencia;
                    liqRp.TpRestosapagar = "2";
                    liqRp.NuEmpenho = int.Parse(mskEmpenho.Text);
                    liqRp.DtAnoempenho = txtAnoEmpenho.Text;
                    liqRp.NuLiquidacao = int.Parse(mskLiq.Text);

                    // Only row 0 of the result is read. An empty result throws at the first
                    // Rows[0], and the catch shows the error and returns the form to cancel mode.
                    DtLiqRestosApagar = liqRp.ObterLiqRestosApagar();

                    mskDataEmp.Text = DtLiqRestosApagar.Rows[0]["dt_emissao"].ToString();
                    txtTipoEmp.Text = DtLiqRestosApagar.Rows[0]["nm_tipoEmpenho"].ToString();
                    txtFornecedor.Text = DtLiqRestosApagar.Rows[0]["nm_forneCredor"].ToString();
                    txtDotacao.Text = DtLiqRestosApagar.Rows[0]["dotacao"].ToString();
                    codNatureza = DtLiqRestosApagar.Rows[0]["cd_itemdespesa"].ToString();
                    mskDataLiq.Text = DtLiqRestosApagar.Rows[0]["dt_liquidacao"].ToString();
                    dlSubEvento.SelectedValue = DtLiqRestosApagar.Rows[0]["cd_subeventopcasp"].ToString();
                    dlSubEvento.SelectedText = DtLiqRestosApagar.Rows[0]["nm_subEventoPcasp"].ToString();
                    txtObservacaoLiq.Text = DtLiqRestosApagar.Rows[0]["ds_historico"].ToString();

                    cnpjCpfCredor = DtLiqRestosApagar.Rows[0]["nu_cnpjCpfForneCredor"].ToString();

                    // Each amount is formatted with C2 and its "R$ " prefix is removed, so the
                    // money boxes get only the number. Example: 1234.5 becomes "1.234,50" under a
                    // culture whose currency symbol is "R$ ".
                    mskValorBaixado.Text = double.Parse(DtLiqRestosApagar.Rows[0]["vl_Baixado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorALiquidar.Text = double.Parse(DtLiqRestosApagar.Rows[0]["vl_aLiquidar"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorLiq.Text = double.Parse(DtLiqRestosApagar.Rows[0]["vl_liquidacao"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorLiquidado.Text = double.Parse(DtLiqRestosApagar.Rows[0]["vl_liquidado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorRP.Text = double.Parse(DtLiqRestosApagar.Rows[0]["vl_Rp"].ToString()).ToString("C2").Replace("R$ ", "");
                    // Kept as a raw number rather than in a control. Excluir refuses the delete
                    // whenever it is not zero.
                    vlBaixado = Double.Parse(DtLiqRestosApagar.Rows[0]["vl_BaixadoLiq"].ToString());

                    // Each task queries one item table. The grid binding and totals are posted
                    // with BeginInvoke, so they run on the form's thread and not on the task's.
                    // The text passed with each task names the step being loaded.
                    taskManagerLiqRestosAPagar.Push(() =>
                    {
                        DtItensRet = liqRp.getRetencaoRestosApagarCompleto();

                        BeginInvoke(new Action(() =>
                        {
                            gridViewRetencao.DataSource = DtItensRet;
                            mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                        }));
                    }, "Carregando retenções.");

                    taskManagerLiqRestosAPagar.Push(() =>
                    {
                        DtItensDoc = liqRp.getDocumentosRestosApagarCompleto();

                        BeginInvoke(new Action(() =>
                        {
                            gridViewDocumento.DataSource = DtItensDoc;
                        }));
                    }, "Carregando documentos.");

                    // After binding, the event loader recomputes the total box and calls
                    // bloquearEventoPcasp, so ValidaCampos compares against the loaded rows.
                    taskManagerLiqRestosAPagar.Push(() =>
                    {
                        DtItensSubEventoLiq = liqRp.getEventoLiquidacaoCompleto();

                        BeginInvoke(new Action(() =>
                        {
                            gridViewEventoLiq.DataSource = DtItensSubEventoLiq;
                            mskValorTotalEvento.Text = getValorEvento().ToString("C2").Replace("R$ ", "");
                            bloquearEventoPcasp();
                        }));
                    }, "Carregando eventos.");

                    string dotacao = txtDotacao.Text.Substring(5, 6);
                    // A false result from RunWorkParallel sends the form back to cancel mode,
                    // which clears the fields filled above.
                    bool success = taskManagerLiqRestosAPagar.RunWorkParallel();

                    if (!success)
                    {
                        Preparar(4);
                        return;
                    }
                }
                catch (Exception err)
                {
                    Funcoes.TratarExcecao(err);
                    Preparar(4);
                }
                finally
                {
                    //Ativar evento após a validação da rotina..
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Returns the trimmed text of one column from the consult grid's current row. The grid row
        /// index is applied to DtConsulta.DefaultView, the view the grid displays, so the row still
        /// matches after the user sorts. Throws when the grid has no current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the consult grid opens the selected row, the same as the Retornar button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order. Handled stops the masked box from
        /// also processing the key.
        /// </summary>
        private void mskEmpenho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Picks a retention account from the account list dialog, only in include or edit mode. A
        /// pick is accepted only when its fl_RecebeLanc is "S"; otherwise a message appears and the
        /// account fields keep their values. The mskEmpenho handler is detached while the dialog is
        /// open and reattached afterward.
        /// </summary>
        private void btnContaRetencao_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListContaContabil frmConta = new frmListContaContabil();
                    frmConta.Multiplo = false;
                    frmConta.tipo = "R";

                    if (frmConta.ShowDialog() == DialogResult.OK)
                    {
                        // IndexGrid indexes the dialog's DtConsulta.DefaultView, matching the row
                        // the user chose there.
                        if (frmConta.DtConsulta.DefaultView[frmConta.IndexGrid]["fl_RecebeLanc"].ToString() == "S")
                        {
                            // Setting mskContaRetencao.Text also fires
                            // mskContaRetencao_TextChanged, which looks the account up again and
                            // refreshes the label.
                            mskContaRetencao.Text = frmConta.DtConsulta.DefaultView[frmConta.IndexGrid]["cd_contaContabil"].ToString();
                            lblContaRetencao.Text = frmConta.DtConsulta.DefaultView[frmConta.IndexGrid]["nm_contaContabil"].ToString();

                            Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.Conta);
                        }
                        else
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    frmConta.Dispose();
                    mskContaRetencao.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs a database lookup on every change of the typed retention account, using the same
        /// "R" type as the account dialog. When the account is found and accepts postings, the
        /// label gets its name. When it is missing or does not accept postings, MensagemInexistente
        /// is called with the ContaRecLanc kind. Clearing the text clears the label without
        /// querying. Errors are reported and not rethrown.
        /// </summary>
        private void mskContaRetencao_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskContaRetencao.Text))
            {
                try
                {
                    Hashtable filtros = new Hashtable();
                    filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    filtros["dt_ano"] = frmPrincipal.anoReferencia;
                    filtros["sg_uf"] = frmPrincipal.sg_uf;
                    filtros["cd_contaContabil"] = mskContaRetencao.Text.Trim();
                    filtros["tipo"] = "R";

                    DataTable dt = ContaContabil.ConsultarListagem(null, filtros);

                    if (dt.Rows.Count != 0)
                    {
                        if (dt.Rows[0]["fl_recebeLanc"].ToString().Trim() == "S")
                        {
                            lblContaRetencao.Text = dt.Rows[0]["nm_ContaContabil"].ToString();
                            Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.Conta);
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.ContaRecLanc);
                        }
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblContaRetencao, Funcoes.tipoExistente.ContaRecLanc);
                    }
                }
                catch (Exception err)
                {
                    Funcoes.TratarExcecao(err);
                }
            }
            else
            {
                lblContaRetencao.Text = "";
            }
        }

        /// <summary>
        /// Returns false after a message when the new item already exists on the active item tab,
        /// and true otherwise. A retention duplicate has the same account. An event duplicate has
        /// the same sub-event, debit account and credit account. No check is made while that tab's
        /// cancel button is visible.
        /// </summary>
        private bool ExisteItemDuplicado()
        {
            if (paginasItem.SelectedTab == tabRetencao)
            {
                if (DtItensRet != null && !btnCancelarRetencao.Visible)
                {
                    if (DtItensRet.Rows.Count != 0 && DtItensRet.Select("cd_contaContabil = '" + mskContaRetencao.Text + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao)
            {
                // The event check also needs mskItemSubEventoLiq filled, because its text is split
                // below. With an empty item box the method returns true.
                if (DtItensSubEventoLiq != null && DtItensSubEventoLiq.Rows.Count != 0 && !string.IsNullOrEmpty(mskItemSubEventoLiq.Text))
                {
                    if (paginasItem.SelectedTab == tabEventoLiquidacao && !btnCancelarEventoLiq.Visible)
                    {
                        // The item text holds a debit part and a credit part separated by '|', and
                        // each loses its first four characters before trimming. Text without '|',
                        // or a part shorter than four characters, throws.
                        string contaDeb = mskItemSubEventoLiq.Text.Split('|')[0].Substring(4).Trim();
                        string contaCred = mskItemSubEventoLiq.Text.Split('|')[1].Substring(4).Trim();

                        // The sub-event code goes into the filter unquoted, as a number, while the
                        // account codes are quoted as strings.
                        if (DtItensSubEventoLiq.Rows.Count != 0 && DtItensSubEventoLiq.Select("cd_subEventoPcasp = " + dlSubEvento.SelectedValue + " and cd_contaDebitada = '" + contaDeb + "' and cd_contaCreditada = '" + contaCred + "'").Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the index of the first grid row whose first cell has the edit background colour,
        /// or -1 when none has it. Example: if only the third row is marked, the result is 2.
        /// Callers use this index on the bound table's DefaultView, the view the grid displays.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int index = 0; index < grd.Rows.Count; index++)
            {
                if (grd.Rows[index].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))//Cor utilizada na edição de itens
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Writes the input fields into the active tab's item table, either replacing the row under
        /// edit or appending a new one. If no table exists yet, it creates one with untyped
        /// columns, so amounts are stored as their masked text. getValorRetencao and getValorEvento
        /// parse that text back. btnAdd_Click calls this method only after the duplicate and total
        /// checks pass.
        /// </summary>
        private void AdicionarItens()
        {
            int indexEdicao;

            if (paginasItem.SelectedTab == tabRetencao)
            {
                if (DtItensRet == null)
                {
                    DtItensRet = new DataTable();
                    DtItensRet.Columns.Add(new DataColumn("cd_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("nm_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("vl_retencao"));
                }

                indexEdicao = getIndiceItemEdicao(gridViewRetencao);

                // The edited row is overwritten in place. AcceptChanges then marks the table's
                // rows as unchanged.
                if (indexEdicao >= 0)
                {
                    DtItensRet.DefaultView[indexEdicao].Row["cd_contaContabil"] = mskContaRetencao.Text;
                    DtItensRet.DefaultView[indexEdicao].Row["nm_contaContabil"] = lblContaRetencao.Text;
                    DtItensRet.DefaultView[indexEdicao].Row["vl_retencao"] = mskValorRetencao.Text;

                    DtItensRet.AcceptChanges();
                }
                else
                {
                    DataRow row = DtItensRet.NewRow();
                    row["cd_contaContabil"] = mskContaRetencao.Text;
                    row["nm_contaContabil"] = lblContaRetencao.Text;
                    row["vl_retencao"] = mskValorRetencao.Text;
                    DtItensRet.Rows.Add(row);
                    // Rebinding on append makes the grid show a table that may have been created
                    // just above.
                    gridViewRetencao.DataSource = DtItensRet;
                }
            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao)
            {
                if (DtItensSubEventoLiq == null)
                {
                    DtItensSubEventoLiq = new DataTable();
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_eventoPcasp"));
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_subEventoPcasp"));
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_contaDebitada"));
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_contaCreditada"));
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("nm_contaDebitada"));
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("nm_contaCreditada"));
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("vl_evento"));
                }

                // Uses the same '|' split as ExisteItemDuplicado. The credited account name drops
                // five leading characters instead of four. Either label without '|' throws before
                // any row is touched.
                string contaDebSubEve = mskItemSubEventoLiq.Text.Split('|')[0].Substring(4).Trim();
                string contaCredSubEve = mskItemSubEventoLiq.Text.Split('|')[1].Substring(4).Trim();
                string nmContaDebSubEve = lblItemSubEvento.Text.Split('|')[0].Substring(4).Trim();
                string nmContaCredSubEve = lblItemSubEvento.Text.Split('|')[1].Substring(5).Trim();

                indexEdicao = getIndiceItemEdicao(gridViewEventoLiq);

                if (indexEdicao >= 0)
                {
                    // Event code 4 matches the CdEventopcasp that Gravar sets on the record.
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["cd_eventoPcasp"] = 4;
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["cd_subEventoPcasp"] = dlSubEvento.SelectedValue;
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["cd_contaDebitada"] = contaDebSubEve;
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["cd_contaCreditada"] = contaCredSubEve;
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["nm_contaDebitada"] = nmContaDebSubEve;
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["nm_contaCreditada"] = nmContaCredSubEve;
                    DtItensSubEventoLiq.DefaultView[indexEdicao].Row["vl_evento"] = mskValorEvento.Text;

                    DtItensSubEventoLiq.AcceptChanges();
                }
                else
                {
                    DataRow row = DtItensSubEventoLiq.NewRow();
                    row["cd_eventoPcasp"] = 4;
                    row["cd_subEventoPcasp"] = dlSubEvento.SelectedValue;
                    row["cd_contaDebitada"] = contaDebSubEve;
                    row["cd_contaCreditada"] = contaCredSubEve;
                    row["nm_contaDebitada"] = nmContaDebSubEve;
                    row["nm_contaCreditada"] = nmContaCredSubEve;
                    row["vl_evento"] = mskValorEvento.Text;
                    DtItensSubEventoLiq.Rows.Add(row);
                    gridViewEventoLiq.DataSource = DtItensSubEventoLiq;
                }
            }
        }

        /// <summary>
        /// Sums vl_retencao over all rows as decimals and returns 0 when the table is null.
        /// Example: rows "10,00" and "25,50" give 35,50. A non-numeric cell throws.
        /// </summary>
        private decimal getValorRetencao()
        {
            decimal vlRetencao = 0;

            if (DtItensRet != null)
            {
                for (int index = DtItensRet.Rows.Count - 1; index >= 0; index--)
                {
                    vlRetencao += decimal.Parse(DtItensRet.Rows[index]["vl_retencao"].ToString().Trim());
                }
            }

            return vlRetencao;
        }

        /// <summary>
        /// Adds or updates an item on the active item tab, only in include or edit mode. The
        /// retention path checks the tab's required fields, then duplicates, then the total.
        /// Because of &amp;&amp;, ValidaRetencao runs only when no duplicate was found. It then
        /// writes the row, clears the inputs, refreshes the retained total and calls the
        /// cancel-edit handler.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (paginasItem.SelectedTab == tabRetencao)
                {
                    if (RequiredControls.IsValid(tabRetencao, null))
                    {
                        if (ExisteItemDuplicado() && ValidaRetencao())
                        {
                            AdicionarItens();

                            Funcoes.LimparCampo(new Control[] { mskContaRetencao, lblContaRetencao, mskValorRetencao });
                            mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                            btnCancelarEdicao_Click(btnCancelarRetencao, e);
                        }
                    }
                }
                else if (paginasItem.SelectedTab == tabEventoLiquidacao)
                {
                    if (RequiredControls.IsValid(tabEventoLiquidacao, null))
                    {
                        // An empty or zero liquidation value stops here, before ValidaEvento
                        // parses mskValorLiq.
                        if (string.IsNullOrEmpty(mskValorLiq.Text) || double.Parse(mskValorLiq.Text) == 0)
                        {
                            MessageBox.Show("Insira o valor da liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            mskValorLiq.Focus();
                            return;
                        }

                        if (ExisteItemDuplicado() && ValidaEvento())
                        {
                            AdicionarItens();

                            Funcoes.LimparCampo(new Control[] { mskItemSubEventoLiq, mskValorEvento });
                            lblItemSubEvento.Text = "";
                            // The total box refreshed here is the value ValidaCampos later
                            // compares with the liquidation value.
                            mskValorTotalEvento.Text = getValorEvento().ToString("C2").Replace("R$ ", "");
                            bloquearEventoPcasp();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a retention only when the liquidation value is set and all retentions, including
        /// this one, stay within it. The old amount of the row under edit is taken out of the sum
        /// first. Example: rows total 30, the edited row held 10, new amount 25, liquidation 40:
        /// 30-10+25=45 is rejected. An amount of 20 gives exactly 40 and passes.
        /// </summary>
        private bool ValidaRetencao()
        {
            if (string.IsNullOrEmpty(mskValorLiq.Text) || decimal.Parse(mskValorLiq.Text) == decimal.Zero)
            {
                MessageBox.Show("Preencha o valor da liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorLiq.Focus();

                return false;
            }

            decimal maisVlLiqAlterado = 0;

            int indexEdicao = getIndiceItemEdicao(gridViewRetencao);

            if (indexEdicao >= 0)
            {
                maisVlLiqAlterado = decimal.Parse(DtItensRet.DefaultView[indexEdicao].Row["vl_retencao"].ToString());
            }

            if (getValorRetencao() - maisVlLiqAlterado + decimal.Parse(mskValorRetencao.Text) > decimal.Parse(mskValorLiq.Text))
            {
                MessageBox.Show("O valor Retido não pode ser maior que o valor Liquidado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Funcoes.FocarCampo(mskValorRetencao);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Same rule for events against the liquidation value, again removing the edited row's old
        /// amount. Example: events total 60 and the liquidation is 100: adding 50 gives 110 and is
        /// rejected, while 40 gives 100 and passes. mskValorLiq is parsed without an empty check
        /// because btnAdd_Click checks it first.
        /// </summary>
        private bool ValidaEvento()
        {
            decimal maisValorDoPagto = 0;

            int indexEdicao = getIndiceItemEdicao(gridViewEventoLiq);

            if (indexEdicao >= 0)
            {
                maisValorDoPagto = decimal.Parse(DtItensSubEventoLiq.DefaultView[indexEdicao].Row["vl_evento"].ToString());
            }

            if (getValorEvento() - maisValorDoPagto + decimal.Parse(mskValorEvento.Text) > decimal.Parse(mskValorLiq.Text))
            {
                MessageBox.Show("Valor do Evento não pode ser maior que o Valor da Liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sums vl_evento over all event rows and returns 0 when the table is null or empty.
        /// btnAdd_Click and btnRetornar_Click show the sum as the total, and ValidaEvento uses it
        /// for the limit.
        /// </summary>
        private decimal getValorEvento()
        {
            decimal vlEvento = 0;

            if (DtItensSubEventoLiq != null && DtItensSubEventoLiq.Rows.Count > 0)
            {
                for (int index = 0; index < DtItensSubEventoLiq.Rows.Count; index++)
                {
                    vlEvento += decimal.Parse(DtItensSubEventoLiq.Rows[index]["vl_evento"].ToString());
                }
            }

            return vlEvento;
        }
    }
}
