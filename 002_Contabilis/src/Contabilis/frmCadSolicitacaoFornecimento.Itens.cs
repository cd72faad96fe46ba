/*
 * Backs the item grid and record loading of the supply request form. Picking a row in gridConsulta
 * fills the header fields from DtConsulta, then two queued tasks fetch the full header and the
 * items and post their results to the form's thread. Quantity and adjustment are edited in two
 * text boxes laid over the clicked grid cell; committing an edit recomputes the row in DtItens and
 * refreshes the summary label. Change handlers are detached while fields are filled
 * programmatically, and Estado decides whether edits are committed, whether the form may close,
 * and whether the background worker runs on activation.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadSolicitacaoFornecimento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Sums vl_solicitacao over DtItens.DefaultView, so only rows visible under the view's
        /// current filter count, and blank cells add 0. For example, rows holding 10, blank and 4
        /// give 14. The result is shown in lblSumario with the grid's row count and a currency
        /// format.
        /// </summary>
        private void getValorTotal()
        {
            decimal vlTotal = 0;

            try
            {
                if (DtItens != null)
                {
                    // The loop runs backwards, but the order of the additions does not change the
                    // sum.
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        vlTotal += decimal.Parse(!string.IsNullOrEmpty(DtItens.DefaultView[i]["vl_solicitacao"].ToString()) ? DtItens.DefaultView[i]["vl_solicitacao"].ToString().Trim() : "0");//t_it => valor do item correspondente à grid;
                }

                // The record count comes from gvItens.Rows rather than from the DataView.
                lblSumario.Text = "Registro(s) :" + gvItens.Rows.Count.ToString() + Funcoes.Replicate(" ", 5) + " Total : " + vlTotal.ToString("C2");
            }
            catch (Exception)
            {
                // If a value fails to parse, vlTotal still holds the sum of the rows read before
                // it, so the label shows that partial total instead of the error spreading.
                lblSumario.Text = "Registro(s) :" + gvItens.Rows.Count.ToString() + Funcoes.Replicate(" ", 5) + " Total : " + vlTotal.ToString("C2");
            }
        }
        #region Botões de ação Retorna Busca
        /// <summary>
        /// Loads the row selected in gridConsulta into the form, then queues two queries: one for
        /// the header details and empenho totals, one for the item list. An empty result set only
        /// clears the screen, and because that return comes before the try block, the finally block
        /// does not run for it.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)//Se a consulta esta Zerada e for clicado em retornar entao limpar os campos da tela
            {
                Preparar(4);
                return;
            }
            try
            {
                // Preparar(2) runs before any field is written, so whatever it resets cannot
                // overwrite the values assigned below.
                Preparar(2);
                // Handlers are detached so that setting the pickers below does not fire their
                // change logic. AdicionarEvento reattaches them inside the first task's callback
                // and again in finally.
                RemoverEvento();
                // int.Parse throws on a blank or non-numeric key. The catch block then reports the
                // error and resets the screen with Preparar(4).
                sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));

                mskDataSolicitacao.Text = setCampoByGrid("dt_Solicitacao");
                mskProcesso.Text = setCampoByGrid("nu_fornecimento");
                sqFornecimento = int.Parse(setCampoByGrid("sq_fornecimento"));

                dlEmpenho.SelectedValue = (setCampoByGrid("nu_empenho"));

                dlOrgao.SelectedValue = (setCampoByGrid("cd_orgao"));
                dlUnidOrc.SelectedValue = (setCampoByGrid("cd_unidorcamentaria"));

                dlOrgao.SelectedText = (setCampoByGrid("nm_orgao"));
                dlUnidOrc.SelectedText = (setCampoByGrid("nm_unidorcamentaria"));

                // When the loaded record has an empenho, the organ and budget unit pickers are
                // locked, because those values come with it.
                if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
                {
                    dlOrgao.ReadOnlyAll = true;
                    dlUnidOrc.ReadOnlyAll = true;
                }

                // Both queued lambdas capture this single object, so its CNPJ, year and two keys
                // must be set before either task runs.
                SolicitacaoFornecimento Sf = new SolicitacaoFornecimento();
                Sf.NuCnpj = frmPrincipal.nu_cnpj;
                Sf.DtAno = frmPrincipal.anoReferencia;
                Sf.SqFornecimento = sqFornecimento;
                Sf.SqEmpenho = sqEmpenho;


                // The query result is stored in the field, and every control update is wrapped in
                // BeginInvoke, which posts it to the thread that owns the form's handle.
                taskManagerSolicitacaoFornecimento.Push(() => 
                {
                    DtConsultaCompleto = Sf.ConsultarCompleto();

                    this.BeginInvoke(new Action(() =>
                    {
                        // Only row 0 is read. If the query returns no rows, the indexer throws
                        // inside the posted delegate.
                        dlResponsavel.SelectedValue = DtConsultaCompleto.Rows[0]["nu_cpffunc"].ToString();
                        dlResponsavel.SelectedText = DtConsultaCompleto.Rows[0]["nm_funcionario"].ToString();
                        dlResponsavel.DataKeys["nu_matricula"] = DtConsultaCompleto.Rows[0]["nu_matricula"].ToString();
                        nuMatrFunc = DtConsultaCompleto.Rows[0]["nu_matricula"].ToString();
                        txtObservacao.Text = DtConsultaCompleto.Rows[0]["ds_observacao"].ToString();
                        // The test uses nu_setor, but the key kept in sqSetor is parsed from
                        // sq_setor. A blank sector clears both sqSetor and the picker, so no
                        // sector from an earlier record remains.
                        if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_setor"].ToString()))
                        {
                            sqSetor = int.Parse(DtConsultaCompleto.Rows[0]["sq_setor"].ToString());
                            dlSetor.SelectedText = DtConsultaCompleto.Rows[0]["nm_setor"].ToString();
                            dlSetor.SelectedValue = (DtConsultaCompleto.Rows[0]["nu_setor"].ToString());
                            dlSetor.DataKeys["sq_setor"] = (DtConsultaCompleto.Rows[0]["sq_setor"].ToString());
                        }
                        else
                        {
                            sqSetor = null;
                            dlSetor.Clear();
                        }
                        txtTipoEmp.Text = (DtConsultaCompleto.Rows[0]["tp_empenho"].ToString());
                        codCategoria = DtConsultaCompleto.Rows[0]["cd_categoria"].ToString();
                        mskDataEmp.Text = (DtConsultaCompleto.Rows[0]["dt_emissao"].ToString());
                        txtDotacao.Text = (DtConsultaCompleto.Rows[0]["dotacao"].ToString());
                        txtFornecedor.Text = (DtConsultaCompleto.Rows[0]["nm_forneCredor"].ToString());//Fornecedor
                        cnpjCpfCredor = DtConsultaCompleto.Rows[0]["nu_cnpjCpfForneCredor"].ToString();

                        // This totals query runs inside the posted delegate, so it runs on the
                        // form's thread.
                        Empenho emp = new Empenho();
                        emp.NuCnpj = frmPrincipal.nu_cnpj;
                        emp.DtAno = frmPrincipal.anoReferencia;
                        emp.SqEmpenho = sqEmpenho;
                        DtResumEmpDotacao = emp.ObterResumoEmpenhoDotacao();
                        // Each amount is formatted with C2 and then has "R$ " removed, leaving
                        // only the number. Under pt-BR, 1234.5 becomes "R$ 1.234,50" and then
                        // "1.234,50".
                        mskSaldoAnterior.Text = (double.Parse(DtResumEmpDotacao.Rows[0]["vl_saldoAnt"].ToString()).ToString("C2").Replace("R$ ", ""));
                        mskValorAnulado.Text = (double.Parse(DtResumEmpDotacao.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", ""));
                        mskValorReforcado.Text = (double.Parse(DtResumEmpDotacao.Rows[0]["vl_reforcado"].ToString()).ToString("C2").Replace("R$ ", ""));
                        mskValorEmpenho.Text = (double.Parse(DtResumEmpDotacao.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "")); ;
                        mskDisponivel.Text = (double.Parse(DtResumEmpDotacao.Rows[0]["vl_disponivel"].ToString()).ToString("C2").Replace("R$ ", ""));

                        // Handlers are reattached only after every field from this query is set.
                        AdicionarEvento();
                    }));
                }, "Carregando dados básicos.");

                // The second task replaces DtItens, binds it to the grid and recomputes the
                // summary. A null result leaves the previous grid content in place.
                taskManagerSolicitacaoFornecimento.Push(() => 
                {
                    DtItens = Sf.getItemSolicitacaoFornecimentoCompleto();

                    this.BeginInvoke(new Action(() =>
                    {
                        if (DtItens != null)
                        {
                            gvItens.DataSource = DtItens;
                            getValorTotal();
                        }
                    }));
                }, "Carregando itens da aquisição.");

                // A false result from the task manager clears the screen with Preparar(4), just as
                // an empty search result does.
                bool ret = taskManagerSolicitacaoFornecimento.RunWorkParallel();
                if (!ret)
                {
                    Preparar(4);
                    return;
                }

            }
            catch (Exception ex)
            {
                // An exception in the synchronous part is reported through TratarExcecao, and the
                // form is reset.
                Funcoes.TratarExcecao(ex);
                Preparar(4);
            }
            finally
            {
                // The return at the failure branch sits inside try, so handlers are reattached on
                // that path too.
                AdicionarEvento();
            }
        }
        /// <summary>
        /// Maps the current cell's row index in gridConsulta directly onto DtConsulta.DefaultView,
        /// which requires the grid rows to be in the view's order. The value is returned trimmed,
        /// and DBNull yields an empty string. It throws if the grid has no current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        #endregion
        /// <summary>
        /// Enter in the search box runs the search, as the button would.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }
        /// <summary>
        /// Enter in the results grid loads the selected row, like clicking Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }
        #region Métodos da grid de Itens do Empenho
        /// <summary>
        /// Restores the alternating row background on every row of the given grid.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);

            }
        }
        /// <summary>
        /// Any colour other than white is painted on every cell of the row. White means "restore
        /// striping": odd rows get Lavender and even rows white, so row 3 turns Lavender and row 4
        /// white.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)//Se for colorida
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                else
                {//QUando ele retornar para o Branco tem que calcular quais linhas eram pares ou impares
                    grd.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;

                }
            }
        }
        /// <summary>
        /// Returns the first row whose first cell carries the marker colour FromArgb(255, 255,
        /// 192), or -1 when no row has it. It depends on that colour being set only through
        /// MudarBGCell.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    return i;

            }
            return -1;

        }
        #endregion

        /// <summary>
        /// Stores the empenho selected when focus enters, so it can be compared after the user
        /// changes it. int.Parse throws if the value is not numeric.
        /// </summary>
        private void mskEmpenho_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))//Se o empenho não estiver vazio
                nuEmpenhoAnterior = int.Parse(dlEmpenho.SelectedValue);

        }
        /// <summary>
        /// Commits the quantity typed in txtQtdSolicitada to the current item row. The amount
        /// available is qt_saldo plus the quantity already requested on that row. Example: saldo 3,
        /// already requested 2 and typed 6 give vlTmp = -1, so a message shows "Disponível: 5,
        /// Solicitado: 6" and nothing changes. Typing 4 instead sets saldo to 1 and the value to 4
        /// × (vl_itemempenho + vl_ajuste).
        /// </summary>
        private void ValidarQuantidadeSolicitada()
        {
            DataTable dtAux = new DataTable();
            double vlTotal = 0.0;
            double vlAjuste = 0.0;
            double vlSaldo = 0.0;
            double vlSolicitado = 0.0;
            double vlTotSolicitado = 0.0;

            // Every read uses gvItens.CurrentRow.Index as an index into DtItens.DefaultView, so
            // the grid must show the view in the same order. Blank cells count as 0.
            vlSaldo = !string.IsNullOrEmpty(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_saldo"].ToString()) ? double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_saldo"].ToString()) : 0;
            vlSolicitado = !string.IsNullOrEmpty(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_itemSolicitacao"].ToString()) ? double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_itemSolicitacao"].ToString()) : 0;
            vlTotSolicitado = (!string.IsNullOrEmpty(txtQtdSolicitada.Text) ? double.Parse(txtQtdSolicitada.Text) : 0);
            vlAjuste = (!string.IsNullOrEmpty(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_ajuste"].ToString()) ? double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_ajuste"].ToString()) : 0);
            // The remaining balance after the old request for this row is replaced by the new one.
            double vlTmp = vlSaldo + vlSolicitado - vlTotSolicitado;


            // The balance check only applies when something was typed. An empty box falls through
            // to clearing the request.
            if (!string.IsNullOrEmpty(txtQtdSolicitada.Text) && vlTmp < 0)//deu erro na solicitação
            {
                System.Windows.Forms.MessageBox.Show("A quantidade solicitada ultrapassa o saldo disponível." +
                    "\nDisponível: " + ((vlSaldo + vlSolicitado)).ToString() + ", Solicitado: " + vlTotSolicitado.ToString(), Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Clearing the box removes the quantity and value. qt_saldo is not changed in this
                // branch.
                if (string.IsNullOrEmpty(txtQtdSolicitada.Text))
                {
                    DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_itemsolicitacao"] = DBNull.Value;
                    DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_solicitacao"] = DBNull.Value;

                }
                else
                {
                    //verificar se não está sendo solicitado zero Crédito
                    double qtde = double.Parse(txtQtdSolicitada.Text.Replace("R$ ", ""));
                    double valor = double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_itemempenho"].ToString().Replace("R$ ", ""));
                    double vlSubTotal = qtde * (valor + vlAjuste);
                    // Rejects a subtotal below about 0.001, such as a quantity of 0, or a unit
                    // value plus adjustment that is zero or negative. Nothing is written to the
                    // row in that case.
                    if (vlSubTotal < 0.000999999999)
                    {
                        MessageBox.Show("Quantidade [Solicitada] inválido para o item indicado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The new balance is written only after both checks pass.
                    DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_saldo"] = vlTmp;
                    // The quantity is stored as a C3 string with "R$ " removed, so three decimal
                    // places are always shown.
                    DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_itemsolicitacao"] = double.Parse(txtQtdSolicitada.Text).ToString("C3").Replace("R$ ", ""); ;
                    // The same formula as vlSubTotal: quantity × (item value + adjustment).
                    DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_solicitacao"] = double.Parse(txtQtdSolicitada.Text.Replace("R$ ", "")) * (double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_itemempenho"].ToString().Replace("R$ ", "")) + vlAjuste);
                }
            }
            // AcceptChanges commits the edits, so the rows no longer count as modified in the
            // DataTable.
            DtItens.AcceptChanges();

            gvItens.DataSource = DtItens;
            //Recalcular o Valor Total do EmpenRecalcular os Itens
            dtAux = DtItens;
            for (int i = 0; i < dtAux.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dtAux.Rows[i]["vl_solicitacao"].ToString()))//Se o Valor total não estiver em branco
                    vlTotal = vlTotal + double.Parse(dtAux.Rows[i]["vl_solicitacao"].ToString());
                else
                    vlTotal = vlTotal + 0;

            }
            // The label total is computed again from the view by getValorTotal.
            getValorTotal();
        }

        /// <summary>
        /// Recalculates vl_solicitacao for the current row from its stored quantity, vl_itemempenho
        /// and the vl_ajuste already held in the row. For example, quantity 2, value 10 and
        /// adjustment 1.5 give 23. Rows with no quantity, or quantity 0, are left as they are.
        /// </summary>
        private void ValidarAjuste()
        {
            DataTable dtAux = new DataTable();
            double vlTotal = 0.0;
            double vlAjuste = 0.0;
            double vlSaldo = 0.0;
            double vlSolicitado = 0.0;

            vlSaldo = !string.IsNullOrEmpty(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_saldo"].ToString()) ? double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_saldo"].ToString()) : 0;
            vlSolicitado = !string.IsNullOrEmpty(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_itemsolicitacao"].ToString()) ? double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["qt_itemsolicitacao"].ToString()) : 0;
            vlAjuste = (!string.IsNullOrEmpty(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_ajuste"].ToString()) ? double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_ajuste"].ToString()) : 0);
            if (vlSolicitado > 0)
                DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_solicitacao"] = vlSolicitado * (double.Parse(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_itemempenho"].ToString().Replace("R$ ", "")) + vlAjuste);
            DtItens.AcceptChanges();

            gvItens.DataSource = DtItens;
            //Recalcular o Valor Total do EmpenRecalcular os Itens
            dtAux = DtItens;
            for (int i = 0; i < dtAux.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dtAux.Rows[i]["vl_solicitacao"].ToString()))//Se o Valor total não estiver em branco
                    vlTotal = vlTotal + double.Parse(dtAux.Rows[i]["vl_solicitacao"].ToString());
                else
                    vlTotal = vlTotal + 0;

            }
            getValorTotal();
        }
        /// <summary>
        /// Places an editor over the clicked cell. Right clicks and header clicks are ignored. A
        /// qt_itemsolicitacao cell gets txtQtdSolicitada and a vl_ajuste cell gets txtVlAjuste,
        /// each loaded with the cell value as C3 text without "R$ ". A click on any other column
        /// hides that editor.
        /// </summary>
        private void gridViewItens_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                return;

            if (e.RowIndex == -1)
                return;
            //se for Solicitado só quero esse comportamento
            if (gvItens[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "qt_itemsolicitacao")
            {
                System.Drawing.Rectangle pos = gvItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                if (gvItens[e.ColumnIndex, e.RowIndex].Value == null)
                    txtQtdSolicitada.Text = "";
                else if (String.IsNullOrEmpty(gvItens[e.ColumnIndex, e.RowIndex].Value.ToString()))
                    txtQtdSolicitada.Text = "";
                else
                    txtQtdSolicitada.Text = Convert.ToDouble(gvItens[e.ColumnIndex, e.RowIndex].Value.ToString()).ToString("C3").Replace("R$ ", ""); ;
                txtQtdSolicitada.Width = gvItens[e.ColumnIndex, e.RowIndex].Size.Width;
                // The box takes the cell's width and sits 2 and 29 pixels from the cell's display
                // rectangle, so it covers the cell.
                txtQtdSolicitada.Location = new Point(pos.Location.X + 2, pos.Location.Y + 29);
                txtQtdSolicitada.Visible = true;
                txtQtdSolicitada.Focus();
            }
            else
                txtQtdSolicitada.Visible = false;

            if (gvItens[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "vl_ajuste")
            {
                System.Drawing.Rectangle pos = gvItens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                if (gvItens[e.ColumnIndex, e.RowIndex].Value == null)
                    txtVlAjuste.Text = "";
                else if (String.IsNullOrEmpty(gvItens[e.ColumnIndex, e.RowIndex].Value.ToString()))
                    txtVlAjuste.Text = "";
                else
                    txtVlAjuste.Text = Convert.ToDouble(gvItens[e.ColumnIndex, e.RowIndex].Value.ToString()).ToString("C3").Replace("R$ ", ""); ;
                txtVlAjuste.Width = gvItens[e.ColumnIndex, e.RowIndex].Size.Width;
                txtVlAjuste.Location = new Point(pos.Location.X + 2, pos.Location.Y + 29);
                txtVlAjuste.Visible = true;
                txtVlAjuste.Focus();
            }
            else
                txtVlAjuste.Visible = false;
        }

        /// <summary>
        /// Sorting can move the row an open editor covers, so both editors are hidden.
        /// </summary>
        private void gridViewItens_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            txtQtdSolicitada.Visible = false;
            txtVlAjuste.Visible = false;
        }

        /// <summary>
        /// Scrolling moves the cells away from where the editors were placed, so both are hidden.
        /// </summary>
        private void gridViewItens_Scroll(object sender, ScrollEventArgs e)
        {
            txtQtdSolicitada.Visible = false;
            txtVlAjuste.Visible = false;
        }

        /// <summary>
        /// PreviewKeyDown runs before KeyPress, so Enter commits here even though the KeyPress
        /// filter below discards the carriage return.
        /// </summary>
        private void txtQtdSolicitada_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AtualizarQuantidadeSolicitada();
            }
        }
        /// <summary>
        /// Edits are committed only in Estado 1 or 2. In any other state, Enter leaves the box
        /// visible and nothing is saved.
        /// </summary>
        private void AtualizarQuantidadeSolicitada()
        {
            if (Estado == 1 || Estado == 2)
            {
                ValidarQuantidadeSolicitada();
                txtQtdSolicitada.Visible = false;
                txtVlAjuste.Visible = false;
            }

        }

        /// <summary>
        /// In Estado 1, leaving the empenho field with a value loads that empenho's summary and
        /// moves focus on to the request date.
        /// </summary>
        private void mskEmpenho_Leave(object sender, EventArgs e)
        {
            if (Estado == 1 & !string.IsNullOrEmpty(dlEmpenho.SelectedValue))//Se empenho não estiver vazio
            {
                ObterResumoEmpenho();
                mskDataSolicitacao.Focus();
            }
        }

        /// <summary>
        /// Enter is marked handled and focus moves to the next control in tab order, wrapping
        /// around and including nested containers. The handlers below behave the same way.
        /// </summary>
        private void mskDataCadastro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }

        }
        /// <summary>
        /// Enter moves on from the organ field to the next control.
        /// </summary>
        private void mskOrgao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }

        }
        /// <summary>
        /// Enter moves on from the budget unit field to the next control.
        /// </summary>
        private void mskUnidOrc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }

        }
        /// <summary>
        /// Enter moves on from the responsible person field to the next control.
        /// </summary>
        private void mskResponsavel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Only the quantity editor is hidden on resize. The adjustment editor stays where it is.
        /// </summary>
        private void gridViewItens_Resize(object sender, EventArgs e)
        {
            txtQtdSolicitada.Visible = false;
        }

        /// <summary>
        /// Builds the supply request note report. It sets header parameters, adds the mayor's
        /// signature image only in the stated case, fetches data keyed by CNPJ, year, empenho and
        /// sqFornecimento, applies the signatures and opens the shared viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio rpt = new Relatorio("relNotaSolicitacaoFornecimento.frx");

            try
            {
                mostraEspera.Executar(true);

                System.Collections.Hashtable param = new Hashtable();
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                // The signature is added only when an image exists and either the current
                // reference month is earlier than mesReferenciaAnt or the year is closed.
                if ((Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rpt.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }
               
                Hashtable chaveConsulta = new Hashtable();
                chaveConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaveConsulta["dt_ano"] = frmPrincipal.anoReferencia;
                chaveConsulta["nu_empenho"] = dlEmpenho.SelectedValue;
                chaveConsulta["sq_fornecimento"] = this.sqFornecimento;

                param["@Titulo"] = "Nota de Solicitação de Fornecimento";
                DataSet ds = Relatorio.getSource(chaveConsulta, "relNotaSolicitacaoFornecimento.frx");

                rpt.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // ds is passed by ref, so the signature step can replace the DataSet, and
                // RegistrarDados then registers whichever set it leaves.
                AssinaturaRelatorio.setAssinaturaRelatorio(rpt, ref ds, chaveConsulta, frmPrincipal.flExibirAssinaturaDigitalizada);
                rpt.RegistrarDados(ds);
                rpt.AddParametro(param);

                // The wait screen is hidden before the viewer opens. finally hides it again, which
                // also covers the error path.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(rpt);
                Viewer.Instance.Show();

            }
            catch (System.Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        /// <summary>
        /// Closing is refused by default. With Tag equal to "Close" the form always closes. With no
        /// Tag, Estado 1 and 2 ask for confirmation and Estado 3 to 6 close at once. Any other
        /// Estado, or any other Tag value, keeps the form open.
        /// </summary>
        private void frmCadSolicitacaoFornecimento_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (this.Tag == null)
            {

                if (Estado == 1)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == 2)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == 5 ||
                    Estado == 6 ||
                    Estado == 4 ||
                    Estado == 3)
                    e.Cancel = false;
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
                e.Cancel = false;
        }
        /// <summary>
        /// In Estado 2, each activation starts bgwActivate unless it is already running, since
        /// RunWorkerAsync throws on a busy worker.
        /// </summary>
        private void frmCadSolicitacaoFornecimento_Activated(object sender, EventArgs e)
        {
            if (Estado == 2 && !bgwActivate.IsBusy)
                bgwActivate.RunWorkerAsync();
        }
        /// <summary>
        /// Enter moves on from the sector field to the next control.
        /// </summary>
        private void mskSetor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Leaving the box discards uncommitted typing, because a value is only saved through
        /// Enter.
        /// </summary>
        private void txtQtdSolicitada_Leave(object sender, EventArgs e)
        {
            txtQtdSolicitada.Clear();
            txtQtdSolicitada.Visible = false;
        }

        /// <summary>
        /// Only digits, Backspace and '\n' pass. Separators and the minus sign are blocked, so only
        /// digits can be added by typing.
        /// </summary>
        private void txtQtdSolicitada_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '\n')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Toggles the data panel by the button's Tag. "Expandir" hides pnDados, grows Item by the
        /// panel's height and moves it up to the panel's top. "Retrair" shows the panel, shrinks
        /// Item by the same height and places it 1 pixel below the panel. The image and Tag swap
        /// each time, so the next click does the opposite.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Tag == "Expandir")
            {
                pnDados.Visible = false;
                Size tnSize = Item.Size;
                tnSize.Height += pnDados.Size.Height;
                Item.Size = tnSize;
                Point Pnt = new Point();
                Pnt.X = Item.Location.X;
                Pnt.Y = pnDados.Location.Y;
                Item.Location = Pnt;
                btnUpDown.Image = Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag == "Retrair")
            {
                pnDados.Visible = true;
                Size tnSize = Item.Size;
                tnSize.Height += - pnDados.Size.Height;
                Item.Size = tnSize;

                Point Pnt = new Point();
                Pnt.X = Item.Location.X;
                Pnt.Y = pnDados.Location.Y + pnDados.Size.Height + 1;
                Item.Location = Pnt;

                btnUpDown.Image = Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In either state, the button is kept 1 pixel above Item's top edge and in front of
            // it.
            Point PntBtn = new Point();
            PntBtn.X = btnUpDown.Location.X;
            PntBtn.Y = Item.Location.Y - 1;
            btnUpDown.Location = PntBtn;
            btnUpDown.BringToFront();

        }

        /// <summary>
        /// As with the quantity box, leaving discards the text and hides the editor.
        /// </summary>
        private void txtVlAjuste_Leave(object sender, EventArgs e)
        {
            txtVlAjuste.Clear();
            txtVlAjuste.Visible = false;
        }

        /// <summary>
        /// The same digit-only filter as the quantity box.
        /// </summary>
        private void txtVlAjuste_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '\n')
            {
                e.Handled = true;
            }
        }
    }
}
