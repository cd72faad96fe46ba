/*
 * Runs the year's check list and, if it shows no failures, closes the fiscal year. Check list rows
 * come from Parametros.CheckList, keyed by entity, year and tipo "Ano"; failed rows are shown in
 * red, and an inconsistency report is offered for the failed row last entered. Gerar asks for
 * confirmation, reruns the check list and continues only if ValidaCampos accepts it. It then
 * generates the closing entries, shows them for review and sets frmPrincipal.AnoEncerrado.
 * dtCheckList and tipoAcao carry state between the check list, the validation and the detail
 * report.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Encerramento do exercício: o check list do exercício e, sem falhas, os lançamentos de encerramento das
    /// variações patrimoniais contra o resultado do exercício (MovimentacaoContabil.GerarLancEncerramento), que ficam
    /// na grade para conferência (CheckLancEncerramento).
    /// </summary>
    public partial class frmEncerramentoAno : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Action text of the row last entered in the check list grid, sent as the acao key of the
        /// detail report; null until a cell is entered.
        /// </summary>
        private string tipoAcao;
        /// <summary>
        /// Replaced by each CheckList run; ValidaCampos treats an empty table as a check list not
        /// yet run.
        /// </summary>
        private DataTable dtCheckList = new DataTable();

        public frmEncerramentoAno()
        {
            InitializeComponent();
            // Only these two columns appear; the status column is found by its Name "status" while
            // it binds the "Status" field.
            gridCheckList.AutoGenerateColumns = false;
            gridCheckList.Columns.Add(new DataGridViewTextBoxColumn { Name = "acao", DataPropertyName = "acao", HeaderText = "Ação", FillWeight = 80 });
            gridCheckList.Columns.Add(new DataGridViewTextBoxColumn { Name = "status", DataPropertyName = "Status", HeaderText = "Status", FillWeight = 20 });
            // Stays hidden until a row with status Falha is entered.
            btnDetalhar.Visible = false;
        }

        /// <summary>
        /// A new table on each call, so keys one caller adds (tipo, dt_anoMes, acao) never reach
        /// another call.
        /// </summary>
        private Hashtable Chaves()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            return keys;
        }

        private void CheckList()
        {
            Hashtable keys = Chaves();
            keys["tipo"] = "Ano";
            dtCheckList = Parametros.CheckList(keys);
            gridCheckList.DataSource = dtCheckList;
            // Failed rows turn red and all others blue; this test compares the status text
            // exactly, without trimming.
            foreach (DataGridViewRow linha in gridCheckList.Rows)
                linha.DefaultCellStyle.ForeColor = linha.Cells["status"].Value.ToString() == "Falha" ? Color.Red : Color.Blue;
        }

        private bool ValidaCampos()
        {
            // An empty check list blocks closing with a warning.
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (DataRow linha in dtCheckList.Rows)
            {
                // The first row whose trimmed status is Falha stops validation with a single
                // message.
                if (linha["status"].ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para o encerramento do Exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                CheckList();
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

        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                // Runs again here so validation uses current data rather than the grid's last run.
                CheckList();
                if (!ValidaCampos())
                    return;
                // The wait indicator appears only after validation has passed.
                espera.Executar(true);
                MovimentacaoContabil.GerarLancEncerramento(Chaves());
                // Columns come from whatever table CheckLancEncerramento returns.
                gridLancamentos.AutoGenerateColumns = true;
                gridLancamentos.DataSource = MovimentacaoContabil.CheckLancEncerramento(Chaves());
                espera.Executar(false);
                // Set only when generation and the review query both return without throwing.
                frmPrincipal.AnoEncerrado = true;
                MessageBox.Show("Exercício encerrado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // Hides the indicator on any failure, including ones before it was shown.
                espera.Executar(false);
                Funcoes.TratarExcecao(erro);
            }
        }

        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            tipoAcao = linha.Cells["acao"].Value.ToString();
            // Detail is offered only for failed rows; tipoAcao chooses the action the report
            // covers.
            btnDetalhar.Visible = linha.Cells["status"].Value.ToString() == "Falha";
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relDetalheCheckList.frx");
            // Report editing is enabled only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Relatório de Inconsistência";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable keys = Chaves();
                // dt_anoMes goes empty, and acao carries the action entered last in the check list
                // grid.
                keys["dt_anoMes"] = "";
                keys["acao"] = tipoAcao;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(Relatorio.getSource(keys, "relDetalheCheckList.frx"));
                relatorio.AddParametro(parametros);
                // Hidden before the viewer opens; the finally block hides it again after an error.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void frmEncerramentoAno_KeyUp(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Escape closes the form even while a grid has focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
