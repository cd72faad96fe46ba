/*
 * Drives a form that builds an authorization of fund transfers from netbanking payment items. Rows
 * fetched through Netbanking are copied into DtMovimentacao and shown in gvItem. The user marks
 * them accepted or rejected in batches, then saves and can print a report. Preparar(int) is the
 * central state switch: it records the chosen mode in Estado, which processarStatus,
 * btnGravar_Click and the button states later read. Each Preparar call empties DtMovimentacao, so
 * rows loaded before a later mode change are discarded.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.SuperGrid;
using Contabilis.Properties;
using ap = _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmNetbankingAprovacaoRepasse : Office2007Form
    {
        private bool consulta = false;
        /// <summary>
        /// When false while Estado is 2, processarStatus and btnGravar_Click refuse changes and
        /// report the authorization as finalized.
        /// </summary>
        private bool flbloqueioSolicitacao = false;
        int nuAutorizacaoRepasse = 0;
        int nuSolicitacao = 0;
        string nuCnpjSolicitacao = "";


        /// <summary>
        /// Working set of payment items bound to gvItem. Its schema comes from
        /// criarColunasDtMovimentacao plus an "ico" image column added on the first load, and
        /// Preparar empties its rows on every mode change.
        /// </summary>
        DataTable DtMovimentacao = new DataTable();
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Starts null; Preparar clears its rows only once it has been assigned.
        /// </summary>
        DataTable DtContaCorrente = null;





        /// <summary>
        /// Current mode, 1 to 6 as in Modo. Set by Preparar and read there in case 5 to decide
        /// whether auto-insert restarts an inclusion.
        /// </summary>
        int Estado;
        public frmNetbankingAprovacaoRepasse()
        {

            InitializeComponent();
            // gvItem shows only the columns defined on the control, and processarStatus reads its
            // first cell as the selection flag.
            gvItem.AutoGenerateColumns = false;
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
            // The schema must exist before the table is bound to gvItem below.
            this.criarColunasDtMovimentacao();

            gvItem.DataSource = DtMovimentacao;


        }

        /// <summary>
        /// Each case sets Estado, the status text, the tab and which toolbar buttons are enabled. A
        /// shared tail then empties the item tables and sets the controls that depend on Estado.
        /// Values outside 1 to 6 skip the switch but still run the tail.
        /// </summary>
        private void Preparar(int modo)
        {
            btnDesfazerFinalizacao.Enabled = false;

            switch (modo)
            {
                case 1:
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Inclusion: only Gravar, Cancelar and the auto-insert toggle stay usable
                    // until the record is saved or cancelled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnExcluir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);
                    break;

                // Alteration keeps the field values (no LimparCampo) so the loaded authorization
                // can be edited; Excluir and Imprimir stay enabled.
                case 2:
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnExcluir"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                // Exclusion clears and disables every field, leaving Incluir and Consultar to
                // start over.
                case 3:
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnExcluir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4:
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    // Cancel also brings the item tab back to the movement list.
                    this.paginasItem.SelectedTab = this.tabMovimentacao;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {  toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnImprimir"], toolStrip.Items["btnExcluir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // After a save the fields are cleared and locked. Estado still holds the previous
                // mode here, and the auto-insert check below needs it.
                case 5:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked after an inclusion, the form goes straight into a
                    // new inclusion. Estado stays 1, and the tail after the switch runs twice,
                    // once inside the nested call.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {  toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnImprimir"], toolStrip.Items["btnExcluir"]}, false);
                    }
                    break;

                // Consultation shows the search tab, enables the fields for typing a filter and
                // empties the previous result set before focusing the search box.
                case 6:
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);

                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // Runs for every mode, so any loaded items are discarded whenever the mode changes.
            this.DtMovimentacao.Rows.Clear();

            if (DtContaCorrente != null)
            {
                this.DtContaCorrente.Rows.Clear();
            }

            warningBox.Visible = false;
            // The authorization number and date are read-only in every mode.
            mskNuAutorizacao.ReadOnly = true;
            mskDtAutorizacao.ReadOnly = true;

            // Finalizing and generating remittances are possible only while an authorization is
            // open in alteration mode (Estado 2). In that mode the origin account lookup is locked
            // as well.
            btnFinalizar.Enabled = Estado == 2;
            btnGerarRemessas.Enabled = Estado == 2;

            dlContaOrigem.ReadOnlyAll = (Estado == 2);
        }

        /// <summary>
        /// Only moves input focus to the paginas control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Column names must match those written in adicionarOrdemBancaria and processarStatus.
        /// </summary>
        private void criarColunasDtMovimentacao()
        {
            this.DtMovimentacao.Columns.Add("nu_cnpj", typeof(string));
            this.DtMovimentacao.Columns.Add("dt_ano", typeof(string));
            this.DtMovimentacao.Columns.Add("nu_solicitacao", typeof(int));
            this.DtMovimentacao.Columns.Add("sq_netBanking", typeof(int));
            this.DtMovimentacao.Columns.Add("sq_itemnetBanking", typeof(int));
            this.DtMovimentacao.Columns.Add("tp_itempagamento", typeof(string));
            this.DtMovimentacao.Columns.Add("vl_pagamento", typeof(double));
            this.DtMovimentacao.Columns.Add("tp_status", typeof(string));
            this.DtMovimentacao.Columns.Add("nm_fornecredor", typeof(string));
            this.DtMovimentacao.Columns.Add("nu_cnpjcpffornecredor", typeof(string));
            this.DtMovimentacao.Columns.Add("ds_finalidade", typeof(string));
            this.DtMovimentacao.Columns.Add("nm_unidgestora", typeof(string));
            this.DtMovimentacao.Columns.Add("nu_cnpjorgao", typeof(string));
            this.DtMovimentacao.Columns.Add("fl_autorizadoSolicitacao", typeof(bool));

            // The selection column defaults to false, so every newly added row starts unchecked.
            DataColumn chk = new DataColumn("chk", typeof(bool));
            chk.DefaultValue = false;
            this.DtMovimentacao.Columns.Add(chk);
        }

        /// <summary>
        /// Fetches the payment items of one solicitation through Netbanking, keyed by CNPJ, year,
        /// solicitation number and netbanking sequence. It appends them to DtMovimentacao without
        /// removing rows already there.
        /// </summary>
        private void adicionarOrdemBancaria(string nuCnpj, string dtAno, int nuSolicitacao, int sqNetbanking)
        {
            Netbanking netbanking = new Netbanking();
            netbanking.NuCnpj = nuCnpj;
            netbanking.DtAno = dtAno;
            netbanking.NuSolicitacao = nuSolicitacao;
            netbanking.SqNetbanking = sqNetbanking;

            DataTable dtTemp = netbanking.ConsultarOrdemBancariaSolicitacaoItensUgInferior();
            foreach (DataRow dr in dtTemp.Rows)
            {
                DataRow drmovimentacao = this.DtMovimentacao.NewRow();
                // Each source value goes through ToString, so a DBNull becomes an empty string.
                // The DataTable then converts the text to the column type, int or double where
                // declared.
                drmovimentacao["nu_cnpj"] = dr["nu_cnpj"].ToString();
                drmovimentacao["dt_ano"] = dr["dt_ano"].ToString();
                drmovimentacao["sq_netbanking"] = dr["sq_netbanking"].ToString();
                drmovimentacao["sq_itemnetbanking"] = dr["sq_itemnetbanking"].ToString();
                drmovimentacao["tp_itempagamento"] = dr["tp_itempagamento"].ToString();
                drmovimentacao["vl_pagamento"] = dr["vl_pagamento"].ToString();
                drmovimentacao["tp_status"] = dr["tp_status"].ToString();
                drmovimentacao["nm_fornecredor"] = dr["nm_fornecredor"].ToString();
                drmovimentacao["nu_cnpjcpffornecredor"] = dr["nu_cnpjcpffornecredor"].ToString();
                drmovimentacao["nu_solicitacao"] = dr["nu_solicitacao"].ToString();
                drmovimentacao["ds_finalidade"] = dr["ds_finalidade"].ToString();
                drmovimentacao["nm_unidgestora"] = dr["nm_unidgestora"].ToString();
                drmovimentacao["nu_cnpjorgao"] = dr["nu_cnpjorgao"].ToString();

                // An empty source flag stays DBNull, meaning neither accepted nor rejected.
                // Otherwise bool.Parse needs "True" or "False", case-insensitive, so a stored
                // "True" becomes true.
                if (string.IsNullOrEmpty(dr["fl_autorizadoSolicitacao"].ToString()))
                {
                    drmovimentacao["fl_autorizadoSolicitacao"] = DBNull.Value;
                }
                else
                {
                    drmovimentacao["fl_autorizadoSolicitacao"] = bool.Parse(dr["fl_autorizadoSolicitacao"].ToString());
                }


                this.DtMovimentacao.Rows.Add(drmovimentacao);
            }


            // The image column is added only on the first load; later loads reuse it.
            if (!this.DtMovimentacao.Columns.Contains("ico"))
            {
                this.DtMovimentacao.Columns.Add("ico", typeof(System.Drawing.Bitmap));
            }


            // Every row, including rows from earlier loads, is set to the yellow icon. This
            // replaces any green or red mark set by processarStatus.
            for (int i = 0; i < this.DtMovimentacao.Rows.Count; i++)
            {
                this.DtMovimentacao.Rows[i]["ico"] = Contabilis.Properties.Resources.icoCircleYellow;
            }

            gvItem.DataSource = this.DtMovimentacao;
        }


        /// <summary>
        /// Copies the select-all box state into the chk column of every row. It commits with
        /// AcceptChanges so the rows are not left in the Modified state.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            for (int i = 0; i < DtMovimentacao.Rows.Count; i++)
            {
                DtMovimentacao.Rows[i]["chk"] = chkTodos.Checked;
            }
            DtMovimentacao.AcceptChanges();
        }

        /// <summary>
        /// Marks the ticked items as accepted.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.processarStatus("1");
        }
        /// <summary>
        /// Applies an accept ("1") or reject ("2") decision to every item whose grid checkbox is
        /// ticked, then unticks it; any other code only unticks. Example: with rows 0 and 2 ticked
        /// and "2", both get the red icon, tp_status "3" and fl_autorizadoSolicitacao false, while
        /// row 1 is untouched.
        /// </summary>
        private void processarStatus(string flAutorizadoSolicitacao)
        {
            // A finalized authorization (alteration mode without the unlock flag) cannot be
            // changed.
            if (this.Estado == 2 && !flbloqueioSolicitacao)
            {
                MessageBox.Show(string.Format("O Processo da Autorização {0} do Repasse de Recurso foi finalizado e esta bloqueado para alterar!", mskNuAutorizacao.Text), "Alterar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (this.DtMovimentacao.DefaultView.Count > 0
                && !this.existeItemSelecionado(DtMovimentacao, gvItem))
            {
                MessageBox.Show("Nenhum item selecionado!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Grid row x is taken to show DefaultView row x. An empty view skips the selection
                // message above, makes this loop do nothing, and still recomputes the totals.
                for (int x = 0; x <= DtMovimentacao.DefaultView.Count - 1; x++)
                {
                    bool isSelected = false;

                    // An empty cell value counts as not selected; otherwise the text "True" or
                    // "False" decides.
                    if (string.IsNullOrEmpty(gvItem.Rows[x].Cells[0].Value.ToString()))
                    {
                        isSelected = false;
                    }
                    else
                    {
                        isSelected = Convert.ToBoolean(gvItem.Rows[x].Cells[0].Value.ToString());
                    }

                    if (isSelected)
                    {

                        if (flAutorizadoSolicitacao.Equals("1"))
                        {
                            DtMovimentacao.DefaultView[x]["ico"] = Contabilis.Properties.Resources.icoCircleGreen;
                            DtMovimentacao.DefaultView[x]["fl_autorizadoSolicitacao"] = true;
                        }
                        else if (flAutorizadoSolicitacao.Equals("2"))
                        {
                            DtMovimentacao.DefaultView[x]["ico"] = Contabilis.Properties.Resources.icoCircleRed;
                            // Rejection also sets the item status to "3".
                            DtMovimentacao.DefaultView[x]["tp_status"] = "3";
                            DtMovimentacao.DefaultView[x]["fl_autorizadoSolicitacao"] = false;
                        }

                        // Unticking each processed row means a second click does not reapply the
                        // decision to it.
                        gvItem.Rows[x].Cells[0].Value = false;
                    }
                }
                // atualiza dados
                DtMovimentacao.AcceptChanges();
                // Rebinding to the same table refreshes the grid with the new icons and flags.
                gvItem.DataSource = DtMovimentacao;
                calcularTotalRejeitadoAceito(); // o Mono não refaz o DataBindingComplete ao religar a mesma tabela
                // Clears the select-all box so the next batch starts with nothing ticked.
                this.chkTodos.Checked = false;
            }
        }

        /// <summary>
        /// Scans from the last row up to the view's count and returns true at the first grid row
        /// with a ticked first cell. A null cell counts as unticked.
        /// </summary>
        private bool existeItemSelecionado(DataTable datatable, DataGridView gridview)
        {
            for (int i = datatable.DefaultView.Count - 1; i >= 0; i--)
            {
                bool isSelect = gridview.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridview.Rows[i].Cells[0].Value.ToString()) : false;

                if (isSelect)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Starts an inclusion: Preparar(1) clears everything, then the dlSolicitacao, dlOrgao and
        /// dlContaOrigem lookups are unlocked and the three amounts reset.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar(1);
            this.dlSolicitacao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlContaOrigem.ReadOnlyAll = false;
            // These zeros pass the amount checks in btnGravar_Click: accepted 0 with repassado 0
            // does not trigger the origin-account refusal.
            this.mskValorAceito.Text = "0,00";
            this.mskValorRejeitado.Text = "0,00";
            this.mskValorRepassado.Text = "0,00";

        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        /// <summary>
        /// Cancel discards the current edit and any loaded items through Preparar(4).
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        /// <summary>
        /// Prints the authorization report for the number in mskNuAutorizacao, refusing when no
        /// item has been accepted.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (!ExisteItemAceito())
            {
                MessageBox.Show("Nenhum item foi aceito, a Autorização de Repasse não pode ser impressa!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The wait indicator is turned off before the viewer opens and again in finally, so it
            // also closes when building the report throws.
            MostraEspera wait = new MostraEspera();
            _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio("relBorderoAutorizacaoRepasse.frx");
            // Only the Root profile may edit the report layout in the viewer.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                wait.Executar(true);

                // cria parametro report
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Nota de Autorização Repasse Financeiro";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Period label: the month name of the reference month, a slash, then the reference
                // year.
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;


                // source data
                Hashtable dt_Source = new Hashtable();
                dt_Source["nu_cnpj"] = frmPrincipal.nu_cnpj;
                dt_Source["dt_ano"] = frmPrincipal.anoReferencia;
                // Report data is selected by the company CNPJ, the reference year and the
                // authorization number. Non-numeric text here throws FormatException, which the
                // catch passes to Funcoes.TratarExcecao.
                dt_Source["nu_autorizacaoRepasse"] = int.Parse(mskNuAutorizacao.Text);
                DataSet source = _ixvivex.Report.Relatorio.getSource(dt_Source, "relBorderoAutorizacaoRepasse.frx");


                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // Signatures are applied to source (passed by ref) before RegistrarDados, so
                // registration uses the data set as this call leaves it.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref source, dt_Source, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(source);
                rel.AddParametro(parametros);

                wait.Executar(false);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                wait.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves after checks that run in this order: items loaded, not finalized, repasse total
        /// equal to the accepted total, and no repasse without an accepted value. Then come user
        /// confirmation, field validation and a check that every item has been decided.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (this.DtMovimentacao.Rows.Count == 0)
            {
                MessageBox.Show("Nenhuma solicitação de repasse foi selecionada!", "Alterar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (this.Estado == 2 && !flbloqueioSolicitacao)
            {
                MessageBox.Show(string.Format("O Processo da Autorização {0} do Repasse de Recurso foi finalizado e está bloqueado para alterar!", mskNuAutorizacao.Text), "Alterar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (this.obterTotalRepasse() != double.Parse(mskValorAceito.Text))
            {
                // This is an exact double comparison. For example, an obterTotalRepasse() of
                // 1500.50 passes only if mskValorAceito parses to exactly 1500.50.
                MessageBox.Show("Valor do repasse deve ser igual ao valor total aceito!", "Gravar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (double.Parse(mskValorAceito.Text) == 0 & double.Parse(mskValorRepassado.Text) > 0)
            {
                // Example: accepted 0 with repassado 250 is refused; accepted 0 with repassado 0
                // passes.
                MessageBox.Show("Não existe valor aceito para essa solicitação, favor remover a conta origem do repasse!", "Gravar Autorização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The finally block restores the cursor even on the early return below.
                    Cursor = Cursors.WaitCursor;
                    if (ValidaCampos())
                    {

                        if (itemNaoDefinido())
                        {
                            MessageBox.Show("É preciso Aceitar ou Rejeitar os processos antes de gravar!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Printing is offered only after Gravar, and mskNuAutorizacao is read
                        // afterwards for both the prompt and the report.
                        Gravar();

                        if (ExisteItemAceito())
                        {
                            string mensagem = string.Format("Deseja imprimir a Autorização de Repasse Financeiro nº {0}? ", mskNuAutorizacao.Text);
                            if (MessageBox.Show(mensagem, "Impressão de Autorização de Repasse Financeiro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                // The print handler is called directly, so its own accepted-item
                                // check and error handling apply.
                                btnImprimir_Click(btnImprimir, e);

                            }
                        }

                        // Preparar(4) clears the fields, so it comes after the print step, which
                        // still needs the values in the form.
                        Preparar(4);
                    }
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
    }
}
