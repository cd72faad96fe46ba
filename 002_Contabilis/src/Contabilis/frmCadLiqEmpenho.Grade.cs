/*
 * Keeps the commitment (empenho) summary of a liquidation up to date and drives in-place editing
 * of the form's item grids. ObterResumoEmpenhoGrid loads summary rows through Empenho and totals
 * them with DataTable.Compute into overall, up-to-month and after-month figures. It also binds the
 * grid and stores vlAnuladoLiquidacaoGeral, which later gates both btnBuscarFolha and the Editar
 * menu action. Editing is tracked by colour: the context menu copies a grid row into the tab's
 * inputs and paints it pale yellow, getIndiceItemEdicao finds that row again by colour, and
 * CancelarEdicaoItens clears the inputs and restores the alternating background. Retention
 * additions are checked against getValorLiq before they are added.
 */
using _ixvivex.ContabilisBusinessRules;
using System;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Store;
using Ionic.Zip;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Validations;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadLiqEmpenho : Office2007Form
    {
        #region Var/Property
        /// <summary>
        /// Altera o valor atual do resumo do empenho de cada incluse/alterar/Excluir já processado
        /// </summary>
        /// <user_story>4970</user_story>
        private void ObterResumoEmpenhoGrid()
        {

            // Work happens only with an empenho selected in dlEmpenho and a non-empty txtDotacao.
            // Otherwise every summary field keeps its previous text, and vlAnuladoLiquidacaoGeral
            // and btnBuscarFolha stay as they were.
            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue) && !string.IsNullOrEmpty(txtDotacao.Text))
            {
                // The query is scoped by the CNPJ and reference year held in frmPrincipal, the
                // sqEmpenho and empenho number, and the creditor in cnpjCpfCredor. The result is
                // kept in DtResumo so every Compute below reads the same rows.
                Empenho dao = new Empenho();
                dao.NuCnpj = frmPrincipal.nu_cnpj;
                dao.DtAno = frmPrincipal.anoReferencia;
                dao.SqEmpenho = sqEmpenho;
                dao.NuEmpenho = dlEmpenho.SelectedValue;
                dao.NuCnpjcpffornecredor = cnpjCpfCredor;
                DtResumo = dao.ObterResumoEmpenhoFornecedor();
                // Compute returns DBNull when no row passes the filter, so each total falls back
                // to zero. The "<> 0" filters only skip rows that would add nothing to the sum.
                object totalPago = DtResumo.Compute("sum(vl_pago)", "vl_pago <> 0");
                decimal totPago = decimal.Parse(totalPago == DBNull.Value ? "0.0" : totalPago.ToString());

                object totalLiq = DtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0");
                decimal totLiq = decimal.Parse(totalLiq == DBNull.Value ? "0.0" : totalLiq.ToString());

                object totalApagar = DtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0");
                decimal totApagar = decimal.Parse(totalApagar == DBNull.Value ? "0.0" : totalApagar.ToString());

                object totalAliquidar = DtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0");
                decimal totAliquidar = decimal.Parse(totalAliquidar == DBNull.Value ? "0.0" : totalAliquidar.ToString());

                // Formats with two decimals as currency and strips the "R$ " prefix, so the masked
                // field receives only the numeric part.
                mskTotalLiquidado.Text = totLiq.ToString("C2").Replace("R$ ", "");
                mskTotalPago.Text = totPago.ToString("C2").Replace("R$ ", "");
                mskTotalaLiquidar.Text = totAliquidar.ToString("C2").Replace("R$ ", "");
                mskTotalPagar.Text = totApagar.ToString("C2").Replace("R$ ", "");

                gridViewResumo.DataSource = DtResumo;

                // The empenhado total sums valor over EMP, ALT and REF rows together, so whatever
                // sign the ALT rows carry goes straight into this total.
                object totalEmpenho = DtResumo.Compute("sum(valor)", "tipo in ('EMP','ALT','REF')");
                decimal tot = decimal.Parse(totalEmpenho == DBNull.Value ? "0.0" : totalEmpenho.ToString());

                mskValorEmpenhado.Text = tot.ToString("C2").Replace("R$ ", "");
                // These fields copy the already formatted text of the mskTotal* fields instead of
                // recomputing it.
                mskValorLiquidado.Text = mskTotalLiquidado.Text;
                mskValorALiquidar.Text = mskTotalaLiquidar.Text;
                mskValorPago.Text = mskTotalPago.Text;

                // From here the rows are split by mskDataLiq.AnoMes. Rows whose dt_anoMes is at or
                // before the liquidation month feed the "até mês" figures; the *2 sums further
                // down use only the later rows.
                object empenho = DtResumo.Compute("sum(valor)", "tipo = 'EMP'");
                decimal empenhoInicial = decimal.Parse(empenho == DBNull.Value ? "0.0" : empenho.ToString());

                object reforco = DtResumo.Compute("sum(valor)", "tipo = 'REF' and dt_anoMes <= '" + mskDataLiq.AnoMes + "'");
                decimal reforcoAteMes = decimal.Parse(reforco == DBNull.Value ? "0.0" : reforco.ToString());

                object anulado = DtResumo.Compute("sum(valor)", "tipo = 'ALT' and dt_anoMes <= '" + mskDataLiq.AnoMes + "'");
                // The ALT sum is multiplied by -1 before use. For example, ALT rows summing -100
                // give anuladoAteMes = 100, which is then subtracted in the saldo below.
                decimal anuladoAteMes = decimal.Parse(anulado == DBNull.Value ? "0.0" : anulado.ToString()) * -1;

                object liquidado = DtResumo.Compute("sum(valor)", "tipo = 'LIQ' and dt_anoMes <= '" + mskDataLiq.AnoMes + "'");
                // vl_liquidacaoAnt is taken off the liquidated sum. For example, LIQ rows up to
                // the month summing 800 with vl_liquidacaoAnt at 300 give liquidadoAteMes = 500.
                decimal liquidadoAteMes = decimal.Parse(liquidado == DBNull.Value ? "0.0" : liquidado.ToString()) - vl_liquidacaoAnt;

                object anuladoLiquidacao = DtResumo.Compute("sum(valor)", "tipo = 'ALTLIQ' and dt_anoMes <= '" + mskDataLiq.AnoMes + "'");
                decimal anuladoLiquidAteMes = decimal.Parse(anuladoLiquidacao == DBNull.Value ? "0.0" : anuladoLiquidacao.ToString()) * -1;

                // Same sums as above, restricted to rows whose dt_anoMes is after the liquidation
                // month.
                object reforco2 = DtResumo.Compute("sum(valor)", "tipo = 'REF' and dt_anoMes > '" + mskDataLiq.AnoMes + "'");
                decimal reforco2Ate = decimal.Parse(reforco2 == DBNull.Value ? "0.0" : reforco2.ToString());

                object anulado2 = DtResumo.Compute("sum(valor)", "tipo = 'ALT' and dt_anoMes > '" + mskDataLiq.AnoMes + "'");
                decimal anulado2Ate = decimal.Parse(anulado2 == DBNull.Value ? "0.0" : anulado2.ToString()) * -1;

                object liquidado2 = DtResumo.Compute("sum(valor)", "tipo = 'LIQ' and dt_anoMes > '" + mskDataLiq.AnoMes + "'");
                decimal liquidado2Ate = decimal.Parse(liquidado2 == DBNull.Value ? "0.0" : liquidado2.ToString());

                object anuladoLiquidacao2 = DtResumo.Compute("sum(valor)", "tipo = 'ALTLIQ' and dt_anoMes > '" + mskDataLiq.AnoMes + "'");
                decimal anuladoLiquidAte2 = decimal.Parse(anuladoLiquidacao2 == DBNull.Value ? "0.0" : anuladoLiquidacao2.ToString()) * -1;

                mskTotalReforcadoAteMes.Text = reforcoAteMes.ToString("C2").Replace("R$ ", "");
                mskValorEmpenhadoAteMes.Text = empenhoInicial.ToString("C2").Replace("R$ ", "");
                mskAnuladoEmpAteMes.Text = anuladoAteMes.ToString("C2").Replace("R$ ", "");
                // Saldo do empenho is initial + reinforced − annulled up to the month. Example:
                // EMP 1000, REF 200 and ALT rows summing -100 give 1000 + 200 − 100 = 1100.
                mskSaldoEmpenho.Text = (empenhoInicial + reforcoAteMes - anuladoAteMes).ToString("C2").Replace("R$ ", "");

                mskLiquidadoAteMes.Text = liquidadoAteMes.ToString("C2").Replace("R$ ", "");
                mskAnuladoLiquidacao.Text = anuladoLiquidAteMes.ToString("C2").Replace("R$ ", "");
                // Saldo da liquidação nets the annulled liquidation against the liquidated amount.
                // Example: 500 liquidated and ALTLIQ rows summing -50 give 500 − 50 = 450.
                mskSaldoLiq.Text = (liquidadoAteMes - anuladoLiquidAteMes).ToString("C2").Replace("R$ ", "");

                // The amount still to liquidate up to the month is the empenho saldo minus the
                // liquidation saldo. Continuing the examples: 1100 − 450 = 650.
                mskValorALiquidarAteMes.Text = (empenhoInicial + reforcoAteMes - anuladoAteMes - (liquidadoAteMes - anuladoLiquidAteMes)).ToString("C2").Replace("R$ ", "");

                // Only when Estado is 2 are the ALTLIQ rows of the process in mskProcesso.Text
                // summed. Any other state sets the value to zero, so an amount from an earlier
                // load does not carry over.
                if (Estado == 2)
                {
                    // A DBNull result, meaning no matching ALTLIQ row, becomes zero.
                    object vlAnuLiqGeral = DtResumo.Compute("sum(valor)", "valor <> 0 and tipo = 'ALTLIQ' and numero = '" + mskProcesso.Text + "'");
                    vlAnuladoLiquidacaoGeral = vlAnuLiqGeral == DBNull.Value ? 0 : Convert.ToDecimal(vlAnuLiqGeral);
                }
                else
                    vlAnuladoLiquidacaoGeral = 0;

                // btnBuscarFolha is enabled when no folha summary table exists, when it has no
                // rows, or when the annulled amount is zero or less. It is disabled only when
                // folha rows exist and the annulment is positive, the same condition that blocks
                // folha editing in toolStripMenuItemEditar_Click.
                if (dttItensResumoFolhaLiquidacao != null)
                    btnBuscarFolha.Enabled = dttItensResumoFolhaLiquidacao.Rows.Count <= 0 || vlAnuladoLiquidacaoGeral <= decimal.Zero;
                else
                    btnBuscarFolha.Enabled = true;
            }
        }
        #region Metodos Antigo
        /// <summary>
        /// Altera apenas o valor(VL_EMPENHADO/VL_LIQUIDADO/VL_APAGAR/VL_PAGO) atual NO EMPENHO do DataSet, caso exista registro para o mes de referencia
        /// </summary>
        /// <user_story>4970</user_story>
        private void AtualizaResumoEmpenho()
        {
            // Parameters include dt_anoMes from mskDataLiq, so this summary is for the liquidation
            // month rather than the whole year.
            Hashtable htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["dt_ano"] = frmPrincipal.anoReferencia;
            htParam["dt_anoMes"] = mskDataLiq.AnoMes;
            htParam["nu_empenho"] = dlEmpenho.SelectedValue;
            DataTable resumo = Empenho.ObterResumoEmpenho(htParam);

            if (resumo.Rows.Count > 0)
            {
                // Only the first returned row is read. The committed value shown is empenhado −
                // anulado + reforçado; for example, 1000 − 100 + 200 = 1100.
                mskValorEmpenhado.Text = (double.Parse(resumo.Rows[0]["vl_empenhado"].ToString().Trim()) - double.Parse(resumo.Rows[0]["vl_anulado"].ToString().Trim()) + double.Parse(resumo.Rows[0]["vl_reforcado"].ToString().Trim())).ToString("C2").Replace("R$ ", "");                
                mskValorLiquidado.Text = double.Parse(resumo.Rows[0]["vl_liquidado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                mskValorPago.Text = double.Parse(resumo.Rows[0]["vl_pago"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                mskValorALiquidar.Text = double.Parse(resumo.Rows[0]["vl_aLiquidar"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                // The liquidation value and the cota value both receive the same getValorLiq
                // result.
                mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");

                // Caso naum exista o resumo retorne em branco os campos do resumo do empenho.
            }
            else
            {
                // When the month has no summary row, the header fields are cleared, txtDotacao
                // included. As a result, ObterResumoEmpenhoGrid does nothing until a dotação is
                // filled in again.
                Funcoes.LimparCampo(txtTipoEmp, mskDataEmp, txtDotacao, mskValorEmpenhado, mskValorLiquidado, mskValorPago, mskValorALiquidar,txtFornecedor);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Enter moves focus to the first input of the document type chosen in cbbTipoDoc. Indexes
        /// 0 to 6 map to the folha, recibo, diária, bilhete, nota, repasse and documento inputs;
        /// any other index leaves focus where it is.
        /// </summary>
        private void txtObservacaoLiq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                switch (cbbTipoDoc.SelectedIndex)
                {
                    case 0:
                        cbbMes.Focus();
                        break;
                    case 1:
                        mskRecibo.Focus();
                        break;
                    case 2:
                        mskDataSaida.Focus();
                        break;
                    case 3:
                        mskBilhete.Focus();
                        break;
                    case 4:
                        dlNota.Focus();
                        break;
                    case 5:
                        dlBanco.Focus();
                        break;
                    case 6:
                        mskDoc.Focus();
                        break;
                }
            }
        }

        #region [ GRIDS - EDIÇÃO ]
        /// <summary>
        /// Sets the current cell on any mouse press over a data cell, so the row under a
        /// right-click is the one later read through CurrentCell. Header cells, with index -1, are
        /// ignored.
        /// </summary>
        private void gridViewFolha_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Acts on the tab selected in paginasItem, and only when that tab's grid has rows. It
        /// copies the CurrentCell row into the tab's inputs and marks the row yellow; that colour
        /// is the only record of which row is being edited.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {           
            if (paginasItem.SelectedTab == tabFolha && gridViewFolha.Rows.Count > 0)
            {
                if (Estado == 2)
                {
                    // Folha rows cannot be edited in Estado 2 once folha summary rows exist and
                    // the liquidation has a positive annulled amount.
                    if (dttItensResumoFolhaLiquidacao.Rows.Count > 0 && vlAnuladoLiquidacaoGeral > decimal.Zero)
                    {
                        MessageBox.Show("Não é possivel realizar alteração!\nLiquidação Anulada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                int indice = gridViewFolha.CurrentCell.RowIndex;

                cbbMes.Text = gridViewFolha.Rows[indice].Cells["dt_mesReferencia"].Value.ToString();
                // Money cells have any "R$ " removed, are parsed with the current culture, and are
                // reformatted with two decimals without the symbol.
                txmValorFolha.Text = Convert.ToDouble(gridViewFolha.Rows[indice].Cells["vl_folha"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                // The reset comes first so that only one row of the grid carries the edit
                // highlight.
                ResetarBGGridViewItem(gridViewFolha);
                MudarBGCell(gridViewFolha, indice, Color.FromArgb(255, 255, 192));
                btnCancelarFolha.Visible = true;

            }
            else if (paginasItem.SelectedTab == tabRecibo && gridViewRecibo.Rows.Count > 0)
            {
                int indice = gridViewRecibo.CurrentCell.RowIndex;

                mskRecibo.Text = gridViewRecibo.Rows[indice].Cells["nu_recibo"].Value.ToString();
                mskDataRecibo.Text = gridViewRecibo.Rows[indice].Cells["dt_emissaoRecibo"].Value.ToString();
                txmValorRecibo.Text = Convert.ToDouble(gridViewRecibo.Rows[indice].Cells["vl_recibo"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                ResetarBGGridViewItem(gridViewRecibo);
                MudarBGCell(gridViewRecibo, indice, Color.FromArgb(255, 255, 192));
                btnCancelarRecibo.Visible = true;
            }
            else if (paginasItem.SelectedTab == tabDiaria && gridViewDiaria.Rows.Count > 0)
            {

                int indice = gridViewDiaria.CurrentCell.RowIndex;

                dlFuncionario.SelectedValue = gridViewDiaria.Rows[indice].Cells["nu_cpfFunc"].Value.ToString();
                dlFuncionario.SelectedText = gridViewDiaria.Rows[indice].Cells["nm_funcionario"].Value.ToString();
                // The registration number is kept in a field, not a control, and
                // CancelarEdicaoItens sets it back to null.
                nuMatriculaFunc = gridViewDiaria.Rows[indice].Cells["nu_matricula"].Value.ToString();
                mskDataSaida.Text = gridViewDiaria.Rows[indice].Cells["dt_saida"].Value.ToString();
                mskDataRetorno.Text = gridViewDiaria.Rows[indice].Cells["dt_retorno"].Value.ToString();
                txtDestino.Text = gridViewDiaria.Rows[indice].Cells["nm_destinoViagem"].Value.ToString();
                nudQtd.Value = Convert.ToDecimal(gridViewDiaria.Rows[indice].Cells["qt_diaria"].Value.ToString());
                nudQtd.Text = gridViewDiaria.Rows[indice].Cells["qt_diaria"].Value.ToString();
                txmValorDiaria.Text = Convert.ToDouble(gridViewDiaria.Rows[indice].Cells["vl_diaria"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");


                ResetarBGGridViewItem(gridViewDiaria);
                MudarBGCell(gridViewDiaria, indice, Color.FromArgb(255, 255, 192));
                btnCancelarDiaria.Visible = true;

            }
            else if (paginasItem.SelectedTab == tabBilhete && gridViewBilhete.Rows.Count > 0)
            {

                int indice = gridViewBilhete.CurrentCell.RowIndex;

                mskBilhete.Text = gridViewBilhete.Rows[indice].Cells["nu_bilhete"].Value.ToString();
                mskEmissaoBilhete.Text = gridViewBilhete.Rows[indice].Cells["dt_emissaoBilhete"].Value.ToString();
                mskBeneficiario.Text = gridViewBilhete.Rows[indice].Cells["nu_cpfBeneficiario"].Value.ToString();
                txtNomeBeneficiario.Text = gridViewBilhete.Rows[indice].Cells["nm_Beneficiario"].Value.ToString();
                mskValorBilhete.Text = Convert.ToDouble(gridViewBilhete.Rows[indice].Cells["vl_bilhete"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                mskSaidaBilhete.Text = gridViewBilhete.Rows[indice].Cells["dt_saidaBilhete"].Value.ToString();
                mskChegadaBilhete.Text = gridViewBilhete.Rows[indice].Cells["dt_chegada"].Value.ToString();
                txtDestinoBilhete.Text = gridViewBilhete.Rows[indice].Cells["nm_destinoViagemBilhete"].Value.ToString();

                ResetarBGGridViewItem(gridViewBilhete);
                MudarBGCell(gridViewBilhete, indice, Color.FromArgb(255, 255, 192));
                btnCancelarBilhete.Visible = true;

            }
            else if (paginasItem.SelectedTab == tabNota && gridViewNota.Rows.Count > 0)
            {
                if (Estado == 2)
                {
                    // For notas in Estado 2, editing is refused when the six characters of
                    // txtDotacao starting at index 5 equal "339030", both almoxarifado flags of
                    // frmPrincipal are set, and the annulled amount is positive.
                    if (txtDotacao.Text.Substring(5, 6) == "339030" && frmPrincipal.fl_almoxarifadoIntegrado && frmPrincipal.fl_empresaPossuiAlmoxarifado && vlAnuladoLiquidacaoGeral > decimal.Zero)
                    {
                        MessageBox.Show("Não é possivel realizar alteração!\nLiquidação Anulada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                int indice = gridViewNota.CurrentCell.RowIndex;

                dlNota.SelectedValue = gridViewNota.Rows[indice].Cells["nu_notaFiscal"].Value.ToString();
                // Keeps the note number before editing, normalised through long.Parse, so "000123"
                // is stored as "123". Cancelling resets it to an empty string.
                nuNotaAnterior = long.Parse(dlNota.SelectedValue.Trim()).ToString();
                mskSerie.Text = gridViewNota.Rows[indice].Cells["nu_serie"].Value.ToString();
                cbbUf.Text = gridViewNota.Rows[indice].Cells["sg_uf"].Value.ToString();
                mskValidade.Text = gridViewNota.Rows[indice].Cells["dt_validade"].Value.ToString();

                mskDataNota.Text = gridViewNota.Rows[indice].Cells["dt_emissao"].Value.ToString();
                mskValorNota.Text = Convert.ToDouble(gridViewNota.Rows[indice].Cells["vl_notaFiscal"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                ResetarBGGridViewItem(gridViewNota);
                MudarBGCell(gridViewNota, indice, Color.FromArgb(255, 255, 192));
                btnCancelarNota.Visible = true;

            }
            else if (paginasItem.SelectedTab == tabRepasse && gridViewRepasse.Rows.Count > 0)
            {

                int indice = gridViewRepasse.CurrentCell.RowIndex;

                dlBanco.SelectedValue = gridViewRepasse.Rows[indice].Cells["cd_banco"].Value.ToString();
                mskAgencia.Text = gridViewRepasse.Rows[indice].Cells["cd_agencia"].Value.ToString();
                mskConta.Text = gridViewRepasse.Rows[indice].Cells["nu_contaCorrente"].Value.ToString();
                txmValorRepasse.Text = Convert.ToDouble(gridViewRepasse.Rows[indice].Cells["vl_repasse"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                ResetarBGGridViewItem(gridViewRepasse);
                MudarBGCell(gridViewRepasse, indice, Color.FromArgb(255, 255, 192));
                btnCancelarRepasse.Visible = true;
                // The agency mask is changed after the text has been assigned.
                mskAgencia.Mask = "AAAAAAA";

            }
            else if (paginasItem.SelectedTab == tabDocDiverso && gridViewDoc.Rows.Count > 0)
            {

                int indice = gridViewDoc.CurrentCell.RowIndex;

                mskDoc.Text = gridViewDoc.Rows[indice].Cells["nu_documento"].Value.ToString();
                txtNomeDoc.Text = gridViewDoc.Rows[indice].Cells["nm_Documento"].Value.ToString();
                mskDataDoc.Text = gridViewDoc.Rows[indice].Cells["dt_emissaoDoc"].Value.ToString();
                txmValorDoc.Text = Convert.ToDouble(gridViewDoc.Rows[indice].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");


                ResetarBGGridViewItem(gridViewDoc);
                MudarBGCell(gridViewDoc, indice, Color.FromArgb(255, 255, 192));
                btnCancelarDoc.Visible = true;

            }
            else if (paginasItem.SelectedTab == tabRetencao && gridViewRetencao.Rows.Count > 0)
            {

                int indice = gridViewRetencao.CurrentCell.RowIndex;

                dlContaRetencao.SelectedValue = gridViewRetencao.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                dlContaRetencao.SelectedText = gridViewRetencao.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                // The retention account becomes read-only while its row is being edited and is
                // released again in CancelarEdicaoItens.
                dlContaRetencao.ReadOnlyValue = true;
                mskValorRetencao.Text = Convert.ToDouble(gridViewRetencao.Rows[indice].Cells["vl_retencao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                ResetarBGGridViewItem(gridViewRetencao);
                MudarBGCell(gridViewRetencao, indice, Color.FromArgb(255, 255, 192));
                btnCancelarRetencao.Visible = true;

            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao && gridViewEventoLiq.Rows.Count > 0)
            {

                int indice = gridViewEventoLiq.CurrentCell.RowIndex;

                // The selected value is built as "D - debit | C - credit" from the account codes,
                // and the label shows the account names split over two lines.
                dlItemSubEventoLiq.SelectedValue = "D - " + gridViewEventoLiq.Rows[indice].Cells["cd_contaDebitada"].Value.ToString() + " | C - " + gridViewEventoLiq.Rows[indice].Cells["cd_contaCreditada"].Value.ToString();
                lblItemSubEvento.Text = "D - " + gridViewEventoLiq.Rows[indice].Cells["nm_contaDebitada"].Value.ToString() + "\n | C - " + gridViewEventoLiq.Rows[indice].Cells["nm_contaCreditada"].Value.ToString();
                mskValorEvento.Text = Convert.ToDouble(gridViewEventoLiq.Rows[indice].Cells["vl_evento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                ResetarBGGridViewItem(gridViewEventoLiq);
                MudarBGCell(gridViewEventoLiq, indice, Color.FromArgb(255, 255, 192));
                btnCancelarEventoLiq.Visible = true;

            }
        }
        /// <summary>
        /// Passing White to MudarBGCell restores each row's normal alternating colour, which
        /// removes any edit highlight from the grid.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }
        /// <summary>
        /// Any colour other than White paints every cell of the row. White means restore instead:
        /// odd rows become Lavender and even rows White, so row 3 turns Lavender and row 4 White.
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
                    grd.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }
        /// <summary>
        /// Returns the first row whose first cell has the edit highlight colour, or -1 when none
        /// does. This works because MudarBGCell paints every column, including column 0.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        private void btnCancelarFolha_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }
        /// <summary>
        /// Clears the inputs of the selected tab, hides its cancel button and removes the grid
        /// highlight, so getIndiceItemEdicao then returns -1. Some tabs also reset their own state:
        /// diária resets nudQtd to 1 and the registration number, nota clears nuNotaAnterior,
        /// retenção unlocks the account, and evento clears its label.
        /// </summary>
        private void CancelarEdicaoItens()
        {
            if (paginasItem.SelectedTab == tabFolha)
            {
                Funcoes.LimparCampo(tabFolha);
                btnCancelarFolha.Visible = false;
                ResetarBGGridViewItem(gridViewFolha);
            }
            else if (paginasItem.SelectedTab == tabRecibo)
            {
                Funcoes.LimparCampo(tabRecibo);
                btnCancelarRecibo.Visible = false;
                ResetarBGGridViewItem(gridViewRecibo);
            }
            else if (paginasItem.SelectedTab == tabDiaria)
            {
                Funcoes.LimparCampo(tabDiaria);
                nudQtd.Value = 1;
                btnCancelarDiaria.Visible = false;
                nuMatriculaFunc = null;
                ResetarBGGridViewItem(gridViewDiaria);
            }
            else if (paginasItem.SelectedTab == tabBilhete)
            {
                Funcoes.LimparCampo(tabBilhete);
                btnCancelarBilhete.Visible = false;
                ResetarBGGridViewItem(gridViewBilhete);
            }
            else if (paginasItem.SelectedTab == tabNota)
            {
                Funcoes.LimparCampo(tabNota);
                btnCancelarNota.Visible = false;
                ResetarBGGridViewItem(gridViewNota);
                nuNotaAnterior = "";
            }
            else if (paginasItem.SelectedTab == tabRepasse)
            {
                Funcoes.LimparCampo(tabRepasse);
                btnCancelarRepasse.Visible = false;
                ResetarBGGridViewItem(gridViewRepasse);
            }
            else if (paginasItem.SelectedTab == tabDocDiverso)
            {
                Funcoes.LimparCampo(tabDocDiverso);
                btnCancelarDoc.Visible = false;
                ResetarBGGridViewItem(gridViewDoc);
            }
            else if (paginasItem.SelectedTab == tabRetencao)
            {
                Funcoes.LimparCampo(tabRetencao);
                btnCancelarRetencao.Visible = false;
                dlContaRetencao.ReadOnlyValue = false;
                ResetarBGGridViewItem(gridViewRetencao);
            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao)
            {
                Funcoes.LimparCampo(tabEventoLiquidacao);
                lblItemSubEvento.Text = "";
                btnCancelarEventoLiq.Visible = false;
                ResetarBGGridViewItem(gridViewEventoLiq);
            }
        }
        /// <summary>
        /// On the retention tab the menu is not offered while pnRetencao is hidden.
        /// </summary>
        private void gridViewFolha_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (paginasItem.SelectedTab == tabRetencao && !pnRetencao.Visible)
                return;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the clicked cell, so the cell's display rectangle is
                // added to place the menu at the pointer within the grid.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }
        #endregion

        #region [ GRIDS - REMOÇÃO ]
        /// <summary>
        /// Adds a retention only when Estado is 1 or 2, the value field is enabled, the tab's
        /// required controls are valid, no duplicate is found, and ValidaRetencao passes.
        /// Afterwards the inputs are cleared, mskValorRetido is recomputed from getValorRetencao,
        /// and any highlighted edit is ended.
        /// </summary>
        private void btnAddRet_Click(object sender, EventArgs e)
        {
            if ((Estado == 1 || Estado == 2) && mskValorRetencao.Enabled)
            {
                if (RequiredControls.IsValid(tabRetencao, null))
                {
                    if (NaoExisteItemDuplicadoRet() && ValidaRetencao())
                    {
                        #region [ ADICIONAR ]
                        AdicionarItens();
                        Funcoes.LimparCampo(dlContaRetencao, mskValorRetencao, mskPercentualRetencao);
                        mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                        CancelarEdicaoItens();
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// When a row is highlighted for editing, its previous value is read from
        /// DtItensRet.DefaultView at the grid's index and taken out of the total, so the edited row
        /// is not counted twice. Example: 300 already retained, a row changed from 100 to 150, and
        /// 340 liquidated give 300 − 100 + 150 = 350 &gt; 340, so the change is rejected.
        /// </summary>
        private bool ValidaRetencao()
        {
            decimal vlRetido;
            vlRetido = 0;

            int indice = getIndiceItemEdicao(gridViewRetencao);
            if (indice >= 0)
            {
                vlRetido = decimal.Parse(DtItensRet.DefaultView[indice].Row["vl_retencao"].ToString());
            }

            // A zero retention value is refused and focus returns to the value field.
            if (decimal.Parse(mskValorRetencao.Text) == decimal.Zero)
            {
                MessageBox.Show("O valor Retido não pode ser 0,00", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Funcoes.FocarCampo(mskValorRetencao);
                return false;
            }
            else if (getValorRetencao() - vlRetido + decimal.Parse(mskValorRetencao.Text) > getValorLiq())
            {
                MessageBox.Show("O valor Retido não pode ser maior que o valor Liquidado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Funcoes.FocarCampo(mskValorRetencao);
                return false;
            }

            return true;
        }
        #endregion
    }
}
