/*
 * Serves as the base for list screens. Subclasses override Consultar to return the rows for the
 * trimmed search text. Buscar runs on load, from the search button and on Enter in the search box,
 * and each run rebinds the grid and the counter. Confirmar runs from OK, a double-click or Enter
 * in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Listagem das telas frmList*: busca os registros, o usuário escolhe a linha (ou as linhas, com Multiplo) e confirma.
    /// Quem abriu lê a linha escolhida em DtConsulta.DefaultView[IndexGrid]; com Multiplo, DtConsulta guarda só as
    /// linhas marcadas e a resposta é Yes.
    /// </summary>
    public partial class frmListPadrao : FormBase
    {
        public DataTable DtConsulta = new DataTable();
        public int IndexGrid = -1;

        public frmListPadrao()
        {
            InitializeComponent();
            // Columns come from whatever table the subclass returns.
            this.gridConsulta.AutoGenerateColumns = true;
        }

        /// <summary>
        /// Registros da listagem para o texto buscado.
        /// </summary>
        protected virtual DataTable Consultar(string busca)
        {
            // A subclass that does not override this lists zero records.
            return new DataTable();
        }

        private void Buscar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The search text is trimmed first, so "  abc " is sent as "abc".
                DtConsulta = Consultar(txtBuscar.Text.Trim());
                gridConsulta.DataSource = DtConsulta;
                // Multiple selection is enabled only in Multiplo mode, and this is reapplied on
                // every search.
                gridConsulta.MultiSelect = Multiplo;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void Confirmar()
        {
            // With nothing to pick, the dialog stays open.
            if (gridConsulta.CurrentRow == null || DtConsulta.DefaultView.Count == 0)
                return;

            if (Multiplo)
            {
                // Clone copies only the schema, giving ImportRow an empty table with matching
                // columns.
                DataTable dt = DtConsulta.Clone();
                foreach (DataGridViewRow linha in gridConsulta.SelectedRows)
                    dt.ImportRow(DtConsulta.DefaultView[linha.Index].Row);
                // When nothing is selected, the current row is used, so the copy always has at
                // least one row and IndexGrid 0 is valid.
                if (dt.Rows.Count == 0)
                    dt.ImportRow(DtConsulta.DefaultView[gridConsulta.CurrentRow.Index].Row);
                DtConsulta = dt;
                IndexGrid = 0;
                DialogResult = DialogResult.Yes;
            }
            else
            {
                IndexGrid = gridConsulta.CurrentRow.Index;
                DialogResult = DialogResult.OK;
            }
        }

        private void frmListPadrao_Load(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the grid handler, this does not mark the key as handled.
            if (e.KeyCode == Keys.Enter)
                Buscar();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) are ignored.
            if (e.RowIndex >= 0)
                Confirmar();
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Confirmar();
            }
        }
    }
}
