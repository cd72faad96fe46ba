/*
 * Loads the selected employee's lotação rows for the current CNPJ and reference year into
 * DtLotacao, which backs the grid. The user adds rows in memory, and removed rows that were
 * already saved are moved into DtLotacaoExcluir. Saving turns both tables into Lotacao objects
 * through CriarLotacao and sends them together to Lotacao.SalvarLotacao. Consultar runs each time
 * dlFuncionario loads a value and again after a successful save, replacing both tables, so unsaved
 * additions and removals are discarded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Lotação do usuário: os órgãos e unidades orçamentárias do ano a que o funcionário (o usuário do sistema) tem
    /// acesso, com o período e se responde pelas solicitações de despesa da unidade (Lotacao.SalvarLotacao); a tela
    /// principal mostra ao usuário só as unidades em que está lotado.
    /// </summary>
    public partial class frmCadLotacaoFuncionario : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Grid data source; Consultar replaces it with each query result.
        /// </summary>
        private DataTable DtLotacao = new DataTable();
        /// <summary>
        /// Same schema as DtLotacao (Clone in Consultar); holds removed rows that have a
        /// sq_lotacao, sent on save with FlExcluir true.
        /// </summary>
        private DataTable DtLotacaoExcluir = new DataTable();

        public frmCadLotacaoFuncionario()
        {
            InitializeComponent();
            gridLotacao.AutoGenerateColumns = false;
        }

        /// <summary>
        /// First row of dlFuncionario's ReturnTable; empty string when there is no table, no row or
        /// no nu_matricula column.
        /// </summary>
        private string Matricula
        {
            get
            {
                if (dlFuncionario.ReturnTable != null && dlFuncionario.ReturnTable.Rows.Count > 0 && dlFuncionario.ReturnTable.Columns.Contains("nu_matricula"))
                    return dlFuncionario.ReturnTable.Rows[0]["nu_matricula"].ToString();
                return "";
            }
        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            Consultar();
        }

        private void Consultar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                parametros["nu_matricula"] = Matricula;
                DtLotacao = Lotacao.ConsultarCompletoNovo(null, parametros);
                // Makes every column writable so btnAdicionar can fill new rows and the grid's
                // Resp. SD checkbox can change loaded rows.
                foreach (DataColumn coluna in DtLotacao.Columns)
                    coluna.ReadOnly = false;
                // Clone copies only the schema, so the delete list starts empty after every load.
                DtLotacaoExcluir = DtLotacao.Clone();
                gridLotacao.DataSource = DtLotacao;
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

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (dlFuncionario.SelectedValue.RemoveMask().Equals("") || dlOrgao.SelectedValue.Equals("") || dlUnidOrc.SelectedValue.Equals(""))
            {
                MessageBox.Show("Informe o funcionário, o órgão e a unidade orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DateTime inicio;
            if (!DateTime.TryParse(mskDtInicio.Text, out inicio))
            {
                MessageBox.Show("Informe o início da lotação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtInicio.Focus();
                return;
            }
            DateTime fim;
            // The end date is optional: a blank mask passes, and only non-blank text that fails to
            // parse stops the add.
            if (!mskDtFim.Text.RemoveMask().Equals("") && !DateTime.TryParse(mskDtFim.Text, out fim))
            {
                MessageBox.Show("Informe um fim de lotação válido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtFim.Focus();
                return;
            }
            // Rejects only when an open row (dt_fim null or empty) already exists for the same
            // órgão and unidade; a closed row for the same pair does not block a new one.
            if (DtLotacao.Select("cd_orgao = '" + dlOrgao.SelectedValue + "' AND cd_unidorcamentaria = '" + dlUnidOrc.SelectedValue + "' AND (dt_fim IS NULL OR dt_fim = '')").Length > 0)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow linha = DtLotacao.NewRow();
            linha["cd_orgao"] = dlOrgao.SelectedValue;
            linha["nm_orgao"] = dlOrgao.SelectedText;
            linha["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
            linha["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
            // Both dates are kept as text; an empty dt_fim is read by CriarLotacao as no end date.
            linha["dt_inicio"] = inicio.ToString("dd/MM/yyyy");
            linha["dt_fim"] = mskDtFim.Text.RemoveMask().Equals("") ? "" : mskDtFim.Text;
            linha["fl_acesso"] = 1;
            // Stored as 1 or 0 here, while loaded rows may hold a boolean; CriarLotacao accepts
            // both forms.
            linha["fl_responsavelSD"] = chkResponsavelSD.Checked ? 1 : 0;
            linha["alterado"] = 1;
            DtLotacao.Rows.Add(linha);
            Funcoes.LimparCampo(dlOrgao, dlUnidOrc, mskDtFim);
            chkResponsavelSD.Checked = false;
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (gridLotacao.CurrentRow == null)
                return;
            DataRow linha = ((DataRowView)gridLotacao.CurrentRow.DataBoundItem).Row;
            // Only rows already saved (with sq_lotacao) are queued for deletion; rows added in
            // this session are simply dropped.
            if (linha["sq_lotacao"] != DBNull.Value)
                DtLotacaoExcluir.ImportRow(linha);
            DtLotacao.Rows.Remove(linha);
        }

        private Lotacao CriarLotacao(DataRow linha, bool excluir)
        {
            Lotacao lotacao = new Lotacao();
            lotacao.NuCnpj = frmPrincipal.nu_cnpj;
            lotacao.DtAno = frmPrincipal.anoReferencia;
            // New rows have no sq_lotacao and are sent with 0.
            lotacao.SqLotacao = linha["sq_lotacao"] == DBNull.Value ? 0 : Convert.ToInt32(linha["sq_lotacao"]);
            // The employee comes from the control at save time, not from the row, so all rows are
            // saved under the currently selected employee.
            lotacao.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            lotacao.NuMatricula = Matricula;
            lotacao.CdOrgao = linha["cd_orgao"].ToString();
            lotacao.CdUnidorcamentaria = linha["cd_unidorcamentaria"].ToString();
            lotacao.DtIniciolotacao = DateTime.Parse(linha["dt_inicio"].ToString());
            lotacao.DtFimlotacao = linha["dt_fim"].ToString().Equals("") ? (DateTime?)null : DateTime.Parse(linha["dt_fim"].ToString());
            lotacao.FlAcesso = true;
            // "1" comes from btnAdicionar; "True" is the text of a boolean value, as from the
            // query or the checkbox column.
            lotacao.FlResponsavelsd = linha["fl_responsavelSD"].ToString() == "1" || linha["fl_responsavelSD"].ToString() == "True";
            lotacao.FlExcluir = excluir;
            return lotacao;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (dlFuncionario.SelectedValue.RemoveMask().Equals(""))
            {
                MessageBox.Show("Informe o funcionário.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Every remaining row is sent, changed or not, with FlExcluir false, followed by
                // the removed rows with FlExcluir true, in a single call.
                List<Lotacao> lotacoes = new List<Lotacao>();
                foreach (DataRow linha in DtLotacao.Rows)
                    lotacoes.Add(CriarLotacao(linha, false));
                foreach (DataRow linha in DtLotacaoExcluir.Rows)
                    lotacoes.Add(CriarLotacao(linha, true));
                Lotacao.SalvarLotacao(lotacoes);
                // Runs only when SalvarLotacao returns without throwing; on failure both tables
                // stay as they are, so the save can be retried.
                Consultar();
                lblMensagem.Text = Constante.MSG_STATUS_GRAVAR;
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
        /// With KeyPreview set in the designer, Escape closes the form from any control.
        /// </summary>
        private void frmCadLotacaoFuncionario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
