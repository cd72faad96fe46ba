/*
 * Validates and saves the form's acquisition record and its item table, and handles search,
 * closing and duplicate-item checks. btnGravar_Click asks for confirmation, runs
 * RequiredControls.IsValid and ValidarCampos, may move the record to another almoxarifado, and
 * then calls Gravar. Gravar copies the controls into a new Aquisicao and inserts or updates it
 * according to Estado. When the save fails with the stock-inconsistency message, the user may
 * rerun the update through AplicarModificacoesAutomaticasEstoqueAoAlterar, which prints the
 * resulting stock changes. Shared state lives in form fields such as Estado, sqAquisicao, DtItens
 * and docGrid, and both save paths write to DtItens.Rows[0], which relies on ValidarCampos having
 * required at least one item.
 */
#region Using

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using System.Linq;

#endregion

namespace Contabilis
{
    public partial class frmCadAquisicao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a message and
        /// usually focusing the offending control; it returns true only when every check passes.
        /// btnGravar_Click calls it only after RequiredControls.IsValid succeeds.
        /// </summary>
        private bool ValidarCampos()
        {
            // For every type value except "3", the note value must fit within vlSaldoEmpenho, but
            // only when IntegracaoAlmoxarifadoContabilidadeEstaHabilitada returns true; a null
            // type skips this check.
            if (cbbTipoAquisicao.SelectedValue != null && !cbbTipoAquisicao.SelectedValue.ToString().Equals("3"))
            {
                if (IntegracaoAlmoxarifadoContabilidadeEstaHabilitada())
                {
                    // The "R$ " prefix is stripped before parsing, so a note of 1500 against a
                    // vlSaldoEmpenho of 1000 fails here and focus moves to dlEmpenho.
                    if (decimal.Parse(mskValorNota.Text.Replace("R$ ", "")) > vlSaldoEmpenho)
                    {
                        MessageBox.Show("Saldo de empenho indisponível para nova aquisição.", Constante.TITULO_INFORMACAO,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dlEmpenho.Focus();
                        return false;
                    }
                }
            }
            // A deactivated setor blocks only type "2" records with a setor chosen, and only while
            // Estado is 1; in any other state this check passes.
            if (cbbTipoAquisicao.SelectedValue != null && cbbTipoAquisicao.SelectedValue.ToString().Equals("2") &&
                !String.IsNullOrEmpty(dlSetor.SelectedValue))
            {
                // dt_desativacao is read from dlSetor's data keys as text, and an empty value
                // passes.
                if (dlSetor.DataKeys["dt_desativacao"].ToString() != "")
                {
                    if (Estado == 1)
                    {
                        MessageBox.Show(string.Format("O setor Nº {0} - {1} está desativado!", dlSetor.SelectedValue, dlSetor.SelectedText), "Setor Desativado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dlSetor.Focus();
                        return false;
                    }
                }
            }

            // A null or empty DtItens fails here, which keeps the DtItens.Rows[0] writes in Gravar
            // and AplicarModificacoesAutomaticasEstoqueAoAlterar from running on an empty table.
            if ((this.DtItens == null) || (this.DtItens.Rows.Count == 0))
            {
                MessageBox.Show("Adicione pelo menos um item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Item.SelectedTab = tabItens;
                dlProduto.Focus();
                return false;
            }

            // The acquisition year must equal frmPrincipal.anoReferencia, compared as text.
            if (DateTime.Parse(mskDtAquisicao.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da Aquisição está inconsistente com o Exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtAquisicao.Focus();
                return false;
            }

            // MesFechado is asked about the acquisition month, and a closed month rejects the
            // save.
            if (frmPrincipal.MesFechado(3, DateTime.Parse(mskDtAquisicao.Text).Month))
            {
                MessageBox.Show("O Mês do Almoxarifado está fechado.", Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtAquisicao.Focus();
                return false;
            }

            // The date is compared with the server clock from Funcoes.DataHoraServidor, not the
            // local machine time.
            if (DateTime.Parse(mskDtAquisicao.Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A Data da Aquisição não pode ser posterior a Data Atual.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtAquisicao.Focus();
                return false;
            }

            if (!String.IsNullOrEmpty(mskDtAquisicao.Text.RemoveMask()))
            {
                // Takes the four characters starting at index 6, the year position of a
                // day/month/year text, so the typed year string is compared directly with
                // anoReferencia.
                string dataAno = mskDtAquisicao.Text.Substring(6, 4);

                if (dataAno != frmPrincipal.anoReferencia)
                {
                    MessageBox.Show("A Data da Entrega deve está de acordo com o Ano de Referência.", "Data Inválida",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Type "3" records skip all note-date checks. For the other types, the entry date must
            // not precede the emission date, and the emission date must lie between the fixed
            // lower bound and the server time.
            if (cbbTipoAquisicao.SelectedValue != null && !cbbTipoAquisicao.SelectedValue.ToString().Equals("3"))
            {
                if (DateTime.Parse(mskDtAquisicao.Text) < DateTime.Parse(mskDtNota.Text))
                {
                    MessageBox.Show("A Data da Entrega deve ser posterior a Data de Emissão da nota fiscal.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskDtAquisicao.Focus();
                    return false;
                }

                if (DateTime.Parse(mskDtNota.Text) > Funcoes.DataHoraServidor())
                {
                    MessageBox.Show("A Data da Emissão da Nota Fiscal não pode ser posterior a Data Atual.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskDtNota.Focus();
                    return false;
                }

                // Emission dates before this fixed lower bound are rejected.
                if (DateTime.Parse(mskDtNota.Text) < DateTime.Parse("01/01/1753 12:00:00"))
                {
                    MessageBox.Show("A Data da Emissão da Nota Fiscal não pode ser anterior a 01/01/1753 12:00:00.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskDtNota.Focus();
                    return false;
                }
            }

            // A non-empty dtAnulacao blocks any save, and the duplicate-note query runs only when
            // the record is not annulled.
            if (!string.IsNullOrEmpty(dtAnulacao))
            {
                // Only the part before the first space is shown, so a date-time text displays just
                // its date portion.
                MessageBox.Show("Essa Aquisição foi cancelada em " + (dtAnulacao.Trim().Contains(" ") ? dtAnulacao.Split(' ')[0] : dtAnulacao) + " e não pode ser alterada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (NotaFiscalExiste())
            {
                MessageBox.Show("Já existe uma aquisição com os dados informados da nota fiscal.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskNuNota.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks LiquidacaoEmpenho for NF-type notes matching this cnpj, year, note number and
        /// supplier. It reports true only when the first returned row has vl_liquidado above zero;
        /// later rows are not read.
        /// </summary>
        private bool NotaFiscalJaLiquidada()
        {
            Hashtable hash = new Hashtable();
            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = frmPrincipal.anoReferencia;
            hash["listTipo"] = "NF";
            // long.Parse throws on an empty or non-numeric note number.
            hash["nu_notaFiscal"] = long.Parse(mskNuNota.Text.Trim());
            hash["nu_cnpjCpfForneCredor"] = dlFornecedor.SelectedValue;
            DataTable liquidado = LiquidacaoEmpenho.ConsultarNotasFiscais(hash);
            if(liquidado.Rows.Count > 0 && Convert.ToDecimal(liquidado.Rows[0]["vl_liquidado"]) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes through the stock-adjusting path. The Aquisicao carries dtAquisicaoAnterior as
        /// its date and the current items, ExcluirComModificacoesAutomaticasEstoque applies the
        /// deletion, the resulting AlteracoesEstoque are printed, and only then is docGrid cleared.
        /// </summary>
        private void AplicarModificacoesAutomaticasEstoqueAoExcluir()
        {
            Aquisicao aquisicao = new Aquisicao();
            aquisicao.NuCnpj = frmPrincipal.nu_cnpj;
            aquisicao.DtAno = frmPrincipal.anoReferencia;
            aquisicao.SqAquisicao = sqAquisicao;
            aquisicao.SqAlmoxarifado = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString());
            aquisicao.DtAquisicao = dtAquisicaoAnterior;
            aquisicao.ItemAquisicao = DtItens;

            try
            {
                // If the deletion throws, neither the printing nor docGrid.Excluir happens.
                aquisicao.ExcluirComModificacoesAutomaticasEstoque();
                ImprimirFichaModificacoesEstoque(aquisicao.AlteracoesEstoque);

                docGrid.Excluir();
            }
            catch (Exception ex)
            {
                // Rewrapping keeps only the message text, so the message is all a caller can
                // compare; the original stack trace and inner exception are dropped.
                throw new Exception(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Repeats Gravar's mapping of controls onto an Aquisicao and also sets
        /// DtAquisicaoAnterior, but saves through AtualizarComModificacoesAutomaticasEstoque and
        /// prints the stock changes. btnGravar_Click calls it after Gravar failed with the
        /// stock-inconsistency message.
        /// </summary>
        private void AplicarModificacoesAutomaticasEstoqueAoAlterar()
        {
            try
            {
                // Every visible item's vl_ajusteSistema is reset first, so the whole difference
                // between the note value and the items ends up on a single row.
                for (int i = 0; i < this.DtItens.DefaultView.Count; i++)
                {
                    this.DtItens.DefaultView[i]["vl_ajusteSistema"] = "0,00";
                }

                // The difference from getVlAjusteSistema goes only onto DtItens.Rows[0], the
                // table's first row rather than the view's, and zero is written as the text
                // "0,00".
                if (getVlAjusteSistema() == 0)
                {
                    this.DtItens.Rows[0]["vl_ajustesistema"] = "0,00";
                }
                else
                {
                    this.DtItens.Rows[0]["vl_ajustesistema"] = getVlAjusteSistema();
                }

                Aquisicao aquisicao = new Aquisicao();
                aquisicao.NuCnpj = frmPrincipal.nu_cnpj;
                aquisicao.DtAno = frmPrincipal.anoReferencia;
                aquisicao.SqAquisicao = sqAquisicao;
                aquisicao.SqAlmoxarifado = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString());
                aquisicao.TpAquisicao = cbbTipoAquisicao.SelectedValue.ToString();
                aquisicao.DsAquisicao = txtObservacao.Text;
                if (!String.IsNullOrEmpty(mskCentroCusto.Text))
                {
                    aquisicao.CdCentrocusto = int.Parse(mskCentroCusto.Text);
                }

                if (!String.IsNullOrEmpty(mskDtAquisicao.Text.RemoveMask()))
                {
                    aquisicao.DtAquisicao = DateTime.Parse(mskDtAquisicao.Text);
                    // DtAquisicaoAnterior is set only on this path, not in Gravar, and passes the
                    // stored dtAquisicaoAnterior field to the stock adjustment.
                    aquisicao.DtAquisicaoAnterior = dtAquisicaoAnterior;
                    aquisicao.DtAnomes = mskDtAquisicao.AnoMes;
                }

                aquisicao.NuNotafiscal = mskNuNota.Text.Replace(" ", "");
                aquisicao.NuSerie = mskNuSerie.Text.Replace(" ", "");
                aquisicao.SgUf = cbbUfNotaFiscal.Text;

                if (!String.IsNullOrEmpty(mskDtNota.Text.RemoveMask()))
                {
                    aquisicao.DtEmissao = DateTime.Parse(mskDtNota.Text);
                }

                if (!string.IsNullOrEmpty(dlFornecedor.SelectedValue))
                {
                    aquisicao.NuCnpjcpffornecredor = dlFornecedor.SelectedValue;
                }

                if (sqEmpenho != 0)
                {
                    aquisicao.SqEmpenho = sqEmpenho;
                }
                if (cbbCnpjEmpenho.SelectedValue != null)
                {
                    aquisicao.NuCnpjempenho = cbbCnpjEmpenho.SelectedValue.ToString();
                }
                if (chkRestos.Checked)
                {
                    // The empenho number, restos type and empenho year come from dlEmpenho only
                    // when chkRestos is checked and the tp_restosApagar key exists.
                    if (dlEmpenho.DataKeys["tp_restosApagar"] != null)
                    {
                        aquisicao.NuEmpenho = int.Parse(dlEmpenho.SelectedValue);
                        aquisicao.TpRestosapagar = dlEmpenho.DataKeys["tp_restosApagar"].ToString();
                        aquisicao.DtAnoempenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                    }
                }
                if (!string.IsNullOrEmpty(txtLocalOrigem.Text))
                {
                    aquisicao.NmLocalorigemdoacao = txtLocalOrigem.Text;
                }
                if (!string.IsNullOrEmpty(txtResponsavel.Text))
                {
                    aquisicao.NmResponsaveldoacao = txtResponsavel.Text;
                }
                if (!string.IsNullOrEmpty(dlOrgao.SelectedValue))
                {
                    aquisicao.CdOrgao = dlOrgao.SelectedValue;
                }
                if (!string.IsNullOrEmpty(dlUnidOrc.SelectedValue))
                {
                    aquisicao.CdUnidorcamentaria = dlUnidOrc.SelectedValue;
                }
                if (!String.IsNullOrEmpty(dlSetor.SelectedValue))
                {
                    // The setor is saved by its sq_setor data key, not by the displayed
                    // SelectedValue.
                    aquisicao.SqSetor = int.Parse(dlSetor.DataKeys["sq_setor"].ToString());
                }

                if (!string.IsNullOrEmpty(mskValorNota.Text))
                {
                    aquisicao.VlNotafiscal = double.Parse(mskValorNota.Text.Replace("R$ ", "").ToString());
                }

                aquisicao.ItemAquisicao = this.DtItens;

                // Nothing is saved unless Estado is 2, but the keys below are still set.
                if (Estado == 2)
                {
                    aquisicao.AtualizarComModificacoesAutomaticasEstoque();
                    ImprimirFichaModificacoesEstoque(aquisicao.AlteracoesEstoque);
                }

                // docGrid.Keys identify the record by cnpj, year, almoxarifado and sequence, in
                // that order.
                docGrid.Keys = new Object[] {aquisicao.NuCnpj, aquisicao.DtAno, aquisicao.SqAlmoxarifado, aquisicao.SqAquisicao};
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnGravar_Click(Object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Field checks run only after the user confirms. RequiredControls.IsValid is given
                // tabItens, and ValidarCampos runs only if that check passes.
                if (RequiredControls.IsValid(this, tabItens) && ValidarCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        if (Estado == 2)
                        {
                            // When Estado is 2 and the almoxarifado has changed, the record is
                            // moved first through AtualizarAlmoxarifado. A positive return is the
                            // new sequence, which replaces sqAquisicao before Gravar uses it.
                            // Declining the prompt still goes on to Gravar with the currently
                            // selected almoxarifado.
                            if (sqAlmoxarifadoAntesAlteracao != Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString()))
                            {
                                if (MessageBox.Show("Deseja alterar o almoxarifado da Aquisição ?", "Alterar Almoxarifado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    int retSqAquisicao = AtualizarAlmoxarifado();
                                    if (retSqAquisicao > 0)
                                    {
                                        sqAquisicao = retSqAquisicao;
                                        mskCodigo.Text = sqAquisicao.ToString();
                                    }
                                }
                            }
                        }

                        Gravar();

                        // The document name follows the combo text: "Aquisição" and "Entrada
                        // Direta" have their own names, and any other text falls to the donation
                        // map.
                        string tipo = cbbTipoAquisicao.Text == "Aquisição" ? "Mapa de Entrada por Nota Fiscal" : cbbTipoAquisicao.Text == "Entrada Direta" ? "Termo de Entrega por Entrada Direta" : "Mapa de Doação";
                        if (MessageBox.Show(String.Format("Deseja imprimir o {0} ?", tipo), String.Format("Impressão do {0}", tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            btnImprimir_Click(btnImprimir, e);
                        }

                        // Preparar(5) runs only when Gravar and the optional print did not throw.
                        Preparar(5);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                        // The stock prompt appears only for this exact message, which survives
                        // because Gravar rethrows with ex.Message. It is shown after
                        // Funcoes.TratarExcecao has already run.
                        if (ex.Message.Equals("A alteração provocaria inconsistências no estoque."))
                            if (MessageBox.Show("A alteração provocaria inconsistências no estoque. Para efetivar a transação será necessário alterar alguma(s) requisição(ões) já baixada(s). Deseja efetuar a correção automática e imprimir a Ficha de Modificações de Estoque?", "Ajuste automático de estoque", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // A failure of the automatic adjustment is swallowed and reported
                                // with a generic warning.
                                try
                                {
                                    AplicarModificacoesAutomaticasEstoqueAoAlterar();
                                }
                                catch 
                                {
                                    MessageBox.Show("Não foi possível efetuar o ajuste de estoque automático.", Constante.TITULO_INFORMACAO,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                    }

                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the close by default and allows it only in listed cases. With no Tag, Estado 1
        /// or 2 needs a Yes to the matching prompt, Estado 3 to 6 closes silently, and any other
        /// Estado keeps the form open. A Tag of "Close" closes without prompts, and any other Tag
        /// keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(Object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == 1)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == 2)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // Saida quando estado for 5,6,4 ou 3
                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Builds an Aquisicao from the controls and inserts it when Estado is 1 or updates it when
        /// Estado is 2; in other states it builds the object and sets docGrid.Keys without saving.
        /// Optional fields are set only when their control holds a value.
        /// </summary>
        private void Gravar()
        {
            try
            {
                // Uses the same reset as AplicarModificacoesAutomaticasEstoqueAoAlterar, leaving
                // the adjustment difference on the first row only.
                for (int i = 0; i < this.DtItens.DefaultView.Count; i++)
                {
                    this.DtItens.DefaultView[i]["vl_ajusteSistema"] = "0,00";
                }

                if (getVlAjusteSistema() == 0)
                {
                    this.DtItens.Rows[0]["vl_ajustesistema"] = "0,00";
                }
                else
                {
                    this.DtItens.Rows[0]["vl_ajustesistema"] = getVlAjusteSistema();
                }

                Aquisicao aquisicao = new Aquisicao();
                aquisicao.NuCnpj = frmPrincipal.nu_cnpj;
                aquisicao.DtAno = frmPrincipal.anoReferencia;
                aquisicao.SqAquisicao = sqAquisicao;
                aquisicao.SqAlmoxarifado = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString());
                aquisicao.TpAquisicao = cbbTipoAquisicao.SelectedValue.ToString();
                aquisicao.DsAquisicao = txtObservacao.Text;
                if (!String.IsNullOrEmpty(mskCentroCusto.Text))
                {
                    aquisicao.CdCentrocusto = int.Parse(mskCentroCusto.Text);
                }
                // DtAnomes comes from the masked control's AnoMes, alongside the parsed date.
                if (!String.IsNullOrEmpty(mskDtAquisicao.Text.RemoveMask()))
                {
                    aquisicao.DtAquisicao = DateTime.Parse(mskDtAquisicao.Text);
                    aquisicao.DtAnomes = mskDtAquisicao.AnoMes;
                }
                aquisicao.NuNotafiscal = mskNuNota.Text.Replace(" ", "");
                aquisicao.NuSerie = mskNuSerie.Text.Replace(" ", "");
                aquisicao.SgUf = cbbUfNotaFiscal.Text;
                if (!String.IsNullOrEmpty(mskDtNota.Text.RemoveMask()))
                {
                    aquisicao.DtEmissao = DateTime.Parse(mskDtNota.Text);
                }
                if (!string.IsNullOrEmpty(dlFornecedor.SelectedValue))
                {
                    aquisicao.NuCnpjcpffornecredor = dlFornecedor.SelectedValue;
                }
                if (sqEmpenho != 0)
                {
                    aquisicao.SqEmpenho = sqEmpenho;
                }
                if (cbbCnpjEmpenho.SelectedValue != null)
                {
                    aquisicao.NuCnpjempenho = cbbCnpjEmpenho.SelectedValue.ToString();
                }
                if (chkRestos.Checked)
                {
                    if (dlEmpenho.DataKeys["tp_restosApagar"] != null)
                    {
                        aquisicao.NuEmpenho = int.Parse(dlEmpenho.SelectedValue);
                        aquisicao.TpRestosapagar = dlEmpenho.DataKeys["tp_restosApagar"].ToString();
                        aquisicao.DtAnoempenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                    }
                }
                if (!string.IsNullOrEmpty(txtLocalOrigem.Text))
                {
                    aquisicao.NmLocalorigemdoacao = txtLocalOrigem.Text;
                }
                if (!string.IsNullOrEmpty(txtResponsavel.Text))
                {
                    aquisicao.NmResponsaveldoacao = txtResponsavel.Text;
                }
                if (!string.IsNullOrEmpty(dlOrgao.SelectedValue))
                {
                    aquisicao.CdOrgao = dlOrgao.SelectedValue;
                }
                if (!string.IsNullOrEmpty(dlUnidOrc.SelectedValue))
                {
                    aquisicao.CdUnidorcamentaria = dlUnidOrc.SelectedValue;
                }
                if (!String.IsNullOrEmpty(dlSetor.SelectedValue))
                {
                    aquisicao.SqSetor = int.Parse(dlSetor.DataKeys["sq_setor"].ToString());
                }
                if (!string.IsNullOrEmpty(mskValorNota.Text))
                {
                    aquisicao.VlNotafiscal = double.Parse(mskValorNota.Text.Replace("R$ ", "").ToString());
                }

                aquisicao.ItemAquisicao = this.DtItens;

                if (Estado == 1)
                {
                    aquisicao.InserirCompleto();
                    // The sequence assigned by InserirCompleto is shown in mskCodigo and is also
                    // used in docGrid.Keys below.
                    mskCodigo.Text = aquisicao.SqAquisicao.ToString();
                }
                else if (Estado == 2)
                {
                    aquisicao.AtualizarCompleto();
                }

                docGrid.Keys = new Object[] {aquisicao.NuCnpj, aquisicao.DtAno, aquisicao.SqAlmoxarifado, aquisicao.SqAquisicao};
            }
            catch (Exception ex)
            {
                // Only the message is passed on, and btnGravar_Click matches on it to offer the
                // automatic stock adjustment.
                throw new Exception(ex.Message);
            }

            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the note value minus the sum over visible items of qt_produto times vl_unitario
        /// plus vl_ajuste, where an empty vl_ajuste counts as 0, rounded to 4 decimals. For
        /// example, items 2 × 10 with adjustment 1 and 3 × 5 sum to 36, so a note value of 40 gives
        /// 4.
        /// </summary>
        private double getVlAjusteSistema()
        {
            double valor = 0;
            for (int i = 0; i < this.DtItens.DefaultView.Count; i++)
            {
                valor += (double.Parse(this.DtItens.DefaultView[i]["qt_produto"].ToString()) * double.Parse(this.DtItens.DefaultView[i]["vl_unitario"].ToString())) + double.Parse((!string.IsNullOrEmpty(this.DtItens.DefaultView[i]["vl_ajuste"].ToString()) ? this.DtItens.DefaultView[i]["vl_ajuste"].ToString() : "0"));
            }
            // The "R$ " prefix and dots are removed from the note text before parsing.
            return Math.Round((double.Parse(mskValorNota.Text.Replace("R$ ", "").Replace(".", "")) - valor), 4);
        }

        /// <summary>
        /// Plain deletion by cnpj, year, sequence and almoxarifado, with no stock adjustment,
        /// followed by docGrid.Excluir.
        /// </summary>
        private void Excluir()
        {
            Aquisicao aquisicao = new Aquisicao();
            aquisicao.NuCnpj = frmPrincipal.nu_cnpj;
            aquisicao.DtAno = frmPrincipal.anoReferencia;
            aquisicao.SqAquisicao = sqAquisicao;
            aquisicao.SqAlmoxarifado = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString());

            aquisicao.Excluir();
            docGrid.Excluir();
        }

        private void btnBuscar_Click(Object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash["dt_ano"] = frmPrincipal.anoReferencia;
                // ConsultarBasico receives the search text with the cnpj and year filters, and the
                // result is kept in DtConsulta as well as bound to gridConsulta.
                DtConsulta = Aquisicao.ConsultarBasico(txtBuscar.Text, hash);

                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the button.
        /// </summary>
        private void txtBuscar_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Returns false when any row of gvItem already has this row's sq_produto and nu_lote, both
        /// compared as text.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataRow linha)
        {
            int cont = (from DataGridViewRow row in gvItem.Rows
                        where linha["sq_produto"].ToString() == (row.Cells["sq_produto"].Value.ToString()) && linha["nu_lote"].ToString() == (row.Cells["nu_lote"].Value.ToString())
                        select row).Count();

            if (cont > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the product and lote being entered against DtItens, but only when btnCancelarItem
        /// is hidden and DtItens has rows; a match shows MSG_REPETICAO and returns false.
        /// </summary>
        private bool NaoExisteItemAquisicaoDuplicado()
        {
            if (DtItens != null)
            {
                // A lote of "0" is matched as empty, and single quotes are doubled for the filter
                // literal, so lote O'1 becomes 'O''1'. sq_produto is inserted unquoted, so its
                // text must form a valid filter value.
                if (!btnCancelarItem.Visible && DtItens.Rows.Count != 0 && DtItens.Select("sq_produto = " + dlProduto.SelectedValue.Trim() + " and nu_lote = '" + (txtLote.Text.Trim() == "0" ? "" : txtLote.Text.Trim().Replace("'", "''")) + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
    }
}
