/*
 * Shows a cost-centre lookup dialog. It queries CentroCusto.ConsultarCusto with the trimmed search
 * text and a key table that holds frmPrincipal.nu_cnpj and, when SomenteAtivo is set, today's
 * date. Load applies Multiplo and runs the first query; the search button or Enter in the text box
 * runs it again. OK, Enter in the grid or a double-click on it copies the current row's code, name
 * and superior code and name into the public properties, then closes with DialogResult.OK. Cancel
 * relies on the button's DialogResult, so those properties keep their defaults.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Lista dos centros de custo da unidade gestora para escolha (SqItem, NmDescricao e o centro de custo superior).
    /// </summary>
    public partial class frmListCentroCusto : Office2007Form
    {
        private DataTable DtConsulta = new DataTable();
        private bool somenteAtivo = true;

        /// <summary>
        /// Copied into gridConsulta.MultiSelect at Load, so it must be set before the dialog is
        /// shown; btnOk_Click still returns only the current row.
        /// </summary>
        public bool Multiplo { get; set; }

        /// <summary>
        /// Lista somente os centros de custo não desativados.
        /// </summary>
        public bool SomenteAtivo
        {
            get { return somenteAtivo; }
            set { somenteAtivo = value; }
        }

        public int SqItem { get; private set; }

        public string NmDescricao { get; private set; }

        public string CdCentroCustoSuperior { get; private set; }

        public string NmCentroCustoSuperior { get; private set; }

        public frmListCentroCusto()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        private void frmListCentroCusto_Load(object sender, EventArgs e)
        {
            gridConsulta.MultiSelect = Multiplo;
            Consultar();
        }

        private void Consultar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The '/' in this custom format becomes the current culture's date separator, so
                // the text depends on the machine's culture.
                if (SomenteAtivo)
                    keys["dt_desativacao"] = DateTime.Today.ToString("dd/MM/yyyy");

                DtConsulta = CentroCusto.ConsultarCusto(txtBuscar.Text.Trim(), keys);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " registro(s)";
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // The down arrow moves focus to the grid only when the grid has rows.
            if (e.KeyCode == Keys.Enter)
                Consultar();
            else if (e.KeyCode == Keys.Down && gridConsulta.Rows.Count > 0)
                gridConsulta.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
            {
                MessageBox.Show("Selecione um centro de custo!", "Centro de Custo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // DataBoundItem is a DataRowView because the grid is bound to a DataTable. A DBNull
            // code makes Convert.ToInt32 throw, while DBNull.ToString() gives an empty string, so
            // a centre with no superior returns empty texts.
            DataRow linha = ((DataRowView)gridConsulta.CurrentRow.DataBoundItem).Row;
            SqItem = Convert.ToInt32(linha["cd_centroCusto"]);
            NmDescricao = linha["nm_centroCusto"].ToString();
            CdCentroCustoSuperior = linha["cd_centroCustoSuperior"].ToString();
            NmCentroCustoSuperior = linha["nm_centroCustoSuperior"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnOk_Click(sender, e);
            }
        }
    }
}
