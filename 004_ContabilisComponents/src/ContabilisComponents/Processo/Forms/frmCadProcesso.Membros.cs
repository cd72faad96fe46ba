/*
 * Keeps the state of one process record and runs the form's loading, background reads and buttons.
 * On load the form prepares the parties grid, copies the script flag from the shared DataContext,
 * matches the legal panels to the checkbox, and then starts bgw. bgw reads the full process on a
 * worker thread, but only when sqProcesso is above zero. The parties list changes through the add
 * and remove buttons, or from the parties text that bgwPartesEnvolvidas returns. Saving and
 * deleting each ask first, send any exception to Funcoes.TratarExcecao, and close with
 * DialogResult.OK on success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace ContabilisComponents.Processo.Forms
{
    /// <summary>
    /// Cadastro do processo (protocolo): os membros que as duas partes da tela usam e nenhuma declara — o processo aberto
    /// (sq, ano, ação da tramitação), as tabelas das partes envolvidas, da petição e dos setores da mala direta, a lotação
    /// de origem e de destino escolhidas, o construtor, a carga da tela e os botões.
    /// </summary>
    public partial class frmCadProcesso
    {
        #region Variaveis

        /// <summary>
        /// One shared DataContext instance supplies the CNPJ, the reference year and the script
        /// flag for every query on this form.
        /// </summary>
        private ContabilisComponents.Processo.Shared.DataContext dataContext = ContabilisComponents.Processo.Shared.DataContext.Instance;

        /// <summary>
        /// The string fields below start as empty strings rather than null, and the DataTables stay
        /// null until something fills them.
        /// </summary>
        private int sqProcesso;
        private int sqTramitacao;
        private int nuTramitacao;
        private bool flObrigarRoteiro;
        private bool procAdm = true;
        private bool alterarProcesso;
        private bool excluirProcesso;
        private int tpFiltro = 4;
        private int nu_matricula;
        private int nuOrdem;
        private string nuSetorDe = string.Empty;
        private string sqLotacaoDe = string.Empty;
        private string sqLotacaoSetorDe = string.Empty;
        private string nuCpfResponsavel = string.Empty;
        private string nuMatriculaResponsavel = string.Empty;
        private string sqLotacaoResponsavel = string.Empty;
        private string sqLotacaoSetorResponsavel = string.Empty;

        private DataTable dtConsulta;
        private DataTable dtInteressado;
        private DataTable dtMovimentacao;
        /// <summary>
        /// Stays null until the first call to AdicionarSetor creates it.
        /// </summary>
        private DataTable dtSetores;

        #endregion

        #region Public

        /// <summary>
        /// O processo aberto na tela (0: um processo novo)
        /// </summary>
        public int SqProcesso
        {
            get { return sqProcesso; }
            set { sqProcesso = value; }
        }

        /// <summary>
        /// A tramitação do processo mostrada (0: a última de envio)
        /// </summary>
        public int SqTramitacao
        {
            get { return sqTramitacao; }
            set { sqTramitacao = value; }
        }

        public string AnoProcesso { get; set; }

        /// <summary>
        /// A ação da tramitação atual (Processo.Acao): 1 rascunho, que se altera; as outras só se consultam
        /// </summary>
        public int Acao { get; set; }

        /// <summary>
        /// A data da tramitação anterior (o recebimento não vem antes dela)
        /// </summary>
        public string DataTramitacao { get; set; }

        /// <summary>
        /// O processo foi excluído na tela
        /// </summary>
        public bool ProcessoExcluido
        {
            get { return excluirProcesso; }
        }

        #endregion

        #region Construtor

        /// <summary>
        /// The plain constructor defaults the year to the data context's reference year, so a new
        /// process is filed under that year.
        /// </summary>
        public frmCadProcesso()
        {
            InitializeComponent();
            AnoProcesso = dataContext.AnoReferencia;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent and the default year first; only then are
        /// the caller's key, year and action applied over them.
        /// </summary>
        public frmCadProcesso(int sqProcesso, string anoProcesso, int acao)
            : this()
        {
            this.sqProcesso = sqProcesso;
            this.AnoProcesso = anoProcesso;
            this.Acao = acao;
            // Editing is allowed only when the action is Rascunho; every other action leaves
            // alterarProcesso false.
            this.alterarProcesso = acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho;
        }

        #endregion

        #region Carga

        /// <summary>
        /// The grid and panels are set up on the UI thread before the background read starts, so
        /// its results find the form ready.
        /// </summary>
        private void frmCadProcesso_Load(object sender, EventArgs e)
        {
            AdicionandoColunas();
            getInteressado();
            flObrigarRoteiro = dataContext.Fl_Roteiro;
            OcultarDadosJuridico();
            // The IsBusy check matters because RunWorkerAsync throws InvalidOperationException if
            // the worker is still running.
            if (!bgw.IsBusy)
                bgw.RunWorkerAsync();
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // A new process has sqProcesso 0, so this leaves e.Result null and nothing is queried.
            if (sqProcesso > 0)
            {
                // The read is keyed by CNPJ, year, process and tramitação; with sqTramitacao still
                // 0 the query gets 0 as that key.
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
                keys["dt_ano"] = AnoProcesso;
                keys["sq_processo"] = sqProcesso;
                keys["sq_tramitacao"] = sqTramitacao;
                e.Result = _ixvivex.ContabilisBusinessRules.Processo.ConsultarCompleto(keys);
            }
        }

        private void bgwPartesEnvolvidas_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument must be a Dictionary<string, string> holding dt_ano and sq_processo. A
            // missing key throws on the worker thread, and BackgroundWorker delivers that
            // exception as e.Error to the completed handler.
            Dictionary<string, string> p = e.Argument as Dictionary<string, string>;
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
            keys["dt_ano"] = p["dt_ano"];
            keys["sq_processo"] = p["sq_processo"];
            e.Result = new _ixvivex.ContabilisBusinessRules.Processo().ObterPartesEnvolvidas(keys);
        }

        private void bgwPartesEnvolvidas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The error test has to come first, because reading e.Result on a failed run throws
            // instead of returning null.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable dt = e.Result as DataTable;
            // Only the first row's ds_partesEnvolvidas text is used. It is turned into the
            // Interessado table and the grid is then refreshed; an empty or null result leaves the
            // current parties unchanged.
            if (dt != null && dt.Rows.Count > 0)
            {
                TextoToDataTable(dt.Rows[0]["ds_partesEnvolvidas"].ToString(), "Interessado");
                getInteressado();
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Mostra os dados do processo jurídico (CNJ, procurador, direito, valores e petição) só quando o processo é jurídico;
        /// no administrativo a parte envolvida é sempre o autor
        /// </summary>
        private void OcultarDadosJuridico()
        {
            // procAdm is simply the negation of the checkbox, so checking the legal type makes the
            // process non-administrative.
            procAdm = !chkTipoJuridico.Checked;
            pnJuridico.Visible = chkTipoJuridico.Checked;
            pnTipoParteEnvolvida.Visible = chkTipoJuridico.Checked;
            if (chkTipoJuridico.Checked)
            {
                // The Contains check keeps the petition tab from being inserted twice. Inserting
                // at index 1 puts it right after the first tab.
                if (!tabControl.TabPages.Contains(tabPeticao))
                    tabControl.TabPages.Insert(1, tabPeticao);
            }
            else if (tabControl.TabPages.Contains(tabPeticao))
            {
                tabControl.TabPages.Remove(tabPeticao);
            }
        }

        /// <summary>
        /// Prepara a escolha da parte envolvida para o tipo marcado (órgão, fornecedor, funcionário ou contribuinte)
        /// </summary>
        private void AjustarInteressado()
        {
            // Both choices are cleared whenever the party type changes, so a value picked for the
            // old type cannot remain.
            dlParteEnvolvida.Clear();
            dlUnidOrcamentaria.Clear();
            // The budget unit stays editable only for the agency type; for any other type it is
            // read-only and its label is greyed out.
            dlUnidOrcamentaria.ReadOnlyAll = !rdOrgao.Checked;
            lblUnidOrcamentaria.Enabled = rdOrgao.Checked;
        }

        /// <summary>
        /// Um setor de destino da mala direta na lista dos setores
        /// </summary>
        private void AdicionarSetor(DataRow row)
        {
            // The table is created on the first add with 11 columns added by name, which makes
            // them all string columns.
            if (dtSetores == null)
            {
                dtSetores = new DataTable();
                foreach (string coluna in new[] { "sq_setor", "nu_setor", "nm_setor", "cd_orgao", "nm_orgao", "cd_unidOrcamentaria", "nm_unidOrcamentaria",
                    "nu_cpfFuncResponsavel", "nu_matriculaResponsavel", "sq_lotacao", "sq_lotacaoSetor" })
                    dtSetores.Columns.Add(coluna);
            }
            DataRow novo = dtSetores.NewRow();
            novo["sq_setor"] = row["sq_setor"];
            novo["nu_setor"] = row["nu_setor"];
            novo["nm_setor"] = row["nm_setor"];
            novo["cd_orgao"] = row["cd_orgao"];
            novo["nm_orgao"] = row["nm_orgao"];
            novo["cd_unidOrcamentaria"] = row["cd_unidOrcamentaria"];
            novo["nm_unidOrcamentaria"] = row["nm_unidOrcamentaria"];
            // The source column nu_cpfResponsavel is stored under the different name
            // nu_cpfFuncResponsavel. The source row must contain every column read here.
            novo["nu_cpfFuncResponsavel"] = row["nu_cpfResponsavel"];
            novo["nu_matriculaResponsavel"] = row["nu_matriculaResponsavel"];
            novo["sq_lotacao"] = row["sq_lotacao"];
            novo["sq_lotacaoSetor"] = row["sq_lotacaoSetor"];
            dtSetores.Rows.Add(novo);
            // The grid is rebound after each add so it shows the table that now holds the new row.
            gvSetores.DataSource = dtSetores;
        }

        #endregion

        #region Eventos

        private void dlSolicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // An empty selection loads nothing, which leaves the script and document grids as they
            // were.
            if (String.IsNullOrEmpty(dlSolicitacao.SelectedValue))
                return;

            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
            keys["sq_solicitacao"] = dlSolicitacao.SelectedValue;
            gvRoteiro.DataSource = SolicitacaoProcesso.ObterRoteiro(keys);
            gvDocumento.DataSource = SolicitacaoProcesso.ObterDocumentos(keys);

            // The request type is copied only when the returned table has rows and an
            // sq_tipoSolicitacao column; only the first row is read.
            if (dlSolicitacao.ReturnTable != null && dlSolicitacao.ReturnTable.Rows.Count > 0 && dlSolicitacao.ReturnTable.Columns.Contains("sq_tipoSolicitacao"))
            {
                dlTipoSolicitacao.SelectedValue = dlSolicitacao.ReturnTable.Rows[0]["sq_tipoSolicitacao"].ToString();
                dlTipoSolicitacao.SelectedText = dlSolicitacao.ReturnTable.Rows[0]["nm_tipoSolicitacao"].ToString();
            }
            // The request name fills the description only for a new process whose description is
            // still empty, so typed text and a saved description are never overwritten.
            if (String.IsNullOrEmpty(txtDescricao.Text) && sqProcesso == 0)
                txtDescricao.Text = dlSolicitacao.SelectedText;
        }

        private void chkTipoJuridico_CheckedChanged(object sender, EventArgs e)
        {
            OcultarDadosJuridico();
        }

        private void btnAdicionarInteressado_Click(object sender, EventArgs e)
        {
            // With no party selected, the user is told and focus goes back to the picker; nothing
            // is added.
            if (String.IsNullOrEmpty(dlParteEnvolvida.SelectedValue))
            {
                MessageBox.Show("Informe a parte envolvida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlParteEnvolvida.Focus();
                return;
            }
            // Parties without a registration get an empty nu_matricula, so later reads of that key
            // find an empty string instead of a missing key.
            if (!dlParteEnvolvida.DataKeys.ContainsKey("nu_matricula"))
                dlParteEnvolvida.DataKeys["nu_matricula"] = string.Empty;
            // The party is added first, then the grid is refreshed, then the edit is cleared; the
            // cancel button is hidden last.
            AdicionarInteressado();
            getInteressado();
            CancelarEdicao();
            btnCancelarInteressado.Visible = false;
        }

        private void btnRemoverInteressado_Click(object sender, EventArgs e)
        {
            // EndEdit commits any cell still being edited before the selected row is removed. The
            // count label is then rebuilt from dtInteressado.
            gvInteressados.EndEdit();
            RemoverItem(gvInteressados);
            lblTotalRegistro.Text = "Registro(s): " + dtInteressado.Rows.Count.ToString();
        }

        private void btnCancelarInteressado_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
            btnCancelarInteressado.Visible = false;
        }

        private void btnGravarProcesso_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before validation, so nothing is checked or saved.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // RequiredControls.IsValid runs before ValidaCampos and stops the check if it
                // fails. If either one fails, the form stays open with nothing saved.
                if (RequiredControls.IsValid(this) && ValidaCampos())
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // The number is read back only after Gravar returns, so the message shows what
                    // the database holds for sqProcesso at that moment.
                    MessageBox.Show("Processo Nº " + mskNuProcessoGravado() + " gravado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The finally block restores the cursor after a success, a handled exception or a
                // failed validation.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the process again with tramitação 0 and joins nu_processo to the year. For
        /// example, nu_processo 15 with year Y gives "15/Y"; if the query returns no rows, the
        /// result is an empty string.
        /// </summary>
        private string mskNuProcessoGravado()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
            keys["dt_ano"] = AnoProcesso;
            keys["sq_processo"] = sqProcesso;
            keys["sq_tramitacao"] = 0;
            DataTable dt = _ixvivex.ContabilisBusinessRules.Processo.ConsultarCompleto(keys);
            return dt.Rows.Count > 0 ? dt.Rows[0]["nu_processo"] + "/" + AnoProcesso : string.Empty;
        }

        private void btnExcluirProcesso_Click(object sender, EventArgs e)
        {
            // Deletion follows the same confirm, wait cursor, handle and restore pattern as
            // saving, but it runs no field validation before Excluir.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Excluir();
                DialogResult = DialogResult.OK;
                Close();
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

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes the form without setting DialogResult.
            Close();
        }

        #endregion
    }
}
