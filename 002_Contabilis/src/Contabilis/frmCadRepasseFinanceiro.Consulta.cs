/*
 * Searches, loads, saves and deletes financial transfer movements (MovimentacaoBancaria) for the
 * current entity and reference year. btnBuscar_Click fills DtConsulta and the grid, and
 * btnRetornar_Click loads the selected row back into the form through setCampoByGrid. Loading also
 * reads the receiving unit's linked movement and keeps sqMovimentacaoRecebedor, nuCnpjRecebedorAnt
 * and nuProcessoInferior. Gravar and Excluir later rely on those fields. For operation "5" with a
 * required destination bank account, Gravar writes a second movement of type "6" under the
 * receiving unit, with the debit and credit sides swapped. Estado decides whether Gravar inserts
 * or updates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using System.Collections;
using _ixvivex.Funcoes;
using _ixvivex.Web;
using DevComponents.DotNetBar.Controls;


namespace Contabilis
{
    public partial class frmCadRepasseFinanceiro : Office2007Form
    {
        #region Eventos

        /// <summary>
        /// One MovimentacaoBancaria object serves both the main movement and its mirror. Properties
        /// set for the main one, such as date, description, DtAno and DtAnomes, carry over to the
        /// mirror unless they are overwritten.
        /// </summary>
        private void Gravar()
        {
            MovimentacaoBancaria _movimentacaoBancaria = new MovimentacaoBancaria();
            _movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
            _movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;

            // DateTime.Parse throws when mskData does not hold a valid date, and the exception
            // leaves Gravar before anything is written.
            _movimentacaoBancaria.DtMovimentacao = DateTime.Parse(mskData.Text);
            _movimentacaoBancaria.TpOperacao = getOperacao().ToString();
            _movimentacaoBancaria.FlRestosapagar = false;
            _movimentacaoBancaria.DsMovimentacao = txtDescricao.Text.Trim();
            // An empty cost-center field leaves CdCentrocusto unset. Non-numeric text makes
            // int.Parse throw.
            if (!string.IsNullOrEmpty(mskCentroCusto.Text)) _movimentacaoBancaria.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            _movimentacaoBancaria.NuCnpjcpffornecredor = ExtendedMethods.RemoveMask(dlCredor.SelectedValue);
            _movimentacaoBancaria.DtAnomes = mskData.AnoMes;
            // AdicionarItens runs before AplicarNumeroDocumento, and both run before DtItens is
            // handed to the object, so every item row is saved with the current document type and
            // number.
            AdicionarItens();
            AplicarNumeroDocumento();
            _movimentacaoBancaria.ItemMovimentacaoBancaria = DtItens;

            // Only INCLUIR and ALTERAR write anything. In any other mode the prepared object is
            // discarded.
            if (Estado == Modo.INCLUIR)
            {
                _movimentacaoBancaria.InserirCompleto();
                // The form shows the process number the object holds after the insert.
                mskProcesso.Text = _movimentacaoBancaria.NuProcesso;

                // The mirror is written only for operation "5" when the destination bank account
                // is required. btnRetornar_Click sets that flag from isUnidadeGestora, so the
                // recipient must be a unit.
                if (_movimentacaoBancaria.TpOperacao == "5" && dlContaBancoDestino.Required)
                {
                    // The swaps are made on a copy so that DtItens, which still backs the form,
                    // keeps the main movement's natures and accounts.
                    DataTable dtRecebimento = DtItens.Copy();
                    // The main movement's sequence links the mirror as both its superior and its
                    // generator. The counterparty and generator CNPJ become the current entity,
                    // because NuCnpj still holds it at this point.
                    _movimentacaoBancaria.SqMovimentacaosuperior = _movimentacaoBancaria.SqMovimentacao;
                    _movimentacaoBancaria.SqMovimentacaogerador = _movimentacaoBancaria.SqMovimentacao;
                    _movimentacaoBancaria.NuCnpjcpffornecredor = _movimentacaoBancaria.NuCnpjgerador = _movimentacaoBancaria.NuCnpj;
                    _movimentacaoBancaria.TpOperacao = "6";

                    // Each row swaps its nature. For example, a C row on the control account
                    // becomes a D row on contaRecebimento, and a D row becomes a C row on
                    // contaCorrenteRecebimento. Rows with any other nature keep their nature and
                    // account.
                    for (int i = 0; i < dtRecebimento.Rows.Count; i++)
                    {
                        // A DBNull cell yields an empty string from ToString, so such rows leave
                        // NuCnpj unchanged. When several rows carry a receiver, the last non-empty
                        // one decides the owner of the mirror.
                        if (dtRecebimento.Rows[i]["nu_cnpjRecebedor"] != null && !string.IsNullOrEmpty(dtRecebimento.Rows[i]["nu_cnpjRecebedor"].ToString()))
                        {
                            _movimentacaoBancaria.NuCnpj = dtRecebimento.Rows[i]["nu_cnpjRecebedor"].ToString();
                        }
                        if (dtRecebimento.Rows[i]["fl_natureza"].ToString() == "C")
                        {
                            dtRecebimento.Rows[i]["fl_natureza"] = "D";
                            dtRecebimento.Rows[i]["cd_ContaContabil"] = dtRecebimento.Rows[i]["contaRecebimento"].ToString();
                        }
                        else if (dtRecebimento.Rows[i]["fl_natureza"].ToString() == "D")
                        {
                            dtRecebimento.Rows[i]["fl_natureza"] = "C";
                            dtRecebimento.Rows[i]["cd_ContaContabil"] = dtRecebimento.Rows[i]["contaCorrenteRecebimento"].ToString();
                        }
                        // Every mirror row takes the destination fund and the state code, whatever
                        // values it had in the main movement.
                        dtRecebimento.Rows[i]["cd_fonteRecurso"] = fonteDestino;
                        dtRecebimento.Rows[i]["sg_uf"] = frmPrincipal.sg_uf;
                    }
                    // The edits are committed in the copy, so all its rows are in the Unchanged
                    // state before the copy becomes the mirror's item table.
                    dtRecebimento.AcceptChanges();
                    _movimentacaoBancaria.ItemMovimentacaoBancaria = dtRecebimento;
                    // The cost center is cleared for the mirror only. The main movement was
                    // already saved with it.
                    _movimentacaoBancaria.CdCentrocusto = null;
                    _movimentacaoBancaria.InserirCompleto();
                }
            }
            else if (Estado == Modo.ALTERAR)
            {
                // The update targets the movement loaded by btnRetornar_Click, keeping its
                // sequence and the process number shown on the form.
                _movimentacaoBancaria.SqMovimentacao = sqMovimentacao;
                _movimentacaoBancaria.NuProcesso = mskProcesso.Text;
                _movimentacaoBancaria.AtualizarCompleto();
                mskProcesso.Text = _movimentacaoBancaria.NuProcesso;

                if (_movimentacaoBancaria.TpOperacao == "5" && dlContaBancoDestino.Required)
                {
                    DataTable dtRecebimento = DtItens.Copy();
                    _movimentacaoBancaria.SqMovimentacaosuperior = _movimentacaoBancaria.SqMovimentacao;
                    _movimentacaoBancaria.SqMovimentacaogerador = _movimentacaoBancaria.SqMovimentacao;
                    _movimentacaoBancaria.NuCnpjcpffornecredor = _movimentacaoBancaria.NuCnpjgerador = _movimentacaoBancaria.NuCnpj;
                    // The mirror keeps the process number read from the receiver's record at load
                    // time.
                    _movimentacaoBancaria.NuProcesso = nuProcessoInferior;
                    _movimentacaoBancaria.TpOperacao = "6";

                    for (int i = 0; i < dtRecebimento.Rows.Count; i++)
                    {
                        // In this branch the receiver is taken only from credit rows. It is also
                        // stored in nuCnpjRecebedor so it can be compared with the receiver that
                        // was loaded.
                        if (dtRecebimento.Rows[i]["nu_cnpjRecebedor"] != null && !string.IsNullOrEmpty(dtRecebimento.Rows[i]["nu_cnpjRecebedor"].ToString()) && dtRecebimento.Rows[i]["fl_natureza"].ToString() == "C")
                        {
                            _movimentacaoBancaria.NuCnpj = dtRecebimento.Rows[i]["nu_cnpjRecebedor"].ToString();
                            nuCnpjRecebedor = _movimentacaoBancaria.NuCnpj;
                        }
                        if (dtRecebimento.Rows[i]["fl_natureza"].ToString() == "C")
                        {
                            dtRecebimento.Rows[i]["fl_natureza"] = "D";
                            dtRecebimento.Rows[i]["cd_ContaContabil"] = dtRecebimento.Rows[i]["contaRecebimento"].ToString();
                        }
                        else if (dtRecebimento.Rows[i]["fl_natureza"].ToString() == "D")
                        {
                            dtRecebimento.Rows[i]["fl_natureza"] = "C";
                            dtRecebimento.Rows[i]["cd_ContaContabil"] = dtRecebimento.Rows[i]["contaCorrenteRecebimento"].ToString();
                        }
                        dtRecebimento.Rows[i]["cd_fonteRecurso"] = fonteDestino;
                        dtRecebimento.Rows[i]["sg_uf"] = frmPrincipal.sg_uf;
                    }
                    dtRecebimento.AcceptChanges();
                    _movimentacaoBancaria.ItemMovimentacaoBancaria = dtRecebimento;

                    // When the receiver changed since loading, the old mirror is deleted under the
                    // old CNPJ, and its sequence is reset so a new one is inserted. For example:
                    // loaded with receiver A and sequence 17, the user picks B, so (A, 17) is
                    // deleted and a mirror is inserted under B.
                    if (nuCnpjRecebedor != nuCnpjRecebedorAnt && !string.IsNullOrEmpty(nuCnpjRecebedorAnt))
                    {
                        _movimentacaoBancaria.NuCnpj = nuCnpjRecebedorAnt;
                        _movimentacaoBancaria.SqMovimentacao = sqMovimentacaoRecebedor;
                        _movimentacaoBancaria.Excluir();
                        _movimentacaoBancaria.NuCnpj = nuCnpjRecebedor;
                        sqMovimentacaoRecebedor = 0;
                    }
                    // A non-zero sequence means a mirror already exists and is updated. Zero means
                    // this is the first mirror, or the old one was just deleted, so it is
                    // inserted.
                    _movimentacaoBancaria.SqMovimentacao = sqMovimentacaoRecebedor;
                    _movimentacaoBancaria.CdCentrocusto = null;

                    if (sqMovimentacaoRecebedor != 0)
                    {
                        _movimentacaoBancaria.AtualizarCompleto();
                    }
                    else
                    {
                        _movimentacaoBancaria.InserirCompleto();
                    }
                }
            }
        }

        /// <summary>
        /// Stamps the selected document type and the document number on every item row, then
        /// commits the rows. An empty table is left as it is.
        /// </summary>
        private void AplicarNumeroDocumento()
        {
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                DtItens.Rows[i]["tp_docPagamento"] = cbbTipoDocBanco.SelectedValue;
                DtItens.Rows[i]["nu_documento"] = mskDocBanco.Text;
            }
            DtItens.AcceptChanges();
        }

        /// <summary>
        /// Three guards run in this order, and each throws a message that the caller must handle: a
        /// record created by a transfer authorization, an operation generated in another unit, and
        /// any visible origin or lock panel. The mirror is deleted before the main movement.
        /// </summary>
        private void Excluir()
        {
            if (Estado == Modo.ALTERAR && nuAutorizacaoRepasse > 0)
            {
                throw new Exception("O Repasse Financeiro foi gerado automaticamante pela Autorização de Repasse nº " + nuAutorizacaoRepasse + " e está bloqueado para exclusão!");
            }
            else if (operacaoGeradaOutraUG)
            {
                throw new Exception("Operação gerada na UG.: " + setCampoByGrid("nm_unidGestoraGerador") + ".\nNão é possível excluir!");
            }
            else if (pnlOrgaoGerador.Visible)
            {
                // The panel can also carry the closed-month message set in btnRetornar_Click. Its
                // text, with the bold tags stripped, becomes the error message.
                throw new Exception(pnlOrgaoGerador.Text.Replace("<b>", "").Replace("</b>", "") + "\nNão é possível excluir!");
            }

            MovimentacaoBancaria movimentacaoBancaria = new MovimentacaoBancaria();
            movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;

            // The mirror is deleted only when both the receiver and the mirror's sequence were
            // known at load time.
            if (!string.IsNullOrEmpty(nuCnpjRecebedorAnt) && sqMovimentacaoRecebedor != 0)
            {
                movimentacaoBancaria.NuCnpj = nuCnpjRecebedorAnt;
                movimentacaoBancaria.SqMovimentacao = sqMovimentacaoRecebedor;
                movimentacaoBancaria.Excluir();
            }

            // NuCnpj is switched back from the receiver to the current entity before the main
            // movement is deleted.
            movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
            movimentacaoBancaria.SqMovimentacao = sqMovimentacao;
            movimentacaoBancaria.Excluir();
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, wrapping around at the end. Marking
        /// the event handled suppresses the key's default processing.
        /// </summary>
        private void mskEmpenho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// The search is limited to the current entity, the reference year and transfer movements,
        /// and it is filtered by the search text. The result is kept in DtConsulta, which
        /// setCampoByGrid and btnRetornar_Click read. The cursor is restored in finally, even when
        /// the query fails.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["fl_repasse"] = true;

                DtConsulta = MovimentacaoBancaria.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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
        /// Sets the text color of every cell in the given row. A row index outside the grid throws.
        /// </summary>
        private void MudarColorCellGridConsulta(System.Windows.Forms.DataGridView grid, int linha, Color cor)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Rows[linha].Cells[i].Style.ForeColor = cor;
            }
        }

        /// <summary>
        /// With no search results the form is cancelled. Otherwise the selected row is loaded, with
        /// RemoverEvento called around the reset and AdicionarEvento called in finally, on success
        /// or failure.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                try
                {
                    RemoverEvento();
                    Preparar(Modo.ALTERAR);
                    Funcoes.LimparCampo(dlContaBancoOrigem, dlContaControleOrigem, cbbTipoDocBanco, mskDocBanco, mskValorBanco,
                        dlContaControleOrigem, dlContaControleDestino, dlContaBancoDestino, dlContaBancoOrigem);
                    RemoverEvento();

                    // The sequence comes from the current grid row. Empty or non-numeric text
                    // throws and reaches the catch, which cancels the form.
                    sqMovimentacao = int.Parse(setCampoByGrid("sq_movimentacao"));

                    MovimentacaoBancaria _movimentacaoBancaria = new MovimentacaoBancaria();
                    _movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
                    _movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;
                    _movimentacaoBancaria.SqMovimentacao = sqMovimentacao;

                    // Row 0 of this table is read throughout. An empty result throws
                    // IndexOutOfRangeException and reaches the same catch.
                    DataTable dtMovimentacaoBancaria = _movimentacaoBancaria.ObterMovimentacaoBancaria();

                    // The authorization fields are reset when the row has none, so a previous
                    // record's authorization cannot block Excluir or change the panel text.
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_autorizacaoRepasse")))
                    {
                        nuCnpjAutorizadorRepasse = setCampoByGrid("nu_cnpjAutorizadorRepasse");
                        nuAutorizacaoRepasse = int.Parse(setCampoByGrid("nu_autorizacaoRepasse"));
                    }
                    else
                    {
                        nuCnpjAutorizadorRepasse = string.Empty;
                        nuAutorizacaoRepasse = 0;
                    }

                    // A non-empty generator sequence marks a movement created by another unit. The
                    // panel shows either the generating unit and its process, or the authorization
                    // lock.
                    operacaoGeradaOutraUG = !string.IsNullOrEmpty(dtMovimentacaoBancaria.Rows[0]["sq_movimentacaoGerador"].ToString());
                    if (operacaoGeradaOutraUG)
                    {
                        nuProcessoGerador = dtMovimentacaoBancaria.Rows[0]["nu_processoGerador"].ToString();

                        if (nuAutorizacaoRepasse == 0)
                        {
                            pnlOrgaoGerador.Text = "Gerada pela UG.: <b>" + dtMovimentacaoBancaria.Rows[0]["nm_unidGestoraGerador"].ToString()
                                + "</b>. Processo: <b>" + nuProcessoGerador + "</b>";
                        }
                        else
                        {
                            pnlOrgaoGerador.Text = "Repasse Financeiro <b>gerado automaticamente</b> através da autorização de repasse nº " + nuAutorizacaoRepasse + ". Bloqueado para alteração! ";
                        }
                        pnlOrgaoGerador.Visible = true;
                    }
                    else
                        pnlOrgaoGerador.Visible = false;

                    setOperacao(int.Parse(dtMovimentacaoBancaria.Rows[0]["tp_operacao"].ToString().Trim()));
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskData.Text = setCampoByGrid("dt_movimentacao");
                    txtDescricao.Text = setCampoByGrid("ds_movimentacao");
                    mskCentroCusto.Text = dtMovimentacaoBancaria.Rows[0]["cd_centroCusto"].ToString();
                    lblCentroCusto.Text = dtMovimentacaoBancaria.Rows[0]["nm_centroCusto"].ToString();
                    nuCnpjRecebedor = dtMovimentacaoBancaria.Rows[0]["nu_cnpjRecebedor"].ToString();

                    // A received transfer shows the generating unit as counterparty. A conceded
                    // transfer shows the receiving unit if there is one; otherwise it shows the
                    // supplier, and isUnidadeGestora comes from fl_entidadeVinculada being "1".
                    if (rbRecebido.Checked)
                    {
                        dlCredor.SelectedValue = dtMovimentacaoBancaria.Rows[0]["nu_cnpjGerador"].ToString();
                        dlCredor.SelectedText = dtMovimentacaoBancaria.Rows[0]["nm_unidGestoraGerador"].ToString();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(nuCnpjRecebedor))
                        {
                            dlCredor.SelectedValue = nuCnpjRecebedor;
                            dlCredor.SelectedText = dtMovimentacaoBancaria.Rows[0]["nm_unidGestoraRecebedor"].ToString();
                            isUnidadeGestora = true;
                        }
                        else
                        {
                            dlCredor.SelectedText = setCampoByGrid("nm_ForneCredor");
                            dlCredor.SelectedValue = dtMovimentacaoBancaria.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            isUnidadeGestora = setCampoByGrid("fl_entidadeVinculada") == "1";
                        }
                    }
                    cnpjCredorSalvo = dlCredor.SelectedValue;
                    fonteRecurso = dtMovimentacaoBancaria.Rows[0]["cd_fonteRecurso"].ToString();
                    fonteDestino = dtMovimentacaoBancaria.Rows[0]["cd_fonteDestino"].ToString();

                    AtivaSomenteLeitura(false);

                    DtItens = _movimentacaoBancaria.getConsItemMovimentacaoBancaria();

                    // tipoDocBanco is cleared before the loops below, which set it again from the
                    // bank-side row.
                    tipoDocBanco = string.Empty;
                    CriarColunasRecebimento();

                    // For each main row, the first mirror row of the opposite nature supplies its
                    // destination fields. A credit row gets the control destination, and a debit
                    // row gets the bank destination, contaBancariaRepasseAnt and fonteDestino.
                    // nuCnpjRecebedorAnt records the receiver as loaded, for comparison in Gravar.
                    if (!string.IsNullOrEmpty(nuCnpjRecebedor))
                    {
                        // int.Parse throws if a receiver is set but the mirror's sequence is
                        // empty.
                        sqMovimentacaoRecebedor = int.Parse(dtMovimentacaoBancaria.Rows[0]["sq_movimentacaoRecebedor"].ToString());
                        nuProcessoInferior = dtMovimentacaoBancaria.Rows[0]["nu_processoRecebedor"].ToString();
                        nuCnpjRecebedorAnt = nuCnpjRecebedor;
                        MovimentacaoBancaria movimentacaoBancariaInferior = new MovimentacaoBancaria();
                        movimentacaoBancariaInferior.NuCnpj = nuCnpjRecebedor;
                        movimentacaoBancariaInferior.DtAno = frmPrincipal.anoReferencia;
                        movimentacaoBancariaInferior.SqMovimentacao = sqMovimentacaoRecebedor;

                        DataTable dtItensRecebedor = movimentacaoBancariaInferior.getConsItemMovimentacaoBancaria();
                        for (int i = 0; i < DtItens.Rows.Count; i++)
                        {
                            DtItens.Rows[i]["nu_cnpjRecebedor"] = nuCnpjRecebedor;
                            DtItens.Rows[i]["nm_unidGestoraRecebedor"] = dtMovimentacaoBancaria.Rows[0]["nm_unidGestoraRecebedor"].ToString();

                            for (int j = 0; j < dtItensRecebedor.Rows.Count; j++)
                            {
                                if (DtItens.Rows[i]["fl_natureza"].ToString() == "C")
                                {
                                    if (dtItensRecebedor.Rows[j]["fl_natureza"].ToString() == "D")
                                    {
                                        DtItens.Rows[i]["contaRecebimento"] = dlContaControleDestino.SelectedValue = dtItensRecebedor.Rows[j]["cd_ContaContabil"].ToString();
                                        DtItens.Rows[i]["nm_contaRecebimento"] = dlContaControleDestino.SelectedText = dtItensRecebedor.Rows[j]["nm_ContaContabil"].ToString();
                                        break;
                                    }
                                }
                                else if (DtItens.Rows[i]["fl_natureza"].ToString() == "D")
                                {
                                    if (dtItensRecebedor.Rows[j]["fl_natureza"].ToString() == "C")
                                    {
                                        contaBancariaRepasseAnt = dtItensRecebedor.Rows[j]["cd_ContaContabil"].ToString();
                                        DtItens.Rows[i]["contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedValue = dtItensRecebedor.Rows[j]["cd_ContaContabil"].ToString();
                                        DtItens.Rows[i]["nm_contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedText = dtItensRecebedor.Rows[j]["nm_ContaContabil"].ToString();
                                        fonteDestino = dtItensRecebedor.Rows[j]["cd_fonteRecurso"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // The value field is overwritten on each row, so the last row's value stays.
                    // Parsing and formatting use the current culture. Under pt-BR, "R$ 1.234,50"
                    // becomes 1234.5, then "R$ 1.234,50", and finally "1.234,50" once the prefix
                    // is stripped.
                    for (int i = 0; i < DtItens.Rows.Count; i++)
                    {
                        mskValorBanco.Text = Convert.ToDouble(DtItens.Rows[i]["vl_Movimentacao"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        // In a conceded transfer the credit row is the control side and the other
                        // row is the bank side. In a received transfer the debit row is the
                        // control side.
                        if (rbConcedido.Checked)
                        {
                            if (DtItens.Rows[i]["fl_natureza"].ToString() == "C")
                            { 
                                dlContaControleOrigem.SelectedValue = DtItens.Rows[i]["cd_contacontabil"].ToString();
                                dlContaControleOrigem.SelectedText = DtItens.Rows[i]["nm_contaContabil"].ToString();
                            }
                            else
                            {
                                dlContaBancoOrigem.SelectedValue = DtItens.Rows[i]["cd_contacontabil"].ToString();
                                dlContaBancoOrigem.SelectedText = DtItens.Rows[i]["nm_contaContabil"].ToString();
                                fonteRecurso = DtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                mskDocBanco.Text = DtItens.Rows[i]["nu_documento"].ToString();
                                cbbTipoDocBanco.SelectedValue = tipoDocBanco = DtItens.Rows[i]["tp_docpagamento"].ToString();
                            }
                        }
                        else
                        {
                            if (DtItens.Rows[i]["fl_natureza"].ToString() == "D")
                            {
                                dlContaControleOrigem.SelectedValue = DtItens.Rows[i]["cd_contacontabil"].ToString();
                                dlContaControleOrigem.SelectedText = DtItens.Rows[i]["nm_contaContabil"].ToString();
                            }
                            else
                            {
                                dlContaBancoOrigem.SelectedValue = DtItens.Rows[i]["cd_contacontabil"].ToString();
                                dlContaBancoOrigem.SelectedText = DtItens.Rows[i]["nm_contaContabil"].ToString();
                                fonteRecurso = DtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                mskDocBanco.Text = DtItens.Rows[i]["nu_documento"].ToString();
                                cbbTipoDocBanco.SelectedValue = tipoDocBanco = DtItens.Rows[i]["tp_docpagamento"].ToString();
                            }
                        }
                    }

                    // The destination fields are enabled and required only for a unit recipient.
                    // Gravar checks this Required flag before writing a mirror. The values below
                    // snapshot the destination selections as loaded.
                    dlContaBancoDestino.Required = dlContaBancoDestino.Enabled = dlContaControleDestino.Enabled = dlContaControleDestino.Required = isUnidadeGestora;
                    contaRecebimentoBanco = dlContaBancoDestino.SelectedValue;
                    contaRecebimentoBancoText = dlContaBancoDestino.SelectedText;
                    contaRecebimentoControle = dlContaControleDestino.SelectedValue;
                    contaRecebimentoControleText = dlContaControleDestino.SelectedText;

                    // A closed-month message left from an earlier record is hidden here. The check
                    // below shows it again if it still applies.
                    if (pnlOrgaoGerador.Text.Contains("encontra-se com"))
                        pnlOrgaoGerador.Visible = false;

                    // For a conceded transfer to a unit, the unit's parameters for the competence
                    // year are read. If the movement's month is before dt_mesReferencia, the
                    // destination is locked and the panel shown, which also blocks Excluir. For
                    // example, with dt_mesReferencia 4, a March movement (3 < 4) is locked and an
                    // April one is not.
                    if (isUnidadeGestora)
                    {
                        dlCredor.DataKeys["fl_entidadeVinculada"] = "1";

                        if (rbConcedido.Checked)
                        {
                            Hashtable where = new Hashtable();
                            where["nu_cnpj"] = dlCredor.SelectedValue;
                            where["dt_ano"] = frmPrincipal.anoCompetencia;

                            DataTable dtParametros = Parametros.Consultar((string)null, where);

                            int mesEncerramento = Convert.ToInt32(dtParametros.Rows[0]["dt_mesReferencia"]);
                            DateTime dtMovimentacao = Convert.ToDateTime(mskData.Text);

                            if (dtMovimentacao.Month < mesEncerramento)
                            {
                                groupDestino.Enabled = false;
                                pnlOrgaoGerador.Visible = true;

                                if (nuAutorizacaoRepasse == 0)
                                {
                                    pnlOrgaoGerador.Text = "A UG <b>" + dlCredor.SelectedText + "</b> encontra-se com o mês de <b>" + Funcoes.MesExtenso(dtMovimentacao) + "</b> encerrado.";
                                }
                                else 
                                {
                                    pnlOrgaoGerador.Text = "Repasse Financeiro <b>gerado automaticamente</b> através da autorização de repasse nº " + nuAutorizacaoRepasse + ". Bloqueado para alteração! ";                                
                                }
                            }
                            else
                                groupDestino.Enabled = true;
                        }
                    }
                    else
                        dlCredor.DataKeys["fl_entidadeVinculada"] = "0";
                }
                catch (Exception ex)
                {
                    // Any loading error is reported and the form is cancelled, so no partly loaded
                    // record stays editable.
                    Funcoes.TratarExcecao(ex);
                    Preparar(Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// gridConsulta displays DtConsulta's DefaultView, so the row index is applied to that view
        /// rather than to DtConsulta.Rows, which keeps sorted rows aligned. With no current cell
        /// this throws. Values come back trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Enter in the result grid loads the selected row, as the return button does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
        #endregion
    }
}
