/*
 * Validates the earlier-year contract's fields and edits its two in-memory lists: publications and
 * certificates. Each list is a DataTable bound to a grid. The row being edited is marked by
 * painting its cells light yellow (255,255,192). getIndiceItemEdicao finds that colour to choose
 * between changing that row and appending a new one. Adding runs the page's required-field check,
 * its own rules and a duplicate search with DataTable.Select, then writes the row and resets the
 * entry fields. Removing deletes the rows whose first-column checkbox is ticked. A right-click
 * menu starts an edit by copying a row back into the entry fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadContratoAnterior : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos
        /// <summary>
        /// Reads a column of the query row under the grid's current cell, trimmed. The index goes
        /// through DtConsulta.DefaultView, which is what a DataTable binding displays, so it
        /// matches the grid row even after sorting.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return (DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim());
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// field concerned. Date rules apply only when both dates are filled and parse, so empty
        /// dates pass here.
        /// </summary>
        private bool ValidarCampos()
        {
            // An empty number or "0" fails; text that is not a number makes Convert.ToInt32 throw.
            if (String.IsNullOrEmpty(txtNumero.Text) || Convert.ToInt32(txtNumero.Text) <= 0)
            {
                MessageBox.Show("O número do contrato deve ser maior ou diferente de zero", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                txtNumero.Focus();
                return false;
            }
            else if ((!String.IsNullOrEmpty(txtAnoContrato.Text)) && Convert.ToInt16(txtAnoContrato.Text) >= Convert.ToInt16(frmPrincipal.anoReferencia))
            {
                MessageBox.Show("O ano do contrato não pode ser igual ou superior ao ano de competência", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                txtAnoContrato.Focus();
                return false;
            }
            else
            {
                DateTime x;

                if (!String.IsNullOrEmpty(mskDtAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDtAssinatura.Text, out x) && !String.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out x))
                {
                    // Validity may start on the signing day but not before it.
                    if (DateTime.Parse(mskDataInicio.Text) < DateTime.Parse(mskDtAssinatura.Text))
                    {
                        MessageBox.Show("Data de Início da vigência não pode ser menor que a Data da Assinatura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        mskDataInicio.Focus();
                        return false;
                    }
            }

            if (!String.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out x) && !String.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out x))
                {
                    if (DateTime.Parse(mskDataFim.Text) < DateTime.Parse(mskDataInicio.Text))
                    {
                        MessageBox.Show("Data Fim da Vigência não pode ser menor que a Data Início da Vigência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        mskDataFim.Focus();
                        return false;
                    }
                }

                // Publication must not come before signing; equal dates pass.
                if (!String.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) && DateTime.TryParse(mskPubContrato.Text, out x) && !String.IsNullOrEmpty(mskDtAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDtAssinatura.Text, out x))
                {
                    if (DateTime.Parse(mskDtAssinatura.Text) > DateTime.Parse(mskPubContrato.Text))
                    {
                        MessageBox.Show("Data da Assinatura não pode ser maior que a Data de Publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        mskDtAssinatura.Focus();
                        return false;
                    }
                }

                // More than 365 days between start and end fails. 01/01/2023 to 01/01/2024 is 365
                // days and passes; one day later fails.
                if (!String.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out x) && !String.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out x))
                {
                    int diasVigencia = (DateTime.Parse(mskDataFim.Text) - DateTime.Parse(mskDataInicio.Text)).Days;

                    if (diasVigencia > 365)
                    {
                        MessageBox.Show("Período da Vigência não pode ser superior a 12 meses.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        mskPubContrato.Focus();
                        return false;
                    }
                }

                return true;
            }
        }

        #endregion

        #region Componentes

        /// <summary>
        /// Runs only in include mode, once both year and number are typed, and looks for an
        /// existing contract with them. If one is found for the reference month, it is put in the
        /// query grid, selected and opened through btnRetornar_Click as if picked from a query. A
        /// contract found for another month leaves the screen in include mode. RemoverEvento and
        /// AdicionarEvento surround the lookup, and the cursor is reset in every case.
        /// </summary>
        private void txtNumero_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtAnoContrato.Text) && !string.IsNullOrEmpty(txtNumero.Text))
                    {
                        RemoverEvento();
                        Hashtable parans = new Hashtable();

                        parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parans["dt_ano"] = frmPrincipal.anoReferencia;
                        parans["sg_uf"] = frmPrincipal.sg_uf;
                        parans["dt_anoMes"] = frmPrincipal.anoMesReferencia; ;
                        parans["dt_anoContrato"] = txtAnoContrato.Text;
                        parans["nu_contrato"] = txtNumero.Text;

                        // DtConsulta is replaced, not filled, so setCampoByGrid reads this result
                        // from now on.
                        DtConsulta = _ixvivex.ContabilisBusinessRules.Contrato.ConsultarCompleto(null, parans);

                        if (DtConsulta.Rows.Count > 0)
                        {
                            // Only the first returned row is compared with the reference
                            // year-month.
                            if (DtConsulta.Rows[0]["dt_anomes"].ToString().Equals(frmPrincipal.anoMesReferencia))
                            {
                                gridConsulta.DataSource = DtConsulta;
                                gridConsulta.CurrentCell = gridConsulta[0, 0];
                                btnRetornar_Click(btnRetornar, new EventArgs());
                            }
                        }
                        AdicionarEvento();
                    }
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Repaints every row in its normal stripe, which also removes the yellow mark of a row
        /// being edited.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, dgv);
            }
        }

        /// <summary>
        /// Any colour but White paints the whole row with that colour. White instead restores the
        /// stripe: odd rows Lavender, even rows White, so row 3 turns Lavender and row 4 White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView dgv)
        {
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    dgv.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    dgv.Rows[linha].Cells[i].Style.BackColor = ((linha % 2) == 1) ? Color.Lavender : Color.White;
                }
            }
        }

        #region GridPublicacoes

        /// <summary>
        /// Works only in include or alter mode. The order is: required fields on the publication
        /// page, then the publication rules, then the duplicate search, then the write. The page is
        /// cleared and the edit cancelled only after AdicionarPublicacoes, because it needs the
        /// yellow mark to find the row being edited.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (RequiredControls.IsValid(tabPublicacoes) && ValidarCamposPublicacoes())
                {
                    // A duplicate is the same vehicle with the same description. Quotes are
                    // doubled for the Select expression, so A'B becomes 'A''B'.
                    if (NaoExisteItemDuplicado(dtPublicacoes, btnCancelarPub, "tp_publicacao = '" + dlVeiculo.SelectedValue.Trim().Replace("'", "''") + "' and ds_publicacao = '" + txtDsPublicacao.Text.Replace("'", "''") + "'"))
                    {
                        AdicionarPublicacoes();
                        _ixvivex.Tauro.Funcoes.LimparCampo(tabPublicacoes);
                        btnCancelarEdicao_Click(sender, e);
                        mskPubContrato.Focus();
                    }
                }
            }
        }

        private bool ValidarCamposPublicacoes()
        {
            // A cancelled contract refuses the add, shows a message and ends any edit in progress.
            if (wboxContratoCancelado.Visible)
            {
                MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCancelarEdicao_Click(btnCancelarPub, null);
                return false;
            }
            else
            {
                DateTime x;

                if (!String.IsNullOrEmpty(mskDtAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDtAssinatura.Text, out x) && !String.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) && DateTime.TryParse(mskPubContrato.Text, out x))
                {
                    // Publication may be at most 60 days after signing. Signing on 01/03 and
                    // publishing on 30/04 is 60 days and passes; 01/05 fails. A publication before
                    // signing gives negative days and passes this test.
                    int diasPublicacao = (DateTime.Parse(mskPubContrato.Text) - DateTime.Parse(mskDtAssinatura.Text)).Days;

                    if (diasPublicacao > 60)
                    {
                        MessageBox.Show("Data da Publicação não pode ser superior a 60 dias da Data de Assinatura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        mskPubContrato.Focus();
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Writes the entry fields into dtPublicacoes, creating the table with its columns on first
        /// use. A row marked for edit is changed in place; otherwise a row is appended. The grid
        /// row index is used as the table row index, which matches while the grid shows the table
        /// in its own order.
        /// </summary>
        private void AdicionarPublicacoes()
        {
            if (dtPublicacoes == null)
            {
                dtPublicacoes = new DataTable();
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("nu_cnpj"));
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("dt_ano"));
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("dt_anoContrato"));
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("dt_publicacao"));
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("tp_publicacao"));
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("nm_tipoPublicacao"));
                dtPublicacoes.Columns.Add(new System.Data.DataColumn("ds_publicacao"));
            }

            int indice = getIndiceItemEdicao(gridPublicacoes);
            if (indice >= 0)
            {
                // An empty date is stored as DBNull; the cast to object gives both branches of the
                // conditional one type.
                dtPublicacoes.Rows[indice]["dt_publicacao"] = string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) ? System.DBNull.Value : (object)mskPubContrato.Text;
                dtPublicacoes.Rows[indice]["tp_publicacao"] = dlVeiculo.SelectedValue.Trim();
                dtPublicacoes.Rows[indice]["nm_tipoPublicacao"] = dlVeiculo.SelectedText.Trim();
                dtPublicacoes.Rows[indice]["ds_publicacao"] = txtDsPublicacao.Text;
                // AcceptChanges makes the edited values the row's original values.
                dtPublicacoes.AcceptChanges();
            }
            else
            {
                DataRow novaLinha = dtPublicacoes.NewRow();

                // New rows take the CNPJ from nu_cnpjReferencia and both year columns from the
                // reference year; editing a row leaves these three untouched.
                novaLinha["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
                novaLinha["dt_ano"] = frmPrincipal.anoReferencia;
                novaLinha["dt_anoContrato"] = frmPrincipal.anoReferencia; 
                novaLinha["dt_publicacao"] = string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) ? System.DBNull.Value : (object)mskPubContrato.Text;
                novaLinha["tp_publicacao"] = dlVeiculo.SelectedValue.Trim();
                novaLinha["nm_tipoPublicacao"] = dlVeiculo.SelectedText.Trim();
                novaLinha["ds_publicacao"] = txtDsPublicacao.Text;
                dtPublicacoes.Rows.Add(novaLinha);
            }
            gridPublicacoes.DataSource = dtPublicacoes;
        }

        /// <summary>
        /// Removes every row whose first-column checkbox is ticked, after confirmation. This works
        /// only in include or alter mode and never for a cancelled contract. The loop runs from the
        /// last index down, so a deletion never shifts an index still to be visited. A null
        /// checkbox counts as unticked. AcceptChanges then drops the deleted rows from the table.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (!wboxContratoCancelado.Visible)
                {
                    if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (dtPublicacoes != null)
                        {
                            for (int i = (dtPublicacoes.DefaultView.Count - 1); i >= 0; i--)
                            {
                                bool remover = false;
                                remover = gridPublicacoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridPublicacoes.Rows[i].Cells[0].Value.ToString()) : false;

                                if (remover)
                                    dtPublicacoes.DefaultView[i].Delete();
                            }

                            dtPublicacoes.AcceptChanges();
                            gridPublicacoes.DataSource = dtPublicacoes;
                            btnCancelarEdicao_Click(sender, e);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnCancelarEdicao_Click(btnCancelarPub, null);
                }
            }
        }

        /// <summary>
        /// Clears the entry fields, hides the cancel button and removes the edit mark. The hidden
        /// button tells NaoExisteItemDuplicado that no edit is in progress.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.Funcoes.LimparCampo(tabPublicacoes);
            btnCancelarPub.Visible = false;
            ResetarBGGridViewItem(gridPublicacoes);
        }

        #endregion

        #region GridCertidoes

        /// <summary>
        /// Follows the same flow as publications, but the duplicate key here is the certificate
        /// number alone, trimmed and with quotes doubled.
        /// </summary>
        private void btnAdicionarCertidao_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (RequiredControls.IsValid(tabCertidao) && ValidarCamposCertidao())
                {
                    if (NaoExisteItemDuplicado(dtCertidoes, btnCancelarCertidao, "nu_certidao = '" + txtNumeroCertidao.Text.Trim().Replace("'", "''") + "'"))
                    {
                        AdicionarCertidao();
                        _ixvivex.Tauro.Funcoes.LimparCampo(tabCertidao);
                        btnCancelarCertidao_Click(sender, e);
                        txtNumeroCertidao.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// A cancelled contract blocks the add. An empty number, or exactly "0", fails; since the
        /// test compares text, "00" passes.
        /// </summary>
        private bool ValidarCamposCertidao()
        {
            if (wboxContratoCancelado.Visible)
            {
                MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCancelarCertidao_Click(btnCancelarCertidao, null);
                return false;
            }
            else if (String.IsNullOrEmpty(txtNumeroCertidao.Text) || (txtNumeroCertidao.Text.Length > 0 && txtNumeroCertidao.Text == "0"))
            {
                MessageBox.Show("O número da certidão deve ser maior ou diferente de zero", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                txtNumeroCertidao.Focus();
                return false;
            }
            else
            {
                DateTime x;

                // Validity must lie within the contract period, both ends included, and is checked
                // only when start, end and validity all parse. With a period from 01/01 to 31/12,
                // validity on 31/12 passes and 01/01 of the next year fails.
                if (!String.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out x) && !String.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out x) && !String.IsNullOrEmpty(mskDtValidadeCertidao.Text.RemoveMask()) && DateTime.TryParse(mskDtValidadeCertidao.Text, out x))
                {
                    if (DateTime.Parse(mskDataInicio.Text) > DateTime.Parse(mskDtValidadeCertidao.Text) || DateTime.Parse(mskDtValidadeCertidao.Text) > DateTime.Parse(mskDataFim.Text))
                    {
                        MessageBox.Show("Data de Validade está fora do período da Vigência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        mskDtValidadeCertidao.Focus();
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Same pattern as AdicionarPublicacoes, over dtCertidoes; the sg_uf column is created but
        /// no value is written to it here.
        /// </summary>
        private void AdicionarCertidao()
        {
            if (dtCertidoes == null)
            {
                dtCertidoes = new DataTable();
                dtCertidoes.Columns.Add(new System.Data.DataColumn("nu_certidao"));
                dtCertidoes.Columns.Add(new System.Data.DataColumn("dt_emissao"));
                dtCertidoes.Columns.Add(new System.Data.DataColumn("dt_validade"));
                dtCertidoes.Columns.Add(new System.Data.DataColumn("tp_certidao"));
                dtCertidoes.Columns.Add(new System.Data.DataColumn("nm_tipoCertidao"));
                dtCertidoes.Columns.Add(new System.Data.DataColumn("sg_uf"));
            }

            int indice = getIndiceItemEdicao(gridCertidoes);
            if (indice >= 0)
            {
                dtCertidoes.Rows[indice]["nu_certidao"] = txtNumeroCertidao.Text;
                dtCertidoes.Rows[indice]["dt_emissao"] = mskDtEmissaoCertidao.Text.Trim();
                dtCertidoes.Rows[indice]["dt_validade"] = mskDtValidadeCertidao.Text.Trim();
                dtCertidoes.Rows[indice]["tp_certidao"] = dlTipoCertidao.SelectedValue.Trim();
                dtCertidoes.Rows[indice]["nm_tipoCertidao"] = dlTipoCertidao.SelectedText.Trim();
                dtCertidoes.AcceptChanges();
            }
            else
            {
                DataRow novaLinha = dtCertidoes.NewRow();

                novaLinha["nu_certidao"] = txtNumeroCertidao.Text;
                novaLinha["dt_emissao"] = mskDtEmissaoCertidao.Text;
                novaLinha["dt_validade"] = mskDtValidadeCertidao.Text;
                novaLinha["tp_certidao"] = dlTipoCertidao.SelectedValue.Trim();
                novaLinha["nm_tipoCertidao"] = dlTipoCertidao.SelectedText.Trim();
                dtCertidoes.Rows.Add(novaLinha);
            }
            gridCertidoes.DataSource = dtCertidoes;
        }

        /// <summary>
        /// Same removal as for publications, applied to the certificate grid and table.
        /// </summary>
        private void btnRemoverCertidao_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (!wboxContratoCancelado.Visible)
                {
                    if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (dtCertidoes != null)
                        {
                            for (int i = (dtCertidoes.DefaultView.Count - 1); i >= 0; i--)
                            {
                                bool remover = false;
                                remover = gridCertidoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridCertidoes.Rows[i].Cells[0].Value.ToString()) : false;

                                if (remover)
                                    dtCertidoes.DefaultView[i].Delete();
                            }

                            dtCertidoes.AcceptChanges();
                            gridCertidoes.DataSource = dtCertidoes;
                            btnCancelarCertidao_Click(sender, e);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnCancelarCertidao_Click(btnCancelarCertidao, null);
                }
            }
        }

        private void btnCancelarCertidao_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.Funcoes.LimparCampo(tabCertidao);
            btnCancelarCertidao.Visible = false;
            ResetarBGGridViewItem(gridCertidoes);
        }

        #endregion

        private void gridPublicacoes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // Right click selects the cell and opens the shared context menu at the
                    // pointer. The cell rectangle is in grid coordinates and e.X, e.Y are relative
                    // to the cell, so their sum places the menu where the click was. Header
                    // clicks, with a negative index, are ignored.
                    Rectangle posicaoCell = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show((Control)sender, posicaoCell.Left + e.X, posicaoCell.Top + e.Y); 
                }
            }
        }

        private void gridCertidoes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // Same menu placement as the publications grid, so both grids open one menu.
                    Rectangle posicaoCell = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show((Control)sender, posicaoCell.Left + e.X, posicaoCell.Top + e.Y); 
                }
            }
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu is shared by both grids, so the grid is found through the menu's
            // SourceControl, and its Name picks the editor. An empty grid does nothing.
            ToolStripDropDownItem menu = (ToolStripDropDownItem)sender;
            ContextMenuStrip subMenu = (ContextMenuStrip)menu.Owner;
            DataGridView dgv = (DataGridView)subMenu.SourceControl;

            if (dgv.Rows.Count > 0)
            {
                switch (dgv.Name)
                {
                    case "gridPublicacoes":
                        EditarGridViewPublicacoes();
                        break;

                    case "gridCertidoes":
                        EditarGridViewCertidoes();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the current certificate row into the entry fields. It clears any earlier mark
        /// before painting this row yellow, so only one row carries the mark. It then shows the
        /// cancel button, which puts adding into edit mode.
        /// </summary>
        private void EditarGridViewCertidoes()
        {
            int linha = gridCertidoes.CurrentCell.RowIndex;
            txtNumeroCertidao.Text = gridCertidoes.Rows[linha].Cells["nu_certidao"].Value.ToString();
            mskDtEmissaoCertidao.Text = gridCertidoes.Rows[linha].Cells["dt_emissao"].Value.ToString();
            mskDtValidadeCertidao.Text = gridCertidoes.Rows[linha].Cells["dt_validade"].Value.ToString();
            dlTipoCertidao.SelectedValue = gridCertidoes.Rows[linha].Cells["tp_certidao"].Value.ToString();
            dlTipoCertidao.SelectedText = gridCertidoes.Rows[linha].Cells["nm_tipoCertidao"].Value.ToString();

            ResetarBGGridViewItem(gridCertidoes);
            MudarBGCell(linha, Color.FromArgb(255,255,192), gridCertidoes);

            btnCancelarCertidao.Visible = true;
        }

        /// <summary>
        /// Same as the certificate editor, for the publication row and its fields.
        /// </summary>
        private void EditarGridViewPublicacoes()
        {
            int linha = gridPublicacoes.CurrentCell.RowIndex;
            mskPubContrato.Text = gridPublicacoes.Rows[linha].Cells["dt_publicacao"].Value.ToString();
            dlVeiculo.SelectedValue = gridPublicacoes.Rows[linha].Cells["tp_publicacao"].Value.ToString();
            dlVeiculo.SelectedText = gridPublicacoes.Rows[linha].Cells["nm_tipoPublicacao"].Value.ToString();
            txtDsPublicacao.Text = gridPublicacoes.Rows[linha].Cells["ds_publicacao"].Value.ToString();

            ResetarBGGridViewItem(gridPublicacoes);
            MudarBGCell(linha, Color.FromArgb(255,255,192), gridPublicacoes);

            btnCancelarPub.Visible = true;
        }

        /// <summary>
        /// A press on a cell makes it current, so a following edit reads the row under the pointer.
        /// </summary>
        private void gridPublicacoes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                 gridPublicacoes.CurrentCell = gridPublicacoes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridCertidoes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridCertidoes.CurrentCell = gridCertidoes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridCertidoes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosCertidoes.Text = "Registros: " + gridCertidoes.Rows.Count.ToString();
        }

        #endregion

        #region Rotinas
        /// <summary>
        /// Finds the row being edited by the colour 255,255,192 of its first cell, the colour the
        /// edit methods paint. -1 means none and leads to an append.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// Ticks or unticks every row's checkbox, the column that the remove button reads.
        /// </summary>
        private void chkTodasPublicacoes_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPublicacoes.Rows.Count; i++)
            {
                gridPublicacoes.Rows[i].Cells[0].Value = chkTodasPublicacoes.Checked;
            }
        }

        private void chkTodasCertidoes_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridCertidoes.Rows.Count; i++)
            {
                gridCertidoes.Rows[i].Cells[0].Value = chkTodasCertidoes.Checked;
            }
        }

        /// <summary>
        /// Returns true when no row matches filtro, or when the table does not exist yet. While the
        /// given cancel button is visible an edit is running, and the row being edited is left out.
        /// Editing row 2 and saving it with its own number finds only row 2, skips it and returns
        /// true. The button also picks the grid: the publication cancel button means
        /// gridPublicacoes, any other means the certificate grid.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataTable dtDados, System.Windows.Forms.Button botao, string filtro)
        {
            if (dtDados != null)
            {
                int indice = botao.Visible ? getIndiceItemEdicao(botao == btnCancelarPub ? gridPublicacoes : gridCertidoes) : -1;
                foreach (DataRow linha in dtDados.Select(filtro))
                {
                    if (dtDados.Rows.IndexOf(linha) == indice)
                        continue;
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    return false;
                }
            }
            return true;
        }

        private void dlGestor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Keeps the chosen manager's registration number so Gravar can send it with the
            // contract.
            nuMatriculaResponsavel = dlGestor.DataKeys["nu_matricula"].ToString();
        }

        private void dlTipoCertidao_AfterLoadedValueMember(object sender, EventArgs e)
        {
        }

        private void dlTipoContrato_AfterLoadedValueMember(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Modalities "2" and "3" set the code and the dispensation flag; any other value clears
        /// both, while an empty selection leaves them as they were. When the code changes, the base
        /// legal and process lookups are cleared, so nothing chosen under the old modality remains.
        /// Going from "2" to "3" or to "5" clears them; from "4" to "5" does not, since both give
        /// an empty code.
        /// </summary>
        private void dlModalidade_AfterLoadedValueMember(object sender, EventArgs e)
        {
            string tpModalidadeOld = tpModalidade;

            if (!String.IsNullOrEmpty(dlModalidade.SelectedValue))
            {
                switch (dlModalidade.SelectedValue)
                {
                    case "2":
                        tpModalidade = "2";
                        flDispensaInexibilidade = true;
                        break;

                    case "3":
                        tpModalidade = "3";
                        flDispensaInexibilidade = true;
                        break;

                    default:
                        tpModalidade = string.Empty;
                        flDispensaInexibilidade = false;
                        break;
                }
            }

            if (tpModalidadeOld != tpModalidade)
            {
                dlBaseLegal.Clear();
                dlProcesso.Clear();
            }
        }

        private void dlProcessoLicitacaoDispensa_AfterLoadedValueMember(object sender, EventArgs e)
        {
            

        }
    }
}
