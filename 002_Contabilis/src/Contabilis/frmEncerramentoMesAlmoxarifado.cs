/*
 * Shows the next almoxarifado month to close, runs its check list in a grid, and closes that month
 * once no check-list row says "Falha". On load, the month to close is the one after the last
 * closed month. btnCheckList fills dtCheckList from a stored procedure. btnConfirmar needs that
 * table to hold rows and no "Falha" row before it calls the closing procedure. The stock map for
 * the same year and month can be opened at any time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Encerramento do mês do almoxarifado (no padrão de frmEncerramentoMesPatrimonio): o mês seguinte ao último
    /// encerrado, o check list do mês (meses anteriores encerrados, estoque negativo, requisições autorizadas sem baixa)
    /// e, sem falha, o mês encerrado nos parâmetros da unidade; o mapa do estoque do mês pode ser aberto daqui.
    /// </summary>
    public partial class frmEncerramentoMesAlmoxarifado : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// This table starts empty, so ValidaCampos refuses to confirm until btnCheckList has
        /// filled it. Each check-list run replaces it.
        /// </summary>
        private DataTable dtCheckList = new DataTable();
        /// <summary>
        /// Holds the month after the last closed one. The value is 13 once December is closed, and
        /// then the check list and confirm buttons are disabled.
        /// </summary>
        private int mesEncerrar;

        public frmEncerramentoMesAlmoxarifado()
        {
            InitializeComponent();
            // The grid shows only the columns already defined on it, not one column per DataTable
            // column.
            gridCheckList.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Joins the reference year with the two-digit month. For example, mesEncerrar 3 gives the
        /// year followed by "03".
        /// </summary>
        private string AnoMes
        {
            get { return frmPrincipal.anoReferencia + mesEncerrar.ToString("00"); }
        }

        private void frmEncerramentoMesAlmoxarifado_Load(object sender, EventArgs e)
        {
            int mesFechado;
            // If parsing fails, mesFechado stays 0, so an empty or non-numeric closed month makes
            // January the month to close.
            int.TryParse(frmPrincipal.mesAlmoxarifado, out mesFechado);
            mesEncerrar = mesFechado + 1;
            lblMes.Text = mesEncerrar > 12 ? "Todos os meses do exercício estão encerrados." : "Mês a encerrar: " + Funcoes.MesExtenso(mesEncerrar.ToString("00")) + "/" + frmPrincipal.anoReferencia;
            btnConfirmar.Enabled = btnCheckList.Enabled = mesEncerrar <= 12;
        }

        private bool ValidaCampos()
        {
            // An empty table means the check list has not been run, or it returned no rows.
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (DataRow linha in dtCheckList.Rows)
            {
                // Only an exact "Falha" (after trimming) blocks closing. "Analisar" rows are only
                // coloured.
                if (linha["Status"].ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para o encerramento do mês.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, AnoMes);
                // If the procedure throws, dtCheckList keeps its previous rows, and that table is
                // what ValidaCampos checks.
                dtCheckList = dados._ixvivexGetDataTable("dbo.pd_Almoxarifado_CheckListEncerramentoMes");
                gridCheckList.DataSource = dtCheckList;
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The user confirms before the check list is validated, so saying No skips the
            // warnings.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!ValidaCampos())
                return;
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, mesEncerrar.ToString("00"));
                dados._ixvivexExecProcedure("dbo.pd_Almoxarifado_EncerramentoMes");
                MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning OK lets the caller know that the month was closed.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
        }

        private void btnMapaEstoque_Click(object sender, EventArgs e)
        {
            frmMapaEstoque mapa = new frmMapaEstoque();
            mapa.AnoMes = AnoMes;
            mapa.Show();
        }

        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells arrive with row index -1 and have no data row.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            // A missing status becomes "", which falls through to blue.
            string status = linha.Cells["Status"].Value == null ? "" : linha.Cells["Status"].Value.ToString();
            linha.DefaultCellStyle.ForeColor = status == "Falha" ? System.Drawing.Color.Red : status == "Analisar" ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Blue;
        }
    }
}
