/*
 * Manages the bank-account, cost-centre, RP and liquidation pickers of the RP payment form, and
 * the right-click editing of its grids. Each picker button opens a list dialog and copies the
 * chosen row's columns into form fields and into shared fields such as cdBanco, cdAgencia and
 * nuContaCorrente. The picker, add and remove buttons act only while Estado is naoEditando or
 * novoRegistro. Editing a grid row loads it into the entry fields, paints it pale yellow
 * (255,255,192) and shows a cancel button. AdicionarItensContaBanco checks that visible button to
 * decide between overwriting and appending, and getIndiceItemEdicao finds the row by its colour.
 * Text-changed handlers look up the typed code again and mark its label as existing or missing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadPagamentoRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos

        private void btnContaBanco_Click(object sender, EventArgs e)
        {
            // Picking a bank account is only allowed when no record is being edited or a new one
            // is being entered; in any other state the click does nothing.
            if (Estado == Funcoes.tipoEstados_CadPadrao.naoEditando || Estado == Funcoes.tipoEstados_CadPadrao.novoRegistro)
            {
                try
                {
                    // A bank account is tied to a liquidation, so the user is sent to the
                    // liquidation tab and the gross value field until DtItensLiq has at least one
                    // row.
                    if (DtItensLiq == null || DtItensLiq.Rows.Count == 0)
                    {
                        MessageBox.Show("Adicione primeiramente a Liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskValorBruto.Focus();
                        paginasItem.SelectedTab = tabLiqRetencao;
                        return;
                    }
                    Cursor = Cursors.WaitCursor;
                    // The field writes below happen between RemoverEventos and AdicionarEventos,
                    // which are called as a pair here and in the other picker handlers.
                    RemoverEventos();
                    frmListContaContabil frmListContaContabil = new frmListContaContabil();
                    frmListContaContabil.Multiplo = false;
                    string[] fonte;
                    // The source code is taken from the dotação text, split on '.' when it
                    // contains one and on '/' otherwise. For example, "01.02-0100.3" splits into
                    // ["01","02-0100","3"]; the second part split on '-' gives "0100". The text
                    // must have at least two parts and a '-' in the second, or the indexing
                    // throws.
                    if (txtDotacao.Text.Contains("."))
                        fonte = txtDotacao.Text.Split('.');
                    else
                        fonte = txtDotacao.Text.Split('/');
                    frmListContaContabil.fonteRec = fonte[1].Split('-')[1];
                    // Type "B" restricts the chart-of-accounts list to the same kind of account
                    // that mskContaBanco_TextChanged looks up with args["tipo"] = "B".
                    frmListContaContabil.tipo = "B";
                    if (frmListContaContabil.ShowDialog() == DialogResult.OK)
                    {
                        // IndexGrid indexes the dialog's DefaultView, so the selected row is read
                        // through the view's current sort and filter. An account is accepted only
                        // when its fl_recebeLanc is "S"; otherwise the fields keep their previous
                        // values.
                        if (frmListContaContabil.DtConsulta.DefaultView[frmListContaContabil.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                        {
                            mskContaBanco.Text = frmListContaContabil.DtConsulta.DefaultView[frmListContaContabil.IndexGrid]["cd_contaContabil"].ToString();
                            lblContaBanco.Text = frmListContaContabil.DtConsulta.DefaultView[frmListContaContabil.IndexGrid]["nm_contaContabil"].ToString();
                            // These three shared fields carry the bank, branch and account number
                            // into AdicionarItensContaBanco, which copies them into the bank row.
                            cdBanco = frmListContaContabil.DtConsulta.DefaultView[frmListContaContabil.IndexGrid]["cd_banco"].ToString();
                            cdAgencia = frmListContaContabil.DtConsulta.DefaultView[frmListContaContabil.IndexGrid]["cd_agencia"].ToString();
                            nuContaCorrente = frmListContaContabil.DtConsulta.DefaultView[frmListContaContabil.IndexGrid]["nu_contaCorrente"].ToString();
                            Funcoes.MensagemInexistente(lblContaBanco, Funcoes.tipoExistente.Existente);
                        }
                        else
                        {
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Dispose and AdicionarEventos sit outside the finally block. The finally
                    // block restores only the cursor.
                    frmListContaContabil.Dispose();
                    mskContaBanco.Focus();
                    AdicionarEventos();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Makes a mouse press on a data cell select that cell, so the context-menu edit reads the
        /// row under the pointer. Header cells report index -1 and are skipped.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grd = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grd.CurrentCell = grd.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// White is the background of a row that is not being edited. Restoring it takes the row
        /// out of what getIndiceItemEdicao looks for.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid, Int32 linha)
        {
            MudarBGCell(grid, Color.White, linha);
        }
        /// <summary>
        /// Painting the row's DefaultCellStyle colours every cell in the row. The colour is the
        /// only edit marker this code uses.
        /// </summary>
        private void MudarBGCell(DataGridView grid, Color cor, Int32 linha)
        {
            grid.Rows[linha].DefaultCellStyle.BackColor = cor;
        }

        /// <summary>
        /// Método responsável por editar o item selecionado do grid de Movimentação de Item
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // The bank tab always edits row 0, because AdicionarItensContaBanco keeps that table
            // at one row. The stored values go back into the entry fields, and the row is marked
            // so the next add overwrites it.
            if (paginasItem.SelectedTab == tabContaBanco)
            {
                if (DtItensContaBanco != null && DtItensContaBanco.Rows.Count > 0)
                {
                    cbbTipoDocBanco.Text = gridViewConta.Rows[0].Cells["nm_tipoDocPagamento"].Value.ToString();
                    // vl_documento holds the text AdicionarItensContaBanco copied from
                    // mskValorBanco. It is parsed with the current culture and reformatted as
                    // currency with two decimals, then the "R$ " prefix is stripped so the masked
                    // field gets only the number.
                    mskValorBanco.Text = double.Parse(gridViewConta.Rows[0].Cells["vl_documento"].Value.ToString()).ToString("C2").Replace("R$ ", "");
                    mskDocBanco.Text = gridViewConta.Rows[0].Cells["nu_documento"].Value.ToString();
                    // nu_contaCorrente holds whatever mskContaBanco held when the row was added,
                    // so this writes it back unchanged. Setting the text also raises
                    // mskContaBanco_TextChanged, which looks up the account label again.
                    mskContaBanco.Text = gridViewConta.Rows[0].Cells["nu_contaCorrente"].Value.ToString();
                    cdBanco = gridViewConta.Rows[0].Cells["cd_bancoBancario"].Value.ToString();
                    cdAgencia = gridViewConta.Rows[0].Cells["cd_agenciaBancario"].Value.ToString();
                    nuContaCorrente = gridViewConta.Rows[0].Cells["nu_contaCorrenteBancario"].Value.ToString();
                    // A visible btnCancelarConta is the flag AdicionarItensContaBanco checks to
                    // update the existing row instead of adding one.
                    btnCancelarConta.Visible = true;
                    MudarBGCell(gridViewConta, Color.FromArgb(255, 255, 192), 0);
                }
            }
            else if (paginasItem.SelectedTab == tabLiqRetencao)
            {

                // SourceControl is the grid the context menu was opened on, which
                // gridViewItem_CellMouseClick passes as the menu's owner. This is how one menu
                // tells the liquidation grid from the retention grid.
                if (((DataGridView)contextMenuStrip.SourceControl).Name == gridViewLiquidacao.Name)
                {
                    if (DtItensLiq != null && DtItensLiq.Rows.Count > 0)
                    {
                        // While a liquidation row is being edited, the retention grid and its
                        // group are disabled so the two edits cannot overlap.
                        gridViewRetencao.Enabled = false;
                        grbRetencao.Enabled = false;
                        // The chained assignment puts the liquidation number into both the shared
                        // entry field and the label, and nrProcLiq keeps a copy.
                        mskLiqRet.Text = lblProcLiq.Text = gridViewLiquidacao.Rows[0].Cells["nu_liquidacao"].Value.ToString();
                        nrProcLiq = lblProcLiq.Text;
                        lblDataLiq.Text = gridViewLiquidacao.Rows[0].Cells["dt_liquidacao"].Value.ToString();
                        lblValorLiq.Text = Convert.ToDouble(gridViewLiquidacao.Rows[0].Cells["vl_baixado"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        lblPagoLiq.Text = Convert.ToDouble(gridViewLiquidacao.Rows[0].Cells["vl_pago"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        lblSaldo.Text = Convert.ToDouble(gridViewLiquidacao.Rows[0].Cells["vl_saldoRP"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        lblRetido.Text = Convert.ToDouble(gridViewLiquidacao.Rows[0].Cells["vl_retencaoLiq"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                        // The net value field starts from the liquidation's value label, and the
                        // gross value comes from vl_bruto.
                        mskValorLiquido.Text = lblValorLiq.Text;
                        mskValorBruto.Text = Convert.ToDouble(gridViewLiquidacao.Rows[0].Cells["vl_bruto"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        MudarBGCell(gridViewLiquidacao, Color.FromArgb(255, 255, 192), 0);
                        btnCancelarLiq.Visible = true;
                    }
                }
                else if (((DataGridView)contextMenuStrip.SourceControl).Name == gridViewRetencao.Name)
                {
                    if (DtItensRetencao != null && DtItensRetencao.Rows.Count > 0)
                    {
                        gridViewLiquidacao.Enabled = false;
                        grbLiquidacao.Enabled = false;
                        mskLiqRet.Enabled = false;
                        // AcceptChanges is called on the retention table before the edit starts.
                        // The field writes that follow happen between RemoverEventos and
                        // AdicionarEventos.
                        DtItensRetencao.AcceptChanges();
                        RemoverEventos();
                        // Unlike the other two grids, the retention grid can have several rows, so
                        // the row comes from the current cell. The mouse handlers move that cell
                        // to the row that was right-clicked.
                        int indexGrig = gridViewRetencao.CurrentCell.RowIndex;
                        mskLiqRet.Text = gridViewRetencao.Rows[indexGrig].Cells["LiqRet"].Value.ToString();
                        mskContaRetencao.Text = gridViewRetencao.Rows[indexGrig].Cells["cd_contaContabil"].Value.ToString();
                        lblContaRetencao.Text = gridViewRetencao.Rows[indexGrig].Cells["nm_contaContabil"].Value.ToString();
                        Double vlrRetencao = Convert.ToDouble(gridViewRetencao.Rows[indexGrig].Cells["vl_retencao"].Value.ToString().Replace("R$ ", ""));
                        mskValorRetencao.Text = vlrRetencao.ToString("C2").Replace("R$ ", "");
                        cdItemReceita = gridViewRetencao.Rows[indexGrig].Cells["cd_itemReceita"].Value.ToString();
                        // Only the chosen retention row is marked. Its index is what
                        // getIndiceItemEdicao returns for this grid.
                        MudarBGCell(gridViewRetencao, Color.FromArgb(255, 255, 192), indexGrig);
                        btnCancelarRetencao.Visible = true;
                        AdicionarEventos();
                    }
                }
            }
        }

        /// <summary>
        /// if do percorrer do GridViewItem pra ver se algum está edição
        /// </summary>
        private Int32 getIndiceItemEdicao(DataGridView grd)
        {

            // Returns the index of the first row painted with the edit colour, or -1 when none is.
            // System.Drawing colour equality also compares how a colour was created, so the colour
            // must be set with FromArgb as MudarBGCell's callers do. A named colour with the same
            // ARGB would not match.
            for (Int32 i = 0; i < grd.Rows.Count; i++)
            {
                if (grd.Rows[i].DefaultCellStyle.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Change Current Cell on right click
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the cell, so they are added to the cell's display
                // rectangle to place the menu in grid coordinates under the pointer.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }
        #endregion

        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                // The process date must parse with the current culture before anything else
                // happens. Otherwise an error is shown and focus returns to the date field.
                if (DateTime.TryParse(mskData.Text, out data))
                {
                    Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso msgAlterarProcesso = new frmMsgAlterarNuProcesso();
                    msgAlterarProcesso.mensagem = "Deseja alterar o Número do Processo " + mskProcesso.Text + "?";
                    // With daily numbering, the new number must be exactly 7 characters, and the
                    // dialog is prefilled with month and day. For example, a date of 5 March gives
                    // "0305", and the user completes the rest.
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        msgAlterarProcesso.TamanhoMaximo = msgAlterarProcesso.TamanhoMinimo = 7;
                        msgAlterarProcesso.NovoNumero = data.ToString("MMdd");
                    }

                    msgAlterarProcesso.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (msgAlterarProcesso.ShowDialog() == DialogResult.Yes)
                    {
                        // A new number that does not parse as an Int32 throws here, and the catch
                        // below passes the exception to Funcoes.TratarExcecao before any change is
                        // attempted.
                        Int32 numero = Int32.Parse(msgAlterarProcesso.NovoNumero);

                        MovimentacaoBancaria mov = new MovimentacaoBancaria();
                        mov.NuCnpj = frmPrincipal.nu_cnpj;
                        mov.DtAno = frmPrincipal.anoReferencia;
                        mov.SqMovimentacao = sqMovimentacao;
                        mov.NuProcesso = mskProcesso.Text;
                        // The update is keyed by CNPJ, reference year, sqMovimentacao and the
                        // current process number. A false result is reported as the number being
                        // taken by another RP payment, and mskProcesso keeps the old number.
                        if (!mov.AlterarProcesso(msgAlterarProcesso.NovoNumero))
                        {
                            MessageBox.Show("O Número de Processo já está sendo usado por outro processo de Pagamento de RP." +
                                            "\nO Número de Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número de Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = msgAlterarProcesso.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskData.Focus();
                }
            }
            catch (Exception excessao)
            {
                Funcoes.TratarExcecao(excessao);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            if (Estado == Funcoes.tipoEstados_CadPadrao.naoEditando || Estado == Funcoes.tipoEstados_CadPadrao.novoRegistro)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEventos();
                    // The cost-centre list allows a single selection. Its SqItem becomes the code
                    // field and NmDescricao the label.
                    frmListCentroCusto frmListDespesa = new frmListCentroCusto();
                    frmListDespesa.Multiplo = false;
                    if (frmListDespesa.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = frmListDespesa.SqItem.ToString();
                        lblCentroCusto.Text = frmListDespesa.NmDescricao;
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    frmListDespesa.Dispose();
                    AdicionarEventos();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Método dispara a mensagem de inexistente quando o campo for vazio
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            {
                // Each text change runs a database lookup of the trimmed code for the current
                // CNPJ, so every keystroke queries. An empty field only clears the label.
                if (mskCentroCusto.Text != "")
                {
                    try
                    {
                        Hashtable args = new Hashtable();
                        args["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        args["cd_centroCusto"] = mskCentroCusto.Text.Trim();
                        DataTable dt = CentroCusto.Consultar(null, args);
                        // The first matching row supplies the name. No match marks the label as
                        // missing and leaves its text as it was.
                        if(dt.Rows.Count != 0)
                        {
                            lblCentroCusto.Text = dt.Rows[0]["nm_CentroCusto"].ToString();
                            Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
                else
                {
                    lblCentroCusto.Text = "";
                }
            }
        }

        private void btnRP_Click(object sender, EventArgs e)
        {
            if (Estado == Funcoes.tipoEstados_CadPadrao.naoEditando || Estado == Funcoes.tipoEstados_CadPadrao.novoRegistro)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEventos();
                    // Query type "P" is passed to the RP list dialog. The fields are written
                    // inside the finally-guarded block, and AdicionarEventos runs in the finally,
                    // so it also runs when a parse throws.
                    frmListRestosAPagarGeral frmListRestosAPagarGeral = new frmListRestosAPagarGeral();
                    frmListRestosAPagarGeral.tipoConsulta = "P";
                    if (frmListRestosAPagarGeral.ShowDialog() == DialogResult.OK)
                    {
                        // A new RP invalidates the previous liquidation and bank value, so these
                        // are cleared before the new RP's data is loaded.
                        limparCamposLiquidacao();
                        mskValorBanco.Text = "";
                        mskRP.Text = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["nu_empenho"].ToString();
                        txtTipoEmp.Text = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["nm_tipoEmpenho"].ToString();
                        mskDataEmp.Text = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["dt_emissao"].ToString();
                        txtDotacao.Text = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["dotacao"].ToString();
                        txtFornecedor.Text = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["nm_forneCredor"].ToString();
                        nuFornecedor = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["nu_cnpjcpffornecredor"].ToString();
                        lblEmpenho.Text = frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["nm_tipoRP"].ToString();
                        // vl_RP and vl_Totalbaixado are parsed with the current culture. A
                        // non-numeric value throws out of the handler, after the finally block
                        // runs.
                        mskValorEmpenhado.Text = double.Parse(frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["vl_RP"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorPago.Text = double.Parse(frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["vl_Totalbaixado"].ToString()).ToString("C2").Replace("R$ ", "");
                        // The amount to pay is the RP value minus the total already paid. For
                        // example, 1000 - 250 = 750, shown as "750,00".
                        Double vlAPagar = double.Parse(frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["vl_RP"].ToString()) - double.Parse(frmListRestosAPagarGeral.DtConsulta.DefaultView[frmListRestosAPagarGeral.IndexGrid]["vl_Totalbaixado"].ToString());
                        mskValorAPagar.Text = vlAPagar.ToString("C2").Replace("R$ ", "");
                    }
                    frmListRestosAPagarGeral.Dispose();
                }
                finally
                {
                    AdicionarEventos();
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnLiquidacao_Click(object sender, EventArgs e)
        {
            if (Estado == Funcoes.tipoEstados_CadPadrao.naoEditando || Estado == Funcoes.tipoEstados_CadPadrao.novoRegistro)
            {
                // A liquidation can be chosen only once an RP has been picked, which the supplier
                // field shows.
                if (!string.IsNullOrEmpty(txtFornecedor.Text))
                {
                    try
                    {
                        frmListLiqRestosAPagar frmListLiqPro = new frmListLiqRestosAPagar();
                        // The RP type label selects the liquidation kind: "Processado" sends "1"
                        // and anything else sends "2". The same rule is used again for
                        // RestosApagar below.
                        frmListLiqPro.TpRestoApagar = lblEmpenho.Text == "Processado" ? "1" : "2";
                        frmListLiqPro.NuEmpenho = mskRP.Text;
                        // The RP date must be exactly dd/MM/yyyy. This handler has no catch, so a
                        // different format throws out of it after the finally block resets the
                        // cursor.
                        DateTime dataEmpenho = DateTime.ParseExact(mskDataEmp.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        frmListLiqPro.AnoEmpenho = dataEmpenho.Year.ToString();
                        if (frmListLiqPro.ShowDialog() == DialogResult.OK)
                        {
                            // Choosing a liquidation resets the retained amount and the retention
                            // fields before the new liquidation's values are loaded.
                            lblRetido.Text = "0.0";
                            limparCamposRetencao();
                            mskValorBruto.Text = double.Parse(frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["vl_BrutoAPagar"].ToString()).ToString("C2").Replace("R$ ", "");
                            lblProcLiq.Text = frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["nu_liquidacao"].ToString();
                            lblPagoLiq.Text = double.Parse(frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["vl_baixado"].ToString()).ToString("C2").Replace("R$ ", "");
                            lblDataLiq.Text = frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["dt_liquidacao"].ToString();
                            mskValorLiquido.Text = double.Parse(frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["vl_liquidoApagar"].ToString()).ToString("C2").Replace("R$ ", "");
                            lblValorLiq.Text = mskValorLiquido.Text;
                            // The balance label and the gross value both come from vl_BrutoAPagar.
                            // cdContaContabil and nmContaContabil keep the liquidation's account
                            // for later use by the form.
                            lblSaldo.Text = double.Parse(frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["vl_BrutoAPagar"].ToString()).ToString("C2").Replace("R$ ", "");
                            nmContaContabil = frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["nm_contaContabil"].ToString();
                            cdContaContabil = frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["cd_contacontabil"].ToString();
                            Double vl_retencao_baixada = double.Parse(frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["vl_BaixadoRetencao"].ToString());
                            Double vl_retencao_liquidada = double.Parse(frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["vl_retencao"].ToString());
                            // Retentions are reloaded when a retention was liquidated and either
                            // none of it or less than all of it has been paid. With paid 0 and
                            // liquidated 50, or paid 20 and liquidated 50, lblRetido shows "50,00"
                            // and DtItensRetencao is refetched. With paid 50 and liquidated 50,
                            // the label stays "0.0" and the retention table is left unchanged.
                            if ((vl_retencao_baixada == 0.0 && vl_retencao_liquidada > 0.0) | (vl_retencao_baixada < vl_retencao_liquidada))
                            {
                                // The liquidated retention is shown when it is positive. Otherwise
                                // the paid amount is shown.
                                lblRetido.Text = (vl_retencao_liquidada > 0.0 ? vl_retencao_liquidada : vl_retencao_baixada).ToString("C2").Replace("R$ ", "");
                                RestosApagar r = new RestosApagar();
                                r.NuCnpj = frmPrincipal.nu_cnpj;
                                r.DtAno = frmPrincipal.anoReferencia;
                                r.TpRestosapagar = lblEmpenho.Text == "Processado" ? "1" : "2";
                                r.DtAnoempenho = dataEmpenho.Year.ToString();
                                // int.Parse throws when the RP or liquidation number is not a
                                // plain integer.
                                r.NuEmpenho = int.Parse(mskRP.Text);
                                r.NuLiquidacao = int.Parse(lblProcLiq.Text);
                                DtItensRetencao = r.getRetencaoRestosApagarCompleto();
                            }
                            // A description the user already typed is kept. Otherwise the
                            // liquidation history is tried, then the commitment history, then a
                            // fixed default text.
                            if (string.IsNullOrEmpty(txtDescricao.Text))
                            {
                                txtDescricao.Text = frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["ds_historicoLiq"].ToString();
                                if (string.IsNullOrEmpty(txtDescricao.Text))
                                {
                                    txtDescricao.Text = frmListLiqPro.DtConsulta.DefaultView[frmListLiqPro.IndexGrid]["ds_historico"].ToString();
                                    if (string.IsNullOrEmpty(txtDescricao.Text))
                                    {
                                        txtDescricao.Text = "Pagamento RP Nesta Data.";
                                    }
                                }
                            }
                            // The net value becomes editable only after a liquidation has been
                            // loaded.
                            mskValorLiquido.ReadOnly = false;
                        }
                        frmListLiqPro.Dispose();
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Selecione o Empenho", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskRP.Focus();
                }
            }
        }

        private void mskContaBanco_TextChanged(object sender, EventArgs e)
        {
            // Looks up the typed account for the current CNPJ, reference year and state with type
            // "B", the same filter as the account picker. A null or empty result marks the label
            // as missing, and an empty field clears it.
            if (!string.IsNullOrEmpty(mskContaBanco.Text))
            {
                try
                {
                    Hashtable args = new Hashtable();
                    args["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    args["dt_ano"] = frmPrincipal.anoReferencia;
                    args["sg_uf"] = frmPrincipal.sg_uf;
                    args["cd_contaContabil"] = mskContaBanco.Text.Trim();
                    args["tipo"] = "B";
                    DataTable dt = ContaContabil.ConsultarListagem(null, args);
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        lblContaBanco.Text = dt.Rows[0]["nm_ContaContabil"].ToString();
                        Funcoes.MensagemInexistente(lblContaBanco, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblContaBanco, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblContaBanco.Text = "";
            }
        }
        #region Conta Bancária
        private void AdicionarItensContaBanco()
        {
            // Three cases: while a row is being edited (cancel button visible), row 0 of the view
            // is overwritten; an empty table gets a new row; otherwise the add is refused because
            // only one account is allowed. The values come from the entry fields and the three
            // shared bank fields set by the picker or the edit.
            if (btnCancelarConta.Visible)
            {
                DtItensContaBanco.DefaultView[0].Row["nu_documento"] = mskDocBanco.Text;
                DtItensContaBanco.DefaultView[0].Row["nm_tipoDocPagamento"] = cbbTipoDocBanco.GetItemText(cbbTipoDocBanco.SelectedItem);
                // The value is stored as the field's formatted text, which
                // toolStripMenuItemEditar_Click and btnRemoverContaBanco_Click parse back with
                // double.Parse.
                DtItensContaBanco.DefaultView[0].Row["vl_documento"] = mskValorBanco.Text;
                DtItensContaBanco.DefaultView[0].Row["nm_contaCorrente"] = lblContaBanco.Text;
                DtItensContaBanco.DefaultView[0].Row["nu_contaCorrente"] = mskContaBanco.Text;
                DtItensContaBanco.DefaultView[0].Row["nu_tipoDocPagamento"] = cbbTipoDocBanco.SelectedValue;
                DtItensContaBanco.DefaultView[0].Row["cd_bancoBancario"] = cdBanco;
                DtItensContaBanco.DefaultView[0].Row["cd_agenciaBancario"] = cdAgencia;
                DtItensContaBanco.DefaultView[0].Row["nu_contaCorrenteBancario"] = nuContaCorrente;
            }
            else
            if (DtItensContaBanco.Rows.Count == 0)
            {
                DataRow dr = DtItensContaBanco.NewRow();
                dr["nu_documento"] = mskDocBanco.Text;
                dr["nm_tipoDocPagamento"] = cbbTipoDocBanco.GetItemText(cbbTipoDocBanco.SelectedItem);
                dr["vl_documento"] = mskValorBanco.Text;
                dr["nm_contaCorrente"] = lblContaBanco.Text;
                dr["nu_contaCorrente"] = mskContaBanco.Text;
                dr["nu_tipoDocPagamento"] = cbbTipoDocBanco.SelectedValue;
                dr["cd_bancoBancario"] = cdBanco;
                dr["cd_agenciaBancario"] = cdAgencia;
                dr["nu_contaCorrenteBancario"] = nuContaCorrente;
                DtItensContaBanco.Rows.Add(dr);
            }
            else
            {
                MessageBox.Show("Só é permitido uma conta", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // AcceptChanges commits the table in all three cases, so its rows are left as
            // unchanged.
            DtItensContaBanco.AcceptChanges();
        }

        private void btnRemoverContaBanco_Click(object sender, EventArgs e)
        {
            if (Estado == Funcoes.tipoEstados_CadPadrao.naoEditando || Estado == Funcoes.tipoEstados_CadPadrao.novoRegistro)
            {
                if (paginasItem.SelectedTab == tabContaBanco && gridViewConta.Rows.Count > 0)
                {
                    // A non-null first cell in row 0 is taken as the sign that a real item exists
                    // to remove.
                    Boolean existeItemSelecionado = (gridViewConta.Rows[0].Cells[0].Value != null);
                    if (existeItemSelecionado)
                    {
                        if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes)
                        {
                            // Before the row is deleted, its value is copied back into the bank
                            // value field, so the amount is not lost when the row goes away.
                            mskValorBanco.Text = double.Parse(DtItensContaBanco.Rows[0]["vl_documento"].ToString()).ToString("C2").Replace("R$ ", "");
                            // Deleting through the view and then calling AcceptChanges removes the
                            // row from the table. Hiding the cancel button ends any edit, so the
                            // next add appends a new row.
                            DtItensContaBanco.DefaultView[0].Delete();
                            DtItensContaBanco.AcceptChanges();
                            btnCancelarConta.Visible = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione pelo menos um item", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnCancelarConta_Click(object sender, EventArgs e)
        {
            if (paginasItem.SelectedTab == tabContaBanco)
            {
                // Cancelling only restores row 0's background, hides the button and clears the
                // entry fields. The stored row is left untouched.
                ResetarBGGridViewItem(gridViewConta, 0);
                btnCancelarConta.Visible = false;
                limparCamposBanco();
            }
        }

        public Boolean ValidaCamposBanco()
        {
            // Returns false without a message when there is no liquidation, whether the table is
            // null or empty.
            if (DtItensLiq == null)
            {
                return false;
            }
            if (DtItensLiq.Rows.Count == 0)
            {
                return false;
            }
            Int64 num;
            // Text that does not parse becomes -1, so only a number equal to zero (such as "000")
            // is rejected. Empty or non-numeric document numbers pass this check.
            if (!Int64.TryParse(mskDocBanco.Text.Trim(), out num))
            {
                num = -1;
            }
            if (!string.IsNullOrEmpty(mskDocBanco.Text) && num == 0)
            {
                MessageBox.Show("Número do documento Inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDocBanco.Focus();
                return false;
            }
            return true;
        }

        private void btnAdicionarConta_Click(object sender, EventArgs e)
        {
            if (Estado == Funcoes.tipoEstados_CadPadrao.naoEditando || Estado == Funcoes.tipoEstados_CadPadrao.novoRegistro)
            {
                if (paginasItem.SelectedTab == tabContaBanco)
                {
                    // Checks run in order: required controls on the bank tab, then
                    // ValidaCamposBanco, then the add. The entry fields are cleared and the cancel
                    // button hidden only after a successful check, which also ends any edit in
                    // progress.
                    if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabContaBanco, null))
                    {
                        if (ValidaCamposBanco())
                        {
                            AdicionarItensContaBanco();
                            limparCamposBanco();
                            btnCancelarConta.Visible = false;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
