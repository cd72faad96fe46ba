/*
 * Drives the item tab and the lookups of frmCadEmpenho. It copies a grid row into the item-entry
 * controls for editing and highlights that row. It refills DtItens from a request, a proposal
 * table or a record picked in frmListLicitacao, and after each load it recomputes mskValorEmpenho
 * through getValorEmp. Decimal places for unit value and quantity are held in nudCasasDecimais and
 * nudCasasDecimaisQtd, and their ValueChanged handlers clear the matching text box, so callers set
 * the count first and write the text afterwards. Other handlers resolve the cost center, renumber
 * the empenho, switch the credor list by category, and fetch the liquidated value on bgwActivate
 * when the form is activated in Estado 2.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using static _ixvivex.Tauro.Components.DataList;
using _ixvivex.Tauro.Utils;
using _ixvivex;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
	public partial class frmCadEmpenho : Office2007Form
	{
        #region Métodos

        /// <summary>
        /// Loads the grid's current row into the entry controls so it can be edited, and works out
        /// how many decimals to show. It also disables product choice, so the edited row keeps its
        /// product, which is the key getIndiceItemEdicao matches on.
        /// </summary>
        private void EditarGridViewItem()
        {
            // Uses CurrentCell, which gridViewItem_CellMouseDown and the right-click handler set
            // to the clicked cell before the context menu's Editar runs.
            int linha = gridViewItem.CurrentCell.RowIndex;

            dlProduto.SelectedValue = gridViewItem.Rows[linha].Cells["sq_produto"].Value.ToString();
            lblProduto.Text = gridViewItem.Rows[linha].Cells["nm_produto"].Value.ToString();
            lblEspecificacao.Text = gridViewItem.Rows[linha].Cells["ds_produto"].Value.ToString();
            txtUnidade.Text = gridViewItem.Rows[linha].Cells["sg_Unidade"].Value.ToString();
            mskQtdItem.Text = gridViewItem.Rows[linha].Cells["qt_ItemEmpenho"].Value.ToString();
            // Product selection stays locked until btnCancelarEdicao_Click enables it again.
            dlProduto.Enabled = btnAddProduto.Enabled = false;

            #region TextBox Valor

            // Parsing and re-printing the value removes trailing zeros and uses the current
            // culture's separator, which the comma split below expects. Traced: a stored 12.345
            // becomes "12,345" and gives 3 decimals; "12,5" has a one-digit fraction and keeps the
            // default of 2; "12" has no comma and also keeps 2.
            string vl_item = double.Parse(gridViewItem.Rows[linha].Cells["vl_ItemEmpenho"].Value.ToString()).ToString();
            int casas_decimais_item = 2;

            if (vl_item.Split(',').Length > 1)
            {
                if (vl_item.Split(',')[1].Length > 1)
                    casas_decimais_item = vl_item.Split(',')[1].Length;
                // Clamps the count to the spinner's Maximum, because assigning a larger Value to a
                // NumericUpDown throws.
                if (decimal.Parse(vl_item.Split(',')[1].Length.ToString()) > nudCasasDecimais.Maximum)
                    casas_decimais_item = int.Parse(nudCasasDecimais.Maximum.ToString());
            }

            txtValorItem.CasasDecimais = casas_decimais_item;
            // Setting the spinner fires nudCasasDecimais_ValueChanged, which clears txtValorItem,
            // so the value text is written only later on this path.
            nudCasasDecimais.Value = decimal.Parse(casas_decimais_item.ToString());

            #endregion

            #region TextBox Quantidade

            // Same decimal rule as the value, applied to the quantity and clamped to
            // nudCasasDecimaisQtd.Maximum.
            string vl_qtd_item = double.Parse(gridViewItem.Rows[linha].Cells["qt_ItemEmpenho"].Value.ToString()).ToString();
            int casas_decimais_qtd_item = 2;

            if (vl_qtd_item.Split(',').Length > 1)
            {
                if (vl_qtd_item.Split(',')[1].Length > 1)
                    casas_decimais_qtd_item = vl_qtd_item.Split(',')[1].Length;
                if (decimal.Parse(vl_qtd_item.Split(',')[1].Length.ToString()) > nudCasasDecimaisQtd.Maximum)
                    casas_decimais_qtd_item = int.Parse(nudCasasDecimaisQtd.Maximum.ToString());
            }

            // This may clear mskQtdItem through nudCasasDecimaisQtd_ValueChanged, which is why the
            // quantity set earlier in this method is written again on the next line.
            nudCasasDecimaisQtd.Value = decimal.Parse(casas_decimais_qtd_item.ToString());

            // The "C" format gives the chosen number of decimals plus a currency prefix; the "R$ "
            // prefix is then stripped so only the number remains.
            mskQtdItem.Text = Convert.ToDouble(vl_qtd_item).ToString("C" + casas_decimais_qtd_item.ToString()).Replace("R$ ", "");

            #endregion

            txtValorItem.Text = Convert.ToDouble(gridViewItem.Rows[linha].Cells["vl_ItemEmpenho"].Value.ToString().Replace("R$ ", "")).ToString("C" + casas_decimais_item.ToString()).Replace("R$ ", "");

            // The total shows the larger of the two decimal counts. For example, a value with 3
            // decimals and a quantity with 2 gives a total with 3.
            decimal quantidadeCasasDecimais = (nudCasasDecimaisQtd.Value > nudCasasDecimais.Value ? nudCasasDecimaisQtd.Value : nudCasasDecimais.Value);

            mskVlTotalItem.Text = Convert.ToDouble(gridViewItem.Rows[linha].Cells["vl_total"].Value.ToString().Replace("R$ ", "")).ToString("C" + quantidadeCasasDecimais).Replace("R$ ", "");

            Funcoes.MensagemInexistente(lblProduto, Funcoes.tipoExistente.Positivo);

            // Clears any earlier highlight before marking the row being edited, so only one row is
            // highlighted at a time.
            ResetarBGGridViewItem();
            MudarBGCell(linha, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Restores the normal alternating colours on every row by passing White to MudarBGCell.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int linha = 0; linha < gridViewItem.Rows.Count; linha++)
            {
                MudarBGCell(linha, Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of one row. White is treated as "restore", which gives odd rows
        /// Lavender and even rows White, while any other colour is applied as given.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int coluna = 0; coluna < gridViewItem.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[coluna].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[coluna].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }

        /// <summary>
        /// Returns the index in DtItens of the first row whose sq_produto equals the product in
        /// dlProduto, or -1 when none matches. With duplicate products only the first is found.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                if (DtItens.Rows[i]["sq_produto"].ToString() == dlProduto.SelectedValue)
                    return i;
            }
            return -1;
        }

        #endregion

        #region Métodos de Eventos

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Skips editing on an empty grid, where CurrentCell would have no row to read.
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1; ignoring them keeps CurrentCell on a real data cell.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clears every field on tabItens and drops the highlight, leaving edit mode without
            // changing DtItens.
            Funcoes.LimparCampo(tabItens);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
            dlProduto.Enabled = btnAddProduto.Enabled = true;
            
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only to a right-click on a data cell. It selects that cell first, so Editar
            // acts on the row under the pointer.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView dataGridViewAuxiliar = (DataGridView)sender;

                dataGridViewAuxiliar.CurrentCell = dataGridViewAuxiliar.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dataGridViewAuxiliar.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the cell, so adding the cell's display rectangle
                // origin places the menu where the click happened inside the grid.
                Rectangle r = dataGridViewAuxiliar.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(dataGridViewAuxiliar, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            // The lookup works only in Estado 1 or 2; in any other state the button does nothing.
            if (Estado == 1 || Estado == 2)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // RemoverEvento and AdicionarEvento bracket the dialog; the cursor is restored
                    // in finally even if something fails.
                    RemoverEvento();
                    frmListCentroCusto frmListCentroCusto = new frmListCentroCusto();
                    frmListCentroCusto.Multiplo = false;

                    if (frmListCentroCusto.ShowDialog() == DialogResult.OK)
                    {
                        // Writing the code fires mskCentroCusto_TextChanged, which queries the
                        // name again; the label is then set directly from the dialog's
                        // NmDescricao.
                        mskCentroCusto.Text = frmListCentroCusto.SqItem.ToString();
                        lblCentroCusto.Text = frmListCentroCusto.NmDescricao;
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Positivo);
                    }

                    frmListCentroCusto.Dispose();
                    dlAcao.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            // Runs a CentroCusto query on every text change for the current nu_cnpj and the
            // trimmed code, and takes the name from the first returned row. No row marks the label
            // as not found, and an empty box just blanks the label.
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    DataTable dt = CentroCusto.Consultar(null, parametros);

                    if (dt.Rows.Count != 0)
                    {
                        lblCentroCusto.Text = dt.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Positivo);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Negativo);
                    }
                }
                catch (Exception ex)
                {
                    // Query failures are passed to Funcoes.TratarExcecao rather than thrown out of
                    // the event.
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }

        #endregion

        private void frmCadEmpenho_Activated(object sender, EventArgs e)
        {
            // Only Estado 2 refreshes the liquidated value, and this happens on every activation.
            // The IsBusy check matters because RunWorkerAsync throws if the worker is still
            // running.
            if (Estado == 2)
            {
                if (bgwActivate.IsBusy != true)
                {
                    // Iniciar a operação assíncrona.
                    bgwActivate.RunWorkerAsync();
                }
            }
        }

        // Executa em segundo plano a consulta demorada do valor liquidado para não
        // travar a interface do usuário.
        private void bgwActivate_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds the Empenho key from frmPrincipal's cnpj and reference year plus this form's
            // sqEmpenho, then reads VlLiquidado as the worker result.
            Empenho empenho = new Empenho();

            empenho.NuCnpj = frmPrincipal.nu_cnpj;
            empenho.DtAno = frmPrincipal.anoReferencia;
            empenho.SqEmpenho = sqEmpenho;

            e.Result = empenho.VlLiquidado;
        }

        /// <summary>
        /// Runs on the thread that started the worker, the UI thread here, so it can update fields
        /// and controls directly.
        /// </summary>
        private void bgwActivate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The unboxing cast requires VlLiquidado to be a double. Any amount above zero
                // marks the empenho as liquidated before DesabilitarEmpenhoLiquidado is called.
                vlLiquidado = (double)e.Result;
                isLiquidado = (vlLiquidado > 0);
                DesabilitarEmpenhoLiquidado();
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
            }
		}

        /// <summary>
        /// Chooses one of three states. Category "02" forces the SuprimentoDeFundo credor list and
        /// a fixed, locked base legal. Otherwise, with no winning-proposal table, it reverts to the
        /// Fornecedor list and clears fl_suprimento. When proposals are loaded it only clears and
        /// re-enables base legal, leaving the credor list and flag untouched.
        /// carregarResolucao296TCE runs in every case.
        /// </summary>
        private void cbbCategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbCategoria.SelectedValue.ToString() == "02")
            {
                dlCredor.Clear();
                dlCredor.DataType = DataListType.SuprimentoDeFundo;
                dlCredor.DataSource = null;
                dlCredor.Offline = false;
                // Value and text are set together, and the after-load handler is called by hand so
                // that dependent fields react as if the list had loaded this entry.
                dlBaseLegal.SelectedValue = "32";
                dlBaseLegal.SelectedText = "Dispensado (Não Aplicável)";
                dlBaseLegal_AfterLoadedValueMember(sender, e);
                dlBaseLegal.Enabled = false;
                cbbTipo.SelectedIndex = 0;
                fl_suprimento = true;
            }
            else if (DtPropostaReformulada == null)
            {
                dlCredor.DataType = DataListType.Fornecedor;
                dlCredor.Clear();

                dlBaseLegal.Clear();
                dlBaseLegal.Enabled = true;

                fl_suprimento = false;
            }
            else
            {
                dlBaseLegal.Clear();
                dlBaseLegal_AfterCleanValueMember(sender, e);
                dlBaseLegal.Enabled = true;
            }

            carregarResolucao296TCE();
        }

        /// <summary>
        /// Returns false when the emission date, with its mask removed, is empty; it then informs
        /// the user and focuses the field. Otherwise it returns true.
        /// </summary>
        private bool ValidarDataBase()
        {
            if (mskDataEmissao.Text.RemoveMask().Equals(""))
            {
				MessageBox.Show("É necessário informar a Data de Emissão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskDataEmissao.Focus();
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Passing true locks the credor list and false unlocks it.
		/// </summary>
		private void BloquearAlteracaoFornecedorCredor(bool acao)
		{
			dlCredor.Enabled = !acao;
		}

		/// <summary>
		/// Maps a modality code to another code for listing. When sg_uf is "AL" the input is
		/// returned unchanged. In every other state "07" becomes "1", and only "BA" and "SE" have
		/// further pairs; any code not matched returns an empty string. Traced: "BA" with "16"
		/// gives "4", "SE" with "16" gives "4", "SE" with "05" gives "".
		/// </summary>
		private string ObterModalidade(string tpModalidade)
		{
			string modalidade = "";
            if (frmPrincipal.sg_uf != "AL")
            {
                if (tpModalidade == "07")
                {
                    modalidade = "1";
                }
                else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "06") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "16") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "05") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "16") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "13"))
                {

                    modalidade = "4";
                }
                else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "12") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "17") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "10") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "17") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "14"))
                {

                    modalidade = "5";
                }
                else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "02") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "03") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "01") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "18") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "15") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "11"))
                {

                    modalidade = "6";
                }
                else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "18") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "14") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "19"))
                {

                    modalidade = "7";
                }
                else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "19") ||
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "15") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "20"))
                {

                    modalidade = "8";
                }
                else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "04") ||
                    (frmPrincipal.sg_uf == "SE" && tpModalidade == "10"))
                {

                    modalidade = "9";
                }
            }
            else
                return tpModalidade;
            return modalidade;
		}

		/// <summary>
		/// Replaces the item list with the rows of a request. Each row is written into the entry
		/// controls and AdicionarItens is called; it takes no arguments, so those controls are how
		/// each row's values reach it.
		/// </summary>
		private void AdicionarItensSolicitacao(DataTable dtItensSolicitacao)
		{
			if (DtItens != null)
			{
				DtItens.Clear();
			}
			// Resets the unit value, so a row without vl_estimado does not start from the value
			// shown before the load.
			txtValorItem.Text = "0";

			if (dtItensSolicitacao != null)
			{
				foreach (DataRow row in dtItensSolicitacao.Rows)
				{
					dlProduto.SelectedValue = row["sq_produto"].ToString();
					lblProduto.Text = row["nm_itemSolicitacao"].ToString();
					lblEspecificacao.Text = row["ds_produto"].ToString();
					txtUnidade.Text = row["sg_unidade"].ToString();
					mskQtdItem.Text = row["qt_itemSolicitacao"].ToString();
					if (!string.IsNullOrEmpty(row["vl_estimado"].ToString()))
					{
						// The decimal count is set before the text because changing the spinner
						// clears txtValorItem; "C3" then prints the estimate with three decimals.
						nudCasasDecimais.Value = 3;
						txtValorItem.Text = Convert.ToDouble(row["vl_estimado"]).ToString("C3").Replace("R$ ", "");
					}

					AdicionarItens();
				}
				// After all rows are added, the empenho total is recomputed from the items and
				// shown with two decimals.
				mskValorEmpenho.Text = getValorEmp().ToString("C2").Replace("R$ ", "");

			}

			// Clears the entry controls so the last loaded row is not left looking like an item
			// being edited.
			Funcoes.LimparCampo(tabItens);

		}

        /// <summary>
        /// Works like AdicionarItensSolicitacao but reads proposal rows. When dlSolicitacaoDespesa
        /// has a value it takes the request quantity and estimate columns; otherwise it takes
        /// qt_itemLicitacao and vl_unitario. The values are assigned as stored text, without the
        /// "C3" formatting.
        /// </summary>
        private void AdicionarItensPropostaReformulada(DataTable dtItens)
        {
            if (DtItens != null)
            {
                DtItens.Clear();
            }
            txtValorItem.Text = "0";

            if (dtItens != null)
            {
                foreach (DataRow row in dtItens.Rows)
                {
                    dlProduto.SelectedValue = row["sq_produto"].ToString();
					lblProduto.Text = row["nm_produto"].ToString();
					lblEspecificacao.Text = row["ds_produto"].ToString();
					txtUnidade.Text = row["sg_unidade"].ToString();
                    if (dlSolicitacaoDespesa.SelectedValue != "")
                    {
                        mskQtdItem.Text = row["qt_itemSolicitacao"].ToString();
                        if (!string.IsNullOrEmpty(row["vl_estimado"].ToString()))
                        {
                            nudCasasDecimais.Value = 3;
                            txtValorItem.Text = row["vl_estimado"].ToString();
                        }
                    }
                    else
                    {
                        mskQtdItem.Text = row["qt_itemLicitacao"].ToString();
                        if (!string.IsNullOrEmpty(row["vl_unitario"].ToString()))
                        {
                            nudCasasDecimais.Value = 3;
                            txtValorItem.Text = row["vl_unitario"].ToString();
                        }
                    }

                    AdicionarItens();
                }
                mskValorEmpenho.Text = getValorEmp().ToString("C2").Replace("R$ ", "");
            }

            Funcoes.LimparCampo(tabItens);
        }

		/// <summary>
		/// Changing the precision discards the typed value and then applies the new count to
		/// txtValorItem.
		/// </summary>
		private void nudCasasDecimais_ValueChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(txtValorItem.Text))
			{
				txtValorItem.Clear();
			}

			txtValorItem.CasasDecimais = int.Parse(nudCasasDecimais.Value.ToString());
		}

		/// <summary>
		/// Needs a parseable emission date before opening the renumbering dialog; an invalid date
		/// shows an error and focuses the field.
		/// </summary>
		private void btnAlterarProcesso_Click(object sender, EventArgs e)
		{
			try
			{
				DateTime dataEmissao;
				if (DateTime.TryParse(mskDataEmissao.Text, out dataEmissao))
				{
					this.Cursor = Cursors.WaitCursor;

					frmMsgAlterarNuProcesso frmAlterarProcesso = new frmMsgAlterarNuProcesso();
					frmAlterarProcesso.mensagem = "Deseja alterar o Número do Empenho nº " + mskEmpenho.Text + "?";
					// With daily numbering the new number must be exactly 7 characters and is
					// prefilled with the emission month and day as "MMdd". For example, month 3
					// and day 5 give "0305".
					if (frmPrincipal.fl_numeracaoDiaria)
					{
						frmAlterarProcesso.TamanhoMaximo = frmAlterarProcesso.TamanhoMinimo = 7;
						frmAlterarProcesso.NovoNumero = Convert.ToDateTime(mskDataEmissao.Text).ToString("MMdd");
					}
                    frmAlterarProcesso.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
					if (frmAlterarProcesso.ShowDialog() == DialogResult.Yes)
					{
						string novoNuEmpenho = frmAlterarProcesso.NovoNumero;

						Empenho empenho = new Empenho();
						empenho.NuCnpj = frmPrincipal.nu_cnpj;
						empenho.DtAno = frmPrincipal.anoReferencia;
						empenho.SqEmpenho = sqEmpenho;
						empenho.NuEmpenho = mskEmpenho.Text;
						// AlterarProcesso returns false when the new number is already used, and
						// the field keeps the old number. Only on success is mskEmpenho updated.
						if (!empenho.AlterarProcesso(novoNuEmpenho))
						{
							MessageBox.Show("O Número do Empenho já está sendo usado.\nO Número de Empenho não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							MessageBox.Show("Número de Empenho alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
							mskEmpenho.Text = frmAlterarProcesso.NovoNumero;
						}
					}

				}
				else
				{
					MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskDataEmissao.Focus();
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

        /// <summary>
        /// Opens frmListLicitacao filtered by TC unit (null when none is chosen), year, base legal,
        /// the mapped modality and the emission month. On OK it replaces DtItens with the items of
        /// the chosen record and refreshes the licitacao fields and the total.
        /// </summary>
        private void btnListLicitacao_Click(object sender, EventArgs e)
		{
			if (Estado == 1 || Estado == 2)
			{
				try
				{
						RemoverEvento();
						this.Cursor = Cursors.WaitCursor;
						// IsWelrovia is static, so it is set on the class before the instance is
						// created.
						Contabilis.frmListLicitacao.IsWelrovia = isWelrovia;
						frmListLicitacao frmListLicitacao = new frmListLicitacao();
                        frmListLicitacao.UnidadeTC = !string.IsNullOrEmpty(dlUnidTCLicitacao.SelectedValue) ? dlUnidTCLicitacao.SelectedValue : null;
						frmListLicitacao.DtAno = mskAnoLicitacao.Text;
						frmListLicitacao.CdBaseLegal = dlBaseLegal.SelectedValue;

						frmListLicitacao.TpModalidade = ObterModalidade(dlModalidade.SelectedValue);
						frmListLicitacao.Multiplo = false;
						frmListLicitacao.AnoMes = mskDataEmissao.AnoMes;
						if (isWelrovia)
						{
							frmListLicitacao.TipoModalidade = modalidade.ToString();
						}
						if (frmListLicitacao.ShowDialog() == DialogResult.OK)
						{
							// DefaultView[IndexGrid] reads the row as the dialog's view shows it.
							// The itensLicitacao XML becomes the new item table and is rebound to
							// the grid.
							DtItens = Funcoes.XmlToDataTable(frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["itensLicitacao"].ToString(), new[] { "nu_licitacao" });
							gridViewItem.DataSource = DtItens;
							mskLicitacao.Text = frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["nu_licitacao"].ToString();
							mskAnoLicitacao.Text = frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["dt_ano"].ToString();
							mskValorEmpenho.Text = getValorEmp().ToString("C2").Replace("R$ ", "");

							if (!isWelrovia)
							{
								// Outside Welrovia the winning proposals of the chosen licitacao
								// are loaded into DtPropostaReformulada, whose presence changes
								// how cbbCategoria_SelectedIndexChanged behaves.
								sqLicitacao = int.Parse(frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["sq_licitacao"].ToString());
								PropostaReformulada propostaReformulada = new PropostaReformulada();
								propostaReformulada.NuCnpj = frmPrincipal.nu_cnpj;
								propostaReformulada.DtAno = mskAnoLicitacao.Text;
								propostaReformulada.SqLicitacao = sqLicitacao;

								DtPropostaReformulada = propostaReformulada.ObterPropostasVencedoras();
							}
						}
						frmListLicitacao.Dispose();
						AdicionarEvento();
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Same flow as btnListLicitacao_Click for dispensa/inexigibilidade records, with
		/// FlDispensaInexigibilidade set and the dispensa unit, year and number fields used
		/// instead.
		/// </summary>
		private void btnListDispensa_Click(object sender, EventArgs e)
		{
			if (Estado == 1 || Estado == 2)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					Contabilis.frmListLicitacao.IsWelrovia = isWelrovia;
					frmListLicitacao frmListLicitacao = new frmListLicitacao();
					frmListLicitacao.UnidadeTC = !string.IsNullOrEmpty(dlUnidTCDispensa.SelectedValue) ? dlUnidTCDispensa.SelectedValue : null;
					frmListLicitacao.DtAno = mskAnoDispensaInexigibilidade.Text;
					frmListLicitacao.CdBaseLegal = dlBaseLegal.SelectedValue;

					// Here the modality is mapped from the control's Text, while the licitacao
					// button maps its SelectedValue.
					frmListLicitacao.TpModalidade = ObterModalidade(dlModalidade.Text);

					frmListLicitacao.Multiplo = false;
					frmListLicitacao.FlDispensaInexigibilidade = true;
					frmListLicitacao.AnoMes = mskDataEmissao.AnoMes;
					if (isWelrovia)
					{
						frmListLicitacao.TipoModalidade = modalidade.ToString();
					}
					if (frmListLicitacao.ShowDialog() == DialogResult.OK)
					{
						DtItens = Funcoes.XmlToDataTable(frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["itensLicitacao"].ToString(), new[] { "nu_licitacao" });
						gridViewItem.DataSource = DtItens;
						mskDispensaInexigibilidade.Text = frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["nu_licitacao"].ToString();
						mskAnoDispensaInexigibilidade.Text = frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["dt_ano"].ToString();
						mskValorEmpenho.Text = getValorEmp().ToString("C2").Replace("R$ ", "");

						if (!isWelrovia)
						{
							sqLicitacao = int.Parse(frmListLicitacao.DtConsulta.DefaultView[frmListLicitacao.IndexGrid]["sq_licitacao"].ToString());
							PropostaReformulada propostaReformulada = new PropostaReformulada();
							propostaReformulada.NuCnpj = frmPrincipal.nu_cnpj;
							propostaReformulada.DtAno = mskAnoDispensaInexigibilidade.Text;
							propostaReformulada.SqLicitacao = sqLicitacao;
							DtPropostaReformulada = propostaReformulada.ObterPropostasVencedoras();
						}
					}
					frmListLicitacao.Dispose();
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Opens product registration through frmPrincipal.formulario. On OK the new product is
		/// copied into the entry controls, ready to be added as an item.
		/// </summary>
		private void btnAddProduto_Click(object sender, EventArgs e)
		{
			frmCadProduto frmCadProduto = new frmCadProduto(true);
			if (frmPrincipal.formulario.ShowDialog(frmCadProduto) == DialogResult.OK)
			{
				dlProduto.SelectedValue = frmCadProduto.Produto.SqProduto.ToString();
				lblProduto.Text = frmCadProduto.Produto.NmProduto;
				txtUnidade.Text = frmCadProduto.Produto.SgUnidade;
				lblEspecificacao.Text = frmCadProduto.Produto.DsProduto;
			}
		}

		/// <summary>
		/// Works like nudCasasDecimais_ValueChanged for the quantity: it clears mskQtdItem, then
		/// applies the new decimal count.
		/// </summary>
		private void nudCasasDecimaisQtd_ValueChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(mskQtdItem.Text))
			{
				mskQtdItem.Clear();
			}

			mskQtdItem.CasasDecimais = int.Parse(nudCasasDecimaisQtd.Value.ToString());
		}

		private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
		{
			// Writes the check state into column 0 of every grid row, including rows that are
			// hidden by scrolling.
			for (int posicaoAtual = 0; posicaoAtual < gridViewItem.Rows.Count; posicaoAtual++)
			{
				gridViewItem.Rows[posicaoAtual].Cells[0].Value = chkTodosItens.Checked;
			}
		}

		private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
		}

		/// <summary>
		/// Applies only outside Welrovia and when licitacao integration is on. Each edit clears the
		/// number, locks the list button and makes the number editable. A 4-character year with no
		/// TC unit selected checks Licitacao.Existe; when records exist, the number becomes
		/// pick-only through the list button.
		/// </summary>
		private void mskAnoLicitacao_TextChanged(object sender, EventArgs e)
		{
			if (!isWelrovia)
			{
				if (frmPrincipal.fl_licitacaoIntegrado)
				{
					mskLicitacao.Text = "";
					btnListLicitacao.Enabled = false;
					mskLicitacao.ReadOnly = false;
					if (!mskAnoLicitacao.Text.Equals("") && mskAnoLicitacao.Text.Length == 4 && dlUnidTCLicitacao.SelectedValue.Equals(""))
					{
						Hashtable parametros = new Hashtable();
						parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
						parametros["dt_ano"] = mskAnoLicitacao.Text;
						if (Licitacao.Existe(parametros))
						{
							btnListLicitacao.Enabled = true;
							mskLicitacao.ReadOnly = true;
						}
                        // The proposal table is reset on this path whether or not any licitacao
                        // exists for the year.
                        DtPropostaReformulada = null;
                    }

                }
			}
		}

		private void mskAnoDispensaInexigibilidade_TextChanged(object sender, EventArgs e)
		{
			// In Welrovia the list button is always enabled and the number can only be filled from
			// the list.
			if (isWelrovia)
			{
				btnListDispensa.Enabled = true;
				mskDispensaInexigibilidade.ReadOnly = true;
			}
			else
			{
				// Same rules as mskAnoLicitacao_TextChanged, applied to the dispensa year, number,
				// unit and button.
				if (frmPrincipal.fl_licitacaoIntegrado)
				{
					mskDispensaInexigibilidade.Text = "";
					btnListDispensa.Enabled = false;
					mskDispensaInexigibilidade.ReadOnly = false;
					if (!mskAnoDispensaInexigibilidade.Text.Equals("") && mskAnoDispensaInexigibilidade.Text.Length == 4 && dlUnidTCDispensa.SelectedValue.Equals(""))
					{
						Hashtable parametros = new Hashtable();
						parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
						parametros["dt_ano"] = mskAnoDispensaInexigibilidade.Text;
						if (Licitacao.Existe(parametros))
						{
							btnListDispensa.Enabled = true;
							mskDispensaInexigibilidade.ReadOnly = true;
						}
                        DtPropostaReformulada = null;
                    }
                }
			}
		}
	}
}
