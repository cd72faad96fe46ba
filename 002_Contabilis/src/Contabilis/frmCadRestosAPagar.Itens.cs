/*
 * Keeps three in-memory item tables for this form (liquidations, documents and retentions), each
 * bound to its own grid, and handles adding, editing and removing their rows while the form is in
 * include or alter mode and flPodeCadastrar is set. Each add runs a chain of checks, writes the
 * panel fields into the table through an AdicionarItens method, clears the fields and calls the
 * matching cancel handler to reset the panel and the row highlighting. Editing starts from the
 * grid context menu, which loads the current row into the panel and highlights it in yellow. The
 * liquidation table also feeds the liquidation combos of the document and retention panels, which
 * are rebuilt whenever the liquidation grid finishes binding. Running totals are recomputed from
 * the tables and shown in masked boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using ContabilisBusinessRules;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadRestosAPagar : Office2007Form
    {
        /// <summary>
        /// Creates the document table on first use, then writes the panel fields either over the
        /// row being edited or into a new row. The index from getIndiceItemEdicao is used as a
        /// DefaultView position, so it matches a grid row only while the grid shows the view in its
        /// own order.
        /// </summary>
        private void AdicionarItensDoc()
        {
            if (DtItensDoc == null)
            {
                DtItensDoc = new DataTable();
                DtItensDoc.Columns.Add(new DataColumn("nu_liquidacao"));
                DtItensDoc.Columns.Add(new DataColumn("dt_documento"));
                DtItensDoc.Columns.Add(new DataColumn("tp_documento"));
                DtItensDoc.Columns.Add(new DataColumn("nu_documento"));
                // Only the value column is typed Double, so the text from mskValorDocumento is
                // converted when assigned and Compute in ValidaCamposDoc sums it as a number; the
                // other columns hold strings.
                DtItensDoc.Columns.Add(new DataColumn("vl_documento", Type.GetType("System.Double")));
                DtItensDoc.Columns.Add(new DataColumn("nm_documento"));
            }

            int linha = getIndiceItemEdicao(gridViewDocumento);
            // A non-negative index means the row is being overwritten; AcceptChanges commits the
            // change at once so the row stays Unchanged like the others.
            if (linha >= 0)
            {
                DtItensDoc.DefaultView[linha].Row["nu_liquidacao"] = cbbLiquidacaoDocumento.Text;
                // Turns the combo position into a code: positions 0 to 5 give "01" to "06" and
                // position 6 gives "99", so position 2 gives "03". toolStripMenuEditar_Click
                // reverses this mapping, so both must change together.
                DtItensDoc.DefaultView[linha].Row["tp_documento"] = cbbTipoDoc.SelectedIndex != 6 ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1)) : "99";
                DtItensDoc.DefaultView[linha].Row["nm_documento"] = cbbTipoDoc.Text;
                DtItensDoc.DefaultView[linha].Row["vl_documento"] = mskValorDocumento.Text;
                DtItensDoc.DefaultView[linha].Row["nu_documento"] = mskNuDocumento.Text;
                DtItensDoc.DefaultView[linha].Row["dt_documento"] = mskDataDoc.Text;
                DtItensDoc.AcceptChanges();
            }
            else
            {
                DataRow row = DtItensDoc.NewRow();
                row["nu_liquidacao"] = cbbLiquidacaoDocumento.Text;
                row["tp_documento"] = cbbTipoDoc.SelectedIndex != 6 ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1)) : "99";
                row["nm_documento"] = cbbTipoDoc.Text;
                row["vl_documento"] = mskValorDocumento.Text;
                row["nu_documento"] = mskNuDocumento.Text;
                row["dt_documento"] = mskDataDoc.Text;
                DtItensDoc.Rows.Add(row);
                // Binding the grid to the table lets gridViewDocumento_DataBindingComplete refresh
                // the document total.
                gridViewDocumento.DataSource = DtItensDoc;
            }
        }

        /// <summary>
        /// Same add-or-overwrite pattern as AdicionarItensDoc for liquidations; only number, date
        /// and value are written, so the other columns stay DBNull on rows added here.
        /// </summary>
        private void AdicionarItensLiq()
        {
            if (DtItensLiq == null)
            {
                DtItensLiq = new DataTable();
                DtItensLiq.Columns.Add(new DataColumn("nu_liquidacao"));
                DtItensLiq.Columns.Add(new DataColumn("tp_documento"));
                DtItensLiq.Columns.Add(new DataColumn("nm_documento"));
                DtItensLiq.Columns.Add(new DataColumn("dt_liquidacao"));
                DtItensLiq.Columns.Add(new DataColumn("vl_liquidacao"));
                DtItensLiq.Columns.Add(new DataColumn("nu_documento"));
                DtItensLiq.Columns.Add(new DataColumn("dt_documento"));
                DtItensLiq.Columns.Add(new DataColumn("cd_eventopcasp"));
                DtItensLiq.Columns.Add(new DataColumn("cd_subeventopcasp"));
                DtItensLiq.Columns.Add(new DataColumn("dt_anoMes"));
                DtItensLiq.Columns.Add(new DataColumn("ds_historico"));
                DtItensLiq.Columns.Add(new DataColumn("vl_movimentacao"));
            }

            int linha = getIndiceItemEdicao(gridViewLiquidacao);
            if (linha >= 0)
            {
                // The number is written back on edit too, but mskLiq is read-only during an edit,
                // so the row keeps its number.
                DtItensLiq.DefaultView[linha].Row["nu_liquidacao"] = mskLiq.Text;
                DtItensLiq.DefaultView[linha].Row["dt_liquidacao"] = mskDataLiq.Text;
                DtItensLiq.DefaultView[linha].Row["vl_liquidacao"] = mskValorLiq.Text;
                DtItensLiq.AcceptChanges();
            }
            else
            {
                DataRow row = DtItensLiq.NewRow();
                row["nu_liquidacao"] = mskLiq.Text;
                row["dt_liquidacao"] = mskDataLiq.Text;
                row["vl_liquidacao"] = mskValorLiq.Text;
                DtItensLiq.Rows.Add(row);
                // Binding the grid lets gridViewLiquidacao_DataBindingComplete rebuild the
                // liquidation lists in the document and retention combos.
                gridViewLiquidacao.DataSource = DtItensLiq;
            }
        }

        /// <summary>
        /// Sums vl_retencao over the rows of the default view by parsing each cell's trimmed text
        /// with the current culture; a null table or an empty view gives 0, and a DBNull cell
        /// becomes an empty string, which double.Parse rejects with FormatException. Two rows worth
        /// 100 and 250.5 give 350.5.
        /// </summary>
        private double getValorRetencao()
        {
            double valor = 0;
            if (DtItensRet != null)
            {
                for (int i = DtItensRet.DefaultView.Count - 1; i >= 0; i--)
                {
                    valor += double.Parse(DtItensRet.DefaultView[i]["vl_retencao"].ToString().Trim());
                }
            }
            return valor;
        }

        /// <summary>
        /// Same summation over vl_liquidacao; the result is shown as the RP value in mskValorRP.
        /// </summary>
        private double getValorLiquidacao()
        {
            double valor = 0;
            if (DtItensLiq != null)
            {
                for (int i = DtItensLiq.DefaultView.Count - 1; i >= 0; i--)
                {
                    valor += double.Parse(DtItensLiq.DefaultView[i]["vl_liquidacao"].ToString().Trim());
                }
            }
            return valor;
        }

        /// <summary>
        /// Same summation over vl_documento; the result is shown in mskValorDoc.
        /// </summary>
        private double getValorDocumento()
        {
            double valor = 0;
            if (DtItensDoc != null)
            {
                for (int i = DtItensDoc.DefaultView.Count - 1; i >= 0; i--)
                {
                    valor += double.Parse(DtItensDoc.DefaultView[i]["vl_documento"].ToString().Trim());
                }
            }
            return valor;
        }

        /// <summary>
        /// Each check must pass in turn: include or alter mode with flPodeCadastrar set, required
        /// controls in pnRetencao filled, ExisteItemDuplicadoRet returning true, then
        /// ExisteLiquidacao returning true. A false result stops here with no message of its own.
        /// </summary>
        private void btnAddRet_Click(object sender, EventArgs e)
        {
            if((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && flPodeCadastrar)
            {
                if (RequiredControls.IsValid(pnRetencao))
                {
                    if (ExisteItemDuplicadoRet())
                    {
                        if (ExisteLiquidacao())
                        {
                            AdicionarItensRet();
                            Funcoes.LimparCampo(cbbLiquidacaoRetencao, dlContaRetencao, mskValorRetencao);
                            // C2 formats with grouping and two decimals in the current culture,
                            // and removing "R$ " drops that currency prefix; under a culture that
                            // uses it, 1234.5 becomes "1.234,50".
                            mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                            // Calling the cancel handler after the add clears the retention panel,
                            // selects the blank liquidation entry and removes the row highlight.
                            btnCancelarRetencao_Click(btnCancelarRetencao, e);
                        }
                    }
                }
            }
        }

        private void btnRemRet_Click(object sender, EventArgs e)
        {
            if((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && flPodeCadastrar)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Walks backwards so deleting a marked row does not shift the positions of
                        // rows still to be visited; column 0 of each grid row is read as a boolean
                        // mark, and a null cell counts as unmarked.
                        for (int i = DtItensRet.Rows.Count - 1; i >= 0; i--)
                        {
                            bool b = (gridViewRetencao.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                            if (b)
                                DtItensRet.DefaultView[i].Delete();
                        }
                        // AcceptChanges removes the deleted rows from the table, so its row count
                        // matches the grid again.
                        DtItensRet.AcceptChanges();
                        gridViewRetencao.DataSource = DtItensRet;
                        mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                    }
                    catch (Exception ex)
                    {
                        // An exception during deletion goes to Funcoes.TratarExcecao, and the
                        // total refresh inside the try block is skipped.
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the striped background on every row, undoing the yellow highlight that
        /// toolStripMenuEditar_Click puts on the row being edited.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }

        /// <summary>
        /// Colors every cell of one row. Color.White means restore the default stripe: Lavender on
        /// odd rows and White on even ones, so row 3 is Lavender and row 2 is White. Any other
        /// color is applied as given.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Leaves liquidation edit mode: clears the panel, hides the cancel button, unlocks the
        /// number that editing locked and resets the origin choice to rbOrigemEmpenho.
        /// </summary>
        private void CancelarEdicaoLiquidacao()
        {
            Funcoes.LimparCampo(pnLiquidacao);
            btnCancelarLiq.Visible = false;
            mskLiq.ReadOnly = false;
            mskLiq.Focus();
            rbOrigemEmpenho.Checked = true;
            ResetarBGGridViewItem(gridViewLiquidacao);
        }

        private void CancelarEdicaoRetencao()
        {
            Funcoes.LimparCampo(pnRetencao);
            // Clearing SelectedText and then choosing index 0 selects the blank first row that
            // gridViewLiquidacao_DataBindingComplete inserts into this combo's source.
            cbbLiquidacaoRetencao.SelectedText = "";
            cbbLiquidacaoRetencao.SelectedIndex = 0;
            btnCancelarRetencao.Visible = false;
            cbbLiquidacaoRetencao.Focus();
            ResetarBGGridViewItem(gridViewRetencao);
        }

        private void CancelarEdicaoDocumento()
        {
            Funcoes.LimparCampo(pnDocumento);
            cbbLiquidacaoDocumento.SelectedText = "";
            cbbLiquidacaoDocumento.SelectedIndex = 0;
            btnCancelarDoc.Visible = false;
            // Resetting these matters because ValidaCamposDoc subtracts vlDocAnterior whenever
            // nuLiqAnterior equals the chosen liquidation; left set, they would lower the checked
            // sum for the next new document.
            vlDocAnterior = 0;
            nuLiqAnterior = "";
            cbbLiquidacaoDocumento.Focus();
            ResetarBGGridViewItem(gridViewDocumento);
        }

        private void btnCancelarRetencao_Click(object sender, EventArgs e)
        {
            CancelarEdicaoRetencao();
        }

        /// <summary>
        /// Same check chain as btnAddRet_Click, with ValidaCamposLiq in place of ExisteLiquidacao;
        /// after the add the RP value is recomputed from all liquidations.
        /// </summary>
        private void btnAddLiq_Click(object sender, EventArgs e)
        {
            if((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && flPodeCadastrar)
            {
                if (RequiredControls.IsValid(pnLiquidacao))
                {
                    if (ExisteItemDuplicadoLiq())
                    {
                        if (ValidaCamposLiq())
                        {
                            AdicionarItensLiq();
                            Funcoes.LimparCampo(mskLiq, mskDataLiq, mskValorLiq);
                            mskValorRP.Text = getValorLiquidacao().ToString("C2").Replace("R$ ", "");
                            btnCancelarLiq_Click(btnCancelarLiq, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The date rules apply only when cbbTipoRP is at index 0, and other types pass unchecked.
        /// DateTime.Parse throws if either date field holds no valid date, so the required-field
        /// check has to run first.
        /// </summary>
        private bool ValidaCamposLiq()
        {
            if (cbbTipoRP.SelectedIndex == 0)
            {
                DateTime dtLiq = DateTime.Parse(mskDataLiq.Text);
                DateTime dtEmi = DateTime.Parse(mskDataEmissao.Text);
                // Example with mskAno at 2020: a liquidation dated in 2021 is refused under
                // rbOrigemEmpenho because its year is above 2020, and accepted under rbOrigemRPNP;
                // one dated in 2020 is refused under rbOrigemRPNP because its year must be above
                // 2020.
                if (dtEmi > dtLiq)
                {
                    MessageBox.Show("A data da Liquidação não pode ser anterior a data de Emissão do Empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (dtLiq.Year > int.Parse(mskAno.Text) && rbOrigemEmpenho.Checked)
                {
                    MessageBox.Show("O ano da liquidação está incosistente com o ano a Emissão do Empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (dtLiq.Year <= int.Parse(mskAno.Text) && rbOrigemRPNP.Checked)
                {
                    MessageBox.Show("O ano da liquidação deve ser posterior ao ano Emissão do Empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same backward, mark-based removal as btnRemRet_Click for liquidations, followed by a new
        /// RP total.
        /// </summary>
        private void btnRemLiq_Click(object sender, EventArgs e)
        {
            if((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && flPodeCadastrar)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        for (int i = DtItensLiq.Rows.Count - 1; i >= 0; i--)
                        {
                            bool b = (gridViewLiquidacao.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewLiquidacao.Rows[i].Cells[0].Value.ToString()) : false;
                            if (b)
                                DtItensLiq.DefaultView[i].Delete();
                        }
                        DtItensLiq.AcceptChanges();
                        gridViewLiquidacao.DataSource = DtItensLiq;
                        mskValorRP.Text = getValorLiquidacao().ToString("C2").Replace("R$ ", "");
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void btnCancelarLiq_Click(object sender, EventArgs e)
        {
            CancelarEdicaoLiquidacao();
        }

        /// <summary>
        /// A right-click makes the clicked cell current before the menu opens, because
        /// toolStripMenuEditar_Click reads the row from CurrentCell. e.X and e.Y are relative to
        /// the cell, so adding the cell rectangle's corner places the menu at the pointer.
        /// </summary>
        private void gridViewLiquidacao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(((DataGridView)sender), rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// A press with any button makes the cell current, so the current row is already set when
        /// the click handler runs.
        /// </summary>
        private void gridViewLiquidacao_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grd = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grd.CurrentCell = grd.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Loads the current row of the grid that opened the context menu into its panel and
        /// highlights it, but only when cbbTipoRP is at index 0. The selected tab and the
        /// SourceControl name must both match, so a menu opened from one grid while another tab is
        /// shown does nothing.
        /// </summary>
        private void toolStripMenuEditar_Click(object sender, EventArgs e)
        {
            if (cbbTipoRP.SelectedIndex == 0)
            {
                int linha;
                if (paginasItem.SelectedTab == tabLiquidacao && ((DataGridView)contextMenuStrip.SourceControl).Name == gridViewLiquidacao.Name)
                {
                    if (DtItensLiq != null && DtItensLiq.Rows.Count > 0)
                    {
                        linha = gridViewLiquidacao.CurrentCell.RowIndex;
                        mskLiq.Text = gridViewLiquidacao.Rows[linha].Cells["nu_liquidacao"].Value.ToString();
                        mskDataLiq.Text = gridViewLiquidacao.Rows[linha].Cells["dt_liquidacao"].Value.ToString();
                        mskValorLiq.Text = Convert.ToDouble(gridViewLiquidacao.Rows[linha].Cells["vl_liquidacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                        ResetarBGGridViewItem(gridViewLiquidacao);
                        MudarBGCell(gridViewLiquidacao, linha, Color.FromArgb(255, 255, 192));
                        // Locking the number keeps the edited row's number while the user changes
                        // its date and value.
                        mskLiq.ReadOnly = true;
                        btnCancelarLiq.Visible = true;
                    }
                }
                else if (paginasItem.SelectedTab == tabDocumento && ((DataGridView)contextMenuStrip.SourceControl).Name == gridViewDocumento.Name)
                {
                    if (DtItensDoc != null && DtItensDoc.Rows.Count > 0)
                    {
                        linha = gridViewDocumento.CurrentCell.RowIndex;
                        cbbLiquidacaoDocumento.Text = gridViewDocumento.Rows[linha].Cells["nu_liquidacaoDoc"].Value.ToString();
                        // Reverses the code mapping of AdicionarItensDoc: "99" selects position 6,
                        // and any other code selects its number minus one, so "03" selects
                        // position 2.
                        cbbTipoDoc.SelectedIndex = gridViewDocumento.Rows[linha].Cells["tp_documento"].Value.ToString() != "99" ? int.Parse(gridViewDocumento.Rows[linha].Cells["tp_documento"].Value.ToString()) - 1 : 6;
                        ResetarBGGridViewItem(gridViewDocumento);
                        mskDataDoc.Text = gridViewDocumento.Rows[linha].Cells["dt_documento"].Value.ToString();
                        mskNuDocumento.Text = gridViewDocumento.Rows[linha].Cells["nu_documento"].Value.ToString();
                        mskValorDocumento.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        // Stores the row's present value and liquidation so ValidaCamposDoc can
                        // subtract this document from the sum that already includes it.
                        vlDocAnterior = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", ""));
                        nuLiqAnterior = cbbLiquidacaoDocumento.Text;
                        MudarBGCell(gridViewDocumento, linha, Color.FromArgb(255, 255, 192));
                        btnCancelarDoc.Visible = true;
                    }
                }
                else if (paginasItem.SelectedTab == tabRetencao && ((DataGridView)contextMenuStrip.SourceControl).Name == gridViewRetencao.Name)
                {
                    if (DtItensRet != null && DtItensRet.Rows.Count > 0)
                    {
                        linha = gridViewRetencao.CurrentCell.RowIndex;
                        cbbLiquidacaoRetencao.SelectedValue = gridViewRetencao.Rows[linha].Cells["nu_liqRetencao"].Value.ToString();
                        cbbLiquidacaoRetencao.Text = gridViewRetencao.Rows[linha].Cells["nu_liqRetencao"].Value.ToString();
                        dlContaRetencao.SelectedValue = gridViewRetencao.Rows[linha].Cells["cd_contaContabil"].Value.ToString();
                        dlContaRetencao.SelectedText = gridViewRetencao.Rows[linha].Cells["nm_contaContabil"].Value.ToString();
                        mskValorRetencao.Text = Convert.ToDouble(gridViewRetencao.Rows[linha].Cells["vl_retencao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        ResetarBGGridViewItem(gridViewRetencao);
                        MudarBGCell(gridViewRetencao, linha, Color.FromArgb(255, 255, 192));
                        btnCancelarRetencao.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// An empty DataError handler stops the grid from showing its default error dialog for cell
        /// values it cannot format or parse.
        /// </summary>
        private void gridViewLiquidacao_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// The screen is adjusted only while flPodeCadastrar is set, but CarregaRPCadastrado runs
        /// on every change. TipoRestos becomes "RPP" or "RPN" from the displayed text, and any
        /// other text leaves it unchanged.
        /// </summary>
        private void cbbTipoRP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flPodeCadastrar)
                AjustarTelaRP();
			CarregaRPCadastrado();
            if(cbbTipoRP.Text == "Processado")
            {
                TipoRestos = "RPP";
            }
            else if(cbbTipoRP.Text == "Não Processado")
            {
                TipoRestos = "RPN";
            }      
        }

        /// <summary>
        /// In include or alter mode, each binding of the liquidation grid refreshes the RP total
        /// for type index 0 and rebuilds both liquidation combos from the current table.
        /// </summary>
        private void gridViewLiquidacao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (Estado == Modo.INCLUIR || Estado == Modo.ALTERAR)
            {
                RemoverCheckBoxLiquidacao();
                if (cbbTipoRP.SelectedIndex == 0)
                {
                    mskValorRP.Text = getValorLiquidacao().ToString("C2").Replace("R$ ", "");
                }
                
                // DtItensLiq is copied and given a blank first row, so both combos offer an empty
                // choice at index 0.
                DataTable tabelaAux = DtItensLiq.Copy();
                DataRow row1 = tabelaAux.NewRow();
                row1["nu_liquidacao"] = DBNull.Value;
                tabelaAux.Rows.InsertAt(row1, 0);

                // A second copy gives each combo its own source, so moving the selection in one
                // combo does not move the other through a shared currency manager.
                DataTable tabelaAux2 = tabelaAux.Copy();

                cbbLiquidacaoDocumento.DataSource = tabelaAux2;
                cbbLiquidacaoRetencao.DataSource = tabelaAux;
                cbbLiquidacaoDocumento.ValueMember = "nu_liquidacao";
                cbbLiquidacaoDocumento.DisplayMember = "nu_liquidacao";
                cbbLiquidacaoRetencao.ValueMember = "nu_liquidacao";
                cbbLiquidacaoRetencao.DisplayMember = "nu_liquidacao";
            }
        }

        /// <summary>
        /// Same check chain as for retentions, plus ValidaCamposDoc; because of &amp;&amp;,
        /// ValidaCamposDoc runs only after ExisteLiquidacao returns true.
        /// </summary>
        private void btnAddDoc_Click(object sender, EventArgs e)
        {
            if((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && flPodeCadastrar)
            {
                if (RequiredControls.IsValid(pnDocumento))
                {
                    if (ExisteItemDuplicadoDoc())
                    {
                        if (ExisteLiquidacao() && ValidaCamposDoc())
                        {
                            AdicionarItensDoc();
                            Funcoes.LimparCampo(pnDocumento);
                            btnCancelarDoc_Click(btnCancelarDoc, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the documents of one liquidation do not exceed its value. The test value is
        /// the existing sum for that liquidation, minus the edited document's old value when it
        /// stays in the same liquidation, plus the new value.
        /// </summary>
        private bool ValidaCamposDoc()
        {
            double vlLiq = 0;
            // Select takes the first row whose number matches the combo text; with no match, the
            // [0] index throws, and btnAddDoc_Click runs ExisteLiquidacao first.
            DataRow row = DtItensLiq.Select("nu_liquidacao = '" + cbbLiquidacaoDocumento.Text + "'")[0];
            vlLiq = double.Parse(row["vl_liquidacao"].ToString());
            object valor = 0;
            double subtrair = (nuLiqAnterior != cbbLiquidacaoDocumento.Text) ? 0 : vlDocAnterior;
            if (DtItensDoc != null && DtItensDoc.Rows.Count > 0)
            {
                // Compute returns DBNull when no document matches the filter, and the next line
                // turns that into 0.
                valor = DtItensDoc.Compute("sum(vl_documento)", "nu_liquidacao = '" + cbbLiquidacaoDocumento.Text + "'");
                valor = (valor != null && valor != DBNull.Value) ? valor : 0;
            }
            
            // Example: liquidation 1000, documents already summing 700 including the edited one at
            // 200, new value 400 gives 700 − 200 + 400 = 900, which is accepted; a new value of
            // 600 gives 1100 and is refused. A total equal to the liquidation passes because the
            // test is strictly less-than.
            if (vlLiq < Double.Parse((Double.Parse(valor.ToString()) - subtrair + Double.Parse(mskValorDocumento.Text)).ToString()))
            {
                MessageBox.Show("Valor de documento ultrapassa o valor da liquidação.\n" +
                    "Nº Liq: '" + cbbLiquidacaoDocumento.Text + "' Valor: " + vlLiq.ToString("C2") + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same backward, mark-based removal as btnRemRet_Click, for documents.
        /// </summary>
        private void btnRemoverDoc_Click(object sender, EventArgs e)
        {
            if((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && flPodeCadastrar)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        for (int i = DtItensDoc.Rows.Count - 1; i >= 0; i--)
                        {
                            bool b = (gridViewDocumento.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridViewDocumento.Rows[i].Cells[0].Value.ToString()) : false;
                            if (b)
                                DtItensDoc.DefaultView[i].Delete();
                        }
                        DtItensDoc.AcceptChanges();
                        gridViewDocumento.DataSource = DtItensDoc;
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void btnCancelarDoc_Click(object sender, EventArgs e)
        {
            CancelarEdicaoDocumento();
        }

        /// <summary>
        /// Keeps mskValorRetido equal to the sum of the retention rows after each binding of the
        /// retention grid.
        /// </summary>
        private void gridViewRetencao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Refreshes the document total in mskValorDoc on each binding of the document grid.
        /// </summary>
        private void gridViewDocumento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            mskValorDoc.Text = getValorDocumento().ToString("C2").Replace("R$ ", "");
            RemoverCheckBoxDocumento();
        }
    }
}
