/*
 * Partial class of the bank order (netbanking) screen. It holds the mode machine, the item grid
 * with its total and the paying account's balance, and the save, delete, search and reopen
 * actions, plus the LIQ items taken from payable settlements. Preparar switches toolbar and field
 * enabling by mode and resets order state through Limpar. Saving builds a Netbanking object with
 * NetbankingDaTela, inserts or updates it, then reopens the order through Abrir, which reloads
 * header and items and leaves the form in ALTERAR. DtMovimentacao is the grid table that all these
 * methods share; here it is replaced by a fresh NovaMovimentacao table rather than cleared. The
 * flags consulta and processado, and the yellow blocking panel, decide which actions are allowed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Contabilis.Properties;

namespace Contabilis
{
    /// <summary>
    /// Peça de cadastro da ordem bancária (netbanking), que as outras peças chamam: os modos da tela, a grade de itens
    /// (DtMovimentacao), o total, o saldo da conta pagadora, a gravação, a consulta e as validações; e as liquidações a
    /// pagar que entram como itens LIQ (os que o processamento paga com a nota de pagamento).
    /// </summary>
    public partial class frmNetBanking
    {
        /// <summary>
        /// The current Modo value as an int; ValidarProcessamento and NetbankingDaTela check it for
        /// ALTERAR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// When true, the tab-change handler keeps the search tab selected; otherwise it keeps the
        /// registration tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// True when any loaded item has tp_status '2'; deletion is refused while it is set.
        /// </summary>
        private bool processado = false;
        /// <summary>
        /// Limpar resets this field and the next two to empty; Abrir also resets tpSituacaoRepasse.
        /// </summary>
        private string tpSituacaoRepasse = "";
        private string fontePrincipalConta = "";
        private string fontesRecurso = "";
        private string nuCnpjCpfForneCredor = "";

        /// <summary>
        /// After Abrir its rows are accepted, so GetChanges() stays null until the user edits
        /// something, which ValidarProcessamento relies on.
        /// </summary>
        private DataTable DtMovimentacao = new DataTable();
        /// <summary>
        /// Search results; Preparar in CONSULTAR clears them, and btnRetornar_Click reads the
        /// chosen row from its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtBanco = new DataTable();

        /// <summary>
        /// Contas dos favorecidos e das retenções alteradas na grade (AtualizarInformacoesBancarias).
        /// </summary>
        private List<FornecedorCredor> ListFornecedorCredor = new List<FornecedorCredor>();
        /// <summary>
        /// Cleared together with ListFornecedorCredor in Limpar.
        /// </summary>
        private List<ContaContabil> ListContaContabil = new List<ContaContabil>();

        public frmNetBanking()
        {
            // The grid is bound only after InitializeComponent has created it, and it starts on an
            // empty item table.
            InitializeComponent();
            DtMovimentacao = NovaMovimentacao();
            gvItem.AutoGenerateColumns = false;
            gridConsulta.AutoGenerateColumns = false;
            gvItem.DataSource = DtMovimentacao;
        }

        /// <summary>
        /// A tabela dos itens na forma da grade (e das colunas que Netbanking grava).
        /// </summary>
        private static DataTable NovaMovimentacao()
        {
            // Column types matter: int, double, bool and DateTime columns reject an empty string,
            // which is why Abrir skips such values when it copies rows. tp_status holds the
            // strings "1", "2" and "3".
            DataTable dt = new DataTable("item_netbanking");
            foreach (string c in new[] { "nu_cnpj", "dt_ano", "tp_status", "tp_itemPagamento", "nu_empenho", "nu_processo", "nm_forneCredor",
                "nu_cnpjCpfForneCredor", "cd_contaRetencao", "cd_fonteRetencao", "nu_cnpjRetencao", "sg_uf", "cd_bancoDestino", "cd_agenciaDestino",
                "nu_tipooperacao", "nu_contaCorrenteDestino", "tp_restosApagar", "dt_anoRP", "dt_anoContasApagar", "dt_anoContasApagarAnterior" })
                dt.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "sq_netBanking", "sq_itemNetBanking", "sq_liquidacao", "nu_rp", "nu_liqRp", "sq_contasApagar", "sq_contasApagarAnterior" })
                dt.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "vl_pagamento", "vl_atual", "vl_retencao", "vl_desconto", "vl_juros" })
                dt.Columns.Add(c, typeof(double));
            foreach (string c in new[] { "fl_autorizadoSolicitacao", "fl_compensado", "fl_transferir" })
                dt.Columns.Add(c, typeof(bool));
            dt.Columns.Add("dt_liquidacao", typeof(DateTime));
            // Display-only image columns that do not come from the database; Abrir and the LIQ
            // handler fill them from status and flags.
            foreach (string c in new[] { "ico", "icoTransf", "icoComp" })
                dt.Columns.Add(c, typeof(Image));
            return dt;
        }

        #region Preparar

        /// <summary>
        /// Each mode sets Estado, consulta, the tab, the status text and which toolbar buttons are
        /// on. Only ALTERAR and CONSULTAR leave the control values in place, so Abrir can fill them
        /// after switching to ALTERAR.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar, btnGerarRemessas, btnDesfazerProcessamento }, false);
                    Funcoes.LimparCampo((Control)this);
                    Funcoes.AtivarCampo((Control)this, true);
                    Limpar();
                    // A new order defaults its emission date to today, in dd/MM/yyyy form.
                    mskDtEmissao.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // btnGerarRemessas is switched on only in this mode.
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnGerarRemessas }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, false);
                    Funcoes.AtivarCampo((Control)this, true);
                    Limpar();
                    break;

                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                case (int)Modo.GRAVAR:
                    // Excluir, Cancelar and Gravar all end in the same idle state: only Incluir
                    // and Consultar are enabled, and the fields are emptied and disabled. The
                    // status text is chosen by mode.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnGerarRemessas, btnDesfazerProcessamento }, false);
                    Funcoes.LimparCampo((Control)this);
                    Funcoes.AtivarCampo((Control)this, false);
                    Limpar();
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir, btnGerarRemessas, btnDesfazerProcessamento }, false);
                    Funcoes.AtivarCampo((Control)this, true);
                    // Clear keeps the table bound to the grid while emptying it; Limpar and
                    // tsContador are not touched in this mode.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // The order number is always read-only; it comes from the database after Inserir.
            mskSqNetbanking.ReadOnly = true;
            // The item toolbar is enabled only while including or altering; Abrir switches it off
            // again for processed orders.
            tsMovimentacao.Enabled = Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR;
        }

        /// <summary>
        /// Esvazia a grade e o estado da ordem bancária aberta.
        /// </summary>
        private void Limpar()
        {
            // A fresh table gives the grid the NovaMovimentacao schema again. The paying account
            // is unlocked, the two payment buttons are re-enabled, and getTotal shows 0,00 and "0
            // Item(ns)".
            DtMovimentacao = NovaMovimentacao();
            gvItem.DataSource = DtMovimentacao;
            ListFornecedorCredor.Clear();
            ListContaContabil.Clear();
            fontesRecurso = "";
            fontePrincipalConta = "";
            tpSituacaoRepasse = "";
            processado = false;
            pnProcessado.Visible = false;
            pnBloqueioSolicitacao.Visible = false;
            ReadOnlyContaPagadora(false);
            btnProcessar.Enabled = true;
            btnCancelarPag.Enabled = true;
            getTotal();
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change is undone according to consulta, so the user cannot switch tabs by
            // clicking.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmNetBanking_Load(object sender, EventArgs e)
        {
            // The screen opens in the idle state before the bank background worker starts.
            Preparar((int)Modo.CANCELAR);
            bgwBanco.RunWorkerAsync();
        }

        private void frmNetBanking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips the check. Otherwise, while including or altering, any answer
            // other than Yes cancels the close.
            if (Tag != null && Tag.ToString() == "Close")
                return;
            if ((Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                || (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
                e.Cancel = true;
        }

        #endregion

        #region Botões

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Checks run in this order: blocked request, paying account and emission date, at
            // least one item, then the user's confirmation.
            if (solicitacaoBloqueada())
                return;
            if (!ValidarInformacoesIniciais())
                return;
            if (DtMovimentacao.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um item à Ordem Bancária.", "Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Netbanking netbanking = NetbankingDaTela();
                if (Estado == (int)Modo.INCLUIR)
                    netbanking.Inserir();
                else
                    netbanking.Atualizar();
                mskSqNetbanking.Text = netbanking.SqNetbanking.ToString();
                // Held in a local so Abrir gets the saved number whatever Preparar does to the
                // fields. Abrir then reloads the order in ALTERAR.
                int sq = netbanking.SqNetbanking;
                Preparar((int)Modo.GRAVAR);
                Abrir(sq);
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
        /// A ordem bancária como a tela a mostra: a conta pagadora, as datas e os itens.
        /// </summary>
        private Netbanking NetbankingDaTela()
        {
            // An empty number field leaves SqNetbanking unset, which is the case for a new order.
            // The emission date is parsed with Convert.ToDateTime in the current culture.
            Netbanking netbanking = new Netbanking();
            netbanking.NuCnpj = frmPrincipal.nu_cnpj;
            netbanking.DtAno = frmPrincipal.anoReferencia;
            if (!string.IsNullOrEmpty(mskSqNetbanking.Text))
                netbanking.SqNetbanking = Convert.ToInt32(mskSqNetbanking.Text);
            netbanking.DtEmissao = Convert.ToDateTime(mskDtEmissao.Text);
            netbanking.DtAnomes = mskDtEmissao.AnoMes;
            // The compensation date is sent only when the field holds a date.
            if (mskDtCompensacao.AnoMes != "")
                netbanking.DtCompensacao = mskDtCompensacao.Value;
            netbanking.CdBanco = mskBancoOrigem.Text;
            netbanking.CdAgencia = mskAgenciaOrigem.Text;
            netbanking.NuContacorrente = dlContaOrigem.SelectedValue;
            netbanking.DsNetbanking = "Ordem Bancária de " + mskDtEmissao.Text;
            netbanking.NuCpfcriacao = frmPrincipal.nu_cpfUsuario;
            // FlRemessa is false for a new order; when altering, it is whatever RemessaGerada
            // reports for this order number.
            netbanking.FlRemessa = Estado == (int)Modo.ALTERAR && Netbanking.RemessaGerada(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, netbanking.SqNetbanking);
            // Works on a copy, so DtMovimentacao is untouched. The stamped copy is accepted, so
            // its rows reach Netbanking as Unchanged while the grid keeps its pending changes.
            DataTable itens = DtMovimentacao.Copy();
            foreach (DataRow r in itens.Rows)
            {
                r["nu_cnpj"] = frmPrincipal.nu_cnpj;
                r["dt_ano"] = frmPrincipal.anoReferencia;
            }
            itens.AcceptChanges();
            netbanking.ItemNetbanking = itens;
            return netbanking;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Checks run in this order: processed order, blocked request, then confirmation. A
            // processed order must have its processing undone first.
            if (processado)
            {
                MessageBox.Show("A Ordem Bancária: " + mskSqNetbanking.Text + " já foi processada. Desfaça o processamento antes de excluí-la.", "Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (solicitacaoBloqueada())
                return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Netbanking netbanking = new Netbanking();
                netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                netbanking.SqNetbanking = Convert.ToInt32(mskSqNetbanking.Text);
                netbanking.Excluir();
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

        private void btnLiquidacao_Click(object sender, EventArgs e)
        {
            if (solicitacaoBloqueada())
                return;
            // The settlement list opens only after the emission date and paying account are filled
            // in.
            if (ValidarInformacoesIniciais())
                dlLiquidacaoAPagar.ShowList(this);
        }

        /// <summary>
        /// As liquidações escolhidas entram como itens LIQ, com o líquido a pagar e a conta do credor.
        /// </summary>
        private void dlLiquidacaoAPagar_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Each returned settlement becomes a LIQ row unless one with the same sq_liquidacao is
            // already in the grid. If 15 is present and 15 and 16 come back, only 16 is added.
            foreach (DataRow row in dlLiquidacaoAPagar.ReturnTable.Rows)
            {
                string sqLiquidacao = row["sq_liquidacao"].ToString();
                if (DtMovimentacao.Select("tp_itemPagamento = 'LIQ' and sq_liquidacao = " + sqLiquidacao).Length > 0)
                    continue;

                DataRow r = DtMovimentacao.NewRow();
                r["nu_cnpj"] = frmPrincipal.nu_cnpj;
                r["dt_ano"] = frmPrincipal.anoReferencia;
                r["ico"] = Resources.icoCircleYellow;
                r["tp_status"] = "1";
                r["tp_itemPagamento"] = "LIQ";
                r["sq_liquidacao"] = row["sq_liquidacao"];
                r["nu_empenho"] = row["nu_empenho"].ToString();
                r["nu_processo"] = row["nu_processo"].ToString();
                r["dt_liquidacao"] = row["dt_liquidacao"];
                r["nu_cnpjCpfForneCredor"] = row["nu_cnpjCpfForneCredor"].ToString();
                r["nm_forneCredor"] = row["nm_forneCredor"].ToString();
                r["sg_uf"] = frmPrincipal.sg_uf;
                // Only the supplier's first account row is used; if there is none, the destination
                // bank fields stay empty.
                DataTable contas = FornecedorCredor.getContaCorrenteFornecedor(frmPrincipal.nu_cnpj, row["nu_cnpjCpfForneCredor"].ToString());
                if (contas.Rows.Count > 0)
                {
                    r["cd_bancoDestino"] = contas.Rows[0]["cd_banco"].ToString();
                    r["cd_agenciaDestino"] = contas.Rows[0]["cd_agencia"].ToString();
                    // An operation type of "000" is stored as empty.
                    r["nu_tipooperacao"] = contas.Rows[0]["nu_tipooperacao"].ToString().Equals("000") ? "" : contas.Rows[0]["nu_tipooperacao"].ToString();
                    r["nu_contaCorrenteDestino"] = contas.Rows[0]["nu_contaCorrente"].ToString();
                }
                // Payment and current value both start as the net amount to pay; the retention is
                // kept separately.
                r["vl_pagamento"] = Convert.ToDouble(row["vl_pagoLiq"]);
                r["vl_atual"] = Convert.ToDouble(row["vl_pagoLiq"]);
                r["vl_retencao"] = Convert.ToDouble(row["vl_retencaoLiq"]);
                r["fl_transferir"] = true;
                r["icoTransf"] = Resources.btnCreditoAdicional16x16;
                // A new item is not compensated, so it gets a blank 16x16 icon.
                r["fl_compensado"] = DBNull.Value;
                r["icoComp"] = new Bitmap(16, 16);
                DtMovimentacao.Rows.Add(r);
                // Once an item has been added, the paying account is locked and processing and
                // payment cancellation stay off until Limpar re-enables them.
                ReadOnlyContaPagadora(true);
                btnProcessar.Enabled = false;
                btnCancelarPag.Enabled = false;
            }
            // Clears the picker, rebinds the grid and recomputes the total once after the loop.
            dlLiquidacaoAPagar.Clear();
            gvItem.DataSource = DtMovimentacao;
            getTotal();
        }

        #endregion

        #region Consulta

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                // The typed text is passed as the filter for the current company and year.
                DtConsulta = Netbanking.ConsultarCompleto(keys, txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;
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

        private void gridConsulta_DoubleClick(object sender, EventArgs e)
        {
            btnRetornar_Click(sender, e);
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell, the screen returns to the idle state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            // Reads through DefaultView, so the row matches the grid's sorted order.
            Abrir(Convert.ToInt32(DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex]["sq_netBanking"]));
        }

        /// <summary>
        /// Abre a ordem bancária gravada para alteração: o cabeçalho, a conta pagadora e os itens com os seus ícones.
        /// </summary>
        private void Abrir(int sqNetbanking)
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                // Loads every order of the year with an empty filter and keeps the one with this
                // number; if none is found, the screen goes idle.
                DataRow[] linhas = Netbanking.ConsultarCompleto(keys, "").Select("sq_netBanking = " + sqNetbanking);
                if (linhas.Length == 0)
                {
                    Preparar((int)Modo.CANCELAR);
                    return;
                }
                DataRow nb = linhas[0];
                // Switched to ALTERAR before the fields are filled, because this runs Limpar and
                // would otherwise discard the loaded items.
                Preparar((int)Modo.ALTERAR);
                mskSqNetbanking.Text = sqNetbanking.ToString();
                // The check is off only while the stored emission date is written, and is turned
                // back on right after.
                mskDtEmissao.ValidaMesOuDiaFechado = false;
                mskDtEmissao.Text = Convert.ToDateTime(nb["dt_emissao"]).ToString("dd/MM/yyyy");
                mskDtEmissao.ValidaMesOuDiaFechado = true;
                mskDtCompensacao.Text = nb["dt_compensacao"] == DBNull.Value ? "" : Convert.ToDateTime(nb["dt_compensacao"]).ToString("dd/MM/yyyy");
                dlContaOrigem.SelectedValue = nb["nu_contaCorrente"].ToString();
                dlContaOrigem.AfterSelect();
                tpSituacaoRepasse = "";
                // A blocked order shows the yellow panel; solicitacaoBloqueada treats only a
                // visible yellow panel as blocked.
                pnBloqueioSolicitacao.Visible = Convert.ToBoolean(nb["fl_bloqueioSolicitacao"]);
                if (pnBloqueioSolicitacao.Visible)
                {
                    pnBloqueioSolicitacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
                    pnBloqueioSolicitacao.Text = "Ordem Bancária em Solicitação de Repasse, <b>BLOQUEADA</b> para alteração!";
                }

                Netbanking netbanking = new Netbanking();
                netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                netbanking.SqNetbanking = sqNetbanking;
                DataTable itens = netbanking.getItemNetbankingCompleto();
                DtMovimentacao = NovaMovimentacao();
                foreach (DataRow item in itens.Rows)
                {
                    DataRow r = DtMovimentacao.NewRow();
                    // Copies only columns present in both tables, skipping DBNull and skipping
                    // empty strings headed for non-string columns. An "" in sq_liquidacao would
                    // fail on an int column.
                    foreach (DataColumn c in DtMovimentacao.Columns)
                        if (itens.Columns.Contains(c.ColumnName) && item[c.ColumnName] != DBNull.Value && !(item[c.ColumnName] is string && c.DataType != typeof(string) && item[c.ColumnName].ToString() == ""))
                            r[c] = item[c.ColumnName];
                    string status = r["tp_status"].ToString();
                    // Status "2" shows a green icon, "3" a red one, and any other status a yellow
                    // one.
                    r["ico"] = status == "2" ? Resources.icoCircleGreen : status == "3" ? Resources.icoCircleRed : Resources.icoCircleYellow;
                    bool transferir = r["fl_transferir"] != DBNull.Value && (bool)r["fl_transferir"];
                    bool compensado = r["fl_compensado"] != DBNull.Value && (bool)r["fl_compensado"];
                    // A blank 16x16 bitmap leaves the cell visually empty instead of null.
                    r["icoTransf"] = transferir ? (Image)Resources.btnCreditoAdicional16x16 : new Bitmap(16, 16);
                    r["icoComp"] = compensado ? (Image)Resources.icoOK : new Bitmap(16, 16);
                    DtMovimentacao.Rows.Add(r);
                }
                // Accepting the loaded rows marks them unchanged, so processing is allowed until
                // the next edit.
                DtMovimentacao.AcceptChanges();
                gvItem.DataSource = DtMovimentacao;
                // The order counts as processed when any item has status '2'; the panel is then
                // shown and the item toolbar is disabled.
                processado = DtMovimentacao.Select("tp_status = '2'").Length > 0;
                pnProcessado.Visible = processado;
                tsMovimentacao.Enabled = !pnProcessado.Visible;
                // The paying account is locked whenever the order already has items.
                ReadOnlyContaPagadora(DtMovimentacao.Rows.Count > 0);
                getTotal();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure while reloading leaves the screen idle after the error has been
                // handled.
                Preparar((int)Modo.CANCELAR);
            }
        }

        #endregion

        #region Regras

        /// <summary>
        /// Total dos itens não cancelados (o valor atual, já com os descontos) e a contagem.
        /// </summary>
        private void getTotal()
        {
            // Sums vl_pagamento minus vl_desconto over the rows of DefaultView, skipping status
            // '3', with DBNull counted as 0. Items of 100 less 10, 50 with status 3, and 30 with
            // no discount give 120 and "2 Item(ns)".
            double total = 0;
            int quantidade = 0;
            foreach (DataRowView r in DtMovimentacao.DefaultView)
            {
                if (r["tp_status"].ToString() == "3") continue;
                double valor = r["vl_pagamento"] == DBNull.Value ? 0 : Convert.ToDouble(r["vl_pagamento"]);
                double desconto = r["vl_desconto"] == DBNull.Value ? 0 : Convert.ToDouble(r["vl_desconto"]);
                total += valor - desconto;
                quantidade++;
            }
            txtValor.Text = total.ToString("N2");
            tsContador.Text = quantidade + " Item(ns)";
        }

        private void ExibirSaldo()
        {
            // A missing SaldoAtual key, or a DBNull value, leaves the balance blank.
            object saldo = dlContaOrigem.DataKeys.ContainsKey("SaldoAtual") ? dlContaOrigem.DataKeys["SaldoAtual"] : null;
            txtSaldo.Text = saldo == null || saldo == DBNull.Value ? "" : Convert.ToDouble(saldo).ToString("N2");
        }

        /// <summary>
        /// A conta pagadora e a data de emissão, antes de entrar qualquer item.
        /// </summary>
        private bool ValidarInformacoesIniciais()
        {
            // An empty AnoMes means no valid emission date has been entered.
            if (mskDtEmissao.AnoMes == "")
            {
                MessageBox.Show("Informe a data de emissão da Ordem Bancária!", "Validar Campos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtEmissao.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(dlContaOrigem.SelectedValue))
            {
                MessageBox.Show("Informe a Conta Pagadora!", "Validar Campos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlContaOrigem.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Só se processa a ordem bancária gravada, sem itens por gravar, com a data de compensação.
        /// </summary>
        private bool ValidarProcessamento()
        {
            // Processing requires ALTERAR and no unsaved grid edits, then a compensation date that
            // is not before the emission date; the same day is accepted.
            if (Estado != (int)Modo.ALTERAR || DtMovimentacao.GetChanges() != null)
            {
                MessageBox.Show("Grave a Ordem Bancária antes de processá-la.", "Processar Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (mskDtCompensacao.AnoMes == "")
            {
                MessageBox.Show("Informe a data de compensação!", "Processar Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtCompensacao.Focus();
                return false;
            }
            if (mskDtCompensacao.Value < Convert.ToDateTime(mskDtEmissao.Text))
            {
                MessageBox.Show("A data de compensação não pode ser anterior à emissão!", "Processar Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A ordem bancária em solicitação de repasse não se altera.
        /// </summary>
        private bool solicitacaoBloqueada()
        {
            // Blocked only when the panel is visible and yellow. The message is shown here, so
            // callers just return on true.
            bool bloqueada = pnBloqueioSolicitacao.Visible && pnBloqueioSolicitacao.ColorScheme == DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            if (bloqueada)
                MessageBox.Show("A Ordem Bancária: " + mskSqNetbanking.Text + " está em Solicitação de Repasse, bloqueada para alteração!", "Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return bloqueada;
        }

        /// <summary>
        /// Os lançamentos autorizados e não compensados vão para uma nova ordem bancária da mesma conta; devolve o número dela.
        /// </summary>
        private int gerarNetbankingLancamentosNaoCompensados(DataTable dtMovimentacao)
        {
            // The new order takes its header from the screen and its schema from a cloned item
            // table. Only items that are authorized and not compensated (false or null) are copied
            // from the table passed in.
            Netbanking netbanking = NetbankingDaTela();
            DataTable itens = netbanking.ItemNetbanking.Clone();
            foreach (DataRow r in dtMovimentacao.Select("(fl_compensado = 'False' or fl_compensado is null) and fl_autorizadoSolicitacao = 'True'"))
            {
                itens.ImportRow(r);
                DataRow novo = itens.Rows[itens.Rows.Count - 1];
                // Each copied item is reset to status "1" with no item number, so Inserir creates
                // it as a new item.
                novo["tp_status"] = "1";
                novo["sq_itemNetBanking"] = DBNull.Value;
                novo["nu_cnpj"] = frmPrincipal.nu_cnpj;
                novo["dt_ano"] = frmPrincipal.anoReferencia;
            }
            netbanking.ItemNetbanking = itens;
            // The new order starts without a compensation date and without a remittance; its
            // number comes from Inserir.
            netbanking.DtCompensacao = null;
            netbanking.FlRemessa = false;
            netbanking.Inserir();
            return netbanking.SqNetbanking;
        }

        /// <summary>
        /// O desconto digitado no item da linha atual: o valor atual é o do pagamento menos ele.
        /// </summary>
        private void AtualizarValorDesconto()
        {
            if (gvItem.CurrentCell == null) return;
            // Reads the row through DefaultView, so it matches the grid's current sort. The
            // current value is payment minus discount: 200 less 15 gives 185. The total is then
            // recomputed.
            DataRowView r = DtMovimentacao.DefaultView[gvItem.CurrentCell.RowIndex];
            double desconto = r["vl_desconto"] == DBNull.Value ? 0 : Convert.ToDouble(r["vl_desconto"]);
            r["vl_atual"] = Convert.ToDouble(r["vl_pagamento"]) - desconto;
            getTotal();
        }

        /// <summary>
        /// Detaches the DataBindingComplete handler; AdicionarEvento reattaches it. Calls should
        /// pair up, because each += adds another subscription.
        /// </summary>
        private void RemoverEvento()
        {
            gvItem.DataBindingComplete -= gvItem_DataBindingComplete;
        }

        private void AdicionarEvento()
        {
            gvItem.DataBindingComplete += gvItem_DataBindingComplete;
        }

        #endregion
    }
}
