/*
 * Drives a Windows form that builds and tracks requests to pass funds on, made from lists of
 * bank-order items. In include mode, the DataList lookup returns the chosen orders, which are
 * appended to DtMovimentacao; that table is bound to gvItem, and the list of its sequence numbers
 * goes to the business layer when the request is saved. The Consulta tab searches saved requests
 * into DtConsulta, and the Retornar button reloads one of them in ALTERAR mode, with a warning box
 * showing its authorization status. Preparar is the single place that switches Estado and the
 * toolbar state. It clears the item table on every call, so data must always be loaded after
 * Preparar runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Report;
using DevComponents.DotNetBar;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using System.Linq;
using _ixvivex.Tauro.Components;
using Ionic.Zip;
using _ixvivex.Web;

namespace Contabilis
{
    public partial class frmNetBankingPedidoRepasse : Office2007Form
    {
        /// <summary>
        /// Screen modes kept as ints in Estado; Preparar switches on these same values, so
        /// renumbering them changes nothing as long as both use the enum.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }

        /// <summary>
        /// Current Modo value; btnGravar, btnRemover, Excluir and FormClosing all branch on it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Last table returned by the dlNetbanking lookup, kept between lookups.
        /// </summary>
        System.Data.DataTable dtAuxiliar = new System.Data.DataTable();
        /// <summary>
        /// Number of the request in view; btnGravar sets it from the saved result, btnRetornar sets
        /// it from the search grid, and Excluir sends it for deletion.
        /// </summary>
        private int nuSolicitacao = 0;
        /// <summary>
        /// Set by btnRetornar when the loaded request has an authorization number; Preparar resets
        /// it to false on every mode change.
        /// </summary>
        private bool flRepasseAutorizado = false;

        /// <summary>
        /// Search results; gridConsulta binds to it, and setCampoByGrid reads the current row back
        /// through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// Item table bound to gvItem. btnRetornar replaces the whole instance, so code must always
        /// go through the field rather than keep a reference.
        /// </summary>
        private DataTable DtMovimentacao = new DataTable();
        private DataTable DtBanco = new DataTable();

        /// <summary>
        /// Construtor
        /// </summary>
        public frmNetBankingPedidoRepasse()
        {
            // The columns must exist before gvItem binds, because AutoGenerateColumns is off and
            // the designer columns match on DataPropertyName.
            InitializeComponent();
            criarColunasDtMovimentacao();

            gvItem.AutoGenerateColumns = false;
            gridConsulta.AutoGenerateColumns = false;
            gvItem.DataSource = DtMovimentacao;
        }

        /// <summary>
        /// Gives the new-request table the same columns that btnRetornar's loaded tables end up
        /// with; chk defaults to false so new rows start unmarked.
        /// </summary>
        private void criarColunasDtMovimentacao()
        {
            DtMovimentacao.Columns.Add("dsConta", typeof(string));
            DtMovimentacao.Columns.Add("ds_netBanking", typeof(string));
            DtMovimentacao.Columns.Add("sq_netBanking", typeof(int));
            DtMovimentacao.Columns.Add("fl_bloqueioSolicitacao", typeof(bool));
            DtMovimentacao.Columns.Add("dt_emissao", typeof(DateTime));
            DtMovimentacao.Columns.Add("vl_netbanking", typeof(double));
            DataColumn colunaAdicionada = new DataColumn("chk", typeof(System.Boolean));
            colunaAdicionada.DefaultValue = false;

            DtMovimentacao.Columns.Add(colunaAdicionada);
        }

        /// <summary>
        /// Moves focus to the tab control; the flag passed in does not change what it does.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.paginas.Focus();  
        }

        /// <summary>
        /// Central mode switch: sets Estado and consulta, enables or disables toolbar buttons, and
        /// clears or enables fields. After the switch it resets the shared state that every mode
        /// starts from.
        /// </summary>
        private void Preparar(int modo)
        {
                switch (modo)
                {
                    case (int)Modo.INCLUIR:
                        Estado = (int)Modo.INCLUIR;
                        consulta = false;
                        // consulta is set before SelectedTab because the tab-change handler reads
                        // it and would otherwise snap back to the old tab.
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, true);

                        AtivaSomenteLeitura(false);
                        
                        // In include mode the lookup is open for searching, but its value text
                        // stays read-only, so items arrive only through the lookup list.
                        this.dlNetbanking.ReadOnlyAll = false;
                        this.dlNetbanking.ReadOnlyValue = true;
                        break;
                    case (int)Modo.ALTERAR:
                        Estado = (int)Modo.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                        Funcoes.AtivarCampo((Control)this, true);

                        AtivaSomenteLeitura(true);

                        // Loaded requests cannot take new items; btnGravar and btnRemover also
                        // refuse every change in this mode.
                        this.dlNetbanking.ReadOnlyAll = true;
                        break;

                    case (int)Modo.EXCLUIR:
                        Estado = (int)Modo.EXCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnImprimir"]  }, false);
                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, false);
                        break;

                    case (int)Modo.CANCELAR:
                        Estado = (int)Modo.CANCELAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";
                        paginasItem.SelectedTab = tabMovimentacao; 
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, false);
                        break;

                    // Estado is not set before the if, so the test below still sees the mode that
                    // was saved from.
                    case (int)Modo.GRAVAR:
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, false);
                        
                        // With auto-insert checked, a finished include flows straight into a new
                        // include; Preparar then runs its common tail twice, which only clears
                        // state that is already cleared.
                        if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                            Preparar((int)Modo.INCLUIR);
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

                        Funcoes.AtivarCampo((Control)this, true);
                        Funcoes.LimparCampo((Control)this);
                        DtConsulta.Clear();

                        txtBuscar.Focus();
                        break;
                }
                this.dlNetbanking.ReadOnlyValue = true;
                this.mskDataSolicitacao.ReadOnly = true;

                // Every mode starts with an empty item list; callers that load items, such as
                // btnRetornar, must do so after calling Preparar.
                DtMovimentacao.Rows.Clear();
              
                // Removal is offered only while building or viewing a request; other modes hide
                // the button.
                btnRemover.Visible = (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR);
                              
                this.warningBox.Visible = false;
                // Hides any status warning from a previously loaded request, so btnGravar and
                // btnRemover do not treat a new request as blocked.
                flRepasseAutorizado = false;
        }

        /// <summary>
        /// Pins the tab to the one matching consulta, so the user cannot switch tabs by clicking;
        /// only Preparar changes tabs, by changing consulta first.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Opens in the neutral CANCELAR state, with fields cleared and disabled and only include,
        /// search and auto-insert enabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Closing is refused by default and allowed case by case. While Tag holds "Close", as the
        /// designer sets it, closing goes ahead with no prompt.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {
                // With Tag cleared, unsaved include or alter work asks for confirmation; the
                // finished or neutral modes close freely.
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                { //se clicou em salvar, marca para fechar

                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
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

        /// <summary>
        /// Builds the request report from the number currently in mskNuSolicitacao, so it prints
        /// whichever request was saved or loaded last.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera frmEspera = new MostraEspera();
            Relatorio rel = new Relatorio("relBorderoPedidoRepasse.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                // The wait form is shown around data loading; it is hidden before the viewer opens
                // and again in finally, so an exception also closes it.
                frmEspera.Executar(true);

                //definir campos de variáveis está sendo utilizada uma hashtable quando tem campos pré-definidos, caso contrário está sendo
                //utilizado um array despacho.addParametro("@logo",array), array é muito utilizado quando o resultado é definido em código
                Hashtable _hs_variaveis = new Hashtable();
                _hs_variaveis["@Titulo"] = "Solicitacao de Repasse Financeiro";
                _hs_variaveis["@Informativo"] = "";
                _hs_variaveis["@Federacao"] = frmPrincipal.federacao;
                _hs_variaveis["@Empresa"] = frmPrincipal.nm_unidGestora;
                _hs_variaveis["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                _hs_variaveis["@Sistema"] = frmPrincipal.RodapeReport;
                // Passes a bool to the report, true only when the unit type code equals "005".
                _hs_variaveis["@AdmDireta"] = (frmPrincipal.tp_UnidGestora == "005");

                Hashtable _hstResult = new Hashtable();

                // These keys select the report data rows: company, reference year and request
                // number.
                _hstResult["nu_cnpj"] = frmPrincipal.nu_cnpj;
                _hstResult["dt_ano"] = frmPrincipal.anoReferencia;
                _hstResult["nu_solicitacao"] = mskNuSolicitacao.Text;
               

                DataSet ds = Relatorio.getSource(_hstResult, "relBorderoPedidoRepasse.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, _hstResult, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(ds);
                rel.AddParametro(_hs_variaveis);

                frmEspera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                frmEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        #region EVENTOS GRIDS
        /// <summary>
        /// Reads a column of the selected search row. It indexes DtConsulta.DefaultView by the
        /// grid's current row index, which lines up because the grid is bound to that view,
        /// including after it is sorted. It throws when no cell is current or the column is
        /// missing.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        /// <summary>
        /// Returns the index of the first row whose first cell has the light-yellow edit highlight
        /// (255,255,192), or -1 when none has it.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Paints every cell of one row. Passing White restores the alternating pattern instead, so
        /// row 3 becomes Lavender and row 2 White, matching the designer's alternating style.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[i].Style.BackColor =
                        (linha % 2 == 1 ?
                        Color.Lavender
                        : Color.White);
                }
            }
        }
        /// <summary>
        /// Clears any highlight on all rows by restoring the alternating colours through
        /// MudarBGCell.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }
        #endregion 

        /// <summary>
        /// Runs after the lookup closes with its selection; the returned rows are appended to the
        /// item table, then every row gets its status icon.
        /// </summary>
        private void dlNetbanking_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dtAuxiliar = dlNetbanking.ReturnTable;
            AdicionarItemMovimentacao(dtAuxiliar);
            adicionarIco();
        }

        /// <summary>
        /// Sets the status icon of each row from fl_bloqueioSolicitacao: green when false, yellow
        /// when true. A DBNull flag gives an empty string, and bool.Parse throws on it.
        /// </summary>
        private void adicionarIco()
        {
            if (!DtMovimentacao.Columns.Contains("ico")) //Caso não exista, cria coluna com tipo Bitmap
            {
                DtMovimentacao.Columns.Add("ico", typeof(System.Drawing.Bitmap));
            }


            for (int i = 0; i < DtMovimentacao.Rows.Count; i++)
            {

                if (!bool.Parse(DtMovimentacao.Rows[i]["fl_bloqueioSolicitacao"].ToString()))
                {
                    DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleGreen;

                }
                else if (bool.Parse(DtMovimentacao.Rows[i]["fl_bloqueioSolicitacao"].ToString()))              
                {
                    DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleYellow;
                }                            
            }
            // AcceptChanges leaves the rows Unchanged, so nothing in the table marks them as
            // pending edits.
            DtMovimentacao.AcceptChanges();

            gvItem.DataSource = DtMovimentacao;

        }
        /// <summary>
        /// Copies the chosen bank orders into the item table, skipping any sequence number already
        /// shown in gvItem. A single-row selection that is already present gets a message instead
        /// and stops.
        /// </summary>
        private void AdicionarItemMovimentacao(DataTable dt)
        {

            foreach (DataRow item in dt.Rows)
            {
                // The message appears only for one-row selections; in a multi-row selection,
                // duplicates are skipped silently by the check further down.
                if (dt.Rows.Count == 1 && gvItem.Rows.Count > 0 && existsItem(item["sq_netBanking"].ToString(), gvItem))
                {
                    MessageBox.Show("Ordem Bancária já adicionada!", "Adicionar Ordem Bancária", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }

                DataRow novaLinha = DtMovimentacao.NewRow();
                // Every newly added item is flagged as blocked (1 converts to true), so
                // adicionarIco always shows it with the yellow icon.
                novaLinha["fl_bloqueioSolicitacao"] = 1;
                // Values are assigned as strings and converted by the typed columns. DataTable
                // column lookup ignores case when the name is unique, so "sq_netbanking" hits
                // "sq_netBanking".
                novaLinha["sq_netbanking"] = item["sq_netbanking"].ToString();
                novaLinha["dt_emissao"] = item["dt_emissao"].ToString();
                novaLinha["dsConta"] = item["dsConta"].ToString();
                novaLinha["ds_netBanking"] = item["ds_netBanking"].ToString();
                novaLinha["vl_netbanking"] = item["vl_netbanking"].ToString();

                // The check runs against gvItem's rows, which mirror DtMovimentacao through the
                // binding, so an order appearing twice within the same selection is added once.
                if (!existsItem(item["sq_netBanking"].ToString(), gvItem))
                {
                    DtMovimentacao.Rows.Add(novaLinha);
                }
                DtMovimentacao.AcceptChanges();
            }
        }

        /// <summary>
        /// True when any grid row's sq_netBanking cell, compared as a string, equals the given
        /// number; for example "15" matches a cell holding 15. A null cell value would throw on
        /// ToString.
        /// </summary>
        private bool existsItem(string sqNetbanking, DataGridView gv)
        {
            List<DataGridViewRow> li = new List<DataGridViewRow>(gv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["sq_netBanking"].Value.ToString().Equals(sqNetbanking)));
            return gv.Rows.Count > 0 && li.Count > 0;
        }
        
        /// <summary>
        /// Sums the value column of the visible rows and writes the count and the total into the
        /// footer label.
        /// </summary>
        private void calcularItens()
        {
            decimal totalMovimentacao;
            totalMovimentacao = 0;

            foreach (DataGridViewRow item in gvItem.Rows)
            {
                // The cell's double is turned into text in the current culture, and any "R$ " and
                // "." are stripped before parsing. Under pt-BR, 1.500 and 250,75 add up to
                // 1750,75.
                totalMovimentacao += decimal.Parse(item.Cells["vl_netbanking"].Value.ToString().Replace("R$ ", "").Replace(".",""));
            }

            // C2 formatting is applied and its "R$ " prefix removed, leaving just the grouped
            // number after "Total:".
            lblTotalMovimentacao.Text = string.Format("Registros: {0} Total: {1}", gvItem.Rows.Count, totalMovimentacao.ToString("C2").Replace("R$ ", ""));
        }

        /// <summary>
        /// Recomputes the footer every time the grid finishes binding, so adding, loading or
        /// removing items keeps the total current.
        /// </summary>
        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            calcularItens();
        }
        
        /// <summary>
        /// Saves a new request. In ALTERAR mode it always refuses, with the wording picked by the
        /// warning box, so saving happens only from include mode after confirmation and
        /// required-field validation.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.ALTERAR && warningBox.Visible)
            {
                MessageBox.Show("Solicitação de Repasse Financeiro bloqueado para alteração!", "Solicitação de Repasse", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Estado == (int)Modo.ALTERAR && !warningBox.Visible)
            {
                MessageBox.Show("Solicitação de Repasse em análise, bloqueada para alteração!", "Solicitação de Repasse", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }           
            else if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;                        

                        // Sends the company, the year and the pipe-joined item list, and gets back
                        // the number of the new request.
                        nuSolicitacao = _ixvivex.ContabilisBusinessRules.Netbanking.IncluirPedidoRepasseFinanceiro(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, getListaNetbaking(), "");
                        mskNuSolicitacao.Text = nuSolicitacao.ToString();

                        string mensagem = string.Format("Deseja imprimir o Pedido de Repasse Financeiro nº {0} ? ", nuSolicitacao.ToString());
                        // Printing is offered before Preparar(GRAVAR), because the report reads
                        // mskNuSolicitacao, which Preparar clears.
                        if (MessageBox.Show(mensagem, "Impressão do Pedido de Repasse Financeiro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            btnImprimir_Click(this.btnImprimir, e);
                        }

                        Preparar((int)Modo.GRAVAR);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }              
            }
        }

        /// <summary>
        /// Joins every item's sequence number with a trailing pipe: items 12 and 15 give "12|15|",
        /// and an empty table gives an empty string.
        /// </summary>
        private string getListaNetbaking()
        {
            string listaNetbanking = string.Empty;
            foreach (DataRow item in DtMovimentacao.Rows)
            {
                listaNetbanking += item["sq_netBanking"].ToString() + "|";
            }

            return listaNetbanking;
        }

        /// <summary>
        /// Deletes the request held in nuSolicitacao for the current company and year. An
        /// authorized request loaded in ALTERAR mode throws instead, and btnExcluir_Click reports
        /// that through TratarExcecao.
        /// </summary>
        private void Excluir()
        {
            if (Estado == (int)Modo.ALTERAR && flRepasseAutorizado)
            {
                throw new Exception("Solicitação de Repasse Financeiro bloqueado para exclusão!");
            }
            Netbanking _nb = new Netbanking();
            _nb.NuSolicitacao = nuSolicitacao;
            _nb.NuCnpj = frmPrincipal.nu_cnpj;
            _nb.DtAno = frmPrincipal.anoReferencia;
            _nb.ExcluirPedidoRepasseFinanceiro();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    Excluir();

                    // Reached only when the deletion did not throw; it then clears the form into
                    // EXCLUIR state.
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #region PESQUISA
        /// <summary>
        /// Runs the search for the current company and year with the typed text. It replaces the
        /// DtConsulta instance and rebinds the grid to it, then shows the row count in the status
        /// bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable htb = new Hashtable();
                htb["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htb["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = _ixvivex.ContabilisBusinessRules.Netbanking.ConsultarSolicitacaoRepasse(htb, txtBuscar.Text);
                this.gridConsulta.DataSource = DtConsulta;
                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Warns and returns true when the loaded request's transfer is authorized.
        /// </summary>
        private bool solicitacaoBloqueada()
        {
            if (flRepasseAutorizado)
            {
                MessageBox.Show("O Repasse para esta Solicitação foi autorizado, solicitação bloqueada para alteração!", "Solicitação de Repasse", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return flRepasseAutorizado;
        }
        /// <summary>
        /// Loads the selected search result into the Cadastro tab in ALTERAR mode. Preparar is
        /// called first because it clears the item table, the warning box and flRepasseAutorizado,
        /// which are then filled from the chosen row.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results there is nothing to select, so the form only returns to the neutral
            // state.
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR); // So para limpar os campos
            else
            {
                try
                {

                    Preparar((int)Modo.ALTERAR);
                  
                    mskNuSolicitacao.Text = setCampoByGrid("nu_solicitacao");
                    nuSolicitacao = int.Parse(setCampoByGrid("nu_solicitacao"));
                    mskDataSolicitacao.Text = setCampoByGrid("dt_solicitacao");
                    // A request counts as authorized whenever its authorization number is not
                    // empty; that alone decides whether the warning box is shown.
                    flRepasseAutorizado = !String.IsNullOrEmpty(setCampoByGrid("nu_autorizacaorepasse"));
                    // int.Parse throws on an empty status, which lands in the catch below and
                    // clears the form again.
                    int tp_statusAutorizacao = int.Parse(setCampoByGrid("tp_statusAutorizacao"));
                    this.warningBox.Visible = flRepasseAutorizado;
                    
                    if (warningBox.Visible)
                    {
                        // A blocked request keeps the yellow "in analysis" text. Otherwise status
                        // 1 shows green, 2 yellow with reservations and 3 red not authorized; any
                        // other status keeps the designer's default text and colour.
                        if (bool.Parse(setCampoByGrid("flbloqueioSolicitacao").ToString()))
                        {
                            this.warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
                            this.warningBox.Text = "Solicitação de Repasse em análise, aguardando a finalização do repasse! <b>BLOQUEADO</b> para alteração!";
                        }
                        else
                        {
                            if (tp_statusAutorizacao == 1)
                            {
                                this.warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                                this.warningBox.Text = "Transferência confirmada, <b>BLOQUEADO</b> para alteração!";
                            }
                            else if (tp_statusAutorizacao == 2)
                            {
                                this.warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
                                this.warningBox.Text = "Transferência confirmada com ressalvas, <b>BLOQUEADO</b> para alteração!";
                            }
                            else if (tp_statusAutorizacao == 3)
                            {
                                this.warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red;
                                this.warningBox.Text = "Transferencia <b>não autorizada</b>, processo cancelado, <b>BLOQUEADO</b> para alteração!";
                            }
                        }
                    }
                    
                    _ixvivex.ContabilisBusinessRules.Netbanking objNetbanking = new _ixvivex.ContabilisBusinessRules.Netbanking();

                    objNetbanking.NuSolicitacao = int.Parse(setCampoByGrid("nu_solicitacao"));
                    objNetbanking.NuCnpj = setCampoByGrid("nu_cnpj");
                    objNetbanking.DtAno = setCampoByGrid("dt_ano");
                      
                    // Replaces the item table with the items stored for this request; later code
                    // such as chkTodos and btnRemover works on this new instance.
                    DtMovimentacao = objNetbanking.getItemNetbankingSolicitacaoRepasse();
                    

                    // Loaded tables may lack the display-only columns, so ico and chk are added
                    // here; chk defaults to false, like new requests.
                    if (!DtMovimentacao.Columns.Contains("ico")) //Caso não exista, cria coluna com tipo Bitmap
                    {
                        DtMovimentacao.Columns.Add("ico", typeof(System.Drawing.Bitmap));
                    }

                    if (!DtMovimentacao.Columns.Contains("chk")) //Caso não exista, cria coluna com tipo Boolean
                    {
                        DataColumn colunaAdicionada = new DataColumn("chk", typeof(System.Boolean));
                        colunaAdicionada.DefaultValue = false;
                        DtMovimentacao.Columns.Add(colunaAdicionada);
                    }


                    // Same icon rule as adicionarIco: green when not blocked, yellow when blocked;
                    // the lowercase column name resolves through DataTable's case-insensitive
                    // lookup.
                    for (int i = 0; i < DtMovimentacao.Rows.Count; i++)
                    {

                        if (!bool.Parse(DtMovimentacao.Rows[i]["fl_bloqueiosolicitacao"].ToString()))
                        {
                            DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleGreen;

                        }
                        else if (bool.Parse(DtMovimentacao.Rows[i]["fl_bloqueiosolicitacao"].ToString()))
                        {
                            DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleYellow;
                        }
                    }
                    DtMovimentacao.AcceptChanges();
                    gvItem.DataSource = DtMovimentacao;                    
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading leaves the form cleared rather than half filled.
                    Preparar((int)Modo.CANCELAR); // So para limpar os campos
                }
            }
        }

        /// <summary>
        /// Double-clicking a result acts like Retornar; the nulls are fine because that handler
        /// ignores its arguments.
        /// </summary>
        private void gridConsulta_DoubleClick(object sender, EventArgs e)
        {
            btnRetornar_Click(null, null);
        }
        #endregion PESQUISA

        #region CheckBox da Grid de movimentacao

        /// <summary>
        /// Verifica se existe algum item marcado no grid de itens.
        /// </summary>
        /// <returns></returns>
        private bool existeItemMarcado()
        {
            // Scans every row, not stopping at the first marked one; a null cell converts to
            // false.
            bool result = false;

            foreach (DataGridViewRow dr in gvItem.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["chk"].Value))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the header checkbox state into every row's chk value; the grid shows the change
        /// through its binding.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox marcarTodos = (System.Windows.Forms.CheckBox)sender;

            for (int i = 0; i < DtMovimentacao.Rows.Count; i++)
            {
                DtMovimentacao.Rows[i]["chk"] = chkTodos.Checked;
            }
            DtMovimentacao.AcceptChanges();
        }

        /// <summary>
        /// Sets the icon cell's tooltip from the row's blocked flag: blocked shows a waiting text,
        /// otherwise authorized. Cells with no icon are skipped.
        /// </summary>
        private void gvItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == gvItem.Columns["ico"].Index && e.Value != null)
            {
                DataGridViewCell cel = gvItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (bool.Parse(gvItem.Rows[e.RowIndex].Cells["fl_bloqueiosolicitacao"].Value.ToString()))
                {
                    cel.ToolTipText = "Aguardando a liberação do repasse";
                }
                else if (!bool.Parse(gvItem.Rows[e.RowIndex].Cells["fl_bloqueiosolicitacao"].Value.ToString()))
                {
                    cel.ToolTipText = "Repasse autorizado";
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Removes the marked items. In ALTERAR mode it always refuses, so removal works only while
        /// building a new request, and only after the user confirms.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (DtMovimentacao == null || DtMovimentacao.Rows.Count == 0)
                return;

            if (Estado == (int)Modo.ALTERAR && warningBox.Visible)
            {
                MessageBox.Show("Solicitação de Repasse bloqueada para alteração!", "Solicitação de Repasse", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Estado == (int)Modo.ALTERAR && !warningBox.Visible)
            {
                MessageBox.Show("Solicitação de Repasse em análise, bloqueada para alteração!", "Solicitação de Repasse", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                {
                    if (solicitacaoBloqueada()) 
                        return;
                    if (!existeItemMarcado())
                    {
                        MessageBox.Show("Selecione primeiro um item", "INFORMAÇÃO");
                        return;
                    }
                    if (MessageBox.Show("Deseja realmente remover o Item selecionado?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (DtMovimentacao != null)
                        {
                            // Walks backwards so that deleting a row does not shift the indexes
                            // still to be visited; grid row x and view row x are the same item
                            // because the grid is bound to that view, and cell 0 is the chk
                            // column.
                            for (int x = DtMovimentacao.DefaultView.Count - 1; x >= 0; x--)
                            {
                                bool chk = gvItem.Rows[x].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[x].Cells[0].Value.ToString()) : false;
                                if (chk) DtMovimentacao.DefaultView[x].Delete();

                            }

                            // Commits the deletions so the rows leave the table, then rebinds the
                            // grid, which fires DataBindingComplete and recomputes the total.
                            DtMovimentacao.AcceptChanges();
                            gvItem.DataSource = DtMovimentacao;
                        }
                    }
                }

                // Unchecks the header box once done; if it was checked, its handler also clears
                // every remaining row's mark.
                this.chkTodos.Checked = false;
            }
        }
    }
}
