/*
 * Lists the liquidations of one month for the current CNPJ and reference year, and after
 * confirmation rebuilds the accounting events of each one in turn through
 * LiquidacaoEmpenho.RecalcularEventosLiquidacao. On load the month combo is filled, and selecting
 * its first item fires SelectedIndexChanged, which loads the grid. The dtLiquidacoes field links
 * loading and recalculation, so the button always works on the month that was last loaded.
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
    /// Recalcula os lançamentos contábeis das liquidações de um mês: os eventos de cada liquidação são gerados de novo
    /// pelos itens do seu evento do PCASP (LiquidacaoEmpenho.RecalcularEventosLiquidacao), depois de o evento mudar.
    /// </summary>
    public partial class frmRecalcularLancamentos : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts as an empty table so the row count check in btnRecalcular_Click works before any
        /// month has been loaded.
        /// </summary>
        private DataTable dtLiquidacoes = new DataTable();

        public frmRecalcularLancamentos()
        {
            InitializeComponent();
        }

        private string AnoMesSelecionado
        {
            // Joins the reference year to the number that Funcoes.MesNumerico gives for the
            // selected month name. A month must be selected before this is read.
            get { return frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()); }
        }

        private void CarregarLiquidacoes()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["dt_anomes"] = AnoMesSelecionado;
            dtLiquidacoes = LiquidacaoEmpenho.Consultar(null, keys);
            gridLiquidacoes.AutoGenerateColumns = true;
            gridLiquidacoes.DataSource = dtLiquidacoes;
            // Relabels the five known columns and hides every other column that was generated. The
            // names are lower-cased first, so the case of the query's column names does not
            // matter.
            foreach (DataGridViewColumn coluna in gridLiquidacoes.Columns)
            {
                switch (coluna.DataPropertyName.ToLower())
                {
                    case "sq_liquidacao": coluna.HeaderText = "Liquidação"; break;
                    case "dt_liquidacao": coluna.HeaderText = "Data"; break;
                    case "cd_eventopcasp": coluna.HeaderText = "Evento"; break;
                    case "cd_subeventopcasp": coluna.HeaderText = "Sub-Evento"; break;
                    case "vl_liquidacao": coluna.HeaderText = "Valor"; break;
                    default: coluna.Visible = false; break;
                }
            }
            lblResultado.Text = dtLiquidacoes.Rows.Count + " liquidação(ões) no mês";
        }

        private void btnRecalcular_Click(object sender, EventArgs e)
        {
            if (dtLiquidacoes.Rows.Count == 0)
            {
                MessageBox.Show("Não há liquidações no mês.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                espera.Executar(true);
                // If one row fails, the loop stops. Rows handled before it stay recalculated, and
                // the later rows are not touched.
                foreach (DataRow linha in dtLiquidacoes.Rows)
                {
                    LiquidacaoEmpenho liquidacao = new LiquidacaoEmpenho();
                    liquidacao.NuCnpj = frmPrincipal.nu_cnpj;
                    liquidacao.DtAno = frmPrincipal.anoReferencia;
                    // Only the sequence number comes from the grid row. CNPJ and year come from
                    // frmPrincipal, the same values used by the query.
                    liquidacao.SqLiquidacao = Convert.ToInt32(linha["sq_liquidacao"]);
                    liquidacao.RecalcularEventosLiquidacao();
                }
                espera.Executar(false);
                lblResultado.Text = dtLiquidacoes.Rows.Count + " liquidação(ões) recalculada(s)";
                MessageBox.Show("Lançamentos recalculados.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                espera.Executar(false);
                Funcoes.TratarExcecao(ex);
            }
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CarregarLiquidacoes();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmRecalcularLancamentos_Load(object sender, EventArgs e)
        {
            // The range runs from the reference month up to the competence month, capped at 12.
            // For example, "03" and "13" give March to December. If the reference month is after
            // the competence month, no items are added and the grid stays empty.
            for (int i = int.Parse(frmPrincipal.mesReferencia); i <= Math.Min(12, int.Parse(frmPrincipal.mesCompetencia)); i++)
                cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
            // Setting the index fires cbbMes_SelectedIndexChanged, and that handler loads the
            // liquidations.
            if (cbbMes.Items.Count > 0)
                cbbMes.SelectedIndex = 0;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRecalcularLancamentos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
