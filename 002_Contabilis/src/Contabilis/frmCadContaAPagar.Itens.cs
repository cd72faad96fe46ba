/*
 * Keeps one in-memory DataTable per detail tab of the form and moves the values typed into that
 * tab's controls into it. InicializarDataTables must run first: it creates each table and its
 * columns, and AdicionarItens then picks the table from the selected tab and either overwrites the
 * row being edited or appends a new one. Which row is being edited is shared state kept in the
 * grids themselves: a row whose first cell has back color (255,255,192) is the edited row,
 * getIndiceItemEdicao finds it, and ResetarBGGridViewItem and MudarBGCell restore the striped
 * colors that clear the mark. Key handlers forward Enter to button handlers, and setCampoByGrid
 * reads one field of the lookup grid's current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dominus;
using DevComponents.DotNetBar;


namespace Contabilis
{
    public partial class frmCadContaAPagar : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Creates the item tables behind the detail grids, one per tab, each guarded by its own
        /// null check. A second call keeps any table that already exists with its rows. Columns are
        /// added without a type, so they hold strings, except vl_evento (decimal) and nu_serie
        /// (explicitly string). The column names here must match the names AdicionarItens writes
        /// to, or those assignments throw ArgumentException.
        /// </summary>
        private void InicializarDataTables()
        {
            // Each table is built only when still null, so rows loaded or added earlier survive
            // repeated initialisation.
            if (DtItensRet == null)
            {
                DtItensRet = new DataTable();

                DtItensRet.Columns.Add(new DataColumn("cd_contaContabil"));
                DtItensRet.Columns.Add(new DataColumn("nm_contaContabil"));
                DtItensRet.Columns.Add(new DataColumn("vl_retencao"));
            }

            if (DtItensSubEventoLiq == null)
            {
                DtItensSubEventoLiq = new DataTable();

                DtItensSubEventoLiq.Columns.Add(new DataColumn("nu_cnpj"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("dt_ano"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("sq_liquidacao"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_eventoPcasp"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_subEventoPcasp"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_contaDebitada"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("cd_contaCreditada"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("nm_contaDebitada"));
                DtItensSubEventoLiq.Columns.Add(new DataColumn("nm_contaCreditada"));
                // Typed as decimal, so a string assigned to this column is converted on assignment
                // and must parse as a decimal.
                DtItensSubEventoLiq.Columns.Add(new DataColumn("vl_evento", typeof(decimal)));
            }

            if (DtItensFolha == null)
            {
                DtItensFolha = new DataTable();

                DtItensFolha.Columns.Add(new DataColumn("dt_anoReferencia"));
                DtItensFolha.Columns.Add(new DataColumn("dt_mesReferencia"));
                DtItensFolha.Columns.Add(new DataColumn("vl_folha"));
            }

            if (DtItensRecibo == null)
            {
                DtItensRecibo = new DataTable();

                DtItensRecibo.Columns.Add(new DataColumn("nu_recibo"));
                DtItensRecibo.Columns.Add(new DataColumn("dt_emissao"));
                DtItensRecibo.Columns.Add(new DataColumn("vl_recibo"));
            }

            if (DtItensDiaria == null)
            {
                DtItensDiaria = new DataTable();

                DtItensDiaria.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtItensDiaria.Columns.Add(new DataColumn("nu_matricula"));
                DtItensDiaria.Columns.Add(new DataColumn("nm_funcionario"));
                DtItensDiaria.Columns.Add(new DataColumn("nm_destinoViagem"));
                DtItensDiaria.Columns.Add(new DataColumn("dt_saida"));
                DtItensDiaria.Columns.Add(new DataColumn("dt_retorno"));
                DtItensDiaria.Columns.Add(new DataColumn("vl_diaria"));
                DtItensDiaria.Columns.Add(new DataColumn("qt_diaria"));
                DtItensDiaria.Columns.Add(new DataColumn("vl_total"));
            }

            if (DtItensBilhete == null)
            {
                DtItensBilhete = new DataTable();

                DtItensBilhete.Columns.Add(new DataColumn("nu_bilhete"));
                DtItensBilhete.Columns.Add(new DataColumn("nu_cpfBeneficiario"));
                DtItensBilhete.Columns.Add(new DataColumn("nm_Beneficiario"));
                DtItensBilhete.Columns.Add(new DataColumn("dt_emissao"));
                DtItensBilhete.Columns.Add(new DataColumn("nm_destinoViagem"));
                DtItensBilhete.Columns.Add(new DataColumn("dt_saida"));
                DtItensBilhete.Columns.Add(new DataColumn("dt_chegada"));
                DtItensBilhete.Columns.Add(new DataColumn("vl_bilhete"));
            }

            if (DtItensNota == null)
            {
                DtItensNota = new DataTable();

                DtItensNota.Columns.Add(new DataColumn("nu_notaFiscal"));
                // Declared as string explicitly; the result is the same type the untyped columns
                // get, but it is stated outright here.
                DtItensNota.Columns.Add(new DataColumn("nu_serie", System.Type.GetType("System.String")));
                DtItensNota.Columns.Add(new DataColumn("sg_uf"));
                DtItensNota.Columns.Add(new DataColumn("dt_emissao"));
                DtItensNota.Columns.Add(new DataColumn("vl_notaFiscal"));
                DtItensNota.Columns.Add(new DataColumn("dt_Validade"));
            }

            if (DtItensRepasse == null)
            {
                DtItensRepasse = new DataTable();

                DtItensRepasse.Columns.Add(new DataColumn("cd_banco"));
                DtItensRepasse.Columns.Add(new DataColumn("cd_agencia"));
                DtItensRepasse.Columns.Add(new DataColumn("nu_contaCorrente"));
                DtItensRepasse.Columns.Add(new DataColumn("vl_repasse"));
            }

            if (DtItensDoc == null)
            {
                DtItensDoc = new DataTable();

                DtItensDoc.Columns.Add(new DataColumn("nu_Documento"));
                DtItensDoc.Columns.Add(new DataColumn("nm_documento"));
                DtItensDoc.Columns.Add(new DataColumn("dt_emissao"));
                DtItensDoc.Columns.Add(new DataColumn("vl_documento"));
            }
        }
        /// <summary>
        /// Copies the selected tab's input controls into that tab's table. For each tab it asks
        /// getIndiceItemEdicao for a highlighted grid row: when one is found (index 0 or more),
        /// that row of the table's DefaultView is overwritten in place; otherwise a new row is
        /// appended and the grid is re-bound to the table. The retention and liquidation-event tabs
        /// are tested before isPago, so they stay editable on a paid account, while every other tab
        /// shows a message instead and changes nothing.
        /// </summary>
        private void AdicionarItens()
        {
            int rowIndex;

            if (tcDetalhe.SelectedTab == tabRetencao)
            {
                // The index returned is a grid row index that is then used on DefaultView, so this
                // relies on the grid listing rows in the same order as the table's default view.
                rowIndex = getIndiceItemEdicao(gridViewRetencao);

                if (rowIndex >= 0)
                {
                    DtItensRet.DefaultView[rowIndex].Row["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                    DtItensRet.DefaultView[rowIndex].Row["nm_contaContabil"] = dlContaRetencao.SelectedText;
                    DtItensRet.DefaultView[rowIndex].Row["vl_retencao"] = mskValorRetencao.Text;

                    // AcceptChanges marks every row Unchanged, so an edited row does not keep a
                    // Modified state, while appended rows (no AcceptChanges on that path) stay
                    // Added until something else accepts them.
                    DtItensRet.AcceptChanges();
                }
                else
                {
                    DataRow dr = DtItensRet.NewRow();

                    dr["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                    dr["nm_contaContabil"] = dlContaRetencao.SelectedText;
                    dr["vl_retencao"] = mskValorRetencao.Text;

                    DtItensRet.Rows.Add(dr);

                    // Reassigning DataSource after each append binds the grid to the table, so the
                    // first row added also makes the grid show the table.
                    gridViewRetencao.DataSource = DtItensRet;
                }
            }
            else if (tcDetalhe.SelectedTab == tabEventoLiquidacao)
            {
                // Both the selected value and the label text are expected as two parts joined by
                // '|'. Each part loses a fixed prefix and is trimmed: with a value
                // "abcd123|efgh456", Substring(4) gives "123" and "456". A value with no '|' or a
                // part shorter than the skipped prefix makes Split or Substring throw before any
                // row is touched.
                string cdCDebitada = dlItemSubEventoLiq.SelectedValue.Split('|')[0].Substring(4).Trim();
                string cdCCreditada = dlItemSubEventoLiq.SelectedValue.Split('|')[1].Substring(4).Trim();
                string nmCDebitada = lblItemSubEvento.Text.Split('|')[0].Substring(4).Trim();
                // The second label part skips five characters, not four, so the label's second
                // prefix is one character longer than the others.
                string nmCCreditada = lblItemSubEvento.Text.Split('|')[1].Substring(5).Trim();

                rowIndex = getIndiceItemEdicao(gridViewEventoLiq);

                if (rowIndex >= 0)
                {
                    // Company identifier and year come from frmPrincipal, not from this tab, so
                    // each row carries the values active when it was added or last edited.
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["dt_ano"] = frmPrincipal.anoReferencia;
                    // The event code is the fixed value 14 for every row of this table, whether
                    // edited or new; only the sub-event varies with dlSubEventoLiq.
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["cd_eventoPcasp"] = 14;
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["cd_subEventoPcasp"] = dlSubEventoLiq.SelectedValue;
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["cd_contaDebitada"] = cdCDebitada;
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["cd_contaCreditada"] = cdCCreditada;
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["nm_contaDebitada"] = nmCDebitada;
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["nm_contaCreditada"] = nmCCreditada;
                    // mskValorEvento.Text goes into the decimal column, so it is converted here
                    // and throws if the text does not parse.
                    DtItensSubEventoLiq.DefaultView[rowIndex].Row["vl_evento"] = mskValorEvento.Text;

                    DtItensSubEventoLiq.AcceptChanges();
                }
                else
                {
                    DataRow dr = DtItensSubEventoLiq.NewRow();

                    dr["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dr["dt_ano"] = frmPrincipal.anoReferencia;
                    dr["cd_eventoPcasp"] = 14;
                    dr["cd_subEventoPcasp"] = dlSubEventoLiq.SelectedValue;
                    dr["cd_contaDebitada"] = cdCDebitada;
                    dr["cd_contaCreditada"] = cdCCreditada;
                    dr["nm_contaDebitada"] = nmCDebitada;
                    dr["nm_contaCreditada"] = nmCCreditada;
                    dr["vl_evento"] = mskValorEvento.Text;

                    DtItensSubEventoLiq.Rows.Add(dr);

                    gridViewEventoLiq.DataSource = DtItensSubEventoLiq;
                }
            }
            else if (isPago)
            {
                MessageBox.Show("Conta com pagamento registrado!", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (tcDetalhe.SelectedTab == tabFolha)
                {
                    rowIndex = getIndiceItemEdicao(gridViewFolha);

                    if (rowIndex >= 0)
                    {
                        DtItensFolha.DefaultView[rowIndex].Row["dt_anoReferencia"] = frmPrincipal.anoReferencia;
                        DtItensFolha.DefaultView[rowIndex].Row["dt_mesReferencia"] = cbbMes.Text;
                        DtItensFolha.DefaultView[rowIndex].Row["vl_folha"] = txmValorFolha.Text;

                        DtItensFolha.AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = DtItensFolha.NewRow();

                        dr["dt_anoReferencia"] = frmPrincipal.anoReferencia;
                        dr["dt_mesReferencia"] = cbbMes.Text;
                        dr["vl_folha"] = txmValorFolha.Text;

                        DtItensFolha.Rows.Add(dr);

                        gridViewFolha.DataSource = DtItensFolha;
                    }

                    // After a change on one of these tabs, DtItens points at that tab's table, so
                    // it always refers to the table most recently edited here. The retention and
                    // event branches leave DtItens unchanged.
                    this.DtItens = this.DtItensFolha;
                }
                else if (tcDetalhe.SelectedTab == tabRecibo)
                {
                    rowIndex = getIndiceItemEdicao(gridViewRecibo);

                    if (rowIndex >= 0)
                    {
                        DtItensRecibo.DefaultView[rowIndex].Row["nu_recibo"] = mskRecibo.Text.Trim();
                        DtItensRecibo.DefaultView[rowIndex].Row["dt_emissao"] = mskDataRecibo.Text;
                        DtItensRecibo.DefaultView[rowIndex].Row["vl_recibo"] = txmValorRecibo.Text;

                        DtItensRecibo.AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = DtItensRecibo.NewRow();

                        dr["nu_recibo"] = mskRecibo.Text.Trim();
                        dr["dt_emissao"] = mskDataRecibo.Text;
                        dr["vl_recibo"] = txmValorRecibo.Text;

                        DtItensRecibo.Rows.Add(dr);

                        gridViewRecibo.DataSource = DtItensRecibo;
                    }

                    this.DtItens = this.DtItensRecibo;
                }
                else if (tcDetalhe.SelectedTab == tabDiaria)
                {
                    rowIndex = getIndiceItemEdicao(gridViewDiaria);

                    if (rowIndex >= 0)
                    {
                        // The CPF is stored after RemoveMask is applied to the selected value,
                        // while the name comes from the selected text of the same control.
                        DtItensDiaria.DefaultView[rowIndex].Row["nu_cpfFunc"] = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(dlBeneficiario.SelectedValue);
                        // nuMatriculaFunc is set outside this method and consumed here, then
                        // cleared to null after the row is written.
                        DtItensDiaria.DefaultView[rowIndex].Row["nu_matricula"] = nuMatriculaFunc;
                        DtItensDiaria.DefaultView[rowIndex].Row["nm_funcionario"] = dlBeneficiario.SelectedText;
                        DtItensDiaria.DefaultView[rowIndex].Row["nm_destinoViagem"] = txtDestino.Text.Trim();
                        DtItensDiaria.DefaultView[rowIndex].Row["dt_saida"] = mskDataSaida.Text;
                        DtItensDiaria.DefaultView[rowIndex].Row["dt_retorno"] = mskDataRetorno.Text;
                        DtItensDiaria.DefaultView[rowIndex].Row["vl_diaria"] = txmValorDiaria.Text;
                        DtItensDiaria.DefaultView[rowIndex].Row["qt_diaria"] = nudQtd.Value;
                        // The total is quantity times daily value, stored as a currency string of
                        // the current culture: quantity 3 and daily value 150.5 give 451.5,
                        // formatted as "C2" with two decimals. The decimal quantity goes through
                        // ToString and double.Parse, and the daily value text must parse as a
                        // double in the current culture or this throws.
                        DtItensDiaria.DefaultView[rowIndex].Row["vl_total"] = (double.Parse(nudQtd.Value.ToString()) * double.Parse(txmValorDiaria.Text)).ToString("C2");

                        DtItensDiaria.AcceptChanges();
                        // Clearing the registration number stops the next diária item from
                        // inheriting it when no new beneficiary is chosen.
                        nuMatriculaFunc = null;
                    }
                    else
                    {
                        DataRow dr = DtItensDiaria.NewRow();

                        dr["nu_cpfFunc"] = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(dlBeneficiario.SelectedValue);
                        dr["nu_matricula"] = nuMatriculaFunc;
                        dr["nm_funcionario"] = dlBeneficiario.SelectedText;
                        dr["nm_destinoViagem"] = txtDestino.Text.Trim();
                        dr["dt_saida"] = mskDataSaida.Text;
                        dr["dt_retorno"] = mskDataRetorno.Text;
                        dr["vl_diaria"] = txmValorDiaria.Text;
                        dr["qt_diaria"] = nudQtd.Value;
                        dr["vl_total"] = (double.Parse(nudQtd.Value.ToString()) * double.Parse(txmValorDiaria.Text)).ToString("C2");

                        DtItensDiaria.Rows.Add(dr);

                        gridViewDiaria.DataSource = DtItensDiaria;
                        // Same reset as on the edit path, so after either path the registration
                        // number is null.
                        nuMatriculaFunc = null;
                    }

                    this.DtItens = this.DtItensDiaria;
                }
                else if (tcDetalhe.SelectedTab == tabBilhete)
                {
                    rowIndex = getIndiceItemEdicao(gridViewBilhete);

                    if (rowIndex >= 0)
                    {
                        // Edits to the ticket row are written straight into the row with no
                        // AcceptChanges call, unlike the other tabs.
                        DtItensBilhete.DefaultView[rowIndex].Row["nu_bilhete"] = mskBilhete.Text.Trim();
                        DtItensBilhete.DefaultView[rowIndex].Row["nu_cpfBeneficiario"] = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskBeneficiario.Text.Trim());
                        DtItensBilhete.DefaultView[rowIndex].Row["nm_Beneficiario"] = txtNomeBeneficiario.Text.Trim();
                        DtItensBilhete.DefaultView[rowIndex].Row["dt_emissao"] = mskEmissaoBilhete.Text.Trim();
                        DtItensBilhete.DefaultView[rowIndex].Row["nm_destinoViagem"] = txtDestinoBilhete.Text.Trim();
                        DtItensBilhete.DefaultView[rowIndex].Row["dt_saida"] = mskSaidaBilhete.Text.Trim();
                        DtItensBilhete.DefaultView[rowIndex].Row["dt_chegada"] = mskChegadaBilhete.Text.Trim();
                        DtItensBilhete.DefaultView[rowIndex].Row["vl_bilhete"] = mskValorBilhete.Text.Trim();
                    }
                    else
                    {
                        DataRow dr = DtItensBilhete.NewRow();

                        dr["nu_bilhete"] = mskBilhete.Text;
                        // The beneficiary CPF comes from a masked text box and is stored after
                        // RemoveMask, whereas the name is typed separately into
                        // txtNomeBeneficiario.
                        dr["nu_cpfBeneficiario"] = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskBeneficiario.Text.Trim());
                        dr["nm_Beneficiario"] = txtNomeBeneficiario.Text.Trim();
                        dr["dt_emissao"] = mskEmissaoBilhete.Text.Trim();
                        dr["nm_destinoViagem"] = txtDestinoBilhete.Text.Trim();
                        dr["dt_saida"] = mskSaidaBilhete.Text.Trim();
                        dr["dt_chegada"] = mskChegadaBilhete.Text.Trim();
                        dr["vl_bilhete"] = mskValorBilhete.Text.Trim();

                        DtItensBilhete.Rows.Add(dr);

                        gridViewBilhete.DataSource = DtItensBilhete;
                    }

                    this.DtItens = this.DtItensBilhete;
                }
                else if (tcDetalhe.SelectedTab == tabNota)
                {
                    rowIndex = getIndiceItemEdicao(gridViewNota);

                    if (rowIndex >= 0)
                    {
                        // The invoice number is the trimmed selected value of dlNotaFiscal, while
                        // series, state and dates come from their own controls.
                        DtItensNota.DefaultView[rowIndex].Row["nu_notaFiscal"] = dlNotaFiscal.SelectedValue.Trim();
                        DtItensNota.DefaultView[rowIndex].Row["nu_serie"] = mskSerie.Text.Trim();
                        DtItensNota.DefaultView[rowIndex].Row["sg_uf"] = cbbUf.Text;
                        DtItensNota.DefaultView[rowIndex].Row["dt_emissao"] = mskDataNota.Text;
                        DtItensNota.DefaultView[rowIndex].Row["vl_notaFiscal"] = mskValorNota.Text;
                        // The expiry date is optional: when RemoveMask leaves nothing, the column
                        // gets DBNull instead of the raw masked text, so an empty field is not
                        // stored as the mask's literal characters.
                        if (!string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskValidade.Text)))
                            DtItensNota.DefaultView[rowIndex].Row["dt_Validade"] = mskValidade.Text;
                        else
                            DtItensNota.DefaultView[rowIndex].Row["dt_Validade"] = DBNull.Value;

                        DtItensNota.AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = DtItensNota.NewRow();

                        dr["nu_notaFiscal"] = dlNotaFiscal.SelectedValue.Trim();
                        dr["nu_serie"] = mskSerie.Text.Trim();
                        dr["sg_uf"] = cbbUf.Text;
                        dr["dt_emissao"] = mskDataNota.Text;
                        dr["vl_notaFiscal"] = mskValorNota.Text;
                        // Same optional-expiry rule as on the edit path: DBNull when nothing
                        // remains after RemoveMask.
                        if (!string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskValidade.Text)))
                            dr["dt_Validade"] = mskValidade.Text;
                        else
                            dr["dt_Validade"] = DBNull.Value; 

                        DtItensNota.Rows.Add(dr);

                        gridViewNota.DataSource = DtItensNota;
                    }

                    this.DtItens = this.DtItensNota;
                }
                else if (tcDetalhe.SelectedTab == tabRepasse)
                {
                    rowIndex = getIndiceItemEdicao(gridViewRepasse);

                    if (rowIndex >= 0)
                    {
                        // The bank is stored as the selected value of dlBanco, its code rather
                        // than its display text.
                        DtItensRepasse.DefaultView[rowIndex].Row["cd_banco"] = dlBanco.SelectedValue;
                        DtItensRepasse.DefaultView[rowIndex].Row["cd_agencia"] = mskAgencia.Text;
                        DtItensRepasse.DefaultView[rowIndex].Row["nu_contaCorrente"] = mskConta.Text;
                        DtItensRepasse.DefaultView[rowIndex].Row["vl_repasse"] = txmValorRepasse.Text;

                        DtItensRepasse.AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = DtItensRepasse.NewRow();

                        dr["cd_banco"] = dlBanco.SelectedValue;
                        dr["cd_agencia"] = mskAgencia.Text;
                        dr["nu_contaCorrente"] = mskConta.Text;
                        dr["vl_repasse"] = txmValorRepasse.Text;

                        DtItensRepasse.Rows.Add(dr);

                        gridViewRepasse.DataSource = DtItensRepasse;
                    }

                    this.DtItens = this.DtItensRepasse;
                }
                else if (tcDetalhe.SelectedTab == tabDocDiverso)
                {
                    rowIndex = getIndiceItemEdicao(gridViewDoc);

                    if (rowIndex >= 0)
                    {
                        // Document number and name are trimmed, while date and value are stored as
                        // the controls' text.
                        DtItensDoc.DefaultView[rowIndex].Row["nu_Documento"] = mskDoc.Text.Trim();
                        DtItensDoc.DefaultView[rowIndex].Row["nm_documento"] = txtNomeDoc.Text.Trim();
                        DtItensDoc.DefaultView[rowIndex].Row["dt_emissao"] = mskDataDoc.Text;
                        DtItensDoc.DefaultView[rowIndex].Row["vl_documento"] = txmValorDoc.Text;

                        DtItensDoc.AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = DtItensDoc.NewRow();

                        dr["nu_Documento"] = mskDoc.Text.Trim();
                        dr["nm_documento"] = txtNomeDoc.Text.Trim();
                        dr["dt_emissao"] = mskDataDoc.Text;
                        dr["vl_documento"] = txmValorDoc.Text;

                        DtItensDoc.Rows.Add(dr);

                        gridViewDoc.DataSource = DtItensDoc;
                    }

                    this.DtItens = this.DtItensDoc;
                }
            }
        }
        private bool NaoExisteItemDuplicado()
        {
            return true;
        }
        private bool ValidarCamposItens()
        {
            return true;
        }
        /// <summary>
        /// Returns one column of the lookup grid's current row, read through DtConsulta.DefaultView
        /// and trimmed. The grid's current row index is used on the view, so the grid must show the
        /// view in its own order and must have a current cell, otherwise CurrentCell is null and
        /// this throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        /// <summary>
        /// Pressing Enter in the search box runs the same handler as clicking btnBuscar, with the
        /// key event passed on as its EventArgs.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnBuscar_Click(this.btnBuscar, e);
            }
        }
        /// <summary>
        /// Pressing Enter on the lookup grid runs the same handler as clicking btnRetornar, with
        /// the key event passed on as its EventArgs.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnRetornar_Click(this.btnRetornar, e);
            }
        }
        /// <summary>
        /// Restores the striped colors on every row, which also removes the edit mark, so
        /// getIndiceItemEdicao returns -1 on this grid afterwards.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                this.MudarBGCell(grd, i, Color.White);
            }
        }
        /// <summary>
        /// Paints every cell of one row: a color other than white is applied as given, while white
        /// means restore the row's stripe color. The row index must be valid for the grid or the
        /// indexer throws.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    // Odd rows get Lavender and even rows White: row 3 becomes Lavender and row 2
                    // White, so neither color can be mistaken for the edit mark.
                    grd.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }
        /// <summary>
        /// Finds the row being edited by its color alone, with no separate index stored. It scans
        /// from the top and returns the first row whose first cell has back color (255,255,192); if
        /// several rows carry the mark, only the first counts.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                // Only the first cell's style is checked, so a row counts as being edited only
                // when that cell was painted, as MudarBGCell does for all cells of the row.
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            // -1 means no row is marked, and AdicionarItens then appends a new row instead of
            // editing.
            return -1;
        }
    }
}
