/*
 * Keeps the list of accounting entries for one financial movement in DtItens, shows it in
 * gridViewItem and sums it into debit, credit and difference totals. DtItens is null until the
 * first add. Every other method treats null as "no items". Clicking Adicionar runs these steps in
 * order: the required-field check for the current tab, ValidaCamposItem, NaoExisteItemDuplicado
 * and AdicionarItens. It then clears the inputs, recomputes the totals, locks cbbOperacao and ends
 * item editing. Bank, revenue and expense tabs each write one row, while the transfer tab writes a
 * D row for the origin and a C row for the destination. Removing deletes the checked grid rows and
 * recomputes the totals the same way.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadMovFinanceira : Office2007Form
    {
        
        /// <summary>
        /// Writes the current tab's fields into DtItens. When getIndiceItemEdicao gives zero or
        /// more, it overwrites that row. Otherwise it appends new rows. It always returns true, so
        /// in btnAdicionar_Click the clean-up steps after a successful validation always run.
        /// </summary>
        private bool AdicionarItens()
        {
            // Only the bank tab reads this value. "1" stores natureza C, "2" stores D, and any
            // other result leaves fl_natureza empty on that row.
            string fl_natureza = Convert.ToString(getOperacao(cbbOperacao.SelectedIndex));
            // The table is built on first use. vl_Movimentacao is the only column typed as Double,
            // so the masked text assigned to it later is converted to a number when stored. All
            // other columns keep whatever object is assigned.
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("cd_ContaContabil"));
                DtItens.Columns.Add(new DataColumn("nm_ContaContabil"));
                DtItens.Columns.Add(new DataColumn("nu_sequencialTC"));
                DtItens.Columns.Add(new DataColumn("vl_Movimentacao", Type.GetType("System.Double")));
                DtItens.Columns.Add(new DataColumn("tp_docPagamento"));
                DtItens.Columns.Add(new DataColumn("nu_documento"));
                DtItens.Columns.Add(new DataColumn("dt_anoEmpenho"));
                DtItens.Columns.Add(new DataColumn("nu_empenho"));
                DtItens.Columns.Add(new DataColumn("tp_RestosApagar"));
                DtItens.Columns.Add(new DataColumn("nu_liquidacao"));
                DtItens.Columns.Add(new DataColumn("fl_natureza"));
                DtItens.Columns.Add(new DataColumn("sg_uf"));
                DtItens.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new DataColumn("sq_guiaRecolhimento"));
                DtItens.Columns.Add(new DataColumn("nu_processoReceita"));
                DtItens.Columns.Add(new DataColumn("cd_banco"));
                DtItens.Columns.Add(new DataColumn("cd_agencia"));
                DtItens.Columns.Add(new DataColumn("nu_contaCorrente"));
                DtItens.Columns.Add(new DataColumn("nm_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("cd_bancoBancario"));
                DtItens.Columns.Add(new DataColumn("cd_agenciaBancario"));
                DtItens.Columns.Add(new DataColumn("nu_contaCorrenteBancario"));
            }
            // n is a position in DtItens.DefaultView, the view a grid bound to a DataTable
            // displays, so edits go through DefaultView[n].Row to hit the row the user picked.
            int n = getIndiceItemEdicao();

            if (paginasDoc.SelectedTab == tabBanco)
            {
                
                // These fields keep the last bank document type and number, with inner spaces
                // removed; for example "12 34" is kept as "1234".
                tipoDocBanco = cbbTipoDocBanco.SelectedValue.ToString();
                docBanco = mskDocBanco.Text.Trim().Replace(" ", "");

                if (n >= 0)
                {
                    DtItens.DefaultView[n].Row["cd_ContaContabil"] = dlContaBanco.SelectedValue;
                    // The column was added as "nm_ContaContabil"; the row indexer still finds it
                    // because DataTable column lookup ignores case when no other column differs
                    // only in case. The same applies to the Select filters on "cd_contaContabil".
                    DtItens.DefaultView[n].Row["nm_contaContabil"] = dlContaBanco.SelectedText;
                    DtItens.DefaultView[n].Row["nu_sequencialTC"] = lblContaTC.Text;
                    DtItens.DefaultView[n].Row["vl_Movimentacao"] = mskValorBanco.Text;
                    // Chained assignment puts the same value in both the bancoBancario and the
                    // plain banco columns; the agencia and conta corrente lines do the same. The
                    // values come from the fields cdBancoBancario and related fields, not from
                    // controls read here.
                    DtItens.DefaultView[n].Row["cd_bancoBancario"] = DtItens.DefaultView[n].Row["cd_banco"] = cdBancoBancario;
                    DtItens.DefaultView[n].Row["cd_agenciaBancario"] = DtItens.DefaultView[n].Row["cd_agencia"] = cdAgenciaBancario;
                    DtItens.DefaultView[n].Row["nu_contaCorrenteBancario"] = DtItens.DefaultView[n].Row["nu_contaCorrente"] = nuContaCorrenteBancario;
                    DtItens.DefaultView[n].Row["tp_docPagamento"] = cbbTipoDocBanco.SelectedValue.ToString();
                    DtItens.DefaultView[n].Row["nu_documento"] = mskDocBanco.Text.Trim().Replace(" ", "");
                    if (fl_natureza == "1")
                    {
                        DtItens.DefaultView[n].Row["fl_natureza"] = "C";//Natureza Crédito
                    }
                    else if (fl_natureza == "2")
                    {
                        DtItens.DefaultView[n].Row["fl_natureza"] = "D";//Natureza Débito
                    }
                    // AcceptChanges commits the edited row so it does not stay in the Modified
                    // state; the grid already shows the change through the bound view, so
                    // DataSource is not reassigned here.
                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow dr = DtItens.NewRow();
                    dr["cd_ContaContabil"] = dlContaBanco.SelectedValue;
                    dr["nm_contaContabil"] = dlContaBanco.SelectedText;
                    dr["nu_sequencialTC"] = lblContaTC.Text;
                    dr["vl_Movimentacao"] = mskValorBanco.Text;
                    dr["cd_bancoBancario"] = dr["cd_banco"] = cdBancoBancario;
                    dr["cd_agenciaBancario"] = dr["cd_agencia"] = cdAgenciaBancario;
                    dr["nu_contaCorrenteBancario"] = dr["nu_contaCorrente"] = nuContaCorrenteBancario;
                    dr["tp_docPagamento"] = cbbTipoDocBanco.SelectedValue.ToString();
                    dr["nu_documento"] = mskDocBanco.Text.Trim().Replace(" ", "");
                    if (fl_natureza == "1")
                    {
                        dr["fl_natureza"] = "C";//Natureza Crédito
                    }
                    else if (fl_natureza == "2")
                    {
                        dr["fl_natureza"] = "D";//Natureza Débito
                    }
                    DtItens.Rows.Add(dr);
                    // DataSource is set after every append so the grid is bound to the table even
                    // on the very first add, when DtItens has just been created.
                    gridViewItem.DataSource = DtItens;
                }
            }
            else if (paginasDoc.SelectedTab == tabReceita)
            {
                // The fonteRecurso field keeps the selected source for use outside this method.
                fonteRecurso = dlFonteReceita.SelectedValue;
                if (n >= 0)
                {
                    DtItens.DefaultView[n].Row["cd_ContaContabil"] = dlContaReceita.SelectedValue;
                    DtItens.DefaultView[n].Row["nm_contaContabil"] = dlContaReceita.SelectedText;
                    DtItens.DefaultView[n].Row["nu_sequencialTC"] = lblContaTC.Text;
                    DtItens.DefaultView[n].Row["vl_Movimentacao"] = mskValorReceita.Text;
                    // Revenue rows are always D and expense rows always C; getValorItens and the
                    // one-per-movement checks in ValidaCamposItem count rows by these letters.
                    DtItens.DefaultView[n].Row["fl_natureza"] = "D";
                    DtItens.DefaultView[n].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItens.DefaultView[n].Row["cd_fonteRecurso"] = dlFonteReceita.SelectedValue;
                    DtItens.DefaultView[n].Row["nm_fonteRecurso"] = dlFonteReceita.SelectedText;
                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow dr = DtItens.NewRow();
                    dr["cd_ContaContabil"] = dlContaReceita.SelectedValue;
                    dr["nm_contaContabil"] = dlContaReceita.SelectedText;
                    dr["nu_sequencialTC"] = lblContaTC.Text;
                    dr["vl_Movimentacao"] = mskValorReceita.Text;
                    dr["fl_natureza"] = "D";
                    dr["sg_uf"] = frmPrincipal.sg_uf;
                    dr["cd_fonteRecurso"] = dlFonteReceita.SelectedValue;
                    dr["nm_fonteRecurso"] = dlFonteReceita.SelectedText;
                    DtItens.Rows.Add(dr);
                    gridViewItem.DataSource = DtItens;
                }
            }
            else if (paginasDoc.SelectedTab == tabDespesa)
            {
                fonteRecurso = dlFonteDespesa.SelectedValue;
                if (n >= 0)
                {
                    DtItens.DefaultView[n].Row["cd_ContaContabil"] = dlContaDespesa.SelectedValue;
                    DtItens.DefaultView[n].Row["nm_contaContabil"] = dlContaDespesa.SelectedText;
                    DtItens.DefaultView[n].Row["nu_sequencialTC"] = lblContaTC.Text;
                    DtItens.DefaultView[n].Row["vl_Movimentacao"] = mskValorDespesa.Text;
                    DtItens.DefaultView[n].Row["fl_natureza"] = "C";
                    DtItens.DefaultView[n].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItens.DefaultView[n].Row["cd_fonteRecurso"] = dlFonteDespesa.SelectedValue;
                    DtItens.DefaultView[n].Row["nm_fonteRecurso"] = dlFonteDespesa.SelectedText;
                    // cd_itemReceita is written only when nu_cnpjSuperior is empty; otherwise an
                    // edited row keeps its previous value and a new row leaves the column DBNull.
                    if (string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior)) DtItens.DefaultView[n].Row["cd_itemReceita"] = cdItemReceita;
                    DtItens.AcceptChanges();
                }
                else
                {
                    DataRow dr = DtItens.NewRow();
                    dr["cd_ContaContabil"] = dlContaDespesa.SelectedValue;
                    dr["nm_contaContabil"] = dlContaDespesa.SelectedText;
                    dr["nu_sequencialTC"] = lblContaTC.Text;
                    dr["vl_Movimentacao"] = mskValorDespesa.Text;
                    dr["fl_natureza"] = "C";
                    dr["sg_uf"] = frmPrincipal.sg_uf;
                    dr["cd_fonteRecurso"] = dlFonteDespesa.SelectedValue;
                    dr["nm_fonteRecurso"] = dlFonteDespesa.SelectedText;
                    if (string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior)) dr["cd_itemReceita"] = cdItemReceita;
                    DtItens.Rows.Add(dr);
                    gridViewItem.DataSource = DtItens;
                }

            }
            else if (paginasDoc.SelectedTab == tabTransferencia)
            {
                if (n >= 0)
                {
                    // The partner row of a transfer is found by position: from a D row it is the
                    // next row, from any other row the previous one, matching the add order below
                    // where the D origin row is inserted just before the C destination row.
                    // Example: with D at 0 and C at 1, editing row 1 gives ind 0.
                    int ind = DtItens.DefaultView[n].Row["fl_natureza"].ToString() == "D" ? n + 1 : n - 1; // caso esteja como natureza da conta de origem lança o da conta de destino no segundo registro, caso contrario o inverso.

                    // The account is chosen by the row's stored natureza: a D row gets the origin
                    // account, a C row the destination account. The natureza itself is written
                    // back unchanged a few lines below.
                    DtItens.DefaultView[ind].Row["cd_ContaContabil"] = DtItens.DefaultView[ind].Row["fl_natureza"].ToString() == "D" ? dlContaOrigem.SelectedValue : dlContaDestino.SelectedValue;
                    DtItens.DefaultView[ind].Row["nm_contaContabil"] = DtItens.DefaultView[ind].Row["fl_natureza"].ToString() == "D" ? dlContaOrigem.SelectedText : dlContaDestino.SelectedText;
                    DtItens.DefaultView[ind].Row["nu_sequencialTC"] = lblContaTC.Text;
                    DtItens.DefaultView[ind].Row["vl_Movimentacao"] = mskValorTransf.Text;
                    DtItens.DefaultView[ind].Row["tp_docPagamento"] = cbbTipoDocTransf.SelectedValue.ToString();
                    DtItens.DefaultView[ind].Row["nu_documento"] = mskDocTranf.Text.Trim().Replace(" ", "");
                    DtItens.DefaultView[ind].Row["fl_natureza"] = DtItens.DefaultView[ind].Row["fl_natureza"].ToString();
                    DtItens.DefaultView[ind].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItens.DefaultView[ind].Row["cd_fonteRecurso"] = DtItens.DefaultView[ind].Row["fl_natureza"].ToString() == "D" ? dlContaOrigem.DataKeys["cd_fonteRecurso"] : dlContaDestino.DataKeys["cd_fonteRecurso"];

                    // The edited row gets the same value, document type and number as its partner,
                    // so both halves of the transfer stay equal.
                    DtItens.DefaultView[n].Row["cd_ContaContabil"] = DtItens.DefaultView[n].Row["fl_natureza"].ToString() == "D" ? dlContaOrigem.SelectedValue : dlContaDestino.SelectedValue;
                    DtItens.DefaultView[n].Row["nm_contaContabil"] = DtItens.DefaultView[n].Row["fl_natureza"].ToString() == "D" ? dlContaOrigem.SelectedText : dlContaDestino.SelectedText;
                    DtItens.DefaultView[n].Row["nu_sequencialTC"] = lblContaTC.Text;
                    DtItens.DefaultView[n].Row["vl_Movimentacao"] = mskValorTransf.Text;
                    DtItens.DefaultView[n].Row["tp_docPagamento"] = cbbTipoDocTransf.SelectedValue.ToString();
                    DtItens.DefaultView[n].Row["nu_documento"] = mskDocTranf.Text.Trim().Replace(" ", "");
                    DtItens.DefaultView[n].Row["fl_natureza"] = DtItens.DefaultView[n].Row["fl_natureza"].ToString();
                    DtItens.DefaultView[n].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItens.DefaultView[n].Row["cd_fonteRecurso"] = DtItens.DefaultView[n].Row["fl_natureza"].ToString() == "D" ? dlContaOrigem.DataKeys["cd_fonteRecurso"] : dlContaDestino.DataKeys["cd_fonteRecurso"];

                    DtItens.AcceptChanges();
                }
                else
                {
                    //insere o registro da conta origem que é de natureza D
                    DataRow drOrigem = DtItens.NewRow();
                    drOrigem["cd_ContaContabil"] = dlContaOrigem.SelectedValue;
                    drOrigem["nm_contaContabil"] = dlContaOrigem.SelectedText;
                    drOrigem["nu_sequencialTC"] = lblContaTC.Text;
                    drOrigem["vl_Movimentacao"] = mskValorTransf.Text;
                    drOrigem["tp_docPagamento"] = cbbTipoDocTransf.SelectedValue.ToString();
                    drOrigem["nu_documento"] = mskDocTranf.Text.Trim().Replace(" ", "");
                    drOrigem["fl_natureza"] = "D";
                    drOrigem["sg_uf"] = frmPrincipal.sg_uf;
                    // Each side takes cd_fonteRecurso from the DataKeys of its own selected
                    // account, so origin and destination rows may carry different sources.
                    drOrigem["cd_fonteRecurso"] = dlContaOrigem.DataKeys["cd_fonteRecurso"];
                    DtItens.Rows.Add(drOrigem);
                    gridViewItem.DataSource = DtItens;

                    //insere o registro da conta destino que é de natureza C
                    DataRow dr = DtItens.NewRow();
                    dr["cd_ContaContabil"] = dlContaDestino.SelectedValue;
                    dr["nm_contaContabil"] = dlContaDestino.SelectedText;
                    dr["nu_sequencialTC"] = lblContaTC.Text;
                    dr["vl_Movimentacao"] = mskValorTransf.Text;
                    dr["tp_docPagamento"] = cbbTipoDocTransf.SelectedValue.ToString();
                    dr["nu_documento"] = mskDocTranf.Text.Trim().Replace(" ", "");
                    dr["fl_natureza"] = "C";
                    dr["sg_uf"] = frmPrincipal.sg_uf;
                    dr["cd_fonteRecurso"] = dlContaDestino.DataKeys["cd_fonteRecurso"];
                    DtItens.Rows.Add(dr);
                    gridViewItem.DataSource = DtItens;
                }
            }
            // Enabling btnCancelarEdicao here matters to btnRemover_Click, which refuses to remove
            // while that button is visible but disabled.
            btnCancelarEdicao.Enabled = true;
            return true;
        }
       
        /// <summary>
        /// Adds vl_movimentacao of D rows into the debit total and of C rows into the credit total;
        /// rows with any other natureza, such as a bank row stored with none, are left out.
        /// Example: a D row of 100,00 and a C row of 40,00 show 100,00, 40,00 and a difference of
        /// 60,00. With no table the three boxes keep their text.
        /// </summary>
        private void getValorItens()
        {
            double vl_Debito = 0;
            double vl_Credito = 0;
            if (DtItens != null)
            { 
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    if (DtItens.Rows[i]["fl_natureza"].ToString() == "D")
                    {
                        // The Double stored in the row is turned into text and parsed back with
                        // the same current culture, so the round trip keeps the number.
                        vl_Debito = vl_Debito + double.Parse(DtItens.Rows[i]["vl_movimentacao"].ToString().Trim());
                    }
                    else if (DtItens.Rows[i]["fl_natureza"].ToString() == "C")
                    {
                        vl_Credito = vl_Credito + double.Parse(DtItens.Rows[i]["vl_movimentacao"].ToString().Trim());
                    }
                }
                // Formats as currency with two decimals and removes the "R$ " prefix when the
                // current culture writes it that way, leaving only the number for the masked
                // boxes.
                mskDebito.Text = vl_Debito.ToString("C2").Replace("R$ ", "");
                mskCredito.Text = vl_Credito.ToString("C2").Replace("R$ ", "");
                mskDiferenca.Text = (vl_Debito - vl_Credito).ToString("C2").Replace("R$ ", "");
            }
        }
        
        /// <summary>
        /// Shows MSG_REPETICAO and returns false when the account selected on the current tab is
        /// already in some row's cd_contaContabil; with no table, or no match, it returns true.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {

                if (paginasDoc.SelectedTab == tabBanco && !(paginasDoc.SelectedTab == tabEdicao))
                {
                    // The Rows.Count test skips the Select call on an empty table.
                    if (DtItens.Rows.Count != 0
                    && DtItens.Select("cd_contaContabil = '" + dlContaBanco.SelectedValue + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                if (paginasDoc.SelectedTab == tabReceita && !(paginasDoc.SelectedTab == tabEdicao))
                {
                    if (DtItens.Rows.Count != 0
                    && DtItens.Select("cd_contaContabil = '" + dlContaReceita.SelectedValue + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                if (paginasDoc.SelectedTab == tabDespesa && !(paginasDoc.SelectedTab == tabEdicao))
                {
                    if (DtItens.Rows.Count != 0
                    && DtItens.Select("cd_contaContabil = '" + dlContaDespesa.SelectedValue + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                if (paginasDoc.SelectedTab == tabTransferencia && !(paginasDoc.SelectedTab == tabEdicao))
                {
                    if (DtItens.Rows.Count != 0
                    && DtItens.Select("cd_contaContabil = '" + dlContaOrigem.SelectedValue + "' or cd_contaContabil = '" + dlContaDestino.SelectedValue + "\"").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when frmPrincipal.sg_uf is "BA" and at least one row has
        /// nu_sequencialTC '2086'; with no table, another sg_uf or no such row it returns false.
        /// </summary>
        private bool ExisteContaCaucao()
        {
            if (DtItens != null)
            {
                if (frmPrincipal.sg_uf == "BA")
                {
                    if (DtItens.Rows.Count != 0
                    && DtItens.Select("nu_sequencialTC = '2086'").Length != 0)
                    {

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Two stages: first a per-tab limit on how many items the movement may hold, then
        /// document-number and account checks for the bank and transfer tabs. It stops at the first
        /// failing rule after showing its message. The one-per-movement limits apply only while
        /// btnCancelarEdicao is hidden.
        /// </summary>
        private bool ValidaCamposItem()
        {
            if (paginasDoc.SelectedTab == tabReceita)
            {
                // Any D row blocks another revenue row, including a bank row stored as D.
                if (!btnCancelarEdicao.Visible && DtItens != null && DtItens.Select("fl_natureza = 'D'").Length != 0)
                {
                    MessageBox.Show("Só é permitido uma Conta de Receita Extra por movimentação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (paginasDoc.SelectedTab == tabDespesa)
            {
                // The balance rule applies only when fl_baixarExtraNegativa is false and the
                // expense account code starts with "2". Example: saldo 500,00 and
                // vlDespesaAnterior 100 allow up to 600, so 650 is rejected and 600 passes.
                if (!frmPrincipal.fl_baixarExtraNegativa && dlContaDespesa.SelectedValue.Substring(0, 1) == "2" && Double.Parse(mskValorDespesa.Text) > (Double.Parse(mskSaldoDespesa.Text) + vlDespesaAnterior))
                {
                    MessageBox.Show("Saldo da conta menor que o valor a ser pago!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Any C row blocks another expense row, including a bank row stored as C.
                if (!btnCancelarEdicao.Visible && DtItens != null && DtItens.Select("fl_natureza = 'C'").Length != 0)
                {
                    MessageBox.Show("Só é permitido uma Conta de Despesa Extra por movimentação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }           
            else if (paginasDoc.SelectedTab == tabTransferencia && paginasDoc.SelectedTab != tabEdicao)
            {
                // Any existing row blocks a new transfer, because one transfer already writes the
                // two rows of the movement.
                if (DtItens != null && DtItens.Rows.Count > 0)
                {
                    MessageBox.Show("Só é permitido uma transferência por movimentação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (paginasDoc.SelectedTab == tabBanco)
            {
                long res;
                // A text that is not a number becomes -1, so only a number equal to zero, like
                // "000", is rejected. Empty or non-numeric text passes this check.
                if (!long.TryParse(mskDocBanco.Text.Trim(), out res))
                {
                    res = -1;                    
                }
                if (!string.IsNullOrEmpty(mskDocBanco.Text) && res == 0)
                {
                    MessageBox.Show("Número do documento Inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDocBanco.Focus();
                    return false;
                }
                else if (!btnCancelarEdicao.Visible && DtItens != null && (DtItens.Select("fl_natureza = 'D'").Length != 0 && (getOperacao(cbbOperacao.SelectedIndex) == 2) ||
                         (DtItens.Select("fl_natureza = 'C'").Length != 0 && getOperacao(cbbOperacao.SelectedIndex) == 1)))
                {
                    // Reached when not editing and the table already holds a D row while
                    // getOperacao gives 2, or a C row while it gives 1.
                    MessageBox.Show("Só é permitido uma Conta Banco por movimentação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (DtItens == null || DtItens.Rows.Count == 0)
                {
                    // A bank item needs at least one existing row. Operation index 0 asks for a
                    // revenue row first, and any other index asks for an expense row.
                    if (cbbOperacao.SelectedIndex == 0)
                    {
                        MessageBox.Show("Adicione Receita Extra!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dlContaReceita.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Adicione Despesa Extra!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dlContaDespesa.Focus();
                    }
                    return false;
                }
            }
            else if (paginasDoc.SelectedTab == tabTransferencia)
            {
                long res;
                if (!long.TryParse(mskDocTranf.Text.Trim(), out res))
                {
                    res = -1;
                }
                // Same zero-number rule as the bank tab, applied to the transfer document.
                if (!string.IsNullOrEmpty(mskDocTranf.Text) && res == 0)
                {
                    MessageBox.Show("Número do documento Inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDocTranf.Focus();
                    return false;
                }
                else if (dlContaOrigem.SelectedValue.Trim().Equals(dlContaDestino.SelectedValue.Trim()))
                {
                    // Accounts are compared after trimming, so codes that differ only by
                    // surrounding spaces count as equal.
                    MessageBox.Show("Conta de destino não pode ser igual a conta de origem!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Items can be added only in the Inserir or Alterar state. Each check shows its own
        /// message and stops the chain. After a successful add, cbbOperacao is disabled so the
        /// operation that decides a bank row's natureza stays fixed while rows exist.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Enumeradores.Estado.Inserir || Estado == (int)Enumeradores.Estado.Alterar)
            {
                if (RequiredControls.IsValid(paginasDoc.SelectedTab, null))
                {
            
                    if (ValidaCamposItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            if (AdicionarItens())
                            {
                                limparCampos();
                                getValorItens();
                                cbbOperacao.Enabled = false;
                                CancelarEdicaoItens();
                            }
                        }
                    }
                }
            }
        }
        
        private void limparCampos()
        {
            // Clears the inputs of all four entry tabs and both source lists, not only the tab in
            // use.
            Funcoes.LimparCampo(dlContaBanco, mskDocBanco, mskValorBanco, dlContaReceita, mskValorReceita, dlContaDespesa, mskValorDespesa,dlContaOrigem,dlContaDestino,mskDocTranf,mskValorTransf,dlFonteDespesa,dlFonteReceita);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Removal is refused while btnCancelarEdicao is visible but disabled, as set outside
            // this method.
            if (btnCancelarEdicao.Visible && !btnCancelarEdicao.Enabled)
            {
                MessageBox.Show("É necessário finalizar a edição.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Estado == (int)Enumeradores.Estado.Inserir || Estado == (int)Enumeradores.Estado.Alterar)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Walks from the last row down so each deletion does not shift the positions
                    // still to be checked; grid row i and DefaultView[i] are taken as the same row
                    // because the grid shows the table's view.
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        // An empty checkbox cell counts as unchecked.
                        bool isChecked = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;

                        if (isChecked)
                            DtItens.DefaultView[i].Delete();
                    }
                    // cbbOperacao is unlocked again only when inserting and no rows remain; in the
                    // Alterar state it stays locked.
                    if (Estado == (int)Enumeradores.Estado.Inserir && DtItens.Rows.Count == 0)
                    {
                        cbbOperacao.Enabled = true;
                    }
                    // AcceptChanges drops rows marked as deleted from Rows before the grid is
                    // rebound and the totals recomputed.
                    DtItens.AcceptChanges();
                    gridViewItem.DataSource = DtItens;
                    getValorItens();
                    CancelarEdicaoItens();
                }
            }
        }

        /// <summary>
        /// Shows the balance of the selected expense account in mskSaldoDespesa, calling
        /// getSaldoDespesaExtra with null as the source. When a source is also selected, a second
        /// call with that source fills mskSaldoDespesaFonte. With no account selected, only
        /// mskSaldoDespesa is cleared.
        /// </summary>
        private void getSaldoDespesaExtra()
        {
            if (!string.IsNullOrEmpty(dlContaDespesa.SelectedValue))
            {
                double vlSaldo = MovimentacaoBancaria.getSaldoDespesaExtra(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, frmPrincipal.anoMesReferencia, dlContaDespesa.SelectedValue,null);
                mskSaldoDespesa.Text = vlSaldo.ToString("C2").Replace("R$ ", "");

                if (!string.IsNullOrEmpty(dlFonteDespesa.SelectedValue))
                {
                    vlSaldo = MovimentacaoBancaria.getSaldoDespesaExtra(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, frmPrincipal.anoMesReferencia, dlContaDespesa.SelectedValue, dlFonteDespesa.SelectedValue);
                    mskSaldoDespesaFonte.Text = vlSaldo.ToString("C2").Replace("R$ ", "");
                }
                else
                    mskSaldoDespesaFonte.Text = "";
            }
            else
                mskSaldoDespesa.Text = "";
        }

        /// <summary>
        /// Clears only the expense value, leaving the expense account and source selected.
        /// </summary>
        private void limparCamposPainel()
        {
            mskValorDespesa.Text = "";
        }

        /// <summary>
        /// Makes a click with any mouse button move the current cell to the cell under the pointer.
        /// Header clicks, which report index -1, are ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
          
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dataGrid.CurrentCell = dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        
    }
}
