/*
 * Records manual accounting entries from a PCASP sub-event, one entry for each debit/credit item
 * of the event. On load the sub-events of the exercise fill the event combo, and choosing one
 * loads its items into dtItens and trims the item grid. On saving, Gravar turns each row of
 * dtItens into a MovimentacaoContabil carrying the typed date, value, document and history, and
 * sends the whole list in one Inserir call keyed by ChavesDocumento; deleting sends an empty list
 * with the same keys. Preparar moves the form between modes, sets Estado and enables the matching
 * toolbar buttons, and FormClosing reads Estado. The query tab lists entries of type "2", and
 * returning from it refills the fields and reselects the event whose items hold the row's account
 * pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Lançamento contábil manual por evento do PCASP: a data, o documento, o evento, o valor e o histórico geram um
    /// lançamento (débito/crédito) para cada item do evento (MovimentacaoContabil), gravados juntos pelo documento.
    /// </summary>
    public partial class frmLancamento : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Current Modo stored as int: FormClosing reads it to decide whether to ask before
        /// closing, and Preparar(GRAVAR) reads it before changing it to know whether auto-insert
        /// applies.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to snap the tab
        /// control back, so the user cannot switch tabs by hand.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result; btnRetornar maps the grid's current row through this table's
        /// DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Sub-events plus the computed ds_evento column; its row order is the combo's item order,
        /// which Carregar relies on when it sets SelectedIndex to a row index.
        /// </summary>
        private DataTable dtEventos = new DataTable();
        /// <summary>
        /// Items of the chosen event; Gravar creates one entry per row, and btnGravar refuses to
        /// save while it has no rows.
        /// </summary>
        private DataTable dtItens = new DataTable();
        #endregion

        #region Construtor
        public frmLancamento()
        {
            InitializeComponent();
            // The query grid keeps its designer columns, while the item grid generates columns
            // from dtItens and has the unwanted ones removed in cbEvento_SelectedIndexChanged.
            gridConsulta.AutoGenerateColumns = false;
            gridItens.ReadOnly = true;
            gridItens.AutoGenerateColumns = true;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Os sub-eventos ativos do exercício na lista de eventos.
        /// </summary>
        private void CarregarEventos()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            dtEventos = EventoPcasp.ConsultarSubevento(keys);
            // Expression column built from the codes and names; for example event 1, sub-event 2,
            // names A and B give "1.2 - A / B".
            dtEventos.Columns.Add("ds_evento", typeof(string), "Convert(cd_eventopcasp, 'System.String') + '.' + Convert(cd_subeventopcasp, 'System.String') + ' - ' + nm_eventopcasp + ' / ' + nm_subeventopcasp");
            // The old table is detached before the members change, and ValueMember is also
            // ds_evento, so the selected item is read as a whole DataRowView through
            // EventoEscolhido.
            cbEvento.DataSource = null;
            cbEvento.DisplayMember = "ds_evento";
            cbEvento.ValueMember = "ds_evento";
            cbEvento.DataSource = dtEventos;
            // Leaves the combo with no event chosen after binding.
            cbEvento.SelectedIndex = -1;
        }

        private DataRowView EventoEscolhido
        {
            // Null when nothing is chosen; both the item loading and the save check rely on this.
            get { return cbEvento.SelectedIndex >= 0 ? (DataRowView)cbEvento.SelectedItem : null; }
        }

        /// <summary>
        /// Os pares de contas do evento escolhido na grade.
        /// </summary>
        private void cbEvento_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView evento = EventoEscolhido;
                // With the index reset to -1 (by Preparar or Carregar) the grid and dtItens are
                // left untouched, which is why Preparar clears them itself.
                if (evento == null)
                    return;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["cd_eventopcasp"] = evento["cd_eventopcasp"];
                keys["cd_subeventopcasp"] = evento["cd_subeventopcasp"];
                // Items are filtered by company, year, event and sub-event; each row holds one
                // debit/credit account pair.
                dtItens = ItemEventoPcasp.Consultar(null, keys);
                gridItens.DataSource = dtItens;
                // só as contas do par, com o seu título: as colunas escondidas dividiriam a largura (Fill) com as vistas no Mono
                for (int i = gridItens.Columns.Count - 1; i >= 0; i--)
                {
                    // Lower-cased so the match does not depend on how the column names come back;
                    // the loop runs backwards so RemoveAt does not shift columns still to be
                    // visited.
                    string nome = gridItens.Columns[i].DataPropertyName.ToLower();
                    // Position in this array picks the header from the parallel array below, so
                    // both must keep the same order: nm_contacreditada gives 3, which becomes
                    // "Conta Creditada", and any other column gets -1 and is removed.
                    int titulo = Array.IndexOf(new[] { "cd_contadebitada", "nm_contadebitada", "cd_contacreditada", "nm_contacreditada" }, nome);
                    if (titulo < 0)
                        gridItens.Columns.RemoveAt(i);
                    else
                        gridItens.Columns[i].HeaderText = new[] { "Débito", "Conta Debitada", "Crédito", "Conta Creditada" }[titulo];
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        private void Preparar(int modo)
        {
            // Each mode sets Estado, the tab page, the status text and which toolbar buttons are
            // enabled.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    gridItens.DataSource = null;
                    mskDocumento.ReadOnly = false;
                    cbEvento.SelectedIndex = -1;
                    // A fresh empty table, so the save check sees no items until an event is
                    // chosen again.
                    dtItens = new DataTable();
                    mskData.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // The document number is the key sent by ChavesDocumento, so while editing it
                    // stays locked to keep the save and delete on the loaded document.
                    mskDocumento.ReadOnly = true;
                    txtValor.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    // EXCLUIR and CANCELAR share the same locked, cleared layout; only the status
                    // message differs.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    gridItens.DataSource = null;
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    gridItens.DataSource = null;
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado chama o metodo preparar em modo incluir
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // Estado still holds the mode from before saving here, because it is only
                        // set to GRAVAR in the else branch.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clear empties the rows but keeps the same table object that gridConsulta may
                    // still be bound to.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Keys that identify a manual document: company, year, trimmed document number and launch
        /// type "2", the same type Gravar stamps on each entry and ConsultarLancamento filters on;
        /// Gravar and Excluir both send these keys.
        /// </summary>
        private Hashtable ChavesDocumento()
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            H["nu_documento"] = mskDocumento.Text.Trim();
            H["tp_lancamento"] = "2";
            return H;
        }

        /// <summary>
        /// Grava um lançamento para cada item do evento (os do documento gravados antes são trocados).
        /// </summary>
        private void Gravar()
        {
            // Every entry shares date, value, document and history and differs only in its account
            // pair: an event with three items and a value of 100,00 yields three entries of 100,00
            // each.
            List<MovimentacaoContabil> lista = new List<MovimentacaoContabil>();
            foreach (DataRow item in dtItens.Rows)
            {
                MovimentacaoContabil m = new MovimentacaoContabil();
                m.NuCnpj = frmPrincipal.nu_cnpj;
                m.DtAno = frmPrincipal.anoReferencia;
                m.DtMovimentacao = mskData.Value;
                m.DtAnomes = mskData.AnoMes;
                m.SgUf = frmPrincipal.sg_uf;
                m.CdContacontabildebitada = item["cd_contadebitada"].ToString();
                m.CdContacontabilcreditada = item["cd_contacreditada"].ToString();
                // Parsed in the current culture, the same way btnGravar's TryParse already
                // accepted it before Gravar is called.
                m.VlMovimentacao = double.Parse(txtValor.Text);
                m.NuDocumento = mskDocumento.Text.Trim();
                m.DsMovimentacao = txtHistorico.Text.Trim();
                m.TpLancamento = "2";
                lista.Add(m);
            }
            // All entries of the document go in a single call together with the document keys.
            new MovimentacaoContabil().Inserir(lista, ChavesDocumento());
        }

        private void Excluir()
        {
            // Same call as Gravar but with no entries, under the same document keys.
            new MovimentacaoContabil().Inserir(new List<MovimentacaoContabil>(), ChavesDocumento());
        }

        /// <summary>
        /// Traz os lançamentos do documento e o evento cujos itens os geraram.
        /// </summary>
        private void Carregar(DataRow linha)
        {
            // The cast expects dt_movimentacao to hold a DateTime, not DBNull.
            mskData.Text = ((DateTime)linha["dt_movimentacao"]).ToString("dd/MM/yyyy");
            mskDocumento.Text = linha["nu_documento"].ToString();
            // Formatted in the current culture, e.g. 1234.5 shown as "1.234,50" under pt-BR, which
            // double parsing with its default style accepts again when saving.
            txtValor.Text = Convert.ToDecimal(linha["vl_movimentacao"]).ToString("N2");
            txtHistorico.Text = linha["ds_movimentacao"].ToString();

            // The event is found backwards: items whose debit/credit pair equals this row's are
            // looked up, and the first one returned decides the event.
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["cd_contadebitada"] = linha["cd_contaContabilDebitada"].ToString();
            keys["cd_contacreditada"] = linha["cd_contaContabilCreditada"].ToString();
            DataTable itens = ItemEventoPcasp.Consultar(null, keys);
            cbEvento.SelectedIndex = -1;
            if (itens.Rows.Count > 0)
            {
                // Combo index i equals row i of dtEventos because the combo is bound straight to
                // that table; setting the index fires cbEvento_SelectedIndexChanged, which reloads
                // dtItens and the item grid.
                for (int i = 0; i < dtEventos.Rows.Count; i++)
                {
                    if (dtEventos.Rows[i]["cd_eventopcasp"].ToString() == itens.Rows[0]["cd_eventopcasp"].ToString() &&
                        dtEventos.Rows[i]["cd_subeventopcasp"].ToString() == itens.Rows[0]["cd_subeventopcasp"].ToString())
                        cbEvento.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Only the DefaultView is filtered to type "2", so dt.Rows still holds every row that
        /// ConsultarCompleto returned.
        /// </summary>
        private DataTable ConsultarLancamento(string busca)
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            DataTable dt = MovimentacaoContabil.ConsultarCompleto(busca, H);
            dt.DefaultView.RowFilter = "tp_lancamento = '2'";
            return dt;
        }
        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change is undone, so the visible page always follows the current mode.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarEventos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            // Runs even when the events failed to load, so the form always opens in the locked,
            // cleared state.
            Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                double valor;
                // Rejects a missing date, a blank document and a value that does not parse or is
                // not positive, such as "abc" or "0".
                if (mskData.Value == DateTime.MinValue || mskDocumento.Text.Trim() == "" || !double.TryParse(txtValor.Text, out valor) || valor <= 0)
                {
                    MessageBox.Show("Preencha a data, o documento e o valor do lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The year must equal the reference year and the month must not be before the
                // reference month: with reference month 4, March is refused while April to
                // December pass.
                if (mskData.Value.Year.ToString() != frmPrincipal.anoReferencia || mskData.Value.Month < int.Parse(frmPrincipal.mesReferencia))
                {
                    MessageBox.Show("A data do lançamento deve estar num mês aberto do exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (EventoEscolhido == null || dtItens.Rows.Count == 0)
                {
                    MessageBox.Show("Escolha um evento que tenha itens.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // Only reached when Gravar did not throw, so after an error the typed fields
                    // stay for another attempt.
                    Preparar((int)Modo.GRAVAR);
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
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadMovContabil.frx");
            // Report editing is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Listagem Movimentação Contábil";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                DataTable dt = ConsultarLancamento(mskDocumento.Text.Trim());
                // Narrows the search result to exactly this document; single quotes are stripped
                // so the typed text cannot break the filter expression.
                dt.DefaultView.RowFilter = "tp_lancamento = '2' AND nu_documento = '" + mskDocumento.Text.Trim().Replace("'", "") + "'";
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // ToTable copies only the rows visible through the filter.
                relatorio.RegistrarDados(dt.DefaultView.ToTable());
                relatorio.AddParametro(parametros);
                // The wait screen is hidden before the viewer opens; the finally block hides it
                // again when an error skips this line.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DtConsulta = ConsultarLancamento(txtBuscar.Text.Trim());
                gridConsulta.DataSource = DtConsulta;
                // Counts DtConsulta.Rows, the table behind the type "2" filter.
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no result or no selected cell there is nothing to load, so the form goes back
            // to its locked state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The grid shows the filtered DefaultView, so its row index must be resolved
                // through DefaultView and not Rows.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                // The form is switched to edit mode and then filled; if loading throws, it falls
                // back to CANCELAR so a half-filled form is not left open for editing.
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void campo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next control, like Tab.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused first and then allowed case by case: with no Tag, INCLUIR and
            // ALTERAR close only after the user confirms and the other modes close at once; a Tag
            // of "Close" closes without asking, and any other Tag keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR &&
                    MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }
        #endregion

        /// <summary>
        /// Values are cast to int for Estado and for the Preparar argument.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
    }
}
