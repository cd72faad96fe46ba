/*
 * Handles the tax-collection screen's search grid, the loading of one chosen collection into the
 * form, and the editing of its tax-item list. A search fills DtConsulta, and btnRetornar_Click
 * copies the current row into the form and queues reloads of its DAM and item tables. In the new
 * state, item rows are added, edited and removed in DtItemTributo, and each change recomputes the
 * collection total. The row being edited is marked only by a light-yellow cell background:
 * EditarGridViewItem sets it, getIndiceItemEdicao looks for it, and ResetarBGGridViewItem clears
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components;
using _ixvivex.Report;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadArrecadacao : Office2007Form
    {
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, so a failed query does not leave it
                // showing.
                this.Cursor = Cursors.WaitCursor;
                Hashtable htParam = new Hashtable();
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The search text and the CNPJ from the main form filter the query, and the result
                // replaces DtConsulta, which setCampoByGrid reads later.
                DtConsulta = Arrecadacao.ConsultarCompleto(txtBuscar.Text, htParam);
                gridConsulta.DataSource = DtConsulta;
                // Adds the status icon column to the new table after it is bound to the grid.
                AplicarImagemDtConsulta();
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
                // A count of exactly 2000 is taken to mean the result was cut short, so the user
                // is asked to narrow the search text.
                if (DtConsulta.Rows.Count == 2000)
                {
                    MessageBox.Show("Foi encontrado mais de 2000 registros, por favor preencha o campo de busca.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBuscar.Focus();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search result, the screen goes back to its default state instead of loading
            // a row.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(GLB.ESTADO_PADRAO);
            }
            else
            {
                try
                {
                    // Every field below is read from the grid's current row, and AdicionarEvento
                    // in finally runs even when a read or parse fails. If
                    // cbbCompetencia_SelectedValueChanged ran while cbbCompetencia is being
                    // filled, it would overwrite the due date just loaded.
                    Preparar(GLB.ESTADO_CONSULTAR);
                    RemoverEvento();

                    // An empty or non-numeric sq_arrecadacao throws here, and the catch returns
                    // the screen to its default state.
                    sqArrecadacao = int.Parse(setCampoByGrid("sq_arrecadacao"));
                    dtAno = (setCampoByGrid("dt_ano"));
                    // The year combo is locked to the record's year, because the item formula and
                    // the reloads below use dtAno.
                    cbbAno.SelectedValue = dtAno;
                    cbbAno.Enabled = false;

                    tpArrecadacao = (setCampoByGrid("tp_situacao"));

                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");

                    dlEconomico.SelectedValue = setCampoByGrid("sq_economico");
                    dlEconomico.SelectedText = setCampoByGrid("nm_ramoAtividade");

                    dlImovel.SelectedValue = setCampoByGrid("sq_imovel");
                    dlImovel.SelectedText = setCampoByGrid("nu_publico");

                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    mskDtCancelamento.Text = setCampoByGrid("dt_cancelamento");

                    dlTributo.SelectedValue = (setCampoByGrid("sq_tributo"));

                    mskCodigo.Text = setCampoByGrid("sq_arrecadacao");

                    mskQuantidadeParcela.Text = (setCampoByGrid("total_parcelas"));
                    dlTributo.SelectedText = (setCampoByGrid("nm_tributo"));
                    mskVencimento.Text = (setCampoByGrid("dt_vencimento"));
                    // The C2 format adds a currency prefix that Replace removes, so 12.5 shows as
                    // "12,50" under a culture that writes it as R$ 12,50.
                    txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota")).ToString("C2").Replace("R$ ", "");
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_baseCalculo")).ToString("C2").Replace("R$ ", ""); ;
                    txtObservacao.Text = (setCampoByGrid("ds_observacao"));
                    txtValor.Text = double.Parse(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", ""); ;
                    txtVlPago.Text = double.Parse(setCampoByGrid("vl_pago")).ToString("C2").Replace("R$ ", "");
                    string referencia = (setCampoByGrid("ds_referencia")); 
                    // Only the first two characters of the reference are used as the period, so a
                    // reference starting "05" selects period 05.
                    if (referencia != null && referencia.Length >= 2)
                    {
                        cbbCompetencia.Text = setCampoByGrid("ds_referencia").Substring(0, 2);
                    }
                    else {
                        cbbCompetencia.Text = String.Empty;
                    }

                    // A new DAM may be issued only when nothing has been paid ("0,00") and no
                    // cancellation date exists.
                    if (txtVlPago.Text.Trim() == "0,00" && String.IsNullOrEmpty(setCampoByGrid("dt_cancelamento")))
                    {
                        btnNovoDam.Visible = true;
                    }
                    else
                    {
                        btnNovoDam.Visible = false;
                    }

                    // The queued work reads sqArrecadacao and dtAno when it runs, so both are set
                    // first. BeginInvoke posts the grid updates to the form's UI thread, which the
                    // work may not be running on.
                    taskManagerArrecadacao.Push(() =>
                    {
                        Arrecadacao arrecadacao = new Arrecadacao();
                        arrecadacao.SqArrecadacao = sqArrecadacao;
                        arrecadacao.DtAno = dtAno;
                        arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;
                        DtItens = arrecadacao.getDamCompleta();
                        DtItemTributo = arrecadacao.getArrecadacaoItemCompleta();

                        this.BeginInvoke((Action)delegate
                        {
                            gridDam.DataSource = DtItens;
                            lblContadorDam.Text = DtItens.Rows.Count.ToString() + " Registro(s)";
                            gridViewItem.DataSource = DtItemTributo;
                            lblTotalRegistros.Text = DtItemTributo.Rows.Count.ToString() + " Registro(s)";
                        });
                    }, "Carregando Arrecadação.");

                    // Removes the observation tab and adds it again after the DAM tab, so
                    // observations stay the last tab whenever the DAM tab is shown.
                    if (!Detalhe.TabPages.Contains(tabDam))
                    {
                        Detalhe.Controls.Remove(tabObservacao);
                        Detalhe.Controls.Add(tabDam);
                        Detalhe.Controls.Add(tabObservacao);
                    }

                    // If the queued loads do not finish successfully, the screen falls back to the
                    // default state and stops before the item-entry controls are hidden.
                    if (!taskManagerArrecadacao.RunWorkParallel())
                    {
                        Preparar(GLB.ESTADO_PADRAO);
                        return;
                    }

                    if (procurador)
                    {
                        AtivaSomenteLeitura(false);                        
                    }

                    // Hides the installment choice and clears its Tag, because a loaded record
                    // already has its installments.
                    lblParcela.Visible = false;
                    cbbParcelas.Visible = false;
                    lblAsteriscoParcela.Visible = false;
                    cbbParcelas.Tag = String.Empty;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(GLB.ESTADO_PADRAO);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Indexes DefaultView, not Rows, so the grid row the user sees matches the data row when
        /// the bound view is sorted. Values are trimmed, and a DBNull cell yields an empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {            
        }

        private void calculaValorTotal()
        {
            // Runs only when both fields have text after unmasking. The total is the base times
            // the rate divided by 100, so base 1.000,00 at rate 5,00 gives 50,00.
            if (txtAliquota.Text.Trim().RemoveMask() != "" && txtBaseCalculo.Text.Trim().RemoveMask() != "")
            {
                txtValor.Text = (double.Parse(txtBaseCalculo.Text.Trim()) * (double.Parse(txtAliquota.Text.Trim()) / 100)).ToString("C2").Replace("R$ ", "").Trim();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void txtBaseCalculo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the pressed key reaches the text, so the total is computed from
            // the text as it was before that keystroke.
            calculaValorTotal();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Issuing a DAM needs a record loaded or being entered, because the dialog is built
            // from the current row of the search grid.
            if (Estado == GLB.ESTADO_CONSULTAR || Estado == GLB.ESTADO_NOVO)
            {
                frmGerarDam frmGerarDam = new frmGerarDam(gridConsulta.Rows[gridConsulta.CurrentCell.RowIndex], frmCadFichaFinanceira.TipoFinanceiro.Arrecadacao);
                if (frmGerarDam.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The whole body runs inside Invoke, so the queries run on the UI thread. The
                    // task only lets the click handler return first and sends any exception to
                    // TratarExcecao through the continuation.
                    Task.Factory.StartNew(() => {
                        
                        this.Invoke((Action)delegate {
                            Arrecadacao arrecadacao = new Arrecadacao();
                            arrecadacao.SqArrecadacao = sqArrecadacao;
                            arrecadacao.DtAno = dtAno;
                            arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;
                            DtItens = arrecadacao.getDamCompleta();
                            DtItemTributo = arrecadacao.getArrecadacaoItemCompleta();

                            gridDam.DataSource = DtItens;
                            lblContadorDam.Text = DtItens.Rows.Count.ToString() + " Registro(s)";
                            gridViewItem.DataSource = DtItemTributo;
                            lblTotalRegistros.Text = DtItemTributo.Rows.Count.ToString() + " Registro(s)";
                        });
                        
                    }).ContinueWith((task) =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);

                    });
                }
            }
        }

        private void gridDam_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // A cancellation date colours the row red whatever was paid. Otherwise, a paid value
            // above zero colours it green, and any other row gets the normal text colour. The
            // selection colour is set as well, so a selected row keeps its colour.
            if (gridDam.Rows[e.RowIndex].Cells["dt_cancelamento"].Value != null && !String.IsNullOrEmpty((gridDam.Rows[e.RowIndex].Cells["dt_cancelamento"].Value.ToString())))
            {
                gridDam.Rows[e.RowIndex].DefaultCellStyle.ForeColor = (Color.Red);
                gridDam.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = (Color.Red);
            }
            else if (!String.IsNullOrEmpty((gridDam.Rows[e.RowIndex].Cells["vl_pag"].Value.ToString().Trim())) && double.Parse(gridDam.Rows[e.RowIndex].Cells["vl_pag"].Value.ToString()) > 0
                && (gridDam.Rows[e.RowIndex].Cells["dt_cancelamento"].Value == null || String.IsNullOrEmpty((gridDam.Rows[e.RowIndex].Cells["dt_cancelamento"].Value.ToString()))))
            {               
                gridDam.Rows[e.RowIndex].DefaultCellStyle.ForeColor = (Color.Green);
                gridDam.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = (Color.Green);
            }
            else {
                gridDam.Rows[e.RowIndex].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                gridDam.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            }
        }

        private void txtAliquota_KeyDown(object sender, KeyEventArgs e)
        {
            calculaValorTotal();
        }

        private void AplicarImagemDtConsulta()
        {
            // The column is added only once per table, so running this again on the same table
            // does not fail on a duplicate column.
            if (!DtConsulta.Columns.Contains("imgSituacao"))
            {
                DtConsulta.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
            }
            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                // Maps status to icon: "C" is red, "A" with a paid value above zero is green, "P"
                // is the info icon and "I" is yellow. Any other value, including "A" with nothing
                // paid, gets the disabled icon, and a null status gets a blank 16x16 bitmap.
                DtConsulta.Rows[i]["imgSituacao"] = (DtConsulta.Rows[i]["tp_situacao"] != null ?                    
                    (DtConsulta.Rows[i]["tp_situacao"].ToString().Trim().Equals("C")      ? Properties.Resources.icoCircleRed :
                    (DtConsulta.Rows[i]["tp_situacao"].ToString().Trim().Equals("A") && 
                     DtConsulta.Rows[i]["vl_pago"] != null && double.Parse(DtConsulta.Rows[i]["vl_pago"].ToString()) > 0 ? Properties.Resources.icoCircleGreen  :
                    (DtConsulta.Rows[i]["tp_situacao"].ToString().Trim().Equals("P") ? Properties.Resources.btnInfo : 
                    (DtConsulta.Rows[i]["tp_situacao"].ToString().Trim().Equals("I") ? Properties.Resources.icoCircleYellow : Properties.Resources.icoCircleDisable)))): new Bitmap(16, 16));
            }
        }

        private void dlTributo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The due date comes from the tax's day count only when that count is set, is not "0"
            // and no period is chosen. A count of 30 gives the server date plus 30 days.
            if (!String.IsNullOrEmpty((dlTributo.DataKeys["qt_diasvencimentodam"].ToString())) &&
                dlTributo.DataKeys["qt_diasvencimentodam"].ToString() != "0" && String.IsNullOrEmpty(cbbCompetencia.Text.Trim()))
            {
                mskVencimento.Text = Funcoes.DataHoraServidor().AddDays(double.Parse(dlTributo.DataKeys["qt_diasvencimentodam"].ToString())).ToShortDateString();
            }
            // The value is recomputed because choosing a tax can change which rate and base apply.
            calculaValorTotal();
        }

        private void cbbCompetencia_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbbCompetencia.Text.Trim()))
            {
                // Periods 01 to 11 fall due in the following month of the selected year. With
                // diaIssGeracao 10, period 05 gives day 10 of month 06.
                if (Convert.ToInt32(cbbCompetencia.Text) < 12)
                {
                    mskVencimento.Text = Funcoes.preencherZerosAEsquerda(diaIssGeracao.ToString(), 2) + "/" + Funcoes.preencherZerosAEsquerda(Convert.ToString((Convert.ToInt32(cbbCompetencia.Text) + 1)), 2) + "/" + cbbAno.Text;
                }
                else
                {
                    // Period 12 rolls over to January of the next year, with the year padded to
                    // four digits.
                    mskVencimento.Text = Funcoes.preencherZerosAEsquerda(diaIssGeracao.ToString(), 2) + "/01" + "/" + Funcoes.preencherZerosAEsquerda(Convert.ToString((Convert.ToInt32(cbbAno.Text) + 1)), 4);
                }
            }
        }

        private void CarregarComboAno()
        {
            Hashtable htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dtAno = Parametros.Consultar(null, htParam);
            // ToTable copies the view in its sorted order, so the combo lists the most recent year
            // first. It then selects the main form's reference year.
            dtAno.DefaultView.Sort = "dt_ano Desc";
            this.cbbAno.DataSource = dtAno.DefaultView.ToTable();
            this.cbbAno.ValueMember = "dt_ano";
            this.cbbAno.DisplayMember = "dt_ano";
            this.cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void AdicionarItens()
        {
            // The item table is created with this schema on first use, so items can be added
            // before any record has been loaded.
            if (DtItemTributo == null)
            {
                DtItemTributo = new DataTable();
                DtItemTributo.Columns.Add(new DataColumn("sq_tributoItem"));
                DtItemTributo.Columns.Add(new DataColumn("sq_tributo"));
                DtItemTributo.Columns.Add(new DataColumn("nm_item"));
                DtItemTributo.Columns.Add(new DataColumn("nm_unidade"));
                DtItemTributo.Columns.Add(new DataColumn("nm_segundaUnidade"));
                DtItemTributo.Columns.Add(new DataColumn("ds_formula"));
                DtItemTributo.Columns.Add(new DataColumn("vl_item"));
                DtItemTributo.Columns.Add(new DataColumn("vl_segundoItem"));
                DtItemTributo.Columns.Add(new DataColumn("vl_totalItem"));
            }

            // A non-negative index means a row is highlighted for editing, so that row is updated
            // instead of a new one being appended. The grid index is applied to DefaultView, which
            // is the order the grid shows.
            int i = getIndiceItemEdicao();
            if (i >= 0)
            {
                // An edit with no item chosen leaves the row unchanged.
                if (!String.IsNullOrEmpty(dlTributoItem.SelectedValue.Trim()))
                {
                    DtItemTributo.DefaultView[i].Row["sq_tributoItem"] = dlTributoItem.SelectedValue;
                    DtItemTributo.DefaultView[i].Row["sq_tributo"] = dlTributo.SelectedValue;
                    DtItemTributo.DefaultView[i].Row["nm_item"] = dlTributoItem.SelectedText;
                    DtItemTributo.DefaultView[i].Row["nm_unidade"] = txtUnidade.Text;
                    DtItemTributo.DefaultView[i].Row["nm_segundaUnidade"] = txtSegundaUnidade.Text;
                    DtItemTributo.DefaultView[i].Row["ds_formula"] = dlTributoItem.DataKeys["ds_formula"].ToString();
                    DtItemTributo.DefaultView[i].Row["vl_item"] = mskValorBase.Text;
                    DtItemTributo.DefaultView[i].Row["vl_segundoItem"] = mskValorBaseSegundoItem.Text;
                    DtItemTributo.DefaultView[i].Row["vl_totalItem"] = mskValorItem.Text;
                    // Changes are accepted at once, so the edited row is not held as modified.
                    DtItemTributo.AcceptChanges();
                }
            }
            else
            {
                DataRow newRow = DtItemTributo.NewRow();
                newRow["sq_tributoItem"] = dlTributoItem.SelectedValue;
                newRow["sq_tributo"] = dlTributo.SelectedValue;
                newRow["nm_item"] = dlTributoItem.SelectedText;
                newRow["nm_unidade"] = txtUnidade.Text;
                newRow["nm_segundaUnidade"] = txtSegundaUnidade.Text;
                newRow["ds_formula"] = dlTributoItem.DataKeys["ds_formula"].ToString();
                newRow["vl_item"] = mskValorBase.Text;
                newRow["vl_segundoItem"] = mskValorBaseSegundoItem.Text; 
                newRow["vl_totalItem"] = mskValorItem.Text;                
                DtItemTributo.Rows.Add(newRow);
            }
            gridViewItem.DataSource = DtItemTributo;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == GLB.ESTADO_NOVO)
            {
                // The item value is recalculated before validation, so a total left out of date by
                // a base change is refreshed.
                if (!String.IsNullOrEmpty(mskValorBase.Text) && !String.IsNullOrEmpty(dlTributoItem.SelectedValue))
                {
                    btnCalcularValor_Click(sender, e);
                }
                if (RequiredControls.IsValid(tabItemTributo))
                {
                    // After a successful add, the editor is cleared and the highlight removed, so
                    // the next add appends a new row unless another row is edited first.
                    if (NaoExisteItemDuplicado())
                    {
                        AdicionarItens();
                        btnCancelarEdicao_Click(sender, e);
                        AtualizaValorTotalByDtItens();
                    }
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == GLB.ESTADO_NOVO)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (DtItemTributo != null)
                    {
                        // The loop runs backwards so deleting a row does not shift the rows not
                        // yet visited. Column 0 is the selection checkbox, and grid row i is taken
                        // as view row i.
                        for (int i = DtItemTributo.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool chkItem = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                            if (chkItem)
                                DtItemTributo.DefaultView[i].Delete();
                        }
                        // AcceptChanges removes the rows marked deleted, so the row count used for
                        // the total below no longer includes them.
                        DtItemTributo.AcceptChanges();
                        gridViewItem.DataSource = DtItemTributo;
                        btnCancelarEdicao_Click(sender, e);
                        AtualizaValorTotalByDtItens();
                    }
                }
            }
        }

        private void AtualizaValorTotalByDtItens()
        {
            // While any item exists, the value comes only from the items, so base, rate and value
            // are made read-only, and an empty base and rate are set to "0,00". With no items, all
            // three become editable again.
            if (DtItemTributo.Rows.Count >= 1)
            {
                if (String.IsNullOrEmpty(txtBaseCalculo.Text))
                {
                    txtBaseCalculo.Text = "0,00";
                    txtAliquota.Text = "0,00";
                }
                txtBaseCalculo.ReadOnly = true;
            }
            else
            {
                txtBaseCalculo.ReadOnly = false;
            }
            txtValor.ReadOnly = txtBaseCalculo.ReadOnly;
            txtAliquota.ReadOnly = txtBaseCalculo.ReadOnly;            
            decimal vlTotal = 0;
            // Sums vl_totalItem over every row, so items of 10,00 and 5,50 give 15,50. With no
            // rows the value becomes 0,00, and a blank or non-numeric total throws here.
            for (int i = DtItemTributo.Rows.Count - 1; i >= 0; i--)
            {
                vlTotal += decimal.Parse(DtItemTributo.Rows[i]["vl_totalItem"].ToString());
            }
            txtValor.Text = vlTotal.ToString("C2").Replace("R$", "").Trim();
        }

        private void EditarGridViewItem()
        {
            int index = gridViewItem.CurrentCell.RowIndex;
            // Loads the clicked row into the editor. The tax-item lookup receives the item code,
            // not its name.
            dlTributoItem.Text = gridViewItem.Rows[index].Cells["sq_tributoItem"].Value.ToString();
            txtUnidade.Text = gridViewItem.Rows[index].Cells["nm_unidade"].Value.ToString();
            txtSegundaUnidade.Text = gridViewItem.Rows[index].Cells["nm_segundaUnidade"].Value.ToString();
            mskValorBaseSegundoItem.Text = gridViewItem.Rows[index].Cells["vl_segundoItem"].Value.ToString();
            mskValorBase.Text = gridViewItem.Rows[index].Cells["vl_item"].Value.ToString();
            mskValorItem.Text = gridViewItem.Rows[index].Cells["vl_totalItem"].Value.ToString();
            // Clears any earlier highlight first, so at most one row carries the edit colour that
            // getIndiceItemEdicao looks for.
            ResetarBGGridViewItem();
            MudarBGCell(index, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;            
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                    // Passing White restores the stripe pattern and does not paint every row
                    // white.
                    MudarBGCell(i, Color.White);
            }
        }

        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridViewItem.Columns.Count; i++)
            {
                // Any colour other than White is painted on every cell of the row, and that is how
                // the edit highlight is set.
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    // Odd rows get Lavender and even rows get White, which keeps the alternating
                    // stripes.
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                // Only the first cell's colour is checked, and it must match the exact colour set
                // in EditarGridViewItem. If the two colours ever differ, edits would be appended
                // as new rows.
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // With no item rows, the menu does nothing, because there is no current cell to edit.
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have an index of -1 and are ignored. Any mouse button moves the
            // current cell, so a right-click picks the row before the context menu opens.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clearing the fields and removing the highlight ends edit mode, so the next add
            // appends a new row.
            Funcoes.LimparCampo(tabItemTributo);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    
                    // The cell rectangle is in grid coordinates and the mouse position is relative
                    // to the cell, so their sum places the menu at the pointer.
                    System.Drawing.Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip1.Show(sender as DataGridView, rect.Left + e.X, rect.Top + e.Y);
                }
            }
        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind, so the count follows adds and removals.
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count.ToString();
        }

        private void btnCalcularValor_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(mskValorBase.Text))
            {
                try
                {
                    // The formula comes from the chosen tax item, and the second value is 0 when
                    // its field is empty.
                    String dsFormula = dlTributoItem.DataKeys["ds_formula"].ToString();
                    decimal vlItem = decimal.Parse(mskValorBase.Text.Trim());
                    decimal vlItemSegundo = 0;
                    if (!String.IsNullOrEmpty(mskValorBaseSegundoItem.Text.Trim()))
                    {
                        vlItemSegundo = decimal.Parse(mskValorBaseSegundoItem.Text.Trim());
                    }
                    // The calculation uses the screen's collection data with the year from the
                    // combo. A missing formula, a parse failure or a failed formula all end in the
                    // warning below.
                    Arrecadacao arrecadacao = CarregaTelaDadosArrecadacao();
                    arrecadacao.DtAno = (cbbAno.SelectedValue.ToString());
                    Decimal vlTotalItem = arrecadacao.CalculaValorItemTributo(dsFormula, vlItem, vlItemSegundo);
                    mskValorItem.Text = vlTotalItem.ToString("C2").Replace("R$", "").Trim();
                }
                catch (Exception)
                {
                    MessageBox.Show("Cálculo não efetuado, por favor verifique a fórmula desse item!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void dlTributoItem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The second value can be edited only when the item shows a second unit, because
            // otherwise the formula has no second input.
            if (!String.IsNullOrEmpty(txtSegundaUnidade.Text.Trim()))
            {
                mskValorBaseSegundoItem.ReadOnly = false;
            }
            else
            {
                mskValorBaseSegundoItem.ReadOnly = true;
            }
        }

        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the checkbox in column 0 of every row, which is the column btnRemover_Click
            // reads to choose rows to delete.
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when called with disposing true. The base class
            // disposes the form itself in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
