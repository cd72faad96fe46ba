/*
 * Maintains DtEventos, the in-memory event list of the payroll entry being edited, and reruns the
 * dependent calculations after each change. AdicionarItens creates the table on first use and
 * writes the editor panel either into the row being edited or into a new row. It then runs
 * CalcularTercoConstitucional, CalcularAbonoPecuniario, CalcularDadosRescisao and the tax
 * recalculations, depending on TipoAmbiente and TipoEdicao, before refreshing the grid and calling
 * ExibirDadosINSS_IRRF. The calculation helpers read each row's configuration through
 * EventoFinanceiro.Consultar and overwrite vl_itemlancamento in place. The remaining methods
 * compute installment counts, block duplicate events and switch the editing controls on or off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using DevComponents.DotNetBar;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using TauroConstantes = _ixvivex.Tauro.Constante;
using TauroFuncoes = _ixvivex.Tauro.Funcoes;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components;

using _ixvivex.Dominus;

namespace Contabilis
{
    public partial class frmCadLancamento : Office2007Form
    {
        #region ManutencaoAutomatica Sub-Funções

        
        #region Incluir Item No DataTable

        /// <summary>
        /// Applies the editor values to DtEventos, then recalculates in a fixed order. Later steps
        /// read amounts written by earlier ones; for example, CalcularINSS_IRRF sums item values
        /// only after formula events and DSR have been set.
        /// </summary>
        private void AdicionarItens()
        {
            #region Construindo DataTable para adicionar o funcionário no lançamento

            int Linha;

            // Cria o DataTable e adiciona as colunas
            if (DtEventos == null)
            {
                // The table is built on first use. Typed columns convert assigned text on set, so
                // non-numeric text in txtValor raises an exception when written to
                // vl_itemLancamento.
                DtEventos = new DataTable();

                DtEventos.Columns.Add(new DataColumn("sq_evento", typeof(int)));
                DtEventos.Columns.Add(new DataColumn("nm_evento"));
                DtEventos.Columns.Add(new DataColumn("vl_itemLancamento", typeof(double)));
                DtEventos.Columns.Add(new DataColumn("tp_evento"));
                DtEventos.Columns.Add(new DataColumn("dt_vigencia", typeof(DateTime)));
                DtEventos.Columns.Add(new DataColumn("vl_referencia"));
                DtEventos.Columns.Add(new DataColumn("ds_parcela"));
                DtEventos.Columns.Add(new DataColumn("qt_parcela", typeof(int)));
                DtEventos.Columns.Add(new DataColumn("nu_parcelaAtual", typeof(int)));
                DtEventos.Columns.Add(new DataColumn("fl_protegido", typeof(Boolean)));
                DtEventos.Columns.Add(new DataColumn("fl_eventoFixo", typeof(Boolean)));
                DtEventos.Columns.Add(new DataColumn("ds_formula"));
                DtEventos.Columns.Add(new DataColumn("tp_calculo"));
                DtEventos.Columns.Add(new DataColumn("tp_natureza"));
                DtEventos.Columns.Add(new DataColumn("fl_fixo", typeof(Boolean)));
                DtEventos.Columns.Add(new DataColumn("ds_eventoExcecao"));
                DtEventos.Columns.Add(new DataColumn("cd_vinculo"));
                DtEventos.Columns.Add(new DataColumn("fl_substituirSalario", typeof(Boolean)));
                DtEventos.Columns.Add(new DataColumn("fl_geraDSR", typeof(Boolean)));
                // chkItem defaults to false, so rows added later start unchecked without setting
                // it explicitly.
                DataColumn dtColChkItem = new DataColumn("chkItem", typeof(Boolean));
                dtColChkItem.DefaultValue = false;
                DtEventos.Columns.Add(dtColChkItem);
            }

            // A table that already exists without these two columns gets them here, so the
            // assignments further down always find them.
            if (!DtEventos.Columns.Contains("fl_substituirSalario"))
            {
                DtEventos.Columns.Add(new DataColumn("fl_substituirSalario", typeof(Boolean)));
            }

            if (!DtEventos.Columns.Contains("fl_geraDSR"))
            {
                DtEventos.Columns.Add(new DataColumn("fl_geraDSR", typeof(Boolean)));
            }

            #endregion

            // A non-negative index means an existing row is being edited. It indexes DefaultView,
            // so it follows the view's sort and filter order rather than the order of Rows.
            Linha = getIndiceItemEdicao();

            if (Linha >= 0)
            {
                DtEventos.DefaultView[Linha].Row["sq_evento"] = dlEvento.SelectedValue;
                DtEventos.DefaultView[Linha].Row["nm_evento"] = dlEvento.SelectedText;
                DtEventos.DefaultView[Linha].Row["vl_itemLancamento"] = txtValor.Text;

                if (!string.IsNullOrEmpty(txtTipoEvento.Text))
                {
                    // Only the first character of the type text is stored; text starting with D
                    // stores D.
                    DtEventos.DefaultView[Linha].Row["tp_evento"] = txtTipoEvento.Text.Substring(0, 1);
                }

                DtEventos.DefaultView[Linha].Row["ds_formula"] = txtFormula.Text;
                DtEventos.DefaultView[Linha].Row["tp_calculo"] = tpCalculo;
                DtEventos.DefaultView[Linha].Row["tp_natureza"] = tpNatureza;
                DtEventos.DefaultView[Linha].Row["fl_fixo"] = chkFixo.Checked;
                DtEventos.DefaultView[Linha].Row["ds_eventoExcecao"] = dsExcecoes;
                DtEventos.DefaultView[Linha].Row["cd_vinculo"] = cdVinculo;
                DtEventos.DefaultView[Linha].Row["fl_substituirSalario"] = flEventosubstitoSalario;
                DtEventos.DefaultView[Linha].Row["fl_geraDSR"] = flGeraDSR;
                DtEventos.DefaultView[Linha].Row["fl_eventoFixo"] = flEventoFixo;

                // The reference comes from the masked box when neither alternative input is
                // visible, otherwise from the hour input or the numeric box. Empty or zero input
                // leaves the stored reference unchanged.
                if (!(txtHoraExtra.Visible || nudRef.Visible))
                {
                    if (!String.IsNullOrEmpty(mskRefItem.Text))
                    {
                        // Commas become dots, so 1,5 is stored as 1.5.
                        DtEventos.DefaultView[Linha].Row["vl_referencia"] = mskRefItem.Text.Replace(",", ".");
                    }
                }
                else if (txtHoraExtra.Visible)
                {
                    if (txtHoraExtra.Hora > 0 || txtHoraExtra.Minuto > 0)
                    {
                        DtEventos.DefaultView[Linha].Row["vl_referencia"] = txtHoraExtra.Text;
                    }
                }
                else if (nudRef.Visible)
                {
                    if (nudRef.Value > decimal.Zero)
                    {
                        DtEventos.DefaultView[Linha].Row["vl_referencia"] = nudRef.Value.ToString().Replace(",", ".");
                    }
                }
                else
                {
                    DtEventos.DefaultView[Linha].Row["vl_referencia"] = DBNull.Value;
                }

                // Rows edited by hand are unprotected, unlike the tax rows created by
                // CalcularINSS_IRRF.
                DtEventos.DefaultView[Linha].Row["fl_protegido"] = false;

                // TipoAmbiente 1 and 2 take vigência and installments from the editor. The listed
                // groups reset the row to a single 1/1 installment without vigência. Any other
                // value keeps the editor's counts and still reads the vigência date.
                if (TipoAmbiente == 1 || TipoAmbiente == 2)
                {
                    if (!string.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
                    {
                        DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DateTime.Parse(txtDataVigencia.Text);
                        // With a vigência date, the installment count is recomputed through
                        // ObterQtdMeses and written back to the numeric box before being stored.
                        nudQtdeParcelas.Value = ObterQtdMeses(DateTime.Parse(txtDataVigencia.Text));
                    }
                    else
                    {
                        DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DBNull.Value;
                    }

                    DtEventos.DefaultView[Linha].Row["qt_parcela"] = nudQtdeParcelas.Value;
                    DtEventos.DefaultView[Linha].Row["nu_parcelaAtual"] = txtNumParcelaAtual.Text;
                    // ds_parcela shows current/total only when there is more than one installment,
                    // for example 2/5; a single installment leaves it empty.
                    if (nudQtdeParcelas.Value > decimal.One)
                    {
                        DtEventos.DefaultView[Linha].Row["ds_parcela"] = txtNumParcelaAtual.Text + "/" + nudQtdeParcelas.Value.ToString();
                    }
                    else
                    {
                        DtEventos.DefaultView[Linha].Row["ds_parcela"] = "";
                    }
                }
                else if (TipoAmbiente == 3 || TipoAmbiente == 11 ||
                    TipoAmbiente == 16 || TipoAmbiente == 17 ||
                    TipoAmbiente == 20 || TipoAmbiente == 21)
                {
                    DtEventos.DefaultView[Linha].Row["fl_protegido"] = false;
                    DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DBNull.Value;
                    DtEventos.DefaultView[Linha].Row["qt_parcela"] = 1;
                    DtEventos.DefaultView[Linha].Row["nu_parcelaAtual"] = 1;
                    DtEventos.DefaultView[Linha].Row["ds_parcela"] = "1/1";
                    DtEventos.DefaultView[Linha].Row["fl_fixo"] = false;
                }
                else if (TipoAmbiente == 4 || TipoAmbiente == 5)
                {
                    DtEventos.DefaultView[Linha].Row["fl_protegido"] = false;
                    DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DBNull.Value;
                    DtEventos.DefaultView[Linha].Row["qt_parcela"] = 1;
                    DtEventos.DefaultView[Linha].Row["nu_parcelaAtual"] = 1;
                    DtEventos.DefaultView[Linha].Row["ds_parcela"] = "1/1";
                    DtEventos.DefaultView[Linha].Row["fl_eventoFixo"] = false;
                }
                else if (TipoAmbiente == 0)
                {
                    DtEventos.DefaultView[Linha].Row["fl_protegido"] = false;
                    DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DBNull.Value;
                    DtEventos.DefaultView[Linha].Row["qt_parcela"] = 1;
                    DtEventos.DefaultView[Linha].Row["nu_parcelaAtual"] = 1;
                    DtEventos.DefaultView[Linha].Row["ds_parcela"] = "1/1";
                    DtEventos.DefaultView[Linha].Row["fl_fixo"] = false;
                }
                else
                {
                    DtEventos.DefaultView[Linha].Row["fl_protegido"] = false;
                    DtEventos.DefaultView[Linha].Row["fl_eventoFixo"] = false;
                    DtEventos.DefaultView[Linha].Row["qt_parcela"] = nudQtdeParcelas.Value;
                    DtEventos.DefaultView[Linha].Row["nu_parcelaAtual"] = txtNumParcelaAtual.Text;
                    // In this branch ds_parcela stays 1/1 even when qt_parcela is later derived
                    // from the vigência date.
                    DtEventos.DefaultView[Linha].Row["ds_parcela"] = "1/1";
                    if (!string.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
                    {
                        DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DateTime.Parse(txtDataVigencia.Text);
                        nudQtdeParcelas.Value = ObterQtdMeses(DateTime.Parse(txtDataVigencia.Text));
                        DtEventos.DefaultView[Linha].Row["qt_parcela"] = nudQtdeParcelas.Value;
                    }
                    else
                    {
                        DtEventos.DefaultView[Linha].Row["dt_vigencia"] = DBNull.Value;
                    }
                }
            }
            else
            {
                // Cria a linha
                DataRow newRow = DtEventos.NewRow();
                // Add as colunas
                newRow["sq_evento"] = dlEvento.SelectedValue;
                newRow["nm_evento"] = dlEvento.SelectedText;
                newRow["vl_itemLancamento"] = txtValor.Text;

                newRow["ds_formula"] = txtFormula.Text;
                newRow["tp_calculo"] = tpCalculo;
                newRow["tp_natureza"] = tpNatureza;
                newRow["fl_fixo"] = chkFixo.Checked;
                newRow["ds_eventoExcecao"] = dsExcecoes;
                newRow["cd_vinculo"] = cdVinculo;
                newRow["fl_substituirSalario"] = flEventosubstitoSalario;
                newRow["fl_geraDSR"] = flGeraDSR;
                newRow["fl_eventoFixo"] = flEventoFixo;

                if (!(txtHoraExtra.Visible || nudRef.Visible))
                {
                    if (!String.IsNullOrEmpty(mskRefItem.Text))
                    {
                        newRow["vl_referencia"] = mskRefItem.Text.Replace(",", ".");
                    }
                }
                else if (txtHoraExtra.Visible)
                {
                    if (txtHoraExtra.Hora > 0 || txtHoraExtra.Minuto > 0)
                    {
                        newRow["vl_referencia"] = txtHoraExtra.Text;
                    }
                }
                else if (nudRef.Visible)
                {
                    if (nudRef.Value > decimal.Zero)
                    {
                        newRow["vl_referencia"] = nudRef.Value.ToString().Replace(",", ".");
                    }
                }
                else
                {
                    newRow["vl_referencia"] = DBNull.Value;
                }

                if (!string.IsNullOrEmpty(txtTipoEvento.Text))
                {
                    newRow["tp_evento"] = txtTipoEvento.Text.Substring(0, 1);
                }

                // New rows accept vigência and installments from the editor for TipoAmbiente 1, 2,
                // 99, 94, 98 and 90. Every other value gets a single 1/1 installment with
                // fl_eventoFixo false.
                if (TipoAmbiente == 1 || TipoAmbiente == 2 ||
                    TipoAmbiente == 99 || TipoAmbiente == 94 || 
                    TipoAmbiente == 98 || TipoAmbiente == 90)
                {
                    if (!string.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
                    {
                        newRow["dt_vigencia"] = DateTime.Parse(txtDataVigencia.Text);
                        nudQtdeParcelas.Value = ObterQtdMeses(DateTime.Parse(txtDataVigencia.Text));
                    }
                    else
                    {
                        newRow["dt_vigencia"] = DBNull.Value;
                    }

                    newRow["nu_parcelaAtual"] = txtNumParcelaAtual.Text;
                    newRow["qt_parcela"] = nudQtdeParcelas.Value;

                    if (nudQtdeParcelas.Value > decimal.One)
                    {
                        newRow["ds_parcela"] = txtNumParcelaAtual.Text + "/" + nudQtdeParcelas.Value.ToString();
                    }
                    else
                    {
                        newRow["ds_parcela"] = "";
                    }
                }
                else if (TipoAmbiente == 3 || TipoAmbiente == 11 ||
                    TipoAmbiente == 16 || TipoAmbiente == 17 ||
                    TipoAmbiente == 20 || TipoAmbiente == 21) 
                {
                    newRow["qt_parcela"] = 1;
                    newRow["nu_parcelaAtual"] = 1;
                    newRow["ds_parcela"] = "1/1";
                    newRow["fl_eventoFixo"] = false;
                }
                else if (TipoAmbiente == 4 || TipoAmbiente == 5)
                {
                    newRow["qt_parcela"] = 1;
                    newRow["nu_parcelaAtual"] = 1;
                    newRow["ds_parcela"] = "1/1";
                    newRow["fl_eventoFixo"] = false;
                }
                else
                {
                    newRow["qt_parcela"] = 1;
                    newRow["nu_parcelaAtual"] = 1;
                    newRow["ds_parcela"] = "1/1";
                    newRow["fl_eventoFixo"] = false;
                }

                newRow["fl_protegido"] = false;


                // New rows are added unprotected, so the user can later edit or remove them.
                DtEventos.Rows.Add(newRow);
            }

            // Commits all pending edits before rebinding, so every row is back to the Unchanged
            // state when the grid reads the table.
            DtEventos.AcceptChanges();

            gridEventos.DataSource = DtEventos;

            //atualiza valores
            if (TipoAmbiente == 2)
            {
                // With TipoAmbiente 2, the terço and abono rows are recomputed from the proventos
                // currently in the table.
                CalcularTercoConstitucional();
                CalcularAbonoPecuniario();
            }
            else if (TipoAmbiente == 7)
            {
                // Automatic recalculation is skipped when TipoEdicao is MANUAL, so amounts typed
                // by the user are kept.
                if (TipoEdicao != Edicao.MANUAL)
                {
                    CalcularDadosRescisao();
                    CalcularINSS_IRRFRescisao();
                    CalcularINSS_IRRF13Proporcional();
                }
            }
            else if (TipoAmbiente == 14)
            {
                if (TipoEdicao != Edicao.MANUAL)
                {
                    CalcularDadosRescisao();
                    CalcularINSS_IRRFRescisao();
                    CalcularINSS_IRRF13Proporcional();
                }
            }
            else if (TipoAmbiente == 4 || TipoAmbiente == 5 || TipoAmbiente == 12)
            {
                if (TipoEdicao != Edicao.MANUAL)
                {
                    CalcularINSS_IRRF132ªParcela();
                }
            }

            if (TipoAmbiente != 0)
            {
                // For every TipoAmbiente except 0, salary substitution, formula events and salary
                // exclusion run in this sequence, so formulas see the substituted salary.
                SubstituirEventoSalario();
                CalcularEventosComFormulas();
                ExcluirEventoSalario();
            }
            
            if (TipoAmbiente == 1 || TipoAmbiente == 2 ||
                TipoAmbiente == 3 || TipoAmbiente == 11 ||
                TipoAmbiente == 16 || TipoAmbiente == 17 ||
                TipoAmbiente == 20 || TipoAmbiente == 21 ||
                TipoAmbiente == 13 || TipoAmbiente == 99 ||
                TipoAmbiente == 96 || TipoAmbiente == 94 ||
                TipoAmbiente == 98 || TipoAmbiente == 90)
            {
                // DSR is added before CalcularINSS_IRRF so that it is included in the bases the
                // tax calculation sums.
                AdicionarDSR();
                CalcularINSS_IRRF();
            }

            // AdiantamentoFerias runs only with TipoAmbiente 2 and when DtAnoMesFerias differs
            // from the current reference month.
            if ((TipoAmbiente == 2) && (DtAnoMesFerias != frmPrincipal.anoMesReferencia))
            {
                AdiantamentoFerias();
            }

            AjustarGridEventos();

            // Resets the current-installment box to 1, ready for the next entry.
            txtNumParcelaAtual.Value = decimal.One;

            // Runs last, so the tax tab reflects the final event values after every recalculation
            // above.
            ExibirDadosINSS_IRRF();
        }

        #region Cálculos de Rescisão

        /// <summary>
        /// Derives a monthly salary from event 37, 20 or 17 and uses it to rewrite rows 35, 37, 38,
        /// 61, 63 and 72. Nothing happens unless event 35, 37 or 38 is present.
        /// </summary>
        private void CalcularDadosRescisao()
        {
            decimal vlSalario = 0;

            if (DtEventos.Select("sq_evento in (35,37,38)").Length > 0)
            {
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    Hashtable Filtros = new Hashtable();
                    Filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    Filtros["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());

                    DataTable DtTipoEventos = EventoFinanceiro.Consultar(null, Filtros);

                    for (int j = 0; j < DtTipoEventos.Rows.Count; j++)
                    {
                        if (DtTipoEventos.Rows[j]["sq_evento"].ToString().Equals("37"))
                        {
                            // The last three characters of vl_referencia are cut off and the
                            // remainder must parse as an integer; 10.00 becomes 10. A count of
                            // zero would make the division below fail.
                            int qtAvos = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3));

                            // Event 37 is scaled back to twelve avos. Example: 1500 for 6 avos
                            // gives a salary of 3000.
                            vlSalario = decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) * 12 / qtAvos;
                            // break leaves only the configuration loop; the outer loop continues,
                            // so a later matching event overwrites vlSalario.
                            break;
                        }
                        else if (DtTipoEventos.Rows[j]["sq_evento"].ToString().Equals("20"))
                        {
                            // For event 20, the item is used as the salary only when it is below
                            // twice vl_salario from the first DtCargos row; otherwise that
                            // vl_salario is used. DtCargos must hold at least one row.
                            if (decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) < (2 * decimal.Parse(DtCargos.Rows[0]["vl_salario"].ToString())))
                            {
                                vlSalario = decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString());
                            }
                            else
                            {
                                vlSalario = decimal.Parse(DtCargos.Rows[0]["vl_salario"].ToString());
                            }
                            break;
                        }
                        else if (DtTipoEventos.Rows[j]["sq_evento"].ToString().Equals("17"))
                        {
                            int qtDias = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());

                            // Event 17 is scaled to 30 days. Example: 1000 for 10 days gives a
                            // salary of 3000.
                            vlSalario = decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) * 30 / qtDias;
                            break;
                        }
                    }
                }

                
                // When no source produced a positive salary, the proportional rows are left
                // unchanged.
                if (vlSalario > decimal.Zero)
                {
                    decimal vlMedia = 0;
                    int avos13 = 0;
                    int avosFerias = 0;

                    for (int i = 0; i < DtEventos.Rows.Count; i++)
                    {
                        if (DtEventos.Rows[i]["sq_evento"].ToString() == "35")
                        {
                            // For 35 and 38, the trimmed reference has its dots turned into commas
                            // before parsing, so it parses as intended only under a comma-decimal
                            // culture. Row 35 gets salary/12 × media and row 38 a third of that.
                            vlMedia = decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 12 * vlMedia, 2);
                        }

                        if (DtEventos.Rows[i]["sq_evento"].ToString() == "38")
                        {
                            vlMedia = decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3).Replace(".", ","));
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 12 * vlMedia / 3, 2);
                        }

                        if (DtEventos.Rows[i]["sq_evento"].ToString() == "37")
                        {
                            avos13 = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3));
                            // Rows 37, 61 and 72 get salary/12 × avos, and row 63 a third of that.
                            // Example: a salary of 3000 with 4 avos gives 1000, and 333.33 for row
                            // 63.
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 12 * avos13, 2);
                        }

                        if (DtEventos.Rows[i]["sq_evento"].ToString() == "61")
                        {
                            avosFerias = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3));
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 12 * avosFerias, 2);
                        }

                        if (DtEventos.Rows[i]["sq_evento"].ToString() == "63")
                        {
                            avosFerias = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3));
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 12 * avosFerias / 3, 2);
                        }

                        if (DtEventos.Rows[i]["sq_evento"].ToString() == "72")
                        {
                            avosFerias = int.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Substring(0, DtEventos.Rows[i]["vl_referencia"].ToString().Length - 3));
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 12 * avosFerias, 2);
                        }
                    }
                }

                // Refreshes the grid so the rewritten amounts are displayed.
                AjustarGridEventos();
            }
        }
        
        #endregion
        
        #region Cálculos de 13 Salário

        /// <summary>
        /// Runs only when some row has tp_interno 3. It needs a row with sq_evento 8 whose
        /// vl_referencia parses as an integer, used as the divisor below; zero or a missing row
        /// stops the method with an exception.
        /// </summary>
        private void CalcularAbonoPecuniario()
        {
            decimal vlSalario = 0;

            if (DtEventos.Rows.Count != 0)
            {
                if(DtEventos.Select("tp_interno = '3'").Length > 0)
                {
                    int qtdAvos = int.Parse(DtEventos.Select("sq_evento = 8")[0]["vl_referencia"].ToString());

                    for (int i = 0; i < DtEventos.Rows.Count; i++)
                    {
                        Hashtable hashValores = new Hashtable();
                        hashValores["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        hashValores["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());

                        DataTable DtValoresCalculados = EventoFinanceiro.Consultar(null, hashValores);

                        for (int x = 0; x < DtValoresCalculados.Rows.Count; x++)
                        {
                            if (DtValoresCalculados.Rows[x]["tp_evento"].ToString().ToUpper() == "P" && !DtValoresCalculados.Rows[x]["tp_interno"].ToString().Equals("1") && !DtValoresCalculados.Rows[x]["tp_interno"].ToString().Equals("2") && !DtValoresCalculados.Rows[x]["tp_interno"].ToString().Equals("3") && DtValoresCalculados.Rows[x]["tp_incFerias"].ToString().Equals("P"))
                            {
                                // Each qualifying provento (type P, tp_interno other than 1, 2 or
                                // 3, tp_incFerias P) is scaled to 30 days through the event 8
                                // reference. Example: 1000 with reference 10 adds 3000.
                                vlSalario += decimal.Round(decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()) / qtdAvos * 30, 2);
                            }
                        }
                    }

                    for (int i = 0; i < DtEventos.Rows.Count; i++)
                    {
                        if (DtEventos.Rows[i]["tp_interno"].ToString() == "2")
                        {
                            // The tp_interno 2 row gets a third of the base and the tp_interno 3
                            // row a ninth. Example: a base of 3000 gives 1000 and 333.33.
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 3, 2);
                        }
                        if (DtEventos.Rows[i]["tp_interno"].ToString() == "3")
                        {
                            DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 3 / 3, 2);
                        }
                    }
                }
               
            }
        }

        // Calcula Terço Constitucional - MANUTENÇÃO INDIVIDUAL
        private void CalcularTercoConstitucional()
        {
            // Sums the proventos that count for vacation, excluding tp_interno 1 to 3, and checks
            // only the first configuration row returned for each event.
            decimal vlSalario = 0;

            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                Hashtable hashValoresSalario = new Hashtable();
                hashValoresSalario["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashValoresSalario["sq_evento"] = int.Parse(DtEventos.Rows[i]["sq_evento"].ToString());

                DataTable DtValoresSalario = EventoFinanceiro.Consultar(null, hashValoresSalario);

                if (DtValoresSalario.Rows.Count > 0)
                {
                    if (DtValoresSalario.Rows[0]["tp_evento"].ToString().ToUpper() == "P" && !DtValoresSalario.Rows[0]["tp_interno"].ToString().Equals("1")
                                && !DtValoresSalario.Rows[0]["tp_interno"].ToString().Equals("2") && !DtValoresSalario.Rows[0]["tp_interno"].ToString().Equals("3")
                                && DtValoresSalario.Rows[0]["tp_incFerias"].ToString().Equals("P"))
                    {
                        vlSalario += decimal.Round(decimal.Parse(DtEventos.Rows[i]["vl_itemlancamento"].ToString()), 2);
                    }
                }
            }

            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                // Only the first row with tp_interno 1 receives a third of the sum, for example
                // 4500 gives 1500; the loop stops right after it.
                if (DtEventos.Rows[i]["tp_interno"].ToString() == "1")
                {
                    DtEventos.Rows[i]["vl_itemlancamento"] = decimal.Round(vlSalario / 3, 2);
                    DtEventos.AcceptChanges();
                    break;
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Counts months from the month before the current installment began up to the vigência
        /// month, with a minimum of 1.
        /// </summary>
        private decimal ObterQtdMeses(DateTime date)
        {
            DateTime refAtual = new DateTime(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia), 1);
            int mesAtual = refAtual.Month - int.Parse(txtNumParcelaAtual.Text);
            int mesAndamento = date.Month;
            // Example: reference month 3 with current installment 1 gives mesAtual 2. Vigência
            // month 8 of the same year then gives 6, and month 2 of the next year gives (12 − 2) +
            // 2 = 12.
            decimal qtdMeses = refAtual.Year < date.Year ? ((12 - mesAtual) + mesAndamento + ((date.Year - refAtual.Year - 1 ) * 12)) : (mesAndamento - mesAtual);
            return qtdMeses <= decimal.One ? decimal.One : qtdMeses;
        }

        #region ExisteItemDuplicado
        /// <summary>
        /// Returns false after an information message when the selected event is already listed
        /// outside edit mode, that is while the cancel-edit button is hidden. Otherwise it
        /// re-enables the event selector and returns true.
        /// </summary>
        private bool ExisteItemDuplicado()
        {
            if (!(DtEventos == null) && btnCancelarEdicao.Visible == false)
            {
                // The selected value is placed inside a quoted filter and compared against the
                // integer sq_evento column, so the text must convert to a number.
                if (!DtEventos.Rows.Count.Equals(0) && DtEventos.Select("sq_evento = '" + dlEvento.SelectedValue + "'").Length != 0)
                {
                    MessageBox.Show(TauroConstantes.MSG_REPETICAO, TauroConstantes.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            TauroFuncoes.AtivarCampo(new Control[] { this.dlEvento }, true);
            return true;
        }
        #endregion

        #region AtivarSomenteLeitura
        private void AtivaSomenteLeitura(bool sim)
        {
            // Moves focus to the page control before the employee and matrícula selectors become
            // read-only.
            paginas.Focus();

            dlFuncionario.ReadOnlyAll = sim;
            dlMatricula.ReadOnlyAll = sim;
            // The entry-type combo is enabled exactly when the selectors are not read-only.
            cbbTipoLancamento.Enabled = !(sim);
        }
        #endregion

        #region AtivaCampos
        private void AtivarCampos(bool sim)
        {
            // Switches all editing controls together. The date boxes use ReadOnly with the
            // inverted flag instead of Enabled, and txtDataVigencia gets both settings.
            cbbTipoLancamento.Enabled = sim;
            dlEvento.Enabled = sim;
            mskRefItem.Enabled = sim;
            txtValor.Enabled = sim;
            txtDataInicio.ReadOnly = !sim;
            txtDataFim.ReadOnly = !sim;
            txtHoraExtra.Enabled = sim;
            chkFixo.Enabled = sim;
            nudQtdeParcelas.Enabled = sim;
            txtDataVigencia.Enabled = sim;
            cbbAno.Enabled = sim;
            cbbMes.Enabled = sim;
            btnRecalcularRescisao.Enabled = sim;
            txtValorRemuneracao13.Enabled = sim;
            btnRecalcular13.Enabled = sim;
            txtDataVigencia.ReadOnly = !sim;
            tsbRecalcular.Enabled = sim;
            btnAdicionar.Enabled = sim;
            btnRemover.Enabled = sim;
            txtValorRemuneracaoRescisao.Enabled = sim;
        }
        #endregion

        #endregion
    }
}
