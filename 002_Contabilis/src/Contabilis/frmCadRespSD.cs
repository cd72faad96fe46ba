/*
 * Edits the list of a selected employee's assignments to an órgão and unidade orçamentária, with
 * optional start and end dates, before sending them to the business layer. Picking an employee
 * loads the current rows into DtLotacao, which the grid shows. The Item tab's fields then add,
 * edit or remove rows in memory, and removed rows are copied into DtLotacaoExcluir. Gravar turns
 * both tables into Lotacao objects and hands them to one save call. Which row is being edited is
 * known only from its yellow background, and the shared Estado and modoTela fields decide which
 * validation runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadRespSD : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// modoTela 0 shows the date fields and grid columns, and 1 hides them. Any other value
        /// keeps the visibility and tag set in the designer.
        /// </summary>
        public frmCadRespSD(byte modoTela)
        {
            InitializeComponent();
            // The grid keeps only its designer columns, so extra DataTable columns from the query
            // stay hidden.
            gvItem.AutoGenerateColumns = false;
            this.modoTela = modoTela;

            switch (modoTela)
            {
                case 0:
                    this.TitleText = "Responsável SD";
                    lblMainTitlle.Text = "Responsável SD";
                    mskDtInicio.Visible = true;
                    lblDtInicio.Visible = true;
                    // A non-null Tag on mskDtInicio is what makes btnAddItem_Click run
                    // validarPeriodo. A null Tag makes it run NaoExisteItemDuplicado instead.
                    mskDtInicio.Tag = "Data Início";
                    lblAsteriscoDtInicio.Visible = true;
                    mskDtFim.Visible = true;
                    lblDtFim.Visible = true;
                    gvItem.Columns["dt_inicio"].Visible = true;
                    gvItem.Columns["dt_fim"].Visible = true;
                    break;
                case 1:
                    this.TitleText = "Acesso Exclusivo";
                    lblMainTitlle.Text = "Acesso Exclusivo";
                    mskDtInicio.Visible = false;
                    lblDtInicio.Visible = false;
                    mskDtInicio.Tag = null;
                    lblAsteriscoDtInicio.Visible = false;
                    mskDtFim.Visible = false;
                    lblDtFim.Visible = false;
                    gvItem.Columns["dt_inicio"].Visible = false;
                    gvItem.Columns["dt_fim"].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Behaves as mode 0, but keeps the designer's visibility and its non-null Tag on
        /// mskDtInicio.
        /// </summary>
        public frmCadRespSD()
        {
            InitializeComponent();
            gvItem.AutoGenerateColumns = false;
            modoTela = 0;
            this.TitleText = "Responsável SD";
            lblMainTitlle.Text = "Responsável SD";
        }

        /// <summary>
        /// The form always opens ready to add a new row.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        /// <summary>
        /// Estado chooses the branch validarPeriodo takes. It also sets the status bar text that
        /// tells the user whether a row is being added or edited.
        /// </summary>
        private void Preparar(Modo modo)
        {
            switch (modo)
            {
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    break;
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    break;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(this, null))
            {
                Lotacao lotacao = new Lotacao();
                lotacao.NuCnpj = frmPrincipal.nu_cnpj;
                lotacao.DtAno = frmPrincipal.anoReferencia;
                lotacao.NuCpffunc = dlFuncionario.DataKeys["nu_cpfFunc"].ToString();
                lotacao.NuMatricula = dlFuncionario.DataKeys["nu_matricula"].ToString();
                lotacao.CdOrgao = dlOrgao.DataKeys["cd_orgao"].ToString();
                lotacao.CdUnidorcamentaria = dlUnidOrc.DataKeys["cd_unidOrcamentaria"].ToString();
                lotacao.DtIniciolotacao = DateTime.Parse(mskDtInicio.Text);
                if (!string.IsNullOrEmpty(mskDtFim.Text))
                {
                    lotacao.DtFimlotacao = Convert.ToDateTime(mskDtFim.Text);
                }
                lotacao.FlResponsavelsd = true;
                lotacao.Inserir();
            }
        }

        /// <summary>
        /// Runs once an employee is chosen. It replaces both working tables, so any unsaved edits
        /// for the previous employee are discarded.
        /// </summary>
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            Hashtable parametros = new Hashtable();
            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoReferencia;
            // The CPF is sent without its mask characters.
            parametros["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            parametros["nu_matricula"] = dlFuncionario.DataKeys["nu_matricula"];
            // Access mode asks for rows flagged fl_acesso, and responsável mode asks for rows
            // flagged fl_responsavelSD.
            if (modoTela == 1)
            {
                parametros["fl_acesso"] = true;
            }
            else
            {
                parametros["fl_responsavelSD"] = true;
            }

            DtLotacao = Lotacao.ConsultarCompletoNovo(null, parametros);
            // Clone copies only the schema, so the removal table starts empty but has the same
            // columns that ImportRow needs later.
            DtLotacaoExcluir = DtLotacao.Clone();
            gvItem.DataSource = DtLotacao;
        }

        /// <summary>
        /// Sets or clears the checkbox in column 0 of every grid row to match chkAll. RemoverItem
        /// and existeItemSelecionado read that checkbox.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (chkAll.Checked)
                {
                    gvItem.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gvItem.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private DataTable filtrarUnidOrcsIguais(DataTable dt)
        {
            return null;
        }

        /// <summary>
        /// Returns true if the dates in the form fit beside the employee's other periods for the
        /// same órgão and unit. Otherwise it shows a message and returns false.
        /// </summary>
        private bool validarPeriodo()
        {
            // The end date is optional, so the start-after-end check runs only when an end date
            // was typed. Equal dates pass.
            if (!string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) && DateTime.Compare(DateTime.Parse(mskDtInicio.Text), DateTime.Parse(mskDtFim.Text)) > 0)
            {
                MessageBox.Show("A data inicial não deve suceder a data fim!", "Finalizar Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtFim.Focus();
                return false;
            }

            // Rows are matched by display name, not by code. Single quotes are doubled because
            // DataTable.Select uses quoted string literals.
            string filtro = "nm_orgao = '" + (dlOrgao.SelectedText ?? "").Replace("'", "''") + "' and nm_unidOrcamentaria = '" + (dlUnidOrc.SelectedText ?? "").Replace("'", "''") + "'";

            if (Estado == Modo.INCLUIR)
            {
                // When adding, only the existing period with the latest start date matters. It
                // must be closed, and its end must not be later than the new start.
                DataRow[] linhas = DtLotacao.Select(filtro);
                // CopyToDataTable throws on an empty set of rows, so it runs only when there is at
                // least one match.
                if (linhas.Length != 0)
                {
                    DataTable dtFiltro = linhas.CopyToDataTable();
                    // Field<string> requires dt_inicio to be a string column. Sorting by the
                    // parsed date rather than the text keeps the order chronological.
                    dtFiltro = dtFiltro.AsEnumerable()
                        .Select(row => new { row, dtIni = DateTime.Parse(row.Field<string>("dt_inicio")) })
                        .OrderBy(item => item.dtIni)
                        .Select(item => item.row)
                        .CopyToDataTable();

                    int ultimo = dtFiltro.Rows.Count - 1;
                    DateTime? dtFimUltimo;
                    if (dtFiltro.DefaultView[ultimo]["dt_fim"] == null || string.IsNullOrEmpty(dtFiltro.DefaultView[ultimo]["dt_fim"].ToString()))
                    {
                        dtFimUltimo = null;
                    }
                    else
                    {
                        dtFimUltimo = DateTime.Parse(dtFiltro.DefaultView[ultimo]["dt_fim"].ToString());
                    }

                    if (!dtFimUltimo.HasValue)
                    {
                        MessageBox.Show("Antes de adicionar uma nova lotação, é necessário finalizar a última!", "Finalizar Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    DateTime dtInicioNova = DateTime.Parse(mskDtInicio.Text);
                    // Example: if the last period ends 30/06 and the new one starts 15/06, Compare
                    // returns a positive number and the add is refused. A new start on 30/06
                    // itself or later is accepted.
                    if (DateTime.Compare(dtFimUltimo.Value, dtInicioNova) > 0)
                    {
                        MessageBox.Show("O novo perído de responsabilidade não deve estar compreendido em um outro período no mesmo órgão e unid. orçamentária !", "Finalizar Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            else
            {
                // When editing, the check runs on a copy of the table with the edited row already
                // replaced, so DtLotacao is left unchanged if validation fails.
                int indice = getIndiceItemEdicao();
                DataTable dtTemp = DtLotacao.Clone();
                foreach (DataRow row in DtLotacao.Rows)
                {
                    dtTemp.ImportRow(row);
                }

                // The edited row now holds the selected names, so the filter below matches at
                // least this row.
                dtTemp.DefaultView[indice]["nm_orgao"] = dlOrgao.SelectedText;
                dtTemp.DefaultView[indice]["cd_orgao"] = dlOrgao.SelectedValue;
                dtTemp.DefaultView[indice]["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                dtTemp.DefaultView[indice]["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                dtTemp.DefaultView[indice]["dt_inicio"] = mskDtInicio.Text;
                dtTemp.DefaultView[indice]["dt_fim"] = !string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? mskDtFim.Text : "";
                dtTemp.AcceptChanges();

                DataTable dtFiltro = dtTemp.Select(filtro).CopyToDataTable();
                dtFiltro = dtFiltro.AsEnumerable()
                    .Select(row => new { row, dtIni = DateTime.Parse(row.Field<string>("dt_inicio")) })
                    .OrderBy(item => item.dtIni)
                    .Select(item => item.row)
                    .CopyToDataTable();

                // Each pair of periods next to each other in start-date order is checked. Every
                // period except the last must have an end date that is not later than the next
                // start. For example, starts 01/01 and 01/03 with the first ending 28/02 pass, but
                // a first period with no end fails.
                for (int i = 1; i < dtFiltro.DefaultView.Count; i++)
                {
                    string fimAnterior = dtFiltro.DefaultView[i - 1]["dt_fim"].ToString();
                    DateTime? dtFimAnterior = string.IsNullOrEmpty(fimAnterior.RemoveMask()) ? (DateTime?)null : DateTime.Parse(fimAnterior);
                    DateTime dtInicioAtual = DateTime.Parse(dtFiltro.DefaultView[i]["dt_inicio"].ToString());
                    if (!dtFimAnterior.HasValue || DateTime.Compare(dtFimAnterior.Value, dtInicioAtual) > 0)
                    {
                        MessageBox.Show("Data inválida pois já existe um período de responsabilidade cadastrado!", "Período de Responsabilidade Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Removing the highlight is what ends edit mode, because getIndiceItemEdicao finds the
        /// edited row only by its background colour.
        /// </summary>
        private void CancelarEdicaoItens()
        {
            _ixvivex.Tauro.Funcoes.LimparCampo(tabItens);
            btnCancelarItem.Visible = false;
            btnRemItem.Visible = true;
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// Copies the row under the current cell into the Item tab fields, marks it yellow and
        /// switches to edit mode. The next add then overwrites that row instead of appending one.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            int linha = gvItem.CurrentCell.RowIndex;
            dlOrgao.SelectedValue = gvItem.Rows[linha].Cells["cd_orgao"].Value.ToString();
            dlOrgao.SelectedText = gvItem.Rows[linha].Cells["nm_orgao"].Value.ToString();
            dlUnidOrc.SelectedValue = gvItem.Rows[linha].Cells["cd_unidorcamentaria"].Value.ToString();
            dlUnidOrc.SelectedText = gvItem.Rows[linha].Cells["nm_unidorcamentaria"].Value.ToString();
            // A null cell becomes an empty string. A DBNull cell also turns into an empty string
            // through ToString.
            mskDtFim.Text = gvItem.Rows[linha].Cells["dt_fim"].Value != null ? gvItem.Rows[linha].Cells["dt_fim"].Value.ToString() : "";
            mskDtInicio.Text = gvItem.Rows[linha].Cells["dt_inicio"].Value != null ? gvItem.Rows[linha].Cells["dt_inicio"].Value.ToString() : "";
            // Clearing every colour first leaves at most one highlighted row.
            ResetarBGGridViewItem();
            MudarBGCell(linha, Color.FromArgb(255, 255, 192));
            btnCancelarItem.Visible = true;
            Preparar(Modo.ALTERAR);
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Any colour other than White is applied as is. White restores the striping: odd rows get
        /// Lavender, the designer's alternating row colour, so row 3 turns Lavender and row 2 turns
        /// White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gvItem.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Returns the first grid row whose column 0 has the edit highlight, or -1 when no row is
        /// being edited.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (gvItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// With a highlighted row, that row is overwritten in place through DefaultView. Without
        /// one, a new row without sq_lotacao is appended.
        /// </summary>
        private void AdicionarItens()
        {
            int indice = getIndiceItemEdicao();
            if (indice >= 0)
            {
                DtLotacao.DefaultView[indice]["nm_orgao"] = dlOrgao.SelectedText;
                DtLotacao.DefaultView[indice]["cd_orgao"] = dlOrgao.SelectedValue;
                DtLotacao.DefaultView[indice]["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                DtLotacao.DefaultView[indice]["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                DtLotacao.DefaultView[indice]["dt_inicio"] = mskDtInicio.Text;
                // An end date left blank is stored as an empty string, which is the value the
                // other methods check with IsNullOrEmpty.
                DtLotacao.DefaultView[indice]["dt_fim"] = !string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? mskDtFim.Text : "";
                DtLotacao.AcceptChanges();
            }
            else
            {
                DataRow novaLinha = DtLotacao.NewRow();
                novaLinha["nm_orgao"] = dlOrgao.SelectedText;
                novaLinha["cd_orgao"] = dlOrgao.SelectedValue;
                novaLinha["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                novaLinha["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                novaLinha["dt_inicio"] = mskDtInicio.Text;
                novaLinha["dt_fim"] = !string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? mskDtFim.Text : "";
                DtLotacao.Rows.Add(novaLinha);
            }
            gvItem.DataSource = DtLotacao;
        }

        /// <summary>
        /// Used in access mode, where there are no dates. Any other row with the same órgão and
        /// unit codes counts as a repeat.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            for (int i = 0; i < DtLotacao.Rows.Count; i++)
            {
                // The highlighted row is skipped, so saving an edit with unchanged codes does not
                // count as a duplicate of itself.
                if (gvItem.Rows[i].Cells[0].Style.BackColor != Color.FromArgb(255, 255, 192)
                    && DtLotacao.DefaultView[i]["cd_orgao"].ToString().Trim() == dlOrgao.SelectedValue.ToString().Trim()
                    && DtLotacao.DefaultView[i]["cd_unidorcamentaria"].ToString().Trim() == dlUnidOrc.SelectedValue.ToString().Trim())
                {
                    MessageBox.Show(_ixvivex.Tauro.Constante.MSG_REPETICAO, _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adding needs the tab's required fields, then the check for the current mode. In
        /// responsável mode it is also blocked while the warning about an existing responsável is
        /// shown.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(tabItens, null))
            {
                if ((mskDtInicio.Tag != null && validarPeriodo()) || (mskDtInicio.Tag == null && NaoExisteItemDuplicado()))
                {
                    if (!pnExisteResponsavel.Visible)
                    {
                        AdicionarItens();
                        ResetarBGGridViewItem();
                        // Clearing the fields after a successful add and returning to INCLUIR
                        // makes the next click add a new row.
                        _ixvivex.Tauro.Funcoes.LimparCampo(Item);
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        MessageBox.Show("Já existe um responsável configurado para " + dlUnidOrc.SelectedText + " !", "Responsável Existente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Leaves edit mode without changing the table. The row being edited keeps its old values.
        /// </summary>
        private void btnCancelarItem_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
            CancelarEdicaoItens();
        }

        /// <summary>
        /// Shows the grid's row count after each rebind.
        /// </summary>
        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblSumario.Text = "Registro(s) :" + gvItem.Rows.Count.ToString();
        }

        /// <summary>
        /// Walks from the last row to the first so that deleting a row does not move rows not yet
        /// visited. Grid row i and DefaultView[i] are treated as the same record.
        /// </summary>
        private void RemoverItem()
        {
            for (int i = DtLotacao.Rows.Count - 1; i >= 0; i--)
            {
                // A checkbox never touched has a null value and counts as unchecked.
                bool selecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
                if (selecionado)
                {
                    DataRow linha = DtLotacao.DefaultView[i].Row;
                    // The row is copied before Delete, so Gravar can still send it with the
                    // exclusion flag set.
                    DtLotacaoExcluir.ImportRow(linha);
                    DtLotacao.DefaultView[i].Delete();
                }
            }
            // AcceptChanges removes the deleted rows from Rows, so Gravar does not iterate over
            // them.
            DtLotacao.AcceptChanges();
            gvItem.DataSource = DtLotacao;
        }

        /// <summary>
        /// Returns true as soon as any row's checkbox is ticked. btnRemItem_Click uses it to skip
        /// the confirmation when nothing is selected.
        /// </summary>
        private bool existeItemSelecionado()
        {
            for (int i = DtLotacao.Rows.Count - 1; i >= 0; i--)
            {
                bool selecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
                if (selecionado)
                    return true;
            }
            return false;
        }

        private void btnRemItem_Click(object sender, EventArgs e)
        {
            if (existeItemSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                        CancelarEdicaoItens();
                    }
                    catch (Exception ex)
                    {
                        _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Builds one Lotacao from a grid row, always using the employee currently selected in
        /// dlFuncionario. An optional first flag sets FlExcluir, and without it FlExcluir keeps its
        /// default.
        /// </summary>
        private Lotacao CriarObjLotacao(DataRow row, params bool[] flExcluir)
        {
            Lotacao lotacao = new Lotacao();
            // Rows added in this form have no sq_lotacao, so SqLotacao is left unset for them.
            if (row["sq_lotacao"] != null && !string.IsNullOrEmpty(row["sq_lotacao"].ToString()))
            {
                lotacao.SqLotacao = int.Parse(row["sq_lotacao"].ToString());
            }
            lotacao.NuCnpj = frmPrincipal.nu_cnpj;
            lotacao.DtAno = frmPrincipal.anoReferencia;
            lotacao.NuCpffunc = dlFuncionario.DataKeys["nu_cpffunc"].ToString();
            lotacao.NuMatricula = dlFuncionario.DataKeys["nu_matricula"].ToString();
            lotacao.CdOrgao = row["cd_orgao"].ToString();
            lotacao.CdUnidorcamentaria = row["cd_unidorcamentaria"].ToString();
            // A date that is empty once the mask is removed leaves the matching property unset, so
            // an open period is sent without an end date.
            if (!string.IsNullOrEmpty(row["dt_inicio"].ToString().RemoveMask()))
            {
                lotacao.DtIniciolotacao = DateTime.Parse(row["dt_inicio"].ToString());
            }
            if (!string.IsNullOrEmpty(row["dt_fim"].ToString().RemoveMask()))
            {
                lotacao.DtFimlotacao = Convert.ToDateTime(row["dt_fim"].ToString());
            }
            if (flExcluir != null && flExcluir.Length != 0)
            {
                lotacao.FlExcluir = flExcluir[0];
            }
            lotacao.FlResponsavelsd = true;
            // In access mode the object is marked both as a responsável and with access.
            if (modoTela == 1)
            {
                lotacao.FlAcesso = true;
            }
            return lotacao;
        }

        /// <summary>
        /// Sends the kept rows first, then the removed rows with FlExcluir true, in one list. Mode
        /// 0 saves them as responsável assignments, and mode 1 grants exclusive access.
        /// </summary>
        private void Gravar()
        {
            List<Lotacao> lotacoes = new List<Lotacao>();
            foreach (DataRow row in DtLotacao.Rows)
            {
                Lotacao lotacao = CriarObjLotacao(row);
                lotacoes.Add(lotacao);
            }
            foreach (DataRow row in DtLotacaoExcluir.Rows)
            {
                Lotacao lotacao = CriarObjLotacao(row, true);
                lotacoes.Add(lotacao);
            }

            if (modoTela == 0)
            {
                Lotacao.SalvarLotacao(lotacoes);
            }
            else
            {
                Lotacao.ConcederAcessoExclusivo(lotacoes);
            }

            // The form is cleared only if the save call returns without throwing. An exception
            // leaves the rows in place.
            _ixvivex.Tauro.Funcoes.LimparCampo(this);
            DtLotacao = new DataTable();
            gvItem.DataSource = DtLotacao;
        }

        /// <summary>
        /// After confirmation and the required-field check, the save runs under a wait cursor. Any
        /// exception goes to TratarExcecao, and the cursor is restored in every case.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_GRAVACAO, _ixvivex.Tauro.Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabItens }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            // limparTela also resets DtLotacaoExcluir, so removals already sent
                            // are not sent again.
                            limparTela();
                            Preparar(Modo.INCLUIR);
                        }
                        catch (Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts over for a new employee. Both tables are replaced and the warning panel is
        /// hidden.
        /// </summary>
        private void limparTela()
        {
            pnExisteResponsavel.Visible = false;
            DtLotacao = new DataTable();
            DtLotacaoExcluir = new DataTable();
            dlFuncionario.Clear();
            dlUnidOrc.Clear();
            dlOrgao.Clear();
            gvItem.DataSource = DtLotacao;
        }

        /// <summary>
        /// Only right clicks on data cells count, not on headers, whose index is -1. Moving
        /// CurrentCell first makes the Editar item act on the clicked row.
        /// </summary>
        private void gvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView grid = (DataGridView)sender;
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle retangulo = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the cell, so the cell's top-left corner is added to
                // place the menu at the click point inside the grid.
                contextMenuStrip.Show(grid, retangulo.Left + e.X, retangulo.Top + e.Y);
            }
        }

        /// <summary>
        /// Wired to ValueChanged. When the unmasked value has fewer than 11 characters, as a
        /// partial or empty CPF would, everything that depends on the employee is cleared.
        /// </summary>
        private void dlFuncionario_AfterCleanValueMember(object sender, EventArgs e)
        {
            if (dlFuncionario.SelectedValue.RemoveMask().Length < 11)
            {
                dlOrgao.Clear();
                dlUnidOrc.Clear();
                DtLotacaoExcluir = new DataTable();
                DtLotacao = new DataTable();
                gvItem.DataSource = DtLotacao;
                pnExisteResponsavel.Visible = false;
            }
        }

        /// <summary>
        /// Only in responsável mode, choosing a unit asks whether it already has a responsável. A
        /// non-empty name shows the warning panel, and btnAddItem_Click refuses to add while that
        /// panel is visible.
        /// </summary>
        private void dlUnidOrc_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (modoTela == 0)
            {
                Hashtable parametros = new Hashtable();
                parametros.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                parametros.Add("dt_ano", frmPrincipal.anoReferencia);
                parametros.Add("cd_orgao", dlOrgao.SelectedValue);
                parametros.Add("cd_unidOrcamentaria", dlUnidOrc.SelectedValue);
                string responsavel = Lotacao.ExisteResponsaveSD(parametros);
                lblAnulacao.Text = "Já existe um responsável (" + responsavel + ") configurado para " + dlUnidOrc.SelectedText;
                pnExisteResponsavel.Visible = !string.IsNullOrEmpty(responsavel);
            }
        }

        /// <summary>
        /// Draws a dashed red border, one pixel wide, on all four sides of the area being painted.
        /// </summary>
        private void pnExisteResponsavel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }

        /// <summary>
        /// Clearing the unit hides the warning, so a warning left over from an earlier unit cannot
        /// block adding.
        /// </summary>
        private void dlUnidOrc_AfterCleanValueMember(object sender, EventArgs e)
        {
            pnExisteResponsavel.Visible = false;
        }
    }
}
