/*
 * Computes and stores the payroll events of an adjustment entry, kept in DtEventos, the in-memory
 * table behind gridEventos. AdicionarItens writes the form inputs into a new or edited row, after
 * which ConfiguraGridEventos and CalcularProventoDesconto refresh the grid icons and the earnings,
 * deductions and net labels. ObterValorPorReferencia and ObterValorHoraExtra price a single event.
 * The first loads the event's stored formula, replaces its placeholders with text built by the
 * Obter* helpers from DtEventos, DtCargos.Rows[0] and database lookups, and passes it to
 * Formularizar, which swaps {n} event references for stored amounts and evaluates the arithmetic.
 * Amounts travel between these methods as text with '.' as the decimal separator, and the salary
 * helpers read DtCargos.Rows[0], so that table must hold a row first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using System.Data;
using Ionic.Zip;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadAjusteLancamento : DevComponents.DotNetBar.Office2007Form
    {
        #region FUNÇÕES

        /// <summary>
        /// Copies the form inputs into DtEventos, either overwriting the row being edited or
        /// appending a new one, then rebinds the grid. Any input not shown is written from whatever
        /// the control currently holds.
        /// </summary>
        private void AdicionarItens()
        {
            // The table is created lazily on the first add, with every column the grid and the
            // formula helpers read.
            if (DtEventos == null)
            {
                DtEventos = new DataTable();

                DataColumn dcItem = new DataColumn("chkItem", typeof(System.Boolean));
                // chkItem defaults to false, so new rows start unticked without needing an
                // explicit assignment.
                dcItem.DefaultValue = false;
                DtEventos.Columns.Add(dcItem);

                DtEventos.Columns.Add(new DataColumn("sq_evento"));
                DtEventos.Columns.Add(new DataColumn("nm_evento"));
                DtEventos.Columns.Add(new DataColumn("vl_itemLancamento"));
                DtEventos.Columns.Add(new DataColumn("tp_evento"));
                DtEventos.Columns.Add(new DataColumn("dt_vigencia"));

                DtEventos.Columns.Add(new DataColumn("vl_referencia"));
                DtEventos.Columns.Add(new DataColumn("ds_parcela"));
                DtEventos.Columns.Add(new DataColumn("qt_parcela"));
                DtEventos.Columns.Add(new DataColumn("nu_parcelaAtual"));

                DtEventos.Columns.Add(new DataColumn("fl_protegido"));
                DtEventos.Columns.Add(new DataColumn("fl_eventoFixo"));
                DtEventos.Columns.Add(new DataColumn("ds_formula"));
                DtEventos.Columns.Add(new DataColumn("tp_calculo"));
                DtEventos.Columns.Add(new DataColumn("tp_natureza"));

                DtEventos.Columns.Add(new DataColumn("fl_fixo"));
                DtEventos.Columns.Add(new DataColumn("ds_eventoExcecao"));

                DtEventos.Columns.Add(new DataColumn("cd_vinculo"));
                DtEventos.Columns.Add(new DataColumn("fl_substituirSalario", typeof(System.Boolean)));
                DtEventos.Columns.Add(new DataColumn("fl_geraDSR", typeof(System.Boolean)));
            }

            // A table that already exists, for example one loaded before these two flags existed,
            // gets the missing boolean columns here, so the assignments below never hit an unknown
            // column.
            if (!DtEventos.Columns.Contains("fl_substituirSalario"))
            {
                DtEventos.Columns.Add(new DataColumn("fl_substituirSalario", typeof(System.Boolean)));
            }
            if (!DtEventos.Columns.Contains("fl_geraDSR"))
            {
                DtEventos.Columns.Add(new DataColumn("fl_geraDSR", typeof(System.Boolean)));
            }

            // A non-negative index means a row is being edited. The index refers to DefaultView,
            // so it follows the view's sort and filter order, not DtEventos.Rows order.
            int _indiceItemEdicao = getIndiceItemEdicao();

            if (_indiceItemEdicao >= 0)
            {
                // Edit path: each field is overwritten in place through the view row, which leaves
                // the row's position and its other columns untouched.
                DtEventos.DefaultView[_indiceItemEdicao].Row["sq_evento"] = dlEvento.SelectedValue;
                DtEventos.DefaultView[_indiceItemEdicao].Row["nm_evento"] = dlEvento.SelectedText;
                DtEventos.DefaultView[_indiceItemEdicao].Row["vl_itemLancamento"] = txtValor.Text;
                // Only the first character of the event type is stored. CalcularProventoDesconto
                // and the net-value helpers compare it with "P" to tell earnings from deductions.
                DtEventos.DefaultView[_indiceItemEdicao].Row["tp_evento"] = txtTipoEvento.Text.Substring(0, 1);
                DtEventos.DefaultView[_indiceItemEdicao].Row["ds_formula"] = txtFormula.Text;
                DtEventos.DefaultView[_indiceItemEdicao].Row["tp_calculo"] = txtTpCalculo.Text;
                DtEventos.DefaultView[_indiceItemEdicao].Row["tp_natureza"] = txtTpNatureza.Text;
                DtEventos.DefaultView[_indiceItemEdicao].Row["fl_fixo"] = chkFixo.Checked;
                DtEventos.DefaultView[_indiceItemEdicao].Row["ds_eventoExcecao"] = txtDsExcecoes.Text;
                DtEventos.DefaultView[_indiceItemEdicao].Row["cd_vinculo"] = txtVinculo.Text;
                DtEventos.DefaultView[_indiceItemEdicao].Row["fl_substituirSalario"] = flEventosubstitoSalario;
                DtEventos.DefaultView[_indiceItemEdicao].Row["fl_geraDSR"] = flGeraDSR;

                // The reference comes from whichever input is visible: the masked text when
                // neither the hour editor nor the spinner is shown, otherwise the hour editor,
                // otherwise the spinner. An empty or zero input leaves the column as it was, so an
                // edited row keeps its old reference.
                if (!txtHoraExtra1.Visible && !nudRef.Visible)
                {
                    if (!String.IsNullOrEmpty(mskRefItem.Text))
                    {
                        // Commas become dots so the reference can later be spliced into a formula
                        // and parsed as a number, for example "12,5" becomes "12.5".
                        DtEventos.DefaultView[_indiceItemEdicao].Row["vl_referencia"] = mskRefItem.Text.Replace(",", ".");
                    }
                }
                else if (txtHoraExtra1.Visible)
                { 
                    if (txtHoraExtra1.Hora > 0 || txtHoraExtra1.Minuto > 0)
                    {
                        // The hour editor's text is stored as typed, so hour references keep the
                        // editor's own format rather than a decimal number.
                        DtEventos.DefaultView[_indiceItemEdicao].Row["vl_referencia"] = txtHoraExtra1.Text;
                    }
                }
                else if (nudRef.Visible)
                { 
                    if (nudRef.Value > 0)
                    {
                        DtEventos.DefaultView[_indiceItemEdicao].Row["vl_referencia"] = nudRef.Value.ToString().Replace(",", ".");

                    }
                }
                else { DtEventos.DefaultView[_indiceItemEdicao].Row["vl_referencia"] = DBNull.Value; }

                // Rows written from the form are always unprotected, whatever they held before.
                DtEventos.DefaultView[_indiceItemEdicao].Row["fl_protegido"] = false;
                // A validity date overrides the installment count. ObterQtdMeses turns the date
                // into a month count, which is written back to the spinner before qt_parcela reads
                // it.
                if (!String.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
                {
                    DtEventos.DefaultView[_indiceItemEdicao].Row["dt_vigencia"] = DateTime.Parse(txtDataVigencia.Text);
                    nudQtdeParcelas.Value = ObterQtdMeses(DateTime.Parse(txtDataVigencia.Text));
                }
                else
                {
                    DtEventos.DefaultView[_indiceItemEdicao].Row["dt_vigencia"] = System.DBNull.Value;
                }
                DtEventos.DefaultView[_indiceItemEdicao].Row["qt_parcela"] = nudQtdeParcelas.Value;
                DtEventos.DefaultView[_indiceItemEdicao].Row["nu_parcelaAtual"] = txtNumParcelaAtual.Text;


                // With more than one installment, ds_parcela shows "current/total" and the event
                // is not fixed. For example, current 2 with 6 installments gives "2/6". A single
                // installment leaves ds_parcela empty and marks the event fixed.
                if (nudQtdeParcelas.Value > 1)
                {
                    DtEventos.DefaultView[_indiceItemEdicao].Row["ds_parcela"] = txtNumParcelaAtual.Text + "/" + nudQtdeParcelas.Value.ToString();
                    DtEventos.DefaultView[_indiceItemEdicao].Row["fl_eventoFixo"] = false;
                }
                else
                {
                    DtEventos.DefaultView[_indiceItemEdicao].Row["ds_parcela"] = "";
                    DtEventos.DefaultView[_indiceItemEdicao].Row["fl_eventoFixo"] = true;
                }
            }
            else
            {
                // New-row path: it mirrors the edit path, but tp_evento is only set when the type
                // box has text, and the row is appended at the end.
                DataRow _row = DtEventos.NewRow();

                _row["sq_evento"] = dlEvento.SelectedValue;
                _row["nm_evento"] = dlEvento.SelectedText;
                _row["vl_itemLancamento"] = txtValor.Text;
                _row["ds_formula"] = txtFormula.Text;
                _row["tp_calculo"] = txtTpCalculo.Text;
                _row["tp_natureza"] = txtTpNatureza.Text;
                _row["fl_fixo"] = chkFixo.Checked;
                _row["ds_eventoExcecao"] = txtDsExcecoes.Text;
                _row["cd_vinculo"] = txtVinculo.Text;
                _row["fl_substituirSalario"] = flEventosubstitoSalario;
                _row["fl_geraDSR"] = flGeraDSR;

                if (!txtHoraExtra1.Visible && !nudRef.Visible)
                {
                    if (!String.IsNullOrEmpty(mskRefItem.Text))
                    {
                        _row["vl_referencia"] = mskRefItem.Text.Replace(",", ".");
                    }
                }
                else if (txtHoraExtra1.Visible)
                {
                    if (txtHoraExtra1.Hora > 0 || txtHoraExtra1.Minuto > 0)
                    {
                        _row["vl_referencia"] = txtHoraExtra1.Text;
                    }
                }
                else if (nudRef.Visible)
                {
                    if (nudRef.Value > 0)
                    {
                        // The spinner value is stored with '.' as the separator, for example 7,5
                        // is stored as "7.5".
                        _row["vl_referencia"] = nudRef.Value.ToString().Replace(",", ".");
                    }
                }
                else
                {
                    _row["vl_referencia"] = DBNull.Value;                
                }

                if (!String.IsNullOrEmpty(txtTipoEvento.Text))
                {
                    _row["tp_evento"] = txtTipoEvento.Text.Substring(0, 1);
                }

                if (!String.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
                {
                    _row["dt_vigencia"] = DateTime.Parse(txtDataVigencia.Text);
                    nudQtdeParcelas.Value = ObterQtdMeses(DateTime.Parse(txtDataVigencia.Text));
                }
                else
                {
                    _row["dt_vigencia"] = System.DBNull.Value;
                }

                _row["nu_parcelaAtual"] = txtNumParcelaAtual.Text;
                _row["qt_parcela"] = nudQtdeParcelas.Value;

                if (nudQtdeParcelas.Value > 1)
                {
                    _row["ds_parcela"] = txtNumParcelaAtual.Text + "/" + nudQtdeParcelas.Value.ToString();
                    _row["fl_eventoFixo"] = false;
                }
                else
                {
                    _row["ds_parcela"] = "";
                    _row["fl_eventoFixo"] = true;
                }

                _row["fl_protegido"] = false;

                // The row is added only after every column is filled, so the grid never shows a
                // half-built row.
                DtEventos.Rows.Add(_row);
            }

            // Marks every row as Unchanged, so DtEventos holds no pending row states after each
            // add or edit.
            DtEventos.AcceptChanges();

            gridEventos.DataSource = DtEventos;

            // Rebinding replaces the grid rows, so the type icons have to be rebuilt afterwards.
            ConfiguraGridEventos();

            // Resets the current-installment counter to 1 for the next item.
            txtNumParcelaAtual.Value = 1;
        }

        private void MostrarBtnExcluirPagamento(string dtPagamento)
        {
            // The button is enabled for any non-null date text, including an empty string, and
            // disabled only for null.
            btnExcluirPagamento.Enabled = dtPagamento != null;
        }

        /// <summary>
        /// Fills the image column that shows one icon for "P" (earning) rows and another for all
        /// other rows. The column is added on first use.
        /// </summary>
        private void ConfiguraGridEventos()
        {
            if (!DtEventos.Columns.Contains("imgTipo"))
            {
                DtEventos.Columns.Add(new DataColumn("imgTipo", typeof(Bitmap)));
            }

            // The loop counts grid rows but writes DtEventos rows by the same index, so it relies
            // on the grid being bound to DtEventos, one row each and in the same order.
            for (int j = 0; j < gridEventos.Rows.Count; j++)
            {
                DtEventos.Rows[j]["imgTipo"] = DtEventos.Rows[j]["tp_evento"].ToString().Equals("P") ? Properties.Resources.btnAdicionarPeq : Properties.Resources.btnRemoverPeq;
            }
        }

        /// <summary>
        /// false maps to the add icon and true to the remove icon. AplicarImagemDtLancamento and
        /// its lançamento grid use it for the fl_lancar toggle.
        /// </summary>
        private object DefinirImagem(bool valor)
        {
            return !valor ? Properties.Resources.btnAdicionarPeq : Properties.Resources.btnRemoverPeq;
        }

        /// <summary>
        /// Adds the imgLancar image column when missing and sets it per row: fl_lancar "0" gets the
        /// add icon and any other value gets the remove icon. Nothing happens while DtLancamentos
        /// is null.
        /// </summary>
        private void AplicarImagemDtLancamento()
        {
            if (DtLancamentos != null)
            {
                if (!DtLancamentos.Columns.Contains("imgLancar"))
                {
                    DtLancamentos.Columns.Add(new DataColumn("imgLancar", typeof(Bitmap)));
                }

                for (int i = 0; i < DtLancamentos.Rows.Count; i++)
                {
                    DtLancamentos.Rows[i]["imgLancar"] = DefinirImagem(DtLancamentos.Rows[i]["fl_lancar"].ToString() == "0" ? false : true);
                }
            }
        }

        /// <summary>
        /// Returns false, after showing the repetition message, when the selected event already has
        /// a row in DtEventos. Otherwise it re-enables the event picker and returns true. The check
        /// is skipped while a row is being edited (cancel-edit button visible), so an edited row is
        /// not reported as its own duplicate.
        /// </summary>
        private bool ExisteItemDuplicado()
        {
            if (DtEventos != null && !btnCancelarEdicao.Visible)
            {
                // The event id is quoted in the filter, so sq_evento is compared as text.
                if (DtEventos.Rows.Count != 0 && DtEventos.Select("sq_evento = '" + dlEvento.SelectedValue + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            Funcoes.AtivarCampo(new Control[] { dlEvento }, true);

            return true;
        }

        /// <summary>
        /// Totals the item values by type: "P" rows add to earnings and every other type, including
        /// a blank one, adds to deductions. The net label shows earnings minus deductions.
        /// </summary>
        private void CalcularProventoDesconto()
        {
            if (DtEventos == null)
            {
                return;
            }

            double valorProvento = 0.0;
            double valorDesconto = 0.0;

            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                string tipo = DtEventos.Rows[i]["tp_evento"].ToString();

                if (tipo == "P")
                {
                    // double.Parse uses the current culture, so vl_itemLancamento must be in the
                    // same number format as txtValor produces, which AdicionarItens copies
                    // verbatim.
                    valorProvento += double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                }
                else
                {
                    valorDesconto += double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                }
            }

            // "C2" gives a two-decimal currency string, and removing "R$ " leaves the amount with
            // a leading space. For example, 1500.5 gives " 1.500,50" under a culture that prints
            // the symbol as "R$ ".
            lblProventosValor.Text = valorProvento.ToString("C2").Replace("R$ ", " ");
            lblDescontosValor.Text = valorDesconto.ToString("C2").Replace("R$ ", " ");
            lblLiquidoValor.Text = (valorProvento - valorDesconto).ToString("C2").Replace("R$ ", " ");
        }

        /// <summary>
        /// Builds the text that replaces {1} in a formula. It is a sum such as "{12} + {8} + {30}"
        /// of the events found in DtEventos: the cargo's own event, event 8, the first
        /// salary-substitute event and any event linked to a leave type. Event 1 is skipped among
        /// the leave types when the cargo's event is already present. With no match, it returns the
        /// cargo salary as a plain number.
        /// </summary>
        private string ObterEventoSalarioEAfastamentos()
        {
            string retorno = "";
            bool eventoEncontrado = false;
            bool salarioEventoEncontrado = false;
            bool eventoSubistitutoEncontrado = false;

            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                DataRow[] drEvento = DtEventos.Select("sq_evento = " + DtCargos.Rows[0]["sq_eventoCargo"].ToString());
                if (drEvento.Length != 0)
                {
                    retorno = "{" + DtCargos.Rows[0]["sq_eventoCargo"].ToString() + "}";
                    eventoEncontrado = true;
                }
                DataRow[] drEvento8 = DtEventos.Select("sq_evento = 8");
                if (drEvento8.Length != 0)
                {
                    retorno += retorno.Equals("") ? "{8}" : " + {8}";
                    salarioEventoEncontrado = true;
                }
                
                // Only the first substitute row is used, even if several are flagged.
                DataRow[] drSalarioSub = DtEventos.Select("fl_substituirsalario = true");
                if (drSalarioSub.Length != 0)
                {
                    retorno += retorno.Equals("") ? "{" + drSalarioSub[0]["sq_evento"].ToString() + "}" : " + {" + drSalarioSub[0]["sq_evento"].ToString() + "}";
                    eventoSubistitutoEncontrado = true;
                }
                
                Hashtable parm = new Hashtable();
                parm["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // The leave types are fetched for the current CNPJ on every call, and types with
                // no linked event are ignored.
                DataTable dtTipoAfastamento = TipoAfastamento.Consultar(null, parm);
                for (int i = 0; i < dtTipoAfastamento.Rows.Count; i++)
                {
                    if (dtTipoAfastamento.Rows[i]["sq_evento"] != DBNull.Value)
                    {

                        if (!eventoEncontrado || (eventoEncontrado && !dtTipoAfastamento.Rows[i]["sq_evento"].ToString().Equals("1")))
                        {
                            DataRow[] drEventoTipoAfestamento = DtEventos.Select("sq_evento = " + dtTipoAfastamento.Rows[i]["sq_evento"].ToString());
                            if (drEventoTipoAfestamento.Length != 0)
                            {
                                retorno += retorno.Equals("") ? "{" + dtTipoAfastamento.Rows[i]["sq_evento"].ToString() + "}" : " + {" + dtTipoAfastamento.Rows[i]["sq_evento"].ToString() + "}";
                            }
                        }
                    }
                }
            }

            // When nothing was matched, the cargo salary, rounded to two places with '.' as the
            // separator, becomes the expression. For example, 1412.456 gives "1412.46".
            if (DtEventos == null || retorno == "")
            {
                if (!eventoSubistitutoEncontrado)
                {
                    string salario = decimal.Round(decimal.Parse(DtCargos.Rows[0]["vl_salario"].ToString()), 2).ToString().Replace(",", ".");

                    retorno = salario;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Exact, case-sensitive text match against the pipe-split exception list. An empty list
        /// returns false.
        /// </summary>
        private bool ContemEvento(string[] listaExcecoes, string valor)
        {
            for (int i = 0; i < listaExcecoes.Length; i++)
            {
                if (listaExcecoes[i].ToString().Equals(valor))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Net of the events ranked before a given position: it sums the "P" items and subtracts
        /// all others, skipping excepted events and any event whose own sq_ordem is not lower than
        /// ordem. The text uses '.' so it can replace {L} in a formula.
        /// </summary>
        private string ObterValorLiquidoOrdem(string[] listaExcecoes, int ordem)
        {
            double valor = 0;

            if (DtEventos != null)
            {
                int ordemPrincipal;
                Hashtable parm = new Hashtable();
                parm["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable dt = null;

                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    parm["sq_evento"] = DtEventos.Rows[i]["sq_evento"].ToString();

                    // One EventoFinanceiro query is made per row, and Rows[0] is read without a
                    // count check, so every event in DtEventos must exist for the current CNPJ.
                    dt = EventoFinanceiro.ConsultarCompleto(DtEventos.Rows[i]["sq_evento"].ToString(), parm);
                    // An event with no order is treated as -1, so it counts whenever ordem is 0 or
                    // more.
                    ordemPrincipal = !String.IsNullOrEmpty(dt.Rows[0]["sq_ordem"].ToString()) ? int.Parse(dt.Rows[0]["sq_ordem"].ToString()) : -1;

                    if (ordem > ordemPrincipal)
                    {
                        if (!ContemEvento(listaExcecoes, DtEventos.Rows[i]["sq_evento"].ToString()))
                        {
                            valor = DtEventos.Rows[i]["tp_evento"].ToString().Equals("P") ?
                                                            valor + double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()) :
                                                            valor - double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                        }
                    }
                }
            }

            return valor.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Builds the text that replaces {0}: a sum such as "{3} + {5}" of every earning event
        /// except the excepted ones and sqEvento itself, so a formula never refers to its own
        /// event. With none found, it returns "0" so the formula still evaluates.
        /// </summary>
        private string ObterEventoProventos(string[] listaExcecoes, string sqEvento)
        {
            string retorno = "";

            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                DataRow[] drEvento = DtEventos.Select("tp_evento = 'P'");

                for (int i = 0; i < drEvento.Length; i++)
                {
                    if (!ContemEvento(listaExcecoes, drEvento[i]["sq_evento"].ToString()) && !sqEvento.Equals(drEvento[i]["sq_evento"].ToString()))
                    {
                        retorno += retorno.Equals("") ? "{" + drEvento[i]["sq_evento"].ToString() + "}" : " + {" + drEvento[i]["sq_evento"].ToString() + "}";
                    }
                }
            }

            if (retorno == "")
            {
                retorno = "0";
            }

            return retorno;
        }

        /// <summary>
        /// Net value that replaces {-1}: earnings minus all other items, leaving out excepted
        /// events and rows whose tp_calculo is "PL". For example, earnings of 1000 and a deduction
        /// of 150 give "850".
        /// </summary>
        private string ObterValorLiquido(string[] listaExcecoes)
        {
            double valor = 0;

            if (DtEventos != null)
            {
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    if (!ContemEvento(listaExcecoes, DtEventos.Rows[i]["sq_evento"].ToString()) && !DtEventos.Rows[i]["tp_calculo"].ToString().Equals("PL")  )
                    {
                        valor = DtEventos.Rows[i]["tp_evento"].ToString().Equals("P") ? 
                                                       valor + double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()) : 
                                                       valor - double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString());
                    }
                }
            }

            return valor.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Proportion of a 30-day month that replaces {D}. It sums vl_referencia of the cargo's
        /// event, event 8 and the leave-type events other than 1 and 8, then divides by 30 and cuts
        /// the result to four decimals. For example, 15 days gives 0.5 and 20 days gives 0.6666.
        /// With no events at all it returns "1".
        /// </summary>
        private string ObterDiasTrabalhados()
        {
            decimal retorno = 0;

            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {

                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals(DtCargos.Rows[0]["sq_eventoCargo"].ToString()))
                    {
                        // The reference columns are parsed as decimals with the current culture,
                        // so every matched row must hold a number. Hour-format or empty references
                        // would throw here.
                        retorno = retorno + decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());
                    }
                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("8"))
                    {
                        retorno = retorno + decimal.Parse(DtEventos.Rows[i]["vl_referencia"].ToString());
                    }
                }

                Hashtable parm = new Hashtable();
                parm["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable dtTipoAfastamento = TipoAfastamento.Consultar(null, parm);

                for (int i = 0; i < dtTipoAfastamento.Rows.Count; i++)
                {
                    if (dtTipoAfastamento.Rows[i]["sq_evento"] != DBNull.Value && !dtTipoAfastamento.Rows[i]["sq_evento"].ToString().Equals("1") && !dtTipoAfastamento.Rows[i]["sq_evento"].ToString().Equals("8"))
                    {
                        DataRow[] drEvento8 = DtEventos.Select("sq_evento = " + dtTipoAfastamento.Rows[i]["sq_evento"].ToString());
                        for (int j = 0; j < drEvento8.Length; j++)
                        {
                            retorno = retorno + decimal.Parse(drEvento8[j]["vl_referencia"].ToString());
                        }
                    }
                }

                // When no days were found and the entry type is "04", "05" or "12", a fixed value
                // is used instead of the sum.
                if (retorno == 0 && (((cbbTipoLancamento.SelectedValue.ToString().Equals("04")) || cbbTipoLancamento.SelectedValue.ToString().Equals("05"))  || cbbTipoLancamento.SelectedValue.ToString().Equals("12")))
                {
                    // For type "04", event 40's reference decides the result: "n/12" gives n/12,
                    // so "6/12" gives 0.5, and a plain number is read as a percentage, so "50"
                    // gives 0.5. The first event 40 row found returns straight away.
                    if (cbbTipoLancamento.SelectedValue.ToString().Equals("04"))
                    {
                        
                        double dValor = 1;
                        for (int i = 0; i < DtEventos.Rows.Count; i++)
                        {
                            if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("40"))
                            {
                                if (DtEventos.Rows[i]["vl_referencia"].ToString().Contains("/12"))
                                {
                                    dValor = double.Parse(DtEventos.Rows[i]["vl_referencia"].ToString().Replace("/12", "")) / 12;
                                    return dValor.ToString();
                                } 

                                double.TryParse(DtEventos.Rows[i]["vl_referencia"].ToString(), out dValor);
                                dValor = dValor / 100;
                                return dValor.ToString();
                            }
                        }
                    }

                    // The other special types, and type "04" without event 40, count as a full
                    // month, which gives 1.
                    retorno = 30;
                
                
                    
                    // The quotient is formatted to six decimals and then cut just after the fourth
                    // decimal, counting from the comma in its plain ToString. For 0.6666… that
                    // gives "0,666667" cut to "0,6666". A whole quotient such as 1 has no comma,
                    // so IndexOf gives -1 and the cut at position 4 still yields "1,00".
                    decimal dtRetorno = retorno / 30;
                    string fdRetorno = dtRetorno.ToString("#0.000000");
                    dtRetorno = retorno / 30;
                    dtRetorno = decimal.Parse(fdRetorno.Remove(dtRetorno.ToString().IndexOf(",") + 5));
                    return dtRetorno.ToString();

                }
                else
                {
                    decimal dtRetorno = retorno / 30;
                    string fdRetorno = dtRetorno.ToString("#0.000000");
                    dtRetorno = retorno / 30;
                    dtRetorno = decimal.Parse(fdRetorno.Remove(dtRetorno.ToString().IndexOf(",") + 5));
                    return dtRetorno.ToString();
                }
            }
            else
            {
                return "1";
            }
        }
        
        /// <summary>
        /// Returns the minimum wage for the reference month as text, to replace {M}. When no row
        /// exists it returns the literal "SALARIO", which then appears in the formula text in place
        /// of a number.
        /// </summary>
        private string ObterSalarioMinimo()
        {
            string retorno;
            Hashtable parm = new Hashtable();
            parm["dt_anoMes"] = frmPrincipal.anoMesReferencia;

            DataTable dt = SalarioMinimo.Consultar(null, parm);

            if (dt != null && dt.Rows.Count > 0)
            {
                retorno = dt.Rows[0]["vl_salarioMinimo"].ToString(); ;
            }
            else
            {
                retorno = "SALARIO";
            }

            return retorno;
        }
        
        /// <summary>
        /// Monthly hours of the employee's cargo, read from qt_horasMensal. It returns 0 when the
        /// cargo is not found, which makes ObterValorHoraExtra leave its result at -1.
        /// </summary>
        public int ObterJornadaDeTrabalho()
        {
            Hashtable parm = new Hashtable();
            parm["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parm["cd_cargo"] = DtCargos.Rows[0]["cd_cargo"].ToString();

            DataTable dt = new DataTable();

            dt = Cargo.Consultar(null, parm);

            if (dt != null && dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0]["qt_horasMensal"].ToString());
            }

            return 0;
        }
        
        /// <summary>
        /// Overtime value for "VH" formulas: the hourly rate (salary divided by monthly hours) is
        /// raised by the formula's percentage and multiplied by the hours, plus the per-minute
        /// share for the minutes. For example, a salary of 2200, 220 hours and "{VH} + 50%" at 2h30
        /// gives 10*1.5*2 + 10*1.5/60*30 = 37.50. It returns -1 when the formula has no "VH", the
        /// hours are 0 or any step throws.
        /// </summary>
        private double ObterValorHoraExtra(string dsFormula, string Ref, string[] listaExcecoes)
        {
            double retorno = -1;

            int horasTrabalhadas = 0;
            int minutosTrabalhados = 0;

            if (dsFormula.Contains("VH") && !txtHoraExtra1.Hora.Equals(""))
            {
                try
                {
                    if (!Ref.Equals(""))
                    {
                        // A non-empty reference is written into the hour editor, so the method
                        // also changes what the form shows, and the hours and minutes are then
                        // read back from that control.
                        txtHoraExtra1.Text = Ref;
                    }
                    horasTrabalhadas = txtHoraExtra1.Hora;
                    minutosTrabalhados = txtHoraExtra1.Minuto;

                    int jornada = ObterJornadaDeTrabalho();
                    if (jornada > 0)
                    {
                        bool SobreRemuneracao = frmPrincipal.horaExtraSobreRem;
                        double valor = 0;
                        
                        valor = double.Parse(DtCargos.Rows[0]["vl_salario"].ToString());

                        // Removing the {VH} token, plus signs and spaces leaves only the
                        // percentage, for example "50%". Without a '%' the increase is 0, so the
                        // plain hourly rate applies.
                        string formula = dsFormula.Replace("{VH}", "").Replace("+", "").Replace(" ", "");

                        double hora = formula.Contains("%") ? double.Parse(formula.Replace("%", "")) / 100 : 0;

                        #region Formula -> (x+(x*hora))/jornada*horasTrabalhadas+((x+(x*hora))/jornada/60*minutosTrabalhados)

                        // Rounding through "C2" and stripping "R$ " keeps two decimals. Parsing
                        // that text back depends on the same culture that formatted it.
                        retorno = double.Parse(((valor / jornada * (hora + 1) * horasTrabalhadas) +
                                                (((valor / jornada * (hora + 1))) / 60 * minutosTrabalhados)).ToString("C2").Replace("R$ ", ""));

                        #endregion
                    }
                }
                catch (Exception) { }
            }

            return retorno;
        }

        /// <summary>
        /// Prices an event whose formula uses a reference ("R"): it loads the event's stored
        /// formula, replaces each placeholder with its helper's text, evaluates the result and
        /// writes it to txtValor. An empty Ref becomes "0", so the spinner value is used instead.
        /// It returns -1 when the formula has no "R", both the reference and the spinner are 0, the
        /// event is not found or an exception is swallowed.
        /// </summary>
        private double ObterValorPorReferencia(string dsFormula, string Ref, string evento)
        {
            double retorno = -1;

            if (string.IsNullOrEmpty(Ref))
                Ref = "0";

            if (dsFormula.Contains("R") && (nudRef.Value > 0 || decimal.Parse(Ref) > 0))
            {
                try
                {
                    // An empty event id falls back to the event selected in the picker.
                    evento = (evento.Equals("") || evento == null) ? dlEvento.SelectedValue : evento;
                    int ordemPrincipal;
                    Hashtable parm = new Hashtable();
                    parm["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parm["sq_evento"] = evento;
                    parm["fl_ativo"] = true;
                    DataTable dtDados = EventoFinanceiro.ConsultarCompleto(evento, parm);

                    if (dtDados.Rows.Count != 0)
                    {
                        // The event's own exception list and formula from the database are used
                        // from here on. The dsFormula argument only decides whether a reference is
                        // needed.
                        string[] _listaExcecoes = dtDados.Rows[0]["ds_eventoExcecao"].ToString().Split('|');

                        string _dsFormula = dtDados.Rows[0]["ds_formula"].ToString();

                        // Placeholders are replaced in a fixed order, each wrapped in parentheses
                        // so its sum keeps precedence in the surrounding expression. For example,
                        // "{1} * {R} / 30" with the salary 1500 and reference 10 becomes "(1500) *
                        // 10 / 30".
                        if (_dsFormula.IndexOf("{1}") > -1)
                        {
                            _dsFormula = _dsFormula.Replace("{1}", "(" + ObterEventoSalarioEAfastamentos() + ")");
                        }

                        if (_dsFormula.IndexOf("{0}") > -1)
                        {
                            _dsFormula = _dsFormula.Replace("{0}", "(" + ObterEventoProventos(_listaExcecoes, dtDados.Rows[0]["sq_evento"].ToString()) + ")");
                        }

                        if (_dsFormula.IndexOf("{-1}") > -1)
                        {
                            _dsFormula = _dsFormula.Replace("{-1}", "(" + ObterValorLiquido(_listaExcecoes) + ")");
                        }

                        if (_dsFormula.IndexOf("{L}") > -1)
                        {
                            // {L} uses this event's own sq_ordem, so only events ranked before it
                            // count. A missing order becomes -1, which then matches only events
                            // whose order is lower still.
                            ordemPrincipal = !String.IsNullOrEmpty(dtDados.Rows[0]["sq_ordem"].ToString()) ? int.Parse(dtDados.Rows[0]["sq_ordem"].ToString()) : -1;
                            _dsFormula = _dsFormula.Replace("{L}", "(" + ObterValorLiquidoOrdem(_listaExcecoes, ordemPrincipal) + ")");
                        }

                        if (_dsFormula.IndexOf("{D}") > -1)
                        {
                            _dsFormula = _dsFormula.Replace("{D}", "(" + ObterDiasTrabalhados() + ")");
                        }

                        // A non-zero Ref wins over the spinner. The spinner value is inserted
                        // through ToString, and Formularizar later turns its comma into a dot.
                        _dsFormula = _dsFormula.Replace("{R}", !Ref.Equals("0") ? Ref : nudRef.Value.ToString());

                        _dsFormula = _dsFormula.Replace("{M}", "(" + ObterSalarioMinimo() + ")");

                        // A copy of DtEventos is passed, so the evaluation cannot alter the rows
                        // bound to the grid.
                        retorno = double.Parse(Formularizar(_dsFormula, DtEventos.Copy()).ToString("C2").Replace("R$ ", ""));

                        // A result below -1 shows the message that the formula's requirements were
                        // not found and leaves txtValor unchanged.
                        if (retorno > -1)
                        {
                            txtValor.Text = retorno.ToString("C2").Replace("R$ ", "");
                        }
                        else
                        {
                            MessageBox.Show("A fórmula do evento não pôde ser calculada, pois alguns requisitos não foram encontrados!", "Fórmula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception) { }
            }

            return retorno;
        }

        /// <summary>
        /// Evaluates a formula whose {n} tokens name events. Each token becomes that event's
        /// vl_itemLancamento, taken from the employee's stored entries for the reference period
        /// merged with the given rows, and the finished text goes to Shared.RH.Eval. It returns -1
        /// if any token is still unresolved.
        /// </summary>
        private double Formularizar(string formula, DataTable dtEventos)
        {
            DataTable dtEventosValidacao = dtEventos.Copy();

            Hashtable parm = new Hashtable();
            parm["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parm["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            parm["nu_matricula"] = mskMatricula.Text;
            parm["dt_ano"] = frmPrincipal.anoReferencia;
            parm["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            parm["tp_consulta"] = "1";

            // Entries already recorded for this employee, registration and month come first.
            // Merging in the given rows adds the events currently being edited.
            dtEventosValidacao = Lancamento.ObterEvento(parm);

            if (dtEventosValidacao != null && dtEventosValidacao.Rows.Count > 0)
            {
                dtEventosValidacao.Merge(dtEventos);
            }
            else
            {
                dtEventosValidacao = dtEventos.Copy();
            }

            string retorno = "";

            // Spaces are stripped, then every operator and parenthesis is padded with spaces and
            // '%' becomes "&", so splitting on the separator yields one token each. For example,
            // "{5}*10%" splits into "{5}", "*", "10&".
            formula = formula.Replace(" ", "");
            formula = formula.Replace("+", " + ").Replace("-", " - ").Replace("*", " * ").Replace("/", " / ").Replace("%", "& ").Replace(")", " ) ").Replace("(", " ( ").Replace(",", ".");
            formula = formula.Replace(' ', '¬');

            string[] lstFormula = formula.Split('¬');
            string anterior = "";
            string anteriorEP = "";
            for (int i = 0; i < lstFormula.Length; i++)
            {
                // A token is an event reference only when it has braces and a digit, so tokens
                // such as "{VH}" stay as literal text and lead to the -1 return.
                if (System.Text.RegularExpressions.Regex.IsMatch(lstFormula[i], "[{}]")
                    && System.Text.RegularExpressions.Regex.IsMatch(lstFormula[i].Replace("{", "").Replace("}", ""), "[0-9]")
                    && dtEventosValidacao != null
                    && dtEventosValidacao.Rows.Count > 0)
                {
                    if (dtEventosValidacao.Select("sq_evento = " + lstFormula[i].Replace("{", "").Replace("}", "")).Length != 0)
                    {
                        // A found event contributes its stored value text, so "{5}" with value 200
                        // turns "{5}*10%" into "200*10/100".
                        retorno = retorno + ((DataRow)dtEventosValidacao.Select("sq_evento = " + lstFormula[i].Replace("{", "").Replace("}", "")).GetValue(0))["vl_itemLancamento"];
                    }
                    else
                    {
                        // A missing event becomes the neutral value for the previous operator: 0
                        // after "+" or "-", 1 after "*" or "/". Right after "(" the raw token is
                        // kept and remembered in anteriorEP.
                        if (System.Text.RegularExpressions.Regex.IsMatch(anterior, "[+-]"))
                        {
                            retorno = retorno + 0;
                        }else
                        if (System.Text.RegularExpressions.Regex.IsMatch(anterior, "[/*]"))
                        {
                            retorno = retorno + 1;
                        } else if (System.Text.RegularExpressions.Regex.IsMatch(anterior, "[(]"))
                        {

                            retorno = retorno + lstFormula[i];
                            anteriorEP = lstFormula[i];

                        }
                    }
                }
                else
                {
                    if (lstFormula[i].Contains("&"))
                    {
                        // "&" marks a percentage, so "10&" becomes "10/100".
                        retorno = retorno + lstFormula[i].Replace("&", "/100");
                        anterior = lstFormula[i].Replace("&", "/100");
                    }
                    else
                    {
                        retorno = retorno + lstFormula[i];
                        // Once a plain token follows, a kept placeholder is replaced throughout
                        // the text with 0 or 1, depending on whether the last operator seen was
                        // additive or multiplicative. For example, "( {7} + {8} )" with 7 missing
                        // and 8 worth 50 becomes "(0+50)".
                        if (!anteriorEP.Equals(""))
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(anterior, "[+-]"))
                            {
                                retorno = retorno.Replace(anteriorEP, "0");
                            }
                            else
                            if (System.Text.RegularExpressions.Regex.IsMatch(anterior, "[/*]"))
                            {
                                retorno = retorno.Replace(anteriorEP, "1");
                            }
                        }
                        // Empty tokens leave the last operator unchanged, so the neutral-value
                        // choice looks past them.
                        anterior = lstFormula[i].Trim().Equals("") ? anterior : lstFormula[i].Trim();
                    }
                    

                }
            }

            // Any brace left means a reference could not be resolved, and -1 lets
            // ObterValorPorReferencia show its message instead of evaluating.
            if (retorno.IndexOf('}') > -1)
            {
                return -1;
            }

            return Shared.RH.Eval(retorno);

        } 

        #endregion
    }
}
