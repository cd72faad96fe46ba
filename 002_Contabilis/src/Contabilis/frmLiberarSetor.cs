/*
 * Moves a company's sectors between two grids, one for sectors not released and one for released
 * sectors, and saves the released list. Carregar loads both DataTables for frmPrincipal.nu_cnpj
 * and binds them to the grids. The Liberar and Bloquear buttons call Mover in opposite directions,
 * and Mover edits only those in-memory tables. Nothing is written to storage until Gravar, which
 * builds a SetorLiberado from each row of DtLiberados, saves them under the company key and
 * reloads both grids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Liberação de setores: os setores da unidade de fora e de dentro da liberação (os que a tramitação dos processos
    /// oferece); os escolhidos passam de uma lista à outra e a lista dos liberados é gravada inteira.
    /// </summary>
    public partial class frmLiberarSetor : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Carregar replaces both tables and Mover edits them in place. Gravar reads DtLiberados as
        /// it is at that moment.
        /// </summary>
        private DataTable DtNaoLiberados = new DataTable();
        private DataTable DtLiberados = new DataTable();

        public frmLiberarSetor()
        {
            InitializeComponent();
            // Turned off so each grid shows only the designer's columns, not every column the
            // query returns.
            gridNaoLiberados.AutoGenerateColumns = false;
            gridLiberados.AutoGenerateColumns = false;
        }

        private void frmLiberarSetor_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Reloading discards any moves that were not saved, because both tables are fetched again.
        /// The label counts released rows only at load, and Mover does not update it.
        /// </summary>
        private void Carregar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtNaoLiberados = SetorLiberado.ObterSetorNaoLiberado(keys);
                DtLiberados = SetorLiberado.ObterSetorLiberado(keys);
                gridNaoLiberados.DataSource = DtNaoLiberados;
                gridLiberados.DataSource = DtLiberados;
                lblContador.Text = DtLiberados.Rows.Count + " setor(es) liberado(s)";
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
        /// Passa as linhas escolhidas de uma grade à outra.
        /// </summary>
        private static void Mover(DataGridView origem, DataTable de, DataTable para)
        {
            // The bound rows are collected first because removing them while walking SelectedRows
            // would change the grid's selection during the loop.
            List<DataRow> escolhidas = new List<DataRow>();
            foreach (DataGridViewRow linha in origem.SelectedRows)
                escolhidas.Add(((DataRowView)linha.DataBoundItem).Row);
            // When no row is selected, the current row is moved instead. An empty grid moves
            // nothing.
            if (escolhidas.Count == 0 && origem.CurrentRow != null)
                escolhidas.Add(((DataRowView)origem.CurrentRow.DataBoundItem).Row);
            foreach (DataRow linha in escolhidas)
            {
                DataRow nova = para.NewRow();
                // Only columns whose names exist in both tables are copied, so other columns stay
                // unset in the new row.
                foreach (DataColumn coluna in para.Columns)
                    if (de.Columns.Contains(coluna.ColumnName))
                        nova[coluna.ColumnName] = linha[coluna.ColumnName];
                para.Rows.Add(nova);
                // Removing the row from its table also removes it from the bound grid.
                de.Rows.Remove(linha);
            }
        }

        private void btnLiberar_Click(object sender, EventArgs e)
        {
            Mover(gridNaoLiberados, DtNaoLiberados, DtLiberados);
        }

        private void btnBloquear_Click(object sender, EventArgs e)
        {
            Mover(gridLiberados, DtLiberados, DtNaoLiberados);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the tables and storage unchanged.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                List<SetorLiberado> liberados = new List<SetorLiberado>();
                foreach (DataRow linha in DtLiberados.Rows)
                {
                    SetorLiberado setor = new SetorLiberado();
                    setor.NuCnpj = frmPrincipal.nu_cnpj;
                    // Only sq_setor is taken from each row. An empty DtLiberados gives an empty
                    // list.
                    setor.SqSetor = Convert.ToInt32(linha["sq_setor"]);
                    liberados.Add(setor);
                }
                Hashtable exclusao = new Hashtable();
                exclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                new SetorLiberado().Inserir(liberados, exclusao);
                // Reloading shows what storage now holds.
                Carregar();
                MessageBox.Show(Constante.MSG_STATUS_GRAVAR, Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void frmLiberarSetor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
