/*
 * Validates, saves and deletes a liquidation built from the form, and swaps the item tabs when the
 * document type changes. The index of cbbTipoDoc (0 Folha de Pagamento through 6 Documento
 * Diverso) drives most of the switches here: which tab is shown, which date rule applies, which
 * LiquidacaoEmpenho item table receives DtItens, and the TpDocumento code. btnGravar_Click runs
 * the save chain in this order: confirm, required controls, ObterResumoEmpenhoGrid, ValidaCampos,
 * Gravar, print, then Preparar(5). The form fields DtItens, Estado, sqProcesso, sqLiquidacao and
 * tipoDocSelecionado carry state between these methods and the rest of the partial class.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadLiqEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis globais

        /// <summary>
        /// Maps a month number given as text to its upper-case Portuguese name, for example "3" or
        /// "03" to "MARÇO". Numbers outside 1 to 12 return null, and text that is not an integer
        /// makes int.Parse throw.
        /// </summary>
        private string getMesExtenso(string mesReferencia)
        {
            string mesExtenso = null;
            switch(int.Parse(mesReferencia))
            {
                case 1: mesExtenso  = "JANEIRO";break;
                case 2: mesExtenso  = "FEVEREIRO"; break;
                case 3: mesExtenso  = "MARÇO"; break;
                case 4: mesExtenso  = "ABRIL"; break;
                case 5: mesExtenso  = "MAIO"; break;
                case 6: mesExtenso  = "JUNHO"; break;
                case 7: mesExtenso  = "JULHO"; break;
                case 8: mesExtenso  = "AGOSTO"; break;
                case 9: mesExtenso  = "SETEMBRO"; break;
                case 10: mesExtenso  = "OUTUBRO"; break;
                case 11: mesExtenso  = "NOVEMBRO"; break;
                case 12: mesExtenso  = "DEZEMBRO"; break;
            }
            return mesExtenso;
        }

        #endregion

        #region Validação dos itens

        /// <summary>
        /// Checks the item dates against the liquidation date, using the rule for the selected
        /// document type. A failing item shows a message and sets the result to false. Diária (2)
        /// and Repasse (5) match no case, so they always pass.
        /// </summary>
        private bool ValidaDatasItens()
        {
            bool retorno = true;

            switch (cbbTipoDoc.SelectedIndex)
            {
                // Folha de Pagamento has no emission date, so each row's reference month is
                // compared with the month in mskDataLiq. Substring(3, 2) reads the MM part of
                // dd/MM/yyyy text. The loop does not stop at the first failure, so each late row
                // shows its own message.
                case 0:
                    if (DtItens != null)
                    {
                        for (int i = 0; i < DtItens.Rows.Count; i++)
                        {
                            if (int.Parse(Funcoes.MesNumerico(DtItens.Rows[i]["dt_mesreferencia"].ToString())) > int.Parse(mskDataLiq.Text.Substring(3, 2)))
                            {
                                MessageBox.Show("O Mês da " + getTipoDocumento() + " deve ser menor ou igual ao mês da Liquidação."
                                    , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                retorno = false;
                            }
                        }
                    }
                    break;
                case 1:
                case 3:
                case 4:
                case 6:
                    // Recibo, Bilhete, Nota Fiscal and Documento Diverso compare each row's
                    // dt_emissao with the liquidation date through a DataTable filter expression.
                    // Any matching row means at least one item was issued after the liquidation.
                    if (DtItens != null)
                    {
                        DataRow[] rows = DtItens.Select("convert(dt_emissao,'System.DateTime') > '" + mskDataLiq.Text + "'");
                        if (rows.Length > 0)
                        {
                            MessageBox.Show("A Data de Emissão de " + getTipoDocumento() + " deve ser menor ou igual à data da Liquidação."
                                    , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            retorno = false;
                        }
                    }
                    break;
            }
            return retorno;
        }

        /// <summary>
        /// Returns the display name of the selected document type for validation messages. The
        /// names follow the same index order as the switches in Gravar and SetDocumento, and an
        /// index outside 0 to 6 gives null.
        /// </summary>
        private string getTipoDocumento()
        {
            string tipo = null;
            switch (cbbTipoDoc.SelectedIndex)
            {
                case 0: tipo = "Folha de Pagamento"; break;
                case 1: tipo = "Recibo"; break;
                case 2: tipo = "Diária"; break;
                case 3: tipo = "Bilhete de Passagem"; break;
                case 4: tipo = "Nota Fiscal"; break;
                case 5: tipo = "Repasse"; break;
                case 6: tipo = "Documento Diverso"; break;
            }
            return tipo;
        }

        /// <summary>
        /// Validates the single item being entered on the visible tab before it joins the item
        /// list. Each check shows a message, usually focuses the offending control, and returns
        /// false at the first failure. A tab with no branch, such as Folha or Repasse, passes
        /// straight to true.
        /// </summary>
        private bool ValidaCampoItem()
        {
            if (paginasItem.SelectedTab == tabNota)
            {
                long value = 0;
                // TryParse leaves value at 0 when the text is not numeric, so the test below
                // rejects non-numeric text the same way as a zero note number.
                long.TryParse(dlNota.SelectedValue, out value);
                if (string.IsNullOrEmpty(dlNota.SelectedValue) || dlNota.SelectedValue.Trim().IndexOf(' ') >= 0 || value == 0)
                {
                    MessageBox.Show("Número de Nota inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlNota.Focus();
                    // Only the invalid-note-number path clears the empenho fields, through
                    // LimparCampoResolucao.
                    LimparCampoResolucao();
                    return false;
                }
                if (string.IsNullOrEmpty(mskDataLiq.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Liquidação deve ser informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataLiq.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(mskDataNota.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data de Emissão da Nota Fiscal deve ser informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataNota.Focus();
                    return false;
                }
                if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataNota.Text))
                {
                    MessageBox.Show("A Data de Emissão da Nota Fiscal não deve ser posterior a data da Liquidação.", Constante.TITULO_INFORMACAO
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
                {
                    if (DateTime.Parse(mskValidade.Text) < DateTime.Parse(mskDataNota.Text))
                    {
                        MessageBox.Show("A Data de Validade deve ser posterior ou igual à data da emissão da Nota Fiscal."
                            , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                // long.Parse followed by ToString drops leading zeros, so "000123" compares equal
                // to a stored "123". The duplicate lookup runs only when the number differs from
                // nuNotaAnterior, which lets an item keep its own number without a prompt.
                if (nuNotaAnterior != long.Parse(dlNota.SelectedValue.Trim()).ToString())
                {
                    Hashtable parameters = new Hashtable();
                    parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parameters["dt_ano"] = frmPrincipal.anoReferencia;
                    parameters["listTipo"] = "NF";
                    parameters["nu_notaFiscal"] = long.Parse(dlNota.SelectedValue.Trim());
                    parameters["nu_cnpjCpfForneCredor"] = cnpjCpfCredor;
                    // Looks up notes with this number from the same credor for the current CNPJ
                    // and year. If the first row already has a positive vl_liquidado, the user
                    // must confirm that the note is liquidated again.
                    DataTable dts = LiquidacaoEmpenho.ConsultarNotasFiscais(parameters);
                    if (dts.Rows.Count > 0)
                    {
                        if (Convert.ToDecimal(dts.Rows[0]["vl_liquidado"]) > 0)
                        {
                            if (MessageBox.Show("A Nota Fiscal já foi liquidada. Deseja liquidar novamente?", Constante.TITULO_CONFIRMACAO
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                dlNota.Focus();
                                return false;
                            }
                        }
                    }
                }
                // The value checks apply only while the note selector is visible and editable. The
                // ceiling vlAliquidarNf is also skipped when dlNota.Offline is set, while the zero
                // and negative checks still apply.
                if (dlNota.Visible && !dlNota.ReadOnlyAll)
                {
                    if (double.Parse(mskValorNota.Text) > vlAliquidarNf && !dlNota.Offline)
                    {
                        // Formats the ceiling as currency and strips the "R$ " prefix, so 1500.5
                        // shows as 1.500,50 when the current culture is Brazilian.
                        MessageBox.Show("O valor da NF não pode ser maior que '" + vlAliquidarNf.ToString("C2").Replace("R$ ", "") + "'."
                            , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskValorNota.Focus();
                        return false;
                    }
                    if (double.Parse(mskValorNota.Text) == 0.00)
                    {
                        MessageBox.Show("O valor da NF não pode ser '0,00'.", Constante.TITULO_INFORMACAO
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskValorNota.Focus();
                        return false;
                    }
                    if (double.Parse(mskValorNota.Text) < 0)
                    {
                        MessageBox.Show("O valor da NF não pode ser negativo.", Constante.TITULO_INFORMACAO
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskValorNota.Focus();
                        return false;
                    }
                }
            }
            else if (paginasItem.SelectedTab == tabDiaria)
            {
                // A Diária needs both travel dates, a return on or after the departure, and a
                // matricula. The matricula in nuMatriculaFunc is filled by SetFuncionarioDiaria
                // when the employee lookup succeeds.
                if (string.IsNullOrEmpty(mskDataSaida.Text.RemoveMask()) || string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask()))
                {
                    MessageBox.Show("As Datas da Saída e do Retorno devem ser informadas.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (DateTime.Parse(mskDataRetorno.Text) < DateTime.Parse(mskDataSaida.Text))
                {
                    MessageBox.Show("A Data do retorno deve ser posterior ou igual à data da saída.",
                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (string.IsNullOrEmpty(nuMatriculaFunc))
                {
                    MessageBox.Show("Funcionário inválido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlFuncionario.Focus();
                    return false;
                }
            }
            else if (paginasItem.SelectedTab == tabDocDiverso)
            {
                long value = 0;
                long.TryParse(mskDoc.Text, out value);
                // The zero check also rejects non-numeric text, because TryParse leaves value at
                // 0. A space inside the trimmed text is rejected as well.
                if (mskDoc.Text.Trim().IndexOf(' ') != -1 || value == 0)
                {
                    MessageBox.Show("Número de Documento inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDoc.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(mskDataLiq.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Liquidação deve ser informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataLiq.Focus();
                    return false;
                }
                if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataDoc.Text))
                {
                    MessageBox.Show("A Data de Emissão do Documento deve ser anterior ou igual à data da Liquidação."
                        , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (paginasItem.SelectedTab == tabRecibo)
            {
                // The receipt number is optional. Only a non-empty number equal to zero is
                // rejected, and non-numeric text makes long.Parse throw.
                if (!string.IsNullOrEmpty(mskRecibo.Text) && long.Parse(mskRecibo.Text.Trim()) == 0)
                {
                    MessageBox.Show("Número de Recibo inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskRecibo.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(mskDataLiq.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data da Liquidação deve ser informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataLiq.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(mskDataRecibo.Text.RemoveMask()))
                {
                    MessageBox.Show("A Data de Emissão do Recibo deve ser informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataRecibo.Focus();
                    return false;
                }
                if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataRecibo.Text))
                {
                    MessageBox.Show("A Data de Emissão do Recibo deve ser anterior ou igual à data da Liquidação."
                        , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (paginasItem.SelectedTab == tabBilhete)
            {
                // The checks for a ticket run in this order: the beneficiary CPF through
                // Funcoes.ValidaCPF, a non-zero value, then emissão ≤ saída ≤ chegada, checked as
                // two separate comparisons.
                if (!Funcoes.ValidaCPF(mskBeneficiario.Text))
                {
                    MessageBox.Show("CPF do beneficiário inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskBeneficiario.Focus();
                    return false;
                }
                if (double.Parse(mskValorBilhete.Text) == 0.00)
                {
                    MessageBox.Show("O valor da Bilhete não pode ser '0,00'.", Constante.TITULO_INFORMACAO
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValorBilhete.Focus();
                    return false;
                }
                if (DateTime.Parse(mskChegadaBilhete.Text) < DateTime.Parse(mskSaidaBilhete.Text))
                {
                    MessageBox.Show("A Data de Chegada deve ser posterior ou igual a Data de Saída.", Constante.TITULO_INFORMACAO
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskChegadaBilhete.Focus();
                    return false;
                }
                if (DateTime.Parse(mskSaidaBilhete.Text) < DateTime.Parse(mskEmissaoBilhete.Text))
                {
                    MessageBox.Show("A Data de Emissão deve ser anterior ou igual a Data de Saída.", Constante.TITULO_INFORMACAO
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskEmissaoBilhete.Focus();
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Clears the empenho fields unless sqProcesso holds exactly 0. sqProcesso is nullable
        /// (Gravar reads HasValue), and a null value also differs from default(int), so null clears
        /// the fields too.
        /// </summary>
        private void LimparCampoResolucao()
        {
            if (sqProcesso != default(int))
            {
                LimparCamposEmpenho();
            }
        }

        #region Botões

        /// <summary>
        /// Runs the save chain. Each gate must pass in turn: user confirmation, the required
        /// controls across every item tab, then ValidaCampos. ObterResumoEmpenhoGrid runs before
        /// ValidaCampos, so validation sees the refreshed empenho summary.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabFolha, tabRecibo, tabDiaria, tabBilhete, tabNota, tabRepasse, tabDocDiverso, tabRetencao, tabEventoLiquidacao))
                {
                    ObterResumoEmpenhoGrid();
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // If Gravar throws, the process number, printing and Preparar(5) are
                            // skipped, and the exception goes to Funcoes.TratarExcecao. The
                            // finally block restores the cursor on both paths.
                            LiquidacaoEmpenho liq = Gravar();
                            // Shows the process number that the save returned, before the report
                            // is printed for it.
                            mskProcesso.Text = liq.NuProcesso.ToString();
                            btnImprimir_Click(btnImprimir, e);
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts by cancelling the close and re-allows it only in known cases. With no Tag, states
        /// 1 and 2 ask the user first, states 3 to 6 close freely, and any other Estado stays open.
        /// A Tag of "Close" closes without asking, and any other Tag keeps the form open.
        /// </summary>
        void frmCadLiqEmpenho_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == 1) if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                if (Estado == 2) if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3) e.Cancel = false;
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Builds a LiquidacaoEmpenho from the form and persists it. Estado 1 inserts and Estado 2
        /// updates. For any other Estado nothing is written, but the attachment keys are still set
        /// and the object is returned.
        /// </summary>
        private LiquidacaoEmpenho Gravar()
        {
            LiquidacaoEmpenho liq = new LiquidacaoEmpenho();

            liq.NuCnpj = frmPrincipal.nu_cnpj;
            liq.DtAno = frmPrincipal.anoReferencia;
            liq.SqEmpenho = sqEmpenho;
            // The queue CNPJ is sent only when the liquidation is tied to a process. Otherwise it
            // stays null alongside the null sqProcesso.
            liq.NuCnpjfila = sqProcesso.HasValue ? frmPrincipal.nu_cnpj : null;
            liq.SqProcesso = sqProcesso;
            liq.SqFilapagamento = sqFilaPagamento;
            
            // The code is the combo index plus one with a leading zero, so index 4 (Nota Fiscal)
            // gives "05". Documento Diverso (6) is sent as "99" instead of "07".
            liq.TpDocumento = cbbTipoDoc.SelectedIndex != 6 ? Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1)) : "99";
            liq.DtLiquidacao = DateTime.Parse(mskDataLiq.Text);
            liq.DsObservacao = txtObservacaoLiq.Text.Trim();
            liq.DtAnomes = mskDataLiq.AnoMes;
            liq.CdEventopcasp = cdEventoPcasp;
            liq.DtAnocontasapagar = anoContasAPagar;
            liq.SqContasapagar = sqContasApagar;
            if (!string.IsNullOrEmpty(dlSubEventoLiq.SelectedValue))
                liq.CdSubeventopcasp = Convert.ToInt32(dlSubEventoLiq.SelectedValue); ;


            // A single empty table is shared by every item property that does not match the
            // selected document type. Only the matching property receives DtItens.
            DataTable dt = new DataTable();
            switch (cbbTipoDoc.SelectedIndex)
            {
                case 0:
                    for (int i = 0; i < DtItens.Rows.Count; i++)
                    {
                        // Replaces each reference month with the value from Funcoes.MesNumerico,
                        // the same conversion ValidaDatasItens parses as an int. AcceptChanges
                        // then marks the edited rows as unchanged before the table is handed over.
                        DtItens.Rows[i]["dt_mesreferencia"] = Funcoes.MesNumerico(DtItens.Rows[i]["dt_mesreferencia"].ToString());
                    }
                    DtItens.AcceptChanges();
                    liq.FolhaPag = DtItens;
                    liq.Diaria = dt;
                    liq.Recibo = dt;
                    liq.DocDiverso = dt;
                    liq.BilhetePassagem = dt;
                    liq.NotaFiscal = dt;
                    liq.RepasseRecurso = dt;
                    // Only Folha de Pagamento also passes the RH event summary table.
                    liq.DtEventoFinanceiroRH = dttItensResumoFolhaLiquidacao;
                    break;
                case 1:
                    liq.Recibo = DtItens;
                    liq.FolhaPag = dt;
                    liq.Diaria = dt;
                    liq.DocDiverso = dt;
                    liq.BilhetePassagem = dt;
                    liq.NotaFiscal = dt;
                    liq.RepasseRecurso = dt;
                    break;
                case 2:
                    liq.Diaria = DtItens;
                    liq.FolhaPag = dt;
                    liq.Recibo = dt;
                    liq.DocDiverso = dt;
                    liq.BilhetePassagem = dt;
                    liq.NotaFiscal = dt;
                    liq.RepasseRecurso = dt;
                    break;
                case 3:
                    liq.BilhetePassagem = DtItens;
                    liq.FolhaPag = dt;
                    liq.Diaria = dt;
                    liq.Recibo = dt;
                    liq.DocDiverso = dt;
                    liq.NotaFiscal = dt;
                    liq.RepasseRecurso = dt;
                    break;
                case 4:
                    liq.NotaFiscal = DtItens;
                    liq.FolhaPag = dt;
                    liq.Diaria = dt;
                    liq.Recibo = dt;
                    liq.DocDiverso = dt;
                    liq.BilhetePassagem = dt;
                    liq.RepasseRecurso = dt;
                    break;
                case 5:
                    liq.RepasseRecurso = DtItens;
                    liq.FolhaPag = dt;
                    liq.Diaria = dt;
                    liq.Recibo = dt;
                    liq.DocDiverso = dt;
                    liq.BilhetePassagem = dt;
                    liq.NotaFiscal = dt;
                    break;
                case 6:
                    liq.DocDiverso = DtItens;
                    liq.FolhaPag = dt;
                    liq.Diaria = dt;
                    liq.Recibo = dt;
                    liq.BilhetePassagem = dt;
                    liq.NotaFiscal = dt;
                    liq.RepasseRecurso = dt;
                    break;
            }

            liq.RetencaoLiquidacao = DtItensRet;
            liq.EventoLiquidacao = DtItensSubEventoLiq;
            liq.VlLiquidacao = double.Parse(mskValorLiquidacao.Text);
            // The retention total goes through ToString and double.Parse to become the double that
            // VlRetido expects.
            liq.VlRetido = double.Parse(getValorRetencao().ToString());

            if (Estado == 1)
            {
                // After the insert, the new SqLiquidacao is copied into every sub-event row.
                // AcceptChanges then keeps these key edits from showing as pending changes.
                liq.InserirCompleto();
                foreach(DataRow row  in DtItensSubEventoLiq.Rows)
                {
                    row["sq_liquidacao"] = liq.SqLiquidacao;
                }
                DtItensSubEventoLiq.AcceptChanges();
            }
            else if (Estado == 2)
            {
                // An update reuses the form's existing liquidation key and process number instead
                // of generated ones.
                liq.SqLiquidacao = sqLiquidacao;
                liq.NuProcesso = mskProcesso.Text;
                liq.AtualizarCompleto();
            }
            lblItemSubEvento.Text = "";
            // Binds the attachment grid to the composite key CNPJ, year and liquidation. After an
            // insert, this is the key that was just generated.
            docGridAnexos.Keys = new object[] { liq.NuCnpj, liq.DtAno, liq.SqLiquidacao };
            return liq;
        }

        /// <summary>
        /// Deletes the current liquidation with its items and then its attachments. It throws first
        /// if the liquidation is already paid, so nothing is removed. The queue CNPJ comes from
        /// nu_cnpjReferencia, not nu_cnpj as in Gravar.
        /// </summary>
        private void Excluir()
        {
            if (this.isPago)
            {
                throw new Exception("A Liquidação " + mskProcesso.Text + " já foi Paga.  Não pode ser Excluída.");
            }
            LiquidacaoEmpenho liq = new LiquidacaoEmpenho();
            liq.NuCnpj = frmPrincipal.nu_cnpj;
            liq.DtAno = frmPrincipal.anoReferencia;
            liq.SqLiquidacao = sqLiquidacao;
            liq.SqEmpenho = sqEmpenho;
            liq.NuCnpjfila = frmPrincipal.nu_cnpjReferencia;
            liq.SqProcesso = sqProcesso;
            liq.SqFilapagamento = sqFilaPagamento;

            // The item table is attached by visible tab, not by combo index. tabBilhete has no
            // branch here, so BilhetePassagem is left unset for a ticket liquidation.
            if (paginasItem.SelectedTab == tabFolha) liq.FolhaPag = DtItens;
            else if (paginasItem.SelectedTab == tabRecibo) liq.Recibo = DtItens;
            else if (paginasItem.SelectedTab == tabDiaria) liq.Diaria = DtItens;
            else if (paginasItem.SelectedTab == tabNota) liq.NotaFiscal = DtItens;
            else if (paginasItem.SelectedTab == tabRepasse) liq.RepasseRecurso = DtItens;
            else if (paginasItem.SelectedTab == tabDocDiverso) liq.DocDiverso = DtItens;
            liq.ExcluirCompleto();
            docGridAnexos.Excluir();
        }

        #endregion

        #region Validações dos campos

        /// <summary>
        /// Returns false and focuses the field when the liquidation date is blank once its mask is
        /// removed.
        /// </summary>
        private bool ValidarDataBase()
        {
            if (mskDataLiq.Text.RemoveMask().Equals(""))
            {
                MessageBox.Show("É necessário informar a Data de Emissão da Liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataLiq.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// On a document type change, the tabs and item list are rebuilt first, then
        /// AplicarIntegracao runs against the new type.
        /// </summary>
        private void cbbTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDocumento();
            AplicarIntegracao();
        }

        /// <summary>
        /// Rebuilds the item tabs only when the index really changed, which tipoDocSelecionado
        /// tracks. Every tab is removed, then the tabs are added back in a fixed order: the type's
        /// own tab, retenção, resumo, the event tab from addAbaEvento, then anexo last.
        /// </summary>
        private void SetDocumento()
        {
            if (tipoDocSelecionado != cbbTipoDoc.SelectedIndex)
            {
                tipoDocSelecionado = cbbTipoDoc.SelectedIndex;

                Funcoes.RemoverTab(paginasItem, tabFolha, tabRecibo, tabDiaria, tabBilhete, tabNota, tabRepasse, tabDocDiverso
                    , tabRetencao, tabEventoLiquidacao, tabResumoEmp, tabAnexo);
                if (DtItens != null)
                {
                    // Items entered under the previous document type are discarded, because their
                    // columns belong to another item table.
                    DtItens.Rows.Clear();
                }

                switch (cbbTipoDoc.SelectedIndex)
                {
                    case 0:
                        Funcoes.AdicionarTab(paginasItem, tabFolha, tabRetencao, tabResumoEmp);
                        break;
                    case 1:
                        Funcoes.AdicionarTab(paginasItem, tabRecibo, tabRetencao, tabResumoEmp);
                        break;
                    case 2:
                        Funcoes.AdicionarTab(paginasItem, tabDiaria, tabRetencao, tabResumoEmp);
                        // A Diária starts with quantity 1, and the employee is taken from the
                        // credor's CPF.
                        nudQtd.Value = 1;
                        SetFuncionarioDiaria();
                        break;
                    case 3:
                        Funcoes.AdicionarTab(paginasItem, tabBilhete, tabRetencao, tabResumoEmp);
                        break;
                    case 4:
                        Funcoes.AdicionarTab(paginasItem, tabNota, tabRetencao, tabResumoEmp);
                        break;
                    case 5:
                        Funcoes.AdicionarTab(paginasItem, tabRepasse, tabRetencao, tabResumoEmp);
                        break;
                    case 6:
                        Funcoes.AdicionarTab(paginasItem, tabDocDiverso, tabRetencao, tabResumoEmp);
                        break;
                }
                addAbaEvento();
                paginasItem.Controls.Add(tabAnexo);
            }
        }

        /// <summary>
        /// For a Diária with a known credor CPF, looks up the employee with that CPF in the current
        /// CNPJ. On a match it fills the name and nuMatriculaFunc, which ValidaCampoItem requires.
        /// When no row is found, or the lookup throws, the selector is cleared and nuMatriculaFunc
        /// keeps its previous value.
        /// </summary>
        private void SetFuncionarioDiaria()
        {
            if (!string.IsNullOrEmpty(cnpjCpfCredor) && cbbTipoDoc.SelectedIndex == 2)
            {
                dlFuncionario.SelectedValue = cnpjCpfCredor;
                try
                {
                    Hashtable parameters = new Hashtable();
                    parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parameters["nu_cpfFunc"] = cnpjCpfCredor;
                    DataTable dts = Funcionario.Consultar(null, parameters);
                    if (dts.Rows.Count > 0)
                    {
                        dlFuncionario.SelectedText = dts.Rows[0]["nm_Funcionario"].ToString();
                        nuMatriculaFunc = dts.Rows[0]["nu_matricula"].ToString();
                    }
                    else
                    {
                        dlFuncionario.Clear();
                    }
                }
                catch
                {
                    dlFuncionario.Clear();
                }
            }
        }

        #endregion
    }
}
