/*
 * Runs a monthly checklist for the company and period held in frmPrincipal's static fields, binds
 * the returned table to a two-column grid and colours each row by its status text. Entering a row
 * remembers its action text and shows the Detalhar button only for "Falha" or "Analisar" rows.
 * Detalhar then builds a detail report filtered by that remembered action and opens it in the
 * shared Viewer. ValidaCampos reads the same table to accept only a loaded checklist with no
 * "Falha" row.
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
    public partial class frmCheckList : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        };
        private int Estado;
        DataTable DtConsulta = new DataTable();
        DataTable dtCheckList = new DataTable();
        /// <summary>
        /// Set by gridCheckList_CellEnter and read by btnDetalhar_Click, so the report always
        /// refers to the last row entered.
        /// </summary>
        private string tipoAcao;

        private frmPrincipal frm;

        #endregion

        #region Construtores
        public frmCheckList()
        {
            InitializeComponent();
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer's acao and status columns appear, filled
            // through their DataPropertyName.
            gridCheckList.AutoGenerateColumns = false;
        }

        #endregion

        #region Métodos

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            
        }
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never blocked.
            e.Cancel = false;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter acts like Tab: focus moves forward through tab stops, including nested
                // controls, and wraps at the end; Handled stops the default key handling.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Returns false after warning when the checklist was never run (empty table) or any row's
        /// trimmed status equals "Falha"; "Analisar" rows do not block.
        /// </summary>
        private bool ValidaCampos()
        {
            // 1ª Verifica checklist feito - DataTable dtChecklist;

            if (this.dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // 2ª Verifica Falhas no Checklist - DataTable dtChecklist;
            for (int i = this.dtCheckList.Rows.Count - 1; i >= 0; i--)
            {
                if ((this.dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha"))
                {
                    MessageBox.Show("Existe inconsistência para a geração do Orçamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            MostraEspera frmw = new MostraEspera();
            try
            {
                frmw.Executar(true);

                this.Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();

                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                ht["tipo"] = "Mensal";
                // Replaces the table that ValidaCampos checks, so validation always reflects the
                // latest run.
                this.dtCheckList = Parametros.CheckList(ht, 5);
                gridCheckList.DataSource = this.dtCheckList;

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The finally block closes the wait dialog and restores the cursor whether or not
                // the query threw.
                frmw.Executar(false);
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Fires for every painted cell, so the whole row's colour is reset each time: red for
        /// "Falha", orange-red for "Analisar", blue for any other status.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            string val = row.Cells["Status"].Value.ToString();

            if (val == "Falha")
                row.DefaultCellStyle.ForeColor = Color.Red;
            else if (val == "Analisar")
                row.DefaultCellStyle.ForeColor = Color.OrangeRed;
            else
                row.DefaultCellStyle.ForeColor = Color.Blue;
        }

        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            string val = row.Cells["Status"].Value.ToString();
            // Kept for btnDetalhar_Click, where it becomes the "acao" filter of the report query.
            this.tipoAcao = row.Cells["acao"].Value.ToString();

            if (val == "Falha" || val == "Analisar")
                this.btnDetalhar.Visible = true;
            else
                this.btnDetalhar.Visible = false;
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        { 
            MostraEspera frmw = new MostraEspera();
            Relatorio report = new Relatorio("relDetalheCheckListRH.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;           
            try
            {
                frmw.Executar(true);

                Hashtable ht = new Hashtable();

                // Keys starting with "@" are report parameters for header and footer text; the
                // separate htParam table feeds the data query.
                ht["@Titulo"] = "Relatório de Inconsistência";
                ht["@Informativo"] = "";

                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable htParam = new Hashtable();

                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParam["dt_ano"] = frmPrincipal.anoReferencia;
                htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                htParam["acao"] = tipoAcao;

                // Data is fetched for the same report file that the Relatorio object loads,
                // filtered by company, year, year-month and the selected action.
                DataSet dsOrgao = Relatorio.getSource(htParam, "relDetalheCheckListRH.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(dsOrgao);
                report.AddParametro(ht);

                // The wait dialog is closed before the viewer opens; the finally block calls
                // Executar(false) again on both success and failure.
                frmw.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                frmw.Executar(false);
            }

        }


    }
}
