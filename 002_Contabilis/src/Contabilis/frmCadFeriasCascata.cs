/*
 * Schedules or posts vacations for a group of employees in one action. On load the unit combo is
 * filled with the budget units for the current CNPJ and year, with a "Todas" row first. Consultar
 * loads employees and their acquisition period through Ferias.ConsultaFeriasPeriodo into
 * DtFuncionarios, which is bound to the grid. The user ticks rows in the chkItem column.
 * btnGravar_Click builds one vacation row per ticked employee, all with the same start date and
 * number of days, and hands the table to Ferias.InserirCompleto before listing again. Nothing can
 * be saved until a listing has filled DtFuncionarios.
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
    /// Férias em grupo: os funcionários ativos (da lotação escolhida ou todos) com o próximo período aquisitivo; os
    /// marcados recebem as férias com o mesmo início e dias de gozo, agendadas ou lançadas (Ferias.InserirCompleto).
    /// </summary>
    public partial class frmCadFeriasCascata : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Starts as an empty table and is replaced by each Consultar call, so chkTodos and
        /// btnGravar always act on the most recent listing.
        /// </summary>
        private DataTable DtFuncionarios = new DataTable();

        public frmCadFeriasCascata()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown, even though the query returns
            // more fields.
            this.gridFuncionarios.AutoGenerateColumns = false;
            // Every column except the tick box is read-only, so the only thing a user can change
            // in the grid is the selection.
            foreach (DataGridViewColumn coluna in gridFuncionarios.Columns)
                coluna.ReadOnly = coluna != colMarcar;
            // The admission date and both acquisition dates are shown as day/month/year without
            // the time part.
            colAdmissao.DefaultCellStyle.Format = colInicioAquisicao.DefaultCellStyle.Format = colFimAquisicao.DefaultCellStyle.Format = "dd/MM/yyyy";
        }

        #endregion

        #region Eventos

        private void frmCadFeriasCascata_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits the units to the company's CNPJ and the reference year chosen in the main
                // form.
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                DataTable unidades = UnidOrcamentaria.ConsultarCompleto("", keys);
                // Adds a display column in the form "órgão.unidade - nome", built from the three
                // code and name fields of each row.
                unidades.Columns.Add("ds_unidadeLista", typeof(string));
                foreach (DataRow linha in unidades.Rows)
                    linha["ds_unidadeLista"] = linha["cd_orgao"] + "." + linha["cd_unidorcamentaria"] + " - " + linha["nm_unidorcamentaria"];
                // The "Todas" row has an empty unit code and is inserted at index 0, so it is
                // selected first, and Consultar sends that empty code as the unit filter.
                DataRow todas = unidades.NewRow();
                todas["cd_unidorcamentaria"] = "";
                todas["ds_unidadeLista"] = "Todas";
                unidades.Rows.InsertAt(todas, 0);
                // DisplayMember and ValueMember are set before DataSource so the combo binds to
                // the right fields.
                cbbUnidade.DisplayMember = "ds_unidadeLista";
                cbbUnidade.ValueMember = "cd_unidorcamentaria";
                cbbUnidade.DataSource = unidades;
                // Selects the first situation by default; only its first letter is used when
                // saving.
                cbbSituacao.SelectedIndex = 0;
                chkTerco.Checked = true;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnListar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the tick into the bound table rather than into the grid cells, so hidden and
            // unsorted rows are ticked too.
            foreach (DataRow linha in DtFuncionarios.Rows)
                linha["chkItem"] = chkTodos.Checked ? 1 : 0;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Both edits are committed first, so a tick the user just clicked is already in the
            // table when Select runs.
            gridFuncionarios.EndEdit();
            BindingContext[DtFuncionarios].EndCurrentEdit();
            DataRow[] marcados = DtFuncionarios.Select("chkItem = 1");
            DateTime inicio;
            int dias;
            if (marcados.Length == 0)
            {
                MessageBox.Show("Marque os funcionários.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The start date is parsed with the current culture, and the number of days must be a
            // positive integer.
            if (!DateTime.TryParse(mskInicioGozo.Text, out inicio) || !int.TryParse(txtDias.Text, out dias) || dias <= 0)
            {
                MessageBox.Show("Informe o início do gozo e os dias.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable ferias = new DataTable();
                foreach (string coluna in new[] { "nu_cnpj", "nu_cpffunc", "nu_matricula", "dt_inicio", "dt_fim", "qt_diasdireito", "tp_situacao", "dt_ano",
                    "dt_iniciogozo", "dt_fimgozo", "dt_inicioaquisicao", "dt_fimaquisicao", "fl_calcular", "qt_diasGozo", "fl_gerarTerco", "qt_diasabono", "tp_periodo" })
                    ferias.Columns.Add(coluna, typeof(object));
                // The first letter of the situation text, in upper case, becomes tp_situacao. "L"
                // also sets fl_calcular, so only that situation asks for calculation.
                string situacao = cbbSituacao.Text.Substring(0, 1).ToUpper();
                foreach (DataRow linha in marcados)
                {
                    DataRow nova = ferias.NewRow();
                    nova["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    nova["nu_cpffunc"] = linha["nu_cpffunc"];
                    nova["nu_matricula"] = linha["nu_matricula"];
                    nova["dt_inicio"] = nova["dt_iniciogozo"] = inicio;
                    // The end date is inclusive. A start of 01/07 with 30 days gives 30/07, and
                    // the same dates serve as both the period and the gozo dates.
                    nova["dt_fim"] = nova["dt_fimgozo"] = inicio.AddDays(dias - 1);
                    // Every record gets a fixed entitlement of 30 days, whatever the number of
                    // days taken.
                    nova["qt_diasdireito"] = 30;
                    nova["tp_situacao"] = situacao;
                    nova["dt_ano"] = frmPrincipal.anoReferencia;
                    // The acquisition period is copied from the listed row, so it is the one the
                    // query returned for that employee.
                    nova["dt_inicioaquisicao"] = linha["dt_inicioaquisicao"];
                    nova["dt_fimaquisicao"] = linha["dt_fimaquisicao"];
                    nova["fl_calcular"] = situacao == "L";
                    nova["qt_diasGozo"] = dias;
                    nova["fl_gerarTerco"] = chkTerco.Checked;
                    nova["qt_diasabono"] = 0;
                    // Fewer than 30 days marks the period as "1" and 30 or more as "0". For
                    // example, 15 days gives "1" and 30 days gives "0".
                    nova["tp_periodo"] = dias < 30 ? "1" : "0";
                    ferias.Rows.Add(nova);
                }
                // All ticked employees go to InserirCompleto in a single table.
                Ferias gravacao = new Ferias();
                gravacao.NuCnpj = frmPrincipal.nu_cnpj;
                gravacao.InserirCompleto(ferias);
                chkTodos.Checked = false;
                Consultar();
                // The count is taken from the rows ticked before the reload.
                lblMensagem.Text = marcados.Length + " férias gravada(s).";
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

        private void frmCadFeriasCascata_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Métodos

        private void Consultar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                // A null selection is sent as the empty code, the same as choosing "Todas".
                keys["cd_unidorcamentaria"] = cbbUnidade.SelectedValue == null ? "" : cbbUnidade.SelectedValue.ToString();
                DtFuncionarios = Ferias.ConsultaFeriasPeriodo(keys);
                // The returned columns are made writable so the chkItem ticks can be stored in the
                // table.
                foreach (DataColumn coluna in DtFuncionarios.Columns)
                    coluna.ReadOnly = false;
                gridFuncionarios.DataSource = DtFuncionarios;
                lblContador.Text = DtFuncionarios.Rows.Count + " Registro(s)";
                lblMensagem.Text = "";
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

        #endregion
    }
}
