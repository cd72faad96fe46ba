/*
 * Handles the detail items of an accounts-payable entry, with one tab of tcDetalhe per item type.
 * Each method acts only on the tab that is selected when it is called. ValidaCampoItem checks the
 * selected tab's inputs before an item is accepted, and LimpaCampoItem empties them. RemoverItem
 * deletes the rows the user has ticked in that tab's grid from its DataTable and then rebinds the
 * grid. The two mouse handlers move the current cell under the pointer and open the shared context
 * menu on a right-click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadContaAPagar : Office2007Form
    {
        /// <summary>
        /// Returns on the first failed rule: it shows a message, usually focuses the offending
        /// control and returns false. Tabs with no branch here, such as tabFolha, tabBilhete and
        /// tabRepasse, always pass.
        /// </summary>
        private bool ValidaCampoItem()
        {
            if (tcDetalhe.SelectedTab == tabNota)
            {
                long numeroNota = 0;
                // TryParse leaves numeroNota at 0 when parsing fails, so text that is not a number
                // and a literal "0" are both caught by the zero test below.
                long.TryParse(dlNotaFiscal.SelectedValue, out numeroNota);
                // The space test runs after Trim, so only inner spaces count: "12 34" is rejected,
                // while " 1234 " gets past this test.
                if (string.IsNullOrEmpty(dlNotaFiscal.SelectedValue) || (dlNotaFiscal.SelectedValue.Trim().IndexOf(' ') >= 0) || (numeroNota == 0))
                {
                    MessageBox.Show("Número de Nota inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlNotaFiscal.Focus();
                    return false;
                }
                DateTime dataNota;
                if (!DateTime.TryParse(mskDataNota.Text, out dataNota))
                {
                    MessageBox.Show("Informe a Data de Emissão da Nota Fiscal.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataNota.Focus();
                    return false;
                }
                // The validity date is optional and is compared only when the masked field holds
                // digits.
                if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                {
                    // An equal date is accepted; only a validity date strictly before the note's
                    // issue date is refused.
                    if (DateTime.Parse(mskValidade.Text) < dataNota)
                    {
                        MessageBox.Show("A Data de Validade deve ser maior ou igual à data da emissão da Nota Fiscal.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(mskDataConta.Text.RemoveMask()))
                {
                    MessageBox.Show("Informe a Data de Emissão da Conta a Pagar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataConta.Focus();
                    return false;
                }
                // The account date may not be earlier than the note date: a note dated 10/03 with
                // an account dated 09/03 is refused, while 10/03 with 10/03 passes.
                if (DateTime.Parse(mskDataConta.Text) < dataNota)
                {
                    MessageBox.Show("A Data de Emissão da Conta a Pagar deve ser maior ou igual a Data da Emissão da Nota Fiscal.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (tcDetalhe.SelectedTab == tabDiaria)
            {
                DateTime dataSaida, dataRetorno;
                // Both dates must parse. The || stops at the first failure, so dataRetorno is read
                // only when both parses succeeded.
                if (!DateTime.TryParse(mskDataSaida.Text, out dataSaida) || !DateTime.TryParse(mskDataRetorno.Text, out dataRetorno))
                {
                    MessageBox.Show("Informe as Datas de saída e de retorno.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                // A same-day trip passes; only a return strictly before the departure fails.
                if (dataRetorno < dataSaida)
                {
                    MessageBox.Show("A Data do retorno deve ser maior ou igual à data da saída.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (tcDetalhe.SelectedTab == tabDocDiverso)
            {
                long numeroDoc = 0;
                // An empty field also leaves numeroDoc at 0, so a blank document number is refused
                // by the same test.
                long.TryParse(mskDoc.Text, out numeroDoc);
                if (mskDoc.Text.Trim().IndexOf(' ') != -1 || (numeroDoc == 0))
                {
                    MessageBox.Show("Número de Documento inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDoc.Focus();
                    return false;
                }
            }
            else if (tcDetalhe.SelectedTab == tabRecibo)
            {
                // The receipt number is optional; when it is filled, only a value of zero is
                // refused.
                if (!string.IsNullOrEmpty(mskRecibo.Text))
                {
                    if (long.Parse(mskRecibo.Text.Trim()) == 0)
                    {
                        MessageBox.Show("Número de Recibo inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskRecibo.Focus();
                        return false;
                    }
                }
                // The account date is required here before the receipt date is checked, so the
                // user sees the missing account date first.
                if (string.IsNullOrEmpty(mskDataConta.Text.RemoveMask()))
                {
                    MessageBox.Show("Informe a Data de Emissão da Conta a Pagar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataConta.Focus();
                    return false;
                }
                DateTime dataRecibo;
                if (!DateTime.TryParse(mskDataRecibo.Text, out dataRecibo))
                {
                    MessageBox.Show("Informe a Data de Emissão do Recibo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataRecibo.Focus();
                    return false;
                }
                // The account date may equal the receipt date but may not come before it.
                if (DateTime.Parse(mskDataConta.Text) < dataRecibo)
                {
                    MessageBox.Show("A Data de Emissão da Conta a Pagar deve ser maior ou igual a Data da Emissão do Recibo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (tcDetalhe.SelectedTab == tabEventoLiquidacao)
            {
                // A settlement event is accepted only after the account has a nonzero value. The
                // message names the first tab by its caption, and that tab is then selected.
                if (getValorContasAPagar() == 0)
                {
                    MessageBox.Show("Insira primeiro '" + tcDetalhe.TabPages[0].Text + "'.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    tcDetalhe.SelectedTab = tcDetalhe.TabPages[0];
                    return false;
                }
            }
            else if (tcDetalhe.SelectedTab == tabRetencao)
            {
                // The same nonzero-value rule as for settlement events is applied before any
                // retention value is read.
                if (getValorContasAPagar() == 0)
                {
                    MessageBox.Show("Insira primeiro '" + tcDetalhe.TabPages[0].Text + "'.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    tcDetalhe.SelectedTab = tcDetalhe.TabPages[0];
                    return false;
                }
                decimal valorRetencao;
                if (!decimal.TryParse(mskValorRetencao.Text, out valorRetencao))
                {
                    MessageBox.Show("Valor de Retenção inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValorRetencao.Focus();
                    return false;
                }
                // Checks the running total against the account value. With an account value of
                // 1000 and 800 already retained, a new 250 gives 1050 and is refused, while a new
                // 200 reaches exactly 1000 and is accepted.
                if (getValorContasAPagar() < getValorRetencao() + valorRetencao)
                {
                    MessageBox.Show("O valor Retido não pode ser maior que o valor da Conta a Pagar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskValorRetencao.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each if tests a different tab, so only the inputs of the selected tab are cleared. Tabs
        /// without a branch, such as retention and settlement events, are left as they are.
        /// </summary>
        private void LimpaCampoItem()
        {
            if (tcDetalhe.SelectedTab == tabFolha)
            {
                Funcoes.LimparCampo(txmValorFolha);
            }
            if (tcDetalhe.SelectedTab == tabRecibo)
            {
                Funcoes.LimparCampo(mskRecibo, txmValorRecibo, mskDataRecibo);
            }
            if (tcDetalhe.SelectedTab == tabDiaria)
            {
                // Clearing the daily-allowance tab also empties txmValorRecibo, a field that the
                // receipt tab clears as well.
                Funcoes.LimparCampo(mskDataSaida, mskDataRetorno, nudQtd, txtDestino, txmValorDiaria, dlBeneficiario, txmValorRecibo);
                // The quantity is set back to 1 after the general clear, so a fresh
                // daily-allowance entry starts at one.
                nudQtd.Value = 1;
            }
            if (tcDetalhe.SelectedTab == tabBilhete)
            {
                Funcoes.LimparCampo(mskBilhete, mskBeneficiario, mskEmissaoBilhete, txtDestinoBilhete, mskSaidaBilhete, mskChegadaBilhete, mskValorBilhete);
            }
            if (tcDetalhe.SelectedTab == tabNota)
            {
                Funcoes.LimparCampo(dlNotaFiscal, mskSerie, mskValorNota);
            }
            if (tcDetalhe.SelectedTab == tabRepasse)
            {
                Funcoes.LimparCampo(dlBanco, mskAgencia, mskConta, txmValorRepasse);
            }
            if (tcDetalhe.SelectedTab == tabDocDiverso)
            {
                Funcoes.LimparCampo(mskDoc, txtNomeDoc, txmValorDoc);
            }
        }

        /// <summary>
        /// Deletes every row whose first grid column holds true and keeps the others. Removal from
        /// the retention and settlement-event tabs is refused when isPago is set; the other tabs
        /// have no such check.
        /// </summary>
        private void RemoverItem()
        {
            if ((DtItensRet != null) && tcDetalhe.SelectedTab == tabRetencao)
            {
                if (!isPago)
                {
                    // The loop runs from the last row to the first, so a deletion cannot shift the
                    // indexes of rows that have not been visited yet. Grid row i and
                    // DefaultView[i] are taken as the same record, so the loop relies on the grid
                    // showing the view's order.
                    for (int i = DtItensRet.Rows.Count - 1; i >= 0; --i)
                    {
                        // A null checkbox cell counts as unticked.
                        bool remove = (gridViewRetencao.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensRet.DefaultView[i].Delete();
                    }
                    // AcceptChanges drops the rows marked Deleted from the table, so the rebind
                    // below shows only the rows that remain.
                    DtItensRet.AcceptChanges();
                    gridViewRetencao.DataSource = DtItensRet;
                }
                else
                {
                    MessageBox.Show("Conta com pagamento registrado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // This if is separate from the retention test above, and the else below is tied to it.
            // When the retention tab is selected, the else runs, but none of its tab tests match.
            if ((DtItensSubEventoLiq != null) && tcDetalhe.SelectedTab == tabEventoLiquidacao)
            {
                if (!isPago)
                {
                    for (int i = DtItensSubEventoLiq.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewEventoLiq.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewEventoLiq.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensSubEventoLiq.DefaultView[i].Delete();
                    }
                    DtItensSubEventoLiq.AcceptChanges();
                    gridViewEventoLiq.DataSource = DtItensSubEventoLiq;
                }
                else
                {
                    MessageBox.Show("Conta com pagamento registrado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if ((DtItensFolha != null) && tcDetalhe.SelectedTab == tabFolha)
                {
                    for (int i = DtItensFolha.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewFolha.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewFolha.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensFolha.DefaultView[i].Delete();
                    }
                    DtItensFolha.AcceptChanges();
                    gridViewFolha.DataSource = DtItensFolha;
                    // When the month combo is disabled and the payroll value is read-only,
                    // removing payroll rows also empties the whole retention table.
                    if (!cbbMes.Enabled && txmValorFolha.ReadOnly)
                    {
                        if (DtItensRet != null)
                            DtItensRet.Rows.Clear();
                    }
                }
                else if ((DtItensRecibo != null) && tcDetalhe.SelectedTab == tabRecibo)
                {
                    for (int i = DtItensRecibo.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewRecibo.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewRecibo.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensRecibo.DefaultView[i].Delete();
                    }
                    DtItensRecibo.AcceptChanges();
                    gridViewRecibo.DataSource = DtItensRecibo;
                }
                else if ((DtItensDiaria != null) && tcDetalhe.SelectedTab == tabDiaria)
                {
                    for (int i = DtItensDiaria.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewDiaria.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewDiaria.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensDiaria.DefaultView[i].Delete();
                    }
                    DtItensDiaria.AcceptChanges();
                    gridViewDiaria.DataSource = DtItensDiaria;
                }
                else if ((DtItensBilhete != null) && tcDetalhe.SelectedTab == tabBilhete)
                {
                    for (int i = DtItensBilhete.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewBilhete.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewBilhete.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensBilhete.DefaultView[i].Delete();
                    }
                    DtItensBilhete.AcceptChanges();
                    gridViewBilhete.DataSource = DtItensBilhete;
                }
                else if ((DtItensNota != null) && tcDetalhe.SelectedTab == tabNota)
                {
                    for (int i = DtItensNota.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewNota.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewNota.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensNota.DefaultView[i].Delete();
                    }
                    DtItensNota.AcceptChanges();
                    gridViewNota.DataSource = DtItensNota;
                }
                else if ((DtItensRepasse != null) && tcDetalhe.SelectedTab == tabRepasse)
                {
                    for (int i = DtItensRepasse.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewRepasse.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewRepasse.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensRepasse.DefaultView[i].Delete();
                    }
                    DtItensRepasse.AcceptChanges();
                    gridViewRepasse.DataSource = DtItensRepasse;
                }
                else if ((DtItensDoc != null) && tcDetalhe.SelectedTab == tabDocDiverso)
                {
                    for (int i = DtItensDoc.Rows.Count - 1; i >= 0; --i)
                    {
                        bool remove = (gridViewDoc.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewDoc.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remove)
                            DtItensDoc.DefaultView[i].Delete();
                    }
                    DtItensDoc.AcceptChanges();
                    gridViewDoc.DataSource = DtItensDoc;
                }
            }
            // CancelarEdicaoItens runs after every attempt, including one refused because isPago
            // is set.
            CancelarEdicaoItens();
            // In Estado 1 or 2, when the item table is now empty, DtItens is set to null and the
            // document-type combo is enabled again so another type can be chosen.
            if ((Estado == 1 || Estado == 2) && DtItens != null && DtItens.Rows.Count == 0)
            {
                if (DtItens != null)
                {
                    DtItens = null;
                }
                cbbTipoDoc.Enabled = true;
            }
        }

        /// <summary>
        /// The context menu is suppressed when the retention tab is selected and pnRetencao is
        /// hidden. Otherwise it opens only on a right-click over a data cell; header clicks report
        /// an index of -1 and are ignored.
        /// </summary>
        private void gridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (tcDetalhe.SelectedTab == tabRetencao && !pnRetencao.Visible) { }
            else
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // e.X and e.Y are relative to the cell, so they are added to the cell's
                    // display rectangle to place the menu at the pointer inside the grid.
                    Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(sender as Control, rect.Left + e.X, rect.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Any mouse button on a data cell makes that cell current before the click event fires.
        /// Headers, with an index of -1, are skipped.
        /// </summary>
        private void gridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
    }
}
