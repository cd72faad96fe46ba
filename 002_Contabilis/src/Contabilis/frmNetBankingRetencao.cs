/*
 * Collects a retention entry in a dialog: an expense ledger account, a resource source, a bank
 * ledger account tied to that source, and an amount, returned through read-only properties. Each
 * of the three codes can be typed, which runs a lookup in its TextChanged handler, or picked from
 * a list dialog, which fills the code and its description label directly. A description label
 * reading "Inexistente" blocks OK in ValidarCampos. The bank account lookups need the resource
 * source to be entered first, and only they set the bank, branch and account-number fields. The
 * caller reads the properties after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmNetBankingRetencao : Office2007Form
    {
        /// <summary>
        /// Bank, branch and current-account number of the chosen bank account. Only the two
        /// bank-account lookups assign them, so they stay null until one of them finds a row.
        /// </summary>
        private string cdBanco;
        private string cdAgencia;
        private string nuContaCorrente;

        /// <summary>
        /// The code and description properties read the controls live, so they return whatever the
        /// fields hold when the caller reads them.
        /// </summary>
        public string CdContaContabil { get { return mskContaDespesa.Text; } }
        public string NmContaContabil { get { return lblContaDespesa.Text; } }
        public string CdBanco { get { return cdBanco; } }
        public string CdAgencia { get { return cdAgencia; } }
        public string NuContaCorrente { get { return nuContaCorrente; } }
        public string CdFonteRecurso { get { return mskFonteDespesa.Text; } }
        public double Valor { get { return Convert.ToDouble(txtValor.Text); } }

        public frmNetBankingRetencao()
        {
            InitializeComponent();
        }

        void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmNetBankingRetencao_Load(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(this);
        }

        /// <summary>
        /// Paired with RemoverEvento around the list dialogs, so that filling the fields from a
        /// selected row does not start a second query. The bank account handler is not part of this
        /// pair.
        /// </summary>
        private void AdicionarEvento()
        {
            mskContaDespesa.TextChanged += new EventHandler(mskContaDespesa_TextChanged);
            mskFonteDespesa.TextChanged += new EventHandler(mskFonteDespesa_TextChanged);
        }

        private void RemoverEvento()
        {
            mskContaDespesa.TextChanged -= new EventHandler(mskContaDespesa_TextChanged);
            mskFonteDespesa.TextChanged -= new EventHandler(mskFonteDespesa_TextChanged);
        }

        /// <summary>
        /// Checks the labels in a fixed order (expense account, resource source, bank account),
        /// then reports and focuses only the first one that reads "Inexistente". Empty labels pass.
        /// </summary>
        private bool ValidarCampos()
        {
            if (lblContaDespesa.Text == "Inexistente")
            {
                MessageBox.Show("Conta Inexistente!", "Conta Inexistente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskContaDespesa.Focus();
                return false;
            }
            else if (lblFonteDespesa.Text == "Inexistente")
            {
                MessageBox.Show("Fonte de Recurso Inexistente!", "Fonte de Recurso Inexistente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskFonteDespesa.Focus();
                return false;
            }
            else if (lblContaBanco.Text == "Inexistente")
            {
                MessageBox.Show("Conta Bancária Inexistente!", "Conta Bancária Inexistente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskContaBanco.Focus();
                return false;
            }

            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The && short-circuit means ValidarCampos and its messages run only after
            // RequiredControls.IsValid returns true.
            if (RequiredControls.IsValid(this, null) && ValidarCampos())
            {
                Close();
                // The caller checks for DialogResult OK before reading the properties. Cancel
                // comes from the DialogResult that the designer sets on btnCancelar.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void frmNetBankingRetencao_Shown(object sender, EventArgs e)
        {
            mskContaDespesa.Focus();
        }

        /// <summary>
        /// Realiza a consulta de conta contábil
        /// </summary>
        private void btnContaDespesa_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Detaches the handlers so that assigning mskContaDespesa.Text below does not
                // rerun the typed lookup for a row that was already chosen.
                RemoverEvento();

                frmListContaContabil frm = new frmListContaContabil();
                frm.Multiplo = false;
                // Allows a single selection and uses the same tipo value, "D", as the typed lookup
                // in mskContaDespesa_TextChanged.
                frm.tipo = "D";
                
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The row is read through DefaultView at IndexGrid, so the index follows the
                    // list's sorted or filtered view. Only rows whose fl_recebeLanc is "S" are
                    // accepted.
                    if (frm.DtConsulta.DefaultView[frm.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                    {
                        mskContaDespesa.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_contaContabil"].ToString();
                        lblContaDespesa.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_contaContabil"].ToString();
                        Funcoes.MensagemInexistente(lblContaDespesa, Funcoes.tipoExistente.Existente);
                    }
                    else
                        MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                frm.Dispose();

                mskContaDespesa.Focus();

                AdicionarEvento();
            }
            finally
            {
                // Restoring the cursor in finally means an exception from the dialog or the lookup
                // does not leave the wait cursor showing.
                Cursor = Cursors.Default;
            }
        }

        private void btnListFonteDespesa_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                RemoverEvento();

                frmListFonteRecurso frm = new frmListFonteRecurso();
                frm.Multiplo = false;
                frm.consOrcamento = true;
                frm.restosAPagar = true;

                // Unlike the expense account pick, no fl_recebeLanc check is made here, so any
                // selected row fills the code and the description.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mskFonteDespesa.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_fonteRecurso"].ToString();
                    lblFonteDespesa.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_fonteRecurso"].ToString();
                }

                frm.Dispose();

                mskFonteDespesa.Focus();

                AdicionarEvento();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Consulta a conta analítica, digitada pelo usuário
        /// </summary>
        private void mskContaDespesa_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke sends a query. Empty text only clears
            // the description.
            if (!string.IsNullOrEmpty(mskContaDespesa.Text))
            {
                try
                {
                    /* Parâmetros da consulta */
                    Hashtable parametros = new Hashtable();
                    // Company, year and state come from frmPrincipal and scope the lookup.
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoReferencia;
                    parametros["sg_uf"] = frmPrincipal.sg_uf;
                    parametros["cd_contaContabil"] = mskContaDespesa.Text.Trim();
                    parametros["tipo"] = "D";

                    DataTable dtConta = ContaContabil.ConsultarListagem(null, parametros);

                    // Only the first returned row is used. The account counts as found only if its
                    // trimmed fl_recebeLanc is "S"; otherwise the label is marked Inexistente,
                    // which ValidarCampos later rejects.
                    if (dtConta.Rows.Count != 0)
                    {
                        if (dtConta.Rows[0]["fl_recebeLanc"].ToString().Trim() == "S")
                        {
                            lblContaDespesa.Text = dtConta.Rows[0]["nm_ContaContabil"].ToString();

                            Funcoes.MensagemInexistente(lblContaDespesa, Funcoes.tipoExistente.Existente);
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lblContaDespesa, Funcoes.tipoExistente.Inexistente);
                        }
                    }
                    else
                    {
                            Funcoes.MensagemInexistente(lblContaDespesa, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception err)
                {
                    // Query failures are passed to Funcoes.TratarExcecao instead of leaving the
                    // event handler.
                    Funcoes.TratarExcecao(err);
                }
            }
            else
            {
                lblContaDespesa.Text = "";
            }
        }

        private void mskFonteDespesa_TextChanged(object sender, EventArgs e)
        {
            // Queries only when the trimmed text is as long as the mask, here 7 characters. Typing
            // "123" just clears the description, and the lookup runs once "1234567" is complete.
            // The code is sent untrimmed.
            if (mskFonteDespesa.Text.Trim() != "" && mskFonteDespesa.Text.Trim().Length == mskFonteDespesa.Mask.Length)
            {
                try
                {
                    /* Parâmetros da consulta */
                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoReferencia;
                    parametros["sg_uf"] = frmPrincipal.sg_uf;
                    parametros["cd_fonterecurso"] = mskFonteDespesa.Text;

                    // Resource sources are looked up with ConsultarNoOrcamento, and the first
                    // row's name becomes the description.
                    DataTable dtFonte = FonteRecurso.ConsultarNoOrcamento(null, parametros);

                    if (dtFonte.Rows.Count != 0)
                    {
                        lblFonteDespesa.Text = dtFonte.Rows[0]["nm_FonteRecurso"].ToString();

                        Funcoes.MensagemInexistente(lblFonteDespesa, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblFonteDespesa, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception err)
                {
                    Funcoes.TratarExcecao(err);
                }
            }
            else
                lblFonteDespesa.Text = "";
        }

        private void btnContaBanco_Click(object sender, EventArgs e)
        {
            // A bank account can only be chosen after a resource source, because the list is
            // filtered by that source through fonteRec.
            if (string.IsNullOrEmpty(mskFonteDespesa.Text))
            {
                MessageBox.Show("Adicione primeiramente a Fonte de Recurso.", "Fonte de Recurso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskFonteDespesa.Focus();
            }
            else
            {
                // No handler is detached on this path, so setting mskContaBanco.Text below also
                // raises mskContaBanco_TextChanged. That handler repeats the lookup by code with
                // the same source and fills the bank fields again.
                frmListContaContabil frm = new frmListContaContabil();
                frm.Multiplo = false;
                frm.tipo = "B";
                frm.fonteRec = mskFonteDespesa.Text;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.DtConsulta.DefaultView[frm.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                    {
                        mskContaBanco.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_contaContabil"].ToString();
                        lblContaBanco.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_contaContabil"].ToString();

                        // Bank, branch and account number are copied from the same selected row,
                        // so the properties match the chosen account.
                        cdBanco = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_banco"].ToString();
                        cdAgencia = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_agencia"].ToString();
                        nuContaCorrente = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_contaCorrente"].ToString();

                        Funcoes.MensagemInexistente(lblContaBanco, Funcoes.tipoExistente.Existente);
                    }
                    else
                        MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Consulta a conta analítica, digitada pelo usuário
        /// </summary>
        private void mskContaBanco_TextChanged(object sender, EventArgs e)
        {
            // The source check comes first. Any change to the bank code while the source is empty
            // only shows the message and focuses the source field, with no query and no clearing
            // of the description.
            if (string.IsNullOrEmpty(mskFonteDespesa.Text))
            {
                MessageBox.Show("Adicione primeiramente a Fonte de Recurso.", "Fonte de Recurso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskFonteDespesa.Focus();
            }
            else if (!string.IsNullOrEmpty(mskContaBanco.Text))
            {
                try
                {
                    /* Parâmetros da consulta */
                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoReferencia;
                    parametros["sg_uf"] = frmPrincipal.sg_uf;
                    parametros["cd_contaContabil"] = mskContaBanco.Text.Trim();
                    parametros["tipo"] = "B";
                    // Unlike the expense account lookup, this one adds the resource source as a
                    // filter and does not check fl_recebeLanc on the result.
                    parametros["cd_fonteRecurso"] = mskFonteDespesa.Text;

                    DataTable dtConta = ContaContabil.ConsultarListagem(null, parametros);

                    if (dtConta.Rows.Count != 0)
                    {
                        lblContaBanco.Text = dtConta.Rows[0]["nm_ContaContabil"].ToString();

                        // Only a matching row updates cdBanco, cdAgencia and nuContaCorrente. A
                        // miss marks the label Inexistente and leaves them unchanged.
                        cdBanco = dtConta.Rows[0]["cd_banco"].ToString();
                        cdAgencia = dtConta.Rows[0]["cd_agencia"].ToString();
                        nuContaCorrente = dtConta.Rows[0]["nu_contaCorrente"].ToString();

                        Funcoes.MensagemInexistente(lblContaBanco, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblContaBanco, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception err)
                {
                    Funcoes.TratarExcecao(err);
                }
            }
            else
            {
                lblContaBanco.Text = "";
            }
        }
    }
}
