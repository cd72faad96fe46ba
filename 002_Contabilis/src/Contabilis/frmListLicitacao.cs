/*
 * Lists the bids of the current CNPJ, year and state so the user can pick one. Both Load and the
 * search button call Consultar. Consultar builds a filter table from the properties the caller set
 * before showing the form, replaces dtConsulta and rebinds the grid. Enter in the search box acts
 * as the search button, and Enter or a double-click in the grid acts as OK. After DialogResult.OK,
 * the caller reads the chosen row through DtConsulta.DefaultView[IndexGrid].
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
    /// Listagem das licitações (ou das dispensas e inexigibilidades) da unidade gestora, para escolher uma.
    /// </summary>
    public partial class frmListLicitacao : FormBase
    {
        #region Variáveis

        /// <summary>
        /// A listagem é aberta pelo empenho da Welrovia (modalidade pelo TipoModalidade).
        /// </summary>
        public static bool IsWelrovia;

        /// <summary>
        /// Each query replaces this table, so callers must read DtConsulta after the dialog closes
        /// rather than keep an earlier reference.
        /// </summary>
        private DataTable dtConsulta = new DataTable();
        /// <summary>
        /// Stays -1 until a row is confirmed, so it is still -1 after a cancel.
        /// </summary>
        private int indexGrid = -1;

        #endregion

        #region Construtores

        public frmListLicitacao()
        {
            InitializeComponent();
            // Only the designer's columns are shown, and extra result columns stay hidden.
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Registros listados; a linha escolhida é DtConsulta.DefaultView[IndexGrid].
        /// </summary>
        public DataTable DtConsulta { get { return dtConsulta; } }

        public int IndexGrid { get { return indexGrid; } }

        /// <summary>
        /// Lista as dispensas e inexigibilidades no lugar das licitações.
        /// </summary>
        public bool FlDispensaInexigibilidade { get; set; }

        public string TpModalidade { get; set; }

        public string TipoModalidade { get; set; }

        public string DtAno { get; set; }

        public string CdBaseLegal { get; set; }

        public string UnidadeTC { get; set; }

        public string AnoMes { get; set; }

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
                // Runs even when Consultar throws, so the wait cursor never sticks.
                this.Cursor = Cursors.Default;
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks the key as handled so the text box does not process Enter itself.
                e.Handled = true;
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With an empty result there is no current row, so the dialog stays open and IndexGrid
            // keeps its old value.
            if (gridConsulta.CurrentRow == null)
                return;

            indexGrid = gridConsulta.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header double-click, which is ignored.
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
            // An empty DtAno falls back to the main form's reference year.
            keys["dt_ano"] = string.IsNullOrEmpty(DtAno) ? frmPrincipal.anoReferencia : DtAno;
            keys["sg_uf"] = frmPrincipal.sg_uf;
            keys["fl_dispensaInexigibilidade"] = FlDispensaInexigibilidade;

            // IsWelrovia is static, so it is shared by every instance. For example, with
            // IsWelrovia true, TipoModalidade "A" and TpModalidade "B", the result is "A". If
            // TipoModalidade is empty, or IsWelrovia is false, the result is "B".
            string modalidade = IsWelrovia && !string.IsNullOrEmpty(TipoModalidade) ? TipoModalidade : TpModalidade;
            // Empty optional filters are left out of the keys entirely.
            if (!string.IsNullOrEmpty(modalidade))
                keys["tp_modalidade"] = modalidade;
            if (!string.IsNullOrEmpty(CdBaseLegal))
                keys["cd_baselegal"] = CdBaseLegal;
            if (!string.IsNullOrEmpty(AnoMes))
                keys["dt_anomes"] = AnoMes;

            dtConsulta = Licitacao.ConsultarCompleto(txtBuscar.Text, keys);
            gridConsulta.DataSource = dtConsulta;
            tsContador.Text = dtConsulta.Rows.Count.ToString() + " Registro(s)";
        }

        #endregion
    }
}
