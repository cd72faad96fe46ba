/*
 * Records a decree that moves actions between budget organs and units, on a form with a query tab
 * and an entry tab driven by Preparar through the shared Estado and consulta fields. In INCLUIR
 * the user builds DtItens with btnAdicionar_Click, which adds one origin row and one destination
 * row per action. btnGravar_Click then sends the header and that table in a single Inserir call. A
 * saved decree can only be viewed and deleted: btnRetornar_Click loads its header from DtConsulta
 * and its items from the entity into ALTERAR, which locks the fields and leaves only Cancelar and
 * Excluir. sqRemanejamento is set only by btnRetornar_Click and reset by Limpar, and
 * btnExcluir_Click does nothing while it is 0.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Remanejamento (decreto na lei autorizativa): a ação passa, com as suas dotações, do órgão e unidade orçamentária
    /// de origem (item "O") para os de destino (item "D"). Excluído o decreto, a ação volta à origem.
    /// </summary>
    public partial class frmCadRemanejamento : DevComponents.DotNetBar.Office2007Form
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
        /// Starts as CANCELAR, so closing the form before any action skips the prompt in
        /// frmCadastro_FormClosing.
        /// </summary>
        private Modo Estado = Modo.CANCELAR;
        private bool consulta = false;
        /// <summary>
        /// Replaced by each search. btnRetornar_Click reads the selected row from its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Item rows of the decree on screen. They are built by Limpar and btnAdicionar_Click or
        /// loaded by btnRetornar_Click, and btnGravar_Click hands the table to the entity as is.
        /// </summary>
        private DataTable DtItens;
        private int sqRemanejamento;

        public frmCadRemanejamento()
        {
            InitializeComponent();
        }

        #region Estado da tela

        /// <summary>
        /// Estado and consulta are assigned before SelectedTab so that paginas_SelectedIndexChanged
        /// keeps the tab chosen here.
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
                    // Organ, unit and law date stay read-only even while the rest of the tab is
                    // enabled.
                    Funcoes.AtivarCampo(new Control[] { mskOrgao, mskUnidOrc, mskDataPubLei }, false);
                    // Preselects the first operation type when the list loaded in frmCadastro_Load
                    // has any entries.
                    if (cbbTipoOperacao.Items.Count > 0) cbbTipoOperacao.SelectedIndex = 0;
                    mskRemanejamento.Focus();
                    break;
                case Modo.ALTERAR:
                    tsMensagem.Text = "Remanejamento carregado.";
                    // A loaded decree cannot be edited or saved again, only deleted or left.
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnGravar, btnConsultar }, false);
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
                // GRAVAR, EXCLUIR and CANCELAR share one idle state and differ only in the status
                // message.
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
        /// Columns are added without a type, so all of them are strings. Their order matters
        /// because btnAdicionar_Click fills rows by position. A new table is bound each time, so
        /// the grid never shows items of a previous decree.
        /// </summary>
        private void Limpar()
        {
            Funcoes.LimparCampo(tabCadastro);
            sqRemanejamento = 0;
            DtItens = new DataTable("item_remanejamento");
            foreach (string coluna in new[] { "nu_cnpj", "dt_ano", "sq_remanejamento", "tp_alteracao", "cd_acao", "nm_acao", "cd_orgao", "cd_unidorcamentaria", "nm_unidorcamentaria" })
                DtItens.Columns.Add(coluna);
            gridItens.DataSource = DtItens;
        }

        #endregion

        #region Itens

        /// <summary>
        /// Adds one action to the decree as a pair of rows: "O" with the organ and unit currently
        /// shown, and "D" with the chosen destination. For example, moving action 10 from organ 02,
        /// unit 001 to organ 03, unit 004 adds ("O", 10, 02, 001) and ("D", 10, 03, 004), with the
        /// first three columns left null.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado != Modo.INCLUIR) return;
            if (string.IsNullOrEmpty(dlAcao.SelectedValue) || string.IsNullOrEmpty(dlOrgaoDestino.SelectedValue) || string.IsNullOrEmpty(dlUnidOrcDestino.SelectedValue))
            {
                MessageBox.Show("Informe a ação, o órgão e a unidade orçamentária de destino.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An action may appear in only one pair per decree; the filter matches both its origin
            // and destination rows.
            if (DtItens.Select("cd_acao = '" + dlAcao.SelectedValue + "'").Length > 0)
            {
                MessageBox.Show("Essa Ação já foi remanejada neste decreto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Rejects a pair whose destination equals the current organ and unit, compared as
            // trimmed text.
            if (mskOrgao.Text.Trim() == dlOrgaoDestino.SelectedValue && mskUnidOrc.Text.Trim() == dlUnidOrcDestino.SelectedValue)
            {
                MessageBox.Show("O destino é o órgão e a unidade em que a Ação já está.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DtItens.Rows.Add(null, null, null, "O", dlAcao.SelectedValue, dlAcao.SelectedText, mskOrgao.Text.Trim(), mskUnidOrc.Text.Trim(), lblUnidOrc.Text);
            DtItens.Rows.Add(null, null, null, "D", dlAcao.SelectedValue, dlAcao.SelectedText, dlOrgaoDestino.SelectedValue, dlUnidOrcDestino.SelectedValue, dlUnidOrcDestino.SelectedText);
            // Clears the selection fields so the next action starts empty.
            Funcoes.LimparCampo(dlAcao, mskOrgao, lblOrgao, mskUnidOrc, lblUnidOrc, dlOrgaoDestino, dlUnidOrcDestino);
            dlAcao.Focus();
        }

        /// <summary>
        /// Removes every row with the current row's action, so picking either the origin or the
        /// destination row drops the whole pair. Select returns an array, so removing rows while
        /// looping over it does not disturb the loop.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado != Modo.INCLUIR || gridItens.CurrentRow == null) return;
            string acao = gridItens.CurrentRow.Cells["cd_acao"].Value.ToString();
            foreach (DataRow linha in DtItens.Select("cd_acao = '" + acao + "'"))
                DtItens.Rows.Remove(linha);
        }

        #endregion

        #region Gravação, exclusão e consulta

        /// <summary>
        /// Saves only a new decree. It needs confirmation, valid required controls, a decree number
        /// and at least one item pair. int.Parse throws on a non-numeric decree number or an empty
        /// law selection, and the error is shown without changing the mode.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (Estado != Modo.INCLUIR) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (!RequiredControls.IsValid(tabCadastro, grAcao)) return;
            if (string.IsNullOrEmpty(mskRemanejamento.Text.Trim()) || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Informe o número do decreto e ao menos uma Ação remanejada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                Remanejamento remanejamento = new Remanejamento();
                remanejamento.NuCnpj = frmPrincipal.nu_cnpj;
                remanejamento.DtAno = frmPrincipal.anoReferencia;
                remanejamento.NuRemanejamento = int.Parse(mskRemanejamento.Text.Trim());
                remanejamento.DtPubremanejamento = mskData.Value;
                remanejamento.SgUf = frmPrincipal.sg_uf;
                remanejamento.TpCreditofundamento = cbbTipoOperacao.SelectedValue == null ? null : cbbTipoOperacao.SelectedValue.ToString();
                // The law year is cut from the law date text as characters 6 to 9 of dd/MM/yyyy,
                // so "15/03/2021" gives "2021". Text shorter than 10 characters gives null.
                remanejamento.DtAnolei = mskDataPubLei.Text.Length >= 10 ? mskDataPubLei.Text.Substring(6, 4) : null;
                remanejamento.NuLeiautorizativa = int.Parse(dlLeiAutorizativa.SelectedValue);
                remanejamento.DsObservacao = txtObservacao.Text;
                remanejamento.ItemRemanejamento = DtItens;
                remanejamento.Inserir();
                Preparar(Modo.GRAVAR);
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
        /// Only a decree loaded by btnRetornar_Click can be deleted. After success the form goes
        /// idle; on failure the decree stays on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (sqRemanejamento == 0) return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                Remanejamento remanejamento = new Remanejamento();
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
        /// Lists the decrees of the current company and reference year that match the trimmed
        /// search text.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = Remanejamento.ConsultarCompleto(txtBuscar.Text.Trim(), chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Preparar(ALTERAR) does not clear anything, so Limpar runs next to reset the fields,
        /// sqRemanejamento and DtItens before the decree is copied in. The items then come from the
        /// entity by sqRemanejamento and replace the empty table. Any failure shows the error and
        /// returns the form to idle.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null || DtConsulta.DefaultView.Count == 0) return;
            try
            {
                // The row is taken from the DefaultView before anything is reset. The view is what
                // the grid displays, so a sorted grid still maps to the right row.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentRow.Index];
                Preparar(Modo.ALTERAR);
                Limpar();
                sqRemanejamento = Convert.ToInt32(linha["sq_remanejamento"]);
                mskRemanejamento.Text = linha["nu_remanejamento"].ToString();
                mskData.Text = linha["dt_pubRemanejamento"].ToString();
                cbbTipoOperacao.SelectedValue = linha["tp_creditoFundamento"].ToString();
                dlLeiAutorizativa.SelectedValue = linha["nu_leiAutorizativa"].ToString();
                dlLeiAutorizativa.SelectedText = linha["nm_leiAutorizativa"].ToString();
                mskDataPubLei.Text = linha["dt_pubLeiAutorizativa"].ToString();
                txtObservacao.Text = linha["ds_observacao"].ToString();
                Remanejamento remanejamento = new Remanejamento();
                remanejamento.NuCnpj = frmPrincipal.nu_cnpj;
                remanejamento.DtAno = frmPrincipal.anoReferencia;
                remanejamento.SqRemanejamento = sqRemanejamento;
                DtItens = remanejamento.getItemRemanejamentoCompleto();
                gridItens.DataSource = DtItens;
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

        /// <summary>
        /// Loads the operation types for the state in sg_uf. Preparar runs after the try block, so
        /// the form still opens idle if that query fails.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["sg_uf"] = frmPrincipal.sg_uf;
                cbbTipoOperacao.DataSource = TipoCreditoFundamento.Consultar(null, chaves);
                cbbTipoOperacao.ValueMember = "tp_CreditoFundamento";
                cbbTipoOperacao.DisplayMember = "nm_tipoCreditoFundamento";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            Preparar(Modo.CANCELAR);
        }

        /// <summary>
        /// Asks only when Tag is null and an insert is in progress. Any answer other than Yes keeps
        /// the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = Tag == null && Estado == Modo.INCLUIR
                && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        /// <summary>
        /// Forces the tab back to the one consulta allows, so user clicks on the tabs have no
        /// effect.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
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
