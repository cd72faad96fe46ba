/*
 * Payroll calculations for the 13th-salary, vacation and advance entries of the launch form, built
 * around the shared DtEventos table that backs gridEventos. Two routines add up INSS/RPPS and IRRF
 * bases from the grid events, using each registered event's incidence flags. They fetch the
 * amounts through Lancamento.ConsultarAliquota and then update, remove or insert the tax rows in
 * DtEventos. Formularizar turns an event formula with {code} placeholders into an arithmetic
 * string filled from the event rows, and the overtime helpers derive an hourly value from the
 * cargo in DtCargos and the current proventos. The other methods reload provision or advance
 * events, drop zero-valued rows and reopen an existing launch through the search grid; most of
 * them read dlFuncionario and dlMatricula, so an employee and registration must already be
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Contabilis.Shared;
using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadLancamento : Office2007Form
    {
        /// <summary>
        /// Computes INSS (or RPPS) and IRRF for the current event grid in three steps. It reads the
        /// employee's regime, sums the bases over every grid event, then queries the rate table
        /// twice, the second time with the INSS already deducted. The INSS amount overwrites the
        /// row of the event code the lookup names. The IRRF row (code 3) is updated, removed when
        /// there is no tax, or inserted when it is missing and the tax is positive.
        /// </summary>
        private void CalcularINSS_IRRF132ªParcela()
        {
            // Running bases: vlINSSAux feeds the INSS/RPPS lookup and vlIRRFAux feeds the IRRF
            // lookup; both start at zero and only grow or shrink through the incidence flags
            // below.
            decimal vlINSSAux = 0;
            decimal vlIRRFAux = 0;
            decimal INSS = 0;
            decimal IRRF = 0;
            decimal percINSS = 0;
            decimal percIRRF = 0;

            bool regimeProprio = false;
            // Code of the grid row that receives the INSS amount; it stays "2" unless the rate
            // lookup returns its own sq_evento.
            string eventosRetirarINSS = "2";

            #region Regime

            // Looks up the selected employee by CNPJ, unmasked CPF and registration to read
            // fl_regimeProprio; when no row is found or the column is null/DBNull, the regime
            // stays false.
            Hashtable filtroFunc = new Hashtable();
            filtroFunc["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtroFunc["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            filtroFunc["nu_matricula"] = dlMatricula.SelectedValue;

            DataTable dtFunc = Funcionario.Consultar(filtroFunc: filtroFunc);
            if (dtFunc.Rows.Count > 0)
            {
                regimeProprio = dtFunc.Rows[0]["fl_regimeProprio"] != null &&
                                dtFunc.Rows[0]["fl_regimeProprio"] != DBNull.Value
                                    ? bool.Parse(dtFunc.Rows[0]["fl_regimeProprio"].ToString())
                                    : false;
            }
            #endregion

            #region Percorre os eventos no grid
            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Each grid row is matched to its registered definition by sq_evento; a
                // non-numeric sq_evento makes int.Parse throw here.
                filtro["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());
                DataTable eventosCadastrados = EventoFinanceiro.Consultar(filtroEvento: filtro);

                // Every registered row returned for the code contributes, so duplicate definitions
                // would add the grid value more than once.
                for (int j = 0; j < eventosCadastrados.Rows.Count; j++)
                {
                    // The regime decides which incidence column counts for the social-security
                    // base: tp_incInss normally, tp_incRpps under the own regime.
                    if (!regimeProprio)
                    {
                        if (eventosCadastrados.Rows[j]["tp_incInss"].ToString().ToUpper() == "P")
                        {
                            // "P" adds the grid value to the base and "N" subtracts it; any other
                            // flag leaves the base unchanged. For example, a 3000 salary marked P
                            // and a 200 discount marked N give a base of 2800.
                            vlINSSAux += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                        else if (eventosCadastrados.Rows[j]["tp_incInss"].ToString().ToUpper() == "N")
                        {
                            vlINSSAux -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                    }
                    else
                    {
                        if (eventosCadastrados.Rows[j]["tp_incRpps"].ToString().ToUpper() == "P")
                        {
                            vlINSSAux += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                        else if (eventosCadastrados.Rows[j]["tp_incRpps"].ToString().ToUpper() == "N")
                        {
                            vlINSSAux -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                    }

                    // The IRRF incidence is read from tp_incIrrf whatever the regime, so the IRRF
                    // base is built in the same pass as the INSS base.
                    if (eventosCadastrados.Rows[j]["tp_incIrrf"].ToString().ToUpper() == "P")
                    {
                        vlIRRFAux += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                    }
                    else if (eventosCadastrados.Rows[j]["tp_incIrrf"].ToString().ToUpper() == "N")
                    {
                        vlIRRFAux -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                    }
                }
            }
            #endregion

            #region INSS

            var criteriosINSS = new Hashtable();
            criteriosINSS["nu_cnpj"] = frmPrincipal.nu_cnpj;
            criteriosINSS["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            criteriosINSS["nu_matricula"] = dlMatricula.SelectedValue;
            // The base is rounded to two places and any comma is turned into a dot, so a culture
            // that prints 2800,456 sends "2800.46" to the query.
            criteriosINSS["vl_lacamento"] = decimal.Round(vlINSSAux, 2).ToString().Replace(",", ".");
            criteriosINSS["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            // The rate type sent to the lookup depends only on the regime flag: "1" for the own
            // regime, "2" otherwise.
            criteriosINSS["tp_aliquota"] = regimeProprio ? "1" : "2";

            DataTable dtAliquotaINSS = Lancamento.ConsultarAliquota(criteriosINSS);

            if (dtAliquotaINSS.Rows.Count > 0)
            {
                // When the lookup returns no row or an empty value, INSS and percINSS stay 0 and
                // eventosRetirarINSS keeps its default code.
                if (!string.IsNullOrEmpty(dtAliquotaINSS.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    INSS = RoundINSS(decimal.Parse(dtAliquotaINSS.Rows[0]["vl_itemlancamento"].ToString()));
                    percINSS = decimal.Parse(dtAliquotaINSS.Rows[0]["nu_perc"].ToString());
                    eventosRetirarINSS = dtAliquotaINSS.Rows[0]["sq_evento"].ToString();
                }
            }

            #endregion

            #region IRRF
            // The same filter table is reused for the IRRF lookup, so CNPJ, CPF, registration and
            // month carry over; only the rate type and the base change. With an IRRF base of 3000
            // and an INSS of 270.50, the value sent is "2729.50".
            criteriosINSS["tp_aliquota"] = '3';
            criteriosINSS["vl_lacamento"] = (decimal.Round(vlIRRFAux, 2) - decimal.Round(INSS, 2)).ToString().Replace(",", ".");

            DataTable dtAliquotaIRRF = Lancamento.ConsultarAliquota(criteriosINSS);
            if (dtAliquotaIRRF.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtAliquotaIRRF.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    IRRF = decimal.Parse(dtAliquotaIRRF.Rows[0]["vl_itemlancamento"].ToString());
                    percIRRF = decimal.Parse(dtAliquotaIRRF.Rows[0]["nu_perc"].ToString());
                }
            }

            // Despite its name, lancarIRRF is true when there is no positive tax; in that case any
            // existing IRRF row is removed below.
            bool lancarIRRF = IRRF <= 0;

            bool jaTemIRRF = false;
            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                if (DtEventos.Rows[i]["sq_evento"].ToString() == eventosRetirarINSS)
                {
                    // The INSS row gets the two-place amount; its reference falls back to 100 when
                    // the lookup gave no positive percentage.
                    DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(INSS, 2);
                    DtEventos.Rows[i]["vl_referencia"] = percINSS <= 0 ? 100 : percINSS;
                }

                if (DtEventos.Rows[i]["sq_evento"].ToString() == "3")
                {
                    jaTemIRRF = true;
                    if (lancarIRRF)
                    {
                        // After RemoveAt the following row shifts into index i, so i is stepped
                        // back to avoid skipping it.
                        DtEventos.Rows.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(IRRF, 2);
                        DtEventos.Rows[i]["vl_referencia"] = percIRRF.ToString().Replace(",", ".");
                    }
                }
            }

            // No IRRF row was in the grid, so one is created only when the rounded tax is above
            // zero; a tax of 0.004 rounds to 0 and adds nothing.
            if (!jaTemIRRF)
            {
                if (decimal.Round(IRRF, 2) > 0)
                {
                    DataRow row = DtEventos.NewRow();
                    row["sq_evento"] = 3;
                    row["nm_evento"] = "IRRF";
                    row["vl_itemLancamento"] = decimal.Round(IRRF, 2);
                    row["vl_referencia"] = percIRRF.ToString().Replace(",", ".");
                    row["tp_evento"] = 'D';
                    row["dt_vigencia"] = DBNull.Value;
                    row["fl_fixo"] = false;
                    row["nu_parcelaAtual"] = 1;
                    row["qt_parcela"] = 1;
                    row["ds_parcela"] = "";
                    row["fl_fixo"] = true;
                    row["fl_protegido"] = false;
                    DtEventos.Rows.Add(row);
                    // AcceptChanges marks the new row as unchanged before the grid is rebound to
                    // DtEventos.
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                }
                // The grid layout is refreshed whenever no IRRF row existed, even if none was
                // added.
                AjustarGridEventos();

            }
            #endregion
        }

        /// <summary>
        /// Returns the dependent deduction stored for the selected employee and reference month,
        /// taking vl_deducao from the first row returned; it returns 0 when the query comes back
        /// empty.
        /// </summary>
        private decimal ObterValorDependete()
        {
            decimal valorDependente = 0;
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            filtro["nu_matricula"] = dlMatricula.SelectedValue;
            filtro["dt_anoMes"] = frmPrincipal.anoMesReferencia;

            DataTable funcionario = Funcionario.ObterValorDeducaoDependenteIRRFPorFuncionario(filtro);
            if (funcionario.Rows.Count > 0)
            {
                valorDependente = decimal.Parse(funcionario.Rows[0]["vl_deducao"].ToString());
            }

            return valorDependente;
        }


        /// <summary>
        /// Vacation-proportional variant of the INSS/IRRF calculation. Only grid events whose
        /// registered code is in the allowed list add to either base. The INSS amount is computed
        /// here only to reduce the IRRF base and is not written to any grid row. The resulting IRRF
        /// goes to the row with code 55, which is updated, removed or inserted by the same rules as
        /// the 13th-salary routine.
        /// </summary>
        private void CalcularINSS_IRRFFeriasProporcional()
        {
            decimal vlINSSAux = 0;
            decimal vlIRRFAux = 0;
            decimal INSS = 0;
            decimal IRRF = 0;
            decimal percINSS = 0;
            decimal percIRRF = 0;

            bool regimeProprio = false;

            #region Regime

            var filtroFunc = new Hashtable();
            filtroFunc["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtroFunc["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            filtroFunc["nu_matricula"] = dlMatricula.SelectedValue;

            DataTable dtFunc = Funcionario.Consultar(filtroFunc: filtroFunc);
            if (dtFunc.Rows.Count > 0)
            {
                regimeProprio = dtFunc.Rows[0]["fl_regimeProprio"] != null &&
                                dtFunc.Rows[0]["fl_regimeProprio"] != DBNull.Value
                                    ? bool.Parse(dtFunc.Rows[0]["fl_regimeProprio"].ToString())
                                    : false;
            }
            #endregion

            // Only these registered event codes may add to or subtract from the bases; the check
            // reads the sq_evento of the registered row, not of the grid row.
            List<string> eventosPermitidos = new List<string>() { "52", "38", "35", "20", "61", "63", "72" };
            vlIRRFAux = 0;

            #region Percorre os eventos no grid
            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());
                DataTable eventosCadastrados = EventoFinanceiro.Consultar(filtroEvento: filtro);

                for (int j = 0; j < eventosCadastrados.Rows.Count; j++)
                {
                    // Same P-adds / N-subtracts rule as the 13th-salary routine, but a flag counts
                    // only when the event code is in the allowed list.
                    if (eventosCadastrados.Rows[j]["tp_incIrrf"].ToString().ToUpper() == "P"
                        && eventosPermitidos.Contains(eventosCadastrados.Rows[j]["sq_evento"].ToString()))
                    {
                        vlIRRFAux += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                    }
                    else if (eventosCadastrados.Rows[j]["tp_incIrrf"].ToString().ToUpper() == "N"
                        && eventosPermitidos.Contains(eventosCadastrados.Rows[j]["sq_evento"].ToString()))
                    {
                        vlIRRFAux -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                    }

                    // The regime again picks tp_incInss or tp_incRpps for the social-security
                    // base, under the same allowed-list restriction.
                    if (!regimeProprio)
                    {
                        if (eventosCadastrados.Rows[j]["tp_incInss"].ToString().ToUpper() == "P"
                            && eventosPermitidos.Contains(eventosCadastrados.Rows[j]["sq_evento"].ToString()))
                        {
                            vlINSSAux += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                        else if (eventosCadastrados.Rows[j]["tp_incInss"].ToString().ToUpper() == "N"
                            && eventosPermitidos.Contains(eventosCadastrados.Rows[j]["sq_evento"].ToString()))
                        {
                            vlINSSAux -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                    }
                    else
                    {
                        if (eventosCadastrados.Rows[j]["tp_incRpps"].ToString().ToUpper() == "P"
                            && eventosPermitidos.Contains(eventosCadastrados.Rows[j]["sq_evento"].ToString()))
                        {
                            vlINSSAux += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                        else if (eventosCadastrados.Rows[j]["tp_incRpps"].ToString().ToUpper() == "N"
                            && eventosPermitidos.Contains(eventosCadastrados.Rows[j]["sq_evento"].ToString()))
                        {
                            vlINSSAux -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                    }
                }
            }
            #endregion

            #region INSS

            var criteriosINSS = new Hashtable();
            criteriosINSS["nu_cnpj"] = frmPrincipal.nu_cnpj;
            criteriosINSS["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            criteriosINSS["nu_matricula"] = dlMatricula.SelectedValue;
            criteriosINSS["vl_lacamento"] = decimal.Round(vlINSSAux, 2).ToString().Replace(",", ".");
            criteriosINSS["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            // The rate type is "1" under the own regime and "2" otherwise, as in the 13th-salary
            // routine.
            criteriosINSS["tp_aliquota"] = regimeProprio ? "1" : "2";

            DataTable dtAliquotaINSS = Lancamento.ConsultarAliquota(criteriosINSS);

            if (dtAliquotaINSS.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtAliquotaINSS.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    // The rounded INSS amount and its percentage are kept only to deduct from the
                    // IRRF base below.
                    INSS = RoundINSS(decimal.Parse(dtAliquotaINSS.Rows[0]["vl_itemlancamento"].ToString()));
                    percINSS = decimal.Parse(dtAliquotaINSS.Rows[0]["nu_perc"].ToString());
                }
            }

            #endregion

            #region IRRF
            // The filter is reused with the IRRF rate type, and the INSS is deducted from the IRRF
            // base, e.g. 1500.00 − 120.00 sends "1380.00".
            criteriosINSS["tp_aliquota"] = '3';
            criteriosINSS["vl_lacamento"] = (decimal.Round(vlIRRFAux, 2) - decimal.Round(INSS, 2)).ToString().Replace(",", ".");

            DataTable dtAliquotaIRRF = Lancamento.ConsultarAliquota(criteriosINSS);
            if (dtAliquotaIRRF.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtAliquotaIRRF.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    IRRF = decimal.Parse(dtAliquotaIRRF.Rows[0]["vl_itemlancamento"].ToString());
                    percIRRF = decimal.Parse(dtAliquotaIRRF.Rows[0]["nu_perc"].ToString());
                }
            }

            // True when the lookup produced no positive IRRF; an existing code-55 row is then
            // removed instead of updated.
            bool lancarIRRF = IRRF <= 0;
            bool jaTemIRRF = false;

            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                // The grid row with code 55 receives this routine's IRRF amount and percentage.
                if (DtEventos.Rows[i]["sq_evento"].ToString() == "55")
                {
                    jaTemIRRF = true;
                    if (lancarIRRF)
                    {
                        DtEventos.Rows.RemoveAt(i);
                    }
                    else
                    {
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(IRRF, 2);
                        DtEventos.Rows[i]["vl_referencia"] = percIRRF.ToString().Replace(",", ".");
                    }
                }
            }

            // A new code-55 IRRF row is added only when none existed and the rounded tax is
            // positive; the grid is then rebound to DtEventos.
            if (!jaTemIRRF)
            {
                if (decimal.Round(IRRF, 2) > 0)
                {
                    DataRow row = DtEventos.NewRow();
                    row["sq_evento"] = 55;
                    row["nm_evento"] = "IRRF";
                    row["vl_itemLancamento"] = decimal.Round(IRRF, 2);
                    row["vl_referencia"] = percIRRF.ToString().Replace(",", ".");
                    row["tp_evento"] = 'D';
                    row["dt_vigencia"] = DBNull.Value;
                    row["fl_fixo"] = false;
                    row["nu_parcelaAtual"] = 1;
                    row["qt_parcela"] = 1;
                    row["ds_parcela"] = "";
                    row["fl_fixo"] = true;
                    row["fl_protegido"] = false;
                    DtEventos.Rows.Add(row);
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                }
            }
            #endregion
        }

        private double ObterValorFerias(double valor)
        {
            return valor;
        }

        /// <summary>
        /// Builds an arithmetic string from a formula whose {n} tokens name event codes and returns
        /// RH.Eval of that string. It returns -1 when a placeholder cannot be resolved. Each token
        /// is replaced by the vl_itemLancamento of the matching event row. A missing event becomes
        /// 0 after + or −, 1 after * or /, and a provisional placeholder after "(", which the next
        /// operand replaces. A trailing % becomes /100.
        /// </summary>
        private double Formularizar(string formula, DataTable dtEventos)
        {
            #region Obter valores da competencia

            DataTable aux = null;

            // Works on a copy, so reading values never touches the caller's table; a null
            // dtEventos leaves aux null.
            if (dtEventos != null)
                aux = dtEventos.Copy();

            // When TipoAmbiente is 3, the event rows for the employee, year and month come from
            // Lancamento.ObterEvento instead of the copy. The grid events are merged in only when
            // both tables have rows, so an empty query result discards the copy.
            if (TipoAmbiente == 3)
            {
                Hashtable filtroSql = new Hashtable();
                filtroSql["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtroSql["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                filtroSql["nu_matricula"] = dlMatricula.SelectedValue;
                filtroSql["dt_ano"] = frmPrincipal.anoReferencia;
                filtroSql["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                filtroSql["tp_consulta"] = "1";

                aux = Lancamento.ObterEvento(filtroSql);

                if (aux != null && aux.Rows.Count > 0 && dtEventos != null && dtEventos.Rows.Count > 0)
                {
                    // Merge with preserveChanges false lets incoming rows with the same key
                    // overwrite the queried values, and MissingSchemaAction.Add brings in extra
                    // grid columns.
                    aux.Merge(dtEventos, false, MissingSchemaAction.Add);
                }
            }
            #endregion

            #region Fórmula
            string Value = "";
            // Spaces are stripped and then every operator and parenthesis is padded with spaces.
            // '%' becomes "& " and commas become dots. For example, "{10} + {20} * 5%" becomes
            // "{10}¬+¬{20}¬*¬5&¬", which splits into {10}, +, {20}, *, 5& and an empty token.
            formula = formula.Replace(" ", "");

            formula = formula.Replace("+", " + ")
                             .Replace("-", " - ")
                             .Replace("*", " * ")
                             .Replace("/", " / ")
                             .Replace("%", "& ")
                             .Replace(")", " ) ")
                             .Replace("(", " ( ")
                             .Replace(",", ".");

            formula = formula.Replace(' ', '¬');

            string[] listaFormula = formula.Split('¬');

            string AUX = "";
            string AUX2 = "";
            // AUX holds the last non-empty token appended, which decides the neutral value of a
            // missing event. AUX2 holds a placeholder left unresolved after "(" until the next
            // operand replaces it.
            for (int i = 0; i < listaFormula.Length; i++)
            {
                // A token is treated as an event reference when it has a brace and a digit. If aux
                // exists but has no rows, neither branch applies, the token is appended raw, and
                // the leftover '}' makes the method return -1.
                if (Regex.IsMatch(listaFormula[i], @"[{}]") && Regex.IsMatch(listaFormula[i].Replace("{", "").Replace("}", ""), @"[0-9]") && aux != null && aux.Rows.Count > 0)
                {
                    if (aux.Select("sq_evento = " + listaFormula[i].Replace("{", "").Replace("}", "")).Length > 0)
                        Value += ((DataRow)aux.Select("sq_evento = " + listaFormula[i].Replace("{", "").Replace("}", "")).GetValue(0))["vl_itemLancamento"].ToString();
                    else
                    {
                        // A missing event becomes 0 after + or − and 1 after * or /, so it does
                        // not change the result. After any other previous token, such as a number
                        // or the start of the formula, nothing is appended and the placeholder
                        // simply disappears.
                        if (Regex.IsMatch(AUX, @"[+-]"))
                            Value += "0";
                        else if (Regex.IsMatch(AUX, @"[/*]"))
                            Value += "1";
                        else if (Regex.IsMatch(AUX, @"[(]"))
                        {
                            // Right after "(", no operator is known yet, so the placeholder text
                            // is kept and remembered in AUX2 for later replacement.
                            Value += listaFormula[i];
                            AUX2 = listaFormula[i];
                        }
                    }
                }
                else if (Regex.IsMatch(listaFormula[i], @"[{}]") && Regex.IsMatch(listaFormula[i].Replace("{", "").Replace("}", ""), @"[0-9]") && aux == null)
                {
                    // With no event table at all, every reference is treated as missing, using the
                    // same neutral-value rules.
                    if (Regex.IsMatch(AUX, @"[+-]"))
                        Value += "0";
                    else if (Regex.IsMatch(AUX, @"[/*]"))
                        Value += "1";
                    else if (Regex.IsMatch(AUX, @"[(]"))
                    {
                        Value += listaFormula[i];
                        AUX2 = listaFormula[i];
                    }
                }
                else
                {
                    // "5&" comes from "5%" and is written as "5/100"; AUX then holds "5/100".
                    if (listaFormula[i].Contains("&"))
                    {
                        Value += listaFormula[i].Replace("&", "/100");
                        AUX = listaFormula[i].Replace("&", "/100");
                    }
                    else
                    {
                        Value += listaFormula[i];
                        // A pending placeholder is replaced according to the operator that
                        // followed it. For "({5}+2)" with event 5 missing, Value reaches "({5}+2"
                        // and AUX is "+", so "{5}" becomes "0", giving "(0+2". AUX2 is never
                        // cleared, so later operands can repeat the replacement.
                        if (!AUX2.Equals(""))
                        {
                            if (Regex.IsMatch(AUX, @"[+-]"))
                                Value = Value.Replace(AUX2, "0");
                            else if (Regex.IsMatch(AUX, @"[/*]"))
                                Value = Value.Replace(AUX2, "1");
                        }

                        // Empty tokens produced by the split do not overwrite AUX, so the last
                        // real operator or operand is kept.
                        AUX = listaFormula[i].Trim().Equals("") ? AUX : listaFormula[i].Trim();
                    }
                }

            }

            ///
            /// Verifica se os eventos faltantes (deletados) existem no calculo
            /// 
            if (Value.IndexOf('}') > -1)
                return -1;
            #endregion

            return RH.Eval(Value);
        }

        /// <summary>
        /// Deletes every event row whose vl_itemLancamento parses to zero and commits the
        /// deletions. A value that cannot be parsed as a double throws.
        /// </summary>
        private void LimparEventosZerados()
        {
            // The loop walks backwards because a deleted row leaves DefaultView, which shifts the
            // indexes of the rows after it.
            for (var i = DtEventos.Rows.Count - 1; i >= 0; i--)
                if (double.Parse(DtEventos.DefaultView[i]["vl_itemLancamento"].ToString()) == 0)
                    DtEventos.DefaultView[i].Delete();
            // AcceptChanges turns the rows marked as deleted into actual removals from DtEventos.
            DtEventos.AcceptChanges();
        }

        /// <summary>
        /// Reloads the 13th-salary provision for the selected employee and reference month. It
        /// fills the period and avos fields from the first result row and then calls
        /// CarregarDadosLancamento13. DtEventos is emptied first, and it is replaced by the query
        /// result only when Estado is 1. Any exception is shown as a message box, and the wait
        /// indicator is always closed.
        /// </summary>
        private void ObterDadosLancamento13()
        {
            if (DtEventos != null)
                DtEventos.Rows.Clear();

            // Nothing is queried unless Estado is 1 or 2; in any other state the grid is just left
            // empty.
            if (Estado == 2 || Estado == 1)
            {
                MostraEspera show = new MostraEspera();
                show.Executar();
                try
                {
                    Hashtable filtroSql = new Hashtable();
                    filtroSql["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    filtroSql["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                    filtroSql["nu_matricula"] = dlMatricula.SelectedValue;
                    filtroSql["dt_ano"] = frmPrincipal.anoReferencia;
                    filtroSql["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    // The launch type sent to the query is TipoAmbiente passed through
                    // preencherZerosAEsquerda(2).
                    filtroSql["tp_lancamento"] = TipoAmbiente.ToString().preencherZerosAEsquerda(2);

                    DataTable dt = Lancamento.ConsultarProcisao13(filtroSql);

                    if (dt.Rows.Count > 0)
                    {
                        // DateTime.Parse uses the current culture; a value that cannot be parsed
                        // is caught below and reported as a calculation error.
                        DateTime dInicio = DateTime.Parse(dt.Rows[0]["dt_inicio"].ToString());
                        DateTime dFim = DateTime.Parse(dt.Rows[0]["dt_fim"].ToString());

                        txtDataInicio13.Text = dInicio.ToString("d");
                        txtDataFim13.Text = dFim.ToString("d");
                        txtQtdeAvosDireito.Text = dt.Rows[0]["qt_avosDireito"].ToString();
                        mskQtAvosAPagar.Text = dt.Rows[0]["qt_avosAPagar"].ToString().preencherZerosAEsquerda(2);
                        // The general start and end date fields get the same text as the
                        // 13th-salary period fields.
                        txtDataInicio.Text = txtDataInicio13.Text;
                        txtDataFim.Text = txtDataFim13.Text;

                        // Only when Estado is 1 does the query result become the event table and
                        // grid source; when Estado is 2 the grid stays cleared at this point.
                        if (Estado == 1)
                        {
                            DtEventos = dt;
                            gridEventos.DataSource = DtEventos;
                            AjustarGridEventos();
                        }

                        CarregarDadosLancamento13();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Ocorreu um erro ao efetuar o calculo de provisão para o 13º Salário. Contate o administrador do sistema!", "Provisão 13º Salário", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs on success or failure, so the wait indicator opened above is always
                    // closed.
                    show.Executar(false);
                }
            }

        }

        /// <summary>
        /// Handles choosing an advance-type event in dlEvento. The event's definition is read
        /// first. If its tp_calculo is PS, PR, PL or FO, the grid is replaced by the advance events
        /// computed by Lancamento.ConsultarAdiantamento. Otherwise the work is passed to the normal
        /// event text-change handler.
        /// </summary>
        private void ObterDadosLancamentoAdiantamento()
        {
            Hashtable filtroSql = new Hashtable();
            filtroSql["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtroSql["sq_evento"] = dlEvento.SelectedValue;
            filtroSql["fl_ativo"] = true;

            // Unless TipoAmbiente is one of 0, 3, 11, 16, 17, 20 or 21, only events that are
            // neither protected nor base events are searched.
            if (TipoAmbiente != 3 && TipoAmbiente != 11 && TipoAmbiente != 16 && TipoAmbiente != 17 && TipoAmbiente != 20 && TipoAmbiente != 21 && TipoAmbiente != 0)
            {
                filtroSql["fl_protegido"] = false;
                filtroSql["fl_base"] = false;
            }

            DataTable dtEventosCadastrados = EventoFinanceiro.ConsultarCompleto(dlEvento.SelectedValue, filtroSql);

            // Only the first returned definition is checked, and the comparison uses object Equals
            // against the four calculation codes.
            if (dtEventosCadastrados.Rows[0]["tp_calculo"].Equals("PS") || dtEventosCadastrados.Rows[0]["tp_calculo"].Equals("PR") || dtEventosCadastrados.Rows[0]["tp_calculo"].Equals("PL") || dtEventosCadastrados.Rows[0]["tp_calculo"].Equals("FO"))
            {
                if (DtEventos != null)
                    DtEventos.Rows.Clear();

                if (Estado == 2 || Estado == 1)
                {
                    MostraEspera show = new MostraEspera();
                    show.Executar();
                    try
                    {
                        Hashtable filtroSqlLancamento = new Hashtable();
                        filtroSqlLancamento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        filtroSqlLancamento["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                        filtroSqlLancamento["nu_matricula"] = dlMatricula.SelectedValue;
                        filtroSqlLancamento["dt_ano"] = frmPrincipal.anoReferencia;
                        filtroSqlLancamento["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                        filtroSqlLancamento["tp_lancamento"] = TipoAmbiente.ToString().preencherZerosAEsquerda(2);

                        DataTable dt = Lancamento.ConsultarAdiantamento(filtroSqlLancamento);

                        if (dt.Rows.Count > 0)
                        {
                            // A non-empty result replaces DtEventos entirely, rebinds and lays out
                            // the grid, and clears the event picker; an empty result leaves the
                            // grid cleared.
                            DtEventos = dt;
                            gridEventos.DataSource = DtEventos;
                            AjustarGridEventos();
                            dlEvento.Clear();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Ocorreu um erro ao efetuar o calcular o adiantamento. Contate o administrador do sistema!", "Adiantamento Mensal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        show.Executar(false);
                    }
                }
            }
            else
            {
                // Any other calculation type goes through mskEvento_TextChanged, with dlEvento as
                // sender and null event arguments.
                mskEvento_TextChanged(dlEvento, null);
            }
        }

        /// <summary>
        /// Opens the existing launch for the selected employee by searching the unmasked CPF
        /// through the search box and button handler. A single hit is returned directly. Otherwise
        /// the first row with the same launch type name and registration is made current before
        /// btnRetornar_Click runs.
        /// </summary>
        private void getLancamentosByCpf()
        {
            string cpf = dlFuncionario.SelectedValue.RemoveMask();

            // The button handler reads its search term from txtBuscar, so the CPF must be written
            // there before the call.
            txtBuscar.Text = cpf;

            this.btnBuscar_Click(this, null);

            //Encontrou só um registro
            if (gridConsulta.Rows.Count == 1)
            {
                // The current cell must be set so that btnRetornar_Click returns that row.
                DataGridViewCell c = gridConsulta.Rows[0].Cells[0];
                gridConsulta.CurrentCell = c;
                //Efetua o retorno dos dados
                btnRetornar_Click(this, null);
            }
            else
            {
                DataGridViewCell c;
                for (int i = 0; i < gridConsulta.Rows.Count; i++)
                {
                    // The type name from ObterTipoLancamento is compared case-insensitively with
                    // the grid's nm_tipoLancamento, and the registration is compared exactly. When
                    // no row matches, the current cell is left as the search set it and
                    // btnRetornar_Click still runs.
                    if (gridConsulta.Rows[i].Cells["nm_tipoLancamento"].Value.ToString().ToUpper().Equals(ObterTipoLancamento(cbbTipoLancamento.SelectedValue.ToString()).ToUpper())
                        && gridConsulta.Rows[i].Cells["nu_matricula"].Value.ToString().Equals(dlMatricula.SelectedValue))
                    {
                        c = gridConsulta.Rows[i].Cells[0];
                        gridConsulta.CurrentCell = c;
                        break;
                    }
                }
                //Efetua o retorno dos dados
                this.btnRetornar_Click(this, null);
            }
        }

        /// <summary>
        /// Returns the proventos total used for overtime, normalised to 30 days. The first pass
        /// sums the time-scaled proventos and divides by the reference of the cargo event or event
        /// 8. The second pass adds fixed-value items unscaled. Event 7, rows of nature H, and codes
        /// in listaExcecoes are ignored in both passes.
        /// </summary>
        private double ObterValorProventosSemHoraExtra(string[] listaExcecoes)
        {
            //Remove Hora Extra
            double Salario = 0;
            DataRow[] drProventos = DtEventos.Select("tp_evento = 'P'");

            for (int i = 0; i < drProventos.Length; i++)
            {
                if (drProventos[i]["sq_evento"].ToString().Equals("7"))
                    continue;

                if (drProventos[i]["tp_natureza"].ToString().Equals("H"))
                    continue;

                if (ContemEvento(listaExcecoes, drProventos[i]["sq_evento"].ToString()))
                    continue;

                if (drProventos[i]["sq_evento"].ToString().Equals("8"))
                {
                    // Event 8 is converted to a 30-day amount from its reference, e.g. 600 over a
                    // reference of 10 gives 600 / 10 * 30 = 1800.
                    Salario += (double.Parse(drProventos[i]["vl_itemLancamento"].ToString()) / int.Parse(drProventos[i]["vl_referencia"].ToString())) * 30;
                }
                else
                {
                    // Other proventos count in this pass only when tp_calculo is not VL, the code
                    // is not 99700, and they are not unprotected SC items; the VL and unprotected
                    // SC items are added in the second pass instead.
                    if (drProventos[i]["tp_calculo"].ToString() != "VL" && !drProventos[i]["sq_evento"].ToString().Equals("99700") && ((drProventos[i]["tp_calculo"].ToString() != "SC") || (drProventos[i]["tp_calculo"].ToString() == "SC" && bool.Parse(drProventos[i]["fl_protegido"].ToString()))))
                        Salario += double.Parse(drProventos[i]["vl_itemLancamento"].ToString());
                }
            }

            ///
            /// Calcula o salario / referencia
            /// 
            double Referencia = 0;
            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    // Referencia takes the vl_referencia of the last grid row that is either the
                    // cargo's event (first DtCargos row) or event 8, in grid order.
                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals(DtCargos.Rows[0]["sq_eventoCargo"].ToString()))
                        Referencia = double.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());

                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("8"))
                        Referencia = double.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());
                }
            }
            // The first-pass sum is scaled to 30 days: 2000 with a reference of 20 becomes 3000.
            // With no matching row, Referencia stays 0 and the double division yields Infinity, or
            // NaN for a zero sum, without throwing.
            Salario = Salario / Referencia * 30;

            for (int i = 0; i < drProventos.Length; i++)
            {
                if (drProventos[i]["sq_evento"].ToString().Equals("7"))
                    continue;

                if (drProventos[i]["tp_natureza"].ToString().Equals("H"))
                    continue;

                if (ContemEvento(listaExcecoes, drProventos[i]["sq_evento"].ToString()))
                    continue;

                if (drProventos[i]["sq_evento"].ToString().Equals("8"))
                    continue;

                // Fixed VL items and unprotected SC items are added at face value after the
                // scaling; this pass does not exclude code 99700.
                if (drProventos[i]["tp_calculo"].ToString() == "VL" || (drProventos[i]["tp_calculo"].ToString() == "SC" && !bool.Parse(drProventos[i]["fl_protegido"].ToString())))
                    Salario += double.Parse(drProventos[i]["vl_itemLancamento"].ToString());
            }

            return Salario;
        }


        /// <summary>
        /// Returns the monthly hours (qt_horasMensal) of the cargo in the first DtCargos row, or 0
        /// when the cargo query returns nothing.
        /// </summary>
        public int ObterJornadaDeTrabalho()
        {
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["cd_cargo"] = DtCargos.Rows[0]["cd_cargo"].ToString();

            DataTable dt = new DataTable();
            dt = Cargo.Consultar(null, filtro);

            if (dt != null && dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0]["qt_horasMensal"].ToString());
            }
            else
                return 0;
        }

        /// <summary>
        /// Returns the overtime value for a formula containing VH, or -1 when it cannot be
        /// computed. The hours and minutes come from txtHoraExtra, after Ref is loaded into it when
        /// Ref is not empty. The monthly hours must be positive. The hourly base is the salary
        /// divided by the monthly hours and raised by the formula's percentage, and minutes are
        /// charged at that rate divided by 60.
        /// </summary>
        private double ObterValorHoraExtra(string dsFormula, string Ref, string[] listaExcecoes)
        {
            double valorHE = -1;
            int hora = 0;
            int minuto = 0;

            if (dsFormula.Contains("VH") && !txtHoraExtra.Hora.Equals(""))
            {
                // Any exception while parsing the reference, the salary or the percentage is
                // swallowed, and the method returns -1.
                try
                {
                    if (!Ref.Equals(""))
                    {
                        // A non-empty reference is written into the time box, so Hora and Minuto
                        // are read from it rather than from what the user typed.
                        txtHoraExtra.Text = Ref;
                    }
                    hora = txtHoraExtra.Hora;
                    minuto = txtHoraExtra.Minuto;
                    int jornadaTrabalho = ObterJornadaDeTrabalho();

                    // With monthly hours of 0, such as when no cargo is found, no value is
                    // computed and -1 is returned.
                    if (jornadaTrabalho > 0)
                    {
                        bool horaExtraSobreRem = frmPrincipal.horaExtraSobreRem;
                        double Salario = 0;

                        // When frmPrincipal.horaExtraSobreRem is set, the base is the normalised
                        // proventos total without overtime. Otherwise it is the value of event 40
                        // or 41 for TipoAmbiente 4 or 5, or the cargo salary for any other type;
                        // it stays 0 when that event is missing.
                        if (horaExtraSobreRem)
                        {
                            Salario = ObterValorProventosSemHoraExtra(listaExcecoes);
                        }
                        else
                        {
                            if (TipoAmbiente == 4 || TipoAmbiente == 5)
                            {
                                DataRow[] dr = DtEventos.Select("sq_evento = " + (TipoAmbiente == 4 ? "40" : "41"));
                                if (dr.Length > 0)
                                    Salario = double.Parse(dr[0]["vl_itemLancamento"].ToString());
                            }
                            else
                            {
                                Salario = double.Parse(DtCargos.Rows[0]["vl_salario"].ToString());
                            }
                        }

                        // The percentage is taken from what is left after removing "{VH}", "+" and
                        // spaces. "{VH}+50%" leaves "50%", which gives 0.5; a formula without "%"
                        // gives 0, i.e. plain hours.
                        string v = dsFormula.Replace("{VH}", "").Replace("+", "").Replace(" ", "");
                        double percentual = v.Contains("%") ? double.Parse(v.Replace("%", "")) / 100 : 0;

                        // Salary 2200, 220 hours, 50% and 2h30 give 10 × 1.5 = 15 per hour, so 15
                        // × 2 + 15 / 60 × 30 = 37.50. The result is rounded to two places by
                        // formatting it as currency, stripping "R$ " and parsing it back.
                        valorHE = double.Parse(
                            ((Salario / jornadaTrabalho * (percentual + 1) * hora) +
                            ((Salario / jornadaTrabalho * (percentual + 1)) / 60 * minuto)).ToString("C2").Replace("R$ ", ""));
                    }
                }
                catch (Exception) { }
            }

            return valorHE;
        }
    }
}
