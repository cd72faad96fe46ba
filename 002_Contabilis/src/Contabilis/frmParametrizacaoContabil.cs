/*
 * Loads the accounting events of the current company and year (frmPrincipal.nu_cnpj and
 * anoReferencia) into dtEventos, which the grid is bound to, and lets the user edit each row's
 * account and its revenue or expense element. Editing the account cell looks the account up and
 * writes its name into the row, and Adicionar appends an empty row with its account cell open for
 * typing. Gravar checks a copy of dtEventos, asks for confirmation, sends the whole copy to
 * ContaContabil.AtualizarEventoContabil and then reloads. Cancelar and a successful save both
 * replace dtEventos by a fresh query, which drops any unsaved edits.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Parametrização contábil: as contas contábeis ligadas a cada elemento de receita ou de despesa (eventos contábeis
    /// do exercício), editadas numa grade e gravadas todas de uma vez (ContaContabil.AtualizarEventoContabil).
    /// </summary>
    public partial class frmParametrizacaoContabil : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable dtEventos = new DataTable();

        public frmParametrizacaoContabil()
        {
            InitializeComponent();
        }

        private void Carregar()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            dtEventos = ContaContabil.ConsultarEventoContabil(keys);
            gridEventos.AutoGenerateColumns = true;
            // Clearing the binding first makes the grid drop the previous table's columns before
            // it generates new ones.
            gridEventos.DataSource = null;
            gridEventos.DataSource = dtEventos;
            // Columns not named here stay hidden, such as nu_cnpj and dt_ano, which btnGravar
            // fills before saving.
            foreach (DataGridViewColumn coluna in gridEventos.Columns)
            {
                switch (coluna.DataPropertyName.ToLower())
                {
                    case "cd_contacontabil": coluna.HeaderText = "Conta Contábil"; break;
                    // The name is read-only because gridEventos_CellEndEdit fills it from the
                    // typed account.
                    case "nm_contacontabil": coluna.HeaderText = "Nome da Conta"; coluna.ReadOnly = true; break;
                    case "cd_itemreceita": coluna.HeaderText = "Elemento de Receita"; break;
                    case "cd_itemdespesa": coluna.HeaderText = "Elemento de Despesa"; break;
                    default: coluna.Visible = false; break;
                }
            }
        }

        /// <summary>
        /// O nome da conta digitada aparece na linha.
        /// </summary>
        private void gridEventos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (gridEventos.Columns[e.ColumnIndex].DataPropertyName.ToLower() != "cd_contacontabil")
                return;
            DataGridViewRow linha = gridEventos.Rows[e.RowIndex];
            // A DBNull cell converts to an empty string, and that string is looked up like any
            // other code.
            string conta = Convert.ToString(linha.Cells[e.ColumnIndex].Value).Trim();
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["cd_contacontabil"] = conta;
            DataTable dt = ContaContabil.Consultar(null, keys);
            // Only the name cell is set. A code with no match, such as a mistyped one, shows
            // "Conta inexistente", but that text is for display only, because btnGravar checks
            // existence again with ContaContabil.Existe.
            foreach (DataGridViewCell celula in linha.Cells)
                if (celula.OwningColumn.DataPropertyName.ToLower() == "nm_contacontabil")
                    celula.Value = dt.Rows.Count > 0 ? dt.Rows[0]["nm_contacontabil"] : (object)"Conta inexistente";
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Both calls commit the cell still being edited and the current row into dtEventos, so
            // a value typed just before the click is part of the copy.
            gridEventos.EndEdit();
            BindingContext[dtEventos].EndCurrentEdit();
            // Working on a copy lets blank rows be dropped and nu_cnpj/dt_ano be set without
            // touching the grid, so a failed check leaves the user's rows as they were.
            DataTable dt = dtEventos.Copy();
            // Walking backwards keeps RemoveAt from shifting rows not yet visited. Because of
            // this, the last invalid row in grid order is the first one reported.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                // Deleted rows are removed before any field is read, because reading a field of a
                // deleted row throws.
                if (dt.Rows[i].RowState == DataRowState.Deleted) { dt.Rows.RemoveAt(i); continue; }
                // A row without an account is dropped and not reported, for example a row added
                // with Adicionar and left empty.
                if (string.IsNullOrWhiteSpace(dt.Rows[i]["cd_contacontabil"].ToString())) { dt.Rows.RemoveAt(i); continue; }
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["cd_contaContabil"] = dt.Rows[i]["cd_contacontabil"].ToString().Trim();
                if (!ContaContabil.Existe(keys))
                {
                    MessageBox.Show("A conta contábil " + keys["cd_contaContabil"] + " não existe no plano de contas do exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // At least one element is required, and a row with both filled also passes.
                if (string.IsNullOrWhiteSpace(dt.Rows[i]["cd_itemreceita"].ToString()) && string.IsNullOrWhiteSpace(dt.Rows[i]["cd_itemdespesa"].ToString()))
                {
                    MessageBox.Show("Informe o elemento de receita ou de despesa da conta " + keys["cd_contaContabil"] + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                dt.Rows[i]["nu_cnpj"] = frmPrincipal.nu_cnpj;
                dt.Rows[i]["dt_ano"] = frmPrincipal.anoReferencia;
            }
            // Confirmation is asked only after every remaining row has passed both checks.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                ContaContabil conta = new ContaContabil();
                conta.NuCnpj = frmPrincipal.nu_cnpj;
                conta.DtAno = frmPrincipal.anoReferencia;
                conta.EventoContabil = dt;
                conta.AtualizarEventoContabil();
                MessageBox.Show(Constante.MSG_STATUS_GRAVAR, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uma linha nova na grade, para a conta e o elemento (a linha de inclusão da própria grade falha no Mono).
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // The designer turns off the grid's own new-row line, so the row added to the table
            // becomes the grid's last row, which the next line selects.
            dtEventos.Rows.Add(dtEventos.NewRow());
            // Carregar must already have bound the table, or the cd_contacontabil column does not
            // exist.
            gridEventos.CurrentCell = gridEventos.Rows[gridEventos.Rows.Count - 1].Cells[gridEventos.Columns["cd_contacontabil"].Index];
            gridEventos.BeginEdit(true);
        }

        /// <summary>
        /// Drops unsaved edits by querying again.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void frmParametrizacaoContabil_Load(object sender, EventArgs e)
        {
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets Escape reach the form even while the grid has
        /// focus.
        /// </summary>
        private void frmParametrizacaoContabil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
