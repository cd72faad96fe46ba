/*
 * Keeps the liquidation form's item grids in step with their input fields. Each item tab's fields
 * are written into a DataTable that backs that tab's grid, either overwriting the row picked for
 * editing or appending a new one, and rows ticked in a grid's first column are deleted. Seven
 * document tabs share DtItens, retentions use DtItensRet and sub-events use DtItensSubEventoLiq,
 * each created on first use with the columns of the tab that needed it. RemoverItem discards an
 * emptied DtItens while Estado is Novo or Clonando, so a later add can rebuild it, and re-runs
 * bloquearEventoPcasp after sub-event removals. LimpaCampoItem blanks the selected tab's inputs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro.Utils;
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Contabilis;
using Contabilis.Properties;
using FastReport;
using Ionic.Zip;
using Zip = Ionic.Zip;

namespace Contabilis
{
    public partial class frmCadLiqEmpenho : Office2007Form
    {
        /// <summary>
        /// Writes the selected tab's input fields into that tab's backing table.
        /// getIndiceItemEdicao picks the mode: a non-negative index overwrites that row of the
        /// table's DefaultView, and a negative one appends a new row. The index counts positions in
        /// DefaultView, so it follows the view's order, not the order of Rows. Values go in as
        /// control text, since DataColumn(name) gives a string column by default. A tab not tested
        /// below changes no table.
        /// </summary>
        private void AdicionarItens()
        {
            if (paginasItem.SelectedTab == tabFolha)
            {
                // DtItens is shared by this tab and the six document tabs after it, and columns
                // are only added when it is null, so the table keeps the schema of the tab that
                // created it; writing a column name it lacks makes the DataRow indexer throw
                // ArgumentException.
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("dt_anoReferencia"));
                    DtItens.Columns.Add(new DataColumn("dt_mesReferencia"));
                    // descricao_folha is created but neither branch below writes it, so it stays
                    // empty for rows saved here.
                    DtItens.Columns.Add(new DataColumn("descricao_folha"));
                    DtItens.Columns.Add(new DataColumn("vl_folha"));
                }

                int Indice = getIndiceItemEdicao(gridViewFolha);
                if ((Indice >= 0))
                {
                    // The year is always taken from frmPrincipal.anoReferencia, not from any field
                    // on this tab.
                    DtItens.DefaultView[Indice].Row["dt_anoReferencia"] = frmPrincipal.anoReferencia;
                    DtItens.DefaultView[Indice].Row["dt_mesReferencia"] = cbbMes.Text;
                    DtItens.DefaultView[Indice].Row["vl_folha"] = txmValorFolha.Text;
                    // AcceptChanges works on the whole table, so it also commits rows still in the
                    // Added state from earlier appends.
                    DtItens.AcceptChanges();
                }
                else
                {
                    // Add mode leaves the new row in the Added state; resetting DataSource on each
                    // add also binds a table that was just created.
                    DataRow newRow = DtItens.NewRow();
                    newRow["dt_anoReferencia"] = frmPrincipal.anoReferencia;
                    newRow["dt_mesReferencia"] = cbbMes.Text;
                    newRow["vl_folha"] = txmValorFolha.Text;
                    DtItens.Rows.Add(newRow);
                    gridViewFolha.DataSource = DtItens;
                }
            }
            else if (paginasItem.SelectedTab == tabRecibo)
            {
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("nu_recibo"));
                    DtItens.Columns.Add(new DataColumn("dt_emissao"));
                    DtItens.Columns.Add(new DataColumn("vl_recibo"));
                }

                int Indice = getIndiceItemEdicao(gridViewRecibo);
                if ((Indice >= 0))
                {
                    // The receipt number is trimmed; the date and value are stored exactly as the
                    // controls return them.
                    DtItens.DefaultView[Indice].Row["nu_recibo"] = mskRecibo.Text.Trim();
                    DtItens.DefaultView[Indice].Row["dt_emissao"] = mskDataRecibo.Text;
                    DtItens.DefaultView[Indice].Row["vl_recibo"] = txmValorRecibo.Text;
                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow newRow = DtItens.NewRow();
                    newRow["nu_recibo"] = mskRecibo.Text.Trim();
                    newRow["dt_emissao"] = mskDataRecibo.Text;
                    newRow["vl_recibo"] = txmValorRecibo.Text;
                    DtItens.Rows.Add(newRow);
                    gridViewRecibo.DataSource = DtItens;
                }
            }
            else if (paginasItem.SelectedTab == tabDiaria)
            {
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("nu_cpfFunc"));
                    DtItens.Columns.Add(new DataColumn("nm_funcionario"));
                    DtItens.Columns.Add(new DataColumn("nu_matricula"));
                    DtItens.Columns.Add(new DataColumn("nm_destinoViagem"));
                    DtItens.Columns.Add(new DataColumn("dt_saida"));
                    DtItens.Columns.Add(new DataColumn("dt_retorno"));
                    DtItens.Columns.Add(new DataColumn("vl_diaria"));
                    DtItens.Columns.Add(new DataColumn("qt_diaria"));
                    DtItens.Columns.Add(new DataColumn("vl_total"));
                }

                int Indice = getIndiceItemEdicao(gridViewDiaria);
                if ((Indice >= 0))
                {
                    // The CPF is stored after RemoveMask, next to the selected employee's display
                    // text and the current nuMatriculaFunc field.
                    DtItens.DefaultView[Indice].Row["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                    DtItens.DefaultView[Indice].Row["nm_funcionario"] = dlFuncionario.SelectedText;
                    DtItens.DefaultView[Indice].Row["nu_matricula"] = nuMatriculaFunc;
                    DtItens.DefaultView[Indice].Row["nm_destinoViagem"] = txtDestino.Text.Trim();
                    DtItens.DefaultView[Indice].Row["dt_saida"] = mskDataSaida.Text;
                    DtItens.DefaultView[Indice].Row["dt_retorno"] = mskDataRetorno.Text;
                    DtItens.DefaultView[Indice].Row["vl_diaria"] = txmValorDiaria.Text;
                    DtItens.DefaultView[Indice].Row["qt_diaria"] = nudQtd.Value;
                    // Total is quantity times daily value, both parsed as double under the current
                    // culture and formatted as currency with two decimals; 3 days at 150 gives 450
                    // in that format. An empty or non-numeric value makes double.Parse throw here,
                    // after the fields above are already overwritten and before AcceptChanges.
                    DtItens.DefaultView[Indice].Row["vl_total"] = (double.Parse(nudQtd.Value.ToString()) * double.Parse(txmValorDiaria.Text)).ToString("C2");
                    DtItens.AcceptChanges();

                    // Clearing nuMatriculaFunc after each save keeps the next daily item from
                    // picking up this employee's registration number.
                    nuMatriculaFunc = null;
                }
                else
                {
                    DataRow newRow = DtItens.NewRow();
                    newRow["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                    newRow["nm_funcionario"] = dlFuncionario.SelectedText;
                    newRow["nu_matricula"] = nuMatriculaFunc;
                    newRow["nm_destinoViagem"] = txtDestino.Text.Trim();
                    newRow["dt_saida"] = mskDataSaida.Text;
                    newRow["dt_retorno"] = mskDataRetorno.Text;
                    newRow["vl_diaria"] = txmValorDiaria.Text;
                    newRow["qt_diaria"] = nudQtd.Value;
                    // Here a parse failure throws before Rows.Add, so no partial row is appended.
                    newRow["vl_total"] = (double.Parse(nudQtd.Value.ToString()) * double.Parse(txmValorDiaria.Text)).ToString("C2");
                    DtItens.Rows.Add(newRow);
                    gridViewDiaria.DataSource = DtItens;

                    nuMatriculaFunc = null;
                }
            }
            else if (paginasItem.SelectedTab == tabBilhete)
            {
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("nu_bilhete"));
                    DtItens.Columns.Add(new DataColumn("nu_cpfBeneficiario"));
                    DtItens.Columns.Add(new DataColumn("nm_Beneficiario"));
                    DtItens.Columns.Add(new DataColumn("dt_emissao"));
                    DtItens.Columns.Add(new DataColumn("nm_destinoViagem"));
                    DtItens.Columns.Add(new DataColumn("dt_saida"));
                    DtItens.Columns.Add(new DataColumn("dt_chegada"));
                    DtItens.Columns.Add(new DataColumn("vl_bilhete"));
                }

                int Indice = getIndiceItemEdicao(gridViewBilhete);
                if ((Indice >= 0))
                {
                    // Every field is trimmed in this branch, and it has no AcceptChanges call, so
                    // the edited row stays in the Modified state.
                    DtItens.DefaultView[Indice].Row["nu_bilhete"] = mskBilhete.Text.Trim();
                    DtItens.DefaultView[Indice].Row["nu_cpfBeneficiario"] = mskBeneficiario.Text.Trim().RemoveMask();
                    DtItens.DefaultView[Indice].Row["nm_Beneficiario"] = txtNomeBeneficiario.Text.Trim();
                    DtItens.DefaultView[Indice].Row["dt_emissao"] = mskEmissaoBilhete.Text.Trim();
                    DtItens.DefaultView[Indice].Row["nm_destinoViagem"] = txtDestinoBilhete.Text.Trim();
                    DtItens.DefaultView[Indice].Row["dt_saida"] = mskSaidaBilhete.Text.Trim();
                    DtItens.DefaultView[Indice].Row["dt_chegada"] = mskChegadaBilhete.Text.Trim();
                    DtItens.DefaultView[Indice].Row["vl_bilhete"] = mskValorBilhete.Text.Trim();
                }
                else
                {
                    DataRow newRow = DtItens.NewRow();
                    // In add mode the ticket number goes in as typed, without Trim.
                    newRow["nu_bilhete"] = mskBilhete.Text;
                    newRow["nu_cpfBeneficiario"] = mskBeneficiario.Text.Trim().RemoveMask();
                    newRow["nm_Beneficiario"] = txtNomeBeneficiario.Text.Trim();
                    newRow["dt_emissao"] = mskEmissaoBilhete.Text.Trim();
                    newRow["nm_destinoViagem"] = txtDestinoBilhete.Text.Trim();
                    newRow["dt_saida"] = mskSaidaBilhete.Text.Trim();
                    newRow["dt_chegada"] = mskChegadaBilhete.Text.Trim();
                    newRow["vl_bilhete"] = mskValorBilhete.Text.Trim();
                    DtItens.Rows.Add(newRow);
                    gridViewBilhete.DataSource = DtItens;
                }
            }
            else if (paginasItem.SelectedTab == tabNota)
            {
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("nu_notaFiscal"));
                    // nu_serie is declared as string explicitly, the same type every other column
                    // here gets by default.
                    DtItens.Columns.Add(new DataColumn("nu_serie", System.Type.GetType("System.String")));
                    DtItens.Columns.Add(new DataColumn("sg_uf"));
                    DtItens.Columns.Add(new DataColumn("dt_emissao"));
                    DtItens.Columns.Add(new DataColumn("vl_notaFiscal"));
                    DtItens.Columns.Add(new DataColumn("dt_Validade"));
                }

                int Indice = getIndiceItemEdicao(gridViewNota);
                if ((Indice >= 0))
                {
                    DtItens.DefaultView[Indice].Row["nu_notaFiscal"] = dlNota.SelectedValue.Trim();
                    DtItens.DefaultView[Indice].Row["nu_serie"] = mskSerie.Text.Trim();
                    DtItens.DefaultView[Indice].Row["sg_uf"] = cbbUf.Text;
                    DtItens.DefaultView[Indice].Row["dt_emissao"] = mskDataNota.Text;
                    DtItens.DefaultView[Indice].Row["vl_notaFiscal"] = mskValorNota.Text;

                    // Validity is optional: when nothing is left after RemoveMask, DBNull is
                    // stored instead of the control's text, so an untouched field reads as null.
                    if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                        DtItens.DefaultView[Indice].Row["dt_Validade"] = mskValidade.Text;
                    else
                        DtItens.DefaultView[Indice].Row["dt_Validade"] = (object)DBNull.Value;

                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow dr = DtItens.NewRow();
                    dr["nu_notaFiscal"] = dlNota.SelectedValue.Trim();
                    dr["nu_serie"] = mskSerie.Text.Trim();
                    dr["sg_uf"] = cbbUf.Text;
                    dr["dt_emissao"] = mskDataNota.Text;
                    dr["vl_notaFiscal"] = mskValorNota.Text;

                    // Same optional-validity rule as in the edit branch above.
                    if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                        dr["dt_Validade"] = mskValidade.Text;
                    else
                        dr["dt_Validade"] = (object)DBNull.Value;

                    DtItens.Rows.Add(dr);
                    gridViewNota.DataSource = DtItens;
                }
            }
            else if (paginasItem.SelectedTab == tabRepasse)
            {
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("cd_banco"));
                    DtItens.Columns.Add(new DataColumn("cd_agencia"));
                    DtItens.Columns.Add(new DataColumn("nu_contaCorrente"));
                    DtItens.Columns.Add(new DataColumn("vl_repasse"));
                }

                int Indice = getIndiceItemEdicao(gridViewRepasse);
                if ((Indice >= 0))
                {
                    // The bank is stored as the selector's SelectedValue; agency, account and
                    // amount are stored untrimmed.
                    DtItens.DefaultView[Indice].Row["cd_banco"] = dlBanco.SelectedValue;
                    DtItens.DefaultView[Indice].Row["cd_agencia"] = mskAgencia.Text;
                    DtItens.DefaultView[Indice].Row["nu_contaCorrente"] = mskConta.Text;
                    DtItens.DefaultView[Indice].Row["vl_repasse"] = txmValorRepasse.Text;
                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow newRow = DtItens.NewRow();
                    newRow["cd_banco"] = dlBanco.SelectedValue;
                    newRow["cd_agencia"] = mskAgencia.Text;
                    newRow["nu_contaCorrente"] = mskConta.Text;
                    newRow["vl_repasse"] = txmValorRepasse.Text;
                    DtItens.Rows.Add(newRow);
                    gridViewRepasse.DataSource = DtItens;
                }
            }
            else if (paginasItem.SelectedTab == tabDocDiverso)
            {
                if ((DtItens == null))
                {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("nu_Documento"));
                    DtItens.Columns.Add(new DataColumn("nm_documento"));
                    DtItens.Columns.Add(new DataColumn("dt_emissao"));
                    DtItens.Columns.Add(new DataColumn("vl_documento"));
                }

                int Indice = getIndiceItemEdicao(gridViewDoc);
                if ((Indice >= 0))
                {
                    DtItens.DefaultView[Indice].Row["nu_Documento"] = mskDoc.Text.Trim();
                    DtItens.DefaultView[Indice].Row["nm_documento"] = txtNomeDoc.Text.Trim();
                    DtItens.DefaultView[Indice].Row["dt_emissao"] = mskDataDoc.Text;
                    DtItens.DefaultView[Indice].Row["vl_documento"] = txmValorDoc.Text;
                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow newRow = DtItens.NewRow();
                    newRow["nu_Documento"] = mskDoc.Text.Trim();
                    newRow["nm_documento"] = txtNomeDoc.Text.Trim();
                    newRow["dt_emissao"] = mskDataDoc.Text;
                    newRow["vl_documento"] = txmValorDoc.Text;
                    DtItens.Rows.Add(newRow);
                    gridViewDoc.DataSource = DtItens;
                }
            }
            else if (paginasItem.SelectedTab == tabRetencao)
            {
                // Retentions use DtItensRet, separate from DtItens, so their columns never have to
                // match whichever document tab built DtItens.
                if ((DtItensRet == null))
                {
                    DtItensRet = new DataTable();
                    DtItensRet.Columns.Add(new DataColumn("cd_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("nm_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("vl_retencao"));
                }

                int Indice = getIndiceItemEdicao(gridViewRetencao);
                if ((Indice >= 0))
                {
                    // Both the account code and the selector's display text are stored, so the
                    // grid row carries the name alongside the code.
                    DtItensRet.DefaultView[Indice].Row["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                    DtItensRet.DefaultView[Indice].Row["nm_contaContabil"] = dlContaRetencao.SelectedText;
                    DtItensRet.DefaultView[Indice].Row["vl_retencao"] = mskValorRetencao.Text;
                    DtItensRet.AcceptChanges();
                }
                else
                {
                    DataRow newRow = DtItensRet.NewRow();
                    newRow["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                    newRow["nm_contaContabil"] = dlContaRetencao.SelectedText;
                    newRow["vl_retencao"] = mskValorRetencao.Text;
                    DtItensRet.Rows.Add(newRow);
                    gridViewRetencao.DataSource = DtItensRet;
                }
            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao)
            {
                // Sub-events get their own table; the sq_liquidacao column is created, but neither
                // branch below fills it.
                if ((DtItensSubEventoLiq == null))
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
                    DtItensSubEventoLiq.Columns.Add(new DataColumn("vl_evento"));
                }

                // The selected value holds the debited and credited accounts separated by '|';
                // each half loses its first four characters and then surrounding spaces. A value
                // without '|', or a half shorter than four characters, throws here before any row
                // is touched, and because parsing runs before the index lookup both branches share
                // it.
                string cdContaContabilD = dlItemSubEventoLiq.SelectedValue.Split('|')[0].Substring(4).Trim();
                string cdContaContabilC = dlItemSubEventoLiq.SelectedValue.Split('|')[1].Substring(4).Trim();

                // Names come from the label text split the same way, but the credited half drops
                // five leading characters instead of four, so the label's second half must be at
                // least five characters long.
                string nomeContaContabilD = lblItemSubEvento.Text.Split('|')[0].Substring(4).Trim();
                string nomeContaContabilC = lblItemSubEvento.Text.Split('|')[1].Substring(5).Trim();

                int Indice = getIndiceItemEdicao(gridViewEventoLiq);
                if ((Indice >= 0))
                {
                    // nu_cnpj and dt_ano come from frmPrincipal.nu_cnpj and
                    // frmPrincipal.anoReferencia, and cd_eventoPcasp from the cdEventoPcasp field
                    // as it stands at save time.
                    DtItensSubEventoLiq.DefaultView[Indice].Row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    DtItensSubEventoLiq.DefaultView[Indice].Row["dt_ano"] = frmPrincipal.anoReferencia;
                    DtItensSubEventoLiq.DefaultView[Indice].Row["cd_eventoPcasp"] = cdEventoPcasp;
                    DtItensSubEventoLiq.DefaultView[Indice].Row["cd_subEventoPcasp"] = dlSubEventoLiq.SelectedValue;

                    DtItensSubEventoLiq.DefaultView[Indice].Row["cd_contaDebitada"] = cdContaContabilD;
                    DtItensSubEventoLiq.DefaultView[Indice].Row["cd_contaCreditada"] = cdContaContabilC;

                    DtItensSubEventoLiq.DefaultView[Indice].Row["nm_contaDebitada"] = nomeContaContabilD;
                    DtItensSubEventoLiq.DefaultView[Indice].Row["nm_contaCreditada"] = nomeContaContabilC;

                    DtItensSubEventoLiq.DefaultView[Indice].Row["vl_evento"] = mskValorEvento.Text;

                    DtItensSubEventoLiq.AcceptChanges();
                }
                else
                {
                    // Add mode fills the same columns as the edit branch, so rows saved either way
                    // have the same content.
                    DataRow newRow = DtItensSubEventoLiq.NewRow();
                    newRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    newRow["dt_ano"] = frmPrincipal.anoReferencia;
                    newRow["cd_eventoPcasp"] = cdEventoPcasp;
                    newRow["cd_subEventoPcasp"] = dlSubEventoLiq.SelectedValue;

                    newRow["cd_contaDebitada"] = cdContaContabilD;
                    newRow["cd_contaCreditada"] = cdContaContabilC;
                    newRow["nm_contaDebitada"] = nomeContaContabilD;
                    newRow["nm_contaCreditada"] = nomeContaContabilC;

                    newRow["vl_evento"] = mskValorEvento.Text;
                    DtItensSubEventoLiq.Rows.Add(newRow);
                    gridViewEventoLiq.DataSource = DtItensSubEventoLiq;
                }
            }
        }

        /// <summary>
        /// Decides whether dlSubEventoLiq is read-only. It is locked once the sub-event table has
        /// at least one row; with no rows it is locked only when dlContasApagar has a value.
        /// Example: no table and an empty dlContasApagar value leave bloquear true and ReadOnlyAll
        /// false, so the selector stays editable; with one row bloquear is false and ReadOnlyAll is
        /// true whatever dlContasApagar holds.
        /// </summary>
        private void bloquearEventoPcasp()
        {
            // A null table counts as having no rows.
            bool bloquear = DtItensSubEventoLiq == null || !(DtItensSubEventoLiq.Rows.Count > 0);

            if (bloquear)
                bloquear = string.IsNullOrEmpty(dlContasApagar.SelectedValue);

            dlSubEventoLiq.ReadOnlyAll = !bloquear;
        }

        /// <summary>
        /// Deletes, from the selected tab's table, every row whose grid checkbox in cell 0 is
        /// ticked, then commits and rebinds that grid. Grid row i is taken to match view row i, so
        /// the grid must list at least as many rows as the table, in view order.
        /// </summary>
        private void RemoverItem()
        {
            // Document tabs share DtItens; the retention and sub-event tabs are excluded here
            // because their own tables are handled below. When the needed table is null no branch
            // runs, but the steps after the branches still do.
            if ((DtItens != null) && ((paginasItem.SelectedTab != tabRetencao) && (paginasItem.SelectedTab != tabEventoLiquidacao)))
            {
                if (paginasItem.SelectedTab == tabFolha)
                {
                    // Walks from the last index down: DataRowView.Delete drops the row from
                    // DefaultView at once and shifts the positions after it, so going downward
                    // keeps every index not yet visited lined up with the grid's rows.
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        // A null cell counts as unticked; any other value is converted from its
                        // text, so it must read as True or False or Convert.ToBoolean throws
                        // FormatException.
                        bool Deletado = (gridViewFolha.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewFolha.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    // AcceptChanges turns the deletions into physical removal before the grid is
                    // rebound to the table.
                    DtItens.AcceptChanges();
                    gridViewFolha.DataSource = DtItens;


                    // When cbbMes is disabled and txmValorFolha is read-only, removing payroll
                    // items also empties the retentions table and resets mskValorRetido to 0,00.
                    if (!cbbMes.Enabled && txmValorFolha.ReadOnly)
                    {
                        if (DtItensRet != null)
                            DtItensRet.Rows.Clear();

                        mskValorRetido.Text = "0,00";
                    }
                }
                else if (paginasItem.SelectedTab == tabRecibo)
                {
                    // Same downward delete pass as the payroll tab, checked against
                    // gridViewRecibo.
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool Deletado = (gridViewRecibo.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewRecibo.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    DtItens.AcceptChanges();
                    gridViewRecibo.DataSource = DtItens;
                }
                else if (paginasItem.SelectedTab == tabDiaria)
                {
                    // Same downward pass; the daily grid's cell 0 decides which rows go.
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool Deletado = (gridViewDiaria.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewDiaria.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    DtItens.AcceptChanges();
                    gridViewDiaria.DataSource = DtItens;
                }
                else if (paginasItem.SelectedTab == tabBilhete)
                {
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool Deletado = (gridViewBilhete.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewBilhete.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    DtItens.AcceptChanges();
                    gridViewBilhete.DataSource = DtItens;
                }
                else if (paginasItem.SelectedTab == tabNota)
                {
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool Deletado = (gridViewNota.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewNota.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    DtItens.AcceptChanges();
                    gridViewNota.DataSource = DtItens;
                }
                else if (paginasItem.SelectedTab == tabRepasse)
                {
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool Deletado = (gridViewRepasse.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewRepasse.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    DtItens.AcceptChanges();
                    gridViewRepasse.DataSource = DtItens;
                }
                else if (paginasItem.SelectedTab == tabDocDiverso)
                {
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool Deletado = (gridViewDoc.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewDoc.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Deletado)
                            DtItens.DefaultView[i].Delete();
                    }

                    DtItens.AcceptChanges();
                    gridViewDoc.DataSource = DtItens;
                }
            }
            else if ((DtItensRet != null) && (paginasItem.SelectedTab == tabRetencao))
            {
                // Retentions get the same downward pass over DtItensRet and gridViewRetencao,
                // without touching DtItens.
                for (int i = DtItensRet.Rows.Count - 1; i >= 0; i--)
                {
                    bool Deletado = (gridViewRetencao.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                    if (Deletado)
                        DtItensRet.DefaultView[i].Delete();
                }

                DtItensRet.AcceptChanges();
                gridViewRetencao.DataSource = DtItensRet;
            }
            else if ((DtItensSubEventoLiq != null) && (paginasItem.SelectedTab == tabEventoLiquidacao))
            {
                // Same pass over the sub-event table and gridViewEventoLiq.
                for (int i = DtItensSubEventoLiq.Rows.Count - 1; i >= 0; i--)
                {
                    bool Deletado = (gridViewEventoLiq.Rows[i].Cells[0].Value != null) ? System.Convert.ToBoolean(gridViewEventoLiq.Rows[i].Cells[0].Value.ToString()) : false;
                    if (Deletado)
                        DtItensSubEventoLiq.DefaultView[i].Delete();
                }

                DtItensSubEventoLiq.AcceptChanges();
                gridViewEventoLiq.DataSource = DtItensSubEventoLiq;

                // Re-evaluates the selector lock, since removing the last sub-event row can make
                // dlSubEventoLiq editable again.
                bloquearEventoPcasp();
            }

            // Runs after every branch, including when the relevant table was null and nothing was
            // deleted.
            CancelarEdicaoItens();

            // While Estado is Novo or Clonando, an emptied DtItens is discarded so the next add
            // rebuilds it with the columns of whatever tab is then selected, and cbbTipoDoc and
            // dlEmpenho are unlocked again. A DtItens that was never created does not trigger this
            // unlock.
            if (((Estado == TipoEstado.Novo) || (Estado == TipoEstado.Clonando)) && ((DtItens != null) && (DtItens.Rows.Count == 0)))
            {
                if (DtItens != null)
                {
                    DtItens = null;
                }

                cbbTipoDoc.Enabled = true;
                dlEmpenho.ReadOnlyAll = false;
            }
        }

        /// <summary>
        /// Blanks the selected tab's input controls with LimparCampo. Only one tab is selected, so
        /// at most one block runs even though the tests are separate ifs. The retention and
        /// sub-event tabs have no block here, so their inputs keep their values.
        /// </summary>
        private void LimpaCampoItem()
        {
            if (paginasItem.SelectedTab == tabFolha)
            {
                // Only the value is cleared; cbbMes keeps its month for the next payroll item.
                _ixvivex.Tauro.Funcoes.LimparCampo(txmValorFolha);
            }
            if (paginasItem.SelectedTab == tabRecibo)
            {
                _ixvivex.Tauro.Funcoes.LimparCampo(mskRecibo, txmValorRecibo, mskDataRecibo);
            }
            if (paginasItem.SelectedTab == tabDiaria)
            {
                // Besides its own fields this block also clears txmValorRecibo, a control used by
                // the receipt tab.
                _ixvivex.Tauro.Funcoes.LimparCampo(mskDataSaida);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskDataRetorno);
                _ixvivex.Tauro.Funcoes.LimparCampo(nudQtd);
                _ixvivex.Tauro.Funcoes.LimparCampo(txtDestino);
                _ixvivex.Tauro.Funcoes.LimparCampo(txmValorDiaria);
                _ixvivex.Tauro.Funcoes.LimparCampo(dlFuncionario);
                _ixvivex.Tauro.Funcoes.LimparCampo(txmValorRecibo);
                // nudQtd is set back to 1 after LimparCampo, so the next daily item starts at one
                // day and the total computed in AdicionarItens is never built on a cleared
                // quantity.
                nudQtd.Value = 1;
            }
            if (paginasItem.SelectedTab == tabBilhete)
            {
                // txtNomeBeneficiario is not in this list, so the beneficiary name carries over to
                // the next ticket.
                _ixvivex.Tauro.Funcoes.LimparCampo(mskBilhete);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskBeneficiario);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskEmissaoBilhete);
                _ixvivex.Tauro.Funcoes.LimparCampo(txtDestinoBilhete);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskSaidaBilhete);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskChegadaBilhete);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskValorBilhete);
            }
            if (paginasItem.SelectedTab == tabNota)
            {
                // mskDataNota, cbbUf and mskValidade are not cleared and carry over to the next
                // note.
                _ixvivex.Tauro.Funcoes.LimparCampo(dlNota);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskSerie);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskValorNota);
            }
            if (paginasItem.SelectedTab == tabRepasse)
            {
                // All four transfer inputs are cleared, including the bank selector.
                _ixvivex.Tauro.Funcoes.LimparCampo(dlBanco);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskAgencia);
                _ixvivex.Tauro.Funcoes.LimparCampo(mskConta);
                _ixvivex.Tauro.Funcoes.LimparCampo(txmValorRepasse);
            }
            if (paginasItem.SelectedTab == tabDocDiverso)
            {
                // mskDataDoc is not cleared, so the next document starts with the previous date.
                _ixvivex.Tauro.Funcoes.LimparCampo(mskDoc);
                _ixvivex.Tauro.Funcoes.LimparCampo(txtNomeDoc);
                _ixvivex.Tauro.Funcoes.LimparCampo(txmValorDoc);
            }
        }
    }
}
