/*
 * Lists the bidding commissions that match the search text, filtered by the CNPJ and reference
 * year held on frmPrincipal. The list loads when the form opens and again on the search button or
 * on Enter in the search box. Choosing a row with Ok, a double-click or Enter stores that row's
 * index and closes the dialog with OK. The caller then reads DtConsulta and IndexGrid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Listagem das comissões de licitação do exercício da unidade gestora, para escolher uma.
    /// </summary>
    public partial class frmListComissao : FormBase
    {
        #region Variáveis

        private DataTable dtConsulta = new DataTable();
        /// <summary>
        /// Stays -1 when the dialog closes without Ok or while no grid row is current, so callers
        /// must check DialogResult before using it as an index.
        /// </summary>
        private int indexGrid = -1;

        #endregion

        #region Construtores

        public frmListComissao()
        {
            InitializeComponent();
            // Turning off auto-generation means only the columns already defined on the grid are
            // shown, not every column the query returns.
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Comissões listadas; a escolhida é DtConsulta.DefaultView[IndexGrid].
        /// </summary>
        public DataTable DtConsulta { get { return dtConsulta; } }

        public int IndexGrid { get { return indexGrid; } }

        #endregion

        #region Eventos

        private void frmLista_Load(object sender, EventArgs e)
        {
            try
            {
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Consultar();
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

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter goes through the search click so it gets the same wait cursor and
                // exception handling; setting Handled stops further processing of the key.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
                return;

            // This is the grid row position; because the grid is bound to the table's default
            // view, it also indexes DtConsulta.DefaultView, including after the user sorts the
            // grid.
            indexGrid = gridConsulta.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so double-clicking a header does not pick a
            // row.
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

        #endregion

        #region Métodos

        private void Consultar()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            // Each search assigns a new table, so DtConsulta always exposes the latest results,
            // and IndexGrid must be read against that table.
            dtConsulta = ComissaoLicitacao.ConsultarCompleto(txtBuscar.Text, keys);
            gridConsulta.DataSource = dtConsulta;
            // For example, three rows returned give "3 Registro(s)".
            tsContador.Text = dtConsulta.Rows.Count.ToString() + " Registro(s)";
        }

        #endregion
    }
}
