/*
 * Keeps the in-memory list of documents attached to the liquidation being edited on this form.
 * ValidaCampoItem checks the fields of whichever tab is selected in paginasTiposDocs.
 * AdicionarItensDoc then creates DtItensDoc on first use and either overwrites the row under edit
 * or appends a new one. btnRemoverDoc_Click deletes the rows ticked in the grid. Each rebinding of
 * gridViewDocumento ends in the DataBindingComplete handler, which recomputes the liquidation
 * total and locks the document-type combo to the type of the first item. nuMatriculaFunc links the
 * employee search to the Diária rows: it is set by btnFuncionario_Click and cleared after
 * AdicionarItensDoc uses it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using Contabilis;
using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        #region "Rotinas Auxiliares"

        /// <summary>
        /// Validates only the tab currently selected. On the first failed check it shows a message
        /// and returns false; most checks also move focus to the offending control. Tabs with no
        /// branch here, such as Folha, Bilhete and Repasse, fall straight through to return true.
        /// </summary>
        private bool ValidaCampoItem()
        {
            //Validar para liquidação do tipo NOTA
            if (paginasTiposDocs.SelectedTab == tabNota)
            {

                // TryParse leaves valr at 0 when parsing fails, so the single valr == 0 test
                // rejects both non-numeric text (for example "12A") and a literal zero (for
                // example "000").
                long valr = 0;
                long.TryParse(dlNota.SelectedValue, out valr);
                // IsNullOrEmpty is tested first so that Trim is never called on a null value.
                // After trimming, any remaining space means the number has a gap inside it, as in
                // "12 34", and is rejected.
                if (string.IsNullOrEmpty(dlNota.SelectedValue)
                    || dlNota.SelectedValue.Trim().IndexOf(' ') >= 0 ||
                    valr == 0)
                {
                    MessageBox.Show("Número de Nota inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    dlNota.Focus();
                    return false;
                }
                // A masked box holding only its mask characters is empty after RemoveMask, so it
                // counts as not filled in.
                if (string.IsNullOrEmpty(mskDataLiq.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Liquidação deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataLiq.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(mskDataNota.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data de Emissão da Nota Fiscal deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataNota.Focus();
                    return false;
                }

                // Dates are parsed only after both fields have passed the emptiness checks above.
                // Equal dates pass; only an emission date later than the liquidation date is
                // rejected. For example, liquidation 10/03 with emission 11/03 fails.
                if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataNota.Text))
                {
                    MessageBox.Show("A Data de Emissão da Nota Fiscal deve ser menor ou igual à data da Liquidação.",
                            Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    return false;
                }

                // Validade is optional and is compared only when filled in. A validity date equal
                // to the emission date is accepted.
                if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                {
                    if (DateTime.Parse(mskValidade.Text) < DateTime.Parse(mskDataNota.Text))
                    {
                        MessageBox.Show("A Data de Validade deve ser maior ou igual à data da emissão da Nota Fiscal.",
                            Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            //Validar liquidação do tipo DIÁRIA
            else if (paginasTiposDocs.SelectedTab == tabDiaria)
            {
                // The Diária branch checks only the trip dates and the daily value; the
                // liquidation date is not checked here.
                if (string.IsNullOrEmpty(mskDataSaida.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Saída deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataSaida.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data do Retorno deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataRetorno.Focus();
                    return false;
                }

                // A return on the same day as the departure passes; only a return before the
                // departure is rejected.
                if (DateTime.Parse(mskDataRetorno.Text) < DateTime.Parse(mskDataSaida.Text))
                {
                    MessageBox.Show("A Data do retorno deve ser maior ou igual à data da saída.",
                            Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    return false;
                }

                // Only checks that the text parses as a double. Zero or negative values pass, so
                // the daily value is "informed" whenever double.TryParse accepts it.
                double valorDiaria;
                if (!double.TryParse(txmValorDiaria.Text, out valorDiaria))
                {
                    MessageBox.Show("O Valor da Diária deve ser informado.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    txmValorDiaria.Focus();
                    return false;
                }
            }

            //Validar liquidação do tipo DOCUMENTO DIVERSO
            else if (paginasTiposDocs.SelectedTab == tabDocDiverso)
            {
                // Same numeric rule as for the Nota tab: non-numeric or zero gives valr == 0 and
                // is rejected. The Trim call runs directly on mskDoc.Text, with no null test
                // before it.
                long valr = 0;
                long.TryParse(mskDoc.Text, out valr);
                if (mskDoc.Text.Trim().IndexOf(' ') != -1 || valr == 0)
                {
                    MessageBox.Show("Número de Documento inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    mskDoc.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(mskDataLiq.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Liquidação deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataLiq.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(mskDataDocDiv.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data de Emissão do Documento deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataDocDiv.Focus();
                    return false;
                }

                if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataDocDiv.Text))
                {
                    MessageBox.Show("A Data de Emissão do Documento deve ser menor ou igual à data da Liquidação.",
                            Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    return false;
                }
            }

            //Validar liquidação do tipo RECIBO
            else if (paginasTiposDocs.SelectedTab == tabRecibo)
            {
                // The receipt number is optional, so an empty box passes. A filled box is read
                // with long.Parse, and only a value equal to zero, such as "0000", is rejected
                // here.
                if (!string.IsNullOrEmpty(mskNuDocumento.Text) && long.Parse(mskNuDocumento.Text.Trim()) == 0)
                {
                    MessageBox.Show("Número de Recibo inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    mskNuDocumento.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(mskDataLiq.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Liquidação deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataLiq.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(mskDataDoc.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data de Emissão do Recibo deve ser informada.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    mskDataDoc.Focus();
                    return false;
                }

                // Same ordering rule as for the other document types: emission must be on or
                // before the liquidation date.
                if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataDoc.Text))
                {
                    MessageBox.Show("A Data de Emissão do Recibo deve ser menor ou igual à data da Liquidação.",
                            Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    return false;
                }
            }

            // Reached when every check for the selected tab passed, or when the selected tab has
            // no checks at all.
            return true;
        }

        /// <summary>
        /// Writes the sum of vl_documento into mskValorLiq and does nothing if the table does not
        /// exist yet. For example, rows of 100.5 and 20 sum to 120.5, which formats as "R$ 120,50"
        /// and is shown as "120,50" once "R$ " is stripped (when the current culture uses that
        /// symbol).
        /// </summary>
        private void ObterTotalDocumentos()
        {
            if (DtItensDoc != null)
            {
                // The filter counts only rows with a positive value. When no row matches, Compute
                // returns DBNull, and the else branch clears the box.
                object retorno = DtItensDoc.Compute("Sum(vl_documento)", "vl_documento > 0");
                if (retorno != DBNull.Value && retorno != null)
                {
                    mskValorLiq.Text = Convert.ToDouble(retorno).ToString("C2").Replace("R$ ", "");
                }

                else
                {
                    mskValorLiq.Text = "";
                }
            }
        }

        /// <summary>
        /// Builds or updates one item of DtItensDoc from the controls of the selected tab. A
        /// non-negative edit index overwrites that row of DefaultView; otherwise a new row is
        /// appended. The grid is rebound at the end in every case.
        /// </summary>
        private void AdicionarItensDoc()
        {
            if (DtItensDoc == null)
            {
                // The schema is created once and reused by later calls. Only vl_documento and
                // vl_diaria are typed as double; every other column, including qt_diaria, uses the
                // default string type.
                DtItensDoc = new DataTable();
                DtItensDoc.Columns.Add(new DataColumn("dt_documento"));
                DtItensDoc.Columns.Add(new DataColumn("tp_documento"));
                DtItensDoc.Columns.Add(new DataColumn("nu_documento"));
                DtItensDoc.Columns.Add(new DataColumn("vl_documento", typeof (double)));
                DtItensDoc.Columns.Add(new DataColumn("nu_serie"));
                DtItensDoc.Columns.Add(new DataColumn("sg_uf"));
                DtItensDoc.Columns.Add(new DataColumn("dt_validade"));
                DtItensDoc.Columns.Add(new DataColumn("cd_banco"));
                DtItensDoc.Columns.Add(new DataColumn("cd_agencia"));
                DtItensDoc.Columns.Add(new DataColumn("nu_contaCorrente"));
                DtItensDoc.Columns.Add(new DataColumn("nu_cpfBeneficiario"));
                DtItensDoc.Columns.Add(new DataColumn("nm_beneficiario"));
                DtItensDoc.Columns.Add(new DataColumn("nm_destinoViagem"));
                DtItensDoc.Columns.Add(new DataColumn("nm_documento"));
                DtItensDoc.Columns.Add(new DataColumn("nm_documentoDsp"));
                DtItensDoc.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtItensDoc.Columns.Add(new DataColumn("nu_matricula"));
                DtItensDoc.Columns.Add(new DataColumn("dt_saida"));
                DtItensDoc.Columns.Add(new DataColumn("dt_chegada"));
                DtItensDoc.Columns.Add(new DataColumn("qt_diaria"));
                DtItensDoc.Columns.Add(new DataColumn("nm_funcionario"));
                DtItensDoc.Columns.Add(new DataColumn("nm_banco"));
                DtItensDoc.Columns.Add(new DataColumn("vl_diaria", typeof(double)));
            }

            // The index is applied to DtItensDoc.DefaultView, so it refers to the row's position
            // in view order. A negative value selects the append path.
            int indiceItemEdicao = getIndiceItemEdicao(gridViewDocumento);

            //Para Fonte de pagamento FOLHA
            if (paginasTiposDocs.SelectedTab == tabFolha)
            {
                if (indiceItemEdicao >= 0)
                {
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_documento"] = mskDataFolha.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] = mskValorFolha.Text;

                    // AcceptChanges commits the edit so the row goes back to the Unchanged state.
                    DtItensDoc.AcceptChanges();
                }

                else
                {
                    DataRow dr = DtItensDoc.NewRow();

                    // Maps the combo position to the stored type code. Position 6 becomes "99";
                    // any other position becomes "0" plus position+1, so position 0 gives "01" and
                    // position 2 gives "03". BloquearTipoDoc applies the reverse mapping.
                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1))
                                            : "99";
                    // Folha items have no typed-in number, so the number is the current row count
                    // plus one. With two rows already present, the new row gets 3.
                    dr["nu_documento"] = DtItensDoc.Rows.Count + 1;
                    dr["nm_documentoDsp"] = "Folha Pagamento";
                    dr["dt_documento"] = mskDataFolha.Text;
                    dr["vl_documento"] = mskValorFolha.Text;

                    DtItensDoc.Rows.Add(dr);
                }
            }

            //Para Fonte de pagamento RECIBO
            else if (paginasTiposDocs.SelectedTab == tabRecibo)
            {
                if (indiceItemEdicao >= 0)
                {
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_documento"] = mskNuDocumento.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_documento"] = mskDataDoc.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] = mskValorDocumento.Text;

                    DtItensDoc.AcceptChanges();
                }

                else
                {
                    DataRow dr = DtItensDoc.NewRow();

                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex+1))
                                            : "99";
                    dr["nu_documento"] = mskNuDocumento.Text;
                    dr["nm_documentoDsp"] = "Recibo";
                    dr["dt_documento"] = mskDataDoc.Text;
                    dr["vl_documento"] = mskValorDocumento.Text;

                    DtItensDoc.Rows.Add(dr);
                }
            }

            //Para Fonte de pagamento DIÁRIA
            else if (paginasTiposDocs.SelectedTab == tabDiaria)
            {
                if (indiceItemEdicao >= 0)
                {
                    // The display text joins the employee CPF as typed with the two trip dates,
                    // for example "Diária <cpf> - <saída> - <retorno>".
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_documentoDsp"] = "Diária " + mskFuncionario.Text +
                                                                                   " - " + mskDataSaida.Text + " - " +
                                                                                   mskDataRetorno.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_cpfFunc"] = mskFuncionario.Text.RemoveMask();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_funcionario"] = lblFuncionario.Text;
                    // nuMatriculaFunc comes from btnFuncionario_Click. It is cleared after being
                    // written so that a later item cannot silently reuse the same registration.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_matricula"] = nuMatriculaFunc;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_destinoViagem"] = txtDestino.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_saida"] = mskDataSaida.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_chegada"] = mskDataRetorno.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_diaria"] = txmValorDiaria.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["qt_diaria"] = nudQtd.Value;
                    // The document value is quantity times daily value, formatted with "C2" and
                    // with "R$ " stripped. For example, 3 × 150 = 450 gives "450,00" under a
                    // culture that formats it as "R$ 450,00". nudQtd.Value is a decimal, so it is
                    // converted through its string form to double.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] =
                        ((double.Parse(nudQtd.Value.ToString()) * double.Parse(txmValorDiaria.Text)).ToString("C2"))
                            .Replace("R$ ", "");
                    DtItensDoc.AcceptChanges();
                    nuMatriculaFunc = null;
                }

                else
                {
                    DataRow dr = DtItensDoc.NewRow();

                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1))
                                            : "99";
                    // As with Folha, the number is sequential and based on the current row count.
                    dr["nu_documento"] = DtItensDoc.Rows.Count + 1;
                    dr["nm_documentoDsp"] = "Diária " + mskFuncionario.Text + " - " + mskDataSaida.Text + " - " +
                                                mskDataRetorno.Text;
                    dr["nu_cpfFunc"] = mskFuncionario.Text.RemoveMask();
                    dr["nm_funcionario"] = lblFuncionario.Text;
                    dr["nu_matricula"] = nuMatriculaFunc;
                    dr["nm_destinoViagem"] = txtDestino.Text.Trim();
                    dr["dt_saida"] = mskDataSaida.Text;
                    dr["dt_chegada"] = mskDataRetorno.Text;
                    dr["vl_diaria"] = txmValorDiaria.Text;
                    dr["qt_diaria"] = nudQtd.Value;
                    dr["vl_documento"] = ((double.Parse(nudQtd.Value.ToString()) * double.Parse(txmValorDiaria.Text)).ToString("C2"))
                                      .Replace("R$ ", "");

                    DtItensDoc.Rows.Add(dr);
                    nuMatriculaFunc = null;
                }
            }

            //Para Fonte de pagamento BILHETE
            else if (paginasTiposDocs.SelectedTab == tabBilhete)
            {
                if (indiceItemEdicao >= 0)
                {
                    // The Bilhete edit path assigns its fields without calling AcceptChanges,
                    // unlike the other edit paths.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_documento"] = mskBilhete.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_documentoDsp"] = "Bilhete " + mskBeneficiario.Text +
                                                                                   " - " + mskSaidaBilhete.Text + " - " +
                                                                                   mskChegadaBilhete.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_cpfBeneficiario"] = mskBeneficiario.Text.Trim().RemoveMask();
                    // The column is declared as "nm_beneficiario". DataColumnCollection falls back
                    // to a case-insensitive match by name, so "nm_Beneficiario" resolves to that
                    // column. The same applies to "dt_Validade" and "nu_Documento" below.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_Beneficiario"] = txtNomeBeneficiario.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_documento"] = mskEmissaoBilhete.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_destinoViagem"] = txtDestinoBilhete.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_saida"] = mskSaidaBilhete.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_chegada"] = mskChegadaBilhete.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] = mskValorBilhete.Text.Trim();
                }

                else
                {
                    DataRow dr = DtItensDoc.NewRow();

                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1))
                                            : "99";
                    dr["nu_documento"] = mskBilhete.Text;
                    dr["nm_documentoDsp"] = "Bilhete " + mskBeneficiario.Text + " - " + mskSaidaBilhete.Text + " - " +
                                               mskChegadaBilhete.Text;
                    dr["nu_cpfBeneficiario"] = mskBeneficiario.Text.Trim().RemoveMask();
                    dr["nm_Beneficiario"] = txtNomeBeneficiario.Text.Trim();
                    dr["dt_documento"] = mskEmissaoBilhete.Text.Trim();
                    dr["nm_destinoViagem"] = txtDestinoBilhete.Text.Trim();
                    dr["dt_saida"] = mskSaidaBilhete.Text.Trim();
                    dr["dt_chegada"] = mskChegadaBilhete.Text.Trim();
                    dr["vl_documento"] = mskValorBilhete.Text.Trim();

                    DtItensDoc.Rows.Add(dr);
                }

            }

            //Para Fonte de pagamento FATURA
            else if (paginasTiposDocs.SelectedTab == tabNota)
            {
                if (indiceItemEdicao >= 0)
                {
                    // The note number is taken from dlNota.SelectedValue, the value that
                    // ValidaCampoItem checks for the Nota tab.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_documento"] = dlNota.SelectedValue.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_documentoDsp"] = "Nota Fiscal";
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_serie"] = mskSerie.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["sg_uf"] = cbbUf.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_documento"] = mskDataNota.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] = mskValorNota.Text;
                    // Validade is optional. Writing DBNull when the box is empty also clears a
                    // date left over from an earlier version of the row being edited.
                    if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                        DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_Validade"] = mskValidade.Text;
                    else
                        DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_Validade"] = DBNull.Value;
                    DtItensDoc.AcceptChanges();
                }

                else
                {
                    // tp_documento is set only when a row is created; edits never change the type
                    // of an existing item.
                    DataRow dr = DtItensDoc.NewRow();

                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1))
                                            : "99";
                    dr["nu_documento"] = dlNota.SelectedValue.Trim();
                    dr["nm_documentoDsp"] = "Nota Fiscal";
                    dr["nu_serie"] = mskSerie.Text.Trim();
                    dr["sg_uf"] = cbbUf.Text;
                    dr["dt_documento"] = mskDataNota.Text;
                    dr["vl_documento"] = mskValorNota.Text;
                    if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                        dr["dt_Validade"] = mskValidade.Text;
                    else
                        dr["dt_Validade"] = DBNull.Value;
                    DtItensDoc.Rows.Add(dr);
                }
            }

            //Para Fonte de pagamento REPASSE
            else if (paginasTiposDocs.SelectedTab == tabRepasse)
            {
                if (indiceItemEdicao >= 0)
                {
                    // On edit, the Repasse number is also recomputed from the row count. With 3
                    // rows, an edited Repasse row gets the number 4.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_documento"] = DtItensDoc.Rows.Count + 1;
                    // The display text joins bank, branch and account as typed, separated by " -
                    // ".
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_documentoDsp"] = "Repasse " + mskBanco.Text + " - " +
                                                                                   mskAgencia.Text + " - " +
                                                                                   mskConta.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["cd_banco"] = mskBanco.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_banco"] = lblBanco.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["cd_agencia"] = mskAgencia.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_contaCorrente"] = mskConta.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] = txmValorRepasse.Text;
                    DtItensDoc.AcceptChanges();
                }

                else
                {
                    DataRow dr = DtItensDoc.NewRow();

                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1))
                                            : "99";
                    dr["nu_documento"] = DtItensDoc.Rows.Count + 1;
                    dr["nm_documentoDsp"] = "Repasse " + mskBanco.Text + " - " + mskAgencia.Text + " - " +
                                               mskConta.Text;
                    dr["cd_banco"] = mskBanco.Text;
                    dr["nm_banco"] = lblBanco.Text;
                    dr["cd_agencia"] = mskAgencia.Text;
                    dr["nu_contaCorrente"] = mskConta.Text;
                    dr["vl_documento"] = txmValorRepasse.Text;

                    DtItensDoc.Rows.Add(dr);
                }

            }

            //Para Fonte de pagamento DOCUMENTO DIVERSO
            else if (paginasTiposDocs.SelectedTab == tabDocDiverso)
            {
                if (indiceItemEdicao >= 0)
                {
                    // The same free-text name fills both nm_documento and the display column
                    // nm_documentoDsp.
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nu_Documento"] = mskDoc.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_documento"] = txtNomeDoc.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["nm_documentoDsp"] = txtNomeDoc.Text.Trim();
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["dt_documento"] = mskDataDocDiv.Text;
                    DtItensDoc.DefaultView[indiceItemEdicao].Row["vl_documento"] = txmValorDoc.Text;
                    DtItensDoc.AcceptChanges();
                }

                else
                {
                    DataRow dr = DtItensDoc.NewRow();

                    dr["tp_documento"] = cbbTipoDoc.SelectedIndex != 6
                                            ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1))
                                            : "99";
                    dr["nu_Documento"] = mskDoc.Text.Trim();
                    dr["nm_documento"] = txtNomeDoc.Text.Trim();
                    dr["nm_documentoDsp"] = txtNomeDoc.Text.Trim();
                    dr["dt_documento"] = mskDataDocDiv.Text;
                    dr["vl_documento"] = txmValorDoc.Text;

                    DtItensDoc.Rows.Add(dr);
                }
            }

            // Reassigning DataSource rebinds the grid. That raises DataBindingComplete, so the
            // total and the type lock are refreshed after every add or edit.
            gridViewDocumento.DataSource = DtItensDoc;
        }

        /// <summary>
        /// Abandons the current document edit. It passes pnDocumento to Funcoes.LimparCampo, clears
        /// the tracking fields vlDocAnterior and nuLiqAnterior, and calls ResetarBGGridViewItem for
        /// the grid.
        /// </summary>
        private void CancelarEdicaoDocumento()
        {
            Funcoes.LimparCampo(pnDocumento);
            
            // The type combo is reset and focused only when there are no items. Otherwise its
            // selection is left alone, because BloquearTipoDoc keeps it fixed to the type of the
            // existing items.
            if (DtItensDoc == null || DtItensDoc.Rows.Count == 0)
            {
                cbbTipoDoc.SelectedText = "";
                cbbTipoDoc.SelectedIndex = 0;
                cbbTipoDoc.Focus();
            }

            btnCancelarDoc.Visible = false;
            vlDocAnterior = 0;
            nuLiqAnterior = "";
            ResetarBGGridViewItem(gridViewDocumento);
        }

        #endregion
        #region "Botões do Documentos da Liquidação"

        private void btnCancelarDoc_Click(object sender, EventArgs e)
        {
            CancelarEdicaoDocumento();
        }

        /// <summary>
        /// Removal is allowed only while inserting or editing, and only after the user confirms.
        /// Any exception during deletion is passed to Funcoes.TratarExcecao instead of propagating.
        /// </summary>
        private void btnRemoverDoc_Click(object sender, EventArgs e)
        {
            if (Estado == (int)EstadoOperacao.INSERINDO || Estado == (int)EstadoOperacao.EDITANDO)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The loop walks backwards because, with the default row-state filter, a
                        // deleted row leaves DefaultView at once and shifts the indexes after it.
                        // Going from the end keeps the indexes still to be visited valid. Grid row
                        // i is assumed to be the same record as DefaultView[i].
                        for (int row = DtItensDoc.Rows.Count - 1; row >= 0; row--)
                        {
                            // Cell 0 holds the tick mark. A null value there, as for a row never
                            // ticked, counts as not selected.
                            bool marcado = gridViewDocumento.Rows[row].Cells[0].Value != null ? Convert.ToBoolean(gridViewDocumento.Rows[row].Cells[0].Value.ToString()) : false;

                            if (marcado)
                                DtItensDoc.DefaultView[row].Delete();
                        }

                        // AcceptChanges physically removes the rows marked Deleted. Rebinding then
                        // triggers the total and type-lock refresh.
                        DtItensDoc.AcceptChanges();
                        gridViewDocumento.DataSource = DtItensDoc;
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        #endregion

        #region "Eventos do GridViewDocumento"
        /// <summary>
        /// Runs after every bind of the document grid, keeping mskValorLiq and the type combo in
        /// step with DtItensDoc.
        /// </summary>
        private void gridViewDocumento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ObterTotalDocumentos();
            BloquearTipoDoc();
        }

        /// <summary>
        /// Derives the combo position from the first item's type code, reversing the mapping used
        /// in AdicionarItensDoc: "99" gives 6 and "05" gives 4. The combo is then disabled, so
        /// later items are added under the same type. With no items, the combo is enabled again.
        /// </summary>
        private void BloquearTipoDoc()
        {
            if (DtItensDoc != null && DtItensDoc.DefaultView.Count > 0)
            {
                cbbTipoDoc.SelectedIndex = DtItensDoc.DefaultView[0]["tp_documento"].ToString() != "99" ? int.Parse(DtItensDoc.DefaultView[0]["tp_documento"].ToString()) - 1 : 6;
                cbbTipoDoc.Enabled = false;
            }

            else
            {
                cbbTipoDoc.Enabled = true;
            }
        }

        /// <summary>
        /// Having any DataError handler stops DataGridView from showing its default error dialog.
        /// Leaving this body empty means binding errors are silently ignored.
        /// </summary>
        private void gridViewDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// Opens the single-selection employee search while the form is inserting or editing. On
        /// OK, the CPF, name and registration are copied from the chosen row of the dialog's
        /// DefaultView. RemoverEvento runs before the dialog opens, and the finally block restores
        /// events and the cursor even if the dialog throws.
        /// </summary>
        private void btnFuncionario_Click(object sender, EventArgs e)
        {
            if (Estado == (int)EstadoOperacao.INSERINDO || Estado == (int)EstadoOperacao.EDITANDO)
            {
                try
                {
                    RemoverEvento();
                    this.Cursor = Cursors.WaitCursor;

                    //Abrir tela de busca de funcionarios
                    using (frmListFuncionario frm = new frmListFuncionario())
                    {
                        frm.Multiplo = false;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mskFuncionario.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_cpfFunc"].ToString();
                            lblFuncionario.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_funcionario"].ToString();
                            // The registration is kept in nuMatriculaFunc instead of a control.
                            // AdicionarItensDoc reads it for the next Diária item and then clears
                            // it.
                            nuMatriculaFunc = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_matricula"].ToString();
                            
                            Funcoes.MensagemInexistente(lblFuncionario, Funcoes.tipoExistente.sim);
                        }
                    }
                    mskFuncionario.Focus();
                }
                finally
                {
                    AdicionarEvento();
                    this.Cursor = Cursors.Default;
                }
            }
        }
    }
}
