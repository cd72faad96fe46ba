/*
 * Implements the item-ordering mode of the bidding form, along with its report printing,
 * lookup-result handlers, lot validation and grid column switching. Ordering starts from
 * btnIrParaOrdenacao_Click or btnAlfabeticaOrdenacao_Click, which snapshot each row's nu_ordem
 * into ordemOriginalItens, sort DtItens.DefaultView by nu_ordemSort and lock the Save and Delete
 * buttons. The arrow buttons, the go-to field and alphabetical renumbering then change nu_ordem
 * and commit each change with AcceptChanges. Because every move is committed at once,
 * btnCancelarOrdenacao_Click undoes the ordering from the snapshot rather than through
 * RejectChanges alone. btnConcluirOrdenacao_Click keeps the new order and restores the normal
 * editing state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Tauro;
using _ixvivex.Report;


namespace Contabilis
{
 
    /// <summary>
    /// Classe formulario de Licitacao
    /// </summary>
    public partial class frmCadLicitacao : Office2007Form
    {
        #region Métodos de tratamentos da ordenação de itens

        /// <summary>
        /// Evento do botão imprimir que monta o relatório a ser impresso.
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="e">Argumentos do evento</param>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The progress dialog is closed here only when an exception is caught; on success it
            // stays open while the viewer is shown.
            progresso.Show("Abrindo Relatório", "Obtendo dados");
            string reportName;
            // Classification index 2 is the one that cbbTipoClassificacao_SelectedIndexChanged
            // treats as lot mode, so it selects the per-lot layout; every other index prints the
            // plain summary.
            if (cbbTipoClassificacao.SelectedIndex == 2)
                reportName = "relResumoLicitacaoLote.frx";
            else
                reportName = "relResumoLicitacao.frx";

            Relatorio rel = new Relatorio(reportName);
            // The report can be edited in the viewer only when the logged-in profile name is
            // exactly "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                Hashtable param = new Hashtable();
                param["@Titulo"] = "Resumo Licitação - Analítico";
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The two characters at offset 3 of the authorization date's mask text go to
                // Funcoes.MesExtenso, and the result is joined to the reference year with "/". The
                // mask text therefore needs at least five characters, or Substring throws and the
                // catch block handles it.
                param["@Exercicio"] = Funcoes.MesExtenso(mskDataAutorizacao.Text.Substring(3, 2)) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                // These filters select the data rows by taxpayer number, reference year, the
                // authorization year-month and the bidding number typed on the form.
                Hashtable filtroDataSet = new Hashtable();
                filtroDataSet["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtroDataSet["dt_ano"] = frmPrincipal.anoReferencia;
                filtroDataSet["dt_anoMes"] = mskDataAutorizacao.AnoMes;
                filtroDataSet["nu_licitacao"] = txtNumero.Text;

                // The data source is always fetched under the plain summary's name, even when the
                // lot layout was chosen above. Both layouts are therefore filled from the same
                // DataSet.
                DataSet dsSource = Relatorio.getSource(filtroDataSet, "relResumoLicitacao.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                progresso.Value = 50;
                progresso.Operation = "Configurando relatório";
                // dsSource is passed by ref, so the signature setup may replace the DataSet. This
                // call must come before RegistrarDados so that the registered data includes
                // whatever it adds.
                frmPrincipal.SetAssinaturaRelatorio(rel, ref dsSource, filtroDataSet);
                rel.RegistrarDados(dsSource);
                rel.AddParametro(param);
                progresso.Value = 100;
                // Parameters and data are attached before the report is handed to the shared
                // viewer, so the viewer receives a fully configured report.
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                progresso.Close();
            }
        }
   
        /// <summary>
        /// Evento do check Marcar Todas as sds que checa ou deschecar o checkbox da coluna sd no grid sd
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void chkTodasSDs_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvSD.Rows.Count; i++)
            {
                // Column 0 of every SD grid row takes the master checkbox state, so unchecking it
                // clears all rows, including ones that were checked by hand.
                gvSD.Rows[i].Cells[0].Value = chkTodasSDs.Checked;
            }
        }

        /// <summary>
        /// Metodo para ordenar itens.
        /// </summary>
        public void OrdernarItens(int indiceAtual, int indiceIrPara)
        {
            // A target above the current row shifts the row upward one neighbour at a time;
            // otherwise it shifts downward. For example, moving from index 4 to index 1 runs three
            // swaps, and each swap pushes the displaced neighbour down by one.
            if (indiceIrPara < indiceAtual)
            {
                for (int i = 1; i <= indiceAtual - indiceIrPara; i++)
                {
                    // The current cell is read again on every pass because the previous pass moved
                    // focus to the row's new position after the re-sort.
                    int linhaGrid = gvItem.CurrentCell.RowIndex;
                    // At the top row there is no neighbour to swap with, so the remaining passes
                    // only re-sort.
                    if (linhaGrid > 0)
                    {
                        //Pegar as duas ordem
                        int ordem1 = int.Parse(gvItem.Rows[linhaGrid].Cells["nu_ordem"].Value.ToString());
                        // Grid row i and DefaultView[i] are assumed to be the same record, which
                        // holds while the grid shows the view in its current sort.
                        int ordem2 = int.Parse(gvItem.Rows[linhaGrid - 1].Cells["nu_ordem"].Value.ToString());

                        //Trocar a ordem das duas linhas
                        DtItens.DefaultView[linhaGrid]["nu_ordem"] = ordem2;
                        // Only the two nu_ordem values are exchanged. The rows change places
                        // visibly once the view is re-sorted below.
                        DtItens.DefaultView[linhaGrid - 1]["nu_ordem"] = ordem1;
                        // Seta foco na linha que foi alterado a ordem
                        gvItem.CurrentCell = gvItem.Rows[linhaGrid - 1].Cells["nm_produto"];

                    }
                    // Re-sorting after each single swap makes the moved row's new index the
                    // starting point of the next pass.
                    DtItens.DefaultView.Sort = "nu_ordemSort asc";
                    this.ResetarBGGridViewItem(gvItem, false);
                }

            }
            else
            {
                // The downward branch mirrors the upward one. A target of 5 from index 2 runs
                // three passes, each swapping with the row below, and it stops swapping once the
                // last row is reached.
                for (int i = 1; i <= indiceIrPara - indiceAtual; i++)
                {

                    int linhaGrid = gvItem.CurrentCell.RowIndex;
                    // A row already at the bottom has no neighbour below, so the pass only
                    // re-sorts.
                    if (linhaGrid < (gvItem.RowCount - 1))
                    {
                        //Pegar as duas ordem
                        int ordem1 = int.Parse(gvItem.Rows[linhaGrid].Cells["nu_ordem"].Value.ToString());
                        int ordem2 = int.Parse(gvItem.Rows[linhaGrid + 1].Cells["nu_ordem"].Value.ToString());

                        //Trocar a ordem das duas linhas
                        DtItens.DefaultView[linhaGrid]["nu_ordem"] = ordem2;
                        DtItens.DefaultView[linhaGrid + 1]["nu_ordem"] = ordem1;
                        // Seta foco na linha que foi alterado a ordem
                        gvItem.CurrentCell = gvItem.Rows[linhaGrid + 1].Cells["nm_produto"];

                    }
                    DtItens.DefaultView.Sort = "nu_ordemSort asc";
                    this.ResetarBGGridViewItem(gvItem, false);
                }
            }

            // Committing makes the new nu_ordem values the row originals. After this,
            // RejectChanges can no longer undo the move, which is why cancelling restores from
            // ordemOriginalItens.
            DtItens.AcceptChanges();
            for (int i = 0; i < gvItem.Columns.Count; i++)
            {
                // Header sorting is turned off on every column so that a header click cannot
                // replace the nu_ordemSort order that the index-based swaps rely on.
                gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }


        /// <summary>
        /// Metodo para trocar itens.
        /// </summary>
        public void TrocarItens(int indiceAtual, int indiceIrPara)
        {
            // The source row is always the grid's current row. Only the row at the target index
            // takes part in the exchange, so rows between the two keep their positions. For
            // example, swapping positions 2 and 5 leaves 3 and 4 untouched.
            int linhaGrid = gvItem.CurrentCell.RowIndex;
            // No upper-bound check is made here; callers are expected to validate the target
            // first, as nuIrPara_Leave does through ValidarIrPara.
            if (indiceIrPara >= 0)
            {

                //Pegar as duas ordem
                int ordem1 = int.Parse(gvItem.Rows[linhaGrid].Cells["nu_ordem"].Value.ToString());
                // nu_ordem must hold an integer in both rows, because int.Parse throws on an empty
                // or non-numeric cell.
                int ordem2 = int.Parse(gvItem.Rows[indiceIrPara].Cells["nu_ordem"].Value.ToString());

                //Trocar a ordem das duas linhas
                DtItens.DefaultView[linhaGrid]["nu_ordem"] = ordem2;
                DtItens.DefaultView[indiceIrPara]["nu_ordem"] = ordem1;

                // Seta foco na linha que foi alterado a ordem
                gvItem.CurrentCell = gvItem.Rows[indiceIrPara].Cells["nm_produto"];

            }

            // The swap is committed before sorting, so the new order becomes the rows' original
            // values, and the view re-sorts to show both rows in their new places.
            DtItens.AcceptChanges();
            DtItens.DefaultView.Sort = "nu_ordemSort asc";
            this.ResetarBGGridViewItem(gvItem, false);
            for (int i = 0; i < gvItem.Columns.Count; i++)
            {
                gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Snapshot of each row's nu_ordem taken when ordering starts, keyed by the DataRow object
        /// itself. Cancelling restores from it. It stays null until ordering is first entered, and
        /// btnCancelarOrdenacao_Click sets it back to null.
        /// </summary>
        private Dictionary<DataRow, object> ordemOriginalItens;

        /// <summary>
        /// Guarda a ordem dos itens ao iniciar a ordenação.
        /// </summary>
        private void GuardarOrdemItens()
        {
            // A new dictionary is created on each call, so entering ordering mode again replaces
            // any earlier snapshot.
            ordemOriginalItens = new Dictionary<DataRow, object>();
            foreach (DataRow linha in DtItens.Rows)
                if (linha.RowState != DataRowState.Deleted)
                    ordemOriginalItens[linha] = linha["nu_ordem"];
        }

        /// <summary>
        /// Metodo para validar se o indice de ir para é validao ou não.
        /// </summary>
        /// <param name="indiceIrPara">indice de ir para</param>
        private bool ValidarIrPara(int indiceIrPara)
        {
            // Only the upper bound is checked, using 0-based indexes. With 10 rows, index 10 (the
            // user typing 11) is rejected and the message gives 10 as the maximum 1-based
            // position.
            if (indiceIrPara > (gvItem.RowCount - 1))
            {
                MessageBox.Show("Posição inválida. " +
                    "A posição máxima permitida é " + gvItem.RowCount.ToString() + ".",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus goes back to the go-to field so that the user can correct the value at
                // once.
                nuIrPara.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Evento do botão de se seta para cima.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnOrdemUp_Click(object sender, EventArgs e)
        {
            // Moving requires at least two rows; with one row or none the click does nothing.
            if (gvItem != null && gvItem.Rows.Count >= 2)
            {
                int linhaGrid = gvItem.CurrentCell.RowIndex;
                // The first row cannot move up, but the commit, re-sort and sort-mode lock below
                // still run.
                if (linhaGrid > 0)
                {
                    //Pegar as duas ordem
                    int ordem1 = int.Parse(gvItem.Rows[linhaGrid].Cells["nu_ordem"].Value.ToString());
                    int ordem2 = int.Parse(gvItem.Rows[linhaGrid - 1].Cells["nu_ordem"].Value.ToString());

                    //Trocar a ordem das duas linhas
                    DtItens.DefaultView[linhaGrid]["nu_ordem"] = ordem2;
                    // The values are swapped in the view, and focus then follows the moved row to
                    // its new index, so repeated clicks keep moving the same item.
                    DtItens.DefaultView[linhaGrid - 1]["nu_ordem"] = ordem1;
                    // Seta foco na linha que foi alterado a ordem
                    gvItem.CurrentCell = gvItem.Rows[linhaGrid - 1].Cells["nm_produto"];

                }
                // Each single step is committed immediately, in the same way as in OrdernarItens.
                DtItens.AcceptChanges();
                DtItens.DefaultView.Sort = "nu_ordemSort asc";
                this.ResetarBGGridViewItem(gvItem, false);
                for (int i = 0; i < gvItem.Columns.Count; i++)
                {
                    gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Evento do botão de se seta para baixo.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnOrdemDown_Click(object sender, EventArgs e)
        {
            if (gvItem != null && gvItem.Rows.Count >= 2)
            {
                int linhaGrid = gvItem.CurrentCell.RowIndex;
                // The last row cannot move down; its index equals RowCount - 1.
                if (linhaGrid < (gvItem.RowCount - 1))
                {
                    //Pegar as duas ordem
                    int ordem1 = int.Parse(gvItem.Rows[linhaGrid].Cells["nu_ordem"].Value.ToString());
                    int ordem2 = int.Parse(gvItem.Rows[linhaGrid + 1].Cells["nu_ordem"].Value.ToString());

                    //Trocar a ordem das duas linhas
                    DtItens.DefaultView[linhaGrid]["nu_ordem"] = ordem2;
                    // After the re-sort below, the row that held index linhaGrid + 1 sits at
                    // linhaGrid, and the moved row takes its place.
                    DtItens.DefaultView[linhaGrid + 1]["nu_ordem"] = ordem1;

                    // Seta foco na linha que foi alterado a ordem
                    gvItem.CurrentCell = gvItem.Rows[linhaGrid + 1].Cells["nm_produto"];

                }
                DtItens.AcceptChanges();
                DtItens.DefaultView.Sort = "nu_ordemSort asc";
                this.ResetarBGGridViewItem(gvItem, false);
                for (int i = 0; i < gvItem.Columns.Count; i++)
                {
                    gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Evento do botão de ordenação alfabética dos itens.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnOrdemAlfabetica_Click(object sender, EventArgs e)
        {
            // The row filter is cleared so that numbering covers every row and not just the
            // filtered subset.
            DtItens.DefaultView.RowFilter = "";
            // Sorting by product name first makes the loop index follow alphabetical order.
            // Writing nu_ordem does not reorder the view, because nu_ordem is not the sort key
            // here.
            DtItens.DefaultView.Sort = "nm_produto";
            for (int i = 0; i < DtItens.DefaultView.Count; i++)
            {
                // Positions are renumbered from 1 in name order. For example, names "Caneta",
                // "Arroz", "Borracha" receive 3, 1 and 2 respectively.
                DtItens.DefaultView[i]["nu_ordem"] = (i + 1);
            }
            // The new numbering is committed, and the view stays sorted by name afterwards.
            DtItens.AcceptChanges();
            DtItens.DefaultView.RowFilter = "";
            setResumo();
            TabControlItens.SelectedTab = tabItens;
        }

        /// <summary>
        /// Evento do botão descartar ordenação de itens.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnCancelarOrdenacao_Click(object sender, EventArgs e)
        {
            // Event handlers are detached during the restore and reattached at the end, so the
            // many row and control changes below do not trigger them.
            this.RemoverEvento();
            btnOrdemAlfabetica.Visible = false;
            btnOrdemAlfabetica.Enabled = false;
            this.HabilitarOrdenacaoIrPara(false);
            btnOpcao.Enabled = true;
            // RejectChanges alone does not bring back the old order, because every move was
            // already committed; the snapshot loop below does that.
            DtItens.RejectChanges();
            if (ordemOriginalItens != null)
            {
                foreach (KeyValuePair<DataRow, object> par in ordemOriginalItens)
                    if (par.Key.RowState != DataRowState.Detached && par.Key.RowState != DataRowState.Deleted)
                        par.Key["nu_ordem"] = par.Value;
                // The restore is committed and the snapshot discarded, so a second cancel has
                // nothing to reapply.
                DtItens.AcceptChanges();
                ordemOriginalItens = null;
            }
            DtItens.DefaultView.RowFilter = "";
            // The go-to field returns to position 1, its starting value for the next ordering
            // session.
            nuIrPara.Value = 1;
            setResumo();
            ResetarEdicao();
            this.AdicionarEvento();
            TabControlItens.SelectedTab = tabItens;
        }

        /// <summary>
        /// Evento do botão Concluir ordenação de itens.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnConcluirOrdenacao_Click(object sender, EventArgs e)
        {
            RemoverEvento();
            // When the lot field is shown and its value does not exceed the next free lot, the
            // edited lot is applied through EditarLoteGrupo before editing is reset. Otherwise the
            // order is kept as it already stands, since each move was committed when it was made.
            if (nuLoteGrupo.Visible && nuLoteGrupo.Value <= GetProximoLote())
            {
                this.EditarLoteGrupo();
                btnOpcao.Enabled = true;

                DtItens.DefaultView.RowFilter = "";
                nuIrPara.Value = 1;
                setResumo();
                ResetarEdicao();
            }
            else
            {
                // This branch resets editing first and then restores the buttons and filter; the
                // lot branch does the same steps in the opposite order.
                ResetarEdicao();

                btnOpcao.Enabled = true;
                DtItens.DefaultView.RowFilter = "";
                nuIrPara.Value = 1;
                setResumo();
            }
            // Handlers are reattached only after both branches finish, which matches the
            // RemoverEvento call at the start.
            AdicionarEvento();
            TabControlItens.SelectedTab = tabItens;
        }

        /// <summary>
        /// Metodo que exibe ou oculta os controles de ir para da ordenação de itens.
        /// </summary>
        /// <param name="sim">Indica se os controles ficam visíveis e habilitados</param>
        public void HabilitarOrdenacaoIrPara(Boolean sim)
        {
            // Visibility and enablement of the go-to button, label, numeric field and range
            // checkbox all follow the one flag.
            btnIrPara.Visible = sim;
            btnIrPara.Enabled = sim;
            lblIrPara.Visible = sim;
            lblIrPara.Enabled = sim;
            nuIrPara.Visible = sim;
            nuIrPara.Enabled = sim;
            chkOrdenarIntervalo.Visible = sim;
            chkOrdenarIntervalo.Enabled = sim;
            lblOrdenarIntervalo.Visible = sim;
            lblOrdenarIntervalo.Enabled = sim;
        }

        /// <summary>
        /// Evento Leave do campo nuIrPara que usa para ir para linha na ordenação de itens.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void nuIrPara_Leave(object sender, EventArgs e)
        {
            // The current grid row is taken as the source position, and the numeric field holds
            // the 1-based target.
            int IndiceAtual = gvItem.CurrentCell.RowIndex;
            // The target is converted to a 0-based index; for example, typing 3 targets grid index
            // 2.
            int irPara = int.Parse(nuIrPara.Value.ToString()) - 1;
            // Nothing happens when the target is the row already selected.
            if (IndiceAtual != irPara)
            {
                if (ValidarIrPara(irPara))
                {
                    // With the range option checked, the row shifts step by step and pushes every
                    // row in between. Otherwise only the two rows exchange places.
                    if (chkOrdenarIntervalo.Checked)
                    {
                        OrdernarItens(IndiceAtual, irPara);
                    }
                    else
                    {
                        TrocarItens(IndiceAtual, irPara);
                    }
                }
            }
        }

        /// <summary>
        /// Evento aciona leave do campo nuIrPara que usa para ir para linha na ordenação de itens.
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnIrPara_Click(object sender, EventArgs e)
        {
            // The Leave handler is reused directly; it reads neither sender nor the event
            // arguments, so passing null is enough.
            nuIrPara_Leave(nuIrPara, null);
        }
        
        /// <summary>
        /// Método com evento do da ordenação dos sub-itens
        /// </summary>
        /// <param name="sender"> Objeto de origem do evento</param>
        /// <param name="e">Argumentos do Evento.</param>
        private void btnIrParaOrdenacao_Click(object sender, EventArgs e)
        {
            // Ordering mode is entered only when there are at least two items to order.
            if (gvItem.Rows.Count > 1)
            {
                findBoxItem.ClearText();
                // The snapshot is taken before any sort or move, so cancelling can return to the
                // exact order from before the session.
                GuardarOrdemItens();

                // Sorting by nu_ordemSort makes grid row indexes match item positions, which the
                // move methods depend on.
                DtItens.DefaultView.Sort = "nu_ordemSort asc";
                gvItem.Rows[0].Selected = true;
                this.HabilitarOrdenacaoIrPara(true);
                btnConcluirOrdenacao.Visible = true;
                btnConcluirOrdenacao.Enabled = true;
                // Save and Delete are disabled both in the tool strip and as buttons, so the items
                // cannot be saved or removed while ordering is in progress.
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"] }, false);
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnExcluir"] }, false);
                btnGravar.Enabled = false;
                btnExcluir.Enabled = false;
                // If the panel's toggle button is still tagged "Expandir", its click handler is
                // invoked to switch the panel's state before ordering.
                if (btnUpDown2.Tag.Equals("Expandir"))
                {
                    btnUpDown_Click(btnUpDown2, null);
                }
                btnOrdemUp.Enabled = btnOrdemDown.Enabled = true;
                gvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.btnOpcao.Enabled = false;
                ResetarBGGridViewItem(gvItem, false);
                // The detail tabs are removed only if tabDotacao is still present, so entering
                // ordering a second time does not try to remove them again.
                if (TabControlItens.TabPages.Contains(tabDotacao))
                    this.RemoverTabs(new Control[] { tabDotacao,                           
                                                    tabVeiculoPublicacao,
                                                    tabDocumento,
                                                    tabParticipante,
                                                    tabComplemento,
                                                    tabConvenio,
                                                    tabAnexos });
                // The first row is selected again after the tab changes, so the arrow buttons
                // start from row 0.
                if (gvItem.Rows.Count >= 1)
                    gvItem.Rows[0].Selected = true;

                for (int i = 0; i < gvItem.Columns.Count; i++)
                {
                    gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Remove as tabs do TabControlItens dos itens.
        /// </summary>
        /// <param name="controles">Array de controles</param>
        private void RemoverTabs(Control[] controles)
        {
            // Each element is cast to TabPage by the foreach, so every control passed in must be a
            // TabPage or the loop throws InvalidCastException.
            foreach (TabPage tab in controles)
            {
                TabControlItens.TabPages.Remove(tab);
            }
        }

        /// <summary>
        /// Método com evento da ordenação alfabética dos sub-itens
        /// </summary>
        /// <param name="sender">Objeto de origem do evento.</param>
        /// <param name="e">Argumentos do Evento.</param> 
        private void btnAlfabeticaOrdenacao_Click(object sender, EventArgs e)
        {
            // The setup below matches btnIrParaOrdenacao_Click, except that the go-to controls are
            // hidden and the name-based renumbering runs at the end.
            if (gvItem.Rows.Count > 1)
            {
                findBoxItem.ClearText();
                // The snapshot is taken before the alphabetical renumbering below, so cancelling
                // brings back the previous order.
                GuardarOrdemItens();
                DtItens.DefaultView.Sort = "nu_ordemSort asc";

                gvItem.Rows[0].Selected = true;
                this.HabilitarOrdenacaoIrPara(false);
                btnConcluirOrdenacao.Visible = true;
                btnConcluirOrdenacao.Enabled = true;
                // The range checkbox and its label are enabled again after the hide call above,
                // but they remain invisible.
                chkOrdenarIntervalo.Enabled = true;
                lblOrdenarIntervalo.Enabled = true;

                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"] }, false);
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnExcluir"] }, false);
                btnGravar.Enabled = false;
                btnExcluir.Enabled = false;
                if (btnUpDown2.Tag.Equals("Expandir"))
                {
                    btnUpDown_Click(btnUpDown2, null);
                }
                btnOrdemUp.Enabled = btnOrdemDown.Enabled = true;
                gvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.btnOpcao.Enabled = false;
                ResetarBGGridViewItem(gvItem, false);
                if (TabControlItens.TabPages.Contains(tabDotacao))
                    this.RemoverTabs(new Control[] { tabDotacao, tabVeiculoPublicacao, tabDocumento, tabParticipante, tabComplemento, tabConvenio, tabAnexos });
                if (gvItem.Rows.Count >= 1)
                    gvItem.Rows[0].Selected = true;

                for (int i = 0; i < gvItem.Columns.Count; i++)
                {
                    gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // The alphabetical renumbering runs at once, which leaves the view sorted by
                // product name.
                btnOrdemAlfabetica_Click(btnOrdemAlfabetica, null);
            }
        }
        #endregion

        #region Métodos diversos

        /// <summary>
        /// Evento do nudItemLoteReservado
        /// </summary>
        private void nudItemLoteReservado_Click(object sender, EventArgs e)
        {
            // The reserved value is written to the grid only when the numeric control's Minimum
            // equals its Maximum.
            if (nudItemLoteReservado.Minimum == nudItemLoteReservado.Maximum)
            {
                if (gvItem.CurrentCell != null)
                {
                    if (!string.IsNullOrEmpty(nudItemLoteReservado.Value.ToString()))
                    {
                        gvItem.CurrentCell.Value = nudItemLoteReservado.Value;
                    }
                    else
                    {
                        if (nudItemLoteReservado.Visible)
                        {
                            gvItem.CurrentCell.Value = DBNull.Value;
                        }
                    }

                    // An empty reserved-quantity cell counts as 0. Otherwise the text is parsed as
                    // a double under the current culture.
                    double QuantidadeReservada = (!string.IsNullOrEmpty(gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["qt_reservada"].Value.ToString()))
                                               ? double.Parse(gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["qt_reservada"].Value.ToString())
                                               : 0;
                    //Quantidade reservada vazia ou 0 recebe quantidade valida
                    if ((gvItem.CurrentCell.RowIndex > -1)
                        && (!string.IsNullOrEmpty(gvItem.CurrentCell.Value.ToString())))
                    {
                        // An empty or zero reserved quantity defaults to "1,00" once the current
                        // cell holds a value. The comma is the decimal separator in this text.
                        if ((string.IsNullOrEmpty(gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["qt_reservada"].Value.ToString()))
                            || (QuantidadeReservada == 0))
                        {
                            gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["qt_reservada"].Value = "1,00";
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Validação do Lote
        /// </summary>
        private void nuLoteGrupo_Leave(object sender, EventArgs e)
        {
            // The lot number is clamped to the range from 1 up to the value returned by
            // GetProximoLote, which is recomputed for each check.
            if (nuLoteGrupo.Value < 1)
            {
                MessageBox.Show("Lote informado inválido. " +
                "O valor mínimo permitido é 1.",
                Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nuLoteGrupo.Value = 1;
                nuLoteGrupo.Focus();
            }
            // For example, if GetProximoLote returns 4 and the user enters 7, the message names 4
            // as the maximum and the field is set to 4.
            if (nuLoteGrupo.Value > GetProximoLote())
            {
                MessageBox.Show("Lote informado inválido. " +
                 "O valor máximo permitido é " + GetProximoLote() + ".",
                 Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nuLoteGrupo.Value = GetProximoLote();
                nuLoteGrupo.Focus();
            }
        }

        private void dlBaseLegal_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The trimmed selected value and the lookup's MaxLength are passed to
            // Funcoes.preencherZerosAEsquerda, and the result replaces the selection.
            dlBaseLegal.SelectedValue = Funcoes.preencherZerosAEsquerda(dlBaseLegal.SelectedValue.Trim(), dlBaseLegal.MaxLength);
        }

        /// <summary>
        /// Checks only the table that belongs to the currently selected tab, and only while that
        /// tab's cancel button is hidden. Returns false when the candidate row's key is already
        /// present. For any other tab it returns true.
        /// </summary>
        private bool NaoExisteDuplicado(DataRow linha)
        {
            if ((TabControlItens.SelectedTab == tabConvenio) && !btnCancelarConvenio.Visible)
            {
                if (DtConvenio != null)
                {
                    // Single quotes in the key are doubled so that the DataTable.Select filter
                    // expression stays well formed.
                    if (DtConvenio.Select("nu_convenio = '" + linha["nu_convenio"].ToString().Replace("'", "''") + "'").Length > 0)
                    {
                        return false;
                    }
                }
            }

            if ((TabControlItens.SelectedTab == tabVeiculoPublicacao) && !btnCancelarVeiculoPub.Visible)
            {
                if (DtVeiculoPub != null)
                {
                    if (DtVeiculoPub.Select("tp_publicacao = '" + linha["tp_publicacao"].ToString().Replace("'", "''") + "'").Length > 0)
                    {
                        return false;
                    }
                }
            }

            if ((TabControlItens.SelectedTab == tabDocumento) && !btnCancelarDocumento.Visible)
            {
                if (DtDocumento != null)
                {
                    if (DtDocumento.Select("sq_documento = '" + linha["sq_documento"].ToString().Replace("'", "''") + "'").Length > 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void dlVeiculoPub_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlVeiculoPub.ReturnTable;
            // Several results are all added to the grid table, skipping keys that are already
            // present; a single result is put into the lookup itself; an empty result changes
            // nothing.
            if (dt.Rows.Count > 1)
            {
                foreach (DataRow linha in dt.Rows)
                {
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtVeiculoPub.NewRow();
                        row["tp_publicacao"] = linha["tp_publicacao"];
                        row["nm_tipopublicacao"] = linha["nm_tipopublicacao"];
                        DtVeiculoPub.Rows.Add(row);
                    }
                }
                // Committing leaves the added rows in the Unchanged state and not Added.
                DtVeiculoPub.AcceptChanges();
                // The table is rebound so that the grid shows the newly added rows.
                gvVeiculoPub.DataSource = DtVeiculoPub;
            }
            else
            {
                if (dt.Rows.Count == 1)
                {
                    dlVeiculoPub.SelectedValue = dt.DefaultView[0]["tp_publicacao"].ToString();
                    dlVeiculoPub.SelectedText = dt.DefaultView[0]["nm_tipopublicacao"].ToString();
                }
            }
        }

        private void dlDocumento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlDocumento.ReturnTable;
            if (dt.Rows.Count > 1)
            {
                foreach (DataRow linha in dt.Rows)
                {
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtDocumento.NewRow();
                        row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        row["sq_documento"] = linha["sq_documento"].ToString();
                        row["ds_documento"] = linha["ds_documento"].ToString();
                        // The deactivation date is copied only when it is non-empty, so the column
                        // keeps its default value otherwise.
                        if (!string.IsNullOrEmpty(linha["dt_desativacao"].ToString()))
                        {
                            row["dt_desativacao"] = linha["dt_desativacao"].ToString();
                        }
                        // The new row also takes its taxpayer number from frmPrincipal.nu_cnpj and
                        // not from the lookup result.
                        DtDocumento.Rows.Add(row);
                    }
                }
                DtDocumento.AcceptChanges();
                gvDocumento.DataSource = DtDocumento;
            }
            else
            {
                if (dt.Rows.Count == 1)
                {
                    dlDocumento.SelectedValue = dt.DefaultView[0]["sq_documento"].ToString();
                    dlDocumento.SelectedText = dt.DefaultView[0]["ds_documento"].ToString();
                    // With a single match, the deactivation date travels in the lookup's DataKeys
                    // and not in a table row.
                    dlDocumento.DataKeys["dt_desativacao"] = dt.DefaultView[0]["dt_desativacao"].ToString();
                }
            }
        }

        private void dlConvenio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlConvenio.ReturnTable;
            if (dt.Rows.Count > 1)
            {
                foreach (DataRow linha in dt.Rows)
                {
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtConvenio.NewRow();
                        // Each field is copied as its string form, so the DataTable converts it to
                        // the column's type on assignment.
                        row["sq_convenio"] = linha["sq_convenio"].ToString();
                        row["dt_ano"] = linha["dt_ano"].ToString();
                        row["nu_convenio"] = linha["nu_convenio"].ToString();
                        row["nm_tipoConvenio"] = linha["nm_tipoConvenio"].ToString();
                        row["ds_objeto"] = linha["ds_objeto"].ToString();
                        row["vl_total"] = linha["vl_total"].ToString();
                        row["tp_convenio"] = linha["tp_convenio"].ToString();
                        row["sg_uf"] = linha["sg_uf"].ToString();
                        DtConvenio.Rows.Add(row);
                    }
                }
                DtConvenio.AcceptChanges();
                gvConvenio.DataSource = DtConvenio;
            }
            else
            {
                if (dt.Rows.Count == 1)
                {
                    // For a single match, the convenio number becomes the selected value and the
                    // object description the shown text. The remaining fields are kept in DataKeys
                    // for later use.
                    dlConvenio.SelectedValue = dt.DefaultView[0]["nu_convenio"].ToString();
                    dlConvenio.SelectedText = dt.DefaultView[0]["ds_objeto"].ToString();
                    dlConvenio.DataKeys["sq_convenio"] = dt.DefaultView[0]["sq_convenio"].ToString();
                    dlConvenio.DataKeys["tp_convenio"] = dt.DefaultView[0]["tp_convenio"].ToString();
                    dlConvenio.DataKeys["dt_ano"] = dt.DefaultView[0]["dt_ano"].ToString();
                    dlConvenio.DataKeys["nm_tipoConvenio"] = dt.DefaultView[0]["nm_tipoConvenio"].ToString();
                    dlConvenio.DataKeys["vl_total"] = dt.DefaultView[0]["vl_total"].ToString();
                    dlConvenio.DataKeys["sg_uf"] = dt.DefaultView[0]["sg_uf"].ToString();
                }
            }
        }

        private void btnDivisaoItensEppMePorSD_Click_1(object sender, EventArgs e)
        {
            // The division form is created anew on every click and handed to the main form's Show
            // method.
            frmPrincipal.formulario.Show(new frmCadLicitacaoDivisaoCotaEPPME());
        }

        #endregion

        #region Métodos de cores

        /// <summary>
        /// Evento de desenho na tela da borda do panel com as cores do semafaro
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="e">Argumentos do evento</param>
        private void pnStatus_Paint(object sender, PaintEventArgs e)
        {
            // A 1-pixel inset red border is drawn on all four sides of e.ClipRectangle, which is
            // the region being repainted.
            ControlPaint.DrawBorder(e.Graphics,
                e.ClipRectangle, Color.FromArgb(255, 0, 0),
                1, ButtonBorderStyle.Inset,
                Color.FromArgb(255, 0, 0), 1,
                ButtonBorderStyle.Inset,
                Color.FromArgb(255, 0, 0), 1,
                ButtonBorderStyle.Inset,
                Color.FromArgb(255, 0, 0), 1,
                ButtonBorderStyle.Inset);
        }

        #endregion

        #region Troca de cor CBB  e Visibilidades do GRID

        private void cbbTipoClassificacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 1 and default set the same layout: lot and reference columns hidden and the
            // lot controls disabled. Index 2 shows the lot column as well.
            switch (cbbTipoClassificacao.SelectedIndex)
            {
                case 1:
                    AlteraDadosColunaGridDesativaControles(null, false, false, false, true, false);
                    break;

                case 2:
                    AlteraDadosColunaGridDesativaControles("Lote EPP/ME", true, true, true, true, true);
                    break;

                case 3:
                    // Index 3 shows the reference and reserved-quantity columns, titled "Item
                    // EPP/ME", but keeps the lot column hidden.
                    AlteraDadosColunaGridDesativaControles("Item EPP/ME", false, true, true, true, true);
                    break;

                default:
                    AlteraDadosColunaGridDesativaControles(null, false, false, false, true, false);
                    break;
            }
        }

        private void AlteraDadosColunaGridDesativaControles(string titulo, bool showLote, bool showNuReferencia, bool showQtdReservada, bool Somenteleitura, bool habilitaControles)
        {
            gvItem.Columns["nu_lote"].Visible = showLote;
            gvItem.Columns["nu_referencia"].Visible = showNuReferencia;
            // A null title leaves the reference column's previous header text in place.
            if (!string.IsNullOrEmpty(titulo))
                gvItem.Columns["nu_referencia"].HeaderText = titulo;
            gvItem.Columns["qt_reservada"].Visible = showQtdReservada;
            // Every case in cbbTipoClassificacao_SelectedIndexChanged passes true, so the
            // lot-count field stays read-only in all of them.
            mskNuQtdLotes.ReadOnly = Somenteleitura;
            nudItemLote.Enabled = habilitaControles;
            mskQtdItemReservada.Enabled = habilitaControles;
            nudItemLoteReservado.Enabled = habilitaControles;
        }
        #endregion

        /// <summary>
        /// Libera os recursos utilizados pelo formulário.
        /// </summary>
        /// <param name="disposing">Indica se os recursos gerenciados devem ser liberados</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, and not when
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
