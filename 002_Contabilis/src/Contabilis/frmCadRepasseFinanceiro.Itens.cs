/*
 * Builds and edits the accounting entries of a financial transfer held in DtItens, and wires the
 * form controls that feed them. AdicionarItens fills the table with a control-account row at view
 * position 0 and a bank row at position 1, and the edit menu reads those rows back into the
 * controls. The granted or received option sets the control row's nature, and the operation code
 * sets the bank row's nature. The creditor lookup decides which destination fields are enabled and
 * required. For a linked entity, that entity's closed months can block the destination. Account
 * lookups record the funding source code written on every row.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Linq;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadRepasseFinanceiro : Office2007Form
    {
        #region [Eventos]

        /// <summary>
        /// Called repeatedly with the current form values. The first call creates the table and
        /// adds both rows; later calls overwrite them in place, so the row positions in DefaultView
        /// carry their meaning. Returns true whenever it completes.
        /// </summary>
        private bool AdicionarItens()
        {
            // Operation code from getOperacao as text: "6" makes the bank row a credit and "5" a
            // debit.
            string tpMovimentacao = getOperacao().ToString();

            // The table is created on first use with the base columns plus, through
            // CriarColunasRecebimento, the recipient columns that the branches below write.
            if (DtItens == null)
            {
                DtItens = new System.Data.DataTable();
                DtItens.Columns.Add(new System.Data.DataColumn("cd_ContaContabil"));
                DtItens.Columns.Add(new System.Data.DataColumn("nm_ContaContabil"));
                DtItens.Columns.Add(new System.Data.DataColumn("nu_sequencialTC"));
                // Only the amount column is typed Double; the others hold text.
                DtItens.Columns.Add(new System.Data.DataColumn("vl_Movimentacao", Type.GetType("System.Double")));
                DtItens.Columns.Add(new System.Data.DataColumn("tp_docPagamento"));
                DtItens.Columns.Add(new System.Data.DataColumn("nu_documento"));
                DtItens.Columns.Add(new System.Data.DataColumn("dt_anoEmpenho"));
                DtItens.Columns.Add(new System.Data.DataColumn("nu_empenho"));
                DtItens.Columns.Add(new System.Data.DataColumn("tp_RestosApagar"));
                DtItens.Columns.Add(new System.Data.DataColumn("nu_liquidacao"));
                DtItens.Columns.Add(new System.Data.DataColumn("fl_natureza"));
                DtItens.Columns.Add(new System.Data.DataColumn("sg_uf"));
                DtItens.Columns.Add(new System.Data.DataColumn("cd_fonteRecurso"));
                DtItens.Columns.Add(new System.Data.DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new System.Data.DataColumn("sq_guiaRecolhimento"));
                DtItens.Columns.Add(new System.Data.DataColumn("nu_processoReceita"));
                DtItens.Columns.Add(new System.Data.DataColumn("cd_banco"));
                DtItens.Columns.Add(new System.Data.DataColumn("cd_agencia"));
                DtItens.Columns.Add(new System.Data.DataColumn("nu_contaCorrente"));
                CriarColunasRecebimento();
            }

            // Received transfer: the control row is a debit and carries no recipient data.
            if (rbRecebido.Checked)
            {
                // An existing debit row means the entries were built before, so the first row in
                // the view is overwritten instead of adding a second control row.
                if (DtItens.Select("fl_natureza = 'D'").Length > 0)
                {
                    DtItens.DefaultView[0].Row["cd_ContaContabil"] = dlContaControleOrigem.SelectedValue;
                    DtItens.DefaultView[0].Row["nm_contaContabil"] = dlContaControleOrigem.SelectedText;
                    DtItens.DefaultView[0].Row["vl_Movimentacao"] = mskValorBanco.Text;
                    DtItens.DefaultView[0].Row["fl_natureza"] = "D";
                    DtItens.DefaultView[0].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItens.DefaultView[0].Row["cd_fonteRecurso"] = fonteRecurso;
                    // AcceptChanges makes the overwritten values the new baseline of the rows.
                    DtItens.AcceptChanges();
                }
                else
                {
                    System.Data.DataRow dr = DtItens.NewRow();
                    dr["cd_ContaContabil"] = dlContaControleOrigem.SelectedValue;
                    dr["nm_contaContabil"] = dlContaControleOrigem.SelectedText;
                    dr["vl_Movimentacao"] = mskValorBanco.Text;
                    dr["fl_natureza"] = "D";
                    dr["sg_uf"] = frmPrincipal.sg_uf;
                    dr["cd_fonteRecurso"] = fonteRecurso;
                    DtItens.Rows.Add(dr);
                }
            }
            else if (rbConcedido.Checked)
            {
                //Busca o registro informado no valor
                if (DtItens.Select("fl_natureza = 'C'").Length > 0)
                {
                    // Before the recipient fields are overwritten, the bank account stored on the
                    // bank row is kept in contaBancariaRepasseAnt. This happens only when a
                    // recipient was already recorded and the bank row exists.
                    if ((DtItens.DefaultView[0].Row["nu_cnpjRecebedor"] != null) && (DtItens.DefaultView[0].Row["nu_cnpjRecebedor"].ToString() != ""))
                    {
                        if (DtItens.Rows.Count > 1)
                            contaBancariaRepasseAnt = DtItens.DefaultView[1].Row["contaCorrenteRecebimento"].ToString();
                    }

                    DtItens.DefaultView[0].Row["cd_ContaContabil"] = dlContaControleOrigem.SelectedValue;
                    DtItens.DefaultView[0].Row["nm_contaContabil"] = dlContaControleOrigem.SelectedText;
                    DtItens.DefaultView[0].Row["vl_Movimentacao"] = mskValorBanco.Text;
                    DtItens.DefaultView[0].Row["fl_natureza"] = "C";
                    // The creditor key is stored without its mask, both in the row and in
                    // nuCnpjRecebedor, which the bank row also receives.
                    DtItens.DefaultView[0].Row["nu_cnpjRecebedor"] = this.nuCnpjRecebedor = dlCredor.SelectedValue.RemoveMask();
                    DtItens.DefaultView[0].Row["nm_unidGestoraRecebedor"] = dlCredor.SelectedText;
                    // The destination control account is written only while its lookup is visible.
                    // Otherwise it is blanked, so a value from a previous build does not remain.
                    if (dlContaControleDestino.Visible)
                    {
                        DtItens.DefaultView[0].Row["contaRecebimento"] = dlContaControleDestino.SelectedValue;
                        DtItens.DefaultView[0].Row["nm_contaRecebimento"] = dlContaControleDestino.SelectedText;
                    }
                    else
                    {
                        DtItens.DefaultView[0].Row["contaRecebimento"] = "";
                        DtItens.DefaultView[0].Row["nm_contaRecebimento"] = "";
                    }
                    DtItens.DefaultView[0].Row["sg_uf"] = frmPrincipal.sg_uf;
                    // Destination bank account fields are copied to the control row as well as to
                    // the bank row further down.
                    if (!string.IsNullOrEmpty(dlContaBancoDestino.SelectedValue))
                    {
                        DtItens.DefaultView[0].Row["contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedValue;
                        DtItens.DefaultView[0].Row["nu_cnpjRecebedor"] = nuCnpjRecebedor;
                        DtItens.DefaultView[0].Row["nm_contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedText;
                    }
                    else
                    {
                        DtItens.DefaultView[0].Row["contaCorrenteRecebimento"] = "";
                        DtItens.DefaultView[0].Row["nu_cnpjRecebedor"] = nuCnpjRecebedor;
                        DtItens.DefaultView[0].Row["nm_contaCorrenteRecebimento"] = "";
                    }
                    DtItens.DefaultView[0].Row["cd_fonteRecurso"] = fonteRecurso;
                    DtItens.AcceptChanges();
                }
                else
                {
                    // First build for a granted transfer: a new credit row with the recipient
                    // data. Destination columns left unset stay DBNull.
                    System.Data.DataRow dr = DtItens.NewRow();
                    dr["cd_ContaContabil"] = dlContaControleOrigem.SelectedValue;
                    dr["nm_contaContabil"] = dlContaControleOrigem.SelectedText;
                    dr["vl_Movimentacao"] = mskValorBanco.Text;
                    dr["fl_natureza"] = "C";
                    dr["nu_cnpjRecebedor"] = this.nuCnpjRecebedor = dlCredor.SelectedValue.RemoveMask();
                    dr["nm_unidGestoraRecebedor"] = dlCredor.SelectedText;
                    if (dlContaControleDestino.Visible)
                    {
                        dr["contaRecebimento"] = dlContaControleDestino.SelectedValue;
                        dr["nm_contaRecebimento"] = dlContaControleDestino.SelectedText;
                    }
                    dr["sg_uf"] = frmPrincipal.sg_uf;
                    if (!string.IsNullOrEmpty(dlContaBancoDestino.SelectedValue))
                    {
                        dr["contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedValue;
                        dr["nu_cnpjRecebedor"] = nuCnpjRecebedor;
                        dr["nm_contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedText;
                    }
                    dr["cd_fonteRecurso"] = fonteRecurso;
                    DtItens.Rows.Add(dr);
                }
            }
            // tipoDocBanco keeps the chosen document type. The combo needs a selected value here,
            // or ToString throws.
            tipoDocBanco = cbbTipoDocBanco.SelectedValue.ToString();
            //Busca o registro informado no valor
            if (DtItens.Rows.Count > 1)
            {
                // A second row already exists, so it is the bank entry and is overwritten with the
                // origin bank account, amount and document.
                DtItens.DefaultView[1].Row["cd_ContaContabil"] = dlContaBancoOrigem.SelectedValue;
                DtItens.DefaultView[1].Row["nm_contaContabil"] = dlContaBancoOrigem.SelectedText;
                DtItens.DefaultView[1].Row["vl_Movimentacao"] = mskValorBanco.Text;
                DtItens.DefaultView[1].Row["tp_docPagamento"] = cbbTipoDocBanco.SelectedValue.ToString();
                // Spaces are removed from the document number, so " 12 34 " becomes "1234".
                DtItens.DefaultView[1].Row["nu_documento"] = mskDocBanco.Text.Trim().Replace(" ", "");
                DtItens.DefaultView[1].Row["sg_uf"] = frmPrincipal.sg_uf;
                if (!string.IsNullOrEmpty(dlContaBancoDestino.SelectedValue))
                {
                    DtItens.DefaultView[1].Row["contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedValue;
                    DtItens.DefaultView[1].Row["nu_cnpjRecebedor"] = nuCnpjRecebedor;
                    DtItens.DefaultView[1].Row["nm_contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedText;
                }
                else
                {
                    DtItens.DefaultView[1].Row["contaCorrenteRecebimento"] = "";
                    // Without a destination bank account, the recipient key is cleared on the bank
                    // row, while the control row keeps nuCnpjRecebedor.
                    DtItens.DefaultView[1].Row["nu_cnpjRecebedor"] = "";
                    DtItens.DefaultView[1].Row["nm_contaCorrenteRecebimento"] = "";
                }
                // Operation codes other than "6" and "5" leave the nature already on the row.
                if (tpMovimentacao == "6")
                {
                    DtItens.DefaultView[1].Row["fl_natureza"] = "C";
                }
                else if (tpMovimentacao == "5")
                {
                    DtItens.DefaultView[1].Row["fl_natureza"] = "D";
                }
                DtItens.DefaultView[1].Row["cd_fonteRecurso"] = fonteRecurso;
                DtItens.AcceptChanges();
            }
            else
            {
                // Only one row so far: the bank row is added after the control row, which puts it
                // at position 1 for later calls.
                System.Data.DataRow dr = DtItens.NewRow();
                dr["cd_ContaContabil"] = dlContaBancoOrigem.SelectedValue;
                dr["nm_contaContabil"] = dlContaBancoOrigem.SelectedText;
                dr["sg_uf"] = frmPrincipal.sg_uf;
                dr["vl_Movimentacao"] = mskValorBanco.Text;
                dr["tp_docPagamento"] = cbbTipoDocBanco.SelectedValue.ToString();
                dr["nu_documento"] = mskDocBanco.Text.Trim().Replace(" ", "");
                if (!string.IsNullOrEmpty(dlContaBancoDestino.SelectedValue))
                {
                    dr["contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedValue;
                    dr["nu_cnpjRecebedor"] = nuCnpjRecebedor;
                    dr["nm_contaCorrenteRecebimento"] = dlContaBancoDestino.SelectedText;
                }
                dr["cd_fonteRecurso"] = fonteRecurso;
                // Codes other than "6" and "5" leave fl_natureza unset on the new row.
                if (tpMovimentacao == "6") dr["fl_natureza"] = "C";
                else if (tpMovimentacao == "5") dr["fl_natureza"] = "D";
                DtItens.Rows.Add(dr);
            }
            return true;
        }

        /// <summary>
        /// Adds the six recipient columns once; checking for nu_cnpjRecebedor makes a second call
        /// do nothing.
        /// </summary>
        private void CriarColunasRecebimento()
        {
            if (!DtItens.Columns.Contains("nu_cnpjRecebedor"))
            {
                DtItens.Columns.Add(new System.Data.DataColumn("nu_cnpjRecebedor"));
                DtItens.Columns.Add(new System.Data.DataColumn("nm_unidGestoraRecebedor"));
                DtItens.Columns.Add(new System.Data.DataColumn("contaRecebimento"));
                DtItens.Columns.Add(new System.Data.DataColumn("nm_contaRecebimento"));
                DtItens.Columns.Add(new System.Data.DataColumn("contaCorrenteRecebimento"));
                DtItens.Columns.Add(new System.Data.DataColumn("nm_contaCorrenteRecebimento"));
            }
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // An operation generated by another unit only shows a message naming that unit and is
            // not loaded for editing.
            if (operacaoGeradaOutraUG)
            {
                MessageBox.Show("Operação gerada na UG.: " + setCampoByGrid("nm_unidGestoraGerador") + ". Não é possível editar.", "Informação",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
            else
            {
                if (DtItens.Rows.Count > 0)
                {
                    // Each row is routed by the selected option and its nature. For a granted
                    // transfer, the debit row feeds the bank fields and the credit row feeds the
                    // control and recipient fields. For a received transfer, the credit row feeds
                    // the bank fields and the debit row feeds the control field.
                    foreach (DataRow dr in DtItens.Rows)
                    {
                        string flNatureza = dr["fl_natureza"].ToString();

                        if (rbConcedido.Checked)
                        {
                            if (flNatureza == "D")
                            {
                                dlContaBancoOrigem.SelectedValue = dr["cd_contaContabil"].ToString();
                                dlContaBancoOrigem.SelectedText = dr["nm_contaContabil"].ToString();
                                mskDocBanco.Text = dr["nu_documento"].ToString();
                                // The amount is parsed and formatted as currency with two
                                // decimals, then the "R$ " prefix is removed, so the field shows
                                // only the number when the culture uses that prefix.
                                mskValorBanco.Text = Convert.ToDouble(dr["vl_Movimentacao"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                                cbbTipoDocBanco.SelectedValue = dr["tp_docPagamento"].ToString();
                                if (dr["contaCorrenteRecebimento"] != null && !string.IsNullOrEmpty(dr["contaCorrenteRecebimento"].ToString()))
                                {
                                    dlContaBancoDestino.SelectedValue = dr["contaCorrenteRecebimento"].ToString();
                                    dlContaBancoDestino.SelectedText = dr["nm_contaCorrenteRecebimento"].ToString();
                                }
                            }
                            else if (flNatureza == "C")
                            {
                                // The origin group is cleared before the control account and
                                // recipient are filled in.
                                groupOrigem.LimparCampo();
                                dlContaControleOrigem.SelectedValue = dr["cd_contaContabil"].ToString();
                                dlContaControleOrigem.SelectedText = dr["nm_contaContabil"].ToString();
                                mskValorBanco.Text = Convert.ToDouble(dr["vl_Movimentacao"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                                if (!string.IsNullOrEmpty(dr["nu_cnpjRecebedor"].ToString()))
                                {
                                    dlCredor.SelectedValue = nuCnpjRecebedor = dr["nu_cnpjRecebedor"].ToString();
                                    dlCredor.SelectedText = dr["nm_unidGestoraRecebedor"].ToString();
                                }
                                else
                                {
                                    // With no recipient stored, nuCnpjRecebedor is reset, so a
                                    // value from an earlier operation is not reused.
                                    this.nuCnpjRecebedor = "";
                                }
                                if (!string.IsNullOrEmpty(dr["contaRecebimento"].ToString()))
                                {
                                    dlContaControleDestino.SelectedValue = dr["contaRecebimento"].ToString();
                                    dlContaControleDestino.SelectedText = dr["nm_contaRecebimento"].ToString();
                                }
                            }
                        }
                        else if (rbRecebido.Checked)
                        {
                            if (flNatureza == "C")
                            {
                                // groupDestino is cleared in both received cases, since a received
                                // transfer has no destination.
                                groupDestino.LimparCampo();
                                dlContaBancoOrigem.SelectedValue = dr["cd_contaContabil"].ToString();
                                dlContaBancoOrigem.SelectedText = dr["nm_contaContabil"].ToString();
                                mskDocBanco.Text = dr["nu_documento"].ToString();
                                mskValorBanco.Text = Convert.ToDouble(dr["vl_Movimentacao"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                                cbbTipoDocBanco.SelectedValue = dr["tp_docPagamento"].ToString();
                            }
                            else if (flNatureza == "D")
                            {
                                groupDestino.LimparCampo();
                                dlContaControleOrigem.SelectedValue = dr["cd_contaContabil"].ToString();
                                dlContaControleOrigem.SelectedText = dr["nm_contaContabil"].ToString();
                                mskValorBanco.Text = Convert.ToDouble(dr["vl_Movimentacao"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                            }
                        }
                    }
                }
            }
        }

        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                // The process number can only be changed when the date field holds a valid date;
                // otherwise focus goes back to that field.
                if (DateTime.TryParse(mskData.Text,out data))
                {
                    Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso frm = new frmMsgAlterarNuProcesso();
                    frm.mensagem = "Deseja alterar o Número do Processo " + tpStrOperacaoRepasse + " nº " + mskProcesso.Text + "?";
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        // With daily numbering, the new number has exactly seven digits and starts
                        // from the date as month and day; 15 March gives "0315" for the user to
                        // complete.
                        frm.TamanhoMaximo = frm.TamanhoMinimo = 7;
                        frm.NovoNumero = data.ToString("MMdd");
                    }
                    frm.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        MovimentacaoBancaria cls = new MovimentacaoBancaria();
                        cls.NuCnpj = frmPrincipal.nu_cnpj;
                        cls.DtAno = frmPrincipal.anoReferencia;
                        cls.SqMovimentacao = sqMovimentacao;
                        cls.NuProcesso = mskProcesso.Text;
                        // The change is keyed by company, year, movement sequence and the current
                        // process number. A false result means the new number is already in use,
                        // and the field keeps the old one.
                        if (!cls.AlterarProcesso(frm.NovoNumero))
                            MessageBox.Show("O Número de Processo já está sendo usado por outro processo de " + tpStrOperacaoRepasse + ".\nO Número de Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                        {
                            MessageBox.Show("Número de Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = frm.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskData.Focus();
                }
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            // The cost centre picker only opens while including or altering, and only when the
            // code field is enabled.
            if ((this.Estado == Modo.INCLUIR || this.Estado == Modo.ALTERAR) && (mskCentroCusto.Enabled))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // RemoverEvento and AdicionarEvento bracket the dialog and the field updates.
                    // The cursor is restored in finally even if the dialog throws.
                    RemoverEvento();
                    var frmCentroCusto = new frmListCentroCusto();
                    frmCentroCusto.Multiplo = false;
                    if (frmCentroCusto.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen item fills the code and its name, and the label is marked as
                        // existing.
                        mskCentroCusto.Text = frmCentroCusto.SqItem.ToString();
                        lblCentroCusto.Text = frmCentroCusto.NmDescricao;
                        lblCentroCusto.MensagemInexistente(Funcoes.tipoExistente.existente);
                    }
                    frmCentroCusto.Dispose();
                    dlCredor.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            // Each change of the code looks the cost centre up by company and code. A match shows
            // its name, no match marks the label as nonexistent, and an empty code clears the
            // label.
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable hashKeys = new Hashtable();
                    hashKeys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hashKeys["cd_centroCusto"] = mskCentroCusto.Text.Trim();
                    DataTable dt = CentroCusto.Consultar(null, hashKeys);
                    if (dt.Rows.Count != 0)
                    {
                        lblCentroCusto.Text = dt.Rows[0]["nm_CentroCusto"].ToString();
                        lblCentroCusto.MensagemInexistente(Funcoes.tipoExistente.existente);
                    }
                    else
                    {
                        lblCentroCusto.MensagemInexistente(Funcoes.tipoExistente.inexistente);
                    }
                }
                catch (Exception ex)
                {
                    ex.TratarExcecao();
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }
        private void rbRepasseConcedido_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to granted clears the origin control account, enables the creditor and
            // destination group, and sets tipoConta to "RC". If a creditor is already chosen, its
            // handler runs again to recompute the destination fields.
            dlContaControleOrigem.SelectedText = dlContaControleOrigem.SelectedValue = "";
            dlCredor.Required = groupDestino.Enabled = dlCredor.Enabled = true;
            tipoConta = "RC";
            groupOrigem.Text = "Origem";
            lblTipoCredor.Text = "Credor";
            if (dlCredor.SelectedValue != "") dlCredor_AfterLoadedValueMember(null, null);
        }

        private void rbRecebido_CheckedChanged(object sender, EventArgs e)
        {
            dlContaBancoDestino.SelectedValue = dlContaBancoDestino.SelectedText = "";
            // A received transfer has no destination. The destination bank value is cleared, both
            // destination lookups are disabled and not required, and tipoConta becomes "RR".
            dlContaBancoDestino.Required = dlContaBancoDestino.Enabled = dlContaControleDestino.Enabled = dlContaControleDestino.Required = groupDestino.Enabled = false;
            dlCredor.Required = dlCredor.Enabled = true;
            tipoConta = "RR";
            groupOrigem.Text = "Creditada";
            lblTipoCredor.Text = "Cedente";
            if (dlCredor.SelectedValue != "") dlCredor_AfterLoadedValueMember(null, null);
        }

        private void dlCredor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // nuCnpjRecebedor mirrors the selected creditor, or is empty when none is chosen.
            if (!string.IsNullOrEmpty(dlCredor.SelectedValue)) nuCnpjRecebedor = dlCredor.SelectedValue;
            else nuCnpjRecebedor = "";

            #region [eventos]
            // Returning to the creditor saved with the operation restores its saved destination
            // accounts. These are enabled and required only when isUnidadeGestora is set.
            if (nuCnpjRecebedor == cnpjCredorSalvo)
            {
                dlContaBancoDestino.SelectedValue = contaRecebimentoBanco;
                dlContaBancoDestino.SelectedText = contaRecebimentoBancoText;
                dlContaControleDestino.SelectedValue = contaRecebimentoControle;
                dlContaControleDestino.SelectedText = contaRecebimentoControleText;
                dlContaBancoDestino.Required = dlContaBancoDestino.Enabled = dlContaControleDestino.Enabled = dlContaControleDestino.Required = this.isUnidadeGestora;
            }
            else
            {
                if (groupDestino.Enabled)
                {
                    // For another creditor, the destination fields are enabled and required only
                    // when its fl_entidadeVinculada data key is "1"; a missing key disables them.
                    // The bank destination is then cleared.
                    if (dlCredor.DataKeys["fl_entidadeVinculada"] != null)
                        dlContaBancoDestino.Required = dlContaBancoDestino.Enabled = dlContaControleDestino.Enabled = dlContaControleDestino.Required = (dlCredor.DataKeys["fl_entidadeVinculada"].ToString() == "1");
                    else
                        dlContaBancoDestino.Required = dlContaBancoDestino.Enabled = dlContaControleDestino.Enabled = dlContaControleDestino.Required = false;
                    dlContaBancoDestino.SelectedValue = dlContaBancoDestino.SelectedText = "";
                }
            }

            // A closed-month warning left from a previous creditor or date is hidden before the
            // check below may show it again.
            if (pnlOrgaoGerador.Text.Contains("encontra-se com")) pnlOrgaoGerador.Visible = false;
            // The mask text "  /  /" is the empty date, so the check runs only for a granted
            // transfer with a date entered.
            if (rbConcedido.Checked && mskData.Text != "  /  /")
            {
                if (dlCredor.DataKeys["fl_entidadeVinculada"] != null)
                {
                    if (dlCredor.DataKeys["fl_entidadeVinculada"].ToString() == "1")
                    {
                        Hashtable parametros = new Hashtable();
                        parametros["nu_cnpj"] = dlCredor.SelectedValue;
                        parametros["dt_ano"] = frmPrincipal.anoCompetencia;
                        DataTable dtParametros = Parametros.Consultar(null, parametros);
                        if (dtParametros.Rows.Count == 0)
                            return;
                        // dt_mesReferencia is the creditor's first open month for anoCompetencia.
                        // A missing parameter row or an unparsable date ends the handler with the
                        // destination as set above.
                        int inicioExercicio = Convert.ToInt32(dtParametros.Rows[0]["dt_mesReferencia"]);
                        DateTime dataRef;
                        if (!DateTime.TryParse(mskData.Text, out dataRef))
                            return;
                        // Dates before that month block the destination. With dt_mesReferencia 4
                        // and a date in March (month 3), the group is disabled, its accounts
                        // cleared and the warning names the month as closed.
                        if (dataRef.Month < inicioExercicio)
                        {
                            groupDestino.Enabled = false;
                            pnlOrgaoGerador.Visible = true;
                            new Control[] { dlContaBancoDestino, dlContaControleDestino }.LimparCampo();
                            pnlOrgaoGerador.Text = "A UG <b>" + dlCredor.SelectedText + "</b> encontra-se com o mês de <b>" + Funcoes.MesExtenso(dataRef) + "</b> encerrado.";
                        }
                        else
                        {
                            groupDestino.Enabled = true;
                            pnlOrgaoGerador.Visible = false;
                        }
                    }
                }
            }
            #endregion
        }

        private void pnlGeradoUG_Paint(object sender, PaintEventArgs e)
        {
            // Draws a dashed red 1-pixel border on all four sides of the paint area.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }

        private void dlContaBancoOrigem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The origin bank account's cd_fonteRecurso data key becomes fonteRecurso, which
            // AdicionarItens writes on every row. An empty selection or missing key keeps the
            // previous value.
            if (!string.IsNullOrEmpty(dlContaBancoOrigem.SelectedValue))
            {
                if (dlContaBancoOrigem.DataKeys.Count > 0)
                {
                    if (dlContaBancoOrigem.DataKeys["cd_fonteRecurso"] != null)
                        fonteRecurso = dlContaBancoOrigem.DataKeys["cd_fonteRecurso"].ToString();
                }
            }
        }

        private void dlContaBancoDestino_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The same lookup for the destination bank account, stored in fonteDestino.
            if (!string.IsNullOrEmpty(dlContaBancoDestino.SelectedValue))
            {
                if (dlContaBancoDestino.DataKeys.Count > 0)
                {
                    if (dlContaBancoDestino.DataKeys["cd_fonteRecurso"] != null)
                        fonteDestino = dlContaBancoDestino.DataKeys["cd_fonteRecurso"].ToString();
                }
            }
        }

        #endregion
    }
}
