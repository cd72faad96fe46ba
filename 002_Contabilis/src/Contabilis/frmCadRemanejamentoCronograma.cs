/*
 * Records moves of a schedule value of a budget allocation from one month to another, on a query
 * tab and an entry tab whose state Preparar sets through the shared Estado and consulta fields. In
 * INCLUIR, the chosen schedule type loads the allocations through CarregarDotacoes.
 * btnAdicionar_Click then adds row pairs to DtItens, origin month first, each row flagging whether
 * a schedule entry already exists for that month. btnGravar_Click passes the header and DtItens to
 * InserirCompleto and shows the process number read from the entity afterwards. A movement loaded
 * by btnRetornar_Click is read-only and can only be deleted.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Remanejamento do cronograma de desembolso: um valor do cronograma (orçamentário ou financeiro) de uma dotação passa
    /// de um mês (item de origem, tipo 1) para outro (item de destino, tipo 2). Excluído o remanejamento, os meses voltam.
    /// </summary>
    public partial class frmCadRemanejamentoCronograma : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Starts as CANCELAR, so closing the form before any action skips the prompt.
        /// </summary>
        private Modo Estado = Modo.CANCELAR;
        private bool consulta = false;
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Allocations of the reference year for the selected schedule type. The table is bound to
        /// cbbDotacao and replaced by each CarregarDotacoes call.
        /// </summary>
        private DataTable DtDotacoes = new DataTable();
        /// <summary>
        /// Item rows of the movement on screen. Rows come in origin/destination pairs at even and
        /// odd positions, and btnRemover_Click relies on that layout.
        /// </summary>
        private DataTable DtItens;
        private int sqRemanejamento;

        public frmCadRemanejamentoCronograma()
        {
            InitializeComponent();
        }

        #region Estado da tela

        /// <summary>
        /// Estado is set first because selecting the schedule type in the INCLUIR branch fires
        /// cbbTipoCronograma_SelectedIndexChanged, which loads allocations only when Estado is
        /// already INCLUIR.
        /// </summary>
        private void Preparar(Modo modo)
        {
            Estado = modo;
            consulta = modo == Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            tsContador.Text = "";
            switch (modo)
            {
                case Modo.INCLUIR:
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, true);
                    mskData.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    // a troca do tipo carrega as dotações com o cronograma dele
                    cbbTipoCronograma.SelectedIndex = 0;
                    txtDescricao.Focus();
                    break;
                case Modo.ALTERAR:
                    tsMensagem.Text = "Remanejamento do cronograma carregado.";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnGravar, btnConsultar }, false);
                    // Fields are locked: a loaded movement is only shown and can be deleted.
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case Modo.CONSULTAR:
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir }, false);
                    Limpar();
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    tsMensagem.Text = modo == Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : modo == Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
            }
        }

        /// <summary>
        /// The first nine columns are strings; the last three are typed so the kind, value and flag
        /// keep their types. btnAdicionar_Click fills rows by position in this order, leaving
        /// sq_remanejamento null.
        /// </summary>
        private void Limpar()
        {
            Funcoes.LimparCampo(tabCadastro);
            sqRemanejamento = 0;
            DtItens = new DataTable("remanejamento_dotacao_cronograma");
            foreach (string coluna in new[] { "nu_cnpj", "dt_ano", "cd_acao", "cd_itemdespesa", "sg_uf", "cd_fonterecurso", "dt_anomes", "tp_cronograma", "sq_remanejamento" })
                DtItens.Columns.Add(coluna);
            DtItens.Columns.Add("tp_alteracao", typeof(int));
            DtItens.Columns.Add("vl_alteracao", typeof(decimal));
            DtItens.Columns.Add("fl_existeCronograma", typeof(bool));
            gridItens.DataSource = DtItens;
        }

        /// <summary>
        /// As dotações do exercício com o cronograma do tipo escolhido (orçamentário "O" ou financeiro "F").
        /// </summary>
        private void CarregarDotacoes()
        {
            // The query is filtered by company, reference year and the current TpCronograma. If it
            // fails, the error is shown and the combo keeps its previous list.
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@tp_cronograma", SqlDbType.VarChar, TpCronograma);
                DtDotacoes = dados._ixvivexGetDataTable("dbo.pd_ConsDotacaoCronograma");
                // Adds an expression column that joins action, expense item and source as "A - B -
                // C". It is used only as the combo display text.
                DtDotacoes.Columns.Add("ds_dotacao", typeof(string), "cd_acao + ' - ' + cd_itemdespesa + ' - ' + cd_fonterecurso");
                cbbDotacao.DataSource = DtDotacoes;
                cbbDotacao.DisplayMember = "ds_dotacao";
                // No allocation is preselected, so btnAdicionar_Click refuses to add a pair until
                // the user picks one.
                cbbDotacao.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Index 1 (Financeiro) gives "F"; index 0 and no selection (-1) both give "O".
        /// </summary>
        private string TpCronograma
        {
            get { return cbbTipoCronograma.SelectedIndex == 1 ? "F" : "O"; }
        }

        #endregion

        #region Itens

        /// <summary>
        /// Adds one move as two rows: the origin month with tp_alteracao 1 and the destination
        /// month with 2, both carrying the same value. The value must parse as a decimal under the
        /// current culture and be greater than zero.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado != Modo.INCLUIR) return;
            decimal valor;
            if (cbbDotacao.SelectedIndex < 0 || cbbMesOrigem.SelectedIndex < 0 || cbbMesDestino.SelectedIndex < 0
                || !decimal.TryParse(txtValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe a dotação, os meses de origem e de destino e o valor.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (cbbMesOrigem.SelectedIndex == cbbMesDestino.SelectedIndex)
            {
                MessageBox.Show("O mês de destino é o mesmo de origem.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRowView dotacao = (DataRowView)cbbDotacao.SelectedItem;
            // Months are stored as the year followed by a two-digit month derived from the combo
            // index. With reference year 2024, March (index 2) gives "202403".
            string origem = frmPrincipal.anoReferencia + (cbbMesOrigem.SelectedIndex + 1).ToString("00");
            string destino = frmPrincipal.anoReferencia + (cbbMesDestino.SelectedIndex + 1).ToString("00");
            // Neither month of this allocation may already be in the movement, as either origin or
            // destination. Both months are checked before any row is added, so a rejected pair
            // adds nothing.
            foreach (string mes in new[] { origem, destino })
            {
                string filtro = "cd_acao = '" + dotacao["cd_acao"] + "' AND cd_itemdespesa = '" + dotacao["cd_itemdespesa"] + "' AND cd_fonterecurso = '" + dotacao["cd_fonterecurso"] + "' AND dt_anomes = '" + mes + "'";
                if (DtItens.Select(filtro).Length > 0)
                {
                    MessageBox.Show("Esse mês da dotação já foi remanejado neste remanejamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            foreach (string mes in new[] { origem, destino })
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["cd_acao"] = dotacao["cd_acao"];
                chaves["cd_itemdespesa"] = dotacao["cd_itemdespesa"];
                chaves["sg_uf"] = dotacao["sg_uf"];
                chaves["cd_fonterecurso"] = dotacao["cd_fonterecurso"];
                chaves["dt_anomes"] = mes;
                chaves["tp_cronograma"] = TpCronograma;
                // Each row records whether the allocation already has a schedule entry for that
                // month and type.
                bool existe = RemanejamentoCronograma.ExisteCronograma(chaves);
                DtItens.Rows.Add(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, dotacao["cd_acao"], dotacao["cd_itemdespesa"], dotacao["sg_uf"], dotacao["cd_fonterecurso"],
                    mes, TpCronograma, null, mes == origem ? 1 : 2, valor, existe);
            }
            // After the first pair the schedule type is locked. Every row therefore shares the
            // type of DtDotacoes, and btnRetornar_Click can read it from the first row.
            cbbTipoCronograma.Enabled = false;
            // Only the value is cleared; the allocation and months stay selected for the next
            // entry.
            Funcoes.LimparCampo(txtValor);
            cbbDotacao.Focus();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado != Modo.INCLUIR || gridItens.CurrentRow == null) return;
            // Takes the index in the table from the bound row rather than the grid position, since
            // the grid may show a sorted view.
            int indice = DtItens.Rows.IndexOf(((DataRowView)gridItens.CurrentRow.DataBoundItem).Row);
            // origem e destino entram aos pares: sai o par da linha escolhida
            int primeira = indice - indice % 2;
            // For example, index 5 gives 4, and rows 5 and 4 are removed. The higher index goes
            // first so the lower one still points at the right row.
            DtItens.Rows.RemoveAt(primeira + 1);
            DtItens.Rows.RemoveAt(primeira);
            // The type combo is unlocked again once no rows remain.
            cbbTipoCronograma.Enabled = DtItens.Rows.Count == 0;
        }

        private void cbbTipoCronograma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads allocations only in INCLUIR, so setting the index in btnRetornar_Click runs
            // no query.
            if (Estado == Modo.INCLUIR) CarregarDotacoes();
        }

        #endregion

        #region Gravação, exclusão e consulta

        /// <summary>
        /// Saves only a new movement after confirmation. It needs a date other than
        /// DateTime.MinValue and at least one pair; if the insert throws, the form keeps its data.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (Estado != Modo.INCLUIR) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (mskData.Value == DateTime.MinValue || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Informe a data e ao menos um valor remanejado entre dois meses.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                RemanejamentoCronograma remanejamento = new RemanejamentoCronograma();
                remanejamento.NuCnpj = frmPrincipal.nu_cnpj;
                remanejamento.DtAno = frmPrincipal.anoReferencia;
                remanejamento.DtRemanejamento = mskData.Value;
                remanejamento.DsRemanejamento = txtDescricao.Text;
                remanejamento.DtAnomes = mskData.AnoMes;
                remanejamento.RemanejamentoDotacaoCronograma = DtItens;
                remanejamento.InserirCompleto();
                Preparar(Modo.GRAVAR);
                // Set after Preparar, which would otherwise overwrite it with the plain save
                // message. NuProcesso is read from the entity after InserirCompleto has run.
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR + " Processo " + remanejamento.NuProcesso + ".";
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only a movement loaded by btnRetornar_Click can be deleted. On failure it stays on
            // screen.
            if (sqRemanejamento == 0) return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                RemanejamentoCronograma remanejamento = new RemanejamentoCronograma();
                remanejamento.NuCnpj = frmPrincipal.nu_cnpj;
                remanejamento.DtAno = frmPrincipal.anoReferencia;
                remanejamento.SqRemanejamento = sqRemanejamento;
                remanejamento.Excluir();
                Preparar(Modo.EXCLUIR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Lists the movements of the current company and reference year that match the trimmed
        /// search text.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = RemanejamentoCronograma.ConsultarCompleto(txtBuscar.Text.Trim(), chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// The row is taken from the DefaultView that the grid shows, before the state change.
        /// Limpar runs after Preparar(ALTERAR) to reset the fields, sqRemanejamento and DtItens,
        /// and then the movement and its items are copied in. Any failure shows the error and
        /// returns the form to idle.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null || DtConsulta.DefaultView.Count == 0) return;
            try
            {
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentRow.Index];
                Preparar(Modo.ALTERAR);
                Limpar();
                sqRemanejamento = Convert.ToInt32(linha["sq_remanejamento"]);
                mskData.Text = linha["dt_remanejamento"].ToString();
                txtDescricao.Text = linha["ds_remanejamento"].ToString();
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["sq_remanejamento"] = sqRemanejamento;
                DtItens = RemanejamentoCronograma.ConsultarItens(chaves);
                gridItens.DataSource = DtItens;
                // All items share one schedule type, so the first row sets the combo: "F" selects
                // Financeiro and anything else selects Orçamentário. Estado is ALTERAR at this
                // point, so no allocations are loaded.
                if (DtItens.Rows.Count > 0) cbbTipoCronograma.SelectedIndex = DtItens.Rows[0]["tp_cronograma"].ToString() == "F" ? 1 : 0;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar(Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Month names are added in calendar order, so combo indexes 0 to 11 map to months 1 to
            // 12 in btnAdicionar_Click.
            cbbTipoCronograma.Items.AddRange(new object[] { "Orçamentário", "Financeiro" });
            foreach (string mes in new[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" })
            {
                cbbMesOrigem.Items.Add(mes);
                cbbMesDestino.Items.Add(mes);
            }
            Preparar(Modo.CANCELAR);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when Tag is null and an insert is in progress. Any answer other than Yes
            // keeps the form open.
            e.Cancel = Tag == null && Estado == Modo.INCLUIR
                && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the tab back to the one consulta allows, so user clicks on the tabs have no
            // effect.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        #endregion
    }
}
