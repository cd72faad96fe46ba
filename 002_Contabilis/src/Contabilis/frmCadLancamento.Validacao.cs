/*
 * Checks and drives the entry form for a lançamento and its grid of events. ValidaCampos and
 * ValidarDatas test the typed values, and which date rules apply depends on TipoAmbiente.
 * EditarGridViewItem copies the current gridEventos row into the edit controls and marks that row
 * with a light-yellow background, which getIndiceItemEdicao later uses to find the row under edit.
 * btnGravar_Click asks for confirmation, then runs RequiredControls.IsValid, ValidarDatas,
 * ValidarValores, ValidarSeJaPagou and ValidarFolhaDestino in that order, stopping at the first
 * failure. Only then does it remove zeroed events, save, and either reload or reset the form.
 * PossuiAlteracaoCritica and PossuiFolhaFerias query stored lançamentos for the selected employee
 * and reference period; CompareDatatable supports the first of these.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;


using SpecialFunctions = _ixvivex.Tauro.Funcoes.SpecialFunctions;

namespace Contabilis
{
    public partial class frmCadLancamento : Office2007Form
    {

        /// <summary>
        /// Validates one event before it is used, returning false at the first failing check after
        /// showing a message and moving focus to the offending field. The vigência date is
        /// optional, but if given it must parse and not be earlier than today. The value must parse
        /// as a decimal greater than zero, so "0,00", "-5" or non-numeric text all fail.
        /// </summary>
        private bool ValidaCampos()
        {

            // Only the mask-stripped text decides whether the field was filled in; the unstripped
            // text is what gets parsed below.
            if (!String.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
            {
                DateTime dateVigencia;

                if (DateTime.TryParse(txtDataVigencia.Text, out dateVigencia))
                {
                    // The comparison is strictly less-than against DateTime.Today, so a vigência
                    // equal to today's date passes.
                    if (dateVigencia < DateTime.Today)
                    {
                        MessageBox.Show("Data de Virgência deve ser maior que a data de hoje!", "Data Virgência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDataVigencia.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Data de Virgência inválida!", "Data Virgência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataVigencia.Focus();
                    return false;
                }

            }

            decimal valor;
            // TryParse uses the current culture, and the short-circuit means an unparsable value
            // and a value of zero or less get the same message.
            if (!decimal.TryParse(txtValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("O valor dever ser maior que 0!", "Valor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValor.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the period of the lançamento before saving. Both start and end must be filled in,
        /// or the method returns false with no message. Which rules apply after the dates parse
        /// depends on TipoAmbiente: a same-month rule and a 31-day rule, a reference-month rule,
        /// and a final check that events exist.
        /// </summary>
        private bool ValidarDatas()
        {
            if (!String.IsNullOrEmpty(txtDataInicio.Text.RemoveMask()) && !String.IsNullOrEmpty(txtDataFim.Text.RemoveMask()))
            {
                DateTime dataInicio;
                if (!DateTime.TryParse(txtDataInicio.Text, out dataInicio))
                {
                    MessageBox.Show("Data Início Inválida!", "Data Início", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataInicio.Focus();
                    return false;
                }

                DateTime dataFim;
                if (!DateTime.TryParse(txtDataFim.Text, out dataFim))
                {
                    MessageBox.Show("Data Fim inválida!", "Data Fim", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataFim.Focus();
                    return false;
                }
                // For every TipoAmbiente except 2, 4, 5, 7, 12, 13 and 14, start and end must
                // share a month number. Only Month is compared, not Year, so 15/01/2023 to
                // 10/01/2024 passes this test and is left to the span check below.
                if (TipoAmbiente != 12 
                    && TipoAmbiente != 4 
                    && TipoAmbiente != 5 
                    && dataInicio.Month != dataFim.Month
                    && TipoAmbiente != 7
                    && TipoAmbiente != 2
                    && TipoAmbiente != 14
                    && TipoAmbiente != 13)
                {
                    MessageBox.Show("O período de lancamento deve está no mesmo mês.", "Périodo de Lançamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataFim.Focus();
                    return false;
                }

                // TimeSpan.Days counts whole days and drops any partial day. Under the same
                // TipoAmbiente exclusions as above, the limit is 31 days. For example, 01/03 to
                // 31/03 gives 30 and passes, while 15/01/2023 to 10/01/2024 gives 360 and is
                // rejected here.
                TimeSpan ts = dataFim - dataInicio;
                if (TipoAmbiente != 12 
                    && TipoAmbiente != 4 
                    && TipoAmbiente != 5 
                    && ts.Days > 31
                    && TipoAmbiente != 7
                    && TipoAmbiente != 2
                    && TipoAmbiente != 14
                    && TipoAmbiente != 13)
                {
                    MessageBox.Show("O período de lançamento deve possuir no máxima 31 dias.", "Data Fim", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataFim.Focus();
                    return false;
                }
                // For TipoAmbiente 3, 10, 11, 16, 17, 18, 20 and 21, the start date must fall in
                // the month and year held by frmPrincipal.mesReferencia and anoReferencia. Those
                // strings are parsed with Int32.Parse on each call. Only the start date is tested,
                // though focus goes to the end-date field.
                if ((dataInicio.Month != Int32.Parse(Contabilis.frmPrincipal.mesReferencia) 
                    || dataInicio.Year != Int32.Parse(Contabilis.frmPrincipal.anoReferencia))
                    && (TipoAmbiente == 3
                    || TipoAmbiente == 11    
                    || TipoAmbiente == 16
                    || TipoAmbiente == 17
                    || TipoAmbiente == 20
                    || TipoAmbiente == 21
                    || TipoAmbiente == 18
                    || TipoAmbiente == 10))
                {
                    MessageBox.Show("O período do lançamento deve ser dentro do mês e ano de referência.", "Périodo de Lançamentos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataFim.Focus();
                    return false;
                }

                // Only a null DtEventos counts as having no events here. The user is sent to the
                // items tab and the value field so an event can be added.
                if (DtEventos == null)
                {
                    MessageBox.Show("É necessário adicionar pelo menos um evento.", "Itens", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControlItens.SelectedTab = tabPageItens;
                    txtValor.Focus();
                    return false;
                }
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// Finds the row under edit by looking for the light-yellow background that MudarBGCell
        /// paints in EditarGridViewItem. Only the first cell of each row is checked. The result is
        /// the first matching index, or -1 when no row carries that colour.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridEventos.Rows.Count; i++)
            {
                if (gridEventos.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Loads the current grid row into the edit controls, with one branch per group of
        /// TipoAmbiente values. Each branch fills a different set of fields. A nonzero TipoAmbiente
        /// must first pass the protection test. TipoAmbiente 0 instead goes through RemoverEvento
        /// and AdicionarEvento around the field loading. Every path that loads a row ends by
        /// deactivating the event selector, repainting the grid so only this row is highlighted,
        /// and showing the cancel-edit button.
        /// </summary>
        private void EditarGridViewItem()
        {
            // The row index is captured once, up front, and every later read and the final
            // highlight use this same index.
            int rowIndex = gridEventos.CurrentCell.RowIndex;

            if (TipoAmbiente != 0)
            {
                // Editing is allowed when the fl_protegido cell holds a value other than "true"
                // (compared case-insensitively), or when TipoAmbiente is 3, 11, 16, 17, 20 or 21,
                // whatever the row's protection flag. Otherwise the protected-event message is
                // shown.
                if (((gridEventos.Rows[rowIndex].Cells["fl_protegido"].Value != null && 
                    gridEventos.Rows[rowIndex].Cells["fl_protegido"].Value.ToString().ToLower() != "true")
                    || (TipoAmbiente == 3
                    || TipoAmbiente == 11
                    || TipoAmbiente == 16
                    || TipoAmbiente == 17
                    || TipoAmbiente == 20))
                    || TipoAmbiente == 21)
                {
                    // The lower bound is set before qt_parcela is assigned to
                    // nudQtdeParcelas.Value further down in this branch.
                    nudQtdeParcelas.Minimum = 1;

                    if (TipoAmbiente == 1 
                        || TipoAmbiente == 2 
                        || TipoAmbiente == 6
                        || TipoAmbiente == 8
                        || TipoAmbiente == 9
                        || TipoAmbiente == 19
                        || TipoAmbiente == 99
                        || TipoAmbiente == 94
                        || TipoAmbiente == 98
                        || TipoAmbiente == 90)
                    {
                        nudRef.Visible = true;

                        if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            txtFormula.Text = gridEventos.Rows[rowIndex].Cells["ds_formula"].Value.ToString();
                            // Stored references use a dot as the decimal separator, and the dot is
                            // swapped for a comma before Decimal.Parse. For example, "1.5" becomes
                            // "1,5", which parses as 1.5 under a comma-decimal culture such as the
                            // one the "R$ " currency handling below relies on.
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        dlEvento.SelectedValue = gridEventos.Rows[rowIndex].Cells["sq_evento"].Value.ToString();
                        chkFixo.Checked = Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString());

                        tpNatureza = gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString();
                        flEventoFixo = gridEventos.Rows[rowIndex].Cells["fl_eventoFixo"].Value != null &&
                            Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_eventoFixo"].Value.ToString());
                        cdVinculo = gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString();

                        dlEvento.SelectedText = gridEventos.Rows[rowIndex].Cells["nm_evento"].Value.ToString();
                        // The stored amount is formatted as currency and the "R$ " prefix is
                        // replaced by a space. Under a culture that prints "R$ 1.234,50", a value
                        // of 1234.5 becomes " 1.234,50" in the value field.
                        txtValor.Text = Double.Parse(gridEventos.Rows[rowIndex].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");

                        // Only the first matching case receives vl_referencia. If cd_vinculo is
                        // "06", the raw text goes to the overtime box. Otherwise a non-"H" nature
                        // puts the comma-converted text in mskRefItem. A visible overtime box with
                        // nature "H" takes the raw text. Finally, a visible nudRef with nature "R"
                        // takes the parsed number. An empty reference falls through to the last
                        // two cases only.
                        if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString().Equals("06"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && 
                            !gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            mskRefItem.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                        }
                        else if (txtHoraExtra.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        txtDataVigencia.Text = gridEventos.Rows[rowIndex].Cells["dt_vigencia"].Value.ToString();
                        txtTipoEvento.Text = gridEventos.Rows[rowIndex].Cells["tp_evento"].Value.ToString();
                        txtNumParcelaAtual.Text = gridEventos.Rows[rowIndex].Cells["nu_parcelaAtual"].Value.ToString();
                        nudQtdeParcelas.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["qt_parcela"].Value.ToString());

                        // A fixed event with at most one installment locks both the installment
                        // count and the vigência date. A non-null flag that parses as false leaves
                        // the ReadOnly states as they were. A null flag unchecks chkFixo,
                        // overriding the value set from fl_fixo above, and unlocks both fields.
                        if (gridEventos.Rows[rowIndex].Cells["fl_eventoFixo"].Value != null)
                        {
                            if (Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_eventoFixo"].Value.ToString()) && nudQtdeParcelas.Value <= 1)
                            {
                                nudQtdeParcelas.ReadOnly = true;
                                txtDataVigencia.ReadOnly = true;
                            }
                        }
                        else
                        {
                            chkFixo.Checked = false;
                            nudQtdeParcelas.ReadOnly = false;
                            txtDataVigencia.ReadOnly = false;
                        }

                        // Calculation types PS, PR, FO, PL and VL make the value field read-only;
                        // any other tp_calculo reopens it. Value.Equals compares the boxed cell
                        // value with each string, so it matches only when the cell holds a string.
                        if (gridEventos.Rows[rowIndex].Cells["tp_calculo"].Value.Equals("PS")
                            || gridEventos.Rows[rowIndex].Cells["tp_calculo"].Value.Equals("PR")
                            || gridEventos.Rows[rowIndex].Cells["tp_calculo"].Value.Equals("FO")
                            || gridEventos.Rows[rowIndex].Cells["tp_calculo"].Value.Equals("PL")
                            || gridEventos.Rows[rowIndex].Cells["tp_calculo"].Value.Equals("VL"))
                        {
                            txtValor.ReadOnly = true;
                        }
                        else
                        {
                            txtValor.ReadOnly = false;
                        }
                    
                    }
                    else if (TipoAmbiente == 3 
                        || TipoAmbiente == 11
                        || TipoAmbiente == 16
                        || TipoAmbiente == 17
                        || TipoAmbiente == 20
                        || TipoAmbiente == 21)
                    {
                        nudRef.Visible = true;

                        if (gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            txtFormula.Text = gridEventos.Rows[rowIndex].Cells["ds_formula"].Value.ToString();
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        chkFixo.Checked = Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString());

                        tpNatureza = gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString();
                        flEventoFixo = gridEventos.Rows[rowIndex].Cells["fl_eventoFixo"].Value != null &&
                            Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_eventoFixo"].Value.ToString());
                        cdVinculo = gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString();
                        
                        dlEvento.SelectedValue = gridEventos.Rows[rowIndex].Cells["sq_evento"].Value.ToString();
                        txtValor.Text = Double.Parse(gridEventos.Rows[rowIndex].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");

                        // In this branch mskRefItem first receives the raw reference whenever one
                        // exists. The chain that follows may then overwrite it with the
                        // comma-converted text, or leave it and fill the overtime box instead.
                        // This branch loads no vigência date, installment data or event name.
                        if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals(""))
                        {
                            mskRefItem.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString().Equals("06"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && 
                            !gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            mskRefItem.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                        }
                        else if (txtHoraExtra.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                    }
                    else if (TipoAmbiente == 2)
                    {
                        chkFixo.Checked = Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString());
                    }
                    else if (TipoAmbiente == 4 
                        || TipoAmbiente == 5)
                    {
                        nudRef.Visible = true;

                        if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            txtFormula.Text = gridEventos.Rows[rowIndex].Cells["ds_formula"].Value.ToString();
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        // Unlike the other branches, a null or empty fl_fixo here is read as false
                        // instead of being passed to Boolean.Parse.
                        chkFixo.Checked = gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value != null &&
                            gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString() != "" ?
                            Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString()) : false;

                        txtTipoEvento.Text = gridEventos.Rows[rowIndex].Cells["tp_evento"].Value.ToString();
                        dlEvento.SelectedValue = gridEventos.Rows[rowIndex].Cells["sq_evento"].Value.ToString();                        
                        txtValor.Text = Double.Parse(gridEventos.Rows[rowIndex].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");

                        if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString().Equals("06"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") &&
                            !gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            mskRefItem.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                        }
                        else if (txtHoraExtra.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        dlEvento.SelectedText = gridEventos.Rows[rowIndex].Cells["nm_evento"].Value.ToString();
                            
                    }
                    else
                    {
                        nudRef.Visible = true;

                        if (gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            txtFormula.Text = gridEventos.Rows[rowIndex].Cells["ds_formula"].Value.ToString();
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        dlEvento.SelectedValue = gridEventos.Rows[rowIndex].Cells["sq_evento"].Value.ToString();
                        chkFixo.Checked = Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString());

                        if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString().Equals("06"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") &&
                            !gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            mskRefItem.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                        }
                        else if (txtHoraExtra.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                        {
                            txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                        }
                        else if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                        {
                            nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                        }

                        txtValor.Text = Double.Parse(gridEventos.Rows[rowIndex].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
                    }

                    // Funcoes.AtivarCampo is called with false for the event selector, so the
                    // event chosen for the row stays as loaded while its fields are edited.
                    Funcoes.AtivarCampo(new Control[] { dlEvento }, false);

                    // All rows are reset before this one is painted, so at most one row carries
                    // the highlight colour that getIndiceItemEdicao looks for.
                    ResetarBGGridViewItem();
                    MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192));
                    btnCancelarEdicao.Visible = true;
                }
                else
                {
                    MessageBox.Show("Não é possível editar Eventos Protegidos!", "Evento Protegido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // For TipoAmbiente 0 there is no protection test. RemoverEvento runs first, then
                // the fields are loaded from the index captured above, and AdicionarEvento runs
                // after the reference and value fields have been reopened for editing.
                RemoverEvento();
                nudRef.Visible = true;

                if (gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                {
                    txtFormula.Text = gridEventos.Rows[rowIndex].Cells["ds_formula"].Value.ToString();
                    nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                }

                dlEvento.SelectedValue = gridEventos.Rows[rowIndex].Cells["sq_evento"].Value.ToString();
                dlEvento.SelectedText = gridEventos.Rows[rowIndex].Cells["nm_evento"].Value.ToString();
                chkFixo.Checked = Boolean.Parse(gridEventos.Rows[rowIndex].Cells["fl_fixo"].Value.ToString());

                if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && gridEventos.Rows[rowIndex].Cells["cd_vinculo"].Value.ToString().Equals("06"))
                {
                    txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                }
                else if (!gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Equals("") && !gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                {
                    mskRefItem.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                }
                else if (txtHoraExtra.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("H"))
                {
                    txtHoraExtra.Text = gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString();
                }
                else if (nudRef.Visible && gridEventos.Rows[rowIndex].Cells["tp_natureza"].Value.ToString().Equals("R"))
                {
                    nudRef.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
                }

                txtDataVigencia.Text = gridEventos.Rows[rowIndex].Cells["dt_vigencia"].Value.ToString();
                txtTipoEvento.Text = gridEventos.Rows[rowIndex].Cells["tp_evento"].Value.ToString();
                txtNumParcelaAtual.Text = gridEventos.Rows[rowIndex].Cells["nu_parcelaAtual"].Value.ToString();
                nudQtdeParcelas.Value = Decimal.Parse(gridEventos.Rows[rowIndex].Cells["qt_parcela"].Value.ToString());
                txtValor.Text = Double.Parse(gridEventos.Rows[rowIndex].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");

                // These two fields are unlocked before AdicionarEvento is called.
                mskRefItem.ReadOnly = false;
                txtValor.ReadOnly = false;

                AdicionarEvento();
                Funcoes.AtivarCampo(new Control[] { dlEvento }, false);

                ResetarBGGridViewItem();
                MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192));
                btnCancelarEdicao.Visible = true;
            }
        }


        /// <summary>
        /// Restores the default striping on every row, which also removes any edit highlight.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridEventos.Rows.Count; i++)
                MudarBGCell(i, Color.White);
        }

        /// <summary>
        /// Any colour other than White paints every cell of the row. White means "restore the
        /// default": odd rows become Lavender and even rows White. For example, row 3 turns
        /// Lavender and row 4 turns White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridEventos.Columns.Count; i++)
                if (cor != Color.White)
                    gridEventos.Rows[linha].Cells[i].Style.BackColor = cor;
                else
                    gridEventos.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
        }

        #region Eventos

        /// <summary>
        /// Saving needs a Yes answer, then the required controls on the items tab, then the four
        /// validators. The validators are joined with &amp;&amp; and evaluated left to right, so
        /// only the first failing one shows its message. ValidarSeJaPagou and ValidarFolhaDestino
        /// run only after the dates and values have passed.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabPageItens))
                    if (ValidarDatas() && ValidarValores() && ValidarSeJaPagou()
                        && ValidarFolhaDestino())
                    {
                        // Each successful path below raises Value twice: once after Gravar, and
                        // once after either the reload or Preparar(5).
                        ProgressBox.Instance.Show("Lançamentos", 0, 2);

                        try
                        {
                            // Zeroed events are removed before Gravar, so they are not part of
                            // what gets saved.
                            LimparEventosZerados();
                            ProgressBox.Instance.Detail = "Gravando dados!";
                            Gravar();
                            ProgressBox.Instance.Value++;
                            // With auto-load checked, the employee's lançamentos are fetched again
                            // through getLancamentosByCpf. Otherwise the form is reset with
                            // Preparar(5).
                            if (btnAutoLoad.Checked)
                            {
                                ProgressBox.Instance.Detail = "Recarregando lançamentos!";
                                getLancamentosByCpf();
                                ProgressBox.Instance.Value++;
                            }
                            else
                            {
                                Preparar(5);
                                ProgressBox.Instance.Value++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception from any step, including Gravar, is passed to
                            // Funcoes.TratarExcecao instead of propagating. The finally block
                            // closes the progress box on both the success and the failure path.
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            ProgressBox.Instance.Close();
                        }
                    }
            }
        }

        /// <summary>
        /// An empty destination payroll blocks saving. When the destination's SelectedValue differs
        /// from the current type's SelectedValue, the user must confirm. The static object.Equals
        /// treats two null values as equal, so no prompt appears in that case.
        /// </summary>
        private bool ValidarFolhaDestino()
        {
            if (cbbFolhaDestinoLancamento.Text.Equals(""))
            {
                MessageBox.Show("É necessário definir a Folha de Destino ", "Alteração de Folha!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbbFolhaDestinoLancamento.Focus();
                return false;
            }
            else if (!Equals(cbbFolhaDestinoLancamento.SelectedValue, cbbTipoLancamento.SelectedValue))
            {
                var resultado = MessageBox.Show("A folha destino é diferente da folha atual, tem certeza que deseja continuar?", "Alteração de Folha!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.Yes)
                    return true;
                else
                    return false;
            }

            return true;
        }
        
        /// <summary>
        /// Any payment date left after removing the mask blocks saving, because a paid lançamento
        /// cannot be recorded again.
        /// </summary>
        private bool ValidarSeJaPagou()
        {
            if (txtDataPagamento.Text.RemoveMask().Equals(""))
                return true;
            else
            {
                MessageBox.Show("Não é possível Gravar este lancamento, pois o mesmo já foi pago", "Lançamento pago", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Reports whether the stored lançamento differs from the form in its events or its period.
        /// The Hashtable keys are passed to Lancamento.ConsultarCompleto as filter conditions for
        /// the current company, employee, registration, reference year and month, and the
        /// lançamento code. When nothing is found, the result is false.
        /// </summary>
        private bool PossuiAlteracaoCritica()
        {
            String cpf = dlFuncionario.SelectedValue.RemoveMask();
            Hashtable CondicoesWhere = new Hashtable();
            CondicoesWhere.Add("nu_cnpj", frmPrincipal.nu_cnpj);            
            CondicoesWhere.Add("nu_cpfFunc", cpf);
            CondicoesWhere.Add("nu_matricula", dlMatricula.SelectedValue);
            CondicoesWhere.Add("dt_ano", frmPrincipal.anoReferencia);
            CondicoesWhere.Add("dt_anoMes", frmPrincipal.anoMesReferencia);
            CondicoesWhere.Add("sq_lancamento", mskCodigo.Text);
            DataTable DtLancamento = Lancamento.ConsultarCompleto(null, CondicoesWhere);

            if (DtLancamento.Rows.Count > 0)
            {
                Lancamento objLancamento = new Lancamento();
                objLancamento.NuCnpj = frmPrincipal.nu_cnpj;
                objLancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                objLancamento.NuMatricula = dlMatricula.SelectedValue;
                objLancamento.DtAno = frmPrincipal.anoReferencia;
                objLancamento.SqLancamento = Int32.Parse(mskCodigo.Text);
                // The stored items are compared with DtEventos first. Any difference returns true
                // before the dates are examined.
                DataTable dtTable = objLancamento.ConsultarItemlancamentoCompleto();
                if (!CompareDatatable(DtEventos, dtTable))
                    return true;
                // The period counts as changed when either the stored start date or the stored end
                // date, parsed from its text, differs from the date typed in the form.
                if (DateTime.Parse(DtLancamento.Rows[0]["dt_inicio"].ToString()) != DateTime.Parse(txtDataInicio.Text) ||
                   DateTime.Parse(DtLancamento.Rows[0]["dt_fim"].ToString()) != DateTime.Parse(txtDataFim.Text))
                    return true;

            }
            return false;
        }


        /// <summary>
        /// Looks for a lançamento of type "02" for the same employee and reference period. When one
        /// exists, its dt_anoMes is stored in DtAnoMesFerias as a side effect. When none exists,
        /// that field is left unchanged and the result is false.
        /// </summary>
        private bool PossuiFolhaFerias()
        {
            String cpf = dlFuncionario.SelectedValue.RemoveMask();
            Hashtable CondicoesWhere = new Hashtable();
            CondicoesWhere.Add("nu_cnpj", frmPrincipal.nu_cnpj);
            CondicoesWhere.Add("nu_cpfFunc", cpf);
            CondicoesWhere.Add("nu_matricula", dlMatricula.SelectedValue);
            CondicoesWhere.Add("dt_ano", frmPrincipal.anoReferencia);
            CondicoesWhere.Add("dt_anoMes", frmPrincipal.anoMesReferencia);
            CondicoesWhere.Add("tp_lancamento", "02");
            DataTable DtLancamento = Lancamento.ConsultarCompleto(null, CondicoesWhere);

            if (DtLancamento.Rows.Count > 0)
            {
                DtAnoMesFerias = DtLancamento.Rows[0]["dt_anoMes"].ToString();
                return true;
            }
            return false;           
        }



        /// <summary>
        /// Tables with different row counts are unequal, and two empty tables are equal. Otherwise
        /// rows are compared by position, so the same rows in a different order count as different.
        /// For each column of dt1, cells holding a Bitmap and the chkItem column are skipped. All
        /// other cells are compared with object.Equals on the boxed values, so an Int32 5 and an
        /// Int64 5 differ, while two DBNull values match.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count == dt2.Rows.Count)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    for (int j = 0; j < dt1.Columns.Count; j++)
                    {
                        if (dt1.Rows[i][dt1.Columns[j]].GetType() != typeof(Bitmap) && dt1.Columns[j].ColumnName != "chkItem")
                        {
                            if (!dt1.Rows[i][dt1.Columns[j].ColumnName].Equals(dt2.Rows[i][dt1.Columns[j].ColumnName]))
                                return false;
                        }
                    }
                }
            }
            else
                return false;

            return true;
        }

        #endregion


    }
}
