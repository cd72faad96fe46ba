/*
 * Closes the current RH reference month in four steps. The check list is loaded into a grid, and a
 * detail report can be opened for a row marked "Falha" or "Analisar". Confirming is allowed only
 * when no row is "Falha". It then regenerates any monthly payrolls that were not generated, closes
 * the month, and, unless the month is December, reprocesses fixed events into the next month.
 * tipoAcao links the last entered grid row to the detail report.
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
    /// Encerramento do mês do RH (como o do patrimônio): o check list do mês, os detalhes do item com falha e, sem
    /// falhas, as folhas mensais que faltam geradas, o mês encerrado e o lançamento do mês seguinte com os fixos.
    /// </summary>
    public partial class frmEncerramentoMesRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the "acao" text of the last grid row entered. btnDetalhar passes it as the report
        /// filter.
        /// </summary>
        private string tipoAcao;
        /// <summary>
        /// This table starts empty, so confirming is refused until btnCheckList has run.
        /// </summary>
        private DataTable dtCheckList = new DataTable();

        public frmEncerramentoMesRH()
        {
            InitializeComponent();
            gridCheckList.AutoGenerateColumns = false;
        }

        private string MesEncerrar
        {
            // Takes characters 4–5 of anoMesReferencia. For example, a value ending in "07" gives
            // "07". The value must be at least six characters long, or Substring throws.
            get { return frmPrincipal.anoMesReferencia.Substring(4, 2); }
        }

        private void frmEncerramentoMesRH_Load(object sender, EventArgs e)
        {
            lblMes.Text = "Mês a encerrar: " + Funcoes.MesExtenso(MesEncerrar) + "/" + frmPrincipal.anoReferencia;
        }

        private bool ValidaCampos()
        {
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (DataRow linha in dtCheckList.Rows)
            {
                // Only a trimmed "Falha" blocks closing. "Analisar" only shows the detail button.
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
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                filtros["tipo"] = "FechamentoMes";
                // The filters are passed by key name. "tipo" picks the month-closing check list.
                dtCheckList = Parametros.CheckList(filtros, 5);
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
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!ValidaCampos())
                return;
            MostraEspera carregando = new MostraEspera();
            try
            {
                carregando.Executar(true);
                // The order matters: missing monthly payrolls are generated, then the month is
                // closed, then fixed events are moved forward.
                Lancamento.EncerrarMesReprocessarFolhasMensaisNaoGeradas(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, frmPrincipal.anoMesReferencia);
                Parametros.EncerramentoMesRH(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, MesEncerrar);
                // For "07", fixed events go to the year plus "08". December has no following month
                // in the year, so the step is skipped.
                if (int.Parse(MesEncerrar) < 12)
                    Lancamento.EncerrarMesReprocessarEventosFixos(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia,
                        frmPrincipal.anoReferencia + (int.Parse(MesEncerrar) + 1).ToString("00"));
                // The wait indicator is hidden before the modal message so the message is not
                // covered.
                carregando.Executar(false);
                MessageBox.Show("Mês " + Funcoes.MesExtenso(MesEncerrar) + " do RH encerrado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception erro)
            {
                // Hides the wait indicator on failure as well, then reports the error.
                carregando.Executar(false);
                Funcoes.TratarExcecao(erro);
            }
        }

        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The extra upper bound skips indexes outside the grid's rows.
            if (e.RowIndex < 0 || e.RowIndex >= gridCheckList.Rows.Count)
                return;
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            // "status" is the grid column bound to the "Status" field. Convert.ToString turns null
            // into "", which is coloured blue.
            string status = Convert.ToString(linha.Cells["status"].Value);
            if (status == "Falha")
                linha.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            else if (status == "Analisar")
                linha.DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
            else
                linha.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Updates tipoAcao for every row entered, but shows the detail button only for "Falha" or
        /// "Analisar". The button starts hidden.
        /// </summary>
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            string status = Convert.ToString(linha.Cells["status"].Value);
            tipoAcao = Convert.ToString(linha.Cells["acao"].Value);
            btnDetalhar.Visible = status == "Falha" || status == "Analisar";
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera carregando = new MostraEspera();
            // Report editing in the viewer is allowed only for the "Root" profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                carregando.Executar(true);
                Hashtable info = new Hashtable();
                info["@Titulo"] = "Relatório de Inconsistência";
                info["@Informativo"] = "";
                info["@Contador"] = frmPrincipal.nm_contador;
                info["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                info["@Federacao"] = frmPrincipal.federacao;
                info["@Empresa"] = frmPrincipal.nm_unidGestora;
                info["@Exercicio"] = Funcoes.MesExtenso(MesEncerrar) + "/" + frmPrincipal.anoReferencia;
                info["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                filtros["acao"] = tipoAcao;
                DataSet ds = _ixvivex.Report.Relatorio.getSource(filtros, "relDetalheCheckListRH.frx");
                // When the first result table has no rows, the no-movement layout is used instead
                // of the detail layout.
                _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio(ds.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : "relDetalheCheckListRH.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(ds);
                rel.AddParametro(info);
                // Hidden before the viewer appears. The finally block hides it again if an error
                // occurred earlier.
                carregando.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                carregando.Executar(false);
            }
        }

        private void frmEncerramentoMesRH_KeyUp(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
