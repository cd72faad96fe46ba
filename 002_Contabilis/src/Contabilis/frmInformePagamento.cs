/*
 * Loads one month's payroll entries for the reference year, lets the user tick the ones that were
 * paid, and writes one payment date onto each ticked entry. Each query replaces dtFolha and binds
 * it to the grid. Each save commits pending grid edits, checks the input, updates one Folha per
 * ticked row and then reruns the query, which clears every tick.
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
    /// Informe de pagamento da folha: os lançamentos da folha do mês (Lancamento.ConsultarInformePagamento) e a data em
    /// que foram pagos, informada nos marcados (Folha.DtPagamento).
    /// </summary>
    public partial class frmInformePagamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts empty and without a chk column, so ValidaCampos checks for that column before it
        /// selects ticked rows.
        /// </summary>
        DataTable dtFolha = new DataTable();

        public frmInformePagamento()
        {
            InitializeComponent();

            gridFolha.AutoGenerateColumns = false;
        }

        private void frmInformePagamento_Load(object sender, EventArgs e)
        {
            // Months are 1 to 12 but combo indexes start at 0, so month 3 selects index 2, Março.
            cbbMes.SelectedIndex = DateTime.Today.Month - 1;
        }

        private string AnoMes()
        {
            // The key is the reference year followed by the two-digit month, so index 2 adds 03.
            return frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00");
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                keys.Add("dt_ano", frmPrincipal.anoReferencia);
                keys.Add("dt_anomes", AnoMes());

                dtFolha = Lancamento.ConsultarInformePagamento(keys);
                // The tick column is added only if the query did not return one, and the loop
                // clears it on every row.
                if (!dtFolha.Columns.Contains("chk"))
                    dtFolha.Columns.Add("chk", typeof(bool)).DefaultValue = false;
                foreach (DataRow row in dtFolha.Rows)
                    row["chk"] = false;

                gridFolha.DataSource = dtFolha;
            }
            catch (Exception Error)
            {
                Funcoes.TratarExcecao(Error);
            }
        }

        private bool ValidaCampos()
        {
            DateTime data;
            // An empty or half-filled mask does not parse as a date, so it is rejected here.
            if (!DateTime.TryParse(mskDataPagamento.Text, out data))
            {
                MessageBox.Show("Informe a data do pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataPagamento.Focus();
                return false;
            }
            if (!dtFolha.Columns.Contains("chk") || dtFolha.Select("chk = true").Length == 0)
            {
                MessageBox.Show("Marque os lançamentos pagos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnInformar_Click(object sender, EventArgs e)
        {
            // Both calls push the checkbox still being edited into dtFolha; without them the last
            // tick could be missing from the chk = true selection.
            gridFolha.EndEdit();
            this.BindingContext[dtFolha].EndCurrentEdit();
            if (!ValidaCampos())
                return;

            try
            {
                foreach (DataRow row in dtFolha.Select("chk = true"))
                {
                    Folha folha = new Folha();
                    folha.NuCnpj = frmPrincipal.nu_cnpj;
                    folha.DtAno = frmPrincipal.anoReferencia;
                    folha.NuCpffunc = row["nu_cpffunc"].ToString();
                    folha.NuMatricula = row["nu_matricula"].ToString();
                    folha.SqLancamento = int.Parse(row["sq_lancamento"].ToString());
                    // The month key comes from the row, not from the month now selected in the
                    // combo.
                    folha.DtAnomes = row["dt_anomes"].ToString();
                    folha.DtPagamento = DateTime.Parse(mskDataPagamento.Text);
                    folha.Atualizar();
                }

                MessageBox.Show(Constante.MSG_STATUS_GRAVAR, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // If an update throws, the rows updated before it keep the new date and the grid
                // is not reloaded.
                btnConsultar_Click(null, null);
            }
            catch (Exception Error)
            {
                Funcoes.TratarExcecao(Error);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
