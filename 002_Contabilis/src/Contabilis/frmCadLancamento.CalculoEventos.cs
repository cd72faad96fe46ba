/*
 * Computes payroll event values for the launch screen and handles the screen's launch-type and
 * vacation/13th grid interactions. CalcularEventosComFormulas walks DtEventos, replaces the
 * placeholders in each row's ds_formula ({1}, {0}, {-1}, {L}, {D}, {M}, {CH}) with text from
 * helper methods that read DtEventos, DtCargos and the company's absence types, evaluates the
 * result and writes vl_itemLancamento back to the row. The helpers return numbers as strings with
 * '.' decimals, or chains of {n} tokens, because their output is spliced into the formula text.
 * cbbTipoLancamento_SelectedValueChanged clears the shared tables and prepares the environment for
 * the chosen folha type. The grid handlers turn checked or clicked gridLancamentos rows into new
 * items, and they rely on grid row i matching DtLancamentos row i.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using FastReport;


namespace Contabilis
{
    public partial class frmCadLancamento : Office2007Form
    {
        #region Método de cálculo para os eventos.
        /// <summary>
        /// Produces the {D} proportion: days found in the events divided by 30, returned as text.
        /// </summary>
        private string ObterDiasTrabalhados()
        {
            decimal TotalDiasTrabalhados = 0;
            

            // With no events it returns "1", so a formula using {D} takes the full base salary.
            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                // Soma quantidade dos dias trabalhados.
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals(DtCargos.Rows[0]["sq_eventoCargo"].ToString()))
                        TotalDiasTrabalhados += decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());

                // Soma quantidade dos dias de repouso remunerado
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("8"))
                        TotalDiasTrabalhados += decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());

                // Soma quantidade dos dias de afastamentos
                Hashtable htParametros = new Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable DtAfastamentos = _ixvivex.ContabilisBusinessRules.TipoAfastamento.Consultar(null, htParametros);

                // Adds the references of every absence event present in DtEventos, skipping events
                // 1 and 8, which are already covered by the two sums above.
                for (int i = 0; i < DtAfastamentos.Rows.Count; i++)
                {
                    if (DtAfastamentos.Rows[i]["sq_evento"] != DBNull.Value)
                        if (!DtAfastamentos.Rows[i]["sq_evento"].ToString().Equals("1") && !DtAfastamentos.Rows[i]["sq_evento"].ToString().Equals("8"))
                        {
                            DataRow[] drDiasAfastamentos = DtEventos.Select("sq_evento = " + DtAfastamentos.Rows[i]["sq_evento"].ToString());
                            for (int j = 0; j < drDiasAfastamentos.Length; j++)
                                TotalDiasTrabalhados += decimal.Parse(drDiasAfastamentos[j]["vl_referencia"].ToString());
                        }
                }

                // Caso, não tenha encontrado o dia trabalhado e um evento de 13 ou férias seleciona, considere jornada de trabalho 30 dias
                if (TotalDiasTrabalhados == 0 && ((cbbTipoLancamento.SelectedValue.ToString().Equals("04") || cbbTipoLancamento.SelectedValue.ToString().Equals("05")) || cbbTipoLancamento.SelectedValue.ToString().Equals("12")))
                {
                    // Tratamento especial para INSS que está atrelado a salário proporcional
                    if (cbbTipoLancamento.SelectedValue.ToString().Equals("04"))
                    {
                        // Only for type "04", an INSS event (40) decides the proportion directly,
                        // and the first such row returns.
                        double valor = 1;

                        for (int i = 0; i < DtEventos.Rows.Count; i++)
                            if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("40")) // INSS
                            {
                                if (DtEventos.Rows[i]["vl_referencia"].ToString().Contains("/12"))
                                {
                                    // A reference such as "6/12" gives 6 / 12 = 0.5.
                                    valor = double.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Replace("/12", "")) / 12;
                                    return valor.ToString();
                                }
                                else
                                {
                                    // A plain reference is read as a percentage: "50" gives 0.5.
                                    // An unparsable value leaves valor at 0 and returns "0".
                                    double.TryParse(DtEventos.Rows[i]["vl_referencia"].ToString(), out valor);
                                    valor = valor / 100;
                                    return valor.ToString();
                                }
                            }
                        
                    }

                    // With no days found for types 04, 05 or 12, a full 30-day month is assumed.
                    // 30/30 prints as "1" with no comma, so IndexOf gives -1, Remove(4) keeps
                    // "1,00", and the method returns 1.00.
                    TotalDiasTrabalhados = 30;
                    decimal d = TotalDiasTrabalhados / new decimal(30);
                    string a = d.ToString("#0.000000");
                    decimal total = TotalDiasTrabalhados / new decimal(30);
                    total = decimal.Parse(a.Remove(total.ToString().IndexOf(",") + 5));
                    return total.ToString();
                }
                // Nos demais casos, calcula a proporção dos dias somados sobre 30 dias
                else
                {
                    // The ratio is formatted to six places and then cut four digits after the
                    // comma. For 20 days: 20/30 formats as "0,666667", the comma sits at index 1,
                    // Remove(6) leaves "0,6666", and the result is 0.6666.
                    decimal d = TotalDiasTrabalhados / new decimal(30);
                    string a = d.ToString("#0.000000");
                    decimal total = TotalDiasTrabalhados / new decimal(30);
                    total = decimal.Parse(a.Remove(total.ToString().IndexOf(",") + 5));
                    return total.ToString();
                }
            }
            else
                return "1";   // Retorna 1 para poder entrar na conta com o salário base do cargo.
        }

        /// <summary>
        /// Net value for {-1}: sums vl_itemLancamento of provento ("P") rows and subtracts every
        /// other row, skipping the listed exceptions and the "PL" calculation rows.
        /// </summary>
        private string ObterValorLiquido(string[] listaExcecoes)
        {
            double TotalDiasTrabalhados = 0;

            if (DtEventos != null)
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                    if (!ContemEvento(listaExcecoes, DtEventos.Rows[i]["sq_evento"].ToString()))
                        if (!DtEventos.Rows[i]["tp_calculo"].ToString().Equals("PL")) //-- Ignora Proventos Líquidos
                            if (DtEventos.Rows[i]["tp_evento"].ToString().Equals("P"))
                                TotalDiasTrabalhados += double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                            else
                                TotalDiasTrabalhados -= double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());

            // The comma is swapped for a dot so the number can be placed in the formula text. For
            // example, proventos of 1500,50 and discounts of 200 give "1300.5".
            return TotalDiasTrabalhados.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Net value for {L}: the same provento-minus-discount sum, limited by each event's
        /// calculation order relative to ordem.
        /// </summary>
        private string ObterValorLiquidoOrdem(string[] listaExcecoes, int ordem)
        {
            double TotalDiasTrabalhados = 0;

            if (DtEventos != null)
            {
                int SqOrdem;
                Hashtable htParametros = new Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable dtValorMaximoParcela = null;

                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {                    
                    htParametros["sq_evento"] = DtEventos.Rows[i]["sq_evento"].ToString();
                    // Runs one query per event row; the code reads Rows[0], so each event must
                    // return at least one row, and fl_protegido and fl_rendimento must parse as
                    // booleans.
                    dtValorMaximoParcela = _ixvivex.ContabilisBusinessRules.EventoFinanceiro.ConsultarCompleto(DtEventos.Rows[i]["sq_evento"].ToString(), htParametros);
                    
                    // An empty order becomes -1, which is below any non-negative ordem, so such
                    // events are always counted.
                    SqOrdem = !string.IsNullOrEmpty(dtValorMaximoParcela.Rows[0]["sq_ordem"].ToString()) ? int.Parse(dtValorMaximoParcela.Rows[0]["sq_ordem"].ToString()) : -1;

                    // An event counts when its order is below ordem, or it is protected, or it is
                    // flagged as rendimento. With ordem 5, an unprotected event of order 3 counts
                    // and one of order 7 does not.
                    if (!(ordem <= SqOrdem && !bool.Parse(dtValorMaximoParcela.Rows[0]["fl_protegido"].ToString())) || bool.Parse(dtValorMaximoParcela.Rows[0]["fl_rendimento"].ToString()))
                    {
                        if (!ContemEvento(listaExcecoes, DtEventos.Rows[i]["sq_evento"].ToString()))
                            if (DtEventos.Rows[i]["tp_evento"].ToString().Equals("P"))
                                TotalDiasTrabalhados += double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                            else
                                TotalDiasTrabalhados -= double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                    }
                }
            }
            return TotalDiasTrabalhados.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Builds the {0} replacement as a sum of provento tokens, leaving out the exceptions and
        /// the event being calculated. For proventos 1, 8 and 20 calculated for event 20, the
        /// result is "{1} + {8}".
        /// </summary>
        private string ObterEventoProventos(string[] listaExcecoes, string sqEvento)
        {
            string eventos = "";

            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                DataRow[] dr = DtEventos.Select("tp_evento = 'P'");
                for (int i = 0; i < dr.Length; i++)
                    if (!ContemEvento(listaExcecoes, dr[i]["sq_evento"].ToString()) && !sqEvento.Equals(dr[i]["sq_evento"].ToString()))
                        eventos += eventos.Equals("") ? "{" + dr[i]["sq_evento"].ToString() + "}" : " + {" + dr[i]["sq_evento"].ToString() + "}";
            }

            // With no proventos the replacement becomes "0", so the formula gets "(0)" rather than
            // empty parentheses.
            if (eventos == "")
                eventos = "0";

            return eventos;
        }

        /// <summary>
        /// Exact, case-sensitive string match against each exception; splitting an empty exception
        /// text yields one empty entry, which matches no event number.
        /// </summary>
        private bool ContemEvento(string[] listaExcecoes, string valor)
        {
            for (int i = 0; i < listaExcecoes.Length; i++)
                if (listaExcecoes[i].ToString().Equals(valor))
                    return true;

            return false;
        }

        /// <summary>
        /// Builds the {1} replacement: the salary base for the current TipoAmbiente, as one event
        /// token, a sum of tokens, or a literal amount.
        /// </summary>
        private string ObterEventoSalarioEAfastamentos()
        {
            string formula = "";

            if (TipoAmbiente == (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.Segundo13Salario)
            {
                formula = "{40}";
                return formula;
            }
            else if (TipoAmbiente == (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.Proporcional13Salario)
            {
                formula = "{41}";
                return formula;
            }
            // Se for Abono Salarial o tratamento é diferente para afastamentos

            else if (TipoAmbiente == (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.AbonoSalarial)
            {
                formula = "{65}";
                return formula;
            }
            else if (TipoAmbiente == (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.Rescisao)
            {
                // For a rescission, event 17 is used when present; otherwise the cargo's salary
                // text is inserted as stored.
                if (DtEventos.Select("sq_evento = 17").Length != 0)
                {
                    formula = "{17}";
                }
                else
                {
                    formula = DtCargos.Rows[0]["vl_salario"].ToString();
                }
                return formula;
            }
            else
            {
                bool salarioMensal = false, repouso = false, reponcFerias = false;
                // The token sum is built only when events exist and the type is not one of the
                // listed 13th, benefit and IRRF types.
                if ((DtEventos != null && DtEventos.Rows.Count > 0) && (TipoAmbiente != (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.Primeiro13Salario && TipoAmbiente != (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.Destaque13 && TipoAmbiente != (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.ValeTransporte && TipoAmbiente != (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.AuxilioAlimentacao && TipoAmbiente != (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.IRRFFerias && TipoAmbiente != (int)_ixvivex.ContabilisBusinessRules.Common.Tipo.IRRF13Salario))
                {
                    // The cargo's salary event is included only if it is in DtEventos;
                    // salarioMensal then keeps absence event 1 from being added again below.
                    DataRow[] dr = DtEventos.Select("sq_evento = " + DtCargos.Rows[0]["sq_eventoCargo"].ToString());
                    if (dr.Length != 0)
                    {
                        formula = "{" + DtCargos.Rows[0]["sq_eventoCargo"].ToString() + "}";
                        salarioMensal = true;
                    }
                    DataRow[] dr1 = DtEventos.Select("sq_evento = 8");
                    if (dr1.Length != 0)
                    {
                        formula += formula.Equals("") ? "{8}" : " + {8}";
                        repouso = true;
                    }

                    // Only the first salary-replacing event is included, even when several rows
                    // carry the flag.
                    DataRow[] dr3 = DtEventos.Select("fl_substituirsalario = true");
                    if (dr3.Length != 0)
                    {
                        formula += formula.Equals("") ? "{" + dr3[0]["sq_evento"].ToString() + "}" : " + {" + dr3[0]["sq_evento"].ToString() + "}";
                        reponcFerias = true;
                    }

                    // {66} is always appended, so the formula is never empty after this block.
                    formula += formula.Equals("") ? "{66}" : " + {66}";
                    Hashtable htParametros = new Hashtable();
                    htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    DataTable DtAfastamentos = _ixvivex.ContabilisBusinessRules.TipoAfastamento.Consultar(null, htParametros);

                    for (int i = 0; i < DtAfastamentos.Rows.Count; i++)
                    {
                        if (DtAfastamentos.Rows[i]["sq_evento"] != DBNull.Value)
                        {
                            // Se o salário mensal já está na fórmula, o evento 1 não é somado de novo.
                            if (!salarioMensal || (salarioMensal && (!DtAfastamentos.Rows[i]["sq_evento"].ToString().Equals("1"))))
                            {
                                // An absence is added only if its event is in DtEventos and its
                                // token is not already in the formula; this keeps, for example,
                                // {8} from being added twice.
                                DataRow[] drDiasAfastamentos = DtEventos.Select("sq_evento = " + DtAfastamentos.Rows[i]["sq_evento"].ToString());
                                if (drDiasAfastamentos.Length != 0 && !formula.Contains("{" + DtAfastamentos.Rows[i]["sq_evento"].ToString() + "}")) // Adiciona somente afastamentos que aparecem dentro dos eventos do sistema e não somou no salário pois foi deixado na fórmula.                            
                                    formula += formula.Equals("") ? "{" + DtAfastamentos.Rows[i]["sq_evento"].ToString() + "}" : " + {" + DtAfastamentos.Rows[i]["sq_evento"].ToString() + "}";

                            }
                        }
                    }
                }

                // Reached with an empty formula only when the block above was skipped, so the base
                // becomes the cargo salary.
                if (DtEventos == null || formula == "")
                {
                    if (!reponcFerias)
                    {
                        // Rounded to two places with a dot decimal, for example 1234,567 becomes
                        // "1234.57".
                        string valor = decimal.Round(decimal.Parse(DtCargos.Rows[0]["vl_salario"].ToString()), 2).ToString().Replace(",", "."); ;
                        formula = valor;
                    }
                }
            }
            return formula;
        }
        #endregion

        #region Cálculo dos eventos com fórmulas
        /// <summary>
        /// Rows are processed in table order and each result is written back at once, so later
        /// rows' {-1} and {L} sums see the values already computed for earlier rows.
        /// </summary>
        private void CalcularEventosComFormulas()
        {
            string formula = "";

            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                formula = DtEventos.Rows[i]["ds_formula"].ToString();
                // The pipe-separated exception list is passed to the {0}, {-1} and {L} helpers.
                string[] listaExcecoes = DtEventos.Rows[i]["ds_eventoExcecao"].ToString().Split('|');// Utilizado para remover eventos das formulas como a de {-1} e {0}.
                if (!formula.Equals(""))
                {
                    double valor = -1;

                    // Each replacement is wrapped in parentheses so a sum such as "{1} + {8}"
                    // keeps its precedence inside the formula.
                    if (formula.IndexOf("{1}") > -1)
                        formula = formula.Replace("{1}", "(" + ObterEventoSalarioEAfastamentos() + ")");

                    if (formula.IndexOf("{0}") > -1)
                        formula = formula.Replace("{0}", "(" + ObterEventoProventos(listaExcecoes, DtEventos.Rows[i]["sq_evento"].ToString()) + ")");

                    if (formula.IndexOf("{-1}") > -1)
                        formula = formula.Replace("{-1}", "(" + ObterValorLiquido(listaExcecoes) + ")");

                    if (formula.IndexOf("{L}") > -1)
                    {
                        Hashtable htParametros = new Hashtable();
                        htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;                        
                        htParametros["sq_evento"] = DtEventos.Rows[i]["sq_evento"].ToString();
                        // The order used for {L} is the current event's own sq_ordem, or -1 when
                        // it is empty.
                        DataTable dtValorMaximoParcela = _ixvivex.ContabilisBusinessRules.EventoFinanceiro.ConsultarCompleto(DtEventos.Rows[i]["sq_evento"].ToString(), htParametros);

                        int SqOrdem = !string.IsNullOrEmpty(dtValorMaximoParcela.Rows[0]["sq_ordem"].ToString()) ? int.Parse(dtValorMaximoParcela.Rows[0]["sq_ordem"].ToString()) : -1;

                        formula = formula.Replace("{L}", "(" + ObterValorLiquidoOrdem(listaExcecoes, SqOrdem) + ")");
                    }
                    if (formula.IndexOf("{D}") > -1)
                        formula = formula.Replace("{D}", "(" + ObterDiasTrabalhados() + ")");

                    if (formula.IndexOf("{M}") > -1)
                        formula = formula.Replace("{M}", "(" + ObterSalarioMinimo() + ")");

                    if (formula.IndexOf("{CH}") > -1)
                        formula = formula.Replace("{CH}", "(" + ObterJornadaDeTrabalho().ToString() + ")");

                    // {VH} and {R} bypass Formularizar and compute the value from the
                    // already-substituted formula and the row's reference.
                    if (formula.IndexOf("{VH}") > -1)
                        valor = ObterValorHoraExtra(formula, DtEventos.Rows[i]["vl_referencia"].ToString(), listaExcecoes);
                    else if (formula.IndexOf("{R}") > -1)
                        valor = ObterValorPorReferencia(formula, DtEventos.Rows[i]["vl_referencia"].ToString(), DtEventos.Rows[i]["sq_evento"].ToString());
                    else
                        valor = double.Parse(Formularizar(formula, DtEventos).ToString("C2").Replace("R$ ", ""));

                    // Results above -1 are stored (so -0.5 is kept), while -1 and below store 0.
                    if (valor > -1)
                        DtEventos.Rows[i]["vl_itemLancamento"] = valor.ToString("C2").Replace("R$ ", "");
                    else
                        DtEventos.Rows[i]["vl_itemLancamento"] = 0;

                    // Commits the row change straight away, so DtEventos shows no pending edits
                    // after each calculation.
                    DtEventos.AcceptChanges();
                }
            }
        }
        #endregion

        #region Controle dos eventos
        private void txtTipoEvento_TextChanged(object sender, EventArgs e)
        {
            System.Drawing.Font font = null;
            // Setting Text re-enters this handler with the long name, which matches no case and
            // sets Font to null; the outer call's assignment runs afterwards and wins. Any other
            // text leaves Font null, which falls back to the inherited font.
            switch (txtTipoEvento.Text)
            {
                case "P":
                    txtTipoEvento.Text = "Provento";
                    font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    break;
                case "D":
                    txtTipoEvento.Text = "Desconto";
                    font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    break;
            }

            txtTipoEvento.Font = font;
        }

        private void txtNumParcelaAtual_TextChanged(object sender, EventArgs e)
        {

        }


        private void tabConsulta_Enter(object sender, EventArgs e)
        {

        }

        #endregion


        private void cbbTipoLancamento_SelectedValueChanged(object sender, EventArgs e)
        {
            // The body runs between RemoverEvento and AdicionarEvento, and AdicionarEvento runs
            // even when the guard below fails.
            RemoverEvento();
            // Acts only for a real selection (not index 0), with an employee chosen, and outside
            // the Selecionar state.
            if (cbbTipoLancamento.SelectedValue != null && (cbbTipoLancamento.SelectedIndex != 0 && !dlFuncionario.SelectedValue.RemoveMask().Equals("") && Estado != (Int32)Common.Estado.Selecionar))
            {
                // Remove as abas extras para não gerar confusão.
                tabControlItens.RemoverTab(new Control[] { tabFerias, tab13, tabAdiantamento, tabRescisao });
                this.contextMenuStrip.Items[1].Enabled = false; //Adicionar Evento do Gride

                LimparDadosEventos();

                txtDataInicio.ReadOnly = false;
                txtDataFim.ReadOnly = false;
                txtTipoEvento.Text = "";

                // Clearing the rows keeps the same table instances, so existing bindings stay in
                // place.
                if (DtEventos != null)
                    DtEventos.Rows.Clear();

                if (DtCargos != null)
                    DtCargos.Rows.Clear();

                if (DtFerias != null)
                    DtFerias.Rows.Clear();

                if (DtLancamentos != null)
                    DtLancamentos.Rows.Clear();


                // Requires the selected tp_lancamento to exist in DtTipoLancamento, because dr[0]
                // is read directly.
                DataRow[] dr = DtTipoLancamento.Select("tp_lancamento = " + cbbTipoLancamento.SelectedValue.ToString());

                // tp_folha is padded to two digits, so "2" becomes "02" (Férias).
                switch ((dr[0]["tp_folha"].ToString()).preencherZerosAEsquerda(2))
                {
                    case "00": // Folha de Ponto
                        PrepararAmbiente((int)Common.Tipo.FolhaPonto);
                        break;
                    case "01": // Folha de Sálario
                        PrepararAmbiente((int)Common.Tipo.Salario);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        break;
                    case "02": // Férias
                        PrepararAmbiente((int)Common.Tipo.Ferias);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        tabControlItens.AdicionarTab(new Control[] { tabFerias });
                        break;
                    case "03": // 13º Sálario Parcela 1
                        PrepararAmbiente((int)Common.Tipo.Primeiro13Salario);
                        break;
                    case "04": // 13º Sálario Parcela 2
                        PrepararAmbiente((int)Common.Tipo.Segundo13Salario);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        tabControlItens.AdicionarTab(new Control[] { tab13 });
                        break;
                    case "05": // 13º Proporcional
                        PrepararAmbiente((int)Common.Tipo.Proporcional13Salario);
                        this.contextMenuStrip.Items[1].Enabled = false;
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        tabControlItens.AdicionarTab(new Control[] { tab13 });
                        break;
                    case "06": // Adiantamento de Férias
                        PrepararAmbiente((int)Common.Tipo.AdiantamentoFerias);
                        tabControlItens.AdicionarTab(new Control[] { tabAdiantamento });
                        ObterDadosLancamentoAdiantamento();
                        break;
                    case "07": // Rescisão de Contrato
                        PrepararAmbiente((int)Common.Tipo.Rescisao);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        this.contextMenuStrip.Items[1].Enabled = true;
                        tabControlItens.AdicionarTab(new Control[] { tabRescisao });
                        break;
                    case "08": // Complemento da base do FGTS
                        PrepararAmbiente((int)Common.Tipo.ComplementoFGTS);
                        tabControlItens.AdicionarTab(new Control[] { tabAdiantamento });
                        break;
                    case "09": // Adiantamento Mensal
                        PrepararAmbiente((int)Common.Tipo.AdiantamentoMensal);
                        tabControlItens.AdicionarTab(new Control[] { tabAdiantamento });
                        break;
                    case "12": // Abono Salarial
                        PrepararAmbiente((int)Common.Tipo.AbonoSalarial);
                        this.contextMenuStrip.Items[1].Enabled = true;
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        tabControlItens.AdicionarTab(new Control[] { tab13 });
                        break;
                    case "13": // Primeiro Dissidio
                        PrepararAmbiente((int)Common.Tipo.PrimeiroSalario);
                        this.contextMenuStrip.Items[1].Enabled = true;
                        tabControlItens.AdicionarTab(new Control[] { tab13 });
                        break;
                    case "14": // Recalculo de Rescisão
                        PrepararAmbiente((int)Common.Tipo.RecalculoRescisao);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        this.contextMenuStrip.Items[1].Enabled = true;
                        tabControlItens.AdicionarTab(new Control[] { tabRescisao });
                        break;
                    case "11": // Destaque 13º
                        PrepararAmbiente((int)Common.Tipo.Destaque13);
                        break;
                    case "16": // Vale Transporte
                        PrepararAmbiente((int)Common.Tipo.ValeTransporte);
                        break;
                    case "17": // Auxílio Alimentação
                        PrepararAmbiente((int)Common.Tipo.AuxilioAlimentacao);
                        break;
                    case "20": // IRRF Férias
                        PrepararAmbiente((int)Common.Tipo.IRRFFerias);
                        break;
                    case "21": // IRRF  13º Sálario
                        PrepararAmbiente((int)Common.Tipo.IRRF13Salario);
                        break;
                    case "18": // Outros Benefícios
                        PrepararAmbiente((int)Common.Tipo.OutrosBeneficios);
                        break;
                    case "19": // Quinto
                        PrepararAmbiente((int)Common.Tipo.Quinto);
                        ObterDadosLancamentoAdiantamento();
                        break;
                    case "90": // 13º Salário Integral Antecipado
                        PrepararAmbiente((int)Common.Tipo.Segundo13SalarioAntecipadoIntegral);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;

                        break;
                    case "94": // 13º Salário Proporcional Antecipado
                        PrepararAmbiente((int)Common.Tipo.Segundo13SalarioAntecipadoProporcional);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        break;                   
                    case "96": // Simulador
                        PrepararAmbiente((int)Common.Tipo.Simulador);
                        break;
                    case "98": // Rendimento Anual
                        PrepararAmbiente((int)Common.Tipo.RendimentoAnual);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        break;
                    case "99": // Descanso Semanal Remunerado
                        PrepararAmbiente((int)Common.Tipo.DSR);
                        txtDataInicio.ReadOnly = true;
                        txtDataFim.ReadOnly = true;
                        break;
                    // Any code without its own case, such as "10" or "15", falls through to
                    // Scorpius.
                    default: // Scorpius
                        PrepararAmbiente((int)Common.Tipo.Scorpius);
                        break;
                }


                dlEvento.Focus();
                // The destination folha follows the chosen launch type.
                cbbFolhaDestinoLancamento.SelectedValue = cbbTipoLancamento.SelectedValue;
            }

            AdicionarEvento();
        }

        /// <summary>
        /// Computes the acquisition period and, when it is derived from the admission date, the
        /// concession period of a vacation. Nothing is changed when QtFeriasGozada is negative.
        /// </summary>
        private void ObterPeriodoAquisitivoEConcessivoDeFerias(ref DateTime dtInicioAquisitivo, ref DateTime dtFimAquisitivo,
                                                                ref DateTime dtInicioConcessivo, ref DateTime dtFimConcessivo, int QtFeriasGozada, string SqLancamento, string dtAno)
        {
            if (QtFeriasGozada >= 0)
            {
                DateTime dtAdmissao = DateTime.Parse(DtCargos.Rows[0]["dt_admissao"].ToString());
                int qtPeriodos = QtFeriasGozada;
                // Adiciona o número de períodos por férias gozadas.
                if (DtFerias != null && DtFerias.Rows.Count > 0)
                {
                    // Counts launched full-period vacations, excluding the current launch.
                    qtPeriodos += DtFerias.Select("tp_periodo = '0' and tp_situacao = 'L' and sq_lancamento <> " + SqLancamento).Length;

                    // Split-period launches add half their count, and only when that count is
                    // even: 4 adds 2, 3 adds nothing.
                    if (DtFerias.Select("tp_periodo <> '0' and tp_situacao = 'L'").Length % 2 == 0)
                        qtPeriodos += DtFerias.Select("tp_periodo <> '0' and tp_situacao = 'L'").Length / 2;
                }

                // When exactly one stored full-period row exists for this launch and year, its
                // acquisition dates are used and the concession dates are left untouched.
                if (DtFerias != null && (DtFerias.Select("tp_periodo = '0' and tp_situacao = 'L' and sq_lancamento = " + SqLancamento + " and dt_ano = " + dtAno + " and dt_inicioAquisicao is not null").Length) == 1)
                {
                    DataRow linha = (DataRow)DtFerias.Select("tp_periodo = '0' and tp_situacao = 'L' and sq_lancamento = " + SqLancamento + " and dt_ano = " + dtAno).GetValue(0);
                    dtInicioAquisitivo = DateTime.Parse(linha["dt_inicioAquisicao"].ToString());
                    dtFimAquisitivo = DateTime.Parse(linha["dt_fimAquisicao"].ToString());
                }
                else
                {
                    // With admission on day 10 of a month and qtPeriodos 2, the acquisition period
                    // runs from two years after admission to the day before the third anniversary.
                    // The concession period starts on that anniversary and ends one year later,
                    // minus a day.
                    dtInicioAquisitivo = dtAdmissao.AddYears(qtPeriodos);
                    dtFimAquisitivo = dtAdmissao.AddYears(qtPeriodos + 1).AddDays(-1);

                    TimeSpan dias = dtFimAquisitivo - dtInicioAquisitivo;
                    int atr = dias.Days;
                    dtInicioConcessivo = dtFimAquisitivo.AddDays(1);

                    //Por Lei a data de fim comecar no mesmo dia e mês da data de fimAquisição
                    dtFimConcessivo = dtInicioConcessivo.AddYears(1).AddDays(-1);
                }
            }
        }

        /// <summary>
        /// Three branches, checked in this order: image column, column index 9, checkbox column.
        /// Column 9 is matched before the generic checkbox test.
        /// </summary>
        private void gridLancamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridLancamentos.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex != -1)
            {
                //Vem do grid de ferias
                try
                {
                    // The image adds an item only for rows whose fl_lancar is 0; any parse failure
                    // or missing cell is swallowed and the click does nothing.
                    if (int.Parse(gridLancamentos.Rows[e.RowIndex].Cells["fl_lancar"].Value.ToString()) == 0)
                    {
                        AdicionarItemLancamento(int.Parse(gridLancamentos.Rows[e.RowIndex].Cells["sq_eventoLanc"].Value.ToString()));
                    }
                }
                catch (Exception) { }
            }
            else if (e.ColumnIndex == 9 && e.RowIndex != -1 )
            {
                // Marks chkDados13 unless the row's fl_lancMedio is "1".
                if (gridLancamentos.Rows[e.RowIndex].Cells["fl_lancMedio"].Value != null  && (!gridLancamentos.Rows[e.RowIndex].Cells["fl_lancMedio"].Value.ToString().Equals("1")))
                {
                    gridLancamentos.Rows[e.RowIndex].Cells["chkDados13"].Value = true;
                }
            }
            else if (gridLancamentos.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && e.RowIndex != -1)
            {
                // The checkbox acts only on rows whose fl_lancar is 1.
                if (int.Parse(gridLancamentos.Rows[e.RowIndex].Cells["fl_lancar"].Value.ToString()) == 1)
                {
                    MostraEspera espera = new MostraEspera();
                    espera.Executar(true);
                    try
                    {
                        // Toggles the average flag: "0" becomes 1 and any other value becomes 0,
                        // before the item is added with that flag.
                        gridLancamentos.Rows[e.RowIndex].Cells["fl_lancMedio"].Value = Convert.ToInt32(gridLancamentos.Rows[e.RowIndex].Cells["fl_lancMedio"].Value.ToString().Equals("0") ? 1 : 0);
                        AdicionarItemLancamento(int.Parse(gridLancamentos.Rows[e.RowIndex].Cells["sq_eventoLanc"].Value.ToString()));
                    }
                    finally
                    {
                        espera.Executar(false);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick one event and adds it as an item valued from the current
        /// gridLancamentos row.
        /// </summary>
        private void AdicionarItemLancamento(Int32 sqEvento)
        {
            dlEvento.SelectedValue = "";

            // Needs a current cell; the row index is also used to read DtLancamentos, so grid row
            // and table row must line up.
            Int32 indexGrid = gridLancamentos.CurrentCell.RowIndex;

            frmListEvento frmEvento = new frmListEvento();
            frmEvento.Multiplo = false;
            if (frmEvento.ShowDialog() == DialogResult.OK)
            {
                // The list form's grid index is resolved through its DefaultView, which keeps
                // sorted lists correct.
                dlEvento.SelectedValue = frmEvento.DtConsulta.DefaultView[frmEvento.IndexGrid]["sq_evento"].ToString(); //Pega o retorno do evento selecionado e coloca no dropdown de evento
            }

            frmEvento.Dispose();

            // A cancelled dialog leaves the event empty, and nothing is added.
            if (!dlEvento.SelectedValue.Equals(""))
            {
                // The value comes from vl_medio when fl_lancMedio is "1", else from vl_medioManual
                // when the manual flag is true, else from vl_itemLancamento, in each case passed
                // through ObterValorFerias.
                Double vl_medioprocessamento = gridLancamentos.Rows[indexGrid].Cells["fl_lancMedio"].Value.ToString().Equals("1")
                                                ? ObterValorFerias(double.Parse(DtLancamentos.Rows[indexGrid]["vl_medio"].ToString())) :
                                                (gridLancamentos.Rows[indexGrid].Cells["fl_lancManual"].Value != null && bool.Parse(gridLancamentos.Rows[indexGrid].Cells["fl_lancManual"].Value.ToString()))
                                                    ? ObterValorFerias(double.Parse(DtLancamentos.Rows[indexGrid]["vl_medioManual"].ToString()))
                                                        : ObterValorFerias(double.Parse(DtLancamentos.Rows[indexGrid]["vl_itemLancamento"].ToString()));

                txtValor.Text = vl_medioprocessamento.ToString();
                nudQtdeParcelas.Value = 1;
                txtNumParcelaAtual.Text = "1";
                // Adds the item as one installment, the first, using the same path as the
                // Adicionar button.
                btnAdicionar_Click(this, null); //Simula o evento para marcar o novo Item no grid

                //Marcar Lancamento 13 como adicionado
                gridLancamentos.Rows[indexGrid].Cells["fl_lancar"].Value = "0";
                // With fl_lancar now 0, the checkbox branch of the click handler no longer acts on
                // this row and the image branch does.
                AplicarImagemDtLancamento();
            }
        }

        /// <summary>
        /// Adds one item valued at the sum of all rows checked in chkDados13, then clears the
        /// checks.
        /// </summary>
        private void AdicionarItem()
        {
            dlEvento.SelectedValue = "";
            
            // Without grid rows nothing happens, not even the dialog.
            if (gridLancamentos.Rows.Count > 0)
            {
                Int32 indexGrid = gridLancamentos.CurrentCell.RowIndex;

                frmListEvento frmEvento = new frmListEvento();
                frmEvento.Multiplo = false;
                if (frmEvento.ShowDialog() == DialogResult.OK)
                {
                    dlEvento.SelectedValue = frmEvento.DtConsulta.DefaultView[frmEvento.IndexGrid]["sq_evento"].ToString();
                }

                frmEvento.Dispose();

                if (!dlEvento.SelectedValue.Equals(""))
                {
                    double vl_medioprocessamento = ObterSomaChecados();
                    txtValor.Text = vl_medioprocessamento.ToString();
                    nudQtdeParcelas.Value = 1;
                    txtNumParcelaAtual.Text = "1";
                    btnAdicionar_Click(this, null); //Simula o evento para marcar o novo Item no grid
                    AplicarImagemDtLancamento();
                    LimparItensChecados();

                    //Foco no primeiro evento
                    tabControlItens.SelectedTab = tabPageItens;
                }
            }
        }

        /// <summary>
        /// Resets the first column and the average flag of every row to false.
        /// </summary>
        private void LimparItensChecados()
        {
            for (int i = 0; i < gridLancamentos.Rows.Count; i++)
            {
                gridLancamentos.Rows[i].Cells[0].Value = false;
                // The flag cell then reads "False", which is not "1", so ObterSomaChecados values
                // such a row from the manual or item value.
                gridLancamentos.Rows[i].Cells["fl_lancmedio"].Value = false;
            }
        }

        /// <summary>
        /// Sums, over rows checked in chkDados13, the same value choice used in
        /// AdicionarItemLancamento.
        /// </summary>
        private double ObterSomaChecados()
        {
            //Considera o valor médio de 13
            double valor = 0;
            for (int i = 0; i < gridLancamentos.Rows.Count; i++)
            {
                // An empty check cell counts as unchecked.
                bool x = gridLancamentos.Rows[i].Cells["chkDados13"].Value != null ? Convert.ToBoolean(gridLancamentos.Rows[i].Cells["chkDados13"].Value.ToString()) : false;
                if (x)
                    valor += gridLancamentos.Rows[i].Cells["fl_lancMedio"].Value.ToString().Equals("1")
                                ? ObterValorFerias(double.Parse(DtLancamentos.Rows[i]["vl_medio"].ToString()))
                                 : (gridLancamentos.Rows[i].Cells["fl_lancManual"].Value != null && bool.Parse(gridLancamentos.Rows[i].Cells["fl_lancManual"].Value.ToString()))
                                    ? ObterValorFerias(double.Parse(DtLancamentos.Rows[i]["vl_medioManual"].ToString()))
                                        : ObterValorFerias(double.Parse(DtLancamentos.Rows[i]["vl_itemLancamento"].ToString()));
            }

            return valor;
        }

        /// <summary>
        /// Adds or subtracts (per somar) vacation-related shares of valor on events marked by
        /// tp_interno. The abono text box must hold an integer for types 2 and 3.
        /// </summary>
        private void AjustarEventosIncidentesNasFerias(Int32 sqEvento, double valor, Boolean somar)
        {
            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    double diasTrab = 0;
                    // Type 1 moves by a third of valor: 3000 moves it by 1000.
                    if (DtEventos.Rows[i]["tp_interno"].ToString() == "1")
                    {
                        DtEventos.Rows[i]["vl_itemlancamento"] = double.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) + (somar ? valor / 3 : -1 * valor / 3);
                    }
                    if (DtEventos.Rows[i]["tp_interno"].ToString() == "2")
                    {
                        int diasAbonados = int.Parse(txtQtdeDiasAbono.Text);
                        int diasGozados = int.Parse(txtQtdeDiasGozo.Text);

                        // Types 2 and 3 use the daily value times the abono days: 3000/30 × 10 =
                        // 1000. Type 3 then takes a third of that, about 333.33.
                        diasTrab = (valor / 30) * diasAbonados;

                        DtEventos.Rows[i]["vl_itemlancamento"] = double.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) + (somar ? diasTrab : -1 * diasTrab);
                    }
                    if (DtEventos.Rows[i]["tp_interno"].ToString() == "3")
                    {
                        int diasAbonados = int.Parse(txtQtdeDiasAbono.Text);
                        int diasGozados = int.Parse(txtQtdeDiasGozo.Text);

                        diasTrab = (valor / 30) * diasAbonados;

                        DtEventos.Rows[i]["vl_itemlancamento"] = double.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) + (somar ? diasTrab / 3 : -1 * diasTrab / 3);
                    }
                }
            }
        }
    }
}
