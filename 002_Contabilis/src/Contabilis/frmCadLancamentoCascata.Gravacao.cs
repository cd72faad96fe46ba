/*
 * Saves a batch of entry changes for every employee listed in DtFuncionario, and backs the form's
 * filter, validation and grid-editing actions. Gravar reads the action combo, the entry-type combo
 * and the exclusion check, then looks up each employee's existing entry. Through the Lancamento
 * business rules it adds, removes or moves items, marks the row for recalculation and queues
 * employees with formula events in DtLancFormula. AdicionarFiltros turns the report filter results
 * into a query, rebuilds DtFuncionario from it and binds it to gridFuncionario.
 * EditarGridViewItemEventos copies an event row into the inputs and paints it with the edit
 * colour, which getIndiceGridEdicao searches for and ResetarBGGridViewItem clears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadLancamentoCascata : Office2007Form
    {

        #region Métodos Privados

        /// <summary>
        /// Processes the rows of DtFuncionario in order, with one or more business-rule calls per
        /// employee. The wait form is shown first and closed in finally, so it closes even when a
        /// call throws; the exception still reaches the caller.
        /// </summary>
        private void Gravar()
        {

            // flGerarDecimo starts false on each save and is set only when action 1 meets type 04,
            // 05 or 12, so a previous save's value never carries over.
            flGerarDecimo = false;
            bool flExisteFormula = false;
            MostraEspera formProgressBar = new MostraEspera();

            formProgressBar.Executar(true);

            try
            {
                // Both run once before the loop. The event list sent as sq_evento below is read
                // after these calls and is not set anywhere in this method.
                AdicionarLancamentos();
                PreecherListaEventos();

                for (int i = 0; i < DtFuncionario.Rows.Count; i++)
                {
                    // A fresh key table is built for each employee. The same table is reused later
                    // for GerarLancamentoAdiantamento on types 06 and 19, which is why the
                    // lookup-only keys are removed after the query.
                    Hashtable keys = new Hashtable();
                    keys["nu_cnpj"]         = frmPrincipal.nu_cnpj;
                    keys["dt_ano"]          = frmPrincipal.anoReferencia;
                    keys["nu_cpfFunc"]      = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                    keys["nu_matricula"]    = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                    keys["dt_anomes"]       = frmPrincipal.anoMesReferencia;
                    keys["tp_lancamento"]   = cbbTipoLancamento.SelectedValue.ToString();

                    // Only a non-excluding action 2 passes the event list and fl_excluir to the
                    // lookup; every other case looks up by employee, month and type alone.
                    if (!chkExcluirLancamento.Checked && cbbTipoAcao.SelectedIndex == 2)
                    {
                        keys["sq_evento"] = listaEventos;
                        keys["fl_excluir"] = true;
                    }

                    // Zero means no entry was found. The branches below treat 0 as the
                    // create-or-skip case and any other value as the existing entry's sequence.
                    int sqLancamentoFunc = _ixvivex.ContabilisBusinessRules.Lancamento.ConsultarLancamentoDiverso(keys);

                    // Removing these keeps the table down to the base keys before any reuse;
                    // Remove on an absent key does nothing.
                    keys.Remove("sq_evento");
                    keys.Remove("fl_excluir");

                    // Types other than 04, 05, 06, 12 and 19 edit entry items directly here. Those
                    // five go to the else branch, which only deletes or calls the dedicated
                    // generators.
                    if (!cbbTipoLancamento.SelectedValue.ToString().Equals("04") && !cbbTipoLancamento.SelectedValue.ToString().Equals("05")
                        && !cbbTipoLancamento.SelectedValue.ToString().Equals("12") && !cbbTipoLancamento.SelectedValue.ToString().Equals("06")
                        && !cbbTipoLancamento.SelectedValue.ToString().Equals("19"))
                    {
                        if (sqLancamentoFunc != 0)
                        {
                            Hashtable keysItens = new Hashtable();
                            keysItens["nu_cnpj"]        = frmPrincipal.nu_cnpj;
                            keysItens["dt_ano"] = frmPrincipal.anoReferencia;
                            keysItens["nu_cpfFunc"]     = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                            keysItens["nu_matricula"] = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                            keysItens["sq_lancamento"] = sqLancamentoFunc;

                            // For exclusion, tp_lancamento 3 is sent with only the entry keys and
                            // no sq_evento.
                            if ((chkExcluirLancamento.Checked) && (cbbTipoAcao.SelectedIndex == 2))
                            {
                                keysItens["tp_lancamento"] = 3;
                                _ixvivex.ContabilisBusinessRules.Lancamento.AdicionarItemLancamento(keysItens);
                                DtFuncionario.Rows[i]["Recalcular"] = true;
                            }

                            else if ((!chkExcluirLancamento.Checked) && ((cbbTipoAcao.SelectedIndex == 1) || (cbbTipoAcao.SelectedIndex == 2)))
                            {/* Adicionar ou Abstrair eventos - em um lançamento existente */

                                // Reset for each employee so one employee's formula events do not
                                // queue the next one.
                                flExisteFormula = false;
                                if ((DtEventos != null) && (DtEventos.Rows.Count > 0))
                                {
                                    for (int j = 0; j < DtEventos.Rows.Count; j++)
                                    {
                                        // keysItens is reused across events, but every item key is
                                        // overwritten on each pass, so no value carries over from
                                        // the previous event.
                                        keysItens["sq_evento"]          = DtEventos.Rows[j]["sq_evento"].ToString();
                                        keysItens["vl_referencia"]      = DtEventos.Rows[j]["vl_referencia"].ToString();
                                        keysItens["vl_itemlancamento"]  = DtEventos.Rows[j]["vl_itemlancamento"].ToString();
                                        // bool.Parse throws FormatException unless the cell text
                                        // is "True" or "False" in any case. That stops the loop at
                                        // this employee.
                                        keysItens["fl_fixo"]            = bool.Parse(DtEventos.Rows[j]["fl_fixo"].ToString());
                                        keysItens["fl_sobrescrever"]    = false;

                                        // A DBNull vigência is passed on as DBNull; otherwise the
                                        // cell text is parsed with the current culture.
                                        if(DtEventos.Rows[j]["dt_vigencia"] != DBNull.Value)
                                        {
                                            keysItens["dt_vigencia"] = DateTime.Parse(DtEventos.Rows[j]["dt_vigencia"].ToString());
                                        }
                                        else
                                        {
                                            keysItens["dt_vigencia"] = DBNull.Value;
                                        }
                                        
                                        keysItens["qt_parcela"]         = DtEventos.Rows[j]["qt_parcela"].ToString();
                                        keysItens["nu_parcelaatual"]    = DtEventos.Rows[j]["nu_parcelaatual"].ToString();
                                        // Here the action index itself, 1 or 2, is the item mode.
                                        keysItens["tp_lancamento"]      = cbbTipoAcao.SelectedIndex;
                                        _ixvivex.ContabilisBusinessRules.Lancamento.AdicionarItemLancamento(keysItens);
                                        // Any event with formula text flags the employee once,
                                        // however many of its events have formulas.
                                        if (!string.IsNullOrEmpty(DtEventos.Rows[j]["ds_formula"].ToString())) { flExisteFormula = true; }
                                    }
                                    DtFuncionario.Rows[i]["Recalcular"] = true;
                                    if (flExisteFormula)
                                    {
                                        // Adds one DtLancFormula row per employee with formula
                                        // events, keyed by the existing entry's sequence.
                                        // imgStatus gets a blank 16x16 bitmap.
                                        DataRow newRow = DtLancFormula.NewRow();
                                        newRow["nu_cnpj"]           = frmPrincipal.nu_cnpj;
                                        newRow["dt_ano"]            = frmPrincipal.anoReferencia;
                                        newRow["nu_cpfFunc"]        = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                                        newRow["nu_matricula"]      = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                                        newRow["dt_anomes"]         = frmPrincipal.anoMesReferencia;
                                        newRow["tp_lancamento"]     = cbbTipoLancamento.SelectedValue.ToString();
                                        newRow["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                                        newRow["imgStatus"]         = new System.Drawing.Bitmap(16, 16);
                                        newRow["nm_funcionario"]    = DtFuncionario.Rows[i]["nm_funcionario"].ToString();
                                        newRow["sq_lancamento"]     = sqLancamentoFunc;
                                        DtLancFormula.Rows.Add(newRow);
                                    }
                                }
                            }

                            // Runs for any action once an entry exists, reusing keysItens with the
                            // action index as tp_lancamento. On the exclusion path this replaces
                            // the 3 set above, and event keys left from the loop stay in the
                            // table.
                            if (txtObservacaoCC.Text != "")
                            {
                                keysItens["tp_lancamento"]  = cbbTipoAcao.SelectedIndex;
                                keysItens["ds_observacao"]  = txtObservacaoCC.Text;
                                _ixvivex.ContabilisBusinessRules.Lancamento.AdicionarObsLancamento(keysItens);
                            }
                        }
                        else
                        {/** Cadastro novo lançamento para um funcionário que não tinha **/

                            // With no existing entry, only action 1 with at least one event
                            // creates an entry; every other action leaves this employee untouched.
                            if (cbbTipoAcao.SelectedIndex == 1 && DtEventos != null && DtEventos.Rows.Count > 0)
                            {
                                flExisteFormula = false;
                                Hashtable keysLancamento = new Hashtable();

                                keysLancamento["nu_cnpj"]           = frmPrincipal.nu_cnpj;
                                keysLancamento["dt_ano"]            = frmPrincipal.anoReferencia;
                                keysLancamento["nu_cpfFunc"]        = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                                keysLancamento["nu_matricula"]      = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                                keysLancamento["dt_anomes"]         = frmPrincipal.anoMesReferencia; ;
                                keysLancamento["tp_lancamento"]     = cbbTipoLancamento.SelectedValue.ToString();
                                keysLancamento["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                                keysLancamento["dt_anomesSefip"]    = frmPrincipal.anoMesReferencia;
                                // The observation is stored on the new entry directly rather than
                                // through AdicionarObsLancamento.
                                keysLancamento["ds_observacao"]     = txtObservacaoCC.Text;

                                // Any result above -1 counts as created, including 0.
                                int sqLancamento = _ixvivex.ContabilisBusinessRules.Lancamento.CadastrarNovaFolha(keysLancamento);
                                if (sqLancamento > -1)
                                {
                                    if (DtEventos != null && DtEventos.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < DtEventos.Rows.Count; j++)
                                        {
                                            // A new key table is built for each event, so no key
                                            // carries over between events on this path.
                                            Hashtable keysItems = new Hashtable();
                                            keysItems["nu_cnpj"]                = frmPrincipal.nu_cnpj;
                                            keysItems["dt_ano"]                 = frmPrincipal.anoReferencia;
                                            keysItems["nu_cpfFunc"]             = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                                            keysItems["nu_matricula"]           = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                                            keysItems["sq_lancamento"]          = sqLancamento;
                                            keysItems["sq_evento"]              = DtEventos.Rows[j]["sq_evento"].ToString();
                                            keysItems["vl_referencia"]          = DtEventos.Rows[j]["vl_referencia"].ToString();
                                            keysItems["vl_itemlancamento"]      = DtEventos.Rows[j]["vl_itemlancamento"].ToString();
                                            keysItems["fl_fixo"]                = bool.Parse(DtEventos.Rows[j]["fl_fixo"].ToString());
                                            keysItems["fl_sobrescrever"]        = false;

                                            if (DtEventos.Rows[j]["dt_vigencia"] != DBNull.Value)
                                            {
                                                keysItems["dt_vigencia"] = DateTime.Parse(DtEventos.Rows[j]["dt_vigencia"].ToString());
                                            }
                                            else
                                            {
                                                keysItems["dt_vigencia"] = DBNull.Value;
                                            }

                                            keysItems["qt_parcela"]             = DtEventos.Rows[j]["qt_parcela"].ToString();
                                            keysItems["nu_parcelaatual"]        = DtEventos.Rows[j]["nu_parcelaatual"].ToString();

                                            if(cbbTipoAcao.SelectedIndex == 2 && chkExcluirLancamento.Checked)
                                                keysItems["tp_lancamento"]      = 3;
                                            else
                                                keysItems["tp_lancamento"]      = cbbTipoAcao.SelectedIndex;
                                            
                                            _ixvivex.ContabilisBusinessRules.Lancamento.AdicionarItemLancamento(keysItems);
                                            if (!string.IsNullOrEmpty(DtEventos.Rows[j]["ds_formula"].ToString())) { flExisteFormula = true; }
                                        }
                                        // The employee is marked only when the entry was created
                                        // together with its events.
                                        DtFuncionario.Rows[i]["Recalcular"] = true;

                                        if (flExisteFormula)
                                        {
                                            // This is the same queue row as the existing-entry
                                            // path, but it uses the sequence of the entry just
                                            // created.
                                            DataRow newRow = DtLancFormula.NewRow();
                                            newRow["nu_cnpj"]           = frmPrincipal.nu_cnpj;
                                            newRow["dt_ano"]            = frmPrincipal.anoReferencia;
                                            newRow["nu_cpfFunc"]        = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                                            newRow["nu_matricula"]      = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                                            newRow["dt_anomes"]         = frmPrincipal.anoMesReferencia;
                                            newRow["tp_lancamento"]     = cbbTipoLancamento.SelectedValue.ToString();
                                            newRow["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                                            newRow["imgStatus"]         = new System.Drawing.Bitmap(16, 16);
                                            newRow["nm_funcionario"]    = DtFuncionario.Rows[i]["nm_funcionario"].ToString();
                                            newRow["sq_lancamento"]     = sqLancamento;
                                            DtLancFormula.Rows.Add(newRow);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // For types 04, 05, 06, 12 and 19, only exclusion (action 2 with the box
                        // checked) and action 1 do anything.
                        if ((chkExcluirLancamento.Checked) && (cbbTipoAcao.SelectedIndex == 2))
                        {
                            if (sqLancamentoFunc != 0)
                            {
                                Hashtable keysItens = new Hashtable();
                                keysItens["nu_cnpj"]        = frmPrincipal.nu_cnpj;
                                keysItens["dt_ano"] = frmPrincipal.anoReferencia;
                                keysItens["nu_cpfFunc"]     = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                                keysItens["nu_matricula"] = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                                keysItens["sq_lancamento"] = sqLancamentoFunc;
                                // Deletion mode 3 is applied to the found entry, as in the other
                                // exclusion path.
                                keysItens["tp_lancamento"] = 3;
                                _ixvivex.ContabilisBusinessRules.Lancamento.AdicionarItemLancamento(keysItens);
                                
                                // For 05 and 12, GerarProporcao13 runs right after the deletion,
                                // using the employee, type and month keys.
                                if (cbbTipoLancamento.SelectedValue.ToString().Equals("05") || cbbTipoLancamento.SelectedValue.ToString().Equals("12"))
                                {
                                    Hashtable keysEventoProp = new Hashtable();
                                    keysEventoProp["nu_cnpj"]           = frmPrincipal.nu_cnpj;
                                    keysEventoProp["dt_ano"]            = frmPrincipal.anoReferencia;
                                    keysEventoProp["nu_cpfFunc"]        = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                                    keysEventoProp["nu_matricula"]      = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                                    keysEventoProp["tp_lancamento"]     = cbbTipoLancamento.SelectedValue.ToString();
                                    keysEventoProp["dt_anomes"]         = frmPrincipal.anoMesReferencia;
                                    keysEventoProp["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                                    _ixvivex.ContabilisBusinessRules.Lancamento.GerarProporcao13(keysEventoProp);
                                }
                            }
                            // Types 06 and 19 are marked for recalculation even when no entry was
                            // found. Types 04, 05 and 12 are not marked here.
                            if (cbbTipoLancamento.SelectedValue.ToString().Equals("06") || cbbTipoLancamento.SelectedValue.ToString().Equals("19"))
                            {
                                DtFuncionario.Rows[i]["Recalcular"] = true;
                            }
                        }
                        else 
                        {
                            // Action 1 on these types calls no item writer. Types 04, 05 and 12
                            // only set the flag and the row's type, while 06 and 19 call the
                            // generator.
                            if (!chkExcluirLancamento.Checked && cbbTipoAcao.SelectedIndex == 1)
                            {
                                if ((cbbTipoLancamento.SelectedValue.ToString().Equals("04") || cbbTipoLancamento.SelectedValue.ToString().Equals("05") || cbbTipoLancamento.SelectedValue.ToString().Equals("12")))
                                {
                                    keys["dt_anomes"]           = frmPrincipal.anoMesReferencia;
                                    keys["tp_lancamento"]       = cbbTipoLancamento.SelectedValue.ToString();
                                    keys["dt_anomesContabil"]   = frmPrincipal.anoMesReferencia;

                                    flGerarDecimo = true; /** Sinaliza Bussiness que deve gerar o 13 depois das Rescisões **/
                                    // In the shown code this is the only place the column is
                                    // filled; AdicionarFiltros leaves it empty.
                                    DtFuncionario.Rows[i]["tp_lancamento"] = cbbTipoLancamento.SelectedValue.ToString();
                                }
                                else if (cbbTipoLancamento.SelectedValue.ToString().Equals("06") || cbbTipoLancamento.SelectedValue.ToString().Equals("19"))
                                {
                                    keys["dt_anomes"]           = frmPrincipal.anoMesReferencia;
                                    keys["tp_lancamento"]       = cbbTipoLancamento.SelectedValue.ToString();
                                    keys["dt_anomesContabil"]   = frmPrincipal.anoMesReferencia;
                                    // Reuses keys after the lookup-only entries were removed, with
                                    // dt_anomesContabil added.
                                    _ixvivex.ContabilisBusinessRules.Lancamento.GerarLancamentoAdiantamento(keys);
                                }
                            }
                        }
                    }

                    // Passes for every type except 01 when the action index is 3.
                    if ((!cbbTipoLancamento.SelectedValue.ToString().Equals("01") || cbbTipoLancamento.SelectedValue.ToString().Equals("02")) && (cbbTipoAcao.SelectedIndex == 3))
                    {
                        if (sqLancamentoFunc != 0)
                        {
                            Hashtable keysItens = new Hashtable();
                            keysItens["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            keysItens["dt_ano"] = frmPrincipal.anoReferencia;
                            keysItens["nu_cpfFunc"] = DtFuncionario.Rows[i]["nu_cpfFunc"].ToString();
                            keysItens["nu_matricula"] = DtFuncionario.Rows[i]["nu_matricula"].ToString();
                            keysItens["tp_lancamento"] = cbbTipoLancamento.SelectedValue.ToString();
                            // The text is sent as typed; nothing here checks its format.
                            keysItens["dt_anomes"] = mskAnoMes.Text;
                            keysItens["sq_lancamento"] = sqLancamentoFunc;
                            _ixvivex.ContabilisBusinessRules.Lancamento.AlterarCompetencia(keysItens); /** Alterar competencia do lancamento **/
                            DtFuncionario.Rows[i]["Recalcular"] = true;
                        }
                    }
                }

                // Accepting after the loop marks the flags and queue rows as unchanged. When an
                // exception skips this line, both tables keep their pending changes.
                DtLancFormula.AcceptChanges();
                DtFuncionario.AcceptChanges();
            }
            finally
            {
                formProgressBar.Executar(false);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with a single message. A type must be
        /// chosen, and the action must not be index 0. When the items tab control is visible, there
        /// must also be at least one event or some observation text.
        /// </summary>
        private bool ValidarCampos()
        {
            if (cbbTipoLancamento.SelectedValue == null)
            {
                MessageBox.Show("Selecione o tipo de Lançamento!", "Lançamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Funcoes.FocarCampo(cbbTipoLancamento);
                return false;
            }

            if (cbbTipoAcao.SelectedIndex == 0)
            {
                MessageBox.Show("Selecione a Ação!", "Ação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Funcoes.FocarCampo(cbbTipoAcao);
                return false;
            }

            // A null DtEventos counts as empty, and observation text alone is enough.
            if (tabControlItens.Visible && ((DtEventos == null || DtEventos.Rows.Count == 0) && String.IsNullOrEmpty(txtObservacaoCC.Text)))
            {
                MessageBox.Show("Selecione ao menos um evento ou outros dados do lançamento ", "Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the edited row by the colour MudarBGCell paints, checking only the first cell. It
        /// returns the first match, or -1 when no row carries that colour.
        /// </summary>
        private int getIndiceGridEdicao(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Leaves employee edit mode. It clears the employee picker, hides the cancel button and
        /// repaints every employee row, which removes any edit colour.
        /// </summary>
        private void btnCancEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(dlFuncionario);
            btnCancEdicaoFuncioanrios.Visible = false;
            ResetarBGGridViewItem(gridFuncionario);
        }

        /// <summary>
        /// Repaints each row in the alternating base colours through the White case of MudarBGCell.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(grid, i, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of one row. Any colour other than White is used as given. White
        /// restores the stripe instead: row 3 gets Lavender because 3 % 2 is 1, and row 4 gets
        /// White.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, System.Drawing.Color cor)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (cor != System.Drawing.Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards against an empty grid before the current row is read.
            if (gridEventos.Rows.Count > 0)
                EditarGridViewItemEventos();
        }

        /// <summary>
        /// Copies the current event row into the input controls and locks the event picker. It then
        /// marks the row with the edit colour so getIndiceGridEdicao can find it.
        /// </summary>
        private void EditarGridViewItemEventos()
        {
            int linha = gridEventos.CurrentCell.RowIndex;

            // A null fl_protegido cell also leads to the protected-event message.
            if (gridEventos.Rows[linha].Cells["fl_protegido"].Value != null && gridEventos.Rows[linha].Cells["fl_protegido"].Value.ToString().ToLower() != "true")
            {
                this.dlEvento.SelectedValue = gridEventos.Rows[linha].Cells["sq_evento"].Value.ToString();
                // double.Parse throws if the cell text is empty or not a number. The currency text
                // has "R$ " replaced by a space.
                txtValor.Text = double.Parse(gridEventos.Rows[linha].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");

                // An empty reference leaves nudRef and mskRefItem holding their current values.
                if (!gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString().Equals(""))
                {
                    if (nudRef.Visible)
                    {
                        // Dots become commas before parsing, so "1.5" becomes "1,5", which reads
                        // as 1.5 under a comma-decimal culture.
                        nudRef.Value = decimal.Parse(gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                    }
                    else
                    {
                        mskRefItem.Text = decimal.Parse(gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString()).ToString();
                    }
                }

                txtDataVigencia.Text = gridEventos.Rows[linha].Cells["dt_vigencia"].Value.ToString();
                txtTipoEvento.Text = gridEventos.Rows[linha].Cells["tp_evento"].Value.ToString();
                txtNumParcelaAtual.Text = gridEventos.Rows[linha].Cells["nu_parcelaAtual"].Value.ToString();
                // qt_parcela must parse as a decimal within the range of nudQtdeParcelas, or the
                // assignment throws.
                this.nudQtdeParcelas.Value = decimal.Parse(gridEventos.Rows[linha].Cells["qt_parcela"].Value.ToString());

                // The cell value is compared with the string "True". When it matches, the parcel
                // count and vigência become read-only; otherwise both are editable.
                if (gridEventos.Rows[linha].Cells["fl_fixo"].Value.Equals("True"))
                {
                    nudQtdeParcelas.ReadOnly = true;
                    txtDataVigencia.ReadOnly = true;

                }
                else
                {
                    nudQtdeParcelas.ReadOnly = false;
                    txtDataVigencia.ReadOnly = false;
                }

                Funcoes.AtivarCampo(dlEvento, false);
                // Clearing every row before painting this one leaves at most one row with the edit
                // colour.
                ResetarBGGridViewItem(gridEventos);
                MudarBGCell(gridEventos, linha, System.Drawing.Color.FromArgb(255, 255, 192));
                btnCancelarEdicao.Visible = true;
            }
            else
            {
                MessageBox.Show("Não é possível editar Eventos Protegidos!", "Evento Protegido", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbbTipoCargo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns a readable label for one filter field, taken from the first row of the matching
        /// business query. It returns an empty string when the query finds nothing or campo is
        /// outside 1 to 8.
        /// </summary>
        private string LocalizaFiltros(Hashtable keys, int campo)
        {
            string filtros = "";

            DataTable dt;

            switch (campo)
            {
                case 1:
                    dt = Cargo.ConsultarCompleto(null, keys);
                    if (dt.Rows.Count != 0)
                        return "Cargo - " + dt.Rows[0]["nm_cargo"].ToString() + "; ";
                    break;

                case 2:
                    dt = CentroCusto.Consultar(null, keys);
                    if (dt.Rows.Count > 0)
                        return "Centro de Custo - " + dt.Rows[0]["nm_centroCusto"].ToString() + "; ";
                    break;

                case 3:
                    dt = CentroCusto.ConsultarCustoSuperior(null, keys);
                    if (dt.Rows.Count > 0)
                        return "Centro de Custo Superior - " + dt.Rows[0]["nm_centrocustoSuperior"].ToString() + "; ";
                    break;

                case 4:
                    // Writes sg_uf into the caller's table, so the key remains there after the
                    // call.
                    keys["sg_uf"] = frmPrincipal.sg_uf;
                    dt = TipoCargo.ConsultarCompleto(null, keys);
                    if (dt.Rows.Count != 0)
                        return "Tipo do Cargo - " + dt.Rows[0]["nm_tipocargo"].ToString() + " | Regime TC: " + dt.Rows[0]["nm_regime"].ToString() + "; ";
                    break;

                 case 5:
                    dt = LocalTrabalho.Consultar(null, keys);
                    if (dt.Rows.Count != 0)
                        return "Local de Trabalho -  " + dt.Rows[0]["nm_localTrabalho"].ToString() + "; ";
                    break;

                case 6:
                    dt = TipoRegimeFuncionario.Consultar(null, keys);
                    if (dt.Rows.Count > 0)
                        return "Regime da Função -  " + dt.Rows[0]["nm_tiporegime"].ToString() + "; ";
                    break;

                case 7:
                    // tp_regimeContratual must be present and numeric or int.Parse throws. Codes
                    // outside 0 to 7 fall through to the empty result.
                    switch (int.Parse(keys["tp_regimeContratual"].ToString()))
                    {
                        case 0:
                            return "Regime Contratual- Pensionista; ";
                        case 1:
                            return "Regime Contratual- C.L.T; ";
                        case 2:
                            return "Regime Contratual- Estatutário; ";
                        case 3:
                            return "Regime Contratual- Regime Administrativo; ";
                        case 4:
                            return "Regime Contratual- Agentre Politico; ";
                        case 5:
                            return "Regime Contratual- Comissionado; ";
                        case 6:
                            return "Regime Contratual- Gratificação/Jetom; ";
                        case 7:
                            return "Regime Contratual- Aposentado; ";
                    }
                    break;

                case 8:
                    dt = EventoFinanceiro.Consultar(null, keys);
                    if (dt.Rows.Count > 0)
                        return "Evento -  " + dt.Rows[0]["nm_evento"].ToString() + "; ";
                    break;
            }

            return filtros;
        }

        /// <summary>
        /// Copies every filter result into one key table; a repeated field name keeps the last
        /// value. It then rebuilds DtFuncionario and, only when some filter exists, fills it with
        /// the matching employees. With no filters the grid is bound to an empty table.
        /// </summary>
        private void AdicionarFiltros()
        {
            MostraEspera formProgressBar = new MostraEspera();
            formProgressBar.Executar(true);

            try
            {
                Hashtable keys = new Hashtable();

                for (int i = 0; i < reportFilterResult.Count; i++)
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }

                if (DtFuncionario == null)
                {
                    DtFuncionario = new DataTable();
                    DtFuncionario.Columns.Add(new DataColumn("nu_cpfFunc"));
                    DtFuncionario.Columns.Add(new DataColumn("nu_matricula"));
                    DtFuncionario.Columns.Add(new DataColumn("nm_funcionario"));
                    DtFuncionario.Columns.Add(new DataColumn("imgStatus", typeof(System.Drawing.Bitmap)));
                    DtFuncionario.Columns.Add(new DataColumn("Recalcular", typeof(bool)));
                    DtFuncionario.Columns.Add(new DataColumn("tp_lancamento"));
                }
                else
                {
                    /**Limpa a query**/
                    DtFuncionario = null;

                    // Either branch replaces the table, so rows and Recalcular flags from earlier
                    // searches are dropped.
                    DtFuncionario = new DataTable();
                    DtFuncionario.Columns.Add(new DataColumn("nu_cpfFunc"));
                    DtFuncionario.Columns.Add(new DataColumn("nu_matricula"));
                    DtFuncionario.Columns.Add(new DataColumn("nm_funcionario"));
                    DtFuncionario.Columns.Add(new DataColumn("imgStatus", typeof(System.Drawing.Bitmap)));
                    DtFuncionario.Columns.Add(new DataColumn("Recalcular", typeof(bool)));
                    DtFuncionario.Columns.Add(new DataColumn("tp_lancamento"));
                    DtFuncionario.AcceptChanges();
                }

                if (keys.Count > 0)
                {
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    // Context keys are written after the filters, so a filter with the same name
                    // is overwritten.
                    keys["fl_situacao"]  = true;

                    DataTable dt = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarFuncionarioPorCargo(keys);
                    
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow tbRow   = DtFuncionario.NewRow();
                        tbRow["nu_cpfFunc"]     = dt.Rows[i]["nu_cpfFunc"].ToString();
                        tbRow["nu_matricula"]   = dt.Rows[i]["nu_matricula"].ToString();
                        tbRow["nm_funcionario"] = dt.Rows[i]["nm_funcionario"].ToString();
                        // Each employee starts with a blank status image and Recalcular set to
                        // false.
                        tbRow["imgStatus"]      = new System.Drawing.Bitmap(16, 16);
                        tbRow["Recalcular"]     = false;
                        DtFuncionario.Rows.Add(tbRow);
                    }
                }
                
                DtFuncionario.AcceptChanges();
                // Binding the new table refreshes gridFuncionario, and the count is read from the
                // grid afterwards.
                gridFuncionario.DataSource = DtFuncionario;
                getTotalFuncionario();
            }
            catch (Exception ex)
            {
                // Errors go to Funcoes.TratarExcecao instead of propagating, and the wait form is
                // closed after the catch.
                Funcoes.TratarExcecao(ex);
            }

            formProgressBar.Executar(false);
        }

        private void getTotalFuncionario()
        {
            lblSumario.Text = " Registro(s) : " + gridFuncionario.RowCount.ToString();
        }

        /// <summary>
        /// The event is added only after RequiredControls accepts gbxLancamento and both
        /// ExisteEventoDuplicado and ValidaCamposEvento return true. Afterwards the value and
        /// vigência are cleared, the parcel number is reset to "1" and the cancel-edit handler
        /// runs.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(this.gbxLancamento, null))
            {
                if ((ExisteEventoDuplicado()) && (ValidaCamposEvento()))
                {
                    AdicionarItemEvento();
                    Funcoes.LimparCampo(txtValor, txtDataVigencia);
                    txtNumParcelaAtual.Text = "1";
                    btnCancelarEdicao_Click(sender, e);
                }
            }
        }


        #endregion

    }
}
