/*
 * Recalculates payroll entry values on the launch form: formula-based values driven by a reference
 * quantity or overtime hours, 13th-salary items rescaled by a new count of twelfths, and
 * termination items rebuilt from a typed remuneration. All of it reads and rewrites the shared
 * DtEventos table and the txtValor field, and branches on the form-wide TipoAmbiente and Estado
 * values. After bulk changes, the tax recalculations run first, then formula events, then grid
 * layout, so later steps see the updated amounts. The file also holds the form's manual row
 * editing, payment removal, toolbar visibility by profile, and an INSS truncation helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using FastReport;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Report;
using _ixvivex.Web;

namespace Contabilis
{
    public partial class frmCadLancamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Evaluates the stored formula of the event as a value, writes it to txtValor, and returns
        /// it, or -1 when nothing was computed. The dsFormula argument is only checked for the
        /// letter "R"; the formula actually evaluated is the ds_formula read back from the event
        /// record.
        /// </summary>
        private double ObterValorPorReferencia(string dsFormula, string Ref, string evento)
        {
            double valorFormula = -1;
            // An empty reference becomes "0" so the numeric test below and the {R} choice treat it
            // as "not given" and fall back to nudRef.
            if (string.IsNullOrEmpty(Ref))
                Ref = "0";
            // Nothing is computed unless the formula mentions "R" and one of the two references is
            // positive; otherwise the method returns -1 without touching txtValor.
            if (dsFormula.Contains("R") && (nudRef.Value > 0 || decimal.Parse(Ref) > 0))
            {
                // Any exception inside this block is caught silently, so the caller just sees the
                // value held at that point, -1 unless evaluation had already finished.
                try
                {
                    // An empty event code falls back to the event currently selected in dlEvento.
                    evento = (evento.Equals("") || evento == null) ? dlEvento.SelectedValue : evento;
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["sq_evento"] = evento;
                    ht["fl_ativo"] = true;
                    // Outside the listed environments the lookup is narrowed to events that are
                    // neither protected nor base events, so those cannot drive a reference
                    // calculation there.
                    if (TipoAmbiente != Amb.FERIAS && TipoAmbiente != Amb.VALE && TipoAmbiente != Amb.AMBIENTE_CONSTANTE && TipoAmbiente != Amb.RESUMO_MENSAL && TipoAmbiente != Amb.FOLHA_PLR && TipoAmbiente != Amb.RESCISAO_PLR && TipoAmbiente != Amb.MENU)
                    {
                        ht["fl_protegido"] = false;
                        ht["fl_base"] = false;
                    }
                    DataTable completo = EventoFinanceiro.ConsultarCompleto(evento, ht);
                    // No matching event record leaves the result at -1.
                    if (completo.Rows.Count != 0)
                    {
                        // Exception events are stored as one '|'-separated string and are passed
                        // to the helpers that sum other events, so the helpers can leave those
                        // events out.
                        string[] listaExcecoes = completo.Rows[0]["ds_eventoExcecao"].ToString().Split('|');
                        // In the MENU environment the event is looked up but no formula is
                        // evaluated, so -1 is returned.
                        if (TipoAmbiente != Amb.MENU)
                        {
                            string dsFormulaTemp = completo.Rows[0]["ds_formula"].ToString();
                            // Each placeholder is replaced by a parenthesised value so it stays a
                            // single operand when the expression is evaluated, e.g. "{1}*0,3"
                            // becomes "(2500)*0,3".
                            if (dsFormulaTemp.IndexOf("{1}") > -1)
                                dsFormulaTemp = dsFormulaTemp.Replace("{1}", "(" + ObterEventoSalarioEAfastamentos() + ")");
                            if (dsFormulaTemp.IndexOf("{0}") > -1)
                                dsFormulaTemp = dsFormulaTemp.Replace("{0}", "(" + ObterEventoProventos(listaExcecoes, completo.Rows[0]["sq_evento"].ToString()) + ")");
                            if (dsFormulaTemp.IndexOf("{-1}") > -1)
                                dsFormulaTemp = dsFormulaTemp.Replace("{-1}", "(" + ObterValorLiquido(listaExcecoes) + ")");
                            if (dsFormulaTemp.IndexOf("{L}") > -1)
                            {
                                // A missing sq_ordem is passed as -1.
                                int ordem = !string.IsNullOrEmpty(completo.Rows[0]["sq_ordem"].ToString()) ? int.Parse(completo.Rows[0]["sq_ordem"].ToString()) : -1;
                                dsFormulaTemp = dsFormulaTemp.Replace("{L}", "(" + ObterValorLiquidoOrdem(listaExcecoes, ordem) + ")");
                            }
                            if (dsFormulaTemp.IndexOf("{D}") > -1)
                                dsFormulaTemp = dsFormulaTemp.Replace("{D}", "(" + ObterDiasTrabalhados() + ")");
                            if (dsFormulaTemp.IndexOf("{CH}") > -1)
                                dsFormulaTemp = dsFormulaTemp.Replace("{CH}", "(" + ObterJornadaDeTrabalho().ToString() + ")");
                            // {R} is replaced without parentheses; a Ref other than "0" wins,
                            // otherwise the nudRef value is used, e.g. Ref "" with nudRef 8 gives
                            // "8".
                            dsFormulaTemp = dsFormulaTemp.Replace("{R}", (!Ref.Equals("0") ? Ref : nudRef.Value.ToString()));
                            dsFormulaTemp = dsFormulaTemp.Replace("{M}", "(" + ObterSalarioMinimo() + ")");
                            // The expression is evaluated against a copy of DtEventos so
                            // evaluation cannot alter the grid's table. Formatting with C2,
                            // stripping "R$ " and parsing back rounds to two decimals, e.g.
                            // 1234.567 returns as 1234.57, when the culture writes the currency as
                            // "R$ ".
                            valorFormula = double.Parse(Formularizar(dsFormulaTemp, DtEventos.Copy()).ToString("C2").Replace("R$ ", ""));
                            if (valorFormula > -1)
                            {
                                txtValor.Text = valorFormula.ToString("C2").Replace("R$ ", "");
                            }
                            else
                            {
                                MessageBox.Show("A fórmula do evento não pôde ser calculada, pois alguns requisitos não foram encontrados!", "Fórmula", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return valorFormula;
        }

        /// <summary>
        /// The hours field is shown only when the reference label is not "Ref."; when hidden it is
        /// reset to "00000" so no stale hour value stays behind.
        /// </summary>
        private void lblReferencia_TextChanged(object sender, EventArgs e)
        {
            if (lblReferencia.Text.Equals("Ref."))
            {
                txtHoraExtra.Visible = false;
                txtHoraExtra.Text = "00000";
            }
            else
                txtHoraExtra.Visible = true;
        }

        /// <summary>
        /// Recomputes the overtime value whenever the hours text changes. This only happens outside
        /// MENU, and only while inserting, or while viewing an entry in one of the listed
        /// environments.
        /// </summary>
        private void txtHoraExtra_TextoChanged(object sender, EventArgs e)
        {    
            if(TipoAmbiente != Amb.MENU)
                if ((Estado == Status.INSERT || (Estado == Status.INSTANCE && TipoAmbiente == Amb.FOLHA_NORMAL) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.MES_DECIMO) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.FERIAS) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.VALE) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.AMBIENTE_CONSTANTE) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.RESUMO_MENSAL) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.FOLHA_PLR) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.RESCISAO_PLR)))
                {
                    // An empty or zero "000:00" hour count is ignored, leaving txtValor as it was.
                    if (!ExtendedMethods.RemoveMask(txtHoraExtra.Text).Equals("") && txtHoraExtra.Text != "000:00")
                    {
                        if (txtFormula.Text.Contains("VH") && !txtHoraExtra.Text.Equals(""))
                        {
                            // Only formulas containing "VH" are handled here. The form-level
                            // listaExcecoes field is passed, not the local list built in
                            // ObterValorPorReferencia.
                            double valorHoraExtra = ObterValorHoraExtra(txtFormula.Text, "", listaExcecoes);
                            if (valorHoraExtra > -1)
                            {
                                txtValor.Text = valorHoraExtra.ToString("C2").Replace("R$ ", "");
                            }
                            else
                            {
                                // A negative result is treated as invalid hours: the value is
                                // cleared and focus returns to the hours field for correction.
                                MessageBox.Show("Quantidade de Horas inválida!", "Quantidade de Horas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txtValor.Text = "";
                                txtHoraExtra.Focus();
                            }
                        }
                        else if (txtFormula.Text.Contains("VH") && txtHoraExtra.Text.Equals(""))
                        {
                            // With an empty hour text and a "VH" formula, both the hours and the
                            // value fields are cleared.
                            txtHoraExtra.Text = "";
                            txtValor.Text = "";
                        }
                    }
                }
        }

        private void mskQtAvosAPagar_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Rescales 13th-salary items to a new number of twelfths typed in mskQtAvosAPagar, then
        /// recomputes dependent taxes and formulas. Nothing happens when DtEventos is null or
        /// empty.
        /// </summary>
        private void ObterDadosLancamento13PorAvos()
        {
            // An empty remuneration field leaves this at 0, which keeps the proportional rescale
            // for the base event instead of rebuilding it from the remuneration.
            decimal valorRemuneracao = 0;
            if (!txtValorRemuneracao13.Text.Equals(""))
                valorRemuneracao = decimal.Parse(txtValorRemuneracao13.Text);
            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                // The first pass reads the current twelfths count from the base event's reference
                // ("n/12"), chosen by launch type: "05" uses event 41, "04" event 40, "12" event
                // 65. Only the first matching row is read, thanks to the break.
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    if (cbbTipoLancamento.SelectedValue.Equals("05"))
                    {
                        if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("41"))
                        {
                            string ref13 = DtEventos.Rows[i]["vl_referencia"].ToString();
                            if (ref13.IndexOf("/") > -1)
                                QtAvosAPagar = int.Parse(ref13.Substring(0, ref13.IndexOf("/")));
                            break;
                        }
                    }
                    else if (cbbTipoLancamento.SelectedValue.Equals("04"))
                    {
                        if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("40"))
                        {
                            string refDecimo = DtEventos.Rows[i]["vl_referencia"].ToString();
                            if (refDecimo.IndexOf("/") > -1)
                                QtAvosAPagar = int.Parse(refDecimo.Substring(0, refDecimo.IndexOf("/")));
                            break;
                        }
                    }
                    else if (cbbTipoLancamento.SelectedValue.Equals("12"))
                    {
                        if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("65"))
                        {
                            string refDecimo = DtEventos.Rows[i]["vl_referencia"].ToString();
                            if (refDecimo.IndexOf("/") > -1)
                                QtAvosAPagar = int.Parse(refDecimo.Substring(0, refDecimo.IndexOf("/")));
                            break;
                        }
                    }
                }
                // The second pass rescales each qualifying row by new/old twelfths. The mask must
                // be filled and the old count non-zero, which also avoids a division by zero.
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    if (TipoAmbiente == Amb.FOLHA_NORMAL)
                    {
                        if (DtEventos.Rows[i]["tp_calculo"].ToString().Equals("SC") || DtEventos.Rows[i]["sq_evento"].ToString().Equals("40"))//Segunda Parcela
                        {
                            if (!mskQtAvosAPagar.Text.Equals("") && QtAvosAPagar != 0)
                            {
                                // Worked example: value 800 with old count 8 and new count 6 gives
                                // 800 * 6 / 8 = 600.00.
                                DtEventos.Rows[i]["vl_itemLancamento"] = decimal.Round((decimal.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()) * int.Parse(mskQtAvosAPagar.Text)) / QtAvosAPagar, 2);
                                if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("40"))
                                {
                                    // The base event's reference is rewritten to the new count, so
                                    // the next recalculation reads it as the old count. With a
                                    // remuneration, its value is rebuilt from scratch, e.g. 3000 /
                                    // 12 * 6 = 1500.00.
                                    DtEventos.Rows[i]["vl_referencia"] = mskQtAvosAPagar.Text + "/12";
                                    if (valorRemuneracao != 0)
                                        DtEventos.Rows[i]["vl_itemLancamento"] = decimal.Round((valorRemuneracao / 12 * int.Parse(mskQtAvosAPagar.Text)), 2);
                                }
                            }
                        }
                    }
                    else if (TipoAmbiente == Amb.MES_DECIMO)
                    {
                        // In MES_DECIMO every proventos row ("P") is rescaled except events 64,
                        // 60, 2 and 3; event 41 is the base event here.
                        if (!DtEventos.Rows[i]["sq_evento"].ToString().Equals("64") && !DtEventos.Rows[i]["sq_evento"].ToString().Equals("60")
                            && !DtEventos.Rows[i]["sq_evento"].ToString().Equals("2") && !DtEventos.Rows[i]["sq_evento"].ToString().Equals("3") && DtEventos.Rows[i]["tp_evento"].ToString().Equals("P"))
                        {
                            if (!mskQtAvosAPagar.Text.Equals("") && QtAvosAPagar != 0)
                            {
                                DtEventos.Rows[i]["vl_itemLancamento"] = decimal.Round((decimal.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()) * int.Parse(mskQtAvosAPagar.Text)) / QtAvosAPagar, 2);
                                if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("41"))
                                {
                                    DtEventos.Rows[i]["vl_referencia"] = mskQtAvosAPagar.Text + "/12";
                                    if (valorRemuneracao != 0)
                                        DtEventos.Rows[i]["vl_itemLancamento"] = decimal.Round((valorRemuneracao / 12 * int.Parse(mskQtAvosAPagar.Text)), 2);
                                }
                            }
                        }
                    }
                    else if (TipoAmbiente == Amb.MES_13a)
                    {
                        // In MES_13a only rows with calculation type "SC" are rescaled, with event
                        // 65 as the base event.
                        if (DtEventos.Rows[i]["tp_calculo"].ToString().Equals("SC"))
                        {
                            if (!mskQtAvosAPagar.Text.Equals("") && QtAvosAPagar != 0)
                            {
                                DtEventos.Rows[i]["vl_itemLancamento"] = decimal.Round((decimal.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()) * int.Parse(mskQtAvosAPagar.Text)) / QtAvosAPagar, 2);
                                if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("65"))
                                {
                                    DtEventos.Rows[i]["vl_referencia"] = mskQtAvosAPagar.Text + "/12";
                                    if (valorRemuneracao != 0)
                                        DtEventos.Rows[i]["vl_itemLancamento"] = decimal.Round((valorRemuneracao / 12 * int.Parse(mskQtAvosAPagar.Text)), 2);
                                }
                            }
                        }
                    }
                  
                }
                // Changes are committed and the table rebound before the tax and formula
                // recalculations, which read the updated values from DtEventos.
                DtEventos.AcceptChanges();
                gridEventos.DataSource = DtEventos;
                // INSS and IRRF for the 13th installment are recomputed only in the two 13th
                // environments, and before formula events, so formulas see the new tax amounts.
                if (TipoAmbiente == Amb.MES_DECIMO || TipoAmbiente == Amb.MES_13a)
                    CalcularINSS_IRRF132ªParcela();
                CalcularEventosComFormulas();
                AjustarGridEventos();
            }
        }

        /// <summary>
        /// Saves the count shown when the field gains focus, which the rescale uses as the old
        /// divisor. Non-numeric text shows an error and keeps the previous count.
        /// </summary>
        private void mskQtAvosAPagar_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!mskQtAvosAPagar.Text.Equals(""))
                {
                    QtAvosAPagar = int.Parse(mskQtAvosAPagar.Text);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Valor inserido inválido!", "Valor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mskQtAvosAPagar_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The 13th rescale is allowed only while inserting or viewing in FOLHA_NORMAL, MES_DECIMO
        /// or MES_13a; other states ignore the click.
        /// </summary>
        private void btnRecalcular13_Click(object sender, EventArgs e)
        {
            if (((Estado == Status.INSTANCE || Estado == Status.INSERT) && TipoAmbiente == Amb.FOLHA_NORMAL) || ((Estado == Status.INSTANCE || Estado == Status.INSERT) && TipoAmbiente == Amb.MES_DECIMO) || ((Estado == Status.INSTANCE || Estado == Status.INSERT) && TipoAmbiente == Amb.MES_13a))
            {
                ObterDadosLancamento13PorAvos();
            }
        }

        /// <summary>
        /// The termination recalculation needs a remuneration value; without one the user is told
        /// and focus is moved to that field.
        /// </summary>
        private void btnRecalcularRescisao_Click(object sender, EventArgs e)
        {
            if ((Estado == Status.INSTANCE || Estado == Status.INSERT) && TipoAmbiente == Amb.RESCISAO)
            {
                if (!txtValorRemuneracaoRescisao.Text.Equals(""))
                    ObterDadosRescisaoPorRemuneracao();
                else
                {
                    MessageBox.Show("É obrigatório informar o valor da Remuneração", "Valor Remuneração", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtValorRemuneracaoRescisao.Focus();
                }
            }
        }
        /// <summary>
        /// Maps absences in the acquisition period to vacation days: 1–5 gives 30, 6–14 gives 24,
        /// 15–23 gives 18, 24–32 gives 12, over 32 gives 0. Zero or negative counts fall through to
        /// 30, e.g. 10 absences give 24.
        /// </summary>
        private decimal ObterDiasFeriasRescisao(int faltas)
        {
            // Alterado para atender a Portaria nº 1.129, de 13 de outubro de 2017 , que combina a Medida Provisória nº 808/2017, e altera os artigos 58, 130 e 134, e revoga os artigos 143 e 144 da CLT , através da LEI Nº 13.467, de 13 de julho de 2017  art. 58 &1 § 6º
            decimal resultado = (faltas > 0 && faltas < 6) ? 30 :
                               (faltas >= 6 && faltas <= 14) ? 24 :
                               (faltas >= 15 && faltas <= 23) ? 18 :
                               (faltas >= 24 && faltas <= 32) ? 12 : (faltas > 32) ? 0 : 30;
            // The result is decimal so callers can divide it by 30 without integer truncation.
            return resultado;
        }

        /// <summary>
        /// Rebuilds each termination item in DtEventos from the typed remuneration and the row's
        /// reference, then recomputes the three tax groups and refreshes the display.
        /// </summary>
        private void ObterDadosRescisaoPorRemuneracao()
        {
            decimal valorRemuneracao = decimal.Parse(txtValorRemuneracaoRescisao.Text);
            decimal diasParaCalculo = 0;
            int avos = 0;
            decimal avosFerias = 0;

            // The item loop runs only when at least one of the recalculated events exists. The tax
            // steps at the end always run.
            if (DtEventos.Select("sq_evento in (35,37,38,17,20,52,61,63,72)").Length > 0)
            {
                decimal aux = 0;
                int intAux = 0;

                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "35")
                    {
                        // References of the form "n/12" lose their last three characters, so
                        // "6/12" becomes "6". Dots are turned into commas before parsing.
                        aux = decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                        if (nudDiasFaltaPerAquisitivo.Value > 0)
                        {
                            // A zero absence count uses 30 days, which is also what
                            // ObterDiasFeriasRescisao returns for 0.
                            diasParaCalculo = ObterDiasFeriasRescisao(int.Parse(nudDiasFaltaPerAquisitivo.Value.ToString()));
                        }
                        else
                        {
                            diasParaCalculo = 30;
                        }
                        // Event 35: monthly pay / 12 * twelfths, rounded, then scaled by days /
                        // 30. The day scaling happens after the rounding, so the stored value can
                        // carry more than two decimals. E.g. 3000, 6 twelfths and 24 days give
                        // 1500 / 30 * 24 = 1200.
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round((valorRemuneracao / 12 * aux), 2) / 30 * diasParaCalculo;
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "38")
                    {
                        aux = decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                        if (nudDiasFaltaPerAquisitivo.Value > 0)
                        {
                            diasParaCalculo = ObterDiasFeriasRescisao(int.Parse(nudDiasFaltaPerAquisitivo.Value.ToString()));
                        }
                        else
                        {
                            diasParaCalculo = 30;
                        }
                        // Event 38 is one third of the same amount, rounded only at the end: with
                        // the numbers above, 1200 / 3 = 400.00.
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(((valorRemuneracao / 12 * aux) / 30 * diasParaCalculo) / 3, 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "37")
                    {
                        avosFerias = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3));
                        // Event 37 uses remuneration / 12 * twelfths with no absence reduction,
                        // e.g. 3000 / 12 * 5 = 1250.00.
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(valorRemuneracao / 12 * avosFerias, 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "17")
                    {
                        // Events 17, 20 and 52 hold a plain day count in the reference, not
                        // "n/12".
                        intAux = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());
                        // Event 17 is paid by days: 3000 / 30 * 15 = 1500.00.
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(valorRemuneracao / 30 * intAux, 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "20")
                    {
                        intAux = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());
                        // Event 20 scales the day-based amount by the vacation days allowed for
                        // the expired period's absences. Zero absences map to 30 days, giving the
                        // full amount.
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round((valorRemuneracao / 30 * intAux) / 30 * ObterDiasFeriasRescisao(int.Parse(nudDiasFaltaVencidas.Value.ToString())), 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "52")
                    {
                        intAux = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());
                        // Event 52 is one third of the event 20 amount.
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(((valorRemuneracao / 30 * intAux) / 30 * ObterDiasFeriasRescisao(int.Parse(nudDiasFaltaVencidas.Value.ToString()))) / 3, 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "61")
                    {
                        // Events 61 and 72 pay remuneration / 12 * twelfths, and event 63 pays one
                        // third of that amount.
                        avos = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round((valorRemuneracao / 12 * avos), 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "63")
                    {
                        avos = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round((valorRemuneracao / 12 * avos) / 3, 2);
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString() == "72")
                    {
                        avos = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round((valorRemuneracao / 12 * avos), 2);
                    }
                }
            }

            // Taxes are recomputed after all items change, and before the grid adjustment and
            // INSS/IRRF display, which show their results.
            CalcularINSS_IRRFRescisao();
            CalcularINSS_IRRF13Proporcional();
            CalcularINSS_IRRFFeriasProporcional();
            AjustarGridEventos();
            ExibirDadosINSS_IRRF();
        }

        private void btnExcluirFerias_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the selected grid row into the edit controls for manual editing. The edit mode is
        /// set first, but controls are filled only in RESCISAO and the two 13th environments, where
        /// both branches do the same work.
        /// </summary>
        private void editarManual_Click(object sender, EventArgs e)
        {
            if (gridEventos.Rows.Count > 0)
            {
                TipoEdicao = Edicao.MANUAL;
                int linha = gridEventos.CurrentCell.RowIndex;
                if (TipoAmbiente == Amb.RESCISAO)
                {
                    dlEvento.SelectedValue = gridEventos.Rows[linha].Cells["sq_evento"].Value.ToString();
                    dlEvento.SelectedText = gridEventos.Rows[linha].Cells["nm_evento"].Value.ToString();
                    chkFixo.Checked = bool.Parse(gridEventos.Rows[linha].Cells["fl_fixo"].Value.ToString());
                    // The reference goes to mskRefItem, with dots turned into commas, when the
                    // hours field is hidden, and to the hours field when it is visible.
                    if (!gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString().Equals("") && !txtHoraExtra.Visible)
                        mskRefItem.Text = gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                    else if (txtHoraExtra.Visible)
                        txtHoraExtra.Text = gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString();
                    txtDataVigencia.Text = gridEventos.Rows[linha].Cells["dt_vigencia"].Value.ToString();
                    txtTipoEvento.Text = gridEventos.Rows[linha].Cells["tp_evento"].Value.ToString();
                    txtNumParcelaAtual.Text = gridEventos.Rows[linha].Cells["nu_parcelaAtual"].Value.ToString();
                    nudQtdeParcelas.Value = decimal.Parse(gridEventos.Rows[linha].Cells["qt_parcela"].Value.ToString());
                    cdVinculo = gridEventos.Rows[linha].Cells["cd_vinculo"].Value.ToString();
                    // The currency symbol is replaced with a space here, unlike the other
                    // formatters in this file, which remove it.
                    txtValor.Text = double.Parse(gridEventos.Rows[linha].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
                    // In manual mode the reference stays editable while the value and event
                    // selector are locked, so the value is derived from the reference. The row is
                    // tinted light yellow to show which one is being edited.
                    mskRefItem.ReadOnly = false;
                    txtValor.ReadOnly = true;
                    Funcoes.AtivarCampo(new Control[] { dlEvento }, false);
                    ResetarBGGridViewItem();
                    MudarBGCell(linha, Color.FromArgb(255, 255, 192));
                    btnCancelarEdicao.Visible = true;
                }
                else if (TipoAmbiente == Amb.MES_DECIMO || TipoAmbiente == Amb.MES_13a)
                {
                    dlEvento.SelectedValue = gridEventos.Rows[linha].Cells["sq_evento"].Value.ToString();
                    dlEvento.SelectedText = gridEventos.Rows[linha].Cells["nm_evento"].Value.ToString();
                    chkFixo.Checked = bool.Parse(gridEventos.Rows[linha].Cells["fl_fixo"].Value.ToString());
                    if (!gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString().Equals("") && !txtHoraExtra.Visible)
                        mskRefItem.Text = gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString().Replace(".", ",");
                    else if (txtHoraExtra.Visible)
                        txtHoraExtra.Text = gridEventos.Rows[linha].Cells["vl_referencia"].Value.ToString();
                    txtDataVigencia.Text = gridEventos.Rows[linha].Cells["dt_vigencia"].Value.ToString();
                    txtTipoEvento.Text = gridEventos.Rows[linha].Cells["tp_evento"].Value.ToString();
                    txtNumParcelaAtual.Text = gridEventos.Rows[linha].Cells["nu_parcelaAtual"].Value.ToString();
                    nudQtdeParcelas.Value = decimal.Parse(gridEventos.Rows[linha].Cells["qt_parcela"].Value.ToString());
                    cdVinculo = gridEventos.Rows[linha].Cells["cd_vinculo"].Value.ToString();
                    txtValor.Text = double.Parse(gridEventos.Rows[linha].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
                    mskRefItem.ReadOnly = false;
                    txtValor.ReadOnly = true;
                    Funcoes.AtivarCampo(new Control[] { dlEvento }, false);
                    ResetarBGGridViewItem();
                    MudarBGCell(linha, Color.FromArgb(255, 255, 192));
                    btnCancelarEdicao.Visible = true;
                }
            }
        }

        /// <summary>
        /// The payment date controls follow the flag. The toolbar button is shown or hidden only
        /// while the month is open, and is enabled only for the "Administrador" and "Root"
        /// profiles.
        /// </summary>
        private void MostrarPagamento(bool sim)
        {
            lblDataPagamento.Visible = sim;
            txtDataPagamento.Visible = sim;
            if (!frmPrincipal.MesEncerrado)
                tsbPagamento.Visible = sim;
            if (frmPrincipal.nm_Perfil == "Administrador" || frmPrincipal.nm_Perfil == "Root") { tsbPagamento.Enabled = true; }
            else { tsbPagamento.Enabled = false; }
        }

        /// <summary>
        /// Same pattern as MostrarPagamento for the lock/unlock button, except only the
        /// "Administrador" profile may use it.
        /// </summary>
        private void MostrarBloqueioLancamento(bool sim)
        {
            if (!frmPrincipal.MesEncerrado)
                tsbBloquearDesbloquearFolha.Visible = sim;
            if (frmPrincipal.nm_Perfil == "Administrador" ) { tsbBloquearDesbloquearFolha.Enabled = true; }
            else { tsbBloquearDesbloquearFolha.Enabled = false; }
        }

        /// <summary>
        /// After confirmation, removes the payment date from the current entry through PagarFolha
        /// with fl_removerPag set, then returns to the previous screen.
        /// </summary>
        private void btnExcluirPagamento_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover este pagamento?", Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _ixvivex.Tauro.Components.ProgressBox.Instance.Show("Excluir Pagamento", 0, 1);
                try
                {
                    _ixvivex.ContabilisBusinessRules.Lancamento lancamento = new _ixvivex.ContabilisBusinessRules.Lancamento();
                    lancamento.NuCnpj = frmPrincipal.nu_cnpj;
                    lancamento.DtAno = frmPrincipal.anoReferencia;
                    lancamento.DtAnomes = frmPrincipal.anoMesReferencia;
                    lancamento.NuCpffunc = ExtendedMethods.RemoveMask(dlFuncionario.SelectedValue);
                    lancamento.NuMatricula = dlMatricula.SelectedValue;
                    lancamento.TpLancamento = cbbFolhaDestinoLancamento.SelectedValue.ToString();
                    // Parse failures here happen inside the try, so they are reported and the
                    // method returns without leaving the screen.
                    lancamento.DtInicio = DateTime.Parse(txtDataInicio.Text);
                    lancamento.DtFim = DateTime.Parse(txtDataFim.Text);
                    // A null payment date together with fl_removerPag tells PagarFolha to clear
                    // the payment rather than record one.
                    lancamento.DtPagamento = null;
                    lancamento.SqLancamento = int.Parse(mskCodigo.Text);
                    _ixvivex.Tauro.Components.ProgressBox.Instance.Detail = "Excluido pagamento!";
                    lancamento.PagarFolha(
                    new Hashtable(){
                                 {"nu_cnpj", frmPrincipal.nu_cnpj},
                                 {"nu_cpfFunc", ExtendedMethods.RemoveMask(dlFuncionario.SelectedValue)},
                                 {"nu_matricula", ExtendedMethods.RemoveMask(dlMatricula.SelectedValue)},
                                 {"sq_lancamento", mskCodigo.Text},
                                 {"tp_lancamento", cbbTipoLancamento.SelectedValue},
                                 {"dt_anoMes",frmPrincipal.anoMesReferencia},
                                 {"dt_ano", frmPrincipal.anoReferencia},
                                 {"fl_removerPag", true},
                             });
                    _ixvivex.Tauro.Components.ProgressBox.Instance.Value++;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Excluir Pagamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    // The progress box is closed both after success and after an error.
                    _ixvivex.Tauro.Components.ProgressBox.Instance.Close();
                }
                // The return to the previous screen happens only after a successful removal,
                // because the catch returns early.
                btnRetornar_Click(this, null);
            }
        }

        /// <summary>
        /// Truncates, without rounding, to two decimals: the value is formatted with four decimals
        /// and cut two characters after the comma. E.g. 123.4567 gives "123,4567", then "123,45",
        /// then 123.45. This assumes the culture's decimal separator is a comma. Zero is returned
        /// directly.
        /// </summary>
        public decimal RoundINSS(decimal valor)
        {
            if (valor != 0)
            {
                string valorFormatado = valor.ToString("#0.0000");
                return decimal.Parse(valorFormatado.Remove(valorFormatado.IndexOf(",") + 3));
            }
            else
                return 0;
        }

        /// <summary>
        /// The total number of installments may never be below the current installment. Raising
        /// Minimum and then Value resets the total to the current number, e.g. current 3 with total
        /// 10 becomes 3.
        /// </summary>
        private void txtNumParcelaAtual_ValueChanged(object sender, EventArgs e)
        {
            nudQtdeParcelas.Minimum = txtNumParcelaAtual.Value;
            nudQtdeParcelas.Value = txtNumParcelaAtual.Value;
        }

        private void txtNumParcelaAtual_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Repeats the ValueChanged sync on key release so the total follows the current
        /// installment while typing.
        /// </summary>
        private void txtNumParcelaAtual_KeyUp(object sender, KeyEventArgs e)
        {
            nudQtdeParcelas.Minimum = txtNumParcelaAtual.Value;
            nudQtdeParcelas.Value = txtNumParcelaAtual.Value;
        }

        /// <summary>
        /// Recomputes the value from the reference quantity under the same state and environment
        /// gate as the overtime handler, with PONTO_ELETRONICO also allowed.
        /// </summary>
        private void nudRef_ValueChanged(object sender, EventArgs e)
        {
            if (TipoAmbiente != Amb.MENU)
            {
                if ((Estado == Status.INSERT || (Estado == Status.INSTANCE && TipoAmbiente == Amb.FOLHA_NORMAL) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.MES_DECIMO) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.FERIAS) ||
                    (Estado == Status.INSTANCE && TipoAmbiente == Amb.VALE) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.AMBIENTE_CONSTANTE) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.RESUMO_MENSAL) ||
                    (Estado == Status.INSTANCE && TipoAmbiente == Amb.FOLHA_PLR) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.RESCISAO_PLR) || (Estado == Status.INSTANCE && TipoAmbiente == Amb.PONTO_ELETRONICO)))
                {
                    if (nudRef.Value > 0)
                    {
                        if (txtFormula.Text.Contains("R"))
                        {
                            // Empty reference and event arguments make ObterValorPorReferencia use
                            // nudRef and the event selected in dlEvento; it also writes txtValor
                            // itself.
                            double valorFormula = ObterValorPorReferencia(txtFormula.Text, "", "");
                            if (valorFormula > -1)
                            {
                                txtValor.Text = valorFormula.ToString("C2").Replace("R$ ", "");
                            }
                            else
                            {
                                // The invalid-quantity message is shown only when an event is
                                // selected, so clearing the selector does not trigger it.
                                if (!dlEvento.SelectedValue.Equals(""))
                                {
                                    MessageBox.Show("Quantidade Inválida!", "Quantidade", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txtValor.Text = "";
                                    nudRef.Focus();
                                }
                            }
                        }
                        else
                        {
                            // A formula without "R" does not use a reference, so the quantity is
                            // reset to 0. That re-raises ValueChanged, but with a value of 0 the
                            // handler does nothing more.
                            nudRef.Minimum = 0;
                            nudRef.Value = 0;
                            txtValor.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sorting resets the grid's presentation, so the column configuration is applied again
        /// after each sort.
        /// </summary>
        private void gridEventos_Sorted(object sender, System.EventArgs e)
        {
            ConfiguraGridEventos();
        }

    }
}
