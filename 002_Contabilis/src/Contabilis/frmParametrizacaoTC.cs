/*
 * Lists the accounting accounts of the current company, year and state, each with the Tribunal de
 * Contas sequential linked to it, in a grid where only the sequential column can be edited. Typing
 * a sequential looks it up in ElencoContaTc and writes either the TC account name or a not-found
 * marker into the row, and btnGravar refuses to save while that marker is present. The checkbox
 * chooses which query fills the grid. Saving builds one ContaContabil for each row that has a
 * sequential, along with a comma list of every listed account code, passes both to
 * InserirPlanoContaVinculado and then reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Parametrização do plano de contas com o elenco de contas do Tribunal de Contas: cada conta contábil do exercício
    /// com o sequencial da conta do TC a que corresponde (ContaContabil.InserirPlanoContaVinculado).
    /// </summary>
    public partial class frmParametrizacaoTC : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable dtContas = new DataTable();

        public frmParametrizacaoTC()
        {
            InitializeComponent();
        }

        private void Carregar()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["sg_uf"] = frmPrincipal.sg_uf;
            // The checkbox state decides the query, so every reload, including the one after
            // saving, keeps the current filter.
            dtContas = chkNaoVinculadas.Checked ? ContaContabil.ConsPlanoContaNaoVinculado(keys) : ContaContabil.ConsPlanoContaVinculado(keys);
            gridContas.AutoGenerateColumns = true;
            gridContas.DataSource = dtContas;
            foreach (DataGridViewColumn coluna in gridContas.Columns)
            {
                // Every column starts read-only and only the sequential is opened again below, so
                // nm_contatc changes only through gridContas_CellEndEdit.
                coluna.ReadOnly = true;
                switch (coluna.DataPropertyName.ToLower())
                {
                    case "cd_contacontabil": coluna.HeaderText = "Conta Contábil"; break;
                    case "nm_contacontabil": coluna.HeaderText = "Nome da Conta"; break;
                    case "nu_sequencialtc": coluna.HeaderText = "Sequencial TC"; coluna.ReadOnly = false; break;
                    case "nm_contatc": coluna.HeaderText = "Conta do TC"; break;
                    default: coluna.Visible = false; break;
                }
            }
        }

        /// <summary>
        /// O nome da conta do TC do sequencial digitado aparece na linha.
        /// </summary>
        private void gridContas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Writes go through the DataRowView so the lookup result lands in dtContas, the table
            // btnGravar reads.
            DataRowView linha = gridContas.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (linha == null || gridContas.Columns[e.ColumnIndex].DataPropertyName.ToLower() != "nu_sequencialtc")
                return;
            // Clearing the sequential also clears the TC name, which removes any not-found marker,
            // and btnGravar then skips the row.
            if (linha["nu_sequencialTC"].ToString().Trim() == "")
            {
                linha["nm_contaTC"] = DBNull.Value;
                return;
            }
            Hashtable H = new Hashtable();
            H["sg_uf"] = frmPrincipal.sg_uf;
            H["nu_sequencialtc"] = linha["nu_sequencialTC"].ToString().Trim();
            DataTable dt = ElencoContaTc.ConsultarCompleto(null, H);
            // btnGravar blocks saving by testing this exact text, "Conta do TC inexistente", so
            // any change to the text here must also be made there.
            linha["nm_contaTC"] = dt.Rows.Count > 0 ? dt.Rows[0]["nm_contaTC"] : (object)"Conta do TC inexistente";
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            gridContas.EndEdit();
            // Commits a pending cell edit into dtContas so a sequential typed just before the
            // click is read below.
            BindingContext[dtContas].EndCurrentEdit();
            List<ContaContabil> lista = new List<ContaContabil>();
            List<string> contas = new List<string>();
            // Each row's code goes into contas before the blank check, so listContas covers every
            // listed account while lista holds only the rows with a sequential. For example, rows
            // 1.1 with 12 and 1.2 blank give listContas "1.1,1.2" and one item in lista.
            foreach (DataRow r in dtContas.Rows)
            {
                contas.Add(r["cd_contaContabil"].ToString());
                if (string.IsNullOrWhiteSpace(r["nu_sequencialTC"].ToString()))
                    continue;
                // Only a failed lookup stops the save. The first such row in grid order is
                // reported, and nothing is sent.
                if (r["nm_contaTC"].ToString() == "Conta do TC inexistente")
                {
                    MessageBox.Show("O sequencial TC da conta " + r["cd_contaContabil"] + " não existe no elenco do Tribunal de Contas.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ContaContabil conta = new ContaContabil();
                conta.NuCnpj = frmPrincipal.nu_cnpj;
                conta.DtAno = frmPrincipal.anoReferencia;
                conta.CdContacontabil = r["cd_contaContabil"].ToString();
                conta.NuSequencialtc = r["nu_sequencialTC"].ToString().Trim();
                conta.SgUf = frmPrincipal.sg_uf;
                lista.Add(conta);
            }
            // Confirmation is asked only after every row with a sequential has passed the check.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keysExclusao = new Hashtable();
                keysExclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keysExclusao["dt_ano"] = frmPrincipal.anoReferencia;
                keysExclusao["listContas"] = string.Join(",", contas);
                new ContaContabil().InserirPlanoContaVinculado(lista, keysExclusao);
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
        /// Switching the filter reloads at once, so sequentials that have not been saved are
        /// dropped.
        /// </summary>
        private void chkNaoVinculadas_CheckedChanged(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Drops unsaved sequentials by querying again with the current filter.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void frmParametrizacaoTC_Load(object sender, EventArgs e)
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
        /// With KeyPreview set in the designer, Escape closes the form even while the grid has
        /// focus.
        /// </summary>
        private void frmParametrizacaoTC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
