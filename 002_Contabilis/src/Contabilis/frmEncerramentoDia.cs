/*
 * A form that closes the working day. The user first runs the checklist, which fills dtCheckList
 * from Parametros.CheckList and binds it to the grid. Rows with status "Falha" are drawn red, and
 * entering one shows a button that opens a detail report filtered by that row's acao. Confirming
 * needs a loaded checklist with no failing row, then calls Parametros.EncerramentoDia with the
 * company, year and closing date held by frmPrincipal. The table and the selected tipoAcao are the
 * state shared between these handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Report;
using System.Collections;

namespace Contabilis
{
    public partial class frmEncerramentoDia : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts empty, so ValidaCampos refuses to confirm until btnCheckList_Click replaces it
        /// with the checklist result. It is also the grid's data source.
        /// </summary>
        DataTable dtCheckList = new DataTable();

        /// <summary>
        /// Holds the acao of the grid row last entered. btnDetalhar_Click sends it as the report
        /// filter, so it stays null until a cell is entered.
        /// </summary>
        string tipoAcao;

        public frmEncerramentoDia()
        {
            InitializeComponent();

            // Only the columns defined in the designer are shown; the Status and acao cells are
            // read from them by name below.
            gridCheckList.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Returns true only when a checklist is loaded and no row's trimmed status equals "Falha".
        /// Each refusal shows its own warning. For example, rows OK, Falha, OK return false at the
        /// middle row; the loop direction does not change the result.
        /// </summary>
        private bool ValidaCampos()
        {
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
                {
                    if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                    {
                        MessageBox.Show("Existe inconsistência para o encerramento do dia.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                return true;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();

            // The question comes before validation, so a Yes can still end in a checklist warning
            // with nothing run.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidaCampos())
                {
                    try
                    {
                        mostraEspera.Executar(true);

                        Parametros parametros = new Parametros();
                        parametros.NuCnpj = frmPrincipal.nu_cnpj;
                        parametros.DtAno = frmPrincipal.anoReferencia;
                        parametros.DtFechamentodiario = frmPrincipal.dataFechamentoDiario;

                        parametros.EncerramentoDia();

                        // The wait indicator is switched off before any message box, on both the
                        // success path and the error path.
                        mostraEspera.Executar(false);

                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The OK result tells a caller that opened this form as a dialog that the
                        // closing ran.
                        base.DialogResult = DialogResult.OK;

                        this.Close();
                    }
                    catch (Exception Error)
                    {
                        mostraEspera.Executar(false);

                        Funcoes.TratarExcecao(Error);
                    }
                }
            }
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // "Dia" selects the daily checklist. A rerun replaces the table, so a failure
                // fixed elsewhere clears the block on confirming.
                parametros["tipo"] = "Dia";

                dtCheckList = Parametros.CheckList(parametros);
                gridCheckList.DataSource = dtCheckList;
            }
            catch (Exception Error)
            {
                Funcoes.TratarExcecao(Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Colours the whole row from its Status cell: red for an exact "Falha", blue for anything
        /// else.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = this.gridCheckList.Rows[e.RowIndex];

            string status = row.Cells["Status"].Value.ToString();

            if (status == "Falha")
                row.DefaultCellStyle.ForeColor = Color.Red;
            else
                row.DefaultCellStyle.ForeColor = Color.Blue;
        }

        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = this.gridCheckList.Rows[e.RowIndex];

            string status = row.Cells["Status"].Value.ToString();

            tipoAcao = row.Cells["acao"].Value.ToString();

            // Every cell entry updates tipoAcao, but the detail button appears only on failing
            // rows.
            btnDetalhar.Visible = status == "Falha" ? true : false;
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();

            Relatorio rel = new Relatorio("relDetalheCheckList.frx");

            // The report can be edited only when the profile is "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";     

            try
            {
                mostraEspera.Executar(true);

                Hashtable Parametros = new Hashtable();
                Parametros["@Titulo"] = "Relatório de Inconsistência";
                Parametros["@Informativo"] = "";
                Parametros["@Contador"] = frmPrincipal.nm_contador;
                Parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                Parametros["@Federacao"] = frmPrincipal.federacao;
                Parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Builds the period from the month text returned by Funcoes.MesExtenso, a slash
                // and the reference year.
                Parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                Parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable parametrosQuery = new Hashtable();
                parametrosQuery["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametrosQuery["dt_ano"] = frmPrincipal.anoReferencia;
                parametrosQuery["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // Unlike the checklist query, this one also filters by year-month and by the
                // selected action.
                parametrosQuery["acao"] = tipoAcao;

                DataSet ds = Relatorio.getSource(parametrosQuery, "relDetalheCheckList.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(ds);
                rel.AddParametro(Parametros);

                mostraEspera.Executar(false);

                Viewer.Instance.AddRelatorio(rel);

                Viewer.Instance.Show();
            }
            catch (Exception Error)
            {
                Funcoes.TratarExcecao(Error);
            }
            finally
            {
                // Switches the indicator off again even when building the report throws.
                mostraEspera.Executar(false);
            }
        }

        private void frmEncerramentoMes_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes without setting an OK result, so the caller sees the closing as not
            // done.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

    }
}
