/*
 * Loads a contribuinte chosen in the search grid into the edit fields, switches the layout between
 * pessoa física and jurídica, and keeps an in-memory grid of dependents. btnRetornar_Click reads
 * each field through setCampoByGrid from the current search row. It then queues work on
 * taskManagerContribuinte that fetches the dependents and posts the results back to the form with
 * BeginInvoke. The dependents grid uses a cell's background color as its edit marker:
 * EditarGridViewItem paints one row pale yellow, getIndiceItemEdicao finds that row, and
 * ResetarBGGridViewItem restores the alternating colors. enderecoLocal compares the selected
 * municipality with the unidade gestora's municipality to choose between lookup lists and
 * free-text address fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using System.Drawing.Printing;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Dados;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadContribuinte : Office2007Form
    {
        /// <summary>
        /// With an empty result table the method only calls Preparar(4) and leaves before touching
        /// any field. Otherwise RemoverEvento is called before the fields are filled.
        /// AdicionarEvento sits in finally, so it runs after success, after the early return on a
        /// failed task run, and after the catch.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            //faz refresh da pesquisa
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
                return;
            }

            try
            {
                Preparar(2);
                RemoverEvento();
                //cpf/cnpj
                if (!string.IsNullOrEmpty(setCampoByGrid("nu_cpfCnpjContribuinte")))
                {
                    // A trimmed value longer than 11 characters is treated as a CNPJ. For example,
                    // an 11-digit value stays física and a 14-digit value switches to jurídica.
                    // Checked is set before the Click handler is called because that handler does
                    // nothing unless its radio is checked. The document number is assigned only
                    // after the handler has set the matching mask.
                    if (!(setCampoByGrid("nu_cpfCnpjContribuinte").Trim().Length > 11))
                    {
                        rdFisica.Checked = true;
                        rdFisica_Click(sender, e);
                    }
                    else
                    {
                        rdJuridica.Checked = true;
                        rdJuridica_Click(sender, e);
                    }
                    mskCnpjCpf.Text = setCampoByGrid("nu_cpfCnpjContribuinte");
                }
                // int.Parse throws on an empty or non-numeric key. The exception is caught below,
                // where it is reported and the form falls back to Preparar(4).
                sqContribuinte = int.Parse(setCampoByGrid("sq_contribuinte"));
                txtNome.Text = setCampoByGrid("nm_contribuinte");
                mskCep.Text = setCampoByGrid("nu_cep");
                txtPis.Text = setCampoByGrid("nu_pis");
                txtNumero.Text = setCampoByGrid("nu_logradouro");
                mskTelefone.Text = setCampoByGrid("nu_telefone");
                dlPais.SelectedValue = setCampoByGrid("cd_pais");
                dlPais.SelectedText = setCampoByGrid("nm_pais");
                cbbUf.SelectedValue = setCampoByGrid("sg_uf");
                dlMunicipio.SelectedValue = setCampoByGrid("cd_municipio");
                dlMunicipio.SelectedText = setCampoByGrid("nm_municipio");
                txtBairro.Text = setCampoByGrid("ds_bairro");
                txtComplemento.Text = setCampoByGrid("ds_complemento");
                txtEmail.Text = setCampoByGrid("ds_email");
                txtEndereco.Text = setCampoByGrid("ds_logradouro");
                mskCelular.Text = setCampoByGrid("nu_celular");
                //dados dos documentos
                dlBairro.SelectedValue = setCampoByGrid("sq_bairro");
                dlLogradouro.SelectedValue = setCampoByGrid("sq_logradouro");
                dlBairro.SelectedText = setCampoByGrid("nm_bairro");
                dlLogradouro.SelectedText = setCampoByGrid("nm_logradouro");
                mskCNH.Text = setCampoByGrid("nu_cnh");
                cbbCategoriaCNH.Text = setCampoByGrid("tp_cnh");
                txtRg.Text = setCampoByGrid("nu_rg");
                mskCrea.Text = setCampoByGrid("nu_crea");
                mskDataNascimento.Text = setCampoByGrid("dt_nascimento");
                txtNire.Text = setCampoByGrid("nu_nire");
                mskDataNire.Text = setCampoByGrid("dt_nire");
                txtOrgExpedidorRG.Text = setCampoByGrid("sg_orgaoExpedidorRg");

                // The query captures the current cnpj and sqContribuinte. Only the UI updates go
                // through BeginInvoke, which posts them to the form's thread; they refresh the
                // address layout and then bind the fetched table as DtItens.
                taskManagerContribuinte.Push(() =>
                {
                    Contribuinte contribuinte = new Contribuinte();
                    contribuinte.NuCnpj = frmPrincipal.nu_cnpj;
                    contribuinte.SqContribuinte = sqContribuinte;
                    var dtItens = contribuinte.getDependenteFinanceiroCompleto();
                    this.BeginInvoke((Action)(() =>
                    {
                        enderecoLocal();
                        DtItens = dtItens;
                        gridViewItem.DataSource = DtItens;
                    }));
                }, "Carregando dados do contribuinte.");
                // The second job only hands the composite key (cnpj, contribuinte) to the
                // attachments grid, and it passes no progress message.
                taskManagerContribuinte.Push(() => this.BeginInvoke((Action)(() => {
                    docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, sqContribuinte };
                })), null);

                // A false result from the task run sends the form back to Preparar(4). The finally
                // block still re-attaches the events.
                var result = taskManagerContribuinte.RunWorkParallel();
                if (!result) { Preparar(4); return; }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar(4);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        /// <summary>
        /// Indexes DtConsulta.DefaultView with the grid's current row index, so the grid rows must
        /// be in the same order as that view. A DBNull value becomes an empty string, and the
        /// result is always trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        /// <summary>
        /// Pressing Enter in the search box runs the same handler as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }
        /// <summary>
        /// Forwards to the Click handler so that setting Checked from code also re-lays the form.
        /// The radio that loses its check passes through the handler's Checked test and changes
        /// nothing.
        /// </summary>
        private void rdFisica_CheckedChanged(object sender, EventArgs e)
        {
            rdFisica_Click(rdFisica, e);
        }

        private void rdFisica_Click(object sender, EventArgs e)
        {
            if (rdFisica.Checked == true)
            {
                lblNome.Text = "Nome";
                lblCnpjCpf.Text = "CPF";
                mskCnpjCpf.Mask = "999,999,999-99";
                mskCnpjCpf.Focus();
                lblDataNire.Visible = false;
                lblNumeroNire.Visible = false;
                mskDataNire.Visible = false;
                txtNire.Visible = false;
                lblPis.Visible = true;
                txtPis.Visible = true;

                // Controls.Add appends a page at the end, so any missing Documentos and
                // Dependentes pages are placed after Endereço. Anexo is then moved behind them.
                if (!tabContribuinte.TabPages.Contains(tabDocumentos))
                    tabContribuinte.Controls.Add(tabDocumentos);

                if (!tabContribuinte.TabPages.Contains(tabDependente))
                    tabContribuinte.Controls.Add(tabDependente);
                //será adicionado novamente para manter a ordem correta nas abas
                tabContribuinte.Controls.Remove(tabAnexo);
                tabContribuinte.Controls.Add(tabAnexo);

            }
        }

        /// <summary>
        /// For jurídica the label and mask switch to CNPJ and the NIRE controls are shown. The
        /// Dependentes and Documentos pages are detached from the tab control, and Anexo is moved
        /// to the end.
        /// </summary>
        private void rdJuridica_Click(object sender, EventArgs e)
        {
            if (rdJuridica.Checked == true)
            {
                lblNome.Text = "Razão";
                lblCnpjCpf.Text = "CNPJ";
                mskCnpjCpf.Mask = "99,999,999/9999-99";
                mskCnpjCpf.Focus();
                lblDataNire.Visible = true;
                lblNumeroNire.Visible = true;
                mskDataNire.Visible = true;
                txtNire.Visible = true;

                if (tabContribuinte.TabPages.Contains(tabDependente))
                    tabContribuinte.Controls.Remove(tabDependente);

                if (tabContribuinte.TabPages.Contains(tabDocumentos))
                    tabContribuinte.Controls.Remove(tabDocumentos);
                //será adicionado novamente para manter a ordem correta nas abas
                tabContribuinte.Controls.Remove(tabAnexo);
                tabContribuinte.Controls.Add(tabAnexo);
            }
        }

        private void rdJuridica_CheckedChanged(object sender, EventArgs e)
        {
            rdJuridica_Click(rdJuridica, e);
        }


        /// <summary>
        /// Copies the dependent's key, name and CPF/CNPJ from the current row into the edit
        /// controls. It then clears every highlight and paints only this row with the edit color,
        /// which getIndiceItemEdicao later searches for.
        /// </summary>
        private void EditarGridViewItem()
        {
            int NuLinhaGrid;
            NuLinhaGrid = gridViewItem.CurrentCell.RowIndex;

            dlDependente.SelectedValue = gridViewItem.Rows[NuLinhaGrid].Cells["sq_contribuinteDependente"].Value.ToString();
            dlDependente.SelectedText = gridViewItem.Rows[NuLinhaGrid].Cells["nm_dependente"].Value.ToString();
            cpfCnpjDependente = gridViewItem.Rows[NuLinhaGrid].Cells["nu_cpfCnpjDependente"].Value.ToString();

            ResetarBGGridViewItem();
            MudarBGCell(NuLinhaGrid, Color.FromArgb(255, 255, 192));

            btnCancelarEdicao.Visible = true;
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Returns the first row whose first cell carries the edit color, or -1 when no row is
        /// being edited. Checking one cell is enough because MudarBGCell paints every cell of a
        /// row.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// Color.White means "restore the default", not literal white: odd rows get Lavender and
        /// even rows White. For example, rows 0, 1 and 2 become White, Lavender and White. Any
        /// other color is applied as given to every column.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridViewItem.Columns.Count; i++)
            {
            
                if(cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
                
            }
        }

        /// <summary>
        /// Works only when Estado is 1 or 2. It first validates the required controls on the
        /// dependents page and then checks for duplicates. After adding, it clears the page through
        /// the cancel handler and puts focus back on the dependent picker.
        /// </summary>
        private void btnAdicionar_Click_1(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            { 
                if (RequiredControls.IsValid(tabDependente))
                {
                    if (NaoExisteItemDuplicado())
                    {
                        AdicionarItens();
                        btnCancelarEdicao_Click_1(sender, e);
                        dlDependente.Focus();
                    }
                }             
            }

        }

        /// <summary>
        /// After the confirmation, the loop walks the view from the last index down. This keeps the
        /// indexes still to be visited in place while rows are deleted. Row i of the grid is
        /// assumed to match row i of DtItens.DefaultView.
        /// </summary>
        private void btnRemover_Click_1(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtItens != null)
                    {
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // A checkbox cell that was never set (null) counts as unchecked.
                            bool checkedValue = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;

                            //Verifica se o checkboxcolumn está selecionado
                            if (checkedValue)
                                DtItens.DefaultView[i].Delete();
                        }
                        // AcceptChanges commits the deletions, so the deleted rows leave the table
                        // before it is bound to the grid again.
                        DtItens.AcceptChanges();

                        gridViewItem.DataSource = DtItens;
                        btnCancelarEdicao_Click_1(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every input on the dependents page, hides this button and removes all highlights.
        /// After that, getIndiceItemEdicao returns -1.
        /// </summary>
        private void btnCancelarEdicao_Click_1(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabDependente);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// The guard avoids reading a current cell from an empty grid.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Moves the current cell to the cell under the mouse so that later actions use the clicked
        /// row. Header cells (index -1) are ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabDependente);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// Only right clicks on data cells open the menu. The event's X and Y are relative to the
        /// cell, so adding the cell rectangle's corner gives grid coordinates. For example, a cell
        /// at left 100, top 40 clicked at (5, 7) shows the menu at (105, 47).
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.Button == MouseButtons.Right)
            {
                (((DataGridView)sender).CurrentCell)
                    = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                //Seta a célula que vai ser auto-selecionada quando executar o comando EditMode
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                //Pegar a posição da célula
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                //Exibir o context menu
                contextMenuStrip.Show(((DataGridView)sender), rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// Runs after each binding, including the rebinding done after a removal, so the count
        /// follows the grid's current rows.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count;
        }

        /// <summary>
        /// Writes the header checkbox state into column 0 of every row. That is the column
        /// btnRemover_Click_1 reads to choose the rows to delete.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked; //coluna do checkbox
            }
        }

        /// <summary>
        /// The task immediately calls Invoke, so the query and the control changes run on the
        /// form's thread. The caller is not held up, because the task is only started here.
        /// </summary>
        private void enderecoLocal()
        {
            Task.Factory.StartNew(() =>
            {
                    Invoke(new Action(() =>
                    {
                        var campos = new Hashtable();
                        campos["nu_cnpj"] = frmPrincipal.nu_cnpj;

                        var dt = UnidGestora.Consultar(null, campos);

                        // Invoke rethrows exceptions on the task thread, for example when the
                        // query returns no row and Rows[0] fails. The continuation then receives
                        // the exception and reports it.
                        if (dlMunicipio.SelectedValue.Trim() == dt.Rows[0]["cd_municipio"].ToString().Trim())
                        {
                            // When the municipality matches, bairro and logradouro are chosen from
                            // the lookup lists, and the free-text fields and CEP are hidden. Any
                            // other municipality gets the opposite layout.
                            enderecoProprioMunicipio = true;
                            txtBairro.Visible = false;
                            txtEndereco.Visible = false;
                            mskCep.Visible = false;
                            lblCep.Visible = false;
                            dlBairro.Visible = true;
                            dlLogradouro.Visible = true;
                        }
                        else
                        {
                            enderecoProprioMunicipio = false;
                            txtBairro.Visible = true;
                            txtEndereco.Visible = true;
                            mskCep.Visible = true;
                            lblCep.Visible = true;
                            dlBairro.Visible = false;
                            dlLogradouro.Visible = false;

                        }
                    }));
            }
            ).ContinueWith(task =>
            {
                if (task.Exception != null)
                    Funcoes.TratarExcecao(task.Exception);
            }
            );
        }


        #region DL
        /// <summary>
        /// Keeps the chosen dependent's CPF/CNPJ from the picker's data keys in cpfCnpjDependente.
        /// </summary>
        private void dlDependente_AfterLoadedValueMember(object sender, EventArgs e)
        {
            cpfCnpjDependente = dlDependente.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
        }
        #endregion        

        /// <summary>
        /// Builds a one-column table whose value and display member are the same column. It holds a
        /// blank first row followed by 27 state codes in alphabetical order.
        /// </summary>
        private void CarregarComboUF()
        {
            cbbUf.Items.Clear();

            DataTable dt = new DataTable();
            dt.Columns.Add("cd_uf");
            DataRow dr = dt.NewRow();
            // The blank row inserted at position 0 gives the combo an empty first entry before AC.
            dt.Rows.InsertAt(dr, 0);

            dr = dt.NewRow();
            dr["cd_uf"] = "AC";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "AL";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "AM";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "AP";
            dt.Rows.Add(dr);            
            dr = dt.NewRow();
            dr["cd_uf"] = "BA";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "CE";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "DF";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "ES";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "GO";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "MA";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "MG";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "MS";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "MT";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "PA";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "PB";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "PE";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "PI";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "PR";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "RJ";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "RN";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "RO";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "RR";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "RS";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "SC";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "SE";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "SP";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["cd_uf"] = "TO";
            dt.Rows.Add(dr);

            cbbUf.DataSource = dt;
            cbbUf.ValueMember = "cd_uf";
            cbbUf.DisplayMember = "cd_uf";
        }

        /// <summary>
        /// Same assignment as dlDependente_AfterLoadedValueMember.
        /// </summary>
        private void dlDependente_AfterLoadedValueMember_1(object sender, EventArgs e)
        {
            cpfCnpjDependente = dlDependente.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
        }

        /// <summary>
        /// Each municipality that is loaded re-runs the choice between lookup lists and free-text
        /// address fields.
        /// </summary>
        private void dlMunicipio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            enderecoLocal();
        }
    }
}
