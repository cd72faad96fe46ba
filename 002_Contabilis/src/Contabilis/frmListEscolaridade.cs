/*
 * Modal picker for schooling levels: the list loads when the form opens and again on Buscar or
 * Enter in the search box, filtered by the trimmed text. OK, Enter or a double click on a row
 * stores the current row index and closes with OK; callers read the choice through DtConsulta and
 * IndexGrid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Listagem dos graus de escolaridade: devolve em DtConsulta/IndexGrid o grau escolhido.
    /// </summary>
    public partial class frmListEscolaridade : FormBase
    {
        #region Variáveis

        private DataTable dtConsulta = new DataTable();
        /// <summary>
        /// Stays -1 after Cancel or closing without a confirmed row.
        /// </summary>
        private int indexGrid = -1;

        public DataTable DtConsulta
        {
            get { return dtConsulta; }
        }

        /// <summary>
        /// Counts rows of DtConsulta.DefaultView as the grid shows them, so after a column sort it
        /// can differ from the order of DtConsulta.Rows.
        /// </summary>
        public int IndexGrid
        {
            get { return indexGrid; }
        }

        #endregion

        public frmListEscolaridade()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        private void frmListEscolaridade_Load(object sender, EventArgs e)
        {
            this.Consultar();
        }

        private void Consultar()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each query replaces the table, so an earlier DtConsulta reference no longer
                // matches the grid.
                dtConsulta = Escolaridade.Consultar(txtBuscar.Text.Trim());
                gridConsulta.DataSource = dtConsulta.DefaultView;
                tsContador.Text = dtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                // On failure the grid and counter keep their previous contents.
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
            if (e.KeyCode == Keys.Enter)
                this.Consultar();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is current and the dialog stays open.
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
            // RowIndex is -1 for the header row, so double-clicking a header does not confirm.
            if (e.RowIndex >= 0)
                btnOk_Click(btnOk, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnOk_Click(btnOk, e);
            }
        }
    }
}
