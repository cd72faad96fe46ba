/*
 * Recalculates the social-security and income-tax deduction rows in the form's in-memory event
 * table DtEventos, once for a rescission simulation and once for the proportional 13th. Both
 * methods first read the selected employee's fl_regimeProprio flag to choose between the INSS and
 * RPPS incidence columns. They then look up each event's incidence rules with
 * EventoFinanceiro.Consultar and sum the item values into a contribution base and an IRRF base.
 * Lancamento.ConsultarAliquota is called for the contribution amount first, because the IRRF
 * lookup that follows receives the IRRF base minus that amount. Finally the matching rows are
 * updated, removed or added, and gridEventos is rebound to DtEventos. ObterBaseCalculorIrrf
 * separately reads a single rendimentos value for the selected employee and month.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using _ixvivex.Tauro.Utils;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadLancamento : DevComponents.DotNetBar.Office2007Form
    {
        #region EventosCalculados
        
        #region [ INSS e IRRF - Simulação Rescisão ]

        /// <summary>
        /// Método para calcular e Ajustar a grid de eventos com os valores de INSS e IRRF para a Simulação de Rescisão
        /// </summary>
        void CalcularINSS_IRRFRescisao()
        {
            // Contribution base shared by INSS and RPPS; which incidence column feeds it depends
            // on flRpps.
            decimal vl_baseCalcINSS = 0;
            decimal vl_baseCalcIRRF = 0;
            // Receives the contribution amount from the first lookup, after RoundINSS; it stays 0
            // when that lookup returns no value. It is also subtracted from the IRRF base in the
            // second block further down.
            decimal vl_aliquotaINSSIRRF = 0;
            decimal perc = 0;
            decimal perc_irrf = 0;
            bool flRpps = false;

            // Defaults to code "2" with an empty name. If the contribution lookup returns nothing,
            // the update loop still matches rows with code "2", but no row is created because the
            // amount stays 0.
            string sq_evento = "2"; string nm_evento = "";

            bool eventoModificado = false;

            // Used only to check whether any row falls outside the excluded codes. The loop below
            // repeats the same list through string comparisons, so a code added to or removed from
            // one list must be changed in the other as well.
            DataRow[] eventosAux = DtEventos.Select("sq_evento not in (40,49,37,37000,45,62,39,20,52,61,63,35,38,55,51,53,54,72)");
            if (eventosAux.Length > 0)
            {
                //--précalcula o inss com base na soma de todos os eventos (no demais não pode ter perda de dados como tinha no do federal)

                System.Collections.Hashtable param = new System.Collections.Hashtable();

                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
                param["nu_matricula"] = this.dlMatricula.SelectedValue;

                DataTable dtFuncionario = Funcionario.Consultar(null, param);

                if (dtFuncionario.Rows.Count > 0)
                {
                    // A missing or DBNull flag counts as false. Otherwise the flag text goes
                    // through bool.Parse, which accepts only "True" or "False", ignoring case.
                    // With no employee row, flRpps stays false and the INSS columns are used.
                    flRpps = dtFuncionario.Rows[0]["fl_regimeProprio"] != null && dtFuncionario.Rows[0]["fl_regimeProprio"] != DBNull.Value ? bool.Parse(dtFuncionario.Rows[0]["fl_regimeProprio"].ToString()) : false;
                }

                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    // Same exclusions as the Select filter above. Only rows whose code is absent
                    // from this list contribute to either base in this block.
                    if (!(DtEventos.Rows[i]["sq_evento"].ToString().Equals("40")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("49")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("37")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("37000")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("45")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("62")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("39")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("20")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("52")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("61")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("63")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("35")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("38")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("55")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("51")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("53")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("54")) &&
                        !(DtEventos.Rows[i]["sq_evento"].ToString().Equals("72")))
                    {

                        System.Collections.Hashtable paramsEvento = new System.Collections.Hashtable();

                        paramsEvento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        // int.Parse requires the row's sq_evento text to be an integer.
                        paramsEvento["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());

                        DataTable dtEventosFinanceiros = EventoFinanceiro.Consultar(null, paramsEvento);
                        // Each returned financial-event row is tested on its own, so the item
                        // value is added or subtracted once for every returned row that matches.
                        // Incidence "P" adds and "N" subtracts, in both columns. Any other letter,
                        // or cd_vinculo "07", leaves the base unchanged. Example: an item of 1000
                        // with tp_incInss "P" adds 1000, and with "N" it takes 1000 away.
                        for (int w = 0; w < dtEventosFinanceiros.Rows.Count; w++)
                        {
                            #region INSS

                            // Employees under the own regime are classified by tp_incRpps instead
                            // of tp_incInss, but the result goes into the same accumulator.
                            if (!flRpps)
                            {
                                if (dtEventosFinanceiros.Rows[w]["tp_incInss"].ToString().ToUpper() == "P" && !dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07"))
                                {
                                    vl_baseCalcINSS += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                                }
                                else if (dtEventosFinanceiros.Rows[w]["tp_incInss"].ToString().ToUpper() == "N" && !dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07"))
                                {
                                    vl_baseCalcINSS -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                                }
                            }
                            else
                            {
                                if (dtEventosFinanceiros.Rows[w]["tp_incRpps"].ToString().ToUpper() == "P" && !dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07"))
                                {
                                    vl_baseCalcINSS += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                                }
                                else if (dtEventosFinanceiros.Rows[w]["tp_incRpps"].ToString().ToUpper() == "N" && !dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07"))
                                {
                                    vl_baseCalcINSS -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                                }
                            }

                            #endregion

                            #region IRRF

                            // The IRRF base is built the same way whatever the value of flRpps.
                            if (dtEventosFinanceiros.Rows[w]["tp_incIrrf"].ToString().ToUpper() == "P" && !dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07"))
                            {
                                vl_baseCalcIRRF += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                            }
                            else if (dtEventosFinanceiros.Rows[w]["tp_incIrrf"].ToString().ToUpper() == "N" && !dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07"))
                            {
                                vl_baseCalcIRRF -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                            }

                            #endregion

                        }
                    }
                }

                #region Aliquota INSS

                System.Collections.Hashtable paramsEditLancameno = new System.Collections.Hashtable();

                paramsEditLancameno["nu_cnpj"] = frmPrincipal.nu_cnpj;
                paramsEditLancameno["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
                paramsEditLancameno["nu_matricula"] = this.dlMatricula.SelectedValue;
                // The value is rounded to two places and turned into text using the current
                // culture, then any comma is swapped for a dot. Example: 1234.567 rounds to
                // 1234.57, prints as "1234,57" under a comma culture and is sent as "1234.57".
                paramsEditLancameno["vl_lacamento"] = Decimal.Round(vl_baseCalcINSS, 2).ToString().Replace(",", ".");
                paramsEditLancameno["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // Lookup type "1" is used under the own regime and "2" otherwise. Both IRRF
                // lookups use '3'.
                paramsEditLancameno["tp_aliquota"] = flRpps ? "1" : "2";

                DataTable dtEditLancamento = Lancamento.ConsultarAliquota(paramsEditLancameno);
                if (dtEditLancamento.Rows.Count > 0)
                {
                    // An empty amount leaves the contribution at 0 and keeps the default code and
                    // name.
                    if (!string.IsNullOrEmpty(dtEditLancamento.Rows[0]["vl_itemlancamento"].ToString()))
                    {
                        // perc must hold parseable numeric text whenever the amount is present, or
                        // decimal.Parse throws.
                        vl_aliquotaINSSIRRF = RoundINSS(decimal.Parse(dtEditLancamento.Rows[0]["vl_itemlancamento"].ToString()));
                        perc = decimal.Parse(dtEditLancamento.Rows[0]["nu_perc"].ToString());

                        // When flTrabalharFeriasCLT is set and TipoAmbiente is 2, the target row
                        // becomes 99702 with a fixed name, replacing the code returned by the
                        // lookup. The percentage still comes from the lookup.
                        if (flTrabalharFeriasCLT && TipoAmbiente == 2)
                        {
                            sq_evento = "99702";
                            nm_evento = "I.N.S.S FÉRIAS";
                        }
                        else
                        {
                            sq_evento = dtEditLancamento.Rows[0]["sq_Evento"].ToString();
                            nm_evento = dtEditLancamento.Rows[0]["nm_Evento"].ToString();
                        }
                    }
                }
                #endregion

                #region Aliquota IRRF
                // Reuses the same Hashtable, so cnpj, cpf, matricula and dt_anoMes carry over and
                // only the type and value are replaced.
                paramsEditLancameno["tp_aliquota"] = '3';
                // The IRRF lookup gets the rounded IRRF base minus the rounded contribution.
                // Example: 3000 minus 280 is sent as "2720".
                paramsEditLancameno["vl_lacamento"] = (Decimal.Round(vl_baseCalcIRRF, 2) - Decimal.Round(vl_aliquotaINSSIRRF, 2)).ToString().Replace(",", ".");
                // Reset before the lookup, so an empty result counts as zero IRRF. That marks the
                // IRRF row for removal in the loop below.
                vl_baseCalcIRRF = 0;
                DataTable dtEditLancamento2 = Lancamento.ConsultarAliquota(paramsEditLancameno);
                if (dtEditLancamento2.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtEditLancamento2.Rows[0]["vl_itemlancamento"].ToString()))
                    {
                        vl_baseCalcIRRF = decimal.Parse(dtEditLancamento2.Rows[0]["vl_itemlancamento"].ToString());
                        perc_irrf = decimal.Parse(dtEditLancamento2.Rows[0]["nu_perc"].ToString());
                    }
                }
                #endregion

                // remove is true whenever the looked-up IRRF amount is zero or negative.
                bool remove = vl_baseCalcIRRF <= 0 ? true : false;
                bool achouIRRF = false;
                eventoModificado = false;
                // A single pass updates the contribution row and also updates or removes the IRRF
                // row.
                for (int x = 0; x < DtEventos.Rows.Count; x++)
                {
                    if (DtEventos.Rows[x]["sq_evento"].ToString() == sq_evento)
                    {
                        eventoModificado = true;

                        DtEventos.Rows[x]["vl_itemlancamento"] = Decimal.Round(vl_aliquotaINSSIRRF, 2);
                        // A percentage of zero or less is shown as 100 in the reference column.
                        DtEventos.Rows[x]["vl_referencia"] = perc <= 0 ? 100 : perc;
                    }
                    
                    // The IRRF row is code 3, or 99703 under the same férias condition used when
                    // choosing the contribution code.
                    if (DtEventos.Rows[x]["sq_evento"].ToString() == "3" || (flTrabalharFeriasCLT && DtEventos.Rows[x]["sq_evento"].ToString() == "99703" && TipoAmbiente == 2))
                    {
                        achouIRRF = true;

                        if (remove)
                        {
                            // Decrementing x re-examines the row that moved into this index after
                            // the removal.
                            DtEventos.Rows.RemoveAt(x);
                            x--;
                        }
                        else
                        {
                            DtEventos.Rows[x]["vl_itemlancamento"] = Decimal.Round(vl_baseCalcIRRF, 2);
                            DtEventos.Rows[x]["vl_referencia"] = perc_irrf.ToString().Replace(",", ".");
                        }
                    }
                }

                #region Criar Erventos INSS e IRRF Caso não exista!

                // A contribution row is created only when no existing row matched and the rounded
                // amount is positive. It uses the code and name chosen above, is typed 'D' and is
                // set to a single installment.
                if (!eventoModificado)
                {
                    if (Decimal.Round(vl_aliquotaINSSIRRF, 2) > 0)
                    {
                        DataRow Novo = DtEventos.NewRow();
                        Novo["sq_evento"] = sq_evento;
                        Novo["nm_evento"] = nm_evento;
                        Novo["vl_itemLancamento"] = Decimal.Round(vl_aliquotaINSSIRRF, 2);
                        Novo["vl_referencia"] = perc.ToString().Replace(",", ".");
                        Novo["tp_evento"] = 'D';
                        Novo["dt_vigencia"] = DBNull.Value;
                        Novo["fl_fixo"] = false;
                        Novo["nu_parcelaAtual"] = 1;
                        Novo["qt_parcela"] = 1;
                        Novo["ds_parcela"] = "";
                        // fl_fixo is assigned twice, so the row ends up with true.
                        Novo["fl_fixo"] = true;
                        Novo["fl_protegido"] = false;
                        DtEventos.Rows.Add(Novo);
                        // AcceptChanges commits every pending change in DtEventos, including the
                        // edits and removals made in the loop above, so their RowState no longer
                        // reflects them.
                        DtEventos.AcceptChanges();
                        // Reassigning DataSource rebinds the grid to the table after the row is
                        // added.
                        gridEventos.DataSource = DtEventos;
                    }
                }

                // Same creation rule for IRRF: only when no IRRF row was found and the rounded
                // amount is positive. The code is 99703 or 3, chosen by the same férias condition.
                if (!achouIRRF)
                {
                    if (Decimal.Round(vl_baseCalcIRRF, 2) > 0)
                    {
                        DataRow Novo = DtEventos.NewRow();

                        if (flTrabalharFeriasCLT && TipoAmbiente == 2)
                        {
                            Novo["sq_evento"] = 99703;
                            Novo["nm_evento"] = "I.R.R.F FÉRIAS";
                        }
                        else
                        {
                            Novo["sq_evento"] = 3;
                            Novo["nm_evento"] = "IRRF";
                        }

                        Novo["vl_itemLancamento"] = decimal.Round(vl_baseCalcIRRF, 2);
                        Novo["vl_referencia"] = perc_irrf.ToString().Replace(",", ".");
                        Novo["tp_evento"] = 'D';
                        Novo["dt_vigencia"] = DBNull.Value;
                        Novo["fl_fixo"] = false;
                        Novo["nu_parcelaAtual"] = 1;
                        Novo["qt_parcela"] = 1;
                        Novo["ds_parcela"] = "";
                        Novo["fl_fixo"] = true;
                        Novo["fl_protegido"] = false;
                        DtEventos.Rows.Add(Novo);
                        DtEventos.AcceptChanges();
                        gridEventos.DataSource = DtEventos;
                    }
                }

                #endregion
            }

            
            #region Eventos com Previsões | Caso o Usuario troque entre Simulação de Rescisão e Rescisão as previsões serão trocadas tbm

            // This block runs whether or not the first block did. It builds a separate IRRF base
            // from the codes in this list and writes the result to row 55.
            DataRow[] eventosPrevisao = DtEventos.Select("sq_evento in (52,38,35,20,61,63,72)");
            if (eventosPrevisao.Length > 0)
            {
                // Holds the same codes as the Select filter. Membership is tested on the sq_evento
                // returned by EventoFinanceiro.Consultar, not on the DtEventos row itself.
                List<string> listaEventos = new List<string> { "52", "38", "35", "20", "61", "63", "72" };

                // Starts a fresh IRRF base. vl_aliquotaINSSIRRF keeps its value from the first
                // block, or 0 if that block did not run, and is subtracted below.
                vl_baseCalcIRRF = 0;

                // Every row is queried, but only those whose financial event carries a listed code
                // and incidence "P" or "N" change the base.
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    System.Collections.Hashtable paramsEvento = new System.Collections.Hashtable();

                    paramsEvento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    paramsEvento["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());

                    DataTable dtEventosFinanceiros = EventoFinanceiro.Consultar(null, paramsEvento);
                    for (int w = 0; w < dtEventosFinanceiros.Rows.Count; w++)
                    {
                        if (dtEventosFinanceiros.Rows[w]["tp_incIrrf"].ToString().ToUpper() == "P" && listaEventos.Contains(dtEventosFinanceiros.Rows[w]["sq_evento"].ToString()))
                        {
                            vl_baseCalcIRRF += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                        else if (dtEventosFinanceiros.Rows[w]["tp_incIrrf"].ToString().ToUpper() == "N" && listaEventos.Contains(dtEventosFinanceiros.Rows[w]["sq_evento"].ToString()))
                        {
                            vl_baseCalcIRRF -= decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                    }
                }

                #region Aliquota IRRF
                // A fresh Hashtable is built with the same identifying keys, and type '3' is set
                // directly.
                System.Collections.Hashtable paramsEditLancameno = new System.Collections.Hashtable();

                paramsEditLancameno["nu_cnpj"] = frmPrincipal.nu_cnpj;
                paramsEditLancameno["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
                paramsEditLancameno["nu_matricula"] = this.dlMatricula.SelectedValue;
                paramsEditLancameno["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                paramsEditLancameno["tp_aliquota"] = '3';
                vl_baseCalcINSS = 0;
                // Same net-of-contribution formatting as the first IRRF lookup.
                paramsEditLancameno["vl_lacamento"] = (Decimal.Round(vl_baseCalcIRRF, 2) - Decimal.Round(vl_aliquotaINSSIRRF, 2)).ToString().Replace(",", ".");
                // An empty lookup result leaves zero, which marks row 55 for removal.
                vl_baseCalcIRRF = 0;
                DataTable dtEditLancamento2 = Lancamento.ConsultarAliquota(paramsEditLancameno);
                if (dtEditLancamento2.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtEditLancamento2.Rows[0]["vl_itemlancamento"].ToString()))
                    {
                        vl_baseCalcIRRF = decimal.Parse(dtEditLancamento2.Rows[0]["vl_itemlancamento"].ToString());
                        perc_irrf = decimal.Parse(dtEditLancamento2.Rows[0]["nu_perc"].ToString());
                    }
                }
                #endregion

                // Row 55 takes the IRRF amount in this block. It is removed when the amount is
                // zero or less, and otherwise updated with the value and percentage.
                bool remove = vl_baseCalcIRRF <= 0 ? true : false;
                bool achouEvento = false;
                for (int x = 0; x < DtEventos.Rows.Count; x++)
                {
                    if (DtEventos.Rows[x]["sq_evento"].ToString() == "55")
                    {
                        achouEvento = true;

                        if (remove)
                        {
                            DtEventos.Rows.RemoveAt(x);
                        }
                        else
                        {
                            DtEventos.Rows[x]["vl_itemlancamento"] = Decimal.Round(vl_baseCalcIRRF, 2);
                            DtEventos.Rows[x]["vl_referencia"] = perc_irrf.ToString().Replace(",", ".");
                        }
                    }
                }

                // Creates row 55 only when it was absent and the rounded amount is positive.
                if (!achouEvento)
                {
                    if (Decimal.Round(vl_baseCalcIRRF, 2) > 0)
                    {
                        DataRow Novo = DtEventos.NewRow();
                        // Unlike the rows created earlier, this row also fills tp_calculo "SC",
                        // tp_lancamento "07", the period dates, the company and employee
                        // identifiers, sq_lancamento 1, sq_itemLancamento "99" and tp_natureza
                        // "V".
                        Novo["sq_evento"] = 55;
                        Novo["nm_evento"] = "IRRF";
                        Novo["vl_itemLancamento"] = decimal.Round(vl_baseCalcIRRF, 2);
                        Novo["vl_referencia"] = perc_irrf.ToString().Replace(",", ".");
                        Novo["tp_evento"] = 'D';
                        Novo["dt_vigencia"] = DBNull.Value;
                        Novo["fl_fixo"] = false;
                        Novo["nu_parcelaAtual"] = 1;
                        Novo["qt_parcela"] = 1;
                        Novo["ds_parcela"] = "";
                        Novo["fl_fixo"] = true;
                        Novo["fl_protegido"] = false;
                        Novo["tp_calculo"] = "SC";
                        Novo["tp_lancamento"] = "07";
                        // The dates are copied as the raw text of the start and end boxes.
                        Novo["dt_inicio"] = txtDataInicio.Text;
                        Novo["dt_fim"] = txtDataFim.Text;
                        Novo["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        Novo["dt_ano"] = frmPrincipal.anoReferencia;
                        Novo["nu_cpfFunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
                        Novo["nu_matricula"] = this.dlMatricula.SelectedValue;
                        Novo["sq_lancamento"] = 1;
                        Novo["tp_natureza"] = "V";
                        Novo["sq_itemLancamento"] = "99";
                        Novo["fl_eventofixo"] = false;
                        Novo["imgTipo"] = null;
                        Novo["imgFixo"] = null;
                        DtEventos.Rows.Add(Novo);
                        DtEventos.AcceptChanges();
                        gridEventos.DataSource = DtEventos;
                    }
                }

            }

            #endregion
        }

        /// <summary>
        /// Consulta na base de dados caso o funcionario tenha tido as faltas abonadas remuneradas e faça jus a base dos rendimentos no calculo de IRRF
        /// </summary>
        decimal ObterBaseCalculorIrrf()
        {
            // Returns 0 when the query yields no row.
            decimal vl_base = 0;

            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
            param["nu_matricula"] = this.dlMatricula.SelectedValue;
            param["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            
            DataTable dt = Funcionario.ObterBaseCalculorIrrf(param);
            if (dt.Rows.Count > 0)
            {
                // Only the first row's vl_rendimentos is read, parsed from its text with
                // decimal.Parse.
                vl_base = decimal.Parse(dt.Rows[0]["vl_rendimentos"].ToString());
            }

            return vl_base;
        }

        #endregion

        #region [ INSS e IRRF - 13º Proporcional ]

        /// <summary>
        /// Método para calcular e Ajustar a grid de eventos com os valores de INSS e IRRF para o 13º Proporcional
        /// </summary>
        void CalcularINSS_IRRF13Proporcional()
        {
            //--parte da base de calculo do inss
            decimal vl_baseCalcINSS = 0;

            //--parte da base de calculo do irrf
            decimal vl_baseCalcIRRF = 0;

            // This method keeps the contribution amount and the IRRF amount in separate variables,
            // each with its own percentage.
            decimal vl_aliquotaINSS = 0;
            decimal perc_inss = 0;

            decimal vl_aliquotaIRRF = 0;
            decimal perc_irrf = 0;

            bool flRpps = false;
            // Set for each financial-event row before the INSS and IRRF rules below exclude
            // protected events.
            bool EventoProtegido = false;

            //--percorre todos os eventos verificando quais deles compõe ou deduzem a base do IRRF e INSS
            System.Collections.Hashtable param2 = new System.Collections.Hashtable();

            param2["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param2["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
            param2["nu_matricula"] = this.dlMatricula.SelectedValue;

            DataTable dtFuncionario = Funcionario.Consultar(null, param2);

            if (dtFuncionario.Rows.Count > 0)
            {
                // Same regime flag rule as in the rescission method: a missing or DBNull value, or
                // no employee row, gives false.
                flRpps = dtFuncionario.Rows[0]["fl_regimeProprio"] != null && dtFuncionario.Rows[0]["fl_regimeProprio"] != DBNull.Value ? bool.Parse(dtFuncionario.Rows[0]["fl_regimeProprio"].ToString()) : false;
            }

            // Unlike the rescission method, no codes are excluded here; every row in DtEventos is
            // queried.
            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                Hashtable paramsEvento = new Hashtable();
                paramsEvento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                paramsEvento["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());

                DataTable dtEventosFinanceiros = EventoFinanceiro.Consultar(null, paramsEvento);
                for (int w = 0; w < dtEventosFinanceiros.Rows.Count; w++ )
                {
                    // The protection flag is always read from the first returned row (index 0),
                    // not row w, so every returned row shares it.
                    EventoProtegido = dtEventosFinanceiros.Rows[0]["fl_protegido"] != null && dtEventosFinanceiros.Rows[0]["fl_protegido"] != DBNull.Value ? bool.Parse(dtEventosFinanceiros.Rows[0]["fl_protegido"].ToString()) : false;

                    #region INSS

                    if (!flRpps)
                    {
                        // Codes 37 and 72 always add their value, regardless of incidence or
                        // protection. Any other event adds only when its incidence is "P",
                        // cd_vinculo is "07" and it is not protected. Nothing is subtracted in
                        // this method. Example: an item of 500 with code 37 adds 500 to both
                        // bases.
                        if (dtEventosFinanceiros.Rows[w]["sq_evento"].ToString().Equals("37") || dtEventosFinanceiros.Rows[w]["sq_evento"].ToString().Equals("72"))
                        {
                            vl_baseCalcINSS += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                                }
                        else
                        {
                            if (dtEventosFinanceiros.Rows[w]["tp_incInss"].ToString().ToUpper() == "P" && dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07") && !EventoProtegido)
                            {
                                vl_baseCalcINSS += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                            }
                        }
                    }
                    else
                    {
                        if (dtEventosFinanceiros.Rows[w]["sq_evento"].ToString().Equals("37") || dtEventosFinanceiros.Rows[w]["sq_evento"].ToString().Equals("72"))
                        {
                            vl_baseCalcINSS += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                        else
                        {
                            // Under the own regime the same rule applies, but incidence is read
                            // from tp_incRpps.
                            if (dtEventosFinanceiros.Rows[w]["tp_incRpps"].ToString().ToUpper() == "P" && dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07") && !EventoProtegido)
                            {
                                vl_baseCalcINSS += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                            }
                        }
                    }

                    #endregion

                    #region IRRF

                    // The IRRF base follows the same rule using tp_incIrrf, whatever the value of
                    // flRpps.
                    if (dtEventosFinanceiros.Rows[w]["sq_evento"].ToString().Equals("37") || dtEventosFinanceiros.Rows[w]["sq_evento"].ToString().Equals("72"))
                    {
                        vl_baseCalcIRRF += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                            }
                    else
                    {
                        if (dtEventosFinanceiros.Rows[w]["tp_incIrrf"].ToString().ToUpper() == "P" && dtEventosFinanceiros.Rows[w]["cd_vinculo"].ToString().Equals("07") && !EventoProtegido)
                        {
                            vl_baseCalcIRRF += decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                        }
                    }

                    #endregion

                }
            }

            //--precalcula o inss com base na soma de todos os eventos (no demais não pode ter perda de dados como tinha no do federal)
            System.Collections.Hashtable param = new System.Collections.Hashtable();

            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
            param["nu_matricula"] = this.dlMatricula.SelectedValue;
            param["dt_ano"] = frmPrincipal.anoReferencia;

            Hashtable paramsEditLancameno = new Hashtable();

            paramsEditLancameno["nu_cnpj"] = frmPrincipal.nu_cnpj;
            paramsEditLancameno["nu_cpffunc"] = this.dlFuncionario.SelectedValue.RemoveMask();
            paramsEditLancameno["nu_matricula"] = this.dlMatricula.SelectedValue;
            // Rounded to two places with the comma replaced by a dot, as in the rescission method.
            paramsEditLancameno["vl_lacamento"] = Decimal.Round(vl_baseCalcINSS, 2).ToString().Replace(",", ".");
            paramsEditLancameno["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            paramsEditLancameno["tp_aliquota"] = flRpps ? "1" : "2";

            DataTable dtEditLancamento = Lancamento.ConsultarAliquota(paramsEditLancameno);
            if (dtEditLancamento.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtEditLancamento.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    // The contribution amount goes through RoundINSS, and the percentage is read
                    // from the same row.
                    vl_aliquotaINSS = RoundINSS(decimal.Parse(dtEditLancamento.Rows[0]["vl_itemlancamento"].ToString()));
                    perc_inss = decimal.Parse(dtEditLancamento.Rows[0]["nu_perc"].ToString());
                }
            }
            
            //é necessario deixar o inss aqui, pois o da aliquota eh o mesmo do normal, as outras aliquota do irrf
            //pode ser qualquer uma, portanto o inss tem que ser reajustado aqui para o calculo do irrf considerar o
            //da aliquota

            paramsEditLancameno["tp_aliquota"] = '3';
            // The IRRF lookup receives the rounded IRRF base minus the rounded contribution, so
            // the contribution lookup must come first. Example: 1500 minus 120 is sent as "1380".
            paramsEditLancameno["vl_lacamento"] = (Decimal.Round(vl_baseCalcIRRF, 2) - Decimal.Round(vl_aliquotaINSS, 2)).ToString().Replace(",", ".");
            // Reset so an empty lookup result removes row 39 below.
            vl_baseCalcIRRF = 0;

            DataTable dtEditLancamento2 = Lancamento.ConsultarAliquota(paramsEditLancameno);
            if (dtEditLancamento2.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtEditLancamento2.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    vl_baseCalcIRRF = decimal.Parse(dtEditLancamento2.Rows[0]["vl_itemlancamento"].ToString());
                    perc_irrf = decimal.Parse(dtEditLancamento2.Rows[0]["nu_perc"].ToString());
                }
            }

            // remove is true whenever the IRRF amount is zero or less.
            bool remove = vl_baseCalcIRRF <= 0 ? true : false;
            bool achouEvento = false;
            bool achouEvento2 = false;
            for (int x = 0; x < DtEventos.Rows.Count; x++)
            {
                // Both 45 and 62 receive the contribution amount, whatever the value of flRpps. A
                // percentage of zero or less is shown as 100.
                if (DtEventos.Rows[x]["sq_evento"].ToString() == "45" || DtEventos.Rows[x]["sq_evento"].ToString() == "62")
                {
                    DtEventos.Rows[x]["vl_itemlancamento"] = Decimal.Round(vl_aliquotaINSS, 2);
                    DtEventos.Rows[x]["vl_referencia"] = perc_inss <= 0 ? 100 : perc_inss;
                    achouEvento = true;
                }

                // Row 39 carries the IRRF amount. When removal is due, x is decremented so the row
                // that shifted into this index is still checked.
                if (DtEventos.Rows[x]["sq_evento"].ToString() == "39")
                {
                    achouEvento2 = true;

                    if (remove)
                    {
                        DtEventos.Rows.RemoveAt(x);
                        x--;
                    }
                    else
                    {
                        DtEventos.Rows[x]["vl_itemlancamento"] = Decimal.Round(vl_baseCalcIRRF, 2);
                        DtEventos.Rows[x]["vl_referencia"] = perc_irrf.ToString().Replace(",", ".");
                    }
                }
            }

            #region Criar Evento Caso não exista!
            if (!achouEvento)
            {
                if (Decimal.Round(vl_aliquotaINSS, 2) > 0)
                {
                    DataRow Novo = DtEventos.NewRow();
                    // When no contribution row exists and the amount is positive, code 62 is
                    // created under the own regime, named from frmPrincipal.dsRegimeProprio.
                    // Otherwise code 45 is created with a fixed name.
                    Novo["sq_evento"] = flRpps ? 62 : 45;
                    Novo["nm_evento"] = flRpps ? frmPrincipal.dsRegimeProprio : "I.N.S.S 13º SALARIO";
                    Novo["vl_itemLancamento"] = Decimal.Round(vl_aliquotaINSS, 2);
                    // The text "100" is stored when the percentage is zero or less; otherwise the
                    // percentage is stored with a dot separator.
                    Novo["vl_referencia"] = perc_inss <= 0 ? "100" : perc_inss.ToString().Replace(",", ".");
                    Novo["tp_evento"] = 'D';
                    Novo["dt_vigencia"] = DBNull.Value;
                    Novo["fl_fixo"] = false;
                    Novo["nu_parcelaAtual"] = 1;
                    Novo["qt_parcela"] = 1;
                    Novo["ds_parcela"] = "";
                    Novo["fl_fixo"] = true;
                    // This created contribution row is marked protected, while the created IRRF
                    // row below is not.
                    Novo["fl_protegido"] = true;
                    DtEventos.Rows.Add(Novo);
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                }
            }

            // Row 39 is created only when it was absent and the rounded IRRF amount is positive.
            if (!achouEvento2)
            {
                if (Decimal.Round(vl_baseCalcIRRF, 2) > 0)
                {
                    DataRow Novo = DtEventos.NewRow();
                    Novo["sq_evento"] = 39;
                    Novo["nm_evento"] = "IRRF";
                    Novo["vl_itemLancamento"] = Decimal.Round(vl_baseCalcIRRF, 2);
                    Novo["vl_referencia"] = perc_irrf.ToString().Replace(",", ".");
                    Novo["tp_evento"] = 'D';
                    Novo["dt_vigencia"] = DBNull.Value;
                    Novo["fl_fixo"] = false;
                    Novo["nu_parcelaAtual"] = 1;
                    Novo["qt_parcela"] = 1;
                    Novo["ds_parcela"] = "";
                    Novo["fl_fixo"] = true;
                    Novo["fl_protegido"] = false;
                    DtEventos.Rows.Add(Novo);
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;

                }
            }
            #endregion
            
            // Called only at the end of this method, after all row changes and rebinding are done.
            AjustarGridEventos();
        }

        #endregion

        #endregion
    }
}
