/*
 * Lists the entries of one employee and lets the user pick one. The caller sets nuCpfFuncionario
 * and nuMatricula before showing the form. Load queries Lancamento.ConsultarCompleto with these
 * values and the company CNPJ from frmPrincipal. OK, a double-click or Enter stores the current
 * grid row index. After a DialogResult of OK the caller reads DtLancamentos and IndexGrid; in
 * every other case IndexGrid stays -1.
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
    /// Escolha de um dos lançamentos do funcionário (CPF e matrícula): devolve em DtLancamentos/IndexGrid o lançamento escolhido.
    /// </summary>
    public partial class frmEscolhaLancamento : FormBase
    {
        #region Variáveis

        /// <summary>
        /// Consultar reads these filters when the form loads, so they must be set before the form
        /// is shown; if they are not, the query runs with empty strings.
        /// </summary>
        public string nuCpfFuncionario = "";
        public string nuMatricula = "";

        private DataTable dtLancamentos = new DataTable();
        /// <summary>
        /// Stays -1 until OK is confirmed on a row, so a cancelled dialog leaves it at -1.
        /// </summary>
        private int indexGrid = -1;

        public DataTable DtLancamentos
        {
            get { return dtLancamentos; }
        }

        public int IndexGrid
        {
            get { return indexGrid; }
        }

        #endregion

        public frmEscolhaLancamento()
        {
            InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
        }

        private void frmEscolhaLancamento_Load(object sender, EventArgs e)
        {
            this.pnFiltro.Visible = false;
            // Sorting is turned off because IndexGrid is a grid row index that the caller applies
            // to DtLancamentos rows. A sorted view would make the two orders differ.
            foreach (DataGridViewColumn coluna in gridConsulta.Columns)
                coluna.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Consultar();
        }

        private void Consultar()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["nu_cpfFunc"] = nuCpfFuncionario;
                keys["nu_matricula"] = nuMatricula;

                // Replaces the table, so DtLancamentos always refers to the latest query result.
                dtLancamentos = Lancamento.ConsultarCompleto(null, keys);
                gridConsulta.DataSource = dtLancamentos;
                tsContador.Text = dtLancamentos.Rows.Count.ToString() + " Registro(s)";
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            this.Consultar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty result, the dialog stays open and nothing
            // is returned.
            if (gridConsulta.CurrentRow == null)
                return;

            indexGrid = gridConsulta.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
                btnOk_Click(btnOk, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key as handled stops the grid's own Enter behaviour of moving to the
                // next row, so CurrentRow is still the row the user was on.
                e.Handled = true;
                btnOk_Click(btnOk, e);
            }
        }
    }
}
