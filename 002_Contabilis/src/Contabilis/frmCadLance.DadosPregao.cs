/*
 * Loads and drives the bid screen of a pregão. CarregarDadosPregao fills the header from instance
 * fields and builds the bid table's columns if none exist. Then, by classification code, it lays
 * out the panels, loads bids, proposals and items, selects the first lot or item, and computes the
 * best bid and statistics. Last, it sets the toolbar from the closed or interrupted state.
 * btnListItem_Click jumps to another item and rebuilds the bid filter, the item arrows and the
 * round selector. AplicarImagem puts a trophy on the lowest positive proposal price.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Xml;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using System.Collections;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        #region Metodos

        /// <summary>
        /// Realiza carga de dados de acordo com a classificação 
        /// </summary>
        private void CarregarDadosPregao()
        {
            // Nothing is loaded without proposal rows, so with none the screen keeps its designer
            // state and the progress box is not touched here.
            if (DtFornecedorProposta != null && DtFornecedorProposta.Rows.Count > 0)
            {
                // Any failure in the load is shown through Funcoes.TratarExcecao and closes the
                // progress box, so a partly filled screen can remain.
                try
                {
                    progresso.Detail = "Obtendo dados dos lances";
                    // Builds the supplier list as the distinct supplier names taken from the
                    // proposals.
                    DtFornecedor = Funcoes.SelectDistinct(DtFornecedorProposta, "nm_forneCredor", "nm_forneCredor");
                    mskLicitacao.Text = this.nuLicitacao;
                    mskAno.Text = this.nuAno;
                    txtObjeto.Text = this.dsObjeto;
                    lblCriterioJulgamento.Text = this.tpCriterioJulgamento;
                    
                    // Desabilita os dados resumidos da coluna mais a direita
                    splitLances.Panel2Collapsed = true;

                    // The schema is created only when no bid table exists yet, so a table already
                    // loaded keeps its own columns. Only the price and date columns are typed; the
                    // rest hold untyped values.
                    if (DtLance == null)
                    {
                        DtLance = new DataTable();
                        DtLance.Columns.Add(new DataColumn("im_situacao"));
                        DtLance.Columns.Add(new DataColumn("tp_situacao"));
                        DtLance.Columns.Add(new DataColumn("ds_situacao"));
                        DtLance.Columns.Add(new DataColumn("ds_observacao"));
                        DtLance.Columns.Add(new DataColumn("nu_cnpjCpfForneCredor"));
                        DtLance.Columns.Add(new DataColumn("nm_forneCredor"));
                        DtLance.Columns.Add(new DataColumn("vl_unitarioProposta", Type.GetType("System.Double")));
                        DtLance.Columns.Add(new DataColumn("vl_unitario", Type.GetType("System.Double")));
                        DtLance.Columns.Add(new DataColumn("vl_unitarioUltimoLance", Type.GetType("System.Double")));
                        DtLance.Columns.Add(new DataColumn("vl_total", Type.GetType("System.Double")));
                        DtLance.Columns.Add(new DataColumn("dt_lance", Type.GetType("System.DateTime")));
                        DtLance.Columns.Add(new DataColumn("qt_lance"));
                        DtLance.Columns.Add(new DataColumn("nu_lote"));
                        DtLance.Columns.Add(new DataColumn("nu_rodada"));
                        DtLance.Columns.Add(new DataColumn("fl_eppMe"));
                        DtLance.Columns.Add(new DataColumn("sq_itemlicitacao"));
                    }
                    // Every navigation control and optional panel starts off; each classification
                    // branch below turns on only what it uses.
                    btnNextLote.Enabled = false;
                    btnPriorLote.Enabled = false;
                    btnPriorRodada.Enabled = false;
                    btnNextRodada.Enabled = false;
                    btnFirstRodada.Enabled = false;
                    btnLastRodada.Enabled = false;
                    pnLote.Visible = false;
                    pnAvaliacao.Visible = false;
                    pnItem.Visible = false;

                    // Classification code "1" is a global pregão, "2" is by lot and "3" is by
                    // item; any other value skips layout and loading but still runs the closing or
                    // interruption logic below.
                    if (this.tpClassificacao == "1")
                    {
                        this.Classificacao = TipoClassificacao.GLOBAL;
                        // A global pregão has no per-lot or per-item scope, so all four
                        // enable/disable buttons are hidden.
                        btnInabilitarItemLote.Visible = btnHabilitarItemLote.Visible = btnInabilitarTodos.Visible = btnHabilitarTodos.Visible = false;
                        pnAvaliacao.Visible = true;
                        // The panels are moved and resized only when the form's Tag is empty; with
                        // a Tag set, the designer layout is kept.
                        if (Tag == null || string.IsNullOrEmpty(Tag.ToString()))
                        {
                            pnAvaliacao.Location = new Point(9, 106);
                            pnAvaliacao.Size = new Size(pnAvaliacao.Size.Width + 84, 73);
                            tabControles.Location = new Point(9, 185);
                            tabControles.Size = new Size(tabControles.Size.Width, tabControles.Size.Height + 73);
                            chkItemSemLance.Location = new Point(chkItemSemLance.Location.X, 185);
                            chkPermitirLance.Location = new Point(chkPermitirLance.Location.X, 185);
                        }
                        // In all three branches bids are loaded before proposals and items, and
                        // the rodada data, best bid and statistics come after the lot or item
                        // filter is set.
                        CarregarLances();
                        CarregarPropostas();
                        CarregarItens();
                        // Retira eventos dos controles de seleção
                        RemoverEvento();

                        mskLote.Text = "1";

                        // Adiciona eventos dos controles de seleção
                        AdicionarEvento();
                        // Restricts the bid view to lot 1, the only lot of a global pregão.
                        DtLance.DefaultView.RowFilter = "nu_lote = " + mskLote.Text;
                        // Dispara evento para o componente de seleção de rodada ser acionado
                        mskLote_TextChanged(mskLote, null);
                        CarregarDadosRodadas();
                        chkItemSemLance.Text = "Pregão sem lance";
                        ObterMelhorLance();
                        ObterEstatisticas();
                    }
                    else if (this.tpClassificacao == "2")
                    {
                        // By lot, the item-or-lot buttons are relabelled for lots, and the shared
                        // enable/disable buttons lose their item-or-lot click handler.
                        this.Classificacao = TipoClassificacao.LOTE;
                        btnInabilitarItemLote.Text = btnHabilitarItemLote.Text = "No Lote";
                        btnInabilitarTodos.Text = btnHabilitarTodos.Text = "Todos os Lotes";
                        btnInabilitar.Click -= btnInabilitarItemLote_Click;
                        btnHabilitar.Click -= btnHabilitarItemLote_Click;

                        pnLote.Visible = true;
                        // The next-lot arrow is enabled only when there is more than one lot; the
                        // screen always starts on lot 1.
                        if (nuLote > 1)
                        {
                            btnNextLote.Enabled = true;
                        }
                        pnAvaliacao.Visible = true;
                        if (Tag == null || string.IsNullOrEmpty(Tag.ToString()))
                        {
                            pnAvaliacao.Location = new Point(93, 106);
                            tabControles.Location = new Point(9, 185);
                            tabControles.Size = new Size(tabControles.Size.Width, tabControles.Size.Height + 73);
                            chkItemSemLance.Location = new Point(chkItemSemLance.Location.X, 185);
                            chkPermitirLance.Location = new Point(chkPermitirLance.Location.X, 185);
                        }
                        CarregarLances();
                        CarregarPropostas();
                        CarregarItens();
                        mskLote.Text = "1";
                        DtLance.DefaultView.RowFilter = "nu_lote = " + mskLote.Text;
                        CarregarDadosRodadas();
                        chkItemSemLance.Text = "Lote sem lance";
                        ObterMelhorLance();
                        ObterEstatisticas();
                    }
                    else if (this.tpClassificacao == "3")
                    {
                        this.Classificacao = TipoClassificacao.ITEM;
                        btnInabilitarItemLote.Text = btnHabilitarItemLote.Text = "No Item";
                        btnInabilitarTodos.Text = btnHabilitarTodos.Text = "Todos os Itens";
                        btnInabilitar.Click -= btnInabilitarItemLote_Click;
                        btnHabilitar.Click -= btnHabilitarItemLote_Click;

                        pnItem.Visible = true;
                        pnAvaliacao.Visible = true;

                        if (Tag == null || string.IsNullOrEmpty(Tag.ToString()))
                        {
                            pnItem.Location = new Point(9, 106);
                            pnAvaliacao.Location = new Point(9, 184);
                            pnAvaliacao.Size = new Size(pnAvaliacao.Size.Width + 84, 73);
                            tabControles.Location = new Point(9, 263);
                            chkItemSemLance.Location = new Point(chkItemSemLance.Location.X, 265);
                            chkPermitirLance.Location = new Point(chkPermitirLance.Location.X, 265);
                        }
                        CarregarLances();
                        CarregarPropostas();
                        CarregarItens();
                        // Works on a copy of the items sorted by nu_ordem, so the first view row
                        // is the item with the lowest order. An empty item table makes the [0]
                        // access throw into the catch below.
                        DataTable DtOrdenado = DtItem.Copy();
                        DtOrdenado.DefaultView.Sort = "nu_ordem asc";

                        // Item mode starts on order 1 and filters the bids by that order, while
                        // the item code shown comes from the lowest-ordered item.
                        nuOrdemItem = 1;
                        DtLance.DefaultView.RowFilter = "nu_ordem = " + nuOrdemItem;
                        mskItem.Text = DtOrdenado.DefaultView[0]["sq_produto"].ToString();
                        CarregarDadosRodadas();
                        chkItemSemLance.Text = "Lote sem lance";
                        ObterMelhorLance();
                        ObterEstatisticas();
                        chkItemSemLance.Text = "Item sem lance";
                        // The first item has no predecessor, so the previous-item arrow starts
                        // disabled.
                        btnAnteriorItem.Enabled = false;
                    }
                    // A non-empty closing date means the pregão is finished: finalize and cancel
                    // are disabled, only reopen is allowed, and round and interruption actions are
                    // off.
                    if (dtEncerramentoPregao != "")
                    {
                        lblDataEncerramento.Text = dtEncerramentoPregao;
                        lblDataEncerramento.Visible = true;
                        txtObservacao.ReadOnly = true;
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFinalizarPregao"], tsAcoes.Items["btnCancelar"] }, false);
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnReabrir"] }, true);
                        // With more than one round, the view jumps to the last round so the final
                        // state is shown.
                        if (nuRodadas > 1) btnLastRodada_Click(this, null);
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnInterromperRetomar"] }, false);
                    }
                    else
                    {
                        // With no closing date, the pregão is checked for an interruption
                        // registered for this company, reference year and licitação.
                        Hashtable htFiltro = new Hashtable();
                        htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                        htFiltro["sq_licitacao"] = sqLicitacao;
                        DataTable dtInterromper = InterrupcaoPregao.ObterDataInterrupcao(htFiltro);

                        // With no interruption the pregão is open: observations are editable,
                        // finalize, cancel and interrupt are enabled, and the interrupt button is
                        // set up in mode "1".
                        if (dtInterromper == null || dtInterromper.Rows.Count == 0)
                        {
                            txtObservacao.ReadOnly = false;
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFinalizarPregao"], tsAcoes.Items["btnCancelar"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnReabrir"] }, false);
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnInterromperRetomar"] }, true);
                            PrepararBotaoInterroperRetomar("1");
                            // Only by lot does the round button start disabled and then get
                            // re-enabled from the notification label. A visible closed-round or
                            // closed-lot notice offers reopening; a hidden, empty label offers
                            // closing.
                            if (Classificacao == TipoClassificacao.LOTE)
                            {
                                Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                                if (lblNotificacao.Visible && (lblNotificacao.Text == "Rodada Encerrada" || lblNotificacao.Text == "Lote Encerrado"))
                                {
                                    // Inside this branch Classificacao is LOTE, so the conditional
                                    // gives "Reabrir Lote".
                                    btnEncerrarReabrirRodada.Text = (Classificacao == TipoClassificacao.GLOBAL
                                                                         || Classificacao == TipoClassificacao.ITEM) ? "Reabrir Rodada" : "Reabrir Lote";
                                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, true);
                                }
                                else if (!lblNotificacao.Visible && lblNotificacao.Text == "")
                                {
                                    btnEncerrarReabrirRodada.Text = "Encerrar Rodada";
                                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, true);
                                }

                            }
                        }
                        else
                        {
                            // The stored text turns each space of the interruption date into " às
                            // ", while the label shows the date as it is. For example, "d h" is
                            // stored as "Interrupção: d às h".
                            dtEncerramentoPregao = "Interrupção: " + dtInterromper.Rows[0]["dt_interrupcao"].ToString().Replace(" ", " às ");
                            lblDataEncerramento.Text = "Interrupção: " + dtInterromper.Rows[0]["dt_interrupcao"].ToString();
                            lblDataEncerramento.Visible = true;
                            txtObservacao.ReadOnly = true;
                            // While interrupted, only the interrupt/resume button stays active,
                            // set up in mode "2". Finalize, cancel, reopen and round actions are
                            // disabled.
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFinalizarPregao"], tsAcoes.Items["btnCancelar"] }, false);
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnReabrir"] }, false);
                            if (nuRodadas > 1) btnLastRodada_Click(this, null);
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                            Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnInterromperRetomar"] }, true);
                            PrepararBotaoInterroperRetomar("2");
                        }
                    }

                    // The opening flag is cleared and automatic round opening is checked only
                    // after every branch has loaded.
                    flAbertura = false;
                    chkAbrirRodadaAuto.Checked = true;
                    VerificarClassificacaoPreferencial();

                    // Fecha ProgressBox
                    progresso.Value = 100;
                }                
                catch (Exception e)
                {
                    // The progress box is closed here only on failure; on success it is left at
                    // 100.
                    Funcoes.TratarExcecao(e);
                    progresso.Close();
                }
            }
        }

        public void VerificarClassificacaoPreferencial()
        {

        }

        private bool ValidarCampos()
        {
            // Saving needs at least one proposal row; otherwise the user is told and false is
            // returned.
            if (DtFornecedorProposta == null || DtFornecedorProposta.Rows.Count == 0)
            {
                MessageBox.Show("Preencha pelo menos um item da proposta!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab: the key is marked handled, and focus moves forward through tab
            // stops, nested controls included, wrapping at the end.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private DataTable XmlToDataTable(string xml)
        {
            // The fragment is wrapped in a single fornecedor root with an ISO-8859-1 declaration,
            // so several sibling elements parse as one document.
            xml = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><fornecedor>" + xml + "</fornecedor>";
            DataSet ds = new DataSet();
            // The DataSet infers its schema from the XML itself, and only the first inferred table
            // is returned; any others are dropped.
            ds.ReadXml(new XmlTextReader(xml, System.Xml.XmlNodeType.Document, null));
            return ds.Tables[0];
        }
        
        private void AplicarImagem()
        {
            // The image column is added only once, so repeated calls reuse it.
            if (!DtFornecedorProposta.Columns.Contains("imgSituacao"))
            {
                DtFornecedorProposta.Columns.Add(new DataColumn("imgSituacao", typeof(System.Drawing.Bitmap)));
            }

            // First pass: finds the lowest unit price above zero, starting from a large sentinel,
            // so zero prices never count as best. Empty cells are skipped, and values are parsed
            // with the current culture.
            double dMenor = 999999999999;
            for (int i = 0; i < DtFornecedorProposta.Rows.Count; i++)
            {
                if (DtFornecedorProposta.Rows[i]["vl_unitario"] != null && !DtFornecedorProposta.Rows[i]["vl_unitario"].ToString().Equals(""))
                {
                    double dItem = double.Parse(DtFornecedorProposta.Rows[i]["vl_unitario"].ToString());
                    if (dItem > 0 && dMenor > dItem)
                    {
                        dMenor = dItem;
                    }
                }
            }
            // Second pass: every row equal to that minimum gets the gold trophy, and the rest get
            // a blank 16x16 bitmap. For prices 10, 0, 8 and 8, the minimum is 8, so both 8 rows
            // get the trophy and the 0 and 10 rows get blanks.
            for (int i = 0; i < DtFornecedorProposta.Rows.Count; i++)
            {
                if (DtFornecedorProposta.Rows[i]["vl_unitario"] != null && !DtFornecedorProposta.Rows[i]["vl_unitario"].ToString().Equals(""))
                {
                    double dItem = double.Parse(DtFornecedorProposta.Rows[i]["vl_unitario"].ToString());
                    DtFornecedorProposta.Rows[i]["imgSituacao"] = (dItem == dMenor ? Contabilis.Properties.Resources.btnTrofeuOuro : new Bitmap(16, 16));
                }
                else
                {
                    DtFornecedorProposta.Rows[i]["imgSituacao"] = new Bitmap(16, 16);
                }
            }
        }
        
        #endregion

        /// <summary>
        /// The border is drawn around e.ClipRectangle, the area being repainted, with the same
        /// blue, 1-pixel solid style on all four sides.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // Cria uma borda azul para combo, text, datetimepicker
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Solid, Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Solid,
            Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Solid, Color.FromArgb(101, 147, 207), 1, ButtonBorderStyle.Solid);
        }

        private void btnListItem_Click(object sender, EventArgs e)
        {
            // Runs the bid panel's leave handler before anything else.
            pnLance_Leave(this, null);
            // The round counts as closed when the first visible bid has fl_rodadaEncerrada set to
            // true. It also counts as closed when no bids are visible. A visible row with an empty
            // flag counts as open.
            bool flEncerrado = DtLance.DefaultView.Count > 0
                               && !DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("")
                                ? bool.Parse(DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString())
                                : DtLance.DefaultView.Count == 0
                                      ? true
                                      : false;
            // The list opens if ValidarTrocaItem passes and one of these holds: the round is
            // closed, no item is selected (sqItemLicitacao is 0), or automatic round opening is
            // checked. Otherwise (an open round, a selected item, automatic opening off) the user
            // is asked to close the round, and the list opens only on Yes.
            if (ValidarTrocaItem()
                && (!(!flEncerrado && sqItemLicitacao != 0 && !chkAbrirRodadaAuto.Checked)
                    || !(chkAbrirRodadaAuto.Checked || flEncerrado || MessageBox.Show("Deseja encerrar a Rodada " + mskRodada.Text.Replace("Rodada ", "") + "?",
                            "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    frmListItemLicitacao frm = new frmListItemLicitacao();
                    frm.TipoRetorno = ListagemPadrao.Tipo.Encapsulado;
                    frm.Multiplo = false;
                    // Marks the round as closed if any visible bid row has the flag text "True".
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        flEncerrado = DtLance.DefaultView[i]["fl_rodadaEncerrada"].ToString().Equals("True") ? true : flEncerrado;
                    }
                    // The picker gets a copy of the item table, so its own filtering does not
                    // touch DtItem.
                    frm.SetDadosFilter(DtItem.Copy());

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The picker's filtered view is read, and IndexGrid indexes into those
                        // filtered rows.
                        DataTable dtConsultaFiltrado = frm.DtConsulta.DefaultView.ToTable();
                        if (dtConsultaFiltrado.Rows.Count != 0)
                        {
                            // Retira eventos dos controles de seleção
                            RemoverEvento();
                            lblItem.Text = dtConsultaFiltrado.Rows[frm.IndexGrid]["nu_ordem"].ToString() + " - " + dtConsultaFiltrado.Rows[frm.IndexGrid]["nm_produto"].ToString();
                            mskItem.Text = dtConsultaFiltrado.Rows[frm.IndexGrid]["sq_produto"].ToString();
                            mskQtd.Text = decimal.Parse(dtConsultaFiltrado.Rows[frm.IndexGrid]["qt_itemLicitacao"].ToString()).ToString();
                            // The estimated value is formatted as currency with two decimals, and
                            // the "R$ " prefix is removed when the culture writes it.
                            txtValorEstimado.Text = decimal.Parse(dtConsultaFiltrado.Rows[frm.IndexGrid]["vl_estimado"].ToString()).ToString("C2").Replace("R$ ", "");
                            sqItemLicitacao = int.Parse(dtConsultaFiltrado.Rows[frm.IndexGrid]["sq_itemLicitacao"].ToString());
                            // The item is reserved for small businesses when fl_reservadoEppMe is
                            // the text "1".
                            flReservadorEppMe = dtConsultaFiltrado.Rows[frm.IndexGrid]["fl_reservadoEppMe"].ToString().Equals("1");
                            nuOrdemItem = int.Parse(dtConsultaFiltrado.Rows[frm.IndexGrid]["nu_ordem"].ToString());
                            pnItem.Refresh();

                            // The bid view is filtered to the chosen item's order.
                            DtLance.DefaultView.RowFilter = "nu_ordem = '" + nuOrdemItem + "'";

                            nuOrdemItem = int.Parse(dtConsultaFiltrado.Rows[frm.IndexGrid]["nu_ordem"].ToString());
                            btnProximoItem.Enabled = true;
                            btnAnteriorItem.Enabled = true;
                            // The previous arrow is off for order 1, and the next arrow is off
                            // when the order equals the item count. For example, with 5 items and
                            // order 5, only the previous arrow stays on.
                            if (nuOrdemItem == 1)
                            {
                                btnAnteriorItem.Enabled = false;
                            }
                            if (nuOrdemItem == DtItem.Rows.Count)
                            {
                                btnProximoItem.Enabled = false;
                            }

                            // Adiciona eventos dos controles de seleção
                            AdicionarEvento();
                            // Dispara evento para o componente de seleção de rodada ser acionado
                            DataTable dtLances = Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(),
                                                                        "nu_rodada",
                                                                        "nu_rodada");
                            // The number of rounds is the count of distinct nu_rodada values among
                            // the item's bids.
                            nuRodadas = dtLances.Rows.Count;
                            // Setting the text to the value it already has raises no TextChanged,
                            // so when it already reads "Rodada 1" the handler is called by hand to
                            // refresh the rounds for the new item.
                            if (mskRodada.Text == "Rodada 1")
	                        {
                                mskRodada_TextChanged(mskRodada, null);
	                        }
                            else
	                        {
                                mskRodada.Text = "Rodada 1";
	                        }
                            // With more than one round, the view moves to the last round after
                            // Rodada 1 is loaded.
                            if (nuRodadas > 1) btnLastRodada_Click(this, null);
                            Funcoes.MensagemInexistente(lblItem);
                        }
                        else
                        {
                            // If the picker returned OK but its filtered view is empty, the item
                            // label is marked as not found and the bid filter is replaced.
                            Funcoes.MensagemInexistente(lblItem, Funcoes.tipoExistente.EhExistente);
                            DtLance.DefaultView.RowFilter = "nu_lote = 10000";
                        }
                    }
                    // The picker is disposed whatever the dialog result, and the finally block
                    // puts the wait cursor back even if loading the item throws.
                    frm.Dispose();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

    }
}
