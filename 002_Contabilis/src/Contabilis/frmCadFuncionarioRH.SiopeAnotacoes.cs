/*
 * Manages the SIOPE and annotation tabs of the employee form, plus tab-switch filtering, the
 * expand/collapse layout, SEFIP/RAIS requirement toggles, transferring the employee to a
 * subordinate entity and opening the payroll entry form. SIOPE rows live in DtLotacaoFuncionario,
 * and gridSiope and gridLotacaoFuncionario show that table through row filters set when tabs
 * change. Whether btnSiopeCancelar is visible is the shared edit-mode flag: EditarGridViewSiope
 * shows it and btnSiopeCancelar_Click hides it, and ExisteSiopeDuplicado reads it to choose
 * between add and edit checks. Annotations follow the same pattern with DtAnotacao, gridAnotacoes
 * and btnCancEdtAnotacao. Adding and removing run only when Estado is 1 or 2.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadFuncionarioRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Método para Validar Configuração SIOPE caso exista itens Associados
        /// </summary>
        /// <returns>Retorna TRUE, caso NÃO exista itens Associados para o Servidor</returns>
        private bool ExisteSiopeDuplicado(string codigoMes)
        {
            // Returns true when the table has not been loaded, so nothing blocks the caller. A
            // true result means no duplicate was found.
            if (DtLotacaoFuncionario != null)
            {
                // A hidden cancel button means a new SIOPE entry is being added. A visible one,
                // set by EditarGridViewSiope, means the current gridSiope row is being edited.
                if (!btnSiopeCancelar.Visible)
                {
                    // In add mode, any row with the same month and reference year that already has
                    // a SIOPE type counts as a duplicate. Both values are joined into the filter
                    // expression as quoted literals.
                    if (DtLotacaoFuncionario.Select("cd_mes ='" + codigoMes + "' and sq_tipoSiope is not null and dt_ano = '" + frmPrincipal.anoReferencia + "'").Length > 0)
                    {
                        MessageBox.Show("Já existe uma configuração do SIOPE no mês de \"" + dlLotacaoFuncionario.SelectedText + "\".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // false signals a duplicate to the caller, after the message has already
                        // been shown.
                        return false;
                    }
                }
                else
                {
                    // In edit mode, the current row's month is replaced with the new month for a
                    // moment, so the count below includes the edited row itself.
                    DataGridViewRow dtRow = gridSiope.CurrentRow;
                    var codigoMesAnterior = dtRow.Cells["cd_mesSiope"].Value.ToString();
                    dtRow.Cells["cd_mesSiope"].Value = codigoMes;

                    // The edited row alone gives a count of 1, so 2 or more means another row
                    // already uses that month. Example: rows with months 3, 5 and 7. Editing the 5
                    // row to 7 gives two matches and fails. Editing it to 6 gives one match and
                    // passes.
                    int countMesRepetido = 0;
                    for (int i = 0; i < gridSiope.Rows.Count; i++)
                    {
                        if (gridSiope.Rows[i].Cells["cd_mesSiope"].Value.ToString() == codigoMes)
                            countMesRepetido++;
                    }

                    if (countMesRepetido >= 2)
                    {
                        // The original month is put back before returning false, parsed as int, so
                        // the stored month must be numeric text.
                        dtRow.Cells["cd_mesSiope"].Value = int.Parse(codigoMesAnterior);
                        MessageBox.Show("Já existe uma configuração do SIOPE mês de \"" + dlLotacaoFuncionario.SelectedText + "\".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        // The original month is also restored on success, so the check itself
                        // never leaves the grid changed.
                        dtRow.Cells["cd_mesSiope"].Value = int.Parse(codigoMesAnterior);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Metodo do Botão Cancelar da Aba de Lotação
        /// </summary>
        private void btnSiopeCancelar_Click(object sender, EventArgs e)
        {
            // Clears the SIOPE fields and leaves edit mode. With the cancel button hidden,
            // ExisteSiopeDuplicado goes back to add-mode checks, and unlocking the month picker
            // lets any month be chosen.
            LimparTabSiope();
            btnSiopeCancelar.Visible = false;
            dlLotacaoFuncionario.ReadOnlyAll = false;
            // Removes the yellow highlight set by EditarGridViewSiope.
            ResetarBGGridViewItem(gridSiope);
        }

        /// <summary>
        /// Evento de troca de Aba
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Verifica qual Aba esta sendo usada
            if (tabControl.SelectedTab == tabLotacao && DtLotacaoFuncionario != null)
            {
                // Going back to the Lotação tab drops the persistent SIOPE filter and the view's
                // row filter, so bound grids show every row of DtLotacaoFuncionario again.
                findBoxSiope.PersistRowFilter = null;
                DtLotacaoFuncionario.DefaultView.RowFilter = null;
                findBoxLotacao.ClearText();

                // Desmarca CheckBox Selecionada no GridView old
                for (int i = 0; i < DtLotacaoFuncionario.Rows.Count; i++)
                {
                    // The checkbox state is stored in a table column. Clearing it here unmarks
                    // rows that were ticked in the other tab's grid before a removal button could
                    // act on them.
                    DtLotacaoFuncionario.Rows[i]["chkItensLotacaoFuncionario"] = false;
                }

                // Also leaves any lotação edit that was in progress.
                btnLotacaoCancelar_Click(sender, e);

            }
            else if (tabControl.SelectedTab == tabExportacoes && DtLotacaoFuncionario != null)
            {
                // On the exports tab, the find box keeps limiting results to SIOPE rows of the
                // reference year even after its text is cleared. Here the year is not quoted,
                // unlike the filter in ExisteSiopeDuplicado.
                findBoxSiope.PersistRowFilter = "sq_tipoSiope is not null and dt_ano = " + frmPrincipal.anoReferencia;
                findBoxSiope.ClearText();

                DtLotacaoFuncionario.DefaultView.RowFilter = "dt_ano = " + frmPrincipal.anoReferencia;
                // The month picker gets a copy of all rows for the reference year. ToTable makes a
                // separate table, so narrowing the view on the next step does not shrink the
                // picker's list.
                dlLotacaoFuncionario.DataSource = DtLotacaoFuncionario.DefaultView.ToTable();

                // From here on, the view and the grids bound to it show only months that already
                // have a SIOPE configuration.
                DtLotacaoFuncionario.DefaultView.RowFilter = "sq_tipoSiope is not null and dt_ano = " + frmPrincipal.anoReferencia;
                dlLotacaoFuncionario.Clear();

                // Desmarca CheckBox Selecionada no GridView old
                for (int i = 0; i < DtLotacaoFuncionario.Rows.Count; i++)
                {
                    DtLotacaoFuncionario.Rows[i]["chkItensLotacaoFuncionario"] = false;
                }

                // Ends any SIOPE edit in progress, so the tab always opens in add mode.
                btnSiopeCancelar_Click(sender, e);
            }
        }

        /// <summary>
        /// Metodo do Botão Editar da Aba Siope
        /// </summary>
        private void mitEditarSiope_Click(object sender, EventArgs e)
        {
            // If VerificarSeExisteSiopeAnoAnterior returns true for the current row, editing is
            // refused and a message shows the row's month label.
            if (gridSiope.Rows.Count > 0)
            {
                int rowIndex = gridSiope.CurrentCell.RowIndex;

                if (VerificarSeExisteSiopeAnoAnterior(rowIndex))
                {
                    string nomeAnoMes = gridSiope.Rows[rowIndex].Cells["ds_lotacaoAnoMes2"].Value.ToString();

                    MessageBox.Show("Não é possível editar o SIOPE de \"" + nomeAnoMes + " \".", Constante.MSG_CONFIRMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (gridSiope.Rows.Count > 0)
            {
                // Runs only when the grid has rows, so CurrentCell can be read inside.
                EditarGridViewSiope();
            }
        }

        /// <summary>
        /// Método de editar gridviewSiope
        /// </summary>
        private void EditarGridViewSiope()
        {
            // Copies the current row into the form fields and stores the row's SIOPE type key in
            // sqTipoSiope. Each cell is read with Value.ToString(), so every column named below
            // must exist and hold a non-null value.
            int rowIndex = gridSiope.CurrentCell.RowIndex;

            //Adiciona itens selecionados nos campos corretos
            sqTipoSiope = int.Parse(gridSiope.Rows[rowIndex].Cells["sq_tipoSiope"].Value.ToString());
            cbbFuncaoServidor.SelectedValue = gridSiope.Rows[rowIndex].Cells["tp_aplicacaoSiope"].Value.ToString();

            // Lookup controls take both the code and the display label from the row.
            dlSiope.SelectedValue = gridSiope.Rows[rowIndex].Cells["cd_categoria"].Value.ToString();
            dlSiope.SelectedText = gridSiope.Rows[rowIndex].Cells["nm_categoria"].Value.ToString();

            txtCategoriaSiope.Text = gridSiope.Rows[rowIndex].Cells["tp_categoria"].Value.ToString();
            lblListCategoriaSiope.Text = gridSiope.Rows[rowIndex].Cells["nm_tipoCategoria"].Value.ToString();

            // The month is loaded here and then locked at the end of this method, so an edited
            // row's month cannot be changed while editing.
            dlLotacaoFuncionario.SelectedValue = gridSiope.Rows[rowIndex].Cells["cd_mesSiope"].Value.ToString();
            dlLotacaoFuncionario.SelectedText = gridSiope.Rows[rowIndex].Cells["ds_lotacaoAnoMes2"].Value.ToString();

            dlSiopeSituacao.SelectedValue = gridSiope.Rows[rowIndex].Cells["cd_siopeSituacao"].Value.ToString();
            dlSiopeSituacao.SelectedText = gridSiope.Rows[rowIndex].Cells["nm_siopeSituacao"].Value.ToString();

            ResetarBGGridViewItem(gridSiope);
            // Clears any earlier highlight first, so only the row being edited is shown in light
            // yellow.
            MudarBGCell(gridSiope, rowIndex, Color.FromArgb(255, 255, 192)); //Marcar Linha de Amarelo

            //Bloqueados os campos que possuem o BD PK
            btnSiopeCancelar.Visible = true;
            // The visible cancel button plus the locked month picker put the form in edit mode,
            // which ExisteSiopeDuplicado checks.
            dlLotacaoFuncionario.ReadOnlyAll = true;
        }

        /// <summary>
        /// Metodo do Botão Remover da Aba Siope
        /// </summary>
        private void btnSiopeRemover_Click(object sender, EventArgs e)
        {
            // Removal runs only when Estado is 1 or 2. In any other state the click does nothing.
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtLotacaoFuncionario != null)
                    {
                        // Antes de Remover verificar as Validações se tiver ativa
                        if (!AntesRemoverSiopeValidacao())
                            return;

                        // Walks from the last row to the first, so deleting a row does not shift
                        // the indexes still to be visited. The same index i is used for the grid
                        // and for the view, so their row order must match.
                        for (int i = DtLotacaoFuncionario.DefaultView.Count - 1; i >= 0; i--)
                        {
                            //Verificando no Grid se o item foi selecionado no checkbox
                            bool isCheckBoxSelect = gridLotacaoFuncionario.Rows[i].Cells["chkItensLotacaoFuncionario"].Value != null ? Convert.ToBoolean(gridLotacaoFuncionario.Rows[i].Cells["chkItensLotacaoFuncionario"].Value.ToString()) : false;
                            if (isCheckBoxSelect)
                            {
                                // DeletarRowSiope receives the underlying DataRow, not the view
                                // row.
                                DeletarRowSiope(DtLotacaoFuncionario.DefaultView[i].Row);
                            }
                        }

                        // AcceptChanges commits the deletions so the removed rows leave the table,
                        // then rebinding refreshes the grid.
                        DtLotacaoFuncionario.AcceptChanges();
                        gridLotacaoFuncionario.DataSource = DtLotacaoFuncionario; //Atualizar o grid

                        // Resets the lotação edit state after removal.
                        btnLotacaoCancelar_Click(sender, e); //permitir remover somente 1 item no DataGridView Siope
                    }
                }
            }
        }

        /// <summary>
        /// Evento Selecionar Todos
        /// </summary>
        private void chkTodosItensSiope_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridSiope.Rows.Count; i++)
            {
                // Copies the header checkbox state to every SIOPE grid row.
                gridSiope.Rows[i].Cells["chkItensSiope"].Value = chkTodosItensSiope.Checked;
            }
        }

        /// <summary>
        /// Metodo do botão Expandir/Retrair aba Lotacao
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // The button's Tag holds its next action. Expanding hides panelMain, grows the tab
            // control by the panel's height and moves it up to the panel's top. For example, a
            // panel 200 high and a tab 300 high gives a tab 500 high.
            if ((((Button)sender).Tag as string) == "Expandir")
            {
                panelMain.Visible = false;
                tabControl.Size = new Size(tabControl.Size.Width, tabControl.Size.Height + panelMain.Size.Height);
                tabControl.Location = new Point(tabControl.Location.X, panelMain.Location.Y);
                btnUpDown.Image = global::Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if ((((Button)sender).Tag as string) == "Retrair")
            {
                // Retracting does the reverse. It shows the panel, shrinks the tab control by the
                // panel's height and places it 4 pixels below the panel.
                panelMain.Visible = true;
                tabControl.Size = new Size(tabControl.Size.Width, tabControl.Size.Height - panelMain.Size.Height);
                tabControl.Location = new Point(tabControl.Location.X, panelMain.Location.Y + panelMain.Size.Height + 4);
                btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // Keeps the button 4 pixels above the tab control's new top and brings it to the
            // front, so the moved tab control does not cover it.
            btnUpDown.Location = new Point(btnUpDown.Location.X, tabControl.Location.Y - 4);
            btnUpDown.BringToFront();
        }

        /// <summary>
        /// Evento do ToolStripMenu Configuração para tipo Sefip
        /// </summary>
        private void cbbDeclaraSefip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Validar SefipPadrao
            dlTpOcorrencia_ValueChanged(null, null);

            // Index 2 makes the SEFIP occurrence and category lookups required and sets their
            // RequiredText labels. Any other index clears both the flags and the labels.
            if (cbbDeclaraSefip.SelectedIndex == 2)
            {
                dlTpOcorrencia.Required = dlTpCategoria.Required = true;
                dlTpOcorrencia.RequiredText = "Ocorrência Sefip";
                dlTpCategoria.RequiredText = "Categoria Sefip";
            }
            else
            {
                dlTpOcorrencia.Required = dlTpCategoria.Required = false;
                dlTpOcorrencia.RequiredText = "";
                dlTpCategoria.RequiredText = "";
            }
        }

        /// <summary>
        /// Evento do ToolStripMenu Configuração para tipo Rais
        /// </summary>
        private void cbbDeclaraRais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern for RAIS: index 2 makes the bond lookup required, and other indexes
            // clear it.
            if (cbbDeclaraRais.SelectedIndex == 2)
            {
                dlVinculoRais.Required = true;
                dlVinculoRais.RequiredText = "Vínculo Rais";
            }
            else
            {
                dlVinculoRais.Required = false;
                dlVinculoRais.RequiredText = "";
            }
        }

        /// <summary>
        /// Evento para enviar o Funcionario para a entidade inferior (os valores virão da Matricula do Funcionario)
        /// </summary>
        private void dlUGInferior_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The wait indicator is turned off both before the success message and in the catch
            // block.
            MostraEspera mostraEspera = new MostraEspera();
            try
            {
                mostraEspera.Executar(true);

                // The employee is marked inactive in the current entity before the transfer and
                // the save that follows.
                chkAtivo.Checked = false;

                //1. Fazer Transferência de Entidade no mês de Referencia
                Hashtable htTransferirEntidade = new Hashtable();
                // The CPF is sent without its mask. The date keys are filled from frmPrincipal's
                // reference and competence values exactly as assigned here, and step 2 uses a
                // different mix of them.
                htTransferirEntidade["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                htTransferirEntidade["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htTransferirEntidade["dt_ano"] = frmPrincipal.anoMesReferencia;
                htTransferirEntidade["nu_matricula"] = mskMatricula.Text;
                htTransferirEntidade["dt_anoMes"] = frmPrincipal.anoMesCompetencia;
                htTransferirEntidade["nu_cnpjEntidadeDestino"] = dlUGInferior.SelectedValue;
                // The transfer is called before Gravar, so the save runs after the employee has
                // been moved.
                Funcionario.TransferirVinculoFuncionario(htTransferirEntidade);

                // Grava Alteração
                Gravar();

                //2. Clonar Funcionario e Vinculos da Entidade Destino
                Hashtable htFuncionarioVinculo = new Hashtable();
                htFuncionarioVinculo["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                // Step 2 uses the destination entity's CNPJ, so ProcessarFixos runs for this
                // employee under the subordinate entity, with month closing set and launch type
                // "01".
                htFuncionarioVinculo["nu_cnpj"] = dlUGInferior.SelectedValue;
                htFuncionarioVinculo["dt_ano"] = frmPrincipal.anoCompetencia;
                htFuncionarioVinculo["nu_matricula"] = mskMatricula.Text;
                htFuncionarioVinculo["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                htFuncionarioVinculo["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                htFuncionarioVinculo["fl_encerramentoMes"] = true;
                htFuncionarioVinculo["tp_lancamento"] = "01";
                Lancamento.ProcessarFixos(htFuncionarioVinculo);

                // Reloads the form with the cloned employee, found by registration number.
                RetornarFuncionarioClonado(mskMatricula.Text);

                mostraEspera.Executar(false);

                // Mensagem
                MessageBox.Show("Funcionário transferido para entidade: " + dlUGInferior.SelectedText, "Tranferência de Entidade", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                mostraEspera.Executar(false);
                // Any exception from the transfer, the save or the processing goes to
                // Funcoes.TratarExcecao. Steps that already finished are not undone here.
                Funcoes.TratarExcecao(exception);
            }
        }

        private void tsLancamentoAtalho_Click(object sender, EventArgs e)
        {
            frmCadLancamento frmLancamento = null;

            Point initPoint = new Point(0, 0);

            // Only one launch form is kept open. An existing frmCadLancamento child gets Tag
            // "Close", is closed, and its position is kept for the new instance.
            foreach (Form formAnterior in MdiParent.MdiChildren)
            {
                string _nome = formAnterior.Name;

                if (_nome == "frmCadLancamento")
                {
                    initPoint = formAnterior.Location;
                    formAnterior.Tag = "Close";
                    formAnterior.Close();
                    break;
                }
            }

            frmLancamento = new frmCadLancamento();

            frmPrincipal.formulario.Show(frmLancamento);

            // The old position is reused only when both coordinates are non-zero. A form that was
            // at X=0 gets the new form's default placement.
            if (initPoint.X != 0 && initPoint.Y != 0)
            {
                frmLancamento.Location = initPoint;
            }

            // The calls must run in this order: cancel, switch to query mode, set the registration
            // and unmasked CPF search keys, then search. The keys have to be set before
            // btnBuscarExterno.
            frmLancamento.btnCancelarExterno(this, null);
            frmLancamento.btnConsultarExterno(this, null);
            frmLancamento.nuMatriculaBusca = mskMatricula.Text;
            frmLancamento.nuCpfFuncBusca = (mskCpf.Text).RemoveMask();
            frmLancamento.btnBuscarExterno(this, null);
            // When exactly one match is found it is opened directly. With zero or several matches
            // the query results stay on screen.
            if (frmLancamento.DtConsultaExterna.Rows.Count == 1)
                frmLancamento.btnRetornarExterno(this, null);

        }

        #region Anotações

        /// <summary>
        /// Método de Add Anotação
        /// </summary>
        private void btnAddAnotacao_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                // Adds only when the required fields on the annotations tab pass validation.
                if (RequiredControls.IsValid(tabAnotacoes))
                {
                    AdicionarAnotacao();
                    Funcoes.LimparCampo(txtAnotacao, cbbTipoAnotacao, txtDataAnotacao);
                    // Clears the fields and leaves edit mode, which also resets the type combo.
                    btnCancEdtAnotacao_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Método de cancelar Editar Anotação - Fica visivel quando o usuario estive usando botão editar anotação
        /// </summary>
        private void btnCancEdtAnotacao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabAnotacoes);
            btnCancEdtAnotacao.Visible = false;
            ResetarBGGridViewItem(gridAnotacoes);
            // After clearing, the type combo is set back to its first entry.
            cbbTipoAnotacao.SelectedIndex = 0;
        }

        /// <summary>
        /// Método de Remover Anotação, Valida se tem anotação selecionada.
        /// </summary>
        private void btnRmvAnotacao_Click(object sender, EventArgs e)
        {
            // Selection is checked before Estado, so the "select at least one" error appears in
            // any state.
            if (AnotacaoSelecionada())
            {
                if (Estado == 1 || Estado == 2)
                {
                    if (MessageBox.Show("Deseja realmente remover a(s) Anotação(ões)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Reverse loop: grid row i, with its checkbox in column 0, decides whether
                        // view row i of DtAnotacao is deleted, so the two orders must match.
                        for (int i = DtAnotacao.Rows.Count - 1; i >= 0; i--)
                        {
                            //Verificando no Grid se o item foi selecionado no checkbox
                            bool isCheckBoxSelect = gridAnotacoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridAnotacoes.Rows[i].Cells[0].Value.ToString()) : false;
                            if (isCheckBoxSelect)
                            {
                                DtAnotacao.DefaultView[i].Delete();
                            }
                        }
                    }
                    // Commits and rebinds after the dialog, whatever the user answered.
                    DtAnotacao.AcceptChanges();
                    gridAnotacoes.DataSource = DtAnotacao; //Atualizar o grid
                    btnCancEdtAnotacao_Click(sender, e);
                }
            }
            else
            {
                //Exibe Mensagem que não selecionou a Anotação
                MessageBox.Show("Selecione ao menos uma anotação!", "Anotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para verificar se existe alguma Anotação selecionada.
        /// </summary>
        private bool AnotacaoSelecionada()
        {
            if (DtAnotacao != null)
            {
                // Stops at the first ticked row. With a null table or nothing ticked it returns
                // false.
                for (int i = DtAnotacao.Rows.Count - 1; i >= 0; i--)
                {
                    bool isCheckBoxSelect = gridAnotacoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridAnotacoes.Rows[i].Cells[0].Value.ToString()) : false;
                    if (isCheckBoxSelect) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Metodo do Botão Editar da Aba Anotacoes
        /// </summary>
        private void mitEditarAnotacao_Click(object sender, EventArgs e)
        {
            if (gridAnotacoes.Rows.Count > 0)
            {
                // Editing needs at least one row, so CurrentCell can be read.
                EditarGridViewAnotacao();
            }
        }

        /// <summary>
        /// Método de editar gridviewAnotacoes
        /// </summary>
        private void EditarGridViewAnotacao()
        {
            int rowIndex = gridAnotacoes.CurrentCell.RowIndex;

            //Adiciona itens selecionados nos campos corretos
            txtDataAnotacao.Text = gridAnotacoes.Rows[rowIndex].Cells["dt_anotacao"].Value.ToString();
            txtAnotacao.Text = gridAnotacoes.Rows[rowIndex].Cells["ds_anotacao"].Value.ToString();
            // tp_anotacao is used directly as the combo index, so it must be numeric and within
            // the combo's item range.
            cbbTipoAnotacao.SelectedIndex = int.Parse(gridAnotacoes.Rows[rowIndex].Cells["tp_anotacao"].Value.ToString());

            ResetarBGGridViewItem(gridAnotacoes);
            // Clears any earlier highlight, then marks the edited row in light yellow.
            MudarBGCell(gridAnotacoes, rowIndex, Color.FromArgb(255, 255, 192)); //Marcar Linha de Amarelo

            // A visible cancel button marks edit mode. btnCancEdtAnotacao_Click hides it again,
            // and adding an annotation calls that method.
            btnCancEdtAnotacao.Visible = true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on explicit disposal, then lets
            // the base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
