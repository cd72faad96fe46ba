/*
 * Runs the month-closing dialog. The check-list button asks Parametros.CheckList for the closing
 * checks of the current company, year and month, and binds the resulting table to the grid, which
 * colors each row by its status text. Entering a row stores its action text and shows the detail
 * button for "Falha" or "Analisar" rows; that button opens an inconsistency report filtered by the
 * stored action. Confirming needs a loaded check list with no "Falha" row, then runs
 * Parametros.EncerramentoMes and advances the main form's reference month. All context values are
 * read from static fields of frmPrincipal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmEncerramentoMes : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the last check-list result. It starts empty, so confirming before the check list
        /// is loaded fails validation.
        /// </summary>
        DataTable dtCheckList = new DataTable();
        /// <summary>
        /// Action text of the most recently entered grid row, passed to the detail report as its
        /// "acao" data key.
        /// </summary>
        string tipoAcao;

        public frmEncerramentoMes()
        {
            InitializeComponent();

            // Only the designer's two columns are shown, bound through their DataPropertyName;
            // other columns in the check-list table produce no grid columns.
            gridCheckList.AutoGenerateColumns = false;

        }

        /// <summary>
        /// Returns false with a warning when no check list is loaded or when any row's trimmed
        /// status equals "Falha". Rows marked "Analisar" do not block closing.
        /// </summary>
        private bool ValidaCampos()
        {
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
            {
                if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para o encerramento do mês.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The user confirms first, and only then is the check list validated. The wait indicator
        /// is hidden on success before the result message, and in the catch before the exception is
        /// handled.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();

            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidaCampos())
                {
                    try
                    {
                        mostra.Executar(true);
                        // The closing call receives the company number, year, competence month and
                        // reference month from the main form.
                        Parametros p = new Parametros();
                        p.NuCnpj = frmPrincipal.nu_cnpj;
                        p.DtAno = frmPrincipal.anoReferencia;
                        p.DtMescompetencia = frmPrincipal.mesCompetencia;
                        p.DtMesreferencia = frmPrincipal.mesReferencia;
                        p.EncerramentoMes();
                        mostra.Executar(false);
                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        // Advances the two-digit reference month after closing, except in
                        // December: "05" becomes "06", while "12" stays "12".
                        frmPrincipal.mesReferencia = (int.Parse(frmPrincipal.mesReferencia) + (int.Parse(frmPrincipal.mesReferencia) == 12 ? 0 : 1)).ToString("00"); ;
                        this.Close();
                    }
                    catch (Exception f)
                    {
                        mostra.Executar(false);
                        Funcoes.TratarExcecao(f);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the check list for the current company, year and year-month, replacing the
        /// previous table and grid contents. The wait cursor is restored in finally even when the
        /// call throws.
        /// </summary>
        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // This form always requests the "FechamentoMes" check-list type.
                parametros["tipo"] = "FechamentoMes";
                dtCheckList = Parametros.CheckList(parametros);
                gridCheckList.DataSource = dtCheckList;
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

        /// <summary>
        /// Runs for every cell being formatted and sets the whole row's text color from its status:
        /// red for "Falha", orange-red for "Analisar", blue for any other value.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow rows = gridCheckList.Rows[e.RowIndex];

            String status = rows.Cells["Status"].Value.ToString();
            if (status == "Falha")
            {
                rows.DefaultCellStyle.ForeColor = Color.Red;
            }
            else if (status == "Analisar")
            {
                rows.DefaultCellStyle.ForeColor = Color.OrangeRed;
            }
            else
            {
                rows.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Records the entered row's action for the detail report and sets the detail button's
        /// visibility on every row change.
        /// </summary>
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow rows = gridCheckList.Rows[e.RowIndex];

            String status = rows.Cells["Status"].Value.ToString();
            tipoAcao = rows.Cells["acao"].Value.ToString();

            // The button hides again as soon as a row with any other status is entered.
            btnDetalhar.Visible = (status == "Falha" || status == "Analisar");
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();

            Relatorio r = new Relatorio("relDetalheCheckList.frx");

            // Report editing in the viewer is enabled only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                mostra.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Relatório de Inconsistência";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable dados = new Hashtable();
                dados["nu_cnpj"] = frmPrincipal.nu_cnpj;
                dados["dt_ano"] = frmPrincipal.anoReferencia;
                dados["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                dados["acao"] = tipoAcao;

                // The data set is fetched with the same report file name the Relatorio was created
                // with.
                DataSet ds = Relatorio.getSource(dados, "relDetalheCheckList.frx");

                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                r.RegistrarDados(ds);
                r.AddParametro(parametros);

                // The indicator is hidden before the shared viewer is shown. The finally block
                // hides it again when an earlier step throws.
                mostra.Executar(false);

                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostra.Executar(false);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it whichever control has focus.
        /// </summary>
        private void frmEncerramentoMes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Follows the same report flow as btnDetalhar_Click, but for the monthly information
        /// report and with no action key in the data filter.
        /// </summary>
        private void btnInformesMensais_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();

            Relatorio r = new Relatorio("relInformesMensais.frx");

            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                mostra.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Relatório de Informes Mensais";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable dados = new Hashtable();
                dados["nu_cnpj"] = frmPrincipal.nu_cnpj;
                dados["dt_ano"] = frmPrincipal.anoReferencia;
                dados["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                DataSet ds = Relatorio.getSource(dados, "relInformesMensais.frx");

                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                r.RegistrarDados(ds);
                r.AddParametro(parametros);

                mostra.Executar(false);

                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostra.Executar(false);
            }
        }
    }
}
