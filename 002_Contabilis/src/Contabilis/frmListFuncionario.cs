/*
 * Lists employees through Funcionario.ConsultarCompleto, using the search text and keys built from
 * public fields the caller sets before showing the form. When cpf is set, the query runs on load
 * and the filter panel is hidden unless ComFiltro is set. Otherwise nothing is listed until the
 * user searches. In Multiplo mode a checkbox column bound to fl_selecionado is shown. OK then
 * filters DefaultView down to the checked rows and sets IndexGrid to 0. In single mode OK returns
 * the current row's grid position.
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
    /// Listagem de funcionários da unidade gestora (por CPF, nome ou matrícula): devolve em DtConsulta/IndexGrid a
    /// matrícula escolhida; com Multiplo, as linhas marcadas ficam em DtConsulta.DefaultView.
    /// </summary>
    public partial class frmListFuncionario : FormBase
    {
        #region Variáveis

        /// <summary>
        /// When non-empty, this restricts the query through the nu_cpffunc key and triggers the
        /// query on load.
        /// </summary>
        public string cpf = "";
        /// <summary>
        /// Like fl_situacao, this adds its key only when true. False leaves the key out rather than
        /// sending false.
        /// </summary>
        public bool flFolha = false;
        public bool fl_situacao = false;
        public bool ComFiltro = false;
        public ListagemPadrao.Tipo TipoRetorno = ListagemPadrao.Tipo.Nenhum;

        /// <summary>
        /// Replaced by each query. It starts empty, so DtConsulta is not null before a search.
        /// </summary>
        private DataTable dtConsulta = new DataTable();
        /// <summary>
        /// -1 means nothing was chosen. It stays -1 on cancel or when no row is checked.
        /// </summary>
        private int indexGrid = -1;

        public DataTable DtConsulta
        {
            get { return dtConsulta; }
        }

        public int IndexGrid
        {
            get { return indexGrid; }
        }

        #endregion

        public frmListFuncionario()
        {
            InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
        }

        private void frmListFuncionario_Load(object sender, EventArgs e)
        {
            this.selecionado.Visible = this.Multiplo;
            // The search panel shows when ComFiltro is set or when no cpf was given to drive the
            // query.
            this.pnFiltro.Visible = this.ComFiltro || String.IsNullOrEmpty(this.cpf);
            if (!String.IsNullOrEmpty(this.cpf))
                this.Consultar();
        }

        private void Consultar()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                if (!String.IsNullOrEmpty(this.cpf)) keys.Add("nu_cpffunc", this.cpf);
                if (this.flFolha) keys.Add("fl_folha", true);
                if (this.fl_situacao) keys.Add("fl_situacao", true);

                dtConsulta = Funcionario.ConsultarCompleto(txtBuscar.Text.Trim(), keys);
                // The column is added only when the query did not return it, so the checkbox
                // column has a field to bind to.
                if (this.Multiplo && !dtConsulta.Columns.Contains("fl_selecionado"))
                    dtConsulta.Columns.Add("fl_selecionado", typeof(bool)).DefaultValue = false;
                gridConsulta.DataSource = dtConsulta.DefaultView;
                // Counts every row in the table.
                tsContador.Text = dtConsulta.Rows.Count.ToString() + " Registro(s)";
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
            if (e.KeyCode == Keys.Enter)
                this.Consultar();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // In both modes an empty grid leaves the form open.
            if (gridConsulta.CurrentRow == null)
                return;

            if (this.Multiplo)
            {
                // Commits a checkbox cell still in edit so its last click is in the table before
                // filtering.
                gridConsulta.EndEdit();
                // The filter stays on after closing, so the caller sees only the checked rows
                // through DefaultView. Index 0 is the first of them.
                dtConsulta.DefaultView.RowFilter = "fl_selecionado = true";
                if (dtConsulta.DefaultView.Count == 0)
                {
                    // Clears the filter so all rows show again while the user picks.
                    dtConsulta.DefaultView.RowFilter = "";
                    MessageBox.Show("Selecione ao menos um funcionário.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                indexGrid = 0;
            }
            else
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
            // In Multiplo mode clicks toggle checkboxes, so a double-click does not confirm. Enter
            // in the grid still runs OK in both modes.
            if (e.RowIndex >= 0 && !this.Multiplo)
                btnOk_Click(btnOk, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the grid from moving to the next row before the current row is read.
                e.Handled = true;
                btnOk_Click(btnOk, e);
            }
        }
    }
}
