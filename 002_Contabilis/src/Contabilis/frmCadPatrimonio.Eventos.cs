/*
 * Handles the events of the asset registration form and computes the depreciation summary for the
 * asset. Many actions are gated on Estado being 1 or 2, which the enum in the partial class maps
 * to Incluir and Alterar. EditarGridView loads a grid row into the input fields and sets
 * flEdicaoItemReavaliacao, which lets btnAdicionarReavaliacao_Click skip the duplicate check when
 * it re-adds an edited row. The reavaliação handlers change DtReavaliacao and then call
 * AtualizarResumo, which takes the latest market value and passes it to
 * CalcularDepreciacaoPatrimonio. The empenho handlers fill or reset one shared group of identifier
 * fields, such as sqEmpenho, nuEmpenho and tpRestosApagar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dominus;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using Contabilis.Properties;
using _ixvivex.Funcoes;
using System.Linq;

namespace Contabilis
{
    public partial class frmCadPatrimonio : Office2007Form
    {
        #region Métodos da Componentes
        /// <summary>
        /// Metodo responsável por limpar os campos da aba componentes e deixá-las com estado de consulta.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelarComponentes_Click(object sender, EventArgs e)
        {
            // Clears every input on the components tab and hides the cancel button, which leaves
            // the tab out of edit mode.
            Funcoes.LimparCampo(tbComponentes);
            btnCancelarComponentes.Visible = false;

            // The highlight is removed only while the components tab is showing, so a click that
            // reaches this handler from another tab leaves the grid colours alone.
            if (tabControl.SelectedTab.Equals(tbComponentes))
            {
                ResetarBGGridViewItem(gridComponentes);
            }
        }
        #endregion
        #region Métodos de Reavaliação
        /// <summary>
        /// Carrega o item selecionado da grid nos campos para edição
        /// </summary>
        /// <param name="gridView"></param>
        private void EditarGridView(DataGridView gridView)
        {
            // The row is taken from CurrentCell, so callers must make sure a cell is current
            // first. The right-click and mouse-down handlers on the reavaliação grid do this.
            int linha = gridView.CurrentCell.RowIndex;

            if (gridView.Name.Equals("gridComponentes"))
            {
                txtNmComponente.Text = gridComponentes.Rows[linha].Cells["nm_componente"].Value.ToString();
                mskNuSerieComp.Text = gridComponentes.Rows[linha].Cells["nu_serie"].Value.ToString();
                mskVlComponente.Text = gridComponentes.Rows[linha].Cells["vl_componente"].Value.ToString();
                btnCancelarComponentes.Visible = true;
            }

            if (gridView.Name.Equals("gridReavaliacao"))
            {
                // FormattedValue gives the text as it is displayed, and the "R$ " prefix is
                // removed so the masked box gets only the number. For example, a cell showing "R$
                // 1.500,00" becomes "1.500,00".
                mskDtReavaliacao.Text = gridReavaliacao.Rows[linha].Cells["dt_reavaliacao"].FormattedValue.ToString().Replace("R$ ", "");
                mskValorMercado.Text = gridReavaliacao.Rows[linha].Cells["vl_mercado"].FormattedValue.ToString().Replace("R$ ", "");
                // The date is locked during an edit, and flEdicaoItemReavaliacao lets
                // btnAdicionarReavaliacao_Click accept the same date again instead of reporting a
                // repetition.
                mskDtReavaliacao.ReadOnly = true;
                btnCancelarReavaliacao.Visible = true;
                flEdicaoItemReavaliacao = true;
            }

            // All row colours are reset first, so only the row being edited keeps the light-yellow
            // background.
            ResetarBGGridViewItem(gridView);
            MudarBGCell(gridView, linha, Color.FromArgb(255, 255, 192));
        }

        /// <summary>
        /// Itens do menu contextual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab.Equals(tbComponentes))
            {
                // Checking the row count keeps the Edit menu item from doing anything on an empty
                // grid.
                if (gridComponentes.Rows.Count > 0)
                {
                    EditarGridView(gridComponentes);
                }
            }

            if (tabControl.SelectedTab.Equals(tbReavaliacao))
            {
                if (gridReavaliacao.Rows.Count > 0)
                {
                    EditarGridView(gridReavaliacao);
                }
            }
        }

        /// <summary>
        /// Eventos ocorridos ao Clicar no checkbox doação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDoacao_CheckedChanged(object sender, EventArgs e)
        {
            // When the asset is a donation, the required fields are turned off and all empenho
            // data is cleared, including the list selection, year, date, dotação, value and
            // supplier. Unchecking turns both groups of required fields back on but does not
            // restore the cleared values.
            if (chkDoacao.Checked)
            {
                HabilitarCamposObrigatorios(false);
                dlEmpenho.Clear();
                Funcoes.LimparCampo(mskAnoEmpenho, mskDataEmp, txtDotacao, mskVlEmpenho, dlFornecedor);
                HabilitarObrigatoriedadeEmpenho(false);
            }
            else
            {
                HabilitarCamposObrigatorios(true);
                HabilitarObrigatoriedadeEmpenho(true);
            }
        }

        #endregion Métodos Reavaliacao

        #region Atalhos do teclado
        /// <summary>
        /// Atalhos para o formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // Each function key only works while its toolbar button is enabled, so the shortcuts
            // follow the same state rules as the buttons. F2 includes, F3 saves, F4 cancels, F5
            // deletes, F6 queries and F7 prints. Escape closes the form, and F1 does nothing.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
            }
        }
        #endregion Atalhos do teclado

        /// <summary>
        /// Metodo responsável por alterar o número do Patrimonio.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlterarNrTombo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                frmMsgAlterarNuProcesso frm = new frmMsgAlterarNuProcesso();
                frm.mensagem = "Deseja alterar o Número do Patrimônio " + mskNuPatrimonio.Text + "?";
                // The change runs only when the dialog returns Yes. The new number comes from the
                // dialog, and the current number stays in NuPatrimonio so the record can be found.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string novoNumero = frm.NovoNumero;
                    Patrimonio patrimonio = new Patrimonio();
                    //Nova instancia de obtenção do patrimonio, para atribuir o novo número;
                    patrimonio.NuCnpj = frmPrincipal.nu_cnpj;
                    patrimonio.SqPatrimonio = sqPatrimonio;
                    patrimonio.NuPatrimonio = mskNuPatrimonio.Text;
                    // A false result is reported as the number already being in use, and the field
                    // keeps the old number. The field changes only after a true result.
                    if (!patrimonio.AlterarNrPatrimonio(novoNumero))
                    {
                        MessageBox.Show("O Número do Patrimônio " +  "já está sendo usado.\n" + "O Número de Patrimônio não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Número de Patrimônio alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskNuPatrimonio.Text = frm.NovoNumero;
                    }
                }
            }
            catch (Exception erro)
            {
                // Any exception goes to Funcoes.TratarExcecao, and the finally block puts the
                // cursor back in either case.
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void nudCasasDecimais_ValueChanged(object sender, EventArgs e)
        {
            // Any value already typed is cleared before the number of decimal places changes, so
            // the field is left empty after every precision change.
            if (!string.IsNullOrEmpty(mskValorAquisicao.Text))
            {
                mskValorAquisicao.Clear();
            }
            mskValorAquisicao.CasasDecimais = int.Parse(nudCasasDecimais.Value.ToString());
        }

        /// <summary>
        /// Metodo responsável pela ação do botão Incluir foto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIncluirFoto_Click(object sender, EventArgs e)
        {
            // A photo can be chosen only while including or altering.
            if (Estado == 1 | Estado == 2)
            {
                openFileDialogFoto.Filter = "jpg files (*.jpg)|*.jpg|jpeg files (*.jpeg)|*.jpeg|gif files (*.gif)|*.gif|bmp files (*.bmp)|*.bmp";
                openFileDialogFoto.Title = "Selecione a imagem";
                openFileDialogFoto.FileName = "";
                if (openFileDialogFoto.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(openFileDialogFoto.FileName))
                    {
                        if (openFileDialogFoto.CheckFileExists)
                        {
                            // Tag is set to null to mark the picture as a local file that has just
                            // been chosen. pbPatrimonio_DoubleClick needs a non-null Tag, so this
                            // photo cannot be opened by double-click until a stored attachment
                            // sets Tag again.
                            pbPatrimonio.Tag = null;
                            pbPatrimonio.ImageLocation = openFileDialogFoto.FileName;
                        }
                        else
                        {
                            MessageBox.Show("Arquivo Inexistente!", "Arquivo Inexistente!",  MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione a Foto!", "Selecione a Foto!",  MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Metodo responsável pala ação do botão Excluir Foto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcluirFoto_Click(object sender, EventArgs e)
        {
            // Only the image is removed, and Tag is left as it was. Because the double-click
            // handler also needs a non-null Image, double-clicking does nothing after this.
            pbPatrimonio.Image = null;
        }

        /// <summary>
        /// Instanciando Atachment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadPatrimonio_Shown(object sender, EventArgs e)
        {
            // The attachment helper is built for the current CNPJ once the form is shown. It shows
            // progress, and MaxSizeImage is called with 1024 by 768.
            attachFile = new AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(1024, 768);

        }

        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Reads the selected empenho's keys from the list. The CNPJ/CPF of the supplier or
            // creditor is kept for both kinds of selection.
            sqEmpenho = Convert.ToInt32(dlEmpenho.DataKeys["sq_empenho"].ToString());
            mskNuEmpenhoExterior.Text = dlEmpenho.SelectedValue;
            nuCnpjForneCredor = dlEmpenho.DataKeys["nu_cnpjcpffornecredor"].ToString();

            // When chkRestos is checked, a restos a pagar entry is named by dt_ano, dt_anoEmpenho,
            // tp_restosApagar and its number, and sqEmpenho is left null. A regular empenho is
            // named by sq_empenho and dt_anoEmpenho, and the restos fields are set to null. This
            // way only one way of naming the empenho is filled at a time.
            if (chkRestos.Checked)
            {
                sqEmpenho = null;
                dtAno = dlEmpenho.DataKeys["dt_ano"].ToString();
                dtAnoEmpenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                tpRestosApagar = dlEmpenho.DataKeys["tp_restosApagar"].ToString();
                nuEmpenho = int.Parse(dlEmpenho.SelectedValue);
            }
            else
            {
                sqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
                dtAnoEmpenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                tpRestosApagar = null;
                nuEmpenho = null;
            }
        }
        
        private void dlEmpenho_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the list resets every empenho field that dlEmpenho_AfterLoadedValueMember
            // sets, so no earlier selection is left behind.
            mskNuEmpenhoExterior.Clear();
            nuCnpjForneCredor = null;
            sqEmpenho = null;
            dtAnoEmpenho = null;
            tpRestosApagar = null;
            nuEmpenho = null;
        }

        /// <summary>
        /// anoMes is read as four digits of year followed by two of month. When it is empty, the
        /// month and year are cut from the server date's short string at positions 3–4 and 6–9,
        /// which assumes a day/month/year layout.
        /// </summary>
        private DateTime ObterUltimoDiaMes(string anoMes)
        {
            string month = "";
            string year = "";
            if (!string.IsNullOrEmpty(anoMes))
            {
                month = anoMes.Substring(4, 2);
                year = anoMes.Substring(0, 4);
            }
            else
            {
                month = Funcoes.DataHoraServidor().ToShortDateString().Substring(3, 2);
                year = Funcoes.DataHoraServidor().ToShortDateString().Substring(6, 4);
            }

            // A month above 12 is set to 12. For example, a month of "13" returns the last day of
            // December of the same year.
            if (int.Parse(month) > 12)
            {
                month = "12";
            }

            // The last day of the month is found by going to the first day, adding one month and
            // going back one day. This also works for February and for months with 30 days.
            DateTime dtReport = DateTime.Parse("01/" + month + "/" + year);
            DateTime dtFinal = dtReport.AddMonths(1).AddDays(-1);

            return dtFinal;
        }


        private decimal CalcularDepreciacaoPatrimonio(DateTime dtAquisicao, decimal vlPatrimonio, decimal nuPercResidual, decimal nuPercDepreciacao, string anoMes, int tpDepreciacao)
        {
            decimal atual = 0;
            decimal parteRes = 0;
            decimal calc = 0;
            decimal parcial;
            int diff = 0;
            DateTime dtTermino = ObterUltimoDiaMes(anoMes);

            // This is straight-line depreciation. Only the part above the residual value
            // depreciates, at the yearly rate divided by 12, times the whole months between the
            // acquisition date and the end of the reference month. Example: value 1200, residual
            // 10% and rate 10% give a residual part of 120 and a depreciable base of 1080, which
            // is 9 per month. Over 24 months that is 216, so the current value is 984 and the
            // method returns 216.
            if (nuPercDepreciacao > 0 && nuPercResidual >= 0 && tpDepreciacao == 0)
            {
                parteRes = vlPatrimonio * (nuPercResidual / 100);
                calc = vlPatrimonio - parteRes;
                diff = ((dtTermino.Year - dtAquisicao.Year) * 12) + dtTermino.Month - dtAquisicao.Month;
                parcial = (calc * (nuPercDepreciacao / 100) / 12) * diff;
                atual = vlPatrimonio - parcial;
                // The current value is kept between the residual part and the full value. If the
                // start date is after the reference month, diff is negative and the value would
                // grow, so it is set back to vlPatrimonio and the method returns 0. Months past
                // the end of the useful life stop at the residual part.
                atual = atual >= parteRes && atual <= vlPatrimonio ? atual : atual > vlPatrimonio ? vlPatrimonio : parteRes;
            }
            else if (nuPercDepreciacao == 0 || nuPercResidual == 0)
            {
                // With a rate or residual percentage of zero, nothing is depreciated and 0 is
                // returned. Other inputs that fit neither branch, such as a tpDepreciacao other
                // than 0, leave atual at 0, so the method returns the whole vlPatrimonio.
                atual = vlPatrimonio;
            }

            return vlPatrimonio - atual;
        }

        private void AtualizarResumo()
        {
            DateTime dtUltimaReavaliacao;

            // The acquisition value must be a number that can be parsed. An empty mask makes
            // decimal.Parse throw.
            decimal valorAquisicao = decimal.Parse(mskValorAquisicao.Text);
            // The starting date is chosen in this order: mskDataSituacao, but only when
            // reavaliações exist; then the invoice date; then the delivery date; then the server
            // clock. This method writes the latest reavaliação date back into mskDataSituacao, so
            // later calls with rows read that date again.
            DateTime dtEntrada = DtReavaliacao.Rows.Count > 0 && !string.IsNullOrEmpty(mskDataSituacao.Text) ? DateTime.Parse(mskDataSituacao.Text) : !string.IsNullOrEmpty(mskDtEmissaoNF.Text) ? DateTime.Parse(mskDtEmissaoNF.Text) : !string.IsNullOrEmpty(mskDtEntrega.Text) ? DateTime.Parse(mskDtEntrega.Text) : Funcoes.DataHoraServidor();

            // With reavaliações present, depreciation starts at the latest dt_reavaliacao. Its
            // vl_mercado becomes the value of the asset, and the first matching row is used when
            // two rows share that date. With no rows, the acquisition value and the starting date
            // are used.
            dtUltimaReavaliacao = DtReavaliacao.Rows.Count > 0 ? DtReavaliacao.Rows.Cast<DataRow>().Select(row => DateTime.Parse(row["dt_reavaliacao"].ToString())).Max() : dtEntrada;
            decimal valorPatrimonio = DtReavaliacao.Rows.Count > 0 ? DtReavaliacao.Rows.Cast<DataRow>().Where(x => DateTime.Parse(x["dt_reavaliacao"].ToString()) == dtUltimaReavaliacao).Select(row => decimal.Parse(row["vl_mercado"].ToString())).First() : valorAquisicao;

            // Example: a value of 1000 with nuPercVlResidual of 10 gives a residual of 100 and a
            // depreciable amount of 900. The depreciation is worked out up to
            // frmPrincipal.anoMesReferencia using tpDepreciacao 0.
            decimal valorResidual = valorPatrimonio * (nuPercVlResidual / 100);
            decimal valorDepreciavel = valorPatrimonio - valorResidual;
            decimal valorDepreciacao = CalcularDepreciacaoPatrimonio(dtUltimaReavaliacao, valorPatrimonio, nuPercVlResidual, nuPercDepreciacao, frmPrincipal.anoMesReferencia, 0);
            decimal valorAtual = valorPatrimonio - valorDepreciacao;

            mskDataSituacao.Text = dtUltimaReavaliacao.ToShortDateString();
            // Each amount is formatted as currency with two decimals for the current culture. "R$"
            // is then removed so the masked boxes get only the number.
            mskValorResidual.Text = valorResidual.ToString("C2").Replace("R$", "");
            mskValorDepreciavel.Text = valorDepreciavel.ToString("C2").Replace("R$", "");
            mskValorDepreciacao.Text = valorDepreciacao.ToString("C2").Replace("R$", "");
            mskValorPatrimonio.Text = valorPatrimonio.ToString("C2").Replace("R$", "");
            mskValorAtual.Text = valorAtual.ToString("C2").Replace("R$", "");
        }

        /// <summary>
        /// Metodo responsável por validar os campos da reavaliação
        /// </summary>
        private bool ValidarReavaliacao()
        {
            // The check runs only when both dates are filled. A reavaliação on the same day as the
            // invoice is allowed, and only an earlier date is rejected.
            if (!string.IsNullOrEmpty(mskDtReavaliacao.Text) && !string.IsNullOrEmpty(mskDtEmissaoNF.Text))
            {
                if (DateTime.Parse(mskDtReavaliacao.Text) < DateTime.Parse(mskDtEmissaoNF.Text))
                {
                    MessageBox.Show("A data da reavaliação não pode ser inferior a data da emissão da nota fiscal!", "Data inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// BOTÃO INCLUIR NA ABA REAVALIAÇÃO
        /// Adiciona o item na reavaliação também grava os dados no banco de dados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdicionarReavaliacao_Click(object sender, EventArgs e)
        {
            // Items can be added only while including or altering. The required-field check and
            // the date check must both pass before anything else happens.
            if ((Estado == 1) || (Estado == 2))
            {
                if (RequiredControls.IsValid(tbReavaliacao) && ValidarReavaliacao())
                {
                    // The duplicate check is skipped while editing, because the row being edited
                    // would otherwise match itself.
                    if (!ExisteItemReavaliacaoDuplicado() || flEdicaoItemReavaliacao == true)
                    {
                        AdicionarItemReavaliacao();
                        // After a successful add, the date is unlocked, the summary is
                        // recalculated from the updated table, the inputs and the commission
                        // president label are cleared, and edit mode ends.
                        mskDtReavaliacao.ReadOnly = false;
                        AtualizarResumo();
                        Funcoes.LimparCampo(mskDtReavaliacao, mskValorMercado, mskComissaoReavaliacao, lblNmPresidenteComissao);
                        flEdicaoItemReavaliacao = false;
                    }
                    else
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// BOTÃO REMOVER NA ABA REAVALIAÇÃO
        /// Remove os itens da Grid Reavaliação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoverReavaliacao_Click(object sender, EventArgs e)
        {
            if (ItemReavaliacaoSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Rows are visited from last to first. Deleting from DefaultView removes the
                    // row from the view, so earlier indices keep pointing at the same rows. The
                    // checkbox is read from the grid row with the same index, so this assumes the
                    // grid, the view and the table share one order. An empty checkbox cell counts
                    // as unchecked.
                    for (int i = DtReavaliacao.Rows.Count - 1; i >= 0; i--)
                    {
                        bool excluir = gridReavaliacao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridReavaliacao.Rows[i].Cells[0].Value.ToString()) : false;
                        if (excluir)
                            DtReavaliacao.DefaultView[i].Delete();
                    }
                    // AcceptChanges makes the deletions permanent in DtReavaliacao. The table is
                    // then bound again, the summary is recalculated and the record count is
                    // refreshed.
                    DtReavaliacao.AcceptChanges();
                    gridReavaliacao.DataSource = DtReavaliacao;
                    AtualizarResumo();
                    lblSumarioReavaliacao.Text = "Registros: " + DtReavaliacao.Rows.Count.ToString();
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Item", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Caso clique duas vezes na foto, abre a foto do patrimônio.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbPatrimonio_DoubleClick(object sender, EventArgs e)
        {
            if (pbPatrimonio.Image != null && pbPatrimonio.Tag != null)
            {
                // Tag holds the stored file name with its extension. The part before the first dot
                // is passed as the key, and the preview is named after the extension. For example,
                // the tag "123.jpg" opens key "123" as "Patrimonio.jpg". A tag without a dot has
                // no element at index 1.
                string tags = pbPatrimonio.Tag.ToString().Split('.')[0];
                string ext = pbPatrimonio.Tag.ToString().Split('.')[1];
                string namePreview = "Patrimonio." + ext;
                //Passando a tag da imagem obtida no GridView
                docGrid.OpenFile(tags, namePreview);
            }
        }

        private void btnListComissaoReavaliacao_Click(object sender, EventArgs e)
        {
            // Form events are detached while the commission picker is open and attached again
            // after it is disposed.
            if ((Estado == 1) || (Estado == 2))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListComissaoPatrimonio frm = new frmListComissaoPatrimonio();
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mskComissaoReavaliacao.Text = frm.SqComissao.ToString();
                        // The label shows the first member whose tp_qualificacao is "1". If no
                        // member matches, the label is set to an empty string.
                        lblNmPresidenteComissao.Text = frm.DtMembros.Rows.Cast<DataRow>().Where(x => x["tp_qualificacao"].ToString() == "1").Select(x => x["nm_funcionario"].ToString()).FirstOrDefault() ?? "";
                    }
                    frm.Dispose();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void gridReavaliacao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a real cell first makes it the current cell, because EditarGridView
            // takes the row from CurrentCell. Header cells have index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the clicked cell, so the cell's display rectangle is
                // added to place the menu at the pointer.
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// BOTÃO CANCELAR ARA ABA REAVALIAÇÃO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelarReavaliacao_Click(object sender, EventArgs e)
        {
            // Clears the reavaliação inputs. The president label is cleared separately, and the
            // colour reset runs only while this tab is showing.
            Funcoes.LimparCampo(tbReavaliacao);
            lblNmPresidenteComissao.Text = "";
            btnCancelarReavaliacao.Visible = false;
            // Removendo aquela cor de quando o item é selecionado.
            if (tabControl.SelectedTab.Equals(tbReavaliacao))
            {
                ResetarBGGridViewItem(gridReavaliacao);
            }
        }

        /// <summary>
        /// Método responsável por marcar todos os registros da aba reavaliação.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAllReavaliacao_CheckedChanged(object sender, EventArgs e)
        {
            // Sets column 0, the removal checkbox that btnRemoverReavaliacao_Click reads, on every
            // row to match the select-all box.
            for (int i = 0; i < gridReavaliacao.Rows.Count; i++)
            {
                if (chkAllReavaliacao.Checked)
                {
                    gridReavaliacao.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gridReavaliacao.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void dlSetor_ValueChanged(object sender, EventArgs e)
        {
            LimparDataList();
        }

        private void LimparDataList()
        {
            // The sector list keeps its value only when the selected value is non-empty and
            // ValueIsNotNull is true. In every other case it is cleared. Both the value-changed
            // and clean handlers run this check.
            if (!string.IsNullOrEmpty(dlSetor.SelectedValue))
            {
                if (!dlSetor.ValueIsNotNull)
                {
                    Funcoes.LimparCampo(dlSetor);
                }
            }
            else
            {
                Funcoes.LimparCampo(dlSetor);
            }
        }

        private void dlSetor_AfterCleanValueMember(object sender, EventArgs e)
        {
            LimparDataList();
        }

        private void dlUnidadeEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
        }

        private void gridReavaliacao_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any mouse button on a data cell makes it current. Clicks on the header row or header
            // column are ignored.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex < 0)
                    return;
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            int[] cdGrupo = {5245, 5246, 5247, 5248, 5249, 5250, 5251, 5252, 5253, 5254, 5255, 5256, 5257, 5258, 5259, 5260, 5261, 5262,
                            5263, 5264, 5265, 5266, 5298, 5247, 5248, 5249, 5250, 5251, 5252, 5253, 5254, 5255, 5256, 5257, 5258, 5259, 5260, 5261, 5262,
                            5263, 5264, 5265, 5266, 5298};
            // When the product's cd_grupo is in the list above, the item at index 1 of the asset
            // type combo is selected. Otherwise the item at index 0 is selected.
            if (cdGrupo.Contains(Convert.ToInt32(dlProduto.DataKeys["cd_grupo"])))
                cbbTipoBem.SelectedIndex = 1;
            else
                cbbTipoBem.SelectedIndex = 0;
        }

        private void chkRestos_CheckedChanged(object sender, EventArgs e)
        {
            // Restos a pagar and regular empenhos come from different listings, so switching the
            // box renames the listing and clears the selection and every field copied from it.
            if (chkRestos.Checked)
                dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem de Restos à Pagar";
            else
                dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem de Empenho";

            sqEmpenho = null;
            tpRestosApagar = null;
            nuEmpenho = null;
            dtAnoEmpenho = "";
            dlEmpenho.Clear();
            mskDataEmp.Text = "";
            txtDotacao.Text = "";
            mskVlEmpenho.Text = "";
        }

        private void btnListComissao_Click(object sender, EventArgs e)
        {
            if ((Estado == 1) || (Estado == 2))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListComissaoPatrimonio frm = new frmListComissaoPatrimonio();
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        lblComissao.Visible = false;
                        mskComissao.Text = frm.SqComissao.ToString();
                        gvMembrosComissao.DataSource = frm.DtMembros;
                    }
                    frm.Dispose();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskComissao_TextChanged(object sender, EventArgs e)
        {
            // An empty table with the member columns is built first, so the grid is bound to
            // something even when no commission number is typed.
            DataTable Itens = new DataTable();
            Itens.Columns.Add("nu_cnpj");
            Itens.Columns.Add("sq_comissao");
            Itens.Columns.Add("nu_cpffunc");
            Itens.Columns.Add("nu_matricula");
            Itens.Columns.Add("tp_qualificacao");
            Itens.Columns.Add("ds_tpQualificacao");
            Itens.Columns.Add("nm_Funcionario");

            // A non-empty commission number must parse as an integer. Its members replace the
            // empty table, and lblComissao is shown only when none are found.
            if (mskComissao.Text.Length > 0)
            {
                ComissaoPatrimonio comissao = new ComissaoPatrimonio();
                comissao.NuCnpj = frmPrincipal.nu_cnpj;
                comissao.SqComissao = int.Parse(mskComissao.Text);
                Itens = comissao.getMembroComissaoCompleto();
                if (Itens != null && Itens.Rows.Count > 0)
                {
                    lblComissao.Visible = false;
                }
                else
                {
                    lblComissao.Visible = true;
                }
            }
            gvMembrosComissao.DataSource = Itens;
        }

        private void gvMembrosComissao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every binding of the members grid, so the record count follows whatever
            // the grid was last bound to.
            lblSumarioComissao.Text = "Registro(s): " + gvMembrosComissao.Rows.Count.ToString();
        }

        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Keeps the sector key from the list for use when the record is saved.
            sqSetor = int.Parse(dlSetor.DataKeys["sq_setor"].ToString());
        }

        private void dlApolice_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The policy key and the insurer's CNPJ are both taken from the same selected policy.
            sqApolice = int.Parse(dlApolice.DataKeys["sq_apolice"].ToString());
            cnpjSeguradora = dlApolice.DataKeys["nu_cnpjseguradora"].ToString();
        }
        
        private decimal getValorTotalComponentes(DataTable DtItens)
        {
            decimal valor = 0;

            if (DtItens != null)
            {
                // Compute sums vl_componente over all rows and returns DBNull when there are no
                // rows to sum. That case, and a null table, both give 0.
                var res = DtItens.Compute("sum(vl_componente)", "");
                valor = (res != DBNull.Value) ? decimal.Parse(res.ToString()) : 0;
            }

            return valor;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose and not
            // from the finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
