/*
 * Maintains the links between a sector, an órgão and a budget unit for the current CNPJ and
 * reference year, held in the in-memory table dtSetorOrgaoUnid that the grid shows. Every load and
 * reload goes through bgwSetorOrgaoUnid. Its worker fetches the table, and its completion handler
 * replaces dtSetorOrgaoUnid and rebinds gvItem. Rows are added from the three lookup lists, edited
 * after a right-click on Editar (which marks the row in pale yellow), and removed by their
 * checkboxes. Each change is committed to the table at once with AcceptChanges. Gravar passes the
 * whole table to SalvarSetorOrgaoUnid and then reloads it. Imprimir builds a separate report from
 * its own data source.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadSetorOrgaoUnid : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current editing mode. It starts at the default 0, which matches neither Modo value,
        /// until Preparar sets it. Until then btnAddItem_Click adds or changes no rows; that lasts
        /// until an órgão has loaded or an edit has begun.
        /// </summary>
        private Modo Estado;
        /// <summary>
        /// Working copy of the grid's rows. This empty instance is replaced by the table from each
        /// successful background load, and every add, edit and remove step changes that table in
        /// place before Gravar saves it.
        /// </summary>
        private DataTable dtSetorOrgaoUnid = new DataTable();

        public frmCadSetorOrgaoUnid()
        {
            InitializeComponent();
            // Only the columns declared in the designer are shown, bound by DataPropertyName.
            // Other fields of the table, such as nu_setor, nu_cnpj and dt_ano, stay out of the
            // grid but are still read and written by code.
            gvItem.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The flag is not read; the method only moves focus to the paginas tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        private bool ValidaCampos()
        {
            // Always true, so saving depends only on the required-control check in
            // btnGravar_Click.
            return true;
        }

        private void Preparar(Modo modo)
        {
            // Sets Estado and the status message for the mode and blanks the record counter; any
            // other value leaves everything unchanged.
            switch (modo)
            {
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    break;
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    break;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO
                    , Constante.TITULO_GRAVACAO
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Saving happens only after a Yes to the confirmation and a passing required-field
                // check, and the whole in-memory table is passed to the business layer.
                if (RequiredControls.IsValid(this, new Control[] { tabItens }))
                {
                    if (ValidaCampos())
                    {
                        SetorOrgaoUnidOrcamentaria.SalvarSetorOrgaoUnid(dtSetorOrgaoUnid);

                        // The reload runs asynchronously, so the success message appears and the
                        // fields are cleared before the grid is refreshed with the saved data.
                        bgwSetorOrgaoUnid.RunWorkerAsync();


                        MessageBox.Show("Estrutura gravada com sucesso!", "Estrutura Organizacional", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Funcoes.LimparCampo(this);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the row being edited by the pale yellow (255,255,192) that
        /// toolStripMenuItemEditar_Click paints on it, checking only the first cell. Returns -1
        /// when no row has that colour, for example after CancelarEdicaoItens has restored the
        /// normal colours.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (gvItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void CancelarEdicaoItens()
        {
            // Leaves edit mode: unlocks and clears the three lookup lists, hides Cancelar, shows
            // the remove button again and restores the row colours. Restoring the colours also
            // removes the marker that getIndiceItemEdicao looks for.
            dlOrgao.ReadOnlyAll = false;
            dlUnidOrc.ReadOnlyAll = false;
            dlSetor.ReadOnlyAll = false;
            Funcoes.LimparCampo(tabItens);
            btnCancelarItem.Visible = false;
            btnRemItem.Visible = true;
            dlOrgao.Clear();
            dlUnidOrc.Clear();
            dlSetor.Clear();

            ResetarBGGridViewItem();
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // The row comes from the grid's current cell, which gvItem_CellMouseClick sets on the
            // right-click that opened the menu. The values are read from DefaultView at the same
            // index, so grid row order and view order are taken to match.
            int rowIndex = gvItem.CurrentCell.RowIndex;
            Preparar(Modo.ALTERAR);

            DataGridViewRow row = gvItem.Rows[rowIndex];
            dlOrgao.SelectedValue = dtSetorOrgaoUnid.DefaultView[rowIndex]["cd_orgao"].ToString();
            dlOrgao.SelectedText = dtSetorOrgaoUnid.DefaultView[rowIndex]["nm_orgao"].ToString();
            dlUnidOrc.SelectedValue = dtSetorOrgaoUnid.DefaultView[rowIndex]["cd_unidorcamentaria"].ToString();
            dlUnidOrc.SelectedText = dtSetorOrgaoUnid.DefaultView[rowIndex]["nm_unidorcamentaria"].ToString();

            // nu_setor is the sector list's value member, and only the visible number and name are
            // restored here. btnAddItem_Click keeps the row's old sq_setor unless DataKeys holds a
            // non-empty sq_setor.
            dlSetor.SelectedValue = dtSetorOrgaoUnid.DefaultView[rowIndex]["nu_setor"].ToString();
            dlSetor.SelectedText = dtSetorOrgaoUnid.DefaultView[rowIndex]["nm_setor"].ToString();

            dlOrgao.ReadOnlyAll = false;
            dlUnidOrc.ReadOnlyAll = false;
            dlSetor.ReadOnlyAll = false;

            // Clears any earlier marker first, so only one row is pale yellow and
            // getIndiceItemEdicao finds this one.
            ResetarBGGridViewItem();
            MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192));
            btnCancelarItem.Visible = true;
        }

        private void ResetarBGGridViewItem()
        {

            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        private void MudarBGCell(int linha, Color cor)
        {
            // Paints every cell of the row. Color.White means restore the normal look, where odd
            // rows get Lavender to match the grid's alternating style. For example, row 3 gives 3
            // % 2 == 1 and turns Lavender, while row 2 turns White.
            for (int ii = 0; ii < gvItem.Columns.Count; ii++)
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[ii].Style.BackColor = cor;
                }
                else
                {
                    gvItem.Rows[linha].Cells[ii].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Required fields on the tab are checked first, and after either branch the whole form
            // is cleared by LimparCampo.
            if (RequiredControls.IsValid(tabItens))
            {
                switch (Estado)
                {
                    case Modo.INCLUIR:
                        // Adds a row only if the table exists and SetorExisteOrgaoUnidOrcamentaria
                        // returns false; that check goes through the business object, not the rows
                        // already in the grid. sq_setor comes from the sector list's DataKeys and
                        // int.Parse throws if it is not a number.
                        if ((dtSetorOrgaoUnid != null) && (!SetorExisteOrgaoUnidOrcamentaria((int.Parse(dlSetor.DataKeys["sq_setor"].ToString())), dlOrgao.SelectedValue, dlUnidOrc.SelectedValue)))
                        {
                            DataRow linha = dtSetorOrgaoUnid.NewRow();
                            linha["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            linha["dt_ano"] = frmPrincipal.anoReferencia;
                            linha["cd_orgao"] = dlOrgao.SelectedValue.ToString();
                            linha["nm_orgao"] = dlOrgao.SelectedText.ToString();
                            linha["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue.ToString();
                            linha["nm_unidorcamentaria"] = dlUnidOrc.SelectedText.ToString();
                            linha["sq_setor"] = dlSetor.DataKeys["sq_setor"].ToString();
                            linha["nu_setor"] = dlSetor.SelectedValue.ToString();
                            linha["nm_setor"] = dlSetor.SelectedText;




                            dtSetorOrgaoUnid.Rows.Add(linha);
                            // AcceptChanges commits the new row at once, so the table holds no
                            // pending changes; the same pattern follows every edit and removal.
                            dtSetorOrgaoUnid.AcceptChanges();
                            dlOrgao.Clear();
                            dlUnidOrc.Clear();
                            dlSetor.Clear();
                        }
                        else
                        {
                            MessageBox.Show("Setor já associado ao Órgão e Unidade Orçamentária.", "Setor já associado", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
                        }
                        break;
                    case Modo.ALTERAR:
                        // Writes back through DefaultView at the marked row's index, matching how
                        // toolStripMenuItemEditar_Click read it.
                        int indiceItemEdicao = getIndiceItemEdicao();
                        dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["cd_orgao"] = dlOrgao.SelectedValue.ToString();
                        dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["nm_orgao"] = dlOrgao.SelectedText.ToString();
                        dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue.ToString();
                        dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["nm_unidorcamentaria"] = dlUnidOrc.SelectedText.ToString();
                        // The sector fields change only when a sector key is present and
                        // non-empty; otherwise the row keeps its previous sector.
                        if ((dlSetor.DataKeys["sq_setor"] != null)
                            && (!string.IsNullOrEmpty(dlSetor.DataKeys["sq_setor"].ToString())))
                        {
                            dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["sq_setor"] = dlSetor.DataKeys["sq_setor"].ToString();
                            dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["nu_setor"] = dlSetor.SelectedValue.ToString();
                            dtSetorOrgaoUnid.DefaultView[indiceItemEdicao]["nm_setor"] = dlSetor.SelectedText;

                        }

                        // Returns to insert mode, commits, and then leaves edit mode, which clears
                        // the lists and the pale yellow marker.
                        Preparar(Modo.INCLUIR);
                        dtSetorOrgaoUnid.AcceptChanges();
                        dlOrgao.Enabled = true;
                        dlUnidOrc.Enabled = true;
                        CancelarEdicaoItens();
                        break;
                }
                Funcoes.LimparCampo(this);
            }
        }

        private void btnCancelarItem_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        private void RemoverItem()
        {
            // Walks backwards so that deleting a row does not shift the indices still to visit;
            // grid row i and DefaultView row i are taken as the same record. A checkbox cell that
            // was never set holds null and counts as unchecked.
            for (int i = dtSetorOrgaoUnid.DefaultView.Count - 1; i >= 0; i--)
            {
                bool valor = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
                if (valor)
                {
                    dtSetorOrgaoUnid.DefaultView[i].Delete();
                }
            }
            // Commits the deletions so the rows leave the table, then rebinds the grid.
            dtSetorOrgaoUnid.AcceptChanges();
            dlOrgao.Clear();
            dlUnidOrc.Clear();
            dlSetor.Clear();
            gvItem.DataSource = dtSetorOrgaoUnid;
        }

        private bool existeItemSelecionado()
        {
            // Uses the same null-as-unchecked rule as RemoverItem and stops at the first checked
            // row.
            for (int i = gvItem.Rows.Count - 1; i >= 0; i--)
            {
                bool valor = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
                if (valor)
                    return true;
            }
            return false;
        }

        private void btnRemItem_Click(object sender, EventArgs e)
        {
            if (existeItemSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                    }
                    catch (Exception erro)
                    {
                        Funcoes.TratarExcecao(erro);
                    }
                }
            }
            else
            {
                MessageBox.Show("Uma linha precisa está selecionada!", "Estrutura Organizacional", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header box state into every row's checkbox cell; these are the values
            // RemoverItem and existeItemSelecionado read later.
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (chkAll.Checked == true)
                {
                    gvItem.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gvItem.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private bool SetorExisteOrgaoUnidOrcamentaria(int sq_setor, string cd_orgao, string cd_unidorcamentaria)
        {
            // Builds the business object from the CNPJ and year in frmPrincipal, the given
            // sq_setor and the codes selected in dlOrgao and dlUnidOrc, and returns Existe's
            // answer.
            SetorOrgaoUnidOrcamentaria setorOrgaoUnidOrcamentaria = new SetorOrgaoUnidOrcamentaria();
            setorOrgaoUnidOrcamentaria.NuCnpj = frmPrincipal.nu_cnpj;
            setorOrgaoUnidOrcamentaria.DtAno = frmPrincipal.anoReferencia;
            setorOrgaoUnidOrcamentaria.SqSetor = sq_setor;
            setorOrgaoUnidOrcamentaria.CdOrgao = dlOrgao.SelectedValue.ToString();
            setorOrgaoUnidOrcamentaria.CdUnidorcamentaria = dlUnidOrc.SelectedValue.ToString();
            return setorOrgaoUnidOrcamentaria.Existe();
        }

        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Counts grid rows after each binding; with AllowUserToAddRows off there is no new-row
            // placeholder to subtract.
            lblSumario.Text = "Registro(s) :" + gvItem.Rows.Count.ToString();
        }

        private void gvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // If the right mouse button was clicked, select the row and show the context menu  
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // The cell rectangle is in grid coordinates and e.X, e.Y are relative to the cell,
                // so their sum places the menu at the pointer.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private bool NaoExisteItemDuplicado(DataRow linha)
        {


            // Counts grid rows that already have the selected órgão and unit and the candidate's
            // sq_setor, comparing text forms and skipping rows whose cd_orgao cell is null. Any
            // match makes the method return false.
            int qtde = gvItem.Rows.Cast<DataGridViewRow>().Where
                (c => c.Cells["cd_orgao"].Value != null
                    && Convert.ToString(c.Cells["cd_orgao"].Value) == (dlOrgao.SelectedValue)
                    && Convert.ToString(c.Cells["cd_unidorcamentaria"].Value) == (dlUnidOrc.SelectedValue)
                    && Convert.ToString((c.Cells["sq_setor"].Value)) == ((linha["sq_setor"]).ToString())
                    ).Count();

            if (qtde > 0) return false;

            return true;
        }

        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Handles what the multi-select sector list returns. With several rows, each one not
            // already in the grid with the chosen órgão and unit becomes a new row. With exactly
            // one, it becomes the list's selection and DataKeys entry, so btnAddItem_Click can add
            // it. With none, nothing changes.
            DataTable tb = dlSetor.ReturnTable;
            if (tb.Rows.Count > 1)
            {

                foreach (DataRow linha in tb.Rows)
                {
                    // Example: three sectors are returned and one is already linked to this órgão
                    // and unit, so two rows are added.
                    if (NaoExisteItemDuplicado(linha))
                    {
                        DataRow linhaNovaSetorPessoal = dtSetorOrgaoUnid.NewRow();
                        linhaNovaSetorPessoal["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        linhaNovaSetorPessoal["dt_ano"] = frmPrincipal.anoReferencia;
                        linhaNovaSetorPessoal["cd_orgao"] = dlOrgao.SelectedValue.ToString();
                        linhaNovaSetorPessoal["nm_orgao"] = dlOrgao.SelectedText.ToString();
                        linhaNovaSetorPessoal["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue.ToString();
                        linhaNovaSetorPessoal["nm_unidorcamentaria"] = dlUnidOrc.SelectedText.ToString();
                        linhaNovaSetorPessoal["sq_setor"] = linha["sq_setor"];
                        linhaNovaSetorPessoal["nu_setor"] = linha["nu_setor"];
                        linhaNovaSetorPessoal["nm_setor"] = linha["nm_setor"];

                        dtSetorOrgaoUnid.Rows.Add(linhaNovaSetorPessoal);
                    }
                }
                // Commits and rebinds once, after the loop.
                dtSetorOrgaoUnid.AcceptChanges();
                gvItem.DataSource = dtSetorOrgaoUnid;
            }
            else
            {
                if (tb.Rows.Count == 1)
                {
                    dlSetor.SelectedValue = tb.DefaultView[0]["nu_setor"].ToString();
                    dlSetor.SelectedText = tb.DefaultView[0]["nm_setor"].ToString();
                    dlSetor.DataKeys["sq_setor"] = tb.DefaultView[0]["sq_setor"].ToString();
                }
            }
        }

        private void bgwSetorOrgaoUnid_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it touches no controls and only passes the CNPJ and
            // year; the table goes to RunWorkerCompleted through e.Result.
            Hashtable parametros = new Hashtable();
            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoReferencia;

            e.Result = SetorOrgaoUnidOrcamentaria.ObterLotacoes(parametros);
        }

        private void bgwSetorOrgaoUnid_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Hides the loading panel in every case, but replaces the table only when the worker
            // did not throw; a failed load leaves the existing table, which btnAtualizar_Click has
            // already emptied, in place.
            pnProgress.Visible = false;
            if (e.Error == null)
            {
                dtSetorOrgaoUnid = e.Result as DataTable;
                gvItem.DataSource = dtSetorOrgaoUnid;
            }
        }

        private void dlOrgao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Selecting an órgão puts the form into insert mode, which is what lets
            // btnAddItem_Click add rows; an empty value leaves the mode unchanged.
            if (!string.IsNullOrEmpty(dlOrgao.SelectedValue))
            {
                Preparar(Modo.INCLUIR);
            }
        }

        private void frmCadSetorOrgaoUnid_Load(object sender, EventArgs e)
        {
            pnProgress.Visible = true;
            bgwSetorOrgaoUnid.RunWorkerAsync();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Ignored while a load is running, because BackgroundWorker.RunWorkerAsync throws when
            // the worker is busy; otherwise the grid is emptied and reloaded.
            if (!bgwSetorOrgaoUnid.IsBusy)
            {
                dtSetorOrgaoUnid.Rows.Clear();
                gvItem.DataSource = dtSetorOrgaoUnid;
                pnProgress.Visible = true;
                bgwSetorOrgaoUnid.RunWorkerAsync();
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio rel = new Relatorio("relestruturaOrganizacional.frx");
            // Only the Root profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // Shows the wait indicator. It is hidden before the viewer opens and again in
                // finally, so an exception also closes it.
                mostraEspera.Executar(true);

                //Parametros do topo da tela
                Hashtable parametrosCabec = new Hashtable();
                parametrosCabec["@Titulo"] = "Estrutura Organizacional";
                parametrosCabec["@Informativo"] = "";
                parametrosCabec["@Contador"] = frmPrincipal.nm_contador;
                parametrosCabec["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametrosCabec["@Federacao"] = frmPrincipal.federacao;
                parametrosCabec["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametrosCabec["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametrosCabec["@Sistema"] = frmPrincipal.RodapeReport;

                // Adds the AssinaturaPrefeito image when the reference month is earlier than
                // mesReferenciaAnt or the year is closed, provided a signature exists. For
                // example, month 3 against a previous reference of 5 qualifies.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)
                                || frmPrincipal.AnoEncerrado)
                                && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }


                Hashtable parametro = new Hashtable();
                parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametro["dt_ano"] = frmPrincipal.anoReferencia;

                // Report data come from Relatorio.getSource for the CNPJ and year, not from the
                // grid, so rows not yet saved do not appear in the printout.
                DataSet dsRelatorio = Relatorio.getSource(parametro, "relestruturaOrganizacional.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The data set is passed by ref, so setAssinaturaRelatorio may change or replace
                // it before it is registered.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dsRelatorio, parametro, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(dsRelatorio);
                rel.AddParametro(parametrosCabec);
                mostraEspera.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private enum Modo
        {
            /// <summary>
            /// Values start at 1, so an Estado that was never set (0) matches neither case.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2
        }
    }
}
