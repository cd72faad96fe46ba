/*
 * Lists a table of bid items supplied by the caller, filters it in memory by product name, and
 * reports the confirmed row's position through IndexGrid. SetDadosFilter must be called before the
 * form loads, because Load runs the first Consultar on whatever table is held. Searching only
 * changes the DefaultView RowFilter and issues no query. OK, a double-click or Enter in the grid
 * sets IndexGrid and DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Listagem dos itens de uma licitação (os que a tela que a abre lhe passa), para escolher um.
    /// </summary>
    public partial class frmListItemLicitacao : FormBase
    {
        #region Variáveis

        private DataTable dtConsulta = new DataTable();
        /// <summary>
        /// Stays -1 when the dialog is cancelled or closed without a current row.
        /// </summary>
        private int indexGrid = -1;

        #endregion

        #region Construtores

        public frmListItemLicitacao()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Itens listados (filtrados pela busca); a linha escolhida é DtConsulta.DefaultView.ToTable().Rows[IndexGrid].
        /// </summary>
        public DataTable DtConsulta { get { return dtConsulta; } }

        public int IndexGrid { get { return indexGrid; } }

        public ListagemPadrao.Tipo TipoRetorno { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Itens a listar.
        /// </summary>
        public void SetDadosFilter(DataTable dados)
        {
            // Null becomes an empty table, so Consultar and DtConsulta never see null.
            dtConsulta = dados ?? new DataTable();
        }

        private void Consultar()
        {
            // Wraps *, %, [ and ] in brackets so LIKE matches them literally, and doubles quotes
            // so the text stays inside the literal. For example, "50% a'b" becomes "50[%] a''b".
            string busca = System.Text.RegularExpressions.Regex.Replace(txtBuscar.Text.Trim(), @"[*%\[\]]", "[$0]").Replace("'", "''");
            // An empty search, or a table without nm_produto, clears the filter and shows every
            // row.
            dtConsulta.DefaultView.RowFilter = busca.Length == 0 || !dtConsulta.Columns.Contains("nm_produto")
                ? ""
                : "nm_produto like '%" + busca + "%'";
            gridConsulta.DataSource = dtConsulta.DefaultView;
            tsContador.Text = dtConsulta.DefaultView.Count.ToString() + " Registro(s)";
        }

        #endregion

        #region Eventos

        private void frmLista_Load(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Consultar();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
                return;

            // The index is a position in the filtered view, not in dtConsulta.Rows. If a search
            // leaves table rows 3 and 7 visible, choosing the second gives 1.
            indexGrid = gridConsulta.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header double-clicks are ignored.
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
    }
}
