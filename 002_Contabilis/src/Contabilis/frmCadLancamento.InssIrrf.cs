/*
 * Builds the INSS (or RPPS) and IRRF bases from the entry's event rows, shows the matching bracket
 * details, and writes the computed withholding rows back into DtEventos. Each DtEventos row is
 * looked up with EventoFinanceiro.Consultar. Its incidence flags decide the effect on each base: P
 * adds the item value, N subtracts it, and any other flag leaves it out. ExibirDadosINSS_IRRF only
 * fills the tabImpostos fields, using DtINSS or DtRPPS and Lancamento.ObeterAliquotaIRRF.
 * CalcularINSS_IRRF asks Lancamento.ConsultarAliquota first for the contribution, then for IRRF on
 * the base minus that contribution, and updates or adds the matching rows. Both read DtEventos,
 * the selected employee and matrícula, and frmPrincipal's CNPJ and reference month.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
	public partial class frmCadLancamento : DevComponents.DotNetBar.Office2007Form
	{
		#region Funções e Eventos

	    /// <summary>
		/// Exibe os dados INSS e IRRF dos lançamentos selecionados pelo usuário
		/// </summary>
		private void ExibirDadosINSS_IRRF()
        {
            // Both bases start at zero and are rebuilt from every event row on each call, so
            // calling this repeatedly never accumulates values from earlier calls.
            decimal vlBaseINSS = 0;
            decimal vlBaseIRRF = 0;

            // The tax tab is cleared first, so a bracket or rate lookup below that finds nothing
            // leaves its fields blank rather than showing figures from a previous employee or
            // calculation.
            _ixvivex.Tauro.Funcoes.LimparCampo(tabImpostos);
            // With no event table, the user sees only the cleared fields.
            if (DtEventos != null)
            {
                for (int x = 0; x < DtEventos.Rows.Count; x++)
                {
                    Hashtable hash = new Hashtable();
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // sq_evento must parse as an integer. The lookup returns the event's
                    // configuration, including the tp_incInss, tp_incRpps and tp_incIrrf flags
                    // read below.
                    hash["sq_evento"] = int.Parse(DtEventos.Rows[x]["sq_evento"].ToString());

                    DataTable dt = EventoFinanceiro.Consultar(null, hash);

                    // Every configuration row returned applies its flags again to the same item
                    // value, so a single-row result counts the item exactly once.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The form's fl_regimeProprio field chooses which flag feeds vlBaseINSS:
                        // tp_incInss when it is false, tp_incRpps when it is true. Example: items
                        // of 3000 flagged P and 200 flagged N give a base of 2800.
                        if (!fl_regimeProprio)
                        {
                            if (dt.Rows[i]["tp_incInss"].ToString().ToUpper() == "P")
                            {
                                vlBaseINSS += decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                            }
                            else if (dt.Rows[i]["tp_incInss"].ToString().ToUpper() == "N")
                            {
                                vlBaseINSS -= decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["tp_incRpps"].ToString().ToUpper() == "P")
                            {
                                vlBaseINSS += decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                            }
                            else if (dt.Rows[i]["tp_incRpps"].ToString().ToUpper() == "N")
                            {
                                vlBaseINSS -= decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                            }
                        }

                        // IRRF incidence is applied whatever the regime, with the same P/N
                        // convention on the same item value, so one item can raise one base and
                        // lower the other.
                        if (dt.Rows[i]["tp_incIrrf"].ToString().ToUpper() == "P")
                        {
                            vlBaseIRRF += decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                        }
                        else if (dt.Rows[i]["tp_incIrrf"].ToString().ToUpper() == "N")
                        {
                            vlBaseIRRF -= decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                        }
                    }
                }

                // The INSS bracket table is used only outside the own regime, and the DtRPPS block
                // below only inside it, so at most one of the two blocks fills the contribution
                // fields.
                if (DtINSS != null && DtINSS.Rows.Count > 0 && !fl_regimeProprio)
                {
                    // Narrows the view to the bracket whose range contains the base. Example: a
                    // base of 2800 matches the row with vl_faixaInicial <= 2800 and vl_faixaFinal
                    // >= 2800.
                    DtINSS.DefaultView.RowFilter = "vl_faixaInicial <= '" + vlBaseINSS + "' and vl_faixaFinal >= '" + vlBaseINSS + "'";
                    gbINSS.Text = "INSS";

                    if (DtINSS.DefaultView.Count > 0)
                    {
                        txtnuPercINSS.Text = DtINSS.DefaultView[0]["nu_percInss"].ToString();
                        // C2 produces the culture's currency text. Removing the "R$ " prefix
                        // leaves only the number, for example 2.800,00 under a Brazilian culture.
                        txtValorFaixaInicialINSS.Text = double.Parse(DtINSS.DefaultView[0]["vl_faixaInicial"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorFaixaFinalINSS.Text = double.Parse(DtINSS.DefaultView[0]["vl_faixaFinal"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorBaseINSS.Text = double.Parse(vlBaseINSS.ToString()).ToString("C2").Replace("R$ ", "");
                    }

                    // vl_base is taken from the first row with a non-zero vl_base, whichever
                    // bracket matched above.
                    DtINSS.DefaultView.RowFilter = "vl_base <> 0 ";
                    txtValorBase.Text = double.Parse(DtINSS.DefaultView[0]["vl_base"].ToString()).ToString("C2").Replace("R$ ", "");

                    // Clearing the filter restores the full view, so later code reading
                    // DtINSS.DefaultView sees every bracket again.
                    DtINSS.DefaultView.RowFilter = "";
                }

                if (DtRPPS != null && DtRPPS.Rows.Count > 0 && fl_regimeProprio)
                {
                    // Same bracket lookup against the own-regime table. Here vl_base comes from
                    // the matched bracket itself, and nu_percRPPS supplies the rate.
                    DtRPPS.DefaultView.RowFilter = "vl_faixaInicial <= '" + vlBaseINSS + "' and vl_faixaFinal >= '" + vlBaseINSS + "'";
                    // The group box caption tells the user which of the two tables produced the
                    // figures shown.
                    gbINSS.Text = "RPPS";

                    if (DtRPPS.DefaultView.Count > 0)
                    {
                        txtnuPercINSS.Text = DtRPPS.DefaultView[0]["nu_percRPPS"].ToString();
                        txtValorFaixaInicialINSS.Text = double.Parse(DtRPPS.DefaultView[0]["vl_faixaInicial"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorFaixaFinalINSS.Text = double.Parse(DtRPPS.DefaultView[0]["vl_faixaFinal"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorBase.Text = double.Parse(DtRPPS.DefaultView[0]["vl_base"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorBaseINSS.Text = double.Parse(vlBaseINSS.ToString()).ToString("C2").Replace("R$ ", "");
                    }

                    DtRPPS.DefaultView.RowFilter = "";
                }

                // The IRRF lookup receives the raw IRRF base, not reduced by the contribution. It
                // is keyed by company, unmasked employee CPF, matrícula and reference month.
                Hashtable hash1 = new Hashtable();
                hash1["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash1["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                hash1["nu_matricula"] = dlMatricula.SelectedValue;
                // Rounded to two places and sent with a dot separator. Example: 1234,567 becomes
                // 1234.57 under a comma-decimal culture.
                hash1["vl_remuneracao"] = decimal.Round(vlBaseIRRF, 2).ToString().Replace(",", ".");
                hash1["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                DataTable dtRet1 = Lancamento.ObeterAliquotaIRRF(hash1);
                if (dtRet1.Rows.Count > 0)
                {
                    txtValorBaseIRRF.Text = double.Parse(vlBaseIRRF.ToString()).ToString("C2").Replace("R$ ", "");
                    txtQtdeDependentes.Text = dtRet1.DefaultView[0]["qt_dependente"].ToString();

                    // Bracket, deduction and dependant-deduction fields are filled only for a
                    // positive rate. An exempt base still shows its value and the dependant count.
                    if (!string.IsNullOrEmpty(dtRet1.Rows[0]["nu_percIrrf"].ToString()) && double.Parse(dtRet1.DefaultView[0]["nu_percIrrf"].ToString()) > 0)
                    {
                        txtnuPercIRRF.Text = dtRet1.DefaultView[0]["nu_percIrrf"].ToString();
                        txtValorFaixaInicialIRRF.Text = double.Parse(dtRet1.DefaultView[0]["vl_faixaInicial"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorFaixaFinalIRRF.Text = double.Parse(dtRet1.DefaultView[0]["vl_faixaFinal"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorDeducao.Text = double.Parse(dtRet1.DefaultView[0]["vl_deducao"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtValorDeducaoDependente.Text = double.Parse(dtRet1.DefaultView[0]["vl_deducaoDependente"].ToString()).ToString("C2").Replace("R$ ", "");
                    }
                }
            }
        }

		/// <summary>
		/// Executa cálculos de obtenção da base de INSS/IRRF desconsiderando os tipos de eventos que não incidem os impostos 
		/// </summary>
		private void CalcularINSS_IRRF()
		{
            // vlFaixa3 receives the IRRF exemption value returned by the second query and is
            // compared with the computed tax further down.
            decimal vlBaseINSS = 0;
            decimal vlInssCalculado = 0;
            decimal vlInssPercentual = 0;
            decimal vlBaseIRRF = 0;
            decimal vlIRPercentual = 0;
            decimal vlFaixa3 = 0;

            // This local regime flag is read fresh from the employee record, so it can differ from
            // the form field of the same name that ExibirDadosINSS_IRRF uses.
            bool fl_regimeProprio = false;
            decimal VL_CONTRIVINCULOS = 0;
            // TpAliquota is the event code of the contribution row to update or create. It
            // defaults to 2 and is replaced by the code returned with the contribution amount.
            string TpAliquota = "2";
            string NMEVENTOINSS = "";

            Hashtable hashFunc = new Hashtable();
            hashFunc["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashFunc["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask(); ;
            hashFunc["nu_matricula"] = dlMatricula.SelectedValue;

            DataTable dtRetFunc = Funcionario.Consultar(null, hashFunc);
            if (dtRetFunc.Rows.Count > 0)
            {
                // A missing or DBNull value counts as false; otherwise the stored text must parse
                // as a boolean.
                fl_regimeProprio = (dtRetFunc.Rows[0]["fl_regimeProprio"] != null && dtRetFunc.Rows[0]["fl_regimeProprio"] != DBNull.Value) ? bool.Parse(dtRetFunc.Rows[0]["fl_regimeProprio"].ToString()) : false;
                VL_CONTRIVINCULOS = (dtRetFunc.Rows[0]["vl_contriVinculos"] != null && dtRetFunc.Rows[0]["vl_contriVinculos"] != DBNull.Value) ? decimal.Parse(dtRetFunc.Rows[0]["vl_contriVinculos"].ToString()) : 0;
            }


            // Same P/N accumulation as ExibirDadosINSS_IRRF, except that rows with event 99700 are
            // skipped for both bases. DtEventos must be non-null here.
            for (int x = 0; x < DtEventos.Rows.Count; x++)
            {
                if (DtEventos.Rows[x]["sq_evento"].ToString().Equals("99700"))
                {
                    continue;
                }
                    
                

                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash["sq_evento"] = int.Parse(DtEventos.Rows[x]["sq_evento"].ToString());
               
                DataTable dt = EventoFinanceiro.Consultar(null, hash);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!fl_regimeProprio)
                    {
                        if (dt.Rows[i]["tp_incInss"].ToString().ToUpper() == "P")
                        {
                            vlBaseINSS += decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                        }
                        else if (dt.Rows[i]["tp_incInss"].ToString().ToUpper() == "N")
                        {
                            vlBaseINSS -= decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                        }
                    }
                    else
                    {
                        if (dt.Rows[i]["tp_incRpps"].ToString().ToUpper() == "P")
                        {
                            vlBaseINSS += decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                        }
                        else if (dt.Rows[i]["tp_incRpps"].ToString().ToUpper() == "N")
                        {
                            vlBaseINSS -= decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                        }
                    }

                    if (dt.Rows[i]["tp_incIrrf"].ToString().ToUpper() == "P")
                    {
                        vlBaseIRRF += decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                    }
                    else if (dt.Rows[i]["tp_incIrrf"].ToString().ToUpper() == "N")
                    {
                        vlBaseIRRF -= decimal.Parse(DtEventos.Rows[x]["vl_itemlancamento"].ToString());
                    }
                }
            }

            Hashtable hash1 = new Hashtable();
            hash1["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash1["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            hash1["nu_matricula"] = dlMatricula.SelectedValue;
            // Sends the contribution base rounded to two places with a dot decimal. tp_aliquota 1
            // or 2 selects the table by regime.
            hash1["vl_lacamento"] = decimal.Round(vlBaseINSS, 2).ToString().Replace(",", ".");
            hash1["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            hash1["tp_aliquota"] = fl_regimeProprio == true ? "1" : "2";

            DataTable dtRet1 = Lancamento.ConsultarAliquota(hash1);
            if (dtRet1.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtRet1.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    // The query returns the contribution amount itself in vl_itemlancamento,
                    // adjusted by RoundINSS. An empty nu_perc is read as 0.
                    vlInssCalculado = RoundINSS(decimal.Parse(dtRet1.Rows[0]["vl_itemlancamento"].ToString()));
                    vlInssPercentual = decimal.Parse(dtRet1.Rows[0]["nu_perc"].ToString().Equals("") ? "0" : dtRet1.Rows[0]["nu_perc"].ToString());
                    
                    // When vacation handling is on and TipoAmbiente is 2, the contribution is
                    // stored under fixed code 99702 with its own name instead of the code returned
                    // by the query.
                    if (flTrabalharFeriasCLT && TipoAmbiente == 2)
                    {
                        TpAliquota = "99702";
                        NMEVENTOINSS = "I.N.S.S FÉRIAS";
                    }
                    else
                    {
                        TpAliquota = dtRet1.Rows[0]["sq_evento"].ToString();
                        NMEVENTOINSS = dtRet1.Rows[0]["nm_evento"].ToString();
                    }
                }
            }

            // Reuses hash1 for the IRRF query: tp_aliquota becomes '3' and the base is the IRRF
            // base minus the rounded contribution. Example: 3000 − 280,50 is sent as 2719.50.
            hash1["tp_aliquota"] = '3';
            hash1["vl_lacamento"] = (decimal.Round(vlBaseIRRF, 2) - decimal.Round(vlInssCalculado, 2)).ToString().Replace(",", ".");
            // Reset so that an empty result leaves the tax at zero. From here on vlBaseIRRF holds
            // the tax amount, not the base.
            vlBaseIRRF = 0;

            DataTable dtRet2 = Lancamento.ConsultarAliquota(hash1);
            if (dtRet2.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtRet2.Rows[0]["vl_itemlancamento"].ToString()))
                {
                    vlBaseIRRF = decimal.Parse(dtRet2.Rows[0]["vl_itemlancamento"].ToString());
                    vlIRPercentual = decimal.Parse(dtRet2.Rows[0]["nu_perc"].ToString());
                    vlFaixa3 = decimal.Parse(dtRet2.Rows[0]["vl_isentoIRRF"].ToString());
                }
            }

            // A tax at or below vl_isentoIRRF is dropped to zero. Example: with 10 returned, a tax
            // of 8 becomes 0 while 12 stays.
            if (vlBaseIRRF <= vlFaixa3)
                vlBaseIRRF = 0;

            // A zero tax means an existing IRRF row is deleted rather than kept with a zero value.
            bool flRemoverIrrf = (vlBaseIRRF <= 0);

            // Atualizando ou removendo no GRID
            bool flAdicionado1 = false;
            bool flAdicionado3 = false;

            // Every row whose code equals TpAliquota gets the rounded contribution. A percentage
            // of zero or less is stored as 100 in the reference column.
            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                if (DtEventos.Rows[i]["sq_evento"].ToString() == TpAliquota)
                {
                    flAdicionado1 = true;
                    DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlInssCalculado, 2);
                    DtEventos.Rows[i]["vl_referencia"] = (vlInssPercentual <= 0 ? 100 : vlInssPercentual);
                }
            }

            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                // The IRRF row is code 3, or 99703 when vacation handling is on with TipoAmbiente
                // 2. It is either removed or updated in place with the tax and its rate.
                if (DtEventos.Rows[i]["sq_evento"].ToString() == "3" || (flTrabalharFeriasCLT == true && DtEventos.Rows[i]["sq_evento"].ToString() == "99703" && TipoAmbiente == 2))
                {
                    flAdicionado3 = true;
                    if (flRemoverIrrf)
                    { 
                        DtEventos.Rows.RemoveAt(i); 
                        DtEventos.AcceptChanges(); 
                    }
                    else
                    { 
                        DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlBaseIRRF, 2); 
                        DtEventos.Rows[i]["vl_referencia"] = vlIRPercentual.ToString().Replace(",", "."); 
                    }
                }
            }

            // When no contribution row existed and the amount rounds above zero, a protected
            // deduction row with a single installment is appended and the grid is rebound.
            if (!flAdicionado1)
            {
                if (decimal.Round(vlInssCalculado, 2) > 0)
                {
                    DataRow row = DtEventos.NewRow();
                    row["sq_evento"] = TpAliquota;
                    row["nm_evento"] = NMEVENTOINSS;
                    row["vl_itemLancamento"] = decimal.Round(vlInssCalculado, 2);
                    row["vl_referencia"] = (vlInssPercentual <= 0 ? "100" : vlInssPercentual.ToString().Replace(",", "."));
                    row["tp_evento"] = 'D';
                    row["dt_vigencia"] = DBNull.Value;
                    row["fl_fixo"] = false;
                    row["nu_parcelaAtual"] = 1;
                    row["qt_parcela"] = 1;
                    row["ds_parcela"] = "";
                    row["fl_fixo"] = true;
                    row["fl_protegido"] = true;

                    DtEventos.Rows.Add(row);
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                }
            }

            // Same for IRRF: a protected deduction row is appended only when the rounded tax is
            // positive, coded 99703 in the vacation case and 3 otherwise.
            if (!flAdicionado3)
            {
                if (decimal.Round(vlBaseIRRF, 2) > 0)
                {
                    DataRow row = DtEventos.NewRow();

                    if (flTrabalharFeriasCLT && TipoAmbiente == 2)
                    {
                        row["sq_evento"] = 99703;
                        row["nm_evento"] = "I.R.R.F FÉRIAS";
                    }
                    else
                    {
                        row["sq_evento"] = 3;
                        row["nm_evento"] = "IRRF";
                    }

                    row["vl_itemLancamento"] = decimal.Round(vlBaseIRRF, 2);
                    row["vl_referencia"] = vlIRPercentual.ToString().Replace(",", ".");
                    row["tp_evento"] = 'D';
                    row["dt_vigencia"] = DBNull.Value;
                    row["fl_fixo"] = false;
                    row["nu_parcelaAtual"] = 1;
                    row["qt_parcela"] = 1;
                    row["ds_parcela"] = "";
                    row["fl_fixo"] = true;
                    row["fl_protegido"] = true;

                    DtEventos.Rows.Add(row);
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                }
            }

            // Totals and grid layout are refreshed when either row was absent beforehand, even if
            // no row was added because its amount was zero.
            if (!flAdicionado1 || !flAdicionado3)
            {
                CalcularProventoDesconto();
                ConfiguraGridEventos();
            }
		}
		#endregion
	}
}
